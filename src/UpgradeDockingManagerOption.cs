namespace Telerik.WinControls.Docking.Design
{
    /// <summary>
    /// How the upgrade wizard treats the old docking manager.
    /// </summary>
    public enum UpgradeDockingManagerOption
    {
        Delete,
        Hide,
        Leave
    }
}
