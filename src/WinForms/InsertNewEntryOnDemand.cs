/*
 * Runs the base new-entry load, checks the category node keyed by SELECTED_TYPE's number as text
 * (value 3 gives "3"), then disables the tree, fixing the category.
 */
using System;
using System.Windows.Forms;

namespace RalroFen.WinForms
{
    /// <summary>The new-entry dialog opened on one fixed pick-list category, SELECTED_TYPE.</summary>
    public class InsertNewEntryOnDemand : InsertNewEntry
    {
        internal Program.TYPE_OF_ENTRY_LISTS SELECTED_TYPE;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ultraTreeEntryType.Nodes[((int)SELECTED_TYPE).ToString()].CheckedState = CheckState.Checked;
            ultraTreeEntryType.Enabled = false;
        }
    }
}
