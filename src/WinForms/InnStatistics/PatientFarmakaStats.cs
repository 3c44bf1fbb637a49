/*
 * Drives the filter panel of a statistics form. Each check editor switches its matching option
 * set, drop-down button or age range on and off, and the drop-down buttons open trees of choices.
 * On load, a StatsFilterTrees object fills those trees, and opening a drop-down stores its tree in
 * activeFilterTree. The utFarmaka tree keeps parent and child ticks in step one level deep. The
 * clear button unticks every check editor handled in this file.
 */
using System;
using System.ComponentModel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;

namespace RalroFen.WinForms.InnStatistics
{
	public partial class PatientFarmakaStats : System.Windows.Forms.Form
	{
		/// <summary>
		/// The filter tree of the drop-down opened most recently.
		/// </summary>
		private UltraTree activeFilterTree;

		public PatientFarmakaStats()
		{
			// Must run before anything else, because the Load handler and every CheckedChanged
			// handler below use controls that the designer code creates here.
			InitializeComponent();
		}

		/// <summary>
		/// Fills the filter trees from the same tables, with the same keys and first ticks, as
		/// SimplePatientsStats fills its own.
		/// </summary>
		private void PatientFarmakaStats_Load(object sender, System.EventArgs e)
		{
			// The object initializer hands over this form and all nine filter trees before Load
			// runs, so the loader works on these exact tree instances rather than any copies.
			new StatsFilterTrees { form = this, utTameia = utTameia, utProfessions = utProfessions,
				utSmokerHow = utSmokerHow, utTyposAlloiParagontes = utTyposAlloiParagontes, utTyposKardiakeis = utTyposKardiakeis,
				utEidosValvidopatheias = utEidosValvidopatheias, utEidosArrythmiologikou = utEidosArrythmiologikou,
				utTyposSiggenis = utTyposSiggenis, utFarmaka = utFarmaka }.Load();
		}

		/// <summary>
		/// Each CheckedChanged handler from here on follows one rule: the governed editor is
		/// enabled exactly while its check editor is ticked. An unticked filter therefore cannot be
		/// edited; its value is left as it is, not cleared.
		/// </summary>
		private void uceSex_CheckedChanged(object sender, System.EventArgs e)
		{
			uosSex.Enabled = uceSex.Checked;
		}

		private void uceAge_CheckedChanged(object sender, System.EventArgs e)
		{
			// The age filter is the one case where a single check editor governs four controls,
			// the From and To pair of each kind, so all four must be switched together.
			ulFrom.Enabled = uceAge.Checked;		
			ulTo.Enabled = uceAge.Checked;
			uneFrom.Enabled = uceAge.Checked;
			uneTo.Enabled = uceAge.Checked;
		}

		private void uceProfession_CheckedChanged(object sender, System.EventArgs e)
		{
			uddbProfession.Enabled = uceProfession.Checked;
		}

		private void uceTameio_CheckedChanged(object sender, System.EventArgs e)
		{
			uddbTameia.Enabled = uceTameio.Checked;
		}

		private void uceIsAmesa_CheckedChanged(object sender, System.EventArgs e)
		{
			uosAmesa.Enabled = uceIsAmesa.Checked;
		}

		private void uceAgamos_CheckedChanged(object sender, System.EventArgs e)
		{
			uosAgamos.Enabled = uceAgamos.Checked;
		}

		private void uceChlidren_CheckedChanged(object sender, System.EventArgs e)
		{
			uosChildren.Enabled = uceChlidren.Checked;
		}

		private void uceDislipidaimia_CheckedChanged(object sender, System.EventArgs e)
		{
			uosDislipidaimia.Enabled = uceDislipidaimia.Checked;
		}

		private void uceArtiriakiYpertasi_CheckedChanged(object sender, System.EventArgs e)
		{
			uosArtiriakiYpertasi.Enabled = uceArtiriakiYpertasi.Checked;
		}

		private void uceDiabitis_CheckedChanged(object sender, System.EventArgs e)
		{
			uosDiabitis.Enabled = uceDiabitis.Checked;
		}

		private void uceIsSmoker_CheckedChanged(object sender, System.EventArgs e)
		{
			uosIsSmoker.Enabled = uceIsSmoker.Checked;
		}

		private void uceSmokerHow_CheckedChanged(object sender, System.EventArgs e)
		{
			uddbSmokerHow.Enabled = uceSmokerHow.Checked;
		}

		private void uceKlironimiki_CheckedChanged(object sender, System.EventArgs e)
		{
			uosKlironimiki.Enabled = uceKlironimiki.Checked;
		}

		private void uceAllergies_CheckedChanged(object sender, System.EventArgs e)
		{
			uosAllergies.Enabled = uceAllergies.Checked;
		}

		private void uceAlloiParagontes_CheckedChanged(object sender, System.EventArgs e)
		{
			uosAlloiParagontes.Enabled = uceAlloiParagontes.Checked;
		}

		private void uceTyposAlloiParagontes_CheckedChanged(object sender, System.EventArgs e)
		{
			uddbTyposAlloiParagontes.Enabled = uceTyposAlloiParagontes.Checked;
		}

		private void uceStefaniaia_CheckedChanged(object sender, System.EventArgs e)
		{
			uosStefaniaia.Enabled = uceStefaniaia.Checked;
		}

		private void uceXronia_CheckedChanged(object sender, System.EventArgs e)
		{
			uosXronia.Enabled = uceXronia.Checked;
		}

		private void uceEmfragma_CheckedChanged(object sender, System.EventArgs e)
		{
			uosEmfragma.Enabled = uceEmfragma.Checked;
		}

		private void uceKardiakiAneparkeia_CheckedChanged(object sender, System.EventArgs e)
		{
			uosKardiakiAneparkeia.Enabled = uceKardiakiAneparkeia.Checked;
		}

		private void uceTyposAneparkeias_CheckedChanged(object sender, System.EventArgs e)
		{
			// The names do not match here: uceTyposAneparkeias governs uddbTyposKardiakis, and
			// that button's tree is utTyposKardiakeis.
			uddbTyposKardiakis.Enabled = uceTyposAneparkeias.Checked;
		}

		private void uceValvidopatheia_CheckedChanged(object sender, System.EventArgs e)
		{
			uosValvidopatheia.Enabled = uceValvidopatheia.Checked;
		}

		private void uceEidosValvidopatheias_CheckedChanged(object sender, System.EventArgs e)
		{
			uddbEidosValvidopatheias.Enabled = uceEidosValvidopatheias.Checked;
		}

		private void uceArrythmiologiko_CheckedChanged(object sender, System.EventArgs e)
		{
			uosArrythmiologiko.Enabled = uceArrythmiologiko.Checked;
		}

		private void uceEidosArrythmiologikou_CheckedChanged(object sender, System.EventArgs e)
		{
			uddbEidosArrythmiologikou.Enabled = uceEidosArrythmiologikou.Checked;
		}

		private void uceSiggenis_CheckedChanged(object sender, System.EventArgs e)
		{
			// The target is spelled uosSiggenins, unlike its check editor uceSiggenis; use the
			// names as they stand when wiring or renaming.
			uosSiggenins.Enabled = uceSiggenis.Checked;
		}

		private void uceTyposSiggenis_CheckedChanged(object sender, System.EventArgs e)
		{
			uddbTyposSiggenis.Enabled = uceTyposSiggenis.Checked;
		}

		private void uceAEE_CheckedChanged(object sender, System.EventArgs e)
		{
			uosAEE.Enabled = uceAEE.Checked;
		}

		private void uceArtiriopatheia_CheckedChanged(object sender, System.EventArgs e)
		{
			uosArtiriopatheia.Enabled = uceArtiriopatheia.Checked;
		}

		private void uceXroniaPneumoniki_CheckedChanged(object sender, System.EventArgs e)
		{
			uosXroniaPneumoniki.Enabled = uceXroniaPneumoniki.Checked;
		}

		private void uceThyreoeidis_CheckedChanged(object sender, System.EventArgs e)
		{
			uosThyreoeidis.Enabled = uceThyreoeidis.Checked;
		}

		private void uceNefriki_CheckedChanged(object sender, System.EventArgs e)
		{
			uosNefriki.Enabled = uceNefriki.Checked;
		}

		private void uceKolagono_CheckedChanged(object sender, System.EventArgs e)
		{
			uosKolagono.Enabled = uceKolagono.Checked;
		}

		private void uceGES_CheckedChanged(object sender, System.EventArgs e)
		{
			uosGES.Enabled = uceGES.Checked;
		}

		private void uceNeoplasia_CheckedChanged(object sender, System.EventArgs e)
		{
			uosNeoplasia.Enabled = uceNeoplasia.Checked;
		}

		private void uceProstatis_CheckedChanged(object sender, System.EventArgs e)
		{
			uosProstatis.Enabled = uceProstatis.Checked;
		}

		private void uceAllesEpembaseis_CheckedChanged(object sender, System.EventArgs e)
		{
			uosAllesEpembaseis.Enabled = uceAllesEpembaseis.Checked;
		}

		private void uceFarmaka_CheckedChanged(object sender, System.EventArgs e)
		{
			// Enabling this button only makes the utFarmaka tree reachable; the tree's ticks stay
			// as they were while it is disabled.
			uddbFarmaka.Enabled = uceFarmaka.Checked;
		}

		private void utFarmaka_BeforeSelect(object sender, Infragistics.Win.UltraWinTree.BeforeSelectEventArgs e)
		{
			// Selection rules are delegated to the shared Functions helper, the same call that
			// tree_BeforeSelect makes for the other trees.
			Functions.UltraTreeBeforeSelectFunction(sender,e);
		}

		private void utFarmaka_AfterCheck(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
		{
			// A node with no parent is a top-level group. Ticking it pushes its state down to its
			// direct children, while ticking a child recomputes only its immediate parent. Deeper
			// levels are not walked.
			if(e.TreeNode.Parent==null)
			{
				// Only the Checked and Unchecked states are pushed down. An Indeterminate
				// top-level node leaves its children as they are.
				if(e.TreeNode.CheckedState == System.Windows.Forms.CheckState.Checked)
				{
					for(int i=0;i<e.TreeNode.Nodes.Count;i++)
					{
						e.TreeNode.Nodes[i].CheckedState = System.Windows.Forms.CheckState.Checked;
					}
				}
				else if(e.TreeNode.CheckedState == System.Windows.Forms.CheckState.Unchecked)
				{
					for(int i=0;i<e.TreeNode.Nodes.Count;i++)
					{
						e.TreeNode.Nodes[i].CheckedState = System.Windows.Forms.CheckState.Unchecked;
					}
				}
			}
			else
			{
				// The parent always has at least one child, the node just changed, so all-checked
				// and all-unchecked cannot both be true. Exactly one of the three branches below
				// applies.
				UltraTreeNode node = e.TreeNode.Parent;
				// Example: with three children of which two are ticked, neither helper returns
				// true, so the parent becomes Indeterminate. If the third child is then ticked,
				// the second test sets Checked instead.
				if(!Functions.ChildrenNodesAreAllChecked(node) && !Functions.ChildrenNodesAreAllUnChecked(node))
				{
					node.CheckedState = System.Windows.Forms.CheckState.Indeterminate;
				}
				// The tests run as separate ifs, not else-ifs. This is harmless because at most
				// one of them can match.
				if(Functions.ChildrenNodesAreAllChecked(node))
				{
					node.CheckedState = System.Windows.Forms.CheckState.Checked;
				}
				if(Functions.ChildrenNodesAreAllUnChecked(node))
				{
					node.CheckedState = System.Windows.Forms.CheckState.Unchecked;
				}
			}		
		}

		private void uddbProfession_DroppingDown(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Each DroppingDown handler stores the tree behind the button being opened. The field
			// therefore always names the tree of the most recently opened drop-down, not the one
			// currently open.
			activeFilterTree = utProfessions;
		}

		private void uddbTameia_DroppingDown(object sender, System.ComponentModel.CancelEventArgs e)
		{
			activeFilterTree = utTameia;
		}

		private void uddbSmokerHow_DroppingDown(object sender, System.ComponentModel.CancelEventArgs e)
		{
			activeFilterTree = utSmokerHow;
		}

		private void uddbTyposAlloiParagontes_DroppingDown(object sender, System.ComponentModel.CancelEventArgs e)
		{
			activeFilterTree = utTyposAlloiParagontes;
		}

		private void uddbTyposKardiakis_DroppingDown(object sender, System.ComponentModel.CancelEventArgs e)
		{
			activeFilterTree = utTyposKardiakeis;
		}

		private void uddbEidosValvidopatheias_DroppingDown(object sender, System.ComponentModel.CancelEventArgs e)
		{
			activeFilterTree = utEidosValvidopatheias;
		}

		private void uddbEidosArrythmiologikou_DroppingDown(object sender, System.ComponentModel.CancelEventArgs e)
		{
			activeFilterTree = utEidosArrythmiologikou;
		}

		private void uddbTyposSiggenis_DroppingDown(object sender, System.ComponentModel.CancelEventArgs e)
		{
			activeFilterTree = utTyposSiggenis;
		}

		private void uddbFarmaka_DroppingDown(object sender, System.ComponentModel.CancelEventArgs e)
		{
			activeFilterTree = utFarmaka;
		}

		private void tree_BeforeSelect(object sender, Infragistics.Win.UltraWinTree.BeforeSelectEventArgs e)
		{
			// This shared handler gives every other filter tree the same BeforeSelect behaviour as
			// utFarmaka.
			Functions.UltraTreeBeforeSelectFunction(sender,e);
		}

		private void ubClearFilters_Click(object sender, System.EventArgs e)
		{
			// Only the enabling check editors are reset. The option sets, age values and tree
			// ticks keep their current contents and stay hidden behind disabled controls.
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
			// uceFarmaka is reset last. The order does not matter, because each check editor
			// governs only its own controls.
			uceFarmaka.Checked = false;
		}
	}
}
