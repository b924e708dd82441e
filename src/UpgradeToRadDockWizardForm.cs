/*
 * Dialog that asks how to treat an existing DockingManager during the upgrade and exposes the
 * answer. Each radio button carries its option in Tag, and a shared handler copies the option of
 * whichever button turns on. Hide is switched on at construction, so it is the starting choice.
 */
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;

namespace Telerik.WinControls.Docking.Design
{
    public partial class UpgradeToRadDockWizardForm : RadForm
    {
        #region private fields

        private UpgradeDockingManagerOption upgradeOption;

        #endregion

        #region Constructor
        public UpgradeToRadDockWizardForm()
        {
            this.InitializeComponent();
            // Tags are set after InitializeComponent creates the buttons and before Hide is
            // switched on, because the handler reads them.
            this.rbDeleteOldDocking.Tag = UpgradeDockingManagerOption.Delete;
            this.rbHideOldDocking.Tag = UpgradeDockingManagerOption.Hide;
            this.rbLeaveOldDocking.Tag = UpgradeDockingManagerOption.Leave;

            // Only direct children are scanned, which covers all three radio buttons since they
            // are added straight to the form.
            foreach (Control c in this.Controls)
            {
                RadRadioButton radRadioButton = c as RadRadioButton;
                if (radRadioButton != null)
                {
                    radRadioButton.ToggleStateChanged += new StateChangedEventHandler(this.radioButton_ToggleStateChanged);
                }
            }

            // This is set after the handlers are attached, so the handler already records Hide as
            // the option.
            this.rbHideOldDocking.ToggleState = ToggleState.On;
        }
        #endregion

        #region Events
        private void radioButton_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            RadRadioButton radioButton = sender as RadRadioButton;
            // Buttons turning off are ignored; only the one turning on updates the option.
            if (radioButton != null && args.ToggleState == ToggleState.On)
            {
                if (radioButton.Tag is UpgradeDockingManagerOption)
                {
                    this.upgradeOption = (UpgradeDockingManagerOption)radioButton.Tag;
                }
            }
        }
        #endregion

        /// <summary>
        /// The option is kept whether the dialog closes with Proceed (OK) or Cancel, so the dialog
        /// result tells whether it applies.
        /// </summary>
        public UpgradeDockingManagerOption UpgradeOption
        {
            get
            {
                return this.upgradeOption;
            }
        }
    }
}
