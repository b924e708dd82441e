/*
 * Checks TabbedDocumentThemeNameEditor with a PickingHost that records the drop-down list and
 * picks an item instead of showing a window.
 */
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Docking;
using Telerik.WinControls.Docking.Design;
using Xunit;

public class ThemeNameEditorTests
{
    /// <summary>
    /// The registry in ThemeResolutionService is static, so these registrations are made once and
    /// are seen by every test in this class.
    /// </summary>
    static ThemeNameEditorTests()
    {
        ThemeResolutionService.RegisterTheme(typeof(DocumentPresenterControl), "Vista");
        ThemeResolutionService.RegisterTheme(typeof(DocumentPresenterControl), "Office");
        ThemeResolutionService.RegisterTheme(typeof(DocumentPresenterControl), "ControlDefault");
        ThemeResolutionService.RegisterTheme(typeof(Button), "Desert");
    }

    [Fact]
    public void ListsFixedEntriesThenThemesAndReturnsThePick()
    {
        PickingHost host = new PickingHost(new DocumentPresenterControl(), "Office");
        Assert.Equal("Office", new TabbedDocumentThemeNameEditor().EditValue(host, host, "Vista"));
        // The fixed entries come first, and the registered "ControlDefault" is not listed a second
        // time; "Desert" is missing because it was registered for Button.
        Assert.Equal(new[] { "Reset", "ControlDefault", "ApplicationDefault", "Vista", "Office" }, host.Items);
        Assert.Equal("Vista", host.Preselected);

        host = new PickingHost(new DocumentPresenterControl(), "Reset");
        // A current value that is not in the list leaves "Reset" preselected, and picking "Reset"
        // yields null rather than a theme name.
        Assert.Null(new TabbedDocumentThemeNameEditor().EditValue(host, host, "Unknown"));
        Assert.Equal("Reset", host.Preselected);
    }

    [Fact]
    public void ListsOnlyThePresenterThemesForAnInstance()
    {
        PickingHost host = new PickingHost(new DocumentPresenterControl(), "Vista");
        new TabbedDocumentThemeNameEditor().EditValue(host, host, null);
        Assert.DoesNotContain("Desert", host.Items);

        host = new PickingHost(null, "Vista");
        // With no context the editor has no instance to filter by, so themes registered for every
        // type are listed.
        new TabbedDocumentThemeNameEditor().EditValue(null, host, null);
        Assert.Contains("Desert", host.Items);
    }

    /// <summary>
    /// Records what the drop-down lists and picks an item as a click does.
    /// </summary>
    private class PickingHost : EditorHost
    {
        /// <summary>
        /// The item to select, as a user's click would.
        /// </summary>
        private readonly string pick;

        public PickingHost(object instance, string pick) : base(instance)
        {
            this.pick = pick;
        }

        public string[] Items { get; private set; }
        public string Preselected { get; private set; }

        /// <summary>
        /// Returns at once without a window, after setting the selection that the editor reads
        /// back.
        /// </summary>
        public override void DropDownControl(Control control)
        {
            ListBox listBox = (ListBox)control;
            this.Items = listBox.Items.Cast<string>().ToArray();
            this.Preselected = (string)listBox.SelectedItem;
            listBox.SelectedItem = this.pick;
        }
    }
}
