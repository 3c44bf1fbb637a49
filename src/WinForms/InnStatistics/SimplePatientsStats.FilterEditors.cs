/*
 * Drives the filter panel of a patient statistics form. Each filter checkbox switches on or off
 * the editor or editors it governs, and drop-down buttons record which option tree they are
 * opening in the shared activeFilterTree field. Check changes in the drug tree are passed from a
 * root node down to its children and from a child up to its parent. The clear button unchecks
 * every filter checkbox that has a handler here, and Dispose releases the form's component
 * container.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;

namespace RalroFen.WinForms.InnStatistics
{
    public partial class SimplePatientsStats : Form
    {
        /// <summary>
        /// Each CheckedChanged handler here copies its checkbox's Checked value into the Enabled
        /// property of the editor it governs, so an enabled editor marks a filter that is switched
        /// on. Nothing here resets the editor's value when it is disabled.
        /// </summary>
        private void uceSex_CheckedChanged(object sender, EventArgs e)
        {
            uosSex.Enabled = uceSex.Checked;
        }

        /// <summary>
        /// The age filter has four controls, the two From/To items and the two numeric editors. All
        /// four follow the one checkbox, so the range is never partly enabled.
        /// </summary>
        private void uceAge_CheckedChanged(object sender, EventArgs e)
        {
            ulFrom.Enabled = uceAge.Checked;
            ulTo.Enabled = uceAge.Checked;
            uneFrom.Enabled = uceAge.Checked;
            uneTo.Enabled = uceAge.Checked;
        }

        /// <summary>
        /// This drop-down button's tree becomes activeFilterTree when it opens. Disabling the
        /// button here keeps that tree from being opened while the filter is off.
        /// </summary>
        private void uceProfession_CheckedChanged(object sender, EventArgs e)
        {
            uddbProfession.Enabled = uceProfession.Checked;
        }

        private void uceTameio_CheckedChanged(object sender, EventArgs e)
        {
            uddbTameia.Enabled = uceTameio.Checked;
        }

        private void uceIsAmesa_CheckedChanged(object sender, EventArgs e)
        {
            uosAmesa.Enabled = uceIsAmesa.Checked;
        }

        private void uceAgamos_CheckedChanged(object sender, EventArgs e)
        {
            uosAgamos.Enabled = uceAgamos.Checked;
        }

        private void uceChlidren_CheckedChanged(object sender, EventArgs e)
        {
            uosChildren.Enabled = uceChlidren.Checked;
        }

        private void uceDislipidaimia_CheckedChanged(object sender, EventArgs e)
        {
            uosDislipidaimia.Enabled = uceDislipidaimia.Checked;
        }

        private void uceArtiriakiYpertasi_CheckedChanged(object sender, EventArgs e)
        {
            uosArtiriakiYpertasi.Enabled = uceArtiriakiYpertasi.Checked;
        }

        private void uceDiabitis_CheckedChanged(object sender, EventArgs e)
        {
            uosDiabitis.Enabled = uceDiabitis.Checked;
        }

        private void uceIsSmoker_CheckedChanged(object sender, EventArgs e)
        {
            uosIsSmoker.Enabled = uceIsSmoker.Checked;
        }

        private void uceSmokerHow_CheckedChanged(object sender, EventArgs e)
        {
            uddbSmokerHow.Enabled = uceSmokerHow.Checked;
        }

        private void uceKlironimiki_CheckedChanged(object sender, EventArgs e)
        {
            uosKlironimiki.Enabled = uceKlironimiki.Checked;
        }

        private void uceAllergies_CheckedChanged(object sender, EventArgs e)
        {
            uosAllergies.Enabled = uceAllergies.Checked;
        }

        private void uceAlloiParagontes_CheckedChanged(object sender, EventArgs e)
        {
            uosAlloiParagontes.Enabled = uceAlloiParagontes.Checked;
        }

        private void uceTyposAlloiParagontes_CheckedChanged(object sender, EventArgs e)
        {
            uddbTyposAlloiParagontes.Enabled = uceTyposAlloiParagontes.Checked;
        }

        private void uceStefaniaia_CheckedChanged(object sender, EventArgs e)
        {
            uosStefaniaia.Enabled = uceStefaniaia.Checked;
        }

        private void uceXronia_CheckedChanged(object sender, EventArgs e)
        {
            uosXronia.Enabled = uceXronia.Checked;
        }

        private void uceEmfragma_CheckedChanged(object sender, EventArgs e)
        {
            uosEmfragma.Enabled = uceEmfragma.Checked;
        }

        private void uceKardiakiAneparkeia_CheckedChanged(object sender, EventArgs e)
        {
            uosKardiakiAneparkeia.Enabled = uceKardiakiAneparkeia.Checked;
        }

        /// <summary>
        /// This pairing links a checkbox named for one term to a drop-down named for another, so
        /// look up the pair by this handler and not by matching names.
        /// </summary>
        private void uceTyposAneparkeias_CheckedChanged(object sender, EventArgs e)
        {
            uddbTyposKardiakis.Enabled = uceTyposAneparkeias.Checked;
        }

        private void uceValvidopatheia_CheckedChanged(object sender, EventArgs e)
        {
            uosValvidopatheia.Enabled = uceValvidopatheia.Checked;
        }

        private void uceEidosValvidopatheias_CheckedChanged(object sender, EventArgs e)
        {
            uddbEidosValvidopatheias.Enabled = uceEidosValvidopatheias.Checked;
        }

        private void uceArrythmiologiko_CheckedChanged(object sender, EventArgs e)
        {
            uosArrythmiologiko.Enabled = uceArrythmiologiko.Checked;
        }

        private void uceEidosArrythmiologikou_CheckedChanged(object sender, EventArgs e)
        {
            uddbEidosArrythmiologikou.Enabled = uceEidosArrythmiologikou.Checked;
        }

        /// <summary>
        /// The checkbox name and the option-set name are spelled differently here; the code uses
        /// each exactly as declared.
        /// </summary>
        private void uceSiggenis_CheckedChanged(object sender, EventArgs e)
        {
            uosSiggenins.Enabled = uceSiggenis.Checked;
        }

        private void uceTyposSiggenis_CheckedChanged(object sender, EventArgs e)
        {
            uddbTyposSiggenis.Enabled = uceTyposSiggenis.Checked;
        }

        private void uceAEE_CheckedChanged(object sender, EventArgs e)
        {
            uosAEE.Enabled = uceAEE.Checked;
        }

        private void uceArtiriopatheia_CheckedChanged(object sender, EventArgs e)
        {
            uosArtiriopatheia.Enabled = uceArtiriopatheia.Checked;
        }

        private void uceXroniaPneumoniki_CheckedChanged(object sender, EventArgs e)
        {
            uosXroniaPneumoniki.Enabled = uceXroniaPneumoniki.Checked;
        }

        private void uceThyreoeidis_CheckedChanged(object sender, EventArgs e)
        {
            uosThyreoeidis.Enabled = uceThyreoeidis.Checked;
        }

        private void uceNefriki_CheckedChanged(object sender, EventArgs e)
        {
            uosNefriki.Enabled = uceNefriki.Checked;
        }

        private void uceKolagono_CheckedChanged(object sender, EventArgs e)
        {
            uosKolagono.Enabled = uceKolagono.Checked;
        }

        private void uceGES_CheckedChanged(object sender, EventArgs e)
        {
            uosGES.Enabled = uceGES.Checked;
        }

        private void uceNeoplasia_CheckedChanged(object sender, EventArgs e)
        {
            uosNeoplasia.Enabled = uceNeoplasia.Checked;
        }

        private void uceProstatis_CheckedChanged(object sender, EventArgs e)
        {
            uosProstatis.Enabled = uceProstatis.Checked;
        }

        private void uceAllesEpembaseis_CheckedChanged(object sender, EventArgs e)
        {
            uosAllesEpembaseis.Enabled = uceAllesEpembaseis.Checked;
        }

        /// <summary>
        /// The drug filter is a drop-down whose tree is utFarmaka. That tree keeps parent and child
        /// check states in step through utFarmaka_AfterCheck.
        /// </summary>
        private void uceFarmaka_CheckedChanged(object sender, EventArgs e)
        {
            uddbFarmaka.Enabled = uceFarmaka.Checked;
        }

        /// <summary>
        /// Selection in the drug tree is handed to the shared Functions helper, the same one
        /// tree_BeforeSelect calls for the other trees.
        /// </summary>
        private void utFarmaka_BeforeSelect(object sender, BeforeSelectEventArgs e)
        {
            Functions.UltraTreeBeforeSelectFunction(sender, e);
        }

        /// <summary>
        /// This handler keeps a two-level check hierarchy consistent. A root change is pushed down
        /// to all of its children, and a child change is folded back into its parent's state.
        /// </summary>
        private void utFarmaka_AfterCheck(object sender, NodeEventArgs e)
        {
            // A node with no parent is a root, so its own state decides its children's state.
            if (e.TreeNode.Parent == null)
            {
                if (e.TreeNode.CheckedState == CheckState.Checked)
                {
                    for (int i = 0; i < e.TreeNode.Nodes.Count; i++)
                    {
                        e.TreeNode.Nodes[i].CheckedState = CheckState.Checked;
                    }
                    // Returning here ends the handler once the cascade is done. A root left
                    // Indeterminate matches neither branch, so its children stay as they are.
                    return;
                }
                if (e.TreeNode.CheckedState == CheckState.Unchecked)
                {
                    for (int j = 0; j < e.TreeNode.Nodes.Count; j++)
                    {
                        e.TreeNode.Nodes[j].CheckedState = CheckState.Unchecked;
                    }
                    return;
                }
            }
            else
            {
                // For a child node, the parent's state is worked out again from all of its
                // children, not just from the node that changed.
                UltraTreeNode parentNode = e.TreeNode.Parent;
                // Example: if a parent has three children and two are checked, neither helper
                // returns true, so the parent becomes Indeterminate. If all three are checked, it
                // becomes Checked. If none are, it becomes Unchecked.
                if (!Functions.ChildrenNodesAreAllChecked(parentNode) && !Functions.ChildrenNodesAreAllUnChecked(parentNode))
                {
                    parentNode.CheckedState = CheckState.Indeterminate;
                }
                // The three tests run one after another, and each helper scans the children again.
                // If more than one test holds, the last assignment is the one that stays.
                if (Functions.ChildrenNodesAreAllChecked(parentNode))
                {
                    parentNode.CheckedState = CheckState.Checked;
                }
                if (Functions.ChildrenNodesAreAllUnChecked(parentNode))
                {
                    parentNode.CheckedState = CheckState.Unchecked;
                }
            }
        }

        /// <summary>
        /// The drug date range works like the age range: one checkbox enables both labels and both
        /// date editors together.
        /// </summary>
        private void uceFarmakaDate_CheckedChanged(object sender, EventArgs e)
        {
            ulFarmakaFrom.Enabled = uceFarmakaDate.Checked;
            ulFarmakaTo.Enabled = uceFarmakaDate.Checked;
            udtFarmakaFrom.Enabled = uceFarmakaDate.Checked;
            udtFarmakaTo.Enabled = uceFarmakaDate.Checked;
        }

        /// <summary>
        /// activeFilterTree is shared by all nine DroppingDown handlers. Each one overwrites it
        /// with its own tree, and none of them clears it, so it keeps the tree of the most recently
        /// opened drop-down even after that drop-down closes. e.Cancel is never set, so the
        /// drop-down always opens.
        /// </summary>
        private void uddbProfession_DroppingDown(object sender, CancelEventArgs e)
        {
            activeFilterTree = utProfessions;
        }

        /// <summary>
        /// Same pattern as above: opening this drop-down makes utTameia the active filter tree.
        /// </summary>
        private void uddbTameia_DroppingDown(object sender, CancelEventArgs e)
        {
            activeFilterTree = utTameia;
        }

        private void uddbSmokerHow_DroppingDown(object sender, CancelEventArgs e)
        {
            activeFilterTree = utSmokerHow;
        }

        private void uddbTyposAlloiParagontes_DroppingDown(object sender, CancelEventArgs e)
        {
            activeFilterTree = utTyposAlloiParagontes;
        }

        private void uddbTyposKardiakis_DroppingDown(object sender, CancelEventArgs e)
        {
            activeFilterTree = utTyposKardiakeis;
        }

        private void uddbEidosValvidopatheias_DroppingDown(object sender, CancelEventArgs e)
        {
            activeFilterTree = utEidosValvidopatheias;
        }

        private void uddbEidosArrythmiologikou_DroppingDown(object sender, CancelEventArgs e)
        {
            activeFilterTree = utEidosArrythmiologikou;
        }

        private void uddbTyposSiggenis_DroppingDown(object sender, CancelEventArgs e)
        {
            activeFilterTree = utTyposSiggenis;
        }

        /// <summary>
        /// The drug tree becomes active here, which is the tree whose parent and child checks
        /// utFarmaka_AfterCheck keeps in step.
        /// </summary>
        private void uddbFarmaka_DroppingDown(object sender, CancelEventArgs e)
        {
            activeFilterTree = utFarmaka;
        }

        /// <summary>
        /// This is the shared BeforeSelect handler for the filter trees. It gives them the same
        /// selection behavior as the drug tree.
        /// </summary>
        private void tree_BeforeSelect(object sender, BeforeSelectEventArgs e)
        {
            Functions.UltraTreeBeforeSelectFunction(sender, e);
        }

        /// <summary>
        /// Clearing only sets the filter checkboxes to false. It does not reset the option sets,
        /// numeric and date editors, or tree check states, so their earlier values are still there
        /// when a filter is switched back on.
        /// </summary>
        private void ubClearFilters_Click(object sender, EventArgs e)
        {
            // Setting Checked to false only changes anything for checkboxes that are currently
            // checked. Unchecked ones stay as they are.
            uceIsAmesa.Checked = false;
            uceAge.Checked = false;
            uceProfession.Checked = false;
            uceTameio.Checked = false;
            uceAgamos.Checked = false;
            uceChlidren.Checked = false;
            uceSex.Checked = false;
            uceDislipidaimia.Checked = false;
            uceArtiriakiYpertasi.Checked = false;
            uceDiabitis.Checked = false;
            uceIsSmoker.Checked = false;
            uceSmokerHow.Checked = false;
            uceKlironimiki.Checked = false;
            uceAllergies.Checked = false;
            uceAlloiParagontes.Checked = false;
            uceTyposAlloiParagontes.Checked = false;
            uceEidosArrythmiologikou.Checked = false;
            uceStefaniaia.Checked = false;
            uceXronia.Checked = false;
            uceEmfragma.Checked = false;
            uceKardiakiAneparkeia.Checked = false;
            uceTyposAneparkeias.Checked = false;
            uceValvidopatheia.Checked = false;
            uceEidosValvidopatheias.Checked = false;
            uceArrythmiologiko.Checked = false;
            uceEidosArrythmiologikou.Checked = false;
            uceSiggenis.Checked = false;
            uceTyposSiggenis.Checked = false;
            uceAEE.Checked = false;
            uceArtiriopatheia.Checked = false;
            uceXroniaPneumoniki.Checked = false;
            uceThyreoeidis.Checked = false;
            uceNefriki.Checked = false;
            uceKolagono.Checked = false;
            uceGES.Checked = false;
            uceNeoplasia.Checked = false;
            uceProstatis.Checked = false;
            uceAllesEpembaseis.Checked = false;
            uceFarmaka.Checked = false;
            uceFarmakaDate.Checked = false;
        }

        /// <summary>
        /// components is the form's container of child components. It is disposed only when
        /// disposing is true, which is the path called from Dispose() rather than from a finalizer,
        /// where managed objects must not be used. base.Dispose always runs, so the form itself is
        /// released even when components is null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
