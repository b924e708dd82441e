// Stand-in for the maker's docking controls, which can't be had here: container controls with
// only the members the design-time library uses.
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.WinControls.Docking
{
    /// <summary>
    /// What a dock site docks.
    /// </summary>
    public interface IDockable
    {
    }

    public enum DockPosition
    {
        Left
    }

    [Designer("Telerik.WinControls.Docking.Design.LayoutElementDesigner, Docking.Design")]
    public class DockSite : Panel
    {
        /// <summary>
        /// Moves the dockable control into this site and docks it on the given side.
        /// </summary>
        public void SetDock(IDockable dockable, DockPosition position)
        {
            Control control = (Control)dockable;
            control.Parent = this;
            if (position == DockPosition.Left)
            {
                control.Dock = DockStyle.Left;
            }
        }
    }

    [Designer("Telerik.WinControls.Docking.Design.LayoutElementDesigner, Docking.Design")]
    public class DockPanel : Panel, IDockable
    {
        public DockSite DockingSite
        {
            get { return this.Parent as DockSite; }
        }
    }

    [Designer("Telerik.WinControls.Docking.Design.LayoutElementDesigner, Docking.Design")]
    public class DocumentPane : Panel
    {
        public DockSite DockingSite
        {
            get { return this.Parent as DockSite; }
        }
    }

    public class DocumentPresenterControl : Control
    {
    }
}
