/*
 * Lets the user add rows to two lookup tables from a two-tab dialog: named entries under an entry
 * category, and titled records with free text under a record category. Each tab pairs an
 * option-style category tree with a second tree. The category tree is filled at load from
 * Program's type-name arrays, and some indices appear only when a matching settings flag is on.
 * The second tree lists what the checked category already holds, and checking a category reloads
 * it. The insert button validates input and queries for an exact duplicate, then fills the table,
 * adds one row and writes it back. Every database step branches three ways on Program's flags
 * (OleDb, SqlClient or SQL Server Compact), and all share the form's DataSet and adapter fields.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SqlServerCe;


namespace RalroFen.WinForms
{
    /// <summary>
    /// Callers that want the records tab preselected must set isNotOrdinary and RECORD_TYPE before
    /// the form loads, because both are read only on the Load path through LoadRecordCategories.
    /// </summary>
    public class InsertNewEntry : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        /// <summary>
        /// Option tree of entry categories; each node key is its index into Program.EntryListsTypes
        /// written as text, which AfterCheck turns back into the category ID.
        /// </summary>
        protected Infragistics.Win.UltraWinTree.UltraTree ultraTreeEntryType;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        /// <summary>
        /// Name of the new entry; CheckValues rejects it when empty or when the checked category
        /// already has a row with this exact EntryName.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorNewEntryName;
        private Infragistics.Win.Misc.UltraButton ultraButtonInsert;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        /// <summary>
        /// Existing entries of the checked category, keyed by row ID with EntryName as text,
        /// rebuilt by LoadEntriesOfSelectedCategory.
        /// </summary>
        private Infragistics.Win.UltraWinTree.UltraTree ultraTreeSelectedTypeEntries;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        /// <summary>
        /// Existing records of the checked record category, keyed by row ID with RecordTitle as
        /// text.
        /// </summary>
        private Infragistics.Win.UltraWinTree.UltraTree ultraTreeRecordsOfCategory;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        /// <summary>
        /// Option tree of record categories; keys are indices into Program.RecordsTypes, so a key
        /// matches the RecordType value written and queried for that category.
        /// </summary>
        private Infragistics.Win.UltraWinTree.UltraTree ultraTreeRecordsCategories;
        private Infragistics.Win.UltraWinTree.UltraTree ultraTree1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        /// <summary>
        /// Record body; an insert is refused only when both this text and the title match an
        /// existing record of the same category.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorFullText;
        private Infragistics.Win.Misc.UltraButton ultraButtonInsertRecord;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorTitle;
        /// <summary>
        /// When true at load, the records tab is shown and the category node whose key equals
        /// RECORD_TYPE is checked.
        /// </summary>
        public bool isNotOrdinary = false;
        /// <summary>
        /// Only its integer value is used, as the node key of the record category to preselect when
        /// isNotOrdinary is true.
        /// </summary>
        internal Program.TYPE_OF_RECORDS RECORD_TYPE;
        /// <summary>
        /// Shared by both tabs: each Load...OfSelectedCategory call replaces it with a fresh
        /// DataSet, and each insert click fills its full table into whatever DataSet is current.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// One adapter and command builder per backend. Every query method reassigns the pair for
        /// the active backend, so these fields hold whichever adapter was created last, and the
        /// insert methods rely on creating their own right before Update.
        /// </summary>
        SqlDataAdapter sqlda = new SqlDataAdapter();
        SqlCommandBuilder sqlcb = new SqlCommandBuilder();
        SqlCeDataAdapter sqlCeda = new SqlCeDataAdapter();
        SqlCeCommandBuilder sqlCecb = new SqlCeCommandBuilder();
        OleDbDataAdapter oleda = new OleDbDataAdapter();
        OleDbCommandBuilder olecb;

        /// <summary>
        /// Only builds the controls; trees and lists are filled in the Load handler, so fields set
        /// between construction and showing still take effect.
        /// </summary>
        public InsertNewEntry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes designer components only on an explicit Dispose call, then lets the base form
        /// release its handle and child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: two tabs of the same 725x539 size, each with a category tree on the
        /// left and a list, editors and Insert/Close buttons on the right. Both Close buttons carry
        /// DialogResult.Cancel, and the first tab's Insert and Close are the form's Accept and
        /// Cancel buttons. The tree BeforeSelect and AfterCheck events, both insert clicks and Load
        /// are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearanceGroupBox2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.Override overrideEntryType = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearanceInsert = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceGroupBox1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceCancel = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceLabel2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceLabel3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceInsertRecord = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceCancel2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceLabel1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceGroupBox4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceGroupBox3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.Override overrideRecordsCategories = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearanceActiveTab = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTree.Override overrideTree1 = new Infragistics.Win.UltraWinTree.Override();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InsertNewEntry));
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTreeEntryType = new Infragistics.Win.UltraWinTree.UltraTree();
            this.ultraButtonInsert = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTreeSelectedTypeEntries = new Infragistics.Win.UltraWinTree.UltraTree();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorNewEntryName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorFullText = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraButtonInsertRecord = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel2 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorTitle = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTreeRecordsOfCategory = new Infragistics.Win.UltraWinTree.UltraTree();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTreeRecordsCategories = new Infragistics.Win.UltraWinTree.UltraTree();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTree1 = new Infragistics.Win.UltraWinTree.UltraTree();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTreeEntryType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTreeSelectedTypeEntries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorNewEntryName)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFullText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTreeRecordsOfCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTreeRecordsCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox2);
            this.ultraTabPageControl1.Controls.Add(this.ultraButtonInsert);
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox1);
            this.ultraTabPageControl1.Controls.Add(this.ultraButtonCancel);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel2);
            this.ultraTabPageControl1.Controls.Add(this.ultraTextEditorNewEntryName);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(725, 539);
            // 
            // ultraGroupBox2
            // 
            appearanceGroupBox2.BackColor = System.Drawing.Color.Transparent;
            appearanceGroupBox2.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraGroupBox2.ContentAreaAppearance = appearanceGroupBox2;
            this.ultraGroupBox2.Controls.Add(this.ultraTreeEntryType);
            this.ultraGroupBox2.Location = new System.Drawing.Point(3, 3);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(335, 533);
            this.ultraGroupBox2.TabIndex = 11;
            this.ultraGroupBox2.Text = "Επιλέξτε την κατηγορία της εγγραφής";
            this.ultraGroupBox2.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ultraTreeEntryType
            // 
            this.ultraTreeEntryType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTreeEntryType.Location = new System.Drawing.Point(3, 17);
            this.ultraTreeEntryType.Name = "ultraTreeEntryType";
            overrideEntryType.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionTree;
            this.ultraTreeEntryType.Override = overrideEntryType;
            this.ultraTreeEntryType.ScrollBounds = Infragistics.Win.UltraWinTree.ScrollBounds.ScrollToFill;
            this.ultraTreeEntryType.Size = new System.Drawing.Size(329, 513);
            this.ultraTreeEntryType.TabIndex = 0;
            this.ultraTreeEntryType.BeforeSelect += new Infragistics.Win.UltraWinTree.BeforeNodeSelectEventHandler(this.ultraTreeEntryType_BeforeSelect);
            this.ultraTreeEntryType.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.ultraTreeEntryType_AfterCheck);
            // 
            // ultraButtonInsert
            // 
            appearanceInsert.Image = RalroFen.Properties.Resources.OK24;
            appearanceInsert.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.ultraButtonInsert.Appearance = appearanceInsert;
            this.ultraButtonInsert.ImageSize = new System.Drawing.Size(24, 24);
            this.ultraButtonInsert.Location = new System.Drawing.Point(459, 501);
            this.ultraButtonInsert.Name = "ultraButtonInsert";
            this.ultraButtonInsert.Size = new System.Drawing.Size(128, 35);
            this.ultraButtonInsert.TabIndex = 17;
            this.ultraButtonInsert.Text = "Εισαγωγή";
            this.ultraButtonInsert.Click += new System.EventHandler(this.ultraButtonInsert_Click);
            // 
            // ultraGroupBox1
            // 
            appearanceGroupBox1.BackColor = System.Drawing.Color.Transparent;
            appearanceGroupBox1.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.ContentAreaAppearance = appearanceGroupBox1;
            this.ultraGroupBox1.Controls.Add(this.ultraTreeSelectedTypeEntries);
            this.ultraGroupBox1.Location = new System.Drawing.Point(344, 3);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(377, 379);
            this.ultraGroupBox1.TabIndex = 18;
            this.ultraGroupBox1.Text = "Καταχωρημένες εγγραφές της επιλεγμένης κατηγορίας";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ultraTreeSelectedTypeEntries
            // 
            this.ultraTreeSelectedTypeEntries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTreeSelectedTypeEntries.Location = new System.Drawing.Point(3, 17);
            this.ultraTreeSelectedTypeEntries.Name = "ultraTreeSelectedTypeEntries";
            this.ultraTreeSelectedTypeEntries.ScrollBounds = Infragistics.Win.UltraWinTree.ScrollBounds.ScrollToFill;
            this.ultraTreeSelectedTypeEntries.Size = new System.Drawing.Size(371, 359);
            this.ultraTreeSelectedTypeEntries.TabIndex = 0;
            // 
            // ultraButtonCancel
            // 
            appearanceCancel.Image = RalroFen.Properties.Resources.Cancel24;
            appearanceCancel.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.ultraButtonCancel.Appearance = appearanceCancel;
            this.ultraButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ultraButtonCancel.ImageSize = new System.Drawing.Size(24, 24);
            this.ultraButtonCancel.Location = new System.Drawing.Point(593, 501);
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.ultraButtonCancel.Size = new System.Drawing.Size(128, 35);
            this.ultraButtonCancel.TabIndex = 16;
            this.ultraButtonCancel.Text = "Κλείσιμο";
            // 
            // ultraLabel2
            // 
            appearanceLabel2.BackColor = System.Drawing.Color.Transparent;
            appearanceLabel2.BackColor2 = System.Drawing.Color.Transparent;
            appearanceLabel2.TextHAlignAsString = "Left";
            appearanceLabel2.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearanceLabel2;
            this.ultraLabel2.Location = new System.Drawing.Point(344, 447);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(104, 20);
            this.ultraLabel2.TabIndex = 12;
            this.ultraLabel2.Text = "Νέα εγγραφή";
            // 
            // ultraTextEditorNewEntryName
            // 
            this.ultraTextEditorNewEntryName.Location = new System.Drawing.Point(344, 473);
            this.ultraTextEditorNewEntryName.Name = "ultraTextEditorNewEntryName";
            this.ultraTextEditorNewEntryName.Size = new System.Drawing.Size(377, 22);
            this.ultraTextEditorNewEntryName.TabIndex = 13;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel3);
            this.ultraTabPageControl2.Controls.Add(this.ultraTextEditorFullText);
            this.ultraTabPageControl2.Controls.Add(this.ultraButtonInsertRecord);
            this.ultraTabPageControl2.Controls.Add(this.ultraButtonCancel2);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl2.Controls.Add(this.ultraTextEditorTitle);
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox4);
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox3);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(725, 539);
            // 
            // ultraLabel3
            // 
            appearanceLabel3.BackColor = System.Drawing.Color.Transparent;
            appearanceLabel3.BackColor2 = System.Drawing.Color.Transparent;
            appearanceLabel3.TextHAlignAsString = "Left";
            appearanceLabel3.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearanceLabel3;
            this.ultraLabel3.Location = new System.Drawing.Point(344, 358);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(104, 17);
            this.ultraLabel3.TabIndex = 24;
            this.ultraLabel3.Text = "Κείμενο";
            // 
            // ultraTextEditorFullText
            // 
            this.ultraTextEditorFullText.AcceptsReturn = true;
            this.ultraTextEditorFullText.Location = new System.Drawing.Point(344, 381);
            this.ultraTextEditorFullText.Multiline = true;
            this.ultraTextEditorFullText.Name = "ultraTextEditorFullText";
            this.ultraTextEditorFullText.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.ultraTextEditorFullText.Size = new System.Drawing.Size(377, 114);
            this.ultraTextEditorFullText.TabIndex = 1;
            // 
            // ultraButtonInsertRecord
            // 
            appearanceInsertRecord.Image = RalroFen.Properties.Resources.OK24;
            appearanceInsertRecord.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearanceInsertRecord.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraButtonInsertRecord.Appearance = appearanceInsertRecord;
            this.ultraButtonInsertRecord.ImageSize = new System.Drawing.Size(24, 24);
            this.ultraButtonInsertRecord.Location = new System.Drawing.Point(459, 501);
            this.ultraButtonInsertRecord.Name = "ultraButtonInsertRecord";
            this.ultraButtonInsertRecord.Size = new System.Drawing.Size(128, 35);
            this.ultraButtonInsertRecord.TabIndex = 2;
            this.ultraButtonInsertRecord.Text = "Εισαγωγή";
            this.ultraButtonInsertRecord.Click += new System.EventHandler(this.ultraButtonInsertRecord_Click);
            // 
            // ultraButtonCancel2
            // 
            appearanceCancel2.Image = RalroFen.Properties.Resources.Cancel24;
            appearanceCancel2.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearanceCancel2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraButtonCancel2.Appearance = appearanceCancel2;
            this.ultraButtonCancel2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ultraButtonCancel2.ImageSize = new System.Drawing.Size(24, 24);
            this.ultraButtonCancel2.Location = new System.Drawing.Point(593, 501);
            this.ultraButtonCancel2.Name = "ultraButtonCancel2";
            this.ultraButtonCancel2.Size = new System.Drawing.Size(128, 35);
            this.ultraButtonCancel2.TabIndex = 3;
            this.ultraButtonCancel2.Text = "Κλείσιμο";
            // 
            // ultraLabel1
            // 
            appearanceLabel1.BackColor = System.Drawing.Color.Transparent;
            appearanceLabel1.BackColor2 = System.Drawing.Color.Transparent;
            appearanceLabel1.TextHAlignAsString = "Left";
            appearanceLabel1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearanceLabel1;
            this.ultraLabel1.Location = new System.Drawing.Point(344, 307);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(104, 17);
            this.ultraLabel1.TabIndex = 20;
            this.ultraLabel1.Text = "Τίτλος";
            // 
            // ultraTextEditorTitle
            // 
            this.ultraTextEditorTitle.Location = new System.Drawing.Point(344, 330);
            this.ultraTextEditorTitle.Name = "ultraTextEditorTitle";
            this.ultraTextEditorTitle.Size = new System.Drawing.Size(377, 22);
            this.ultraTextEditorTitle.TabIndex = 0;
            // 
            // ultraGroupBox4
            // 
            appearanceGroupBox4.BackColor = System.Drawing.Color.Transparent;
            appearanceGroupBox4.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraGroupBox4.ContentAreaAppearance = appearanceGroupBox4;
            this.ultraGroupBox4.Controls.Add(this.ultraTreeRecordsOfCategory);
            this.ultraGroupBox4.Location = new System.Drawing.Point(344, 3);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(377, 298);
            this.ultraGroupBox4.TabIndex = 19;
            this.ultraGroupBox4.Text = "Καταχωρήσεις της επιλεγμένης κατηγορίας";
            this.ultraGroupBox4.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ultraTreeRecordsOfCategory
            // 
            this.ultraTreeRecordsOfCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTreeRecordsOfCategory.Location = new System.Drawing.Point(3, 17);
            this.ultraTreeRecordsOfCategory.Name = "ultraTreeRecordsOfCategory";
            this.ultraTreeRecordsOfCategory.ScrollBounds = Infragistics.Win.UltraWinTree.ScrollBounds.ScrollToFill;
            this.ultraTreeRecordsOfCategory.Size = new System.Drawing.Size(371, 278);
            this.ultraTreeRecordsOfCategory.TabIndex = 0;
            this.ultraTreeRecordsOfCategory.BeforeSelect += new Infragistics.Win.UltraWinTree.BeforeNodeSelectEventHandler(this.ultraTreeRecordsOfCategory_BeforeSelect);
            // 
            // ultraGroupBox3
            // 
            appearanceGroupBox3.BackColor = System.Drawing.Color.Transparent;
            appearanceGroupBox3.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraGroupBox3.ContentAreaAppearance = appearanceGroupBox3;
            this.ultraGroupBox3.Controls.Add(this.ultraTreeRecordsCategories);
            this.ultraGroupBox3.Location = new System.Drawing.Point(3, 3);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(335, 533);
            this.ultraGroupBox3.TabIndex = 12;
            this.ultraGroupBox3.Text = "Επιλέξτε το τύπο καταχωρήσεων";
            this.ultraGroupBox3.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ultraTreeRecordsCategories
            // 
            this.ultraTreeRecordsCategories.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTreeRecordsCategories.Location = new System.Drawing.Point(3, 17);
            this.ultraTreeRecordsCategories.Name = "ultraTreeRecordsCategories";
            overrideRecordsCategories.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionTree;
            this.ultraTreeRecordsCategories.Override = overrideRecordsCategories;
            this.ultraTreeRecordsCategories.ScrollBounds = Infragistics.Win.UltraWinTree.ScrollBounds.ScrollToFill;
            this.ultraTreeRecordsCategories.Size = new System.Drawing.Size(329, 513);
            this.ultraTreeRecordsCategories.TabIndex = 0;
            this.ultraTreeRecordsCategories.BeforeSelect += new Infragistics.Win.UltraWinTree.BeforeNodeSelectEventHandler(this.ultraTreeRecordsCategories_BeforeSelect);
            this.ultraTreeRecordsCategories.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.ultraTreeRecordsCategories_AfterCheck);
            // 
            // ultraTabControl1
            // 
            appearanceActiveTab.BackColor = System.Drawing.Color.SeaShell;
            appearanceActiveTab.BackColor2 = System.Drawing.Color.Moccasin;
            this.ultraTabControl1.ActiveTabAppearance = appearanceActiveTab;
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(729, 565);
            this.ultraTabControl1.TabIndex = 19;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Συνηθισμένες";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Εγγραφές καταχώρησης";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(725, 539);
            // 
            // ultraTree1
            // 
            this.ultraTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTree1.Location = new System.Drawing.Point(3, 17);
            this.ultraTree1.Name = "ultraTree1";
            overrideTree1.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.OptionTree;
            this.ultraTree1.Override = overrideTree1;
            this.ultraTree1.Size = new System.Drawing.Size(211, 447);
            this.ultraTree1.TabIndex = 0;
            // 
            // InsertNewEntry
            // 
            this.AcceptButton = this.ultraButtonInsert;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.ultraButtonCancel;
            this.ClientSize = new System.Drawing.Size(729, 565);
            this.Controls.Add(this.ultraTabControl1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InsertNewEntry";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Εισαγωγή εγγραφής";
            this.Load += new System.EventHandler(this.InsertNewEntry_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTreeEntryType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTreeSelectedTypeEntries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorNewEntryName)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFullText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTreeRecordsOfCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTreeRecordsCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Runs once when the form first loads: fills both category trees, applies the optional
        /// records-tab preselection inside LoadRecordCategories, then focuses the entry name
        /// editor.
        /// </summary>
        private void InsertNewEntry_Load(object sender, EventArgs e)
        {
            LoadEntryCategories();
            LoadRecordCategories();
            ultraTextEditorNewEntryName.Select();
            ultraTextEditorFullText.Multiline = true;
        }

        /// <summary>
        /// Rebuilds the entry category tree with one node per index of Program.EntryListsTypes.
        /// Each node key is the index text, and its label is the array element.
        /// </summary>
        private void LoadEntryCategories()
        {
            // Clearing first keeps repeated calls from adding nodes with keys that already exist.
            ultraTreeEntryType.Nodes.Clear();
            // The loop runs from index 0 upward, so nodes appear in array order with any gated
            // indices left out.
            for(int i=0; i<Program.EntryListsTypes.Length;i++)
            {
                // Seventeen listed indices are gated by a settings flag; every other index is
                // always added. Example: index 5 is not listed, so it is added with key "5". Index
                // 43 is listed and is added only when RalroFenHas_AGGEIO is true, so with that
                // flag off, keys 43 to 49 are missing and the keys are no longer contiguous.
                if ((i == 36) || (i == 37) || (i == 43) || (i == 44) || (i == 45) || (i == 46) || (i == 47) || (i == 48) || (i == 49) || (i == 38) || (i == 39) || (i == 40) || (i == 41) || (i == 19) || (i == 20) || (i == 33) || (i == 34))
                {
                    // Indices 36 and 37 depend on RalroFenHas_STEF.
                    if(i==36 && Properties.Settings.Default.RalroFenHas_STEF)
                    {
                        ultraTreeEntryType.Nodes.Add(i.ToString(), Program.EntryListsTypes[i]);
                    }
                    if (i == 37 && Properties.Settings.Default.RalroFenHas_STEF)
                    {
                        ultraTreeEntryType.Nodes.Add(i.ToString(), Program.EntryListsTypes[i]);
                    }
                    // Indices 43 through 49 all depend on RalroFenHas_AGGEIO.
                    if (i == 43 && Properties.Settings.Default.RalroFenHas_AGGEIO)
                    {
                        ultraTreeEntryType.Nodes.Add(i.ToString(), Program.EntryListsTypes[i]);
                    }
                    if (i == 44 && Properties.Settings.Default.RalroFenHas_AGGEIO)
                    {
                        ultraTreeEntryType.Nodes.Add(i.ToString(), Program.EntryListsTypes[i]);
                    }
                    if (i == 45 && Properties.Settings.Default.RalroFenHas_AGGEIO)
                    {
                        ultraTreeEntryType.Nodes.Add(i.ToString(), Program.EntryListsTypes[i]);
                    }
                    if (i == 46 && Properties.Settings.Default.RalroFenHas_AGGEIO)
                    {
                        ultraTreeEntryType.Nodes.Add(i.ToString(), Program.EntryListsTypes[i]);
                    }
                    if (i == 47 && Properties.Settings.Default.RalroFenHas_AGGEIO)
                    {
                        ultraTreeEntryType.Nodes.Add(i.ToString(), Program.EntryListsTypes[i]);
                    }
                    if (i == 48 && Properties.Settings.Default.RalroFenHas_AGGEIO)
                    {
                        ultraTreeEntryType.Nodes.Add(i.ToString(), Program.EntryListsTypes[i]);
                    }
                    if (i == 49 && Properties.Settings.Default.RalroFenHas_AGGEIO)
                    {
                        ultraTreeEntryType.Nodes.Add(i.ToString(), Program.EntryListsTypes[i]);
                    }
                    // Indices 38 through 41 depend on RalroFenHas_TK.
                    if (i == 38 && Properties.Settings.Default.RalroFenHas_TK)
                    {
                        ultraTreeEntryType.Nodes.Add(i.ToString(), Program.EntryListsTypes[i]);
                    }
                    if (i == 39 && Properties.Settings.Default.RalroFenHas_TK)
                    {
                        ultraTreeEntryType.Nodes.Add(i.ToString(), Program.EntryListsTypes[i]);
                    }
                    if (i == 40 && Properties.Settings.Default.RalroFenHas_TK)
                    {
                        ultraTreeEntryType.Nodes.Add(i.ToString(), Program.EntryListsTypes[i]);
                    }
                    if (i == 41 && Properties.Settings.Default.RalroFenHas_TK)
                    {
                        ultraTreeEntryType.Nodes.Add(i.ToString(), Program.EntryListsTypes[i]);
                    }
                    // Indices 19 and 20 depend on RalroFenHas_EPEMBASEIS.
                    if (i == 19 && Properties.Settings.Default.RalroFenHas_EPEMBASEIS)
                    {
                        ultraTreeEntryType.Nodes.Add(i.ToString(), Program.EntryListsTypes[i]);
                    }
                    if (i == 20 && Properties.Settings.Default.RalroFenHas_EPEMBASEIS)
                    {
                        ultraTreeEntryType.Nodes.Add(i.ToString(), Program.EntryListsTypes[i]);
                    }
                    // Indices 33 and 34 depend on EXAM_24WRH_EKG.
                    if (i == 33 && Properties.Settings.Default.EXAM_24WRH_EKG)
                    {
                        ultraTreeEntryType.Nodes.Add(i.ToString(), Program.EntryListsTypes[i]);
                    }
                    if (i == 34 && Properties.Settings.Default.EXAM_24WRH_EKG)
                    {
                        ultraTreeEntryType.Nodes.Add(i.ToString(), Program.EntryListsTypes[i]);
                    }
                }
                else
                {
                    // Ungated indices are added unconditionally.
                    ultraTreeEntryType.Nodes.Add(i.ToString(), Program.EntryListsTypes[i]);
                }
            }
        }

        /// <summary>
        /// Same pattern for record categories from Program.RecordsTypes, with the test inverted:
        /// unlisted indices are added directly and the fifteen listed ones each need their flag.
        /// Afterwards it applies the isNotOrdinary preselection, which must therefore run after the
        /// nodes exist.
        /// </summary>
        private void LoadRecordCategories()
        {
            ultraTreeRecordsCategories.Nodes.Clear();
            for (int i = 0; i < Program.RecordsTypes.Length; i++)
            {
                // Example: index 33 is not in the list and is always added. Index 30 is listed and
                // is added only when EXAM_AAI is true. Indices 36, 37 and 46 also pass this test
                // and are always added.
                if ((i != 30) && (i != 31) && (i != 32) && (i != 34) && (i != 35) && (i != 38) && (i != 39) && (i != 40) && (i != 41) && (i != 42) && (i != 43) && (i != 44) && (i != 45) && (i != 47) && (i != 48))
                {
                    ultraTreeRecordsCategories.Nodes.Add(i.ToString(), Program.RecordsTypes[i]);
                }
                else
                {
                    // Each listed index has exactly one flag below; when that flag is off the
                    // index gets no node.
                    if ((i == 30) && Properties.Settings.Default.EXAM_AAI)
                    {
                        ultraTreeRecordsCategories.Nodes.Add(i.ToString(), Program.RecordsTypes[i]);
                    }
                    if ((i == 31) && Properties.Settings.Default.EXAM_24WRH_EKG)
                    {
                        ultraTreeRecordsCategories.Nodes.Add(i.ToString(), Program.RecordsTypes[i]);
                    }
                    if ((i == 32) && Properties.Settings.Default.EXAM_DexiosKathetiriasmos)
                    {
                        ultraTreeRecordsCategories.Nodes.Add(i.ToString(), Program.RecordsTypes[i]);
                    }
                    if ((i == 34) && Properties.Settings.Default.EXAM_Radioisotopiki)
                    {
                        ultraTreeRecordsCategories.Nodes.Add(i.ToString(), Program.RecordsTypes[i]);
                    }
                    if ((i == 35) && Properties.Settings.Default.EXAM_OpsimaDynamika)
                    {
                        ultraTreeRecordsCategories.Nodes.Add(i.ToString(), Program.RecordsTypes[i]);
                    }
                    // Index 38 depends on RalroFenHas_STEF, and indices 39 to 42 all depend on
                    // RalroFenHas_EPEMBASEIS.
                    if ((i == 38) && Properties.Settings.Default.RalroFenHas_STEF)
                    {
                        ultraTreeRecordsCategories.Nodes.Add(i.ToString(), Program.RecordsTypes[i]);
                    }
                    if ((i == 39) && Properties.Settings.Default.RalroFenHas_EPEMBASEIS)
                    {
                        ultraTreeRecordsCategories.Nodes.Add(i.ToString(), Program.RecordsTypes[i]);
                    }
                    if ((i == 40) && Properties.Settings.Default.RalroFenHas_EPEMBASEIS)
                    {
                        ultraTreeRecordsCategories.Nodes.Add(i.ToString(), Program.RecordsTypes[i]);
                    }
                    if ((i == 41) && Properties.Settings.Default.RalroFenHas_EPEMBASEIS)
                    {
                        ultraTreeRecordsCategories.Nodes.Add(i.ToString(), Program.RecordsTypes[i]);
                    }
                    if ((i == 42) && Properties.Settings.Default.RalroFenHas_EPEMBASEIS)
                    {
                        ultraTreeRecordsCategories.Nodes.Add(i.ToString(), Program.RecordsTypes[i]);
                    }
                    // Index 43 depends on EXAM_Holter and index 44 on RalroFenHas_TK.
                    if ((i == 43) && Properties.Settings.Default.EXAM_Holter)
                    {
                        ultraTreeRecordsCategories.Nodes.Add(i.ToString(), Program.RecordsTypes[i]);
                    }
                    if ((i == 44) && Properties.Settings.Default.RalroFenHas_TK)
                    {
                        ultraTreeRecordsCategories.Nodes.Add(i.ToString(), Program.RecordsTypes[i]);
                    }
                    // Indices 45 and 47 both depend on RalroFenHas_HXO, and index 48 on
                    // RalroFenHas_AGGEIO.
                    if ((i == 45) && Properties.Settings.Default.RalroFenHas_HXO)
                    {
                        ultraTreeRecordsCategories.Nodes.Add(i.ToString(), Program.RecordsTypes[i]);
                    }
                    if ((i == 47) && Properties.Settings.Default.RalroFenHas_HXO)
                    {
                        ultraTreeRecordsCategories.Nodes.Add(i.ToString(), Program.RecordsTypes[i]);
                    }
                    if ((i == 48) && Properties.Settings.Default.RalroFenHas_AGGEIO)
                    {
                        ultraTreeRecordsCategories.Nodes.Add(i.ToString(), Program.RecordsTypes[i]);
                    }
                }
            }
            // Nodes are found by key, since a licence flag may leave out a category before this one.
            if (isNotOrdinary)
            {
                // Shows the records tab so the preselected category and its list are what the user
                // sees first.
                ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[1];
                // Precondition: a node keyed by RECORD_TYPE's integer, e.g. "30" for value 30,
                // must have been added above, which for gated indices depends on the matching
                // settings flag.
                ultraTreeRecordsCategories.Nodes[((int)RECORD_TYPE).ToString()].CheckedState = CheckState.Checked;
            }
        }

        /// <summary>
        /// Inserts one entry row: validates, loads the whole entry table so the command builder can
        /// derive an INSERT, adds the row, writes only the changes, then refreshes the list.
        /// </summary>
        private void ultraButtonInsert_Click(object sender, EventArgs e)
        {
            // Validation runs before the adapter is built, because CheckIfEntryExists reassigns
            // the adapter fields; the adapter created next is the one Update uses.
            if (CheckValues())
            {
                if (!Program.ApplicationIsOnSQL)
                {
                    // Fills the full table into the shared ds. Rows loaded this way are Unchanged,
                    // so only the row added below counts as a change.
                    oleda = new OleDbDataAdapter("select * from " + Program.EntryListsTable_Name, Program.oleConn);
                    olecb = new OleDbCommandBuilder(oleda);
                    oleda.Fill(ds, Program.EntryListsTable_Name);
                }
                else
                    if (!Program.ApplicationIsOnCESQL)
                    {
                        sqlda = new SqlDataAdapter("select * from " + Program.EntryListsTable_Name, Program.sqlConn);
                        sqlcb = new SqlCommandBuilder(sqlda);
                        sqlda.Fill(ds, Program.EntryListsTable_Name);
                    }
                    else
                    {
                        sqlCeda = new SqlCeDataAdapter("select * from " + Program.EntryListsTable_Name, Program.sqlCeConn);
                        sqlCecb = new SqlCeCommandBuilder(sqlCeda);
                        sqlCeda.Fill(ds, Program.EntryListsTable_Name);
                    }
                // NewRow takes the column schema that the Fill just loaded into this table.
                DataRow dr = ds.Tables[Program.EntryListsTable_Name].NewRow();
                // EntryType stores the ID of the checked category, the same number as its node
                // key.
                dr["EntryType"] = Functions.GetOptionNodeFromTree(ultraTreeEntryType);
                dr["EntryName"] = ultraTextEditorNewEntryName.Text;
                // New entries are always written as active.
                dr["EntryIsActive"] = true;
                ds.Tables[Program.EntryListsTable_Name].Rows.Add(dr);
                // GetChanges returns a DataSet holding only the added row, or null if nothing
                // changed, so Update sends one INSERT rather than the whole table.
                DataSet myChanges = ds.GetChanges();
                if (myChanges != null)
                {
                    if (!Program.ApplicationIsOnSQL)
                    {
                        // The INSERT comes from the command builder attached to this adapter in
                        // the same branch above.
                        oleda.Update(myChanges, Program.EntryListsTable_Name);
                    }
                    else
                        if (!Program.ApplicationIsOnCESQL)
                        {
                            sqlda.Update(myChanges, Program.EntryListsTable_Name);
                        }
                        else
                        {
                            sqlCeda.Update(myChanges, Program.EntryListsTable_Name);
                        }
                    // Marks the written row Unchanged so a later GetChanges on this DataSet would
                    // not send it again.
                    ds.AcceptChanges();
                }
                // Replaces ds and rebuilds the list for the same category, so the new entry
                // appears in EntryName order.
                LoadEntriesOfSelectedCategory(Functions.GetOptionNodeFromTree(ultraTreeEntryType));
                ultraTextEditorNewEntryName.Clear();
                // Clears and refocuses the name box so several entries can be added in a row.
                ultraTextEditorNewEntryName.Select();
            }
        }

        /// <summary>
        /// Checks in order and stops at the first failure, showing a message box and returning
        /// false. The duplicate query runs last, so the database is hit only once a category is
        /// checked and a name is given.
        /// </summary>
        private bool CheckValues()
        {
            if (!Functions.CheckIfTreeHasCheckedNodes(ultraTreeEntryType))
            {
                MessageBoxError mb = new MessageBoxError();
                mb.ultraLabelMessage.Text = "Θα πρέπει να επιλέξετε την κατηγορία της νέας εγγραφής";
                mb.Text = Program.CompanyName;
                mb.ShowDialog();
                return false;
            }
            // Only the empty string is rejected; a name of spaces passes.
            if (ultraTextEditorNewEntryName.Text == "")
            {
                MessageBoxError mb = new MessageBoxError();
                mb.ultraLabelMessage.Text = "Δεν έχετε εισάγει την ονομασία της νέας εγγραφής";
                mb.Text = Program.CompanyName;
                mb.ShowDialog();
                return false;
            }
            // The duplicate test uses the same category ID that the insert will write.
            if (CheckIfEntryExists(Functions.GetOptionNodeFromTree(ultraTreeEntryType), ultraTextEditorNewEntryName.Text))
            {
                MessageBoxError mb = new MessageBoxError();
                mb.ultraLabelMessage.Text = "Η εγγραφή που θέλετε να εισάγετε υπάρχει ήδη" + ". " + "Παρακαλώ εισάγετε μια καινούργια ονομασία";
                mb.Text = Program.CompanyName;
                mb.ShowDialog();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true when a row with this category and this exact name exists. The integer ID is
        /// concatenated into the SQL and the name is passed as a parameter. Equality follows the
        /// database's own string comparison.
        /// </summary>
        private bool CheckIfEntryExists(int categoryID, string entryname)
        {
            bool result = false;
            DataSet dsEntries = new DataSet();
            if (!Program.ApplicationIsOnSQL)
            {
                oleda = new OleDbDataAdapter("select * from " + Program.EntryListsTable_Name +
                                             " where (EntryType=" + categoryID.ToString() + ") and (EntryName=?)", Program.oleConn);
                // OleDb binds '?' markers by position, so the parameter name has no effect here;
                // only its order matters.
                oleda.SelectCommand.Parameters.AddWithValue("@EntryName", entryname);
                olecb = new OleDbCommandBuilder(oleda);
                oleda.Fill(dsEntries, Program.EntryListsTable_Name);
            }
            else
                if (!Program.ApplicationIsOnCESQL)
                {
                    sqlda = new SqlDataAdapter("select * from " + Program.EntryListsTable_Name +
                                               " where (EntryType=" + categoryID.ToString() + ") and (EntryName=@EntryName)", Program.sqlConn);
                    sqlda.SelectCommand.Parameters.AddWithValue("@EntryName", entryname);
                    sqlcb = new SqlCommandBuilder(sqlda);
                    sqlda.Fill(dsEntries, Program.EntryListsTable_Name);
                }
                else
                {
                    sqlCeda = new SqlCeDataAdapter("select * from " + Program.EntryListsTable_Name +
                                                   " where (EntryType=" + categoryID.ToString() + ") and (EntryName=@EntryName)", Program.sqlCeConn);
                    sqlCeda.SelectCommand.Parameters.AddWithValue("@EntryName", entryname);
                    sqlCecb = new SqlCeCommandBuilder(sqlCeda);
                    sqlCeda.Fill(dsEntries, Program.EntryListsTable_Name);
                }
            // Any matching row, one or many, counts as a duplicate.
            if (dsEntries.Tables[Program.EntryListsTable_Name].Rows.Count > 0)
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
         }

        /// <summary>
        /// Clicking a node toggles its check and cancels the selection, so a click acts like
        /// pressing its option button. Only the first node of the new selection is used.
        /// </summary>
        private void ultraTreeEntryType_BeforeSelect(object sender, Infragistics.Win.UltraWinTree.BeforeSelectEventArgs e)
        {
            if (e.NewSelections[0].CheckedState == CheckState.Checked)
            {
                e.NewSelections[0].CheckedState = CheckState.Unchecked;
            }
            else
            {
                e.NewSelections[0].CheckedState = CheckState.Checked;
            }
            e.Cancel = true;
        }

        /// <summary>
        /// Reloads the entry list whenever some node in the tree is checked, using the node that
        /// raised the event. If no node is checked, the previous list stays. The name box is
        /// cleared in both cases.
        /// </summary>
        private void ultraTreeEntryType_AfterCheck(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
        {
            if (Functions.CheckIfTreeHasCheckedNodes(ultraTreeEntryType))
            {
                // The key is the category index as text, e.g. "36" becomes 36.
                int CatID = Convert.ToInt32(e.TreeNode.Key);
                LoadEntriesOfSelectedCategory(CatID);
            }
            ultraTextEditorNewEntryName.Clear();
        }

        /// <summary>
        /// Replaces ds with this category's entries ordered by EntryName and rebuilds the list with
        /// each node keyed by row ID. Any exception is shown in a message box rather than thrown.
        /// </summary>
        private void LoadEntriesOfSelectedCategory(int categoryID)
        {
            try
            {
                // A fresh DataSet drops any table the other tab or an earlier insert left in ds.
                ds = new DataSet();
                if (!Program.ApplicationIsOnSQL)
                {
                    oleda = new OleDbDataAdapter("select * from " + Program.EntryListsTable_Name + " where EntryType=" + categoryID.ToString() + " order by EntryName", Program.oleConn);
                    olecb = new OleDbCommandBuilder(oleda);
                    oleda.Fill(ds, Program.EntryListsTable_Name);
                }
                else
                    if (!Program.ApplicationIsOnCESQL)
                    {
                        sqlda = new SqlDataAdapter("select * from " + Program.EntryListsTable_Name + " where EntryType=" + categoryID.ToString() + " order by EntryName", Program.sqlConn);
                        sqlcb = new SqlCommandBuilder(sqlda);
                        sqlda.Fill(ds, Program.EntryListsTable_Name);
                    }
                    else
                    {
                        sqlCeda = new SqlCeDataAdapter("select * from " + Program.EntryListsTable_Name + " where EntryType=" + categoryID.ToString() + " order by EntryName", Program.sqlCeConn);
                        sqlCecb = new SqlCeCommandBuilder(sqlCeda);
                        sqlCeda.Fill(ds, Program.EntryListsTable_Name);
                    }
                // Clears only after the query succeeded, so a failed query leaves the old list
                // showing.
                ultraTreeSelectedTypeEntries.Nodes.Clear();
                foreach (DataRow dr in ds.Tables[Program.EntryListsTable_Name].Rows)
                {
                    // The cast requires ID to come back as Int32; another type throws and ends up
                    // in the catch below.
                    ultraTreeSelectedTypeEntries.Nodes.Add(((System.Int32)(dr["ID"])).ToString(), dr["EntryName"].ToString());
                }
            }
            catch (System.Exception ex)
            {
                MessageBoxError mb = new MessageBoxError();
                mb.Text = Program.CompanyName;
                mb.ultraLabelMessage.Text = "ΣΦΑΛΜΑ: " + ex.Message;
                mb.ShowDialog();
            }
        }

        /// <summary>
        /// Record counterpart of the entry insert: same fill, add, GetChanges, Update and
        /// AcceptChanges sequence on Program.RecordsTable_Name, then refreshes the record list and
        /// clears both editors.
        /// </summary>
        private void ultraButtonInsertRecord_Click(object sender, EventArgs e)
        {
            // Validation runs first for the same reason as in the entry insert:
            // CheckIfRecordExists reassigns the adapter fields.
            if (CheckValues2())
            {
                if (!Program.ApplicationIsOnSQL)
                {
                    oleda = new OleDbDataAdapter("select * from " + Program.RecordsTable_Name, Program.oleConn);
                    olecb = new OleDbCommandBuilder(oleda);
                    oleda.Fill(ds, Program.RecordsTable_Name);
                }
                else
                    if (!Program.ApplicationIsOnCESQL)
                    {
                        sqlda = new SqlDataAdapter("select * from " + Program.RecordsTable_Name, Program.sqlConn);
                        sqlcb = new SqlCommandBuilder(sqlda);
                        sqlda.Fill(ds, Program.RecordsTable_Name);
                    }
                    else
                    {
                        sqlCeda = new SqlCeDataAdapter("select * from " + Program.RecordsTable_Name, Program.sqlCeConn);
                        sqlCecb = new SqlCeCommandBuilder(sqlCeda);
                        sqlCeda.Fill(ds, Program.RecordsTable_Name);
                    }
                DataRow dr = ds.Tables[Program.RecordsTable_Name].NewRow();
                dr["RecordTitle"] = ultraTextEditorTitle.Text;
                // RecordType stores the checked record category ID, the same number as its node
                // key.
                dr["RecordType"] = Functions.GetOptionNodeFromTree(ultraTreeRecordsCategories);
                dr["RecordText"] = ultraTextEditorFullText.Text;
                // New records are always written with IsOpened false.
                dr["IsOpened"] = false;
                ds.Tables[Program.RecordsTable_Name].Rows.Add(dr);
                // Only the added row is Added, since the Fill above loads rows as Unchanged.
                DataSet myChanges = ds.GetChanges();
                if (myChanges != null)
                {
                    if (!Program.ApplicationIsOnSQL)
                    {
                        oleda.Update(myChanges, Program.RecordsTable_Name);
                    }
                    else
                        if (!Program.ApplicationIsOnCESQL)
                        {
                            sqlda.Update(myChanges, Program.RecordsTable_Name);
                        }
                        else
                        {
                            sqlCeda.Update(myChanges, Program.RecordsTable_Name);
                        }
                    // Marks the written row Unchanged so a later GetChanges on this DataSet would
                    // not send it again.
                    ds.AcceptChanges();
                }
                // Replaces ds and lists this category's records in title order, including the new
                // one.
                LoadRecordsOfSelectedCategory(Functions.GetOptionNodeFromTree(ultraTreeRecordsCategories));
                ultraTextEditorTitle.Clear();
                ultraTextEditorTitle.Select();
                ultraTextEditorFullText.Clear();
            }
        }

        /// <summary>
        /// Four checks in order, each showing a message and returning false: a category is checked,
        /// the title is not empty, the text is not empty, and no record of that category has both
        /// the same title and text.
        /// </summary>
        private bool CheckValues2()
        {
            if (!Functions.CheckIfTreeHasCheckedNodes(ultraTreeRecordsCategories))
            {
                MessageBoxError mb = new MessageBoxError();
                mb.ultraLabelMessage.Text = "Θα πρέπει να επιλέξετε την κατηγορία της νέας καταχώρησης";
                mb.Text = Program.CompanyName;
                mb.ShowDialog();
                return false;
            }
            if (ultraTextEditorTitle.Text == "")
            {
                MessageBoxError mb = new MessageBoxError();
                mb.ultraLabelMessage.Text = "Δεν έχετε εισάγει τον τίτλο της νέας καταχώρησης";
                mb.Text = Program.CompanyName;
                mb.ShowDialog();
                return false;
            }
            if (ultraTextEditorFullText.Text == "")
            {
                MessageBoxError mb = new MessageBoxError();
                mb.ultraLabelMessage.Text = "Δεν έχετε εισάγει το κείμενο της νέας καταχώρησης";
                mb.Text = Program.CompanyName;
                mb.ShowDialog();
                return false;
            }
            // Same title with different text, or same text with a different title, is accepted.
            if (CheckIfRecordExists(Functions.GetOptionNodeFromTree(ultraTreeRecordsCategories), ultraTextEditorTitle.Text, ultraTextEditorFullText.Text))
            {
                MessageBoxError mb = new MessageBoxError();
                mb.ultraLabelMessage.Text = "Η καταχώρηση που θέλετε να εισάγετε υπάρχει ήδη" + ". " + "Παρακαλώ εισάγετε ένα καινούργιο " + "τίτλο ή/και ένα καινούργιο κείμενο";
                mb.Text = Program.CompanyName;
                mb.ShowDialog();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true when the category already holds a row whose RecordTitle and RecordText both
        /// equal the arguments. Title and text are passed as parameters and the integer category ID
        /// is concatenated into the SQL.
        /// </summary>
        private bool CheckIfRecordExists(int categoryID, string recordtitle, string recordtext)
        {
            bool result = false;
            DataSet dsRecords = new DataSet();
            if (!Program.ApplicationIsOnSQL)
            {
                oleda = new OleDbDataAdapter("select * from " + Program.RecordsTable_Name +
                                             " where (RecordType=" + categoryID.ToString() + ") and (RecordTitle=?) and (RecordText=?)", Program.oleConn);
                // For OleDb these two calls must stay in this order to match the two '?' markers,
                // title first.
                oleda.SelectCommand.Parameters.AddWithValue("@RecordTitle", recordtitle);
                oleda.SelectCommand.Parameters.AddWithValue("@RecordText", recordtext);
                olecb = new OleDbCommandBuilder(oleda);
                oleda.Fill(dsRecords, Program.RecordsTable_Name);
            }
            else
                if (!Program.ApplicationIsOnCESQL)
                {
                    sqlda = new SqlDataAdapter("select * from " + Program.RecordsTable_Name +
                                               " where (RecordType=" + categoryID.ToString() + ") and (RecordTitle=@RecordTitle) and (RecordText=@RecordText)", Program.sqlConn);
                    sqlda.SelectCommand.Parameters.AddWithValue("@RecordTitle", recordtitle);
                    sqlda.SelectCommand.Parameters.AddWithValue("@RecordText", recordtext);
                    sqlcb = new SqlCommandBuilder(sqlda);
                    sqlda.Fill(dsRecords, Program.RecordsTable_Name);
                }
                else
                {
                    sqlCeda = new SqlCeDataAdapter("select * from " + Program.RecordsTable_Name +
                                                   " where (RecordType=" + categoryID.ToString() + ") and (RecordTitle=@RecordTitle) and (RecordText=@RecordText)", Program.sqlCeConn);
                    sqlCeda.SelectCommand.Parameters.AddWithValue("@RecordTitle", recordtitle);
                    sqlCeda.SelectCommand.Parameters.AddWithValue("@RecordText", recordtext);
                    sqlCecb = new SqlCeCommandBuilder(sqlCeda);
                    sqlCeda.Fill(dsRecords, Program.RecordsTable_Name);
                }
            // Any matching row, one or many, counts as a duplicate.
            if (dsRecords.Tables[Program.RecordsTable_Name].Rows.Count > 0)
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Same click-to-toggle behaviour as the entry category tree: the check flips and the
        /// selection is cancelled.
        /// </summary>
        private void ultraTreeRecordsCategories_BeforeSelect(object sender, Infragistics.Win.UltraWinTree.BeforeSelectEventArgs e)
        {
            if (e.NewSelections[0].CheckedState == CheckState.Checked)
            {
                e.NewSelections[0].CheckedState = CheckState.Unchecked;
            }
            else
            {
                e.NewSelections[0].CheckedState = CheckState.Checked;
            }
            e.Cancel = true;
        }

        /// <summary>
        /// Same click-to-toggle behaviour on the record list: clicking flips the node's check
        /// instead of selecting it.
        /// </summary>
        private void ultraTreeRecordsOfCategory_BeforeSelect(object sender, Infragistics.Win.UltraWinTree.BeforeSelectEventArgs e)
        {
            if (e.NewSelections[0].CheckedState == CheckState.Checked)
            {
                e.NewSelections[0].CheckedState = CheckState.Unchecked;
            }
            else
            {
                e.NewSelections[0].CheckedState = CheckState.Checked;
            }
            e.Cancel = true;
        }

        /// <summary>
        /// Reloads the record list for the node that raised the event when any category is checked,
        /// then clears the title and text editors in both cases.
        /// </summary>
        private void ultraTreeRecordsCategories_AfterCheck(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
        {
            if (Functions.CheckIfTreeHasCheckedNodes(ultraTreeRecordsCategories))
            {
                // The key is the category index as text, converted back to the category ID.
                int CatID = Convert.ToInt32(e.TreeNode.Key);
                LoadRecordsOfSelectedCategory(CatID);
            }
            ultraTextEditorTitle.Clear();
            ultraTextEditorFullText.Clear();
        }

        /// <summary>
        /// Replaces ds with this category's records ordered by RecordTitle and rebuilds the list
        /// with each node keyed by row ID. Failures are reported in a message box.
        /// </summary>
        private void LoadRecordsOfSelectedCategory(int categoryID)
        {
            try
            {
                ds = new DataSet();
                if (!Program.ApplicationIsOnSQL)
                {
                    oleda = new OleDbDataAdapter("select * from " + Program.RecordsTable_Name + " where RecordType=" + categoryID.ToString() + " order by RecordTitle", Program.oleConn);
                    olecb = new OleDbCommandBuilder(oleda);
                    oleda.Fill(ds, Program.RecordsTable_Name);
                }
                else
                    if (!Program.ApplicationIsOnCESQL)
                    {
                        sqlda = new SqlDataAdapter("select * from " + Program.RecordsTable_Name + " where RecordType=" + categoryID.ToString() + " order by RecordTitle", Program.sqlConn);
                        sqlcb = new SqlCommandBuilder(sqlda);
                        sqlda.Fill(ds, Program.RecordsTable_Name);
                    }
                    else
                    {
                        sqlCeda = new SqlCeDataAdapter("select * from " + Program.RecordsTable_Name + " where RecordType=" + categoryID.ToString() + " order by RecordTitle", Program.sqlCeConn);
                        sqlCecb = new SqlCeCommandBuilder(sqlCeda);
                        sqlCeda.Fill(ds, Program.RecordsTable_Name);
                    }

                // Reached only after the query succeeded, so a failed query leaves the old list
                // showing.
                ultraTreeRecordsOfCategory.Nodes.Clear();
                foreach (DataRow dr in ds.Tables[Program.RecordsTable_Name].Rows)
                {
                    // Node text is the title only; records with the same title get separate nodes
                    // because their ID keys differ.
                    ultraTreeRecordsOfCategory.Nodes.Add(((System.Int32)(dr["ID"])).ToString(), dr["RecordTitle"].ToString());
                }
            }
            catch (System.Exception ex)
            {
                MessageBoxError mb = new MessageBoxError();
                mb.Text = Program.CompanyName;
                mb.ultraLabelMessage.Text = "ΣΦΑΛΜΑ: " + ex.Message;
                mb.ShowDialog();
            }
        }
    }
}
