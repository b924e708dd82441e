// Stand-in for the maker's panel designer, which can't be had here: the framework's parent control
// designer, which creates dropped components and parents them to the designed control.
using System.Windows.Forms.Design;

namespace Telerik.WinControls.Design
{
    public class PanelDesigner : ParentControlDesigner
    {
    }
}
