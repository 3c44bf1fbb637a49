/*
 * Form for building simple patient statistics, with a tree of statistic types, filter trees, a
 * results grid and an Infragistics chart. On load it lists the statistic names from
 * Program.SimplePatientStatisticsStrings and hands dsFilters and the filter trees to
 * StatsFilterTrees, which fills them. The toolbar handler routes each tool key to an action:
 * checking or unchecking the top-level nodes of activeFilterTree, changing the chart's look, print
 * preview, or switching ChartType and rebuilding the chart through the shared sis instance. The
 * close button just closes the form.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms; 
using System.Data;
using Microsoft.Win32;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using Infragistics.UltraChart.Shared.Styles;

namespace RalroFen.WinForms.InnStatistics
{
	public partial class SimplePatientsStats : System.Windows.Forms.Form
	{
		/// <summary>
		/// Tree that the SelectAll and ClearAll toolbar tools act on. Only its top-level Nodes
		/// collection is walked, and if it is null when those tools are clicked, the resulting
		/// exception is swallowed by their empty catch blocks.
		/// </summary>
		private Infragistics.Win.UltraWinTree.UltraTree activeFilterTree;

		/// <summary>
		/// Designer container that holds components needing disposal along with the form.
		/// </summary>
		private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugStats;
        private Infragistics.Win.UltraWinChart.UltraChart ultraChart1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel SimplePatientsStats_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SimplePatientsStats_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SimplePatientsStats_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SimplePatientsStats_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SimplePatientsStats_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton ubExportToExcel;
        private Infragistics.Win.Misc.UltraButton ubPrintStats;
        private Infragistics.Win.Misc.UltraButton ubCreateStatistics;
        private Infragistics.Win.UltraWinTree.UltraTree utTypeOfStatistics;
        private Infragistics.Win.Misc.UltraLabel ulFilters;
        private Infragistics.Win.Misc.UltraLabel ulTotal;
        private Infragistics.Win.Misc.UltraButton ubClose;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.Printing.UltraPrintPreviewDialog ultraPrintPreviewDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialogExcel;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugPrint;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneLowerLimit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceChlidren;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceAgamos;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIsAmesa;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceTameio;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceProfession;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceAge;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceSex;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneFrom;
        private Infragistics.Win.Misc.UltraLabel ulTo;
        private Infragistics.Win.Misc.UltraLabel ulFrom;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosSex;
        private Infragistics.Win.Misc.UltraDropDownButton uddbTameia;
        private Infragistics.Win.Misc.UltraDropDownButton uddbProfession;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneTo;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosAgamos;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosChildren;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosAmesa;
        private Infragistics.Win.UltraWinTree.UltraTree utTameia;
        private Infragistics.Win.UltraWinTree.UltraTree utProfessions;
        private Infragistics.Win.Misc.UltraPopupControlContainer upccTameia;
        private Infragistics.Win.Misc.UltraPopupControlContainer upccProfession;
        private Infragistics.Win.Misc.UltraButton ubClearFilters;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosIsSmoker;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIsSmoker;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosDiabitis;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceDiabitis;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosArtiriakiYpertasi;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArtiriakiYpertasi;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosDislipidaimia;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceDislipidaimia;
        private Infragistics.Win.Misc.UltraDropDownButton uddbTyposAlloiParagontes;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceTyposAlloiParagontes;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosAlloiParagontes;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceAlloiParagontes;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosAllergies;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceAllergies;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosKlironimiki;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceKlironimiki;
        private Infragistics.Win.Misc.UltraDropDownButton uddbSmokerHow;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceSmokerHow;
        private Infragistics.Win.UltraWinTree.UltraTree utSmokerHow;
        private Infragistics.Win.Misc.UltraPopupControlContainer upccSmokerHow;
        private Infragistics.Win.Misc.UltraPopupControlContainer upccTyposAlloiParagontes;
        private Infragistics.Win.UltraWinTree.UltraTree utTyposAlloiParagontes;
        private Infragistics.Win.Misc.UltraDropDownButton uddbEidosValvidopatheias;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceEidosValvidopatheias;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosValvidopatheia;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceValvidopatheia;
        private Infragistics.Win.Misc.UltraDropDownButton uddbTyposKardiakis;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceTyposAneparkeias;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosKardiakiAneparkeia;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosEmfragma;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceKardiakiAneparkeia;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceEmfragma;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosXronia;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceXronia;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosStefaniaia;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceStefaniaia;
        private Infragistics.Win.Misc.UltraDropDownButton uddbTyposSiggenis;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceTyposSiggenis;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosSiggenins;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceSiggenis;
        private Infragistics.Win.Misc.UltraDropDownButton uddbEidosArrythmiologikou;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceEidosArrythmiologikou;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosArrythmiologiko;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArrythmiologiko;
        private Infragistics.Win.UltraWinTree.UltraTree utTyposKardiakeis;
        private Infragistics.Win.UltraWinTree.UltraTree utEidosValvidopatheias;
        private Infragistics.Win.UltraWinTree.UltraTree utEidosArrythmiologikou;
        private Infragistics.Win.UltraWinTree.UltraTree utTyposSiggenis;
        private Infragistics.Win.Misc.UltraPopupControlContainer upccTyposKardiakis;
        private Infragistics.Win.Misc.UltraPopupControlContainer upccEidosValvidopatheias;
        private Infragistics.Win.Misc.UltraPopupControlContainer upccEidosArrythmiologikou;
        private Infragistics.Win.Misc.UltraPopupControlContainer upccTyposSiggenis;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosAllesEpembaseis;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceAllesEpembaseis;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosProstatis;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceProstatis;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosNeoplasia;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceNeoplasia;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosGES;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceGES;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosKolagono;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceKolagono;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosNefriki;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceNefriki;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosThyreoeidis;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceThyreoeidis;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosXroniaPneumoniki;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceXroniaPneumoniki;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosArtiriopatheia;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceArtiriopatheia;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosAEE;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceAEE;
        /// <summary>
        /// Starts as an empty string rather than null, so string operations on it before a file is
        /// chosen do not throw.
        /// </summary>
        string ExcelFileName = "";
        /// <summary>
        /// This same instance is passed to StatsFilterTrees during Load, so whatever that class
        /// puts into it stays reachable from the form afterwards.
        /// </summary>
        DataSet dsFilters = new DataSet();
        DataSet ds = new DataSet();
        /// <summary>
        /// One data adapter for each provider namespace imported above: OLE DB, SQL Server and SQL
        /// Server Compact. Each is created together with the form.
        /// </summary>
        OleDbDataAdapter oleda = new OleDbDataAdapter();
        SqlDataAdapter sqlda = new SqlDataAdapter();
        SqlCeDataAdapter sqlCeda = new SqlCeDataAdapter();
        Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ultraToolbarsDockArea1;
        Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ultraToolbarsDockArea2;
        Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ultraToolbarsDockArea3;
        Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ultraToolbarsDockArea4;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ultraToolbarsDockArea5;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ultraToolbarsDockArea6;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ultraToolbarsDockArea7;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ultraToolbarsDockArea8;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager2;
        /// <summary>
        /// Shared chart builder. The chart-type cases in the toolbar handler call its
        /// CreateColumnGraph or CreatePieGraph on ultraChart1 after setting ChartType.
        /// </summary>
        RalroFen.Classes.SingleInfraStats sis = new RalroFen.Classes.SingleInfraStats();
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SimplePatientsStats_Toolbars_Dock_Area_1_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SimplePatientsStats_Toolbars_Dock_Area_1_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SimplePatientsStats_Toolbars_Dock_Area_1_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SimplePatientsStats_Toolbars_Dock_Area_1_Bottom;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox8;
        private Infragistics.Win.UltraWinTree.UltraTree utFarmaka;
        private Infragistics.Win.Misc.UltraDropDownButton uddbFarmaka;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceFarmaka;
        private Infragistics.Win.Misc.UltraPopupControlContainer upccFarmaka;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceFarmakaDate;
        private Infragistics.Win.Misc.UltraLabel ulFarmakaTo;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtFarmakaTo;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtFarmakaFrom;
        private Infragistics.Win.Misc.UltraLabel ulFarmakaFrom;
		
		/// <summary>
		/// Every control field above is null until InitializeComponent runs, so the Load and click
		/// handlers depend on it having been called here first.
		/// </summary>
		public SimplePatientsStats()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Sets up the statistic list, then fills dsFilters and the filter trees through
		/// StatsFilterTrees.
		/// </summary>
		private void SimplePatientsStats_Load(object sender, System.EventArgs e)
		{
			// Clears the chart's empty-data message, so the chart area shows no placeholder text
			// before a statistic is built.
			ultraChart1.EmptyChartText = "";

			// The statistic list is rebuilt from scratch rather than appended to, so running this
			// again gives no duplicate nodes.
			utTypeOfStatistics.Nodes.Clear();

			for (int i = 0; i < Program.SimplePatientStatisticsStrings.Length; i++)
			{
				// Each node's key is its array index as text. For example, the third string gets
				// key "2", so the key parses back to the node's position in
				// SimplePatientStatisticsStrings.
				utTypeOfStatistics.Nodes.Add(i.ToString(), Program.SimplePatientStatisticsStrings[i]);			
			}

			// The object initializer sets every property before Load runs on the new instance, so
			// Load sees the form, the shared dsFilters and all nine filter trees. The
			// statistic-type tree is not passed and keeps the nodes added above.
			new StatsFilterTrees { form = this, dsFilters = dsFilters, utTameia = utTameia, utProfessions = utProfessions,
				utSmokerHow = utSmokerHow, utTyposAlloiParagontes = utTyposAlloiParagontes, utTyposKardiakeis = utTyposKardiakeis,
				utEidosValvidopatheias = utEidosValvidopatheias, utEidosArrythmiologikou = utEidosArrythmiologikou,
				utTyposSiggenis = utTyposSiggenis, utFarmaka = utFarmaka }.Load();
		}

		/// <summary>
		/// Dispatches on the clicked tool's Key string. A key that matches no case, and
		/// ShowHideValues, fall through without doing anything.
		/// </summary>
		private void ultraToolbarsManager2_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case "SelectAll":
					try
					{
						// Sets only the nodes directly in activeFilterTree.Nodes. Any exception,
						// including one from a null tree, is discarded by the empty catch below,
						// so the click silently does nothing.
						for (int i = 0; i < activeFilterTree.Nodes.Count; i++) 
						{
							activeFilterTree.Nodes[i].CheckedState = CheckState.Checked;						
						}						
					}
					catch {}
					break;
				case "ClearAll":						
					try
					{
						// Mirror of SelectAll: unchecks the top-level nodes, and any failure is
						// ignored in the same way.
						for (int i = 0; i < activeFilterTree.Nodes.Count; i++) 
						{
							activeFilterTree.Nodes[i].CheckedState = CheckState.Unchecked;						
						}						
					}
					catch {}
					break;
				case "ChangeColors":					
					// Restores the chart's default color model, discarding any custom palette.
					ultraChart1.ResetColorModel();					
					break;
				case "ShowHideValues":
					break;
				case "ShowHideLegend":
					// Flips the legend's visibility, so each click alternates between shown and
					// hidden.
					ultraChart1.Legend.Visible = ! ultraChart1.Legend.Visible;
					break;
				case "RotateXAxis":
					// Toggles between the two orientations only. If the labels have any other
					// orientation, neither branch matches and the click leaves them unchanged.
					if (ultraChart1.Axis.X.Labels.Orientation == TextOrientation.VerticalLeftFacing)					
					{
						ultraChart1.Axis.X.Labels.Orientation = TextOrientation.Horizontal;						
					}
					else if (ultraChart1.Axis.X.Labels.Orientation == TextOrientation.Horizontal)
					{
						ultraChart1.Axis.X.Labels.Orientation = TextOrientation.VerticalLeftFacing;
					}	
					break;
				case "PrintGraph":
					// A new preview dialog is created on every click and disposed after it closes,
					// so the extra tool added below never builds up across clicks.
					ultraPrintPreviewDialog1 = new Infragistics.Win.Printing.UltraPrintPreviewDialog();
					Infragistics.Win.UltraWinToolbars.ButtonTool printSetupButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintSetup");

					printSetupButtonTool.SharedProps.Caption = "Ρυθμίσεις εκτύπωσης...";
					try
					{
						// The tool has to be in the manager's Tools collection before InsertTool
						// can place it by its "PrintSetup" key in the File menu. Reversing the two
						// steps would leave the menu nothing to insert.
						ultraPrintPreviewDialog1.ToolbarsManager.Tools.Add(printSetupButtonTool); 
 					
						Infragistics.Win.UltraWinToolbars.PopupMenuTool ptFile = (Infragistics.Win.UltraWinToolbars.PopupMenuTool)(ultraPrintPreviewDialog1.ToolbarsManager.Tools["File"]);
                        // Index 2 puts the setup entry third in the File popup menu. The cast
                        // assumes the "File" tool is a PopupMenuTool. If it is missing or of
                        // another type, the catch shows the error and the preview still opens
                        // without the extra entry.
                        ptFile.Tools.InsertTool(2, "PrintSetup"); 
 
						// The handler is attached after the tool is inserted, so if an earlier
						// step throws, OnPrintSetupClick is never wired.
						printSetupButtonTool.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.OnPrintSetupClick);
					}
					catch (Exception ex)
					{
						Functions.ShowCustomMessageBox("ΣΦΑΛΜΑ: " + ex.Message);
					}
					// The preview prints the chart's own PrintDocument, so it shows the chart as
					// currently drawn, with the current type, colors and label orientation.
					ultraPrintPreviewDialog1.Document = this.ultraChart1.PrintDocument; 
					// Modal: execution stays here until the preview closes, and only then does
					// Dispose run.
					ultraPrintPreviewDialog1.ShowDialog();
					ultraPrintPreviewDialog1.Dispose();
					break;
				case "ExportGraphToImage":
					saveFileDialog1.ShowDialog();
					break;
				case "Columns":					
					// In every chart-type case ChartType is set before the sis builder runs, so
					// the builder works on a chart already switched to the new type. Columns,
					// Linear, Kampiles and SplineArea call CreateColumnGraph, and all other type
					// cases call CreatePieGraph.
					ultraChart1.ChartType = ChartType.ColumnChart;					
					sis.CreateColumnGraph(ultraChart1);
					break;	
				case "Columns3D":					
					ultraChart1.ChartType = ChartType.ColumnChart3D;					
					// Like the other 3D cases, this one goes through CreatePieGraph rather than
					// CreateColumnGraph.
					sis.CreatePieGraph(ultraChart1);
					break;		
				case "Cylinder3D":					
					ultraChart1.ChartType = ChartType.CylinderColumnChart3D;					
					sis.CreatePieGraph(ultraChart1);
					break;		
				case "Pie":					
					ultraChart1.ChartType = ChartType.PieChart;					
					sis.CreatePieGraph(ultraChart1);
					break;		
				case "Pie3D":					
					ultraChart1.ChartType = ChartType.DoughnutChart3D;					
					sis.CreatePieGraph(ultraChart1);					
					break;		
				case "Linear":					
					ultraChart1.ChartType = ChartType.LineChart;					
					// Line charts reuse the column builder, the same path the Columns case uses.
					sis.CreateColumnGraph(ultraChart1);					
					break;
				case "Linear3D":					
					// This key sets a three-dimensional bar chart and fills it through
					// CreatePieGraph.
					ultraChart1.ChartType = ChartType.BarChart3D;					
					sis.CreatePieGraph(ultraChart1);					
					break;		
				case "Kampiles":					
					// The funnel type is filled through the column builder, while the pyramid case
					// below uses the pie builder.
					ultraChart1.ChartType = ChartType.FunnelChart;					
					sis.CreateColumnGraph(ultraChart1);					
					break;	
				case "Kampiles3D":					
					ultraChart1.ChartType = ChartType.PyramidChart3D;					
					sis.CreatePieGraph(ultraChart1);					
					break;	
				case "SplineArea":					
					// Last chart-type case. Like Columns, it rebuilds the chart through
					// CreateColumnGraph after switching to a spline area chart.
					ultraChart1.ChartType = ChartType.SplineAreaChart;					
					sis.CreateColumnGraph(ultraChart1);					
					break;													
			}		
		}

		private void ubClose_Click(object sender, System.EventArgs e)
		{
			// Close raises the form's closing events. A form shown modelessly is disposed along
			// with its components, while one shown with ShowDialog is only hidden.
			Close();
		}
}
}
