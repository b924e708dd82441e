/*
 * Design-time behavior for a layout element that may sit only inside a DockSite. It refuses any
 * other parent designer and shows a selection frame only when placed in a DockSite. It offers no
 * smart-tag actions. When tools are dropped onto the designed component, it finds the owning
 * DockSite and docks each new dockable component through it.
 */
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.ComponentModel;


namespace Telerik.WinControls.Docking.Design
{
    class LayoutElementDesigner : Telerik.WinControls.Design.PanelDesigner
    {
        #region Designer options
        /// <summary>
        /// A null parent designer returns false, so the element can be parented only where the
        /// parent's component is a DockSite.
        /// </summary>
        public override bool CanBeParentedTo(IDesigner parentDesigner)
        {
            if(parentDesigner != null)
            {
                return (parentDesigner.Component is DockSite);
            }
            return false;
        }

        public override System.Windows.Forms.Design.SelectionRules SelectionRules
        {
            get
            {
                SelectionRules rules = System.Windows.Forms.Design.SelectionRules.None;
                // Visible draws the selection frame without move or resize grips; any other parent
                // gets None, so no frame at all.
                if(this.Control.Parent is DockSite) //if dropped on a document host show the grip
                {
                    rules = System.Windows.Forms.Design.SelectionRules.Visible;
                }
                return rules;
            }
        }

        public override DesignerActionListCollection ActionLists
        {
            get
            {
                // A new empty collection is returned on every get, so the designer contributes no
                // action items.
                return new DesignerActionListCollection();
            }
        }
        #endregion  

        /// <summary>
        /// Docks each dropped component that is IDockable to the left of the resolved DockSite,
        /// and returns the created components.
        /// </summary>
        protected override IComponent[] CreateToolCore(ToolboxItem tool, int x, int y, int width, int height, bool hasLocation, bool hasSize)
        {
            // The DockSite comes from the designed component itself, or else from the DockingSite
            // of a DockPanel or DocumentPane; a DockingSite that is not a DockSite leaves it null.
            DockSite documentHost = this.Component as DockSite;

            if(documentHost == null)
            {
                DockPanel page = this.Component as DockPanel;
                if(page != null)
                {
                    documentHost = page.DockingSite as DockSite;
                }
                else
			    if(this.Component is DocumentPane)
			    {
                    documentHost = (this.Component as DocumentPane).DockingSite as DockSite;
			    }
            }

            // The base designer creates the components first; docking is applied only to what it
            // returned.
            IComponent[] components = base.CreateToolCore(tool, x, y, width, height, hasLocation, hasSize);

            // With no DockSite found, the null test in the loop condition skips docking and the
            // components are returned as created; components that are not IDockable are also
            // skipped.
            for(int i = 0; i < components.Length && documentHost != null; i++)
            {
                if(components[i] is IDockable)
                {
                    documentHost.SetDock(components[i] as IDockable, DockPosition.Left);
                }
            }

            return components;
        }
    }
}
