/*
 * Starts the program. It reads the backend choice from App.config, opens one shared static
 * connection (OLE DB, SQL Server or SQL Server Compact), then runs MainForm. It also holds
 * program-wide state that other code reads directly: table names, print captions, and enums whose
 * numeric values are positions in the caption arrays at the end. OpenDatabase sets exactly one of
 * oleConn, sqlConn and sqlCeConn, and must run before any code that uses them.
 */
using System;
using System.Configuration;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.IO;
using System.Windows.Forms;

namespace RalroFen
{
    /// <summary>Drug lookup lists kept in the entry lists 2 table.</summary>
    public enum EntryLists2Type
    {
        FarmakaKetegories = 0,
        FarmakaMorfes = 1,
        FarmakaSyskevasies = 2
    }

    public enum SimpleEpimerisEntryTypes
    {
        Keywords = 0
    }

    static class Program
    {
        // The backend flags and connection strings come from App.config; without them the
        // program runs on SQL Server Compact.
        public static bool ApplicationIsOnSQL = ConfigurationManager.AppSettings["ApplicationIsOnSQL"] != "False";
        /// <summary>
        /// Both flags are true unless the setting is exactly "False", so a missing key or a
        /// lower-case "false" counts as true. ApplicationIsOnCESQL is only consulted when
        /// ApplicationIsOnSQL is true. Both are read during type initialization, before Main runs,
        /// so later edits to App.config are not seen.
        /// </summary>
        public static bool ApplicationIsOnCESQL = ConfigurationManager.AppSettings["ApplicationIsOnCESQL"] != "False";
        /// <summary>
        /// Only the connection for the backend picked in OpenDatabase is created and opened; the
        /// other two stay null.
        /// </summary>
        public static OleDbConnection oleConn;
        public static SqlConnection sqlConn;
        public static SqlCeConnection sqlCeConn;

        /// <summary>
        /// Mutable captions shared by the whole program; both start as the main window's title
        /// text.
        /// </summary>
        public static string CompanyName = "Καρδιολογικό Ιατρείο";
        public static string FooterOnPrints = "Καρδιολογικό Ιατρείο";
        public static string USER_DOC_DATA_STRING = "";

        /// <summary>
        /// The table names are public static fields rather than constants, so they can be
        /// reassigned at run time.
        /// </summary>
        public static string PatientsTable_Name = "Patients";
        public static string ExaminationsTable_Name = "Examinations";
        public static string ExetasisAimatosTable_Name = "ExetaseisAimatos";
        // Only the suffix that follows "Hxokardiografikes" in the echo table's name.
        public static string ExetasisTable_Name = "";
        public static string StefaniografiesTable_Name = "Stefaniografies";
        public static string EpembaseisTable_Name = "Epembaseis";
        public static string TestKoposisTable_Name = "TestKoposis";
        public static string AggeioplastikesTable_Name = "Aggeioplastikes";
        public static string FarmakeutikesAgogesTable_Name = "FarmakeutikesAgoges";
        public static string FarmakaTable_Name = "Farmaka";
        public static string EntryListsTable_Name = "EntryLists";
        public static string EntryLists2Table_Name = "EntryLists2";
        public static string RecordsTable_Name = "Records";
        public static string Records2Table_Name = "Records2";
        public static string TameiaTable_Name = "Tameia";
        public static string DefaultTable_Name = "DefaultFields";
        public static string ExtraFieldsTable_Name = "ExtraFields";
        public static string ExtraFieldValuesTable_Name = "ExtraFieldValues";

        /// <summary>Opens the database file named in App.config (beside the program) and shows the main window.</summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Runs before MainForm is constructed, so the connection is already open when the form
            // is built. The DatabaseFile setting is joined to the program folder even for OLE DB
            // or SQL Server, where OpenDatabase ignores it. If the key is absent, Path.Combine
            // throws and the program does not start.
            OpenDatabase(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["DatabaseFile"]));
            Application.Run(new MainForm());
        }

        /// <summary>
        /// Opens the configured database. On SQL Server Compact a missing file is created from
        /// the schema script that ships beside the program.
        /// </summary>
        public static void OpenDatabase(string sqlCeFile)
        {
            // Backend choice: ApplicationIsOnSQL false gives OLE DB. ApplicationIsOnSQL true with
            // ApplicationIsOnCESQL false gives SQL Server. Both true, the default when App.config
            // lacks them, gives SQL Server Compact on sqlCeFile.
            if (!ApplicationIsOnSQL)
            {
                // The connection string is taken as-is from App.config; a failure to open throws
                // out of Main, which has no handler.
                oleConn = new OleDbConnection(ConfigurationManager.AppSettings["OleDbConnection"]);
                oleConn.Open();
            }
            else if (!ApplicationIsOnCESQL)
            {
                sqlConn = new SqlConnection(ConfigurationManager.AppSettings["SqlConnection"]);
                sqlConn.Open();
            }
            else
            {
                // Checked before the connection is made, so isNew records whether the file existed
                // at start-up.
                bool isNew = !File.Exists(sqlCeFile);
                sqlCeConn = new SqlCeConnection("Data Source=" + sqlCeFile);
                sqlCeConn.Open();
                if (isNew)
                {
                    // Schema.sql is read from the program folder, not from the folder that holds
                    // the database file.
                    string script = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.sql"));
                    // The script is cut at every ';', so no statement may contain a semicolon
                    // inside a literal. For "CREATE TABLE A (x int); CREATE TABLE B (y int);" the
                    // split gives three pieces, and the last one is empty.
                    foreach (string statement in script.Split(';'))
                    {
                        // Blank pieces, such as the one after a trailing ';', are skipped. Each
                        // remaining piece runs as its own command, so an error stops the loop with
                        // the earlier tables already created.
                        if (statement.Trim() != "")
                            new SqlCeCommand(statement, sqlCeConn).ExecuteNonQuery();
                    }
                }
            }
        }

        public enum TYPE_OF_SIGN
        {
            MINUS = 0,
            PLUS = 1
        }

        /// <summary>Pick-list categories of the entry lists table; EntryListsTypes holds their captions.</summary>
        public enum TYPE_OF_ENTRY_LISTS
        {
            /// <summary>
            /// Each value is the index of its caption in EntryListsTypes: AITIES_PROSELEUSIS = 2
            /// picks "Αιτίες προσέλευσης", and WRH24_RYTHMOS = 33 picks "24ωρο ΗΚΓ - ρυθμός".
            /// Categories with no member here still have captions there, which is why the numbers
            /// are not contiguous.
            /// </summary>
            AITIES_PROSELEUSIS = 2,
            GENIKH_EMFANISH = 6,
            POIOTHTA_ARTHRIAKOY_SFIGMOY = 7,
            DERMA_AKRA_OIDIMATA = 10,
            ANAPNEUSTIKO = 11,
            HLEKTROKARDIOGRAFIMA = 12,
            AKTINOGRAFIA_THWRAKOS = 13,
            AAI = 14,
            DIAGNWSEIS = 15,
            WRH24_RYTHMOS = 33,
            WRH24_EYRHMATA = 34
        }

        /// <summary>Stock text categories of the records table; RecordsTypes holds their captions.</summary>
        public enum TYPE_OF_RECORDS
        {
            /// <summary>
            /// Values index RecordsTypes the same way: SWMATOMETRIKA_REMARKS = 2 gives
            /// "Σωματομετρικά".
            /// </summary>
            PAROYSA_NOSOS_REMARKS = 0,
            EMFANISH_REMARKS = 1,
            SWMATOMETRIKA_REMARKS = 2
        }

        public enum EXAMINATIONS
        {
            HXOKARDIOGRAFIKES = 0
        }

        public enum HXOKARDIOGRAFIKH_CATEGORIES
        {
            /// <summary>
            /// Members are numbered implicitly from 0 (MMODE2 = 0 through USER3 = 19), so inserting
            /// one shifts every later value.
            /// </summary>
            MMODE2, ANEPARKEIES, DEXIA_KOILIA, AORTH, MITROEIDIS, OLIKH_METATOPISH, METATOPISH_KYMATOS_A,
            PNEYMONIKES_FLEVES, PNEYMONIKH, TRIGLOXINA, TDI_PLAGIOU_RV, TDI_MKD_LV, TDI_PLAGIOU_LV,
            TDI_PROSTHIOY_LV, TDI_OPISTHIOY_LV, AR_KOLPOS, OTHER, USER1, USER2, USER3
        }

        public enum SIMPLE_PATIENT_STATISTICS
        {
            /// <summary>
            /// The implicit values 0 to 37 line up by position with SimplePatientStatisticsStrings:
            /// BY_SEX = 29 gives "Φύλο". Adding a member means adding its caption at the same
            /// position.
            /// </summary>
            BY_AEE, BY_AGE, BY_AGAMOS_EGAMOS, BY_ALLERGIES, BY_ALLES_EPEMBASEIS, BY_ALLOI_PARAGONTES,
            BY_AMESA_EMMESA, BY_ARRYTHMIOLOGIKO, BY_ARRYTHMIOLOGIKO_EIDOS, BY_ARTHRIAKH_YPERTASH,
            BY_ARTHRIOPATHEIA, BY_AXIOPISTIA_ISTORIODOTH, BY_DIABHTHS, BY_DIABHTHS_TYPE, BY_DYSLIPIDAIMIA,
            BY_HAS_CHILDREN, BY_ISTORIKO_EMRAGMATOS, BY_ISTORIODOTIS, BY_KAPNISMA, BY_KAPNISMA_EIDOS,
            BY_KARDIAKH_ANEPARKEIA, BY_KARDIAKH_ANEPARKEIA_EIDOS, BY_NEFRIKH_NOSOS, BY_NEOPLASIA,
            BY_NOSOS_GES, BY_NOSOS_KOLAGONOU, BY_NOSOS_PROSTATH, BY_NOSOS_THYROEIDOUS, BY_PROFESSION,
            BY_SEX, BY_STEFANIAIA_NOSOS, BY_SYGGENEIS, BY_SYGGENEIS_EIDOS, BY_TAMEIO, BY_VALVIDOPATHEIA,
            BY_VALVIDOPATHEIA_EIDOS, BY_XRONIA_PNEUMONIKH, BY_XRONIA_STATHERH_STHTHAGXH
        }

        public enum DATA_TYPE
        {
            BOOL, AGE, ID_STRING, TAMEIO, INTEGER, INTEGER_ON_IDSTRING, EXTERNAL_TABLE, SEX, TYPE
        }

        /// <summary>
        /// Fifty captions indexed by TYPE_OF_ENTRY_LISTS values; an entry moved or removed here
        /// changes the caption of every later category.
        /// </summary>
        public static string[] EntryListsTypes = new string[]
        {
            "Είδη καπνίσματος", "Άλλοι παράγοντες κινδύνου", "Αιτίες προσέλευσης", "Είδη καρδιακής ανεπάρκειας",
            "Είδη βαλβιδοπάθειας", "Αρρυθμιολογικό ιστορικό", "Γενική εμφάνιση", "Ποιότητα αρτηριακού σφυγμού",
            "Άλλα ασφαλιστικά ταμεία", "Συγγενείς καρδιοπάθειες", "Δέρμα - άκρα - οιδήματα", "Αναπνευστικό",
            "Ηλεκτροκαρδιογράφημα", "Ακτινογραφία θώρακος", "Σφυροβραχιόνιος δείκτης (ΑΑΙ)", "Διαγνώσεις",
            "Άλλες επεμβάσεις", "Ιστοριοδότες", "Αξιοπιστία ιστοριοδότη", "Είδη επεμβάσεων",
            "Ευρήματα επεμβάσεων", "Καρδιακή εξέταση", "Κοιλία", "Επαγγέλματα",
            "Αλλεργίες", "Νεοπλασίες", "Νόσοι θυρεοειδούς", "Νόσοι κολαγόνου",
            "Νόσοι ΓΕΣ", "Νεφρική νόσος", "Αρτηριοπάθειες", "Χρόνια πνευμονική νόσος",
            "Σπιρομέτρηση", "24ωρο ΗΚΓ - ρυθμός", "24ωρο ΗΚΓ - ευρήματα", "Holter πίεσης",
            "Στεφανιογραφία - αγγεία", "Στεφανιογραφία - ευρήματα", "Τεστ κόπωσης - πρωτόκολλα", "Τεστ κόπωσης - λόγοι διακοπής",
            "Τεστ κόπωσης - συμπτώματα", "Τεστ κόπωσης - ευρήματα", "Ραδιοϊσοτοπική μελέτη", "Αγγειοπλαστική - αγγεία",
            "Αγγειοπλαστική - βλάβες", "Αγγειοπλαστική - stents", "Αγγειοπλαστική - μπαλόνια", "Αγγειοπλαστική - επιπλοκές",
            "Αγγειοπλαστική - φάρμακα", "Αγγειοπλαστική - αποτελέσματα"
        };

        public static string[] RecordsTypes = new string[]
        {
            "Παρούσα νόσος", "Γενική εμφάνιση", "Σωματομετρικά", "Αρτηριακός σφυγμός", "Αρτηριακή πίεση",
            "Καρδιακή εξέταση", "Κοιλία", "Δέρμα - άκρα - οιδήματα", "Αναπνευστικό", "Ηλεκτροκαρδιογράφημα",
            "Ακτινογραφία θώρακος", "Σπιρομέτρηση", "Διάγνωση", "Θεραπεία", "Σχόλια εξέτασης",
            "Αιματολογικές εξετάσεις", "Λιπιδαιμικό προφίλ", "Βιοχημικές", "Πηκτικός έλεγχος", "Ορμονολογικές",
            "Λοιπές αιματολογικές", "Καρδιολογικό ιστορικό", "Λοιπό ατομικό ιστορικό", "Παράγοντες κινδύνου", "Οικογενειακό ιστορικό",
            "Φαρμακευτική αγωγή", "Ιατρική βεβαίωση", "Γνωμάτευση", "Παραπεμπτικό", "Επιστολή",
            "ΑΑΙ", "24ωρο ΗΚΓ", "Δεξιός καθετηριασμός", "Holter πίεσης", "Ραδιοϊσοτοπική μελέτη",
            "Όψιμα δυναμικά", "Συμπεράσματα εξέτασης", "Οδηγίες", "Στεφανιογραφία", "Επέμβαση - ένδειξη",
            "Επέμβαση - περιγραφή", "Επέμβαση - επιπλοκές", "Επέμβαση - συμπεράσματα", "Holter ρυθμού", "Τεστ κόπωσης",
            "Υπερηχοκαρδιογράφημα - σχόλια", "Κινητικότητα τοιχωμάτων", "Υπερηχοκαρδιογράφημα - συμπεράσματα", "Αγγειοπλαστική"
        };

        /// <summary>
        /// Thirty-eight captions, one for each SIMPLE_PATIENT_STATISTICS member, in the same order.
        /// </summary>
        public static string[] SimplePatientStatisticsStrings = new string[]
        {
            "Ύπαρξη ΑΕΕ", "Ηλικία", "Παντρεμένοι - ανύπαντροι", "Αλλεργίες", "Άλλες επεμβάσεις",
            "Άλλοι παράγοντες κινδύνου", "Άμεσα - έμμεσα ασφαλισμένοι", "Ύπαρξη αρρυθμιολογικού ιστορικού",
            "Αρρυθμιολογικό ιστορικό", "Ύπαρξη αρτηριακής υπέρτασης", "Ύπαρξη αρτηριοπάθειας", "Αξιοπιστία ιστοριοδότη",
            "Σακχαρώδης διαβήτης", "Τύπος διαβήτη", "Δυσλιπιδαιμία", "Έχουν - δεν έχουν παιδιά",
            "Ύπαρξη ιστορικού εμφράγματος", "Ιστοριοδότης", "Καπνιστές - μη καπνιστές", "Τύπος καπνιστή",
            "Ύπαρξη καρδιακής ανεπάρκειας", "Είδος καρδιακής ανεπάρκειας", "Ύπαρξη νεφρικής νόσου", "Ύπαρξη νεοπλασίας",
            "Ύπαρξη νόσου ΓΕΣ", "Ύπαρξη νόσου κολαγόνου", "Ύπαρξη νόσου προστάτη", "Ύπαρξη νόσου θυρεοειδούς",
            "Επάγγελμα", "Φύλο", "Ύπαρξη στεφανιαίας νόσου", "Ύπαρξη συγγενούς καρδιοπάθειας",
            "Είδος συγγενούς καρδιοπάθειας", "Ασφαλιστικό ταμείο", "Ύπαρξη βαλβιδοπάθειας", "Είδος βαλβιδοπάθειας",
            "Ύπαρξη χρόνιας πνευμονικής νόσου", "Ύπαρξη χρόνιας σταθερής στηθάγχης"
        };
    }
}
