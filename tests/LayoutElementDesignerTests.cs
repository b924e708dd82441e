/*
 * Checks LayoutElementDesigner through the designer host that Program.CreateDesignerHost builds:
 * where a layout element may be parented and gripped, and how items dropped on it are placed.
 */
using System.ComponentModel.Design;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Telerik.WinControls.Docking.Design;
using Xunit;

public class LayoutElementDesignerTests
{
    [Fact]
    public void ElementIsPlacedAndGrippedOnlyInsideADockSite()
    {
        IDesignerHost host = Program.CreateDesignerHost();
        ControlDesigner element = (ControlDesigner)host.GetDesigner(host.Container.Components["DockPanel"]);

        Assert.IsType<LayoutElementDesigner>(element);
        Assert.True(element.CanBeParentedTo(host.GetDesigner(host.Container.Components["DockSite"])));
        Assert.False(element.CanBeParentedTo(host.GetDesigner(host.RootComponent)));
        Assert.False(element.CanBeParentedTo(null));
        // Inside a dock site the element may be shown but neither moved nor sized.
        Assert.Equal(SelectionRules.Visible, element.SelectionRules);
        // A document pane placed on the form directly gets no selection rules at all.
        Assert.Equal(SelectionRules.None, ((ControlDesigner)host.GetDesigner(host.Container.Components["FormDocumentPane"])).SelectionRules);
        Assert.Empty(element.ActionLists);
    }

    [Fact]
    public void DroppedDockableIsDockedLeftInTheDockSite()
    {
        IDesignerHost host = Program.CreateDesignerHost();
        // Dropping a DockPanel onto a DockPanel is expected to move the new one into the DockSite
        // docked left, while the Button stays in the target panel with no docking.
        Control[] created = Program.Drop(host, "DockPanel", new[] { "DockPanel", "Button" }).ToArray();

        Assert.Equal(2, created.Length);
        Assert.Same(host.Container.Components["DockSite"], created[0].Parent);
        Assert.Equal(DockStyle.Left, created[0].Dock);
        Assert.IsType<Button>(created[1]);
        Assert.Same(host.Container.Components["DockPanel"], created[1].Parent);
        Assert.Equal(DockStyle.None, created[1].Dock);
    }
}
