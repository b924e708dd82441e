/*
 * Checks that the upgrade wizard starts with Hide selected and that checking another option radio
 * button changes UpgradeOption.
 */
using Telerik.WinControls.Docking.Design;
using Telerik.WinControls.UI;
using Xunit;

// Windows Forms under Mono is not thread-safe.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class UpgradeWizardTests
{
    [Fact]
    public void OpensWithHideAndTakesTheCheckedOption()
    {
        using (UpgradeToRadDockWizardForm wizard = new UpgradeToRadDockWizardForm())
        {
            // Show is used instead of ShowDialog so the test keeps control while the form is open.
            wizard.Show();
            Assert.Equal(UpgradeDockingManagerOption.Hide, wizard.UpgradeOption);

            ((RadRadioButton)wizard.Controls["rbDeleteOldDocking"]).PerformClick();
            Assert.Equal(UpgradeDockingManagerOption.Delete, wizard.UpgradeOption);
        }
    }
}
