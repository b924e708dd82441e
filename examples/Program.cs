/*
 * Runs one design-time job chosen by the first argument, playing the host's part so the docking
 * designers, the theme editor and the upgrade wizard can be exercised and their results printed.
 * The designer job builds a design surface with CreateDesignerHost, prints how the DockPanel's
 * designer judges parents and grips, then drops toolbox items through Drop and prints where each
 * created control landed. The theme job fills the shared theme registry before the editor reads
 * it, then runs the editor against an EditorHost standing in for the property grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Telerik.WinControls;
using Telerik.WinControls.Docking;
using Telerik.WinControls.Docking.Design;

/// <summary>
/// Plays the designer host's part for each job: `designer TARGET ITEM...`, `theme VALUE THEME...`, `wizard`.
/// </summary>
public static class Program
{
    /// <summary>
    /// Windows Forms expects its UI thread in a single-threaded apartment, which the modal dialogs
    /// and design surface here run on.
    /// </summary>
    [STAThread]
    public static void Main(string[] args)
    {
        // An unrecognised job matches no case, so nothing is printed.
        switch (args[0])
        {
            case "designer":
                IDesignerHost host = CreateDesignerHost();
                // The DockPanel was parented to the DockSite in CreateDesignerHost, so this
                // designer is the one for an element inside a dock site.
                ControlDesigner element = (ControlDesigner)host.GetDesigner(host.Container.Components["DockPanel"]);
                Console.WriteLine("CanBeParentedTo DockSite: " + element.CanBeParentedTo(host.GetDesigner(host.Container.Components["DockSite"])));
                Console.WriteLine("CanBeParentedTo Form: " + element.CanBeParentedTo(host.GetDesigner(host.RootComponent)));
                Console.WriteLine("CanBeParentedTo null: " + element.CanBeParentedTo(null));
                Console.WriteLine("SelectionRules in DockSite: " + element.SelectionRules);
                // FormDocumentPane sits directly on the form, giving the contrast with the element
                // placed inside the DockSite.
                Console.WriteLine("SelectionRules on Form: " + ((ControlDesigner)host.GetDesigner(host.Container.Components["FormDocumentPane"])).SelectionRules);
                Console.WriteLine("ActionLists: " + element.ActionLists.Count);
                // args[1] names the component to drop on, and every later argument names a toolbox
                // item.
                foreach (Control control in Drop(host, args[1], args.Skip(2)))
                {
                    Console.WriteLine(control.GetType().Name + " in " + control.Parent.GetType().Name + ", Dock " + control.Dock);
                }
                break;
            case "theme":
                // Every argument after the current value becomes a theme for
                // DocumentPresenterControl; repeated names are listed once because ThemeList
                // applies Distinct.
                foreach (string themeName in args.Skip(2))
                {
                    ThemeResolutionService.RegisterTheme(typeof(DocumentPresenterControl), themeName);
                }
                // The presenter becomes the context's Instance, so the editor can restrict its
                // list to that control type's themes.
                EditorHost editorHost = new EditorHost(new DocumentPresenterControl());
                // args[1] is the property's current value; the tests show that picking "Reset"
                // returns null, which prints as "null".
                object value = new TabbedDocumentThemeNameEditor().EditValue(editorHost, editorHost, args[1]);
                Console.WriteLine(value ?? "null");
                break;
            case "wizard":
                UpgradeToRadDockWizardForm wizard = new UpgradeToRadDockWizardForm();
                // ShowDialog blocks until the wizard closes, so UpgradeOption is read after the
                // user's choice.
                DialogResult result = wizard.ShowDialog();
                Console.WriteLine(result + " " + wizard.UpgradeOption);
                break;
        }
    }

    /// <summary>
    /// A form holding a DockSite with a DockPanel and a DocumentPane, and a FormDocumentPane on the form itself.
    /// </summary>
    public static IDesignerHost CreateDesignerHost()
    {
        IDesignerHost host = (IDesignerHost)new DesignSurface(typeof(Form)).GetService(typeof(IDesignerHost));
        Control site = (Control)host.CreateComponent(typeof(DockSite), "DockSite");
        // The DockSite is parented to the root form so that it gets a parent designer, as the
        // checks in Main expect.
        site.Parent = (Form)host.RootComponent;
        ((Control)host.CreateComponent(typeof(DockPanel), "DockPanel")).Parent = site;
        ((Control)host.CreateComponent(typeof(DocumentPane), "DocumentPane")).Parent = site;
        ((Control)host.CreateComponent(typeof(DocumentPane), "FormDocumentPane")).Parent = (Form)host.RootComponent;
        return host;
    }

    /// <summary>
    /// Drops the named toolbox items on the named component, as a toolbox does, and returns the controls created.
    /// </summary>
    public static List<Control> Drop(IDesignerHost host, string target, IEnumerable<string> toolNames)
    {
        // Components created from here on are appended after this count, which lets the last step
        // pick out only the new ones.
        int count = host.Container.Components.Count;
        ParentControlDesigner designer = (ParentControlDesigner)host.GetDesigner(host.Container.Components[target]);
        foreach (string name in toolNames)
        {
            // A name is looked up first in the docking namespace, then in System.Windows.Forms;
            // for example "DockPanel" resolves to the docking type and "Button" to the Windows
            // Forms button.
            Type type = typeof(DockSite).Assembly.GetType(typeof(DockSite).Namespace + "." + name) ?? typeof(Control).Assembly.GetType("System.Windows.Forms." + name);
            Toolbox.Drop(designer, new ToolboxItem(type));
        }
        return host.Container.Components.Cast<Control>().Skip(count).ToList();
    }

    /// <summary>
    /// The nested subclass exists only to reach ParentControlDesigner's protected static
    /// InvokeCreateTool; it is never instantiated.
    /// </summary>
    private class Toolbox : ParentControlDesigner
    {
        public static void Drop(ParentControlDesigner target, ToolboxItem tool) { InvokeCreateTool(target, tool); }
    }
}

/// <summary>
/// Plays the property grid: the edited component's context, and a drop-down shown in a small window.
/// </summary>
public class EditorHost : ITypeDescriptorContext, IWindowsFormsEditorService
{
    /// <summary>
    /// Non-null only while DropDownControl's modal window is open, which is when CloseDropDown has
    /// something to close.
    /// </summary>
    private Form dropDown;

    public EditorHost(object instance)
    {
        this.Instance = instance;
    }

    public object Instance { get; private set; }
    public IContainer Container { get { return null; } }
    public PropertyDescriptor PropertyDescriptor { get { return null; } }
    /// <summary>
    /// Always allows the change, since no component change service is involved.
    /// </summary>
    public bool OnComponentChanging() { return true; }
    public void OnComponentChanged() { }

    public object GetService(Type serviceType)
    {
        // Only the editor service is offered; any other request gets null.
        return serviceType == typeof(IWindowsFormsEditorService) ? this : null;
    }

    public virtual void DropDownControl(Control control)
    {
        this.dropDown = new Form { FormBorderStyle = FormBorderStyle.FixedToolWindow, ClientSize = new Size(200, 120) };
        control.Dock = DockStyle.Fill;
        this.dropDown.Controls.Add(control);
        // Blocks until CloseDropDown or the user closes the window, so the editor reads the
        // control's state after the call returns.
        this.dropDown.ShowDialog();
        // Cleared so that a later CloseDropDown call does nothing.
        this.dropDown = null;
    }

    public void CloseDropDown()
    {
        if (this.dropDown != null)
        {
            this.dropDown.Close();
        }
    }

    public DialogResult ShowDialog(Form dialog)
    {
        return dialog.ShowDialog();
    }
}
