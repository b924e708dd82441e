/*
 * Drop-down property editor for choosing a theme name. It fills a list with a Reset entry, the two
 * default names and the available themes, and preselects the current value. It closes as soon as
 * the selection changes and returns null for Reset or the chosen name otherwise.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms.Design;

namespace Telerik.WinControls.Docking.Design
{
    class TabbedDocumentThemeNameEditor : UITypeEditor
    {
        /// <summary>
        /// Created once, on the first edit that has an instance, and reused on later edits only as
        /// the target for the theme lookup.
        /// </summary>
        protected DocumentPresenterControl tempControl = null;
        /// <summary>
        /// Kept in a field so the selection handler can close the drop-down that EditValue opened.
        /// </summary>
        protected IWindowsFormsEditorService editorService = null;

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            editorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));

            ListBox listBox = new ListBox();
            listBox.SelectedValueChanged += new EventHandler(listBox_SelectedValueChanged);

            ThemeList availableThemes = null;
            // With an instance being edited, the themes are looked up for the presenter control;
            // otherwise the overall list is used.
            if (context != null && context.Instance != null)
            {
                if (tempControl == null)
                {
                    tempControl = new DocumentPresenterControl();
                }
                availableThemes = ThemeResolutionService.GetAvailableThemes(tempControl);
            }
            else
            {
                availableThemes = ThemeResolutionService.GetAvailableThemes();
            }

            string[] themeNames = new string[availableThemes.Count];
            for (int i = 0; i < themeNames.Length; i++)
                themeNames[i] = availableThemes[i].ThemeName;

            // The fixed entries take indexes 0 to 2, and theme names equal to either default are
            // skipped so each default appears once.
            listBox.Items.Add("Reset");
            listBox.Items.Add("ControlDefault");
            listBox.Items.Add("ApplicationDefault");
            for (int i = 0; i < themeNames.Length; i++)
                if (themeNames[i] != "ControlDefault" && themeNames[i] != "ApplicationDefault")
                    listBox.Items.Add(themeNames[i]);
            
            // Reset at index 0 is the fallback: a value that matches no entry leaves it selected,
            // while a value of ApplicationDefault selects index 2.
            listBox.SelectedIndex = 0;
            for (int n = 0; n < listBox.Items.Count; n++)
            {
                if ((string)listBox.Items[n] == (string)value)
                {
                    listBox.SelectedIndex = n;
                    break;
                }
            }
            // Returns once the drop-down closes, which the selection handler triggers.
            editorService.DropDownControl(listBox);

            // Reset maps to null; any other entry is returned as its name string.
            if (listBox.SelectedIndex == 0) return null;
            else return listBox.SelectedItem;
        }

        private void listBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Guards the case where the provider supplied no editor service.
            if (editorService != null)
                editorService.CloseDropDown();
        }
    }
}
