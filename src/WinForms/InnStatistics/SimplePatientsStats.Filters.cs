/*
 * Copies the criteria ticked on the statistics form into the parallel filter lists held by sis,
 * which describe the filters to apply to patient records. Each ticked checkbox adds one entry to
 * every list, built from its paired control. Option sets become BOOL or INTEGER exact matches and
 * the age editors become an AGE range. Trees become id lists under INTEGER_ON_IDSTRING, TAMEIO or
 * ID_STRING, and the drug tree becomes an EXTERNAL_TABLE lookup through the agoges table in
 * dsFilters. No query runs here, so whatever reads sis has to run after InitializeFilters and sees
 * the controls as they were at that call. Within this method the lists on sis are only appended
 * to, never read or removed from.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using System.Xml.Serialization;


namespace RalroFen.WinForms.InnStatistics
{
    public partial class SimplePatientsStats : Form
    {
        /// <summary>
        /// Each ticked criterion appends exactly one entry to each of the thirteen sis.Filters*
        /// lists, so entry i in every list describes the same filter. Every block must add to all
        /// thirteen lists, or every later filter is read with another filter's settings. For
        /// example, with only Age and Sex ticked, Age is index 0 and Sex is index 1 in every list.
        /// The method never clears the lists, so a second call without clearing them first appends
        /// a second copy of every ticked filter.
        /// </summary>
        private void InitializeFilters()
        {

            // The blocks run in a fixed order, and that order sets each filter's index in the
            // lists. Reordering them changes the indexes but not which filters are applied.
            if (uceAge.Checked)
            {
                // The uneFrom and uneTo editors are read only inside this block, so when Age is
                // unticked their values play no part and cannot throw. Age is the first block, so
                // when it is ticked it always takes index 0 in every list.
                sis.FiltersDataFields.Add("BirthDate");
                // AGE is applied to the BirthDate field, so the range is in years of age and not a
                // date range. For example, From 30 and To 50 add start 30 and end 50.
                sis.FiltersDataType.Add(Program.DATA_TYPE.AGE);
                // The casts unbox, so both numeric editors must hold an int. A null or other boxed
                // type throws before any Age entry is added, which keeps the lists aligned but
                // aborts the method.
                sis.FiltersStartValues.Add((int)uneFrom.Value);
                // Start and end are read separately and nothing here compares them, so From 50
                // with To 30 is stored as start 50 and end 30, and how that is handled is left to
                // whatever reads the lists.
                sis.FiltersEndValues.Add((int)uneTo.Value);
                // Filters that don't use an id selection still get an empty list, not null, and
                // the nine external entries below are placeholders that keep the indexes aligned.
                // The boxed type of the start and end values follows the data type: int for AGE
                // and INTEGER, bool for BOOL, and 0 as a placeholder for the id-based types.
                sis.FiltersIdStrings.Add(new List<int>());
                // Only the drug filter ever puts a DataTable into FiltersExternalTable, and every
                // other block stores null here. Within this method a non-null table therefore
                // appears only at the drug filter's index.
                sis.FiltersExternalTable.Add(null);
                // The two column-name placeholders take an empty string, while the id, date and
                // date-field placeholders take null. An unused slot is therefore not written the
                // same way in every list.
                sis.FiltersExternalTableFields.Add("");
                sis.FiltersExternalTalbeFieldsToCompare.Add("");
                sis.FiltersExternalTableIDsToCompare.Add(null);
                sis.FiltersExternalDateFrom.Add(null);
                sis.FiltersExternalDateTo.Add(null);
                // UseDate is false here and in every block except the dated drug branch, so a true
                // flag is only ever stored next to real DateTime values and an AgogiDate field
                // name.
                sis.FiltersExternalUseDate.Add(false);
                sis.FiltersExternalDateField.Add(null);
            }

            // Sex comes right after Age, so its entry is at index 0 when Age is unticked and at
            // index 1 when Age is ticked.
            if (uceSex.Checked)
            {
                sis.FiltersDataFields.Add("Sex");
                // INTEGER is paired with the raw option index of uosSex, not with a value looked
                // up elsewhere. The number stored therefore depends on the order of the options in
                // that set: selecting the second option stores 1 as both start and end.
                sis.FiltersDataType.Add(Program.DATA_TYPE.INTEGER);
                // Start and end are both the selected option index, so this is an exact match on
                // that index. If no option is selected, CheckedIndex is -1 and the filter looks
                // for -1.
                sis.FiltersStartValues.Add(uosSex.CheckedIndex);
                sis.FiltersEndValues.Add(uosSex.CheckedIndex);
                // Each block creates its own empty list instead of sharing one instance, so no two
                // entries in FiltersIdStrings are the same object.
                sis.FiltersIdStrings.Add(new List<int>());
                sis.FiltersExternalTable.Add(null);
                sis.FiltersExternalTableFields.Add("");
                sis.FiltersExternalTalbeFieldsToCompare.Add("");
                sis.FiltersExternalTableIDsToCompare.Add(null);
                sis.FiltersExternalDateFrom.Add(null);
                sis.FiltersExternalDateTo.Add(null);
                sis.FiltersExternalUseDate.Add(false);
                sis.FiltersExternalDateField.Add(null);
            }
            
            // The uceChlidren checkbox gates the HasChildren entry, and its yes/no answer is read
            // from uosChildren.
            if (uceChlidren.Checked)
            {
                sis.FiltersDataFields.Add("HasChildren");
                // BOOL entries put a boxed bool into the start and end lists. With the first
                // option selected both become true, and with the second option selected both
                // become false.
                sis.FiltersDataType.Add(Program.DATA_TYPE.BOOL);
                // For every yes/no criterion, the first option (index 0) means true. Any other
                // index, including -1 when nothing is selected, means false. Start and end are the
                // same value, so the filter is an exact match.
                sis.FiltersStartValues.Add(uosChildren.CheckedIndex == 0 ? true : false);
                sis.FiltersEndValues.Add(uosChildren.CheckedIndex == 0 ? true : false);
                // Yes/no filters carry no id selection, so this entry and the nine after it are
                // the same placeholders that the Sex block adds.
                sis.FiltersIdStrings.Add(new List<int>());
                sis.FiltersExternalTable.Add(null);
                sis.FiltersExternalTableFields.Add("");
                sis.FiltersExternalTalbeFieldsToCompare.Add("");
                sis.FiltersExternalTableIDsToCompare.Add(null);
                sis.FiltersExternalDateFrom.Add(null);
                sis.FiltersExternalDateTo.Add(null);
                sis.FiltersExternalUseDate.Add(false);
                sis.FiltersExternalDateField.Add(null);
            }

            // IsMarried follows the same yes/no pattern as HasChildren but reads uosAgamos. Option
            // 0 stores true and anything else stores false.
            if (uceAgamos.Checked)
            {
                sis.FiltersDataFields.Add("IsMarried");
                sis.FiltersDataType.Add(Program.DATA_TYPE.BOOL);
                sis.FiltersStartValues.Add(uosAgamos.CheckedIndex == 0 ? true : false);
                sis.FiltersEndValues.Add(uosAgamos.CheckedIndex == 0 ? true : false);
                sis.FiltersIdStrings.Add(new List<int>());
                sis.FiltersExternalTable.Add(null);
                sis.FiltersExternalTableFields.Add("");
                sis.FiltersExternalTalbeFieldsToCompare.Add("");
                sis.FiltersExternalTableIDsToCompare.Add(null);
                sis.FiltersExternalDateFrom.Add(null);
                sis.FiltersExternalDateTo.Add(null);
                sis.FiltersExternalUseDate.Add(false);
                sis.FiltersExternalDateField.Add(null);
            }

            // IsAmesaAsfalismenos is another BOOL exact match, read from uosAmesa. Its thirteen
            // Add calls follow the same list order as every other block, which keeps its index the
            // same across the lists.
            if (uceIsAmesa.Checked)
            {
                sis.FiltersDataFields.Add("IsAmesaAsfalismenos");
                sis.FiltersDataType.Add(Program.DATA_TYPE.BOOL);
                sis.FiltersStartValues.Add(uosAmesa.CheckedIndex == 0 ? true : false);
                sis.FiltersEndValues.Add(uosAmesa.CheckedIndex == 0 ? true : false);
                sis.FiltersIdStrings.Add(new List<int>());
                sis.FiltersExternalTable.Add(null);
                sis.FiltersExternalTableFields.Add("");
                sis.FiltersExternalTalbeFieldsToCompare.Add("");
                sis.FiltersExternalTableIDsToCompare.Add(null);
                sis.FiltersExternalDateFrom.Add(null);
                sis.FiltersExternalDateTo.Add(null);
                sis.FiltersExternalUseDate.Add(false);
                sis.FiltersExternalDateField.Add(null);
            }

            // Profession is the first tree-based filter. Its answer is the set of ticked nodes in
            // utProfessions, not an option index, so no uos control is involved.
            if (uceProfession.Checked)
            {
                sis.FiltersDataFields.Add("Profession");
                sis.FiltersDataType.Add(Program.DATA_TYPE.INTEGER_ON_IDSTRING);
                // Start and end values are unused placeholders for id-based filters. The selection
                // is carried in FiltersIdStrings.
                sis.FiltersStartValues.Add(0);
                // The end placeholder mirrors the start one, so both lists keep their length in
                // step even though neither value is used for this entry.
                sis.FiltersEndValues.Add(0);
                // The ticked tree nodes are turned into an id string and then parsed back into a
                // List<int>. The parsed list is what the filter compares against.
                sis.FiltersIdStrings.Add(Functions.GetIdsFromIDString(Functions.GetIDsStringFromTree(utProfessions)));
                // Tree blocks fill FiltersIdStrings and leave every external slot at its
                // placeholder, because the match is against the patient's own Profession column
                // and not against a separate table.
                sis.FiltersExternalTable.Add(null);
                sis.FiltersExternalTableFields.Add("");
                sis.FiltersExternalTalbeFieldsToCompare.Add("");
                sis.FiltersExternalTableIDsToCompare.Add(null);
                sis.FiltersExternalDateFrom.Add(null);
                sis.FiltersExternalDateTo.Add(null);
                sis.FiltersExternalUseDate.Add(false);
                sis.FiltersExternalDateField.Add(null);
            }

            // AsfalistikoTameio takes its selection from the utTameia tree, using the same two
            // helper calls as Profession.
            if (uceTameio.Checked)
            {
                sis.FiltersDataFields.Add("AsfalistikoTameio");
                // TAMEIO has its own data type even though it is built like the other tree-based
                // filters, so the consumer handles this field separately from INTEGER_ON_IDSTRING.
                sis.FiltersDataType.Add(Program.DATA_TYPE.TAMEIO);
                sis.FiltersStartValues.Add(0);
                sis.FiltersEndValues.Add(0);
                // As with Profession, the ids come from utTameia through GetIDsStringFromTree and
                // then GetIdsFromIDString. With three ticked nodes, this entry's list holds those
                // three ids.
                sis.FiltersIdStrings.Add(Functions.GetIdsFromIDString(Functions.GetIDsStringFromTree(utTameia)));
                sis.FiltersExternalTable.Add(null);
                sis.FiltersExternalTableFields.Add("");
                sis.FiltersExternalTalbeFieldsToCompare.Add("");
                sis.FiltersExternalTableIDsToCompare.Add(null);
                sis.FiltersExternalDateFrom.Add(null);
                sis.FiltersExternalDateTo.Add(null);
                sis.FiltersExternalUseDate.Add(false);
                sis.FiltersExternalDateField.Add(null);
            }

            // Dislipidaimia is a BOOL exact match read from uosDislipidaimia. If Age, Sex and this
            // are the only ticked filters, its entry sits at index 2.
            if (uceDislipidaimia.Checked)
            {
                sis.FiltersDataFields.Add("Dislipidaimia");
                sis.FiltersDataType.Add(Program.DATA_TYPE.BOOL);
                sis.FiltersStartValues.Add(uosDislipidaimia.CheckedIndex == 0 ? true : false);
                sis.FiltersEndValues.Add(uosDislipidaimia.CheckedIndex == 0 ? true : false);
                sis.FiltersIdStrings.Add(new List<int>());
                sis.FiltersExternalTable.Add(null);
                sis.FiltersExternalTableFields.Add("");
                sis.FiltersExternalTalbeFieldsToCompare.Add("");
                sis.FiltersExternalTableIDsToCompare.Add(null);
                sis.FiltersExternalDateFrom.Add(null);
                sis.FiltersExternalDateTo.Add(null);
                sis.FiltersExternalUseDate.Add(false);
                sis.FiltersExternalDateField.Add(null);
            }

            // ArtiriakiYpertasi reads uosArtiriakiYpertasi. As in every yes/no block, a ticked
            // checkbox with an unselected option set stores false, so a blank answer filters for
            // false instead of skipping the criterion.
            if (uceArtiriakiYpertasi.Checked)
            {
                sis.FiltersDataFields.Add("ArtiriakiYpertasi");
                sis.FiltersDataType.Add(Program.DATA_TYPE.BOOL);
                sis.FiltersStartValues.Add(uosArtiriakiYpertasi.CheckedIndex == 0 ? true : false);
                sis.FiltersEndValues.Add(uosArtiriakiYpertasi.CheckedIndex == 0 ? true : false);
                sis.FiltersIdStrings.Add(new List<int>());
                sis.FiltersExternalTable.Add(null);
                sis.FiltersExternalTableFields.Add("");
                sis.FiltersExternalTalbeFieldsToCompare.Add("");
                sis.FiltersExternalTableIDsToCompare.Add(null);
                sis.FiltersExternalDateFrom.Add(null);
                sis.FiltersExternalDateTo.Add(null);
                sis.FiltersExternalUseDate.Add(false);
                sis.FiltersExternalDateField.Add(null);
            }

            // SakxarodisDiabitis is matched as an exact BOOL from uosDiabitis, with the same
            // placeholders as the other yes/no blocks.
            if (uceDiabitis.Checked)
            {
                sis.FiltersDataFields.Add("SakxarodisDiabitis");
                sis.FiltersDataType.Add(Program.DATA_TYPE.BOOL);
                sis.FiltersStartValues.Add(uosDiabitis.CheckedIndex == 0 ? true : false);
                sis.FiltersEndValues.Add(uosDiabitis.CheckedIndex == 0 ? true : false);
                sis.FiltersIdStrings.Add(new List<int>());
                sis.FiltersExternalTable.Add(null);
                sis.FiltersExternalTableFields.Add("");
                sis.FiltersExternalTalbeFieldsToCompare.Add("");
                sis.FiltersExternalTableIDsToCompare.Add(null);
                sis.FiltersExternalDateFrom.Add(null);
                sis.FiltersExternalDateTo.Add(null);
                sis.FiltersExternalUseDate.Add(false);
                sis.FiltersExternalDateField.Add(null);
            }

            // IsSmoker is the yes/no smoking filter. The IsSmokerHowMuch tree filter just below is
            // a separate entry, and either can be ticked without the other.
            if (uceIsSmoker.Checked)
            {
                sis.FiltersDataFields.Add("IsSmoker");
                sis.FiltersDataType.Add(Program.DATA_TYPE.BOOL);
                sis.FiltersStartValues.Add(uosIsSmoker.CheckedIndex == 0 ? true : false);
                sis.FiltersEndValues.Add(uosIsSmoker.CheckedIndex == 0 ? true : false);
                sis.FiltersIdStrings.Add(new List<int>());
                sis.FiltersExternalTable.Add(null);
                sis.FiltersExternalTableFields.Add("");
                sis.FiltersExternalTalbeFieldsToCompare.Add("");
                sis.FiltersExternalTableIDsToCompare.Add(null);
                sis.FiltersExternalDateFrom.Add(null);
                sis.FiltersExternalDateTo.Add(null);
                sis.FiltersExternalUseDate.Add(false);
                sis.FiltersExternalDateField.Add(null);
            }

            // IsSmokerHowMuch reads utSmokerHow. When it is ticked together with IsSmoker, the two
            // entries take consecutive indexes with IsSmoker first.
            if (uceSmokerHow.Checked)
            {
                sis.FiltersDataFields.Add("IsSmokerHowMuch");
                // The smoking amount is picked from a tree like Profession and uses the same
                // INTEGER_ON_IDSTRING matching, not a numeric range.
                sis.FiltersDataType.Add(Program.DATA_TYPE.INTEGER_ON_IDSTRING);
                sis.FiltersStartValues.Add(0);
                sis.FiltersEndValues.Add(0);
                // The same helper pair used for Profession turns the ticked utSmokerHow nodes into
                // this entry's id list.
                sis.FiltersIdStrings.Add(Functions.GetIdsFromIDString(Functions.GetIDsStringFromTree(utSmokerHow)));
                sis.FiltersExternalTable.Add(null);
                sis.FiltersExternalTableFields.Add("");
                sis.FiltersExternalTalbeFieldsToCompare.Add("");
                sis.FiltersExternalTableIDsToCompare.Add(null);
                sis.FiltersExternalDateFrom.Add(null);
                sis.FiltersExternalDateTo.Add(null);
                sis.FiltersExternalUseDate.Add(false);
                sis.FiltersExternalDateField.Add(null);
            }

            // KlironomikiEpibarinsi is a BOOL exact match taken from uosKlironimiki and gated by
            // uceKlironimiki.
            if (uceKlironimiki.Checked)
            {
                sis.FiltersDataFields.Add("KlironomikiEpibarinsi");
                sis.FiltersDataType.Add(Program.DATA_TYPE.BOOL);
                sis.FiltersStartValues.Add(uosKlironimiki.CheckedIndex == 0 ? true : false);
                sis.FiltersEndValues.Add(uosKlironimiki.CheckedIndex == 0 ? true : false);
                sis.FiltersIdStrings.Add(new List<int>());
                sis.FiltersExternalTable.Add(null);
                sis.FiltersExternalTableFields.Add("");
                sis.FiltersExternalTalbeFieldsToCompare.Add("");
                sis.FiltersExternalTableIDsToCompare.Add(null);
                sis.FiltersExternalDateFrom.Add(null);
                sis.FiltersExternalDateTo.Add(null);
                sis.FiltersExternalUseDate.Add(false);
                sis.FiltersExternalDateField.Add(null);
            }

            // This is the yes/no Allergies column only. The drug filter at the end uses a helper
            // named GetFarmakaIDsForAllergies, but it works through the agoges table and not
            // through this field.
            if (uceAllergies.Checked)
            {
                sis.FiltersDataFields.Add("Allergies");
                sis.FiltersDataType.Add(Program.DATA_TYPE.BOOL);
                sis.FiltersStartValues.Add(uosAllergies.CheckedIndex == 0 ? true : false);
                sis.FiltersEndValues.Add(uosAllergies.CheckedIndex == 0 ? true : false);
                sis.FiltersIdStrings.Add(new List<int>());
                sis.FiltersExternalTable.Add(null);
                sis.FiltersExternalTableFields.Add("");
                sis.FiltersExternalTalbeFieldsToCompare.Add("");
                sis.FiltersExternalTableIDsToCompare.Add(null);
                sis.FiltersExternalDateFrom.Add(null);
                sis.FiltersExternalDateTo.Add(null);
                sis.FiltersExternalUseDate.Add(false);
                sis.FiltersExternalDateField.Add(null);
            }

            // AlloiParagontesKindinou is the yes/no entry of a pair, and its tree entry on
            // AlloiParagontesKindinouIDs follows. It reads uosAlloiParagontes.
            if (uceAlloiParagontes.Checked)
            {
                sis.FiltersDataFields.Add("AlloiParagontesKindinou");
                sis.FiltersDataType.Add(Program.DATA_TYPE.BOOL);
                sis.FiltersStartValues.Add(uosAlloiParagontes.CheckedIndex == 0 ? true : false);
                sis.FiltersEndValues.Add(uosAlloiParagontes.CheckedIndex == 0 ? true : false);
                sis.FiltersIdStrings.Add(new List<int>());
                sis.FiltersExternalTable.Add(null);
                sis.FiltersExternalTableFields.Add("");
                sis.FiltersExternalTalbeFieldsToCompare.Add("");
                sis.FiltersExternalTableIDsToCompare.Add(null);
                sis.FiltersExternalDateFrom.Add(null);
                sis.FiltersExternalDateTo.Add(null);
                sis.FiltersExternalUseDate.Add(false);
                sis.FiltersExternalDateField.Add(null);
            }

            // This filter and the yes/no Alloi Paragontes filter above are independent. Both can
            // be ticked, and then both entries are added.
            if (uceTyposAlloiParagontes.Checked)
            {
                sis.FiltersDataFields.Add("AlloiParagontesKindinouIDs");
                // This field uses ID_STRING, while Profession and the other single-choice trees
                // use INTEGER_ON_IDSTRING. Swapping the two types changes how the selected ids are
                // matched against the stored value.
                sis.FiltersDataType.Add(Program.DATA_TYPE.ID_STRING);
                sis.FiltersStartValues.Add(0);
                sis.FiltersEndValues.Add(0);
                // The ids come from the utTyposAlloiParagontes tree and are matched against the
                // AlloiParagontesKindinouIDs column, not against the yes/no column above.
                sis.FiltersIdStrings.Add(Functions.GetIdsFromIDString(Functions.GetIDsStringFromTree(utTyposAlloiParagontes)));
                sis.FiltersExternalTable.Add(null);
                sis.FiltersExternalTableFields.Add("");
                sis.FiltersExternalTalbeFieldsToCompare.Add("");
                sis.FiltersExternalTableIDsToCompare.Add(null);
                sis.FiltersExternalDateFrom.Add(null);
                sis.FiltersExternalDateTo.Add(null);
                sis.FiltersExternalUseDate.Add(false);
                sis.FiltersExternalDateField.Add(null);
            }

            // SN_StefaniaiaNososExists and the two SN_ blocks after it are independent BOOL
            // filters, each with its own checkbox and option set. This one reads uosStefaniaia.
            if (uceStefaniaia.Checked)
            {
                sis.FiltersDataFields.Add("SN_StefaniaiaNososExists");
                sis.FiltersDataType.Add(Program.DATA_TYPE.BOOL);
                sis.FiltersStartValues.Add(uosStefaniaia.CheckedIndex == 0 ? true : false);
                sis.FiltersEndValues.Add(uosStefaniaia.CheckedIndex == 0 ? true : false);
                sis.FiltersIdStrings.Add(new List<int>());
                sis.FiltersExternalTable.Add(null);
                sis.FiltersExternalTableFields.Add("");
                sis.FiltersExternalTalbeFieldsToCompare.Add("");
                sis.FiltersExternalTableIDsToCompare.Add(null);
                sis.FiltersExternalDateFrom.Add(null);
                sis.FiltersExternalDateTo.Add(null);
                sis.FiltersExternalUseDate.Add(false);
                sis.FiltersExternalDateField.Add(null);
            }

            // SN_XroniaStatheriStithagxoi reads uosXronia. If only Stefaniaia and this are ticked,
            // they take indexes 0 and 1.
            if (uceXronia.Checked)
            {
                sis.FiltersDataFields.Add("SN_XroniaStatheriStithagxoi");
                sis.FiltersDataType.Add(Program.DATA_TYPE.BOOL);
                sis.FiltersStartValues.Add(uosXronia.CheckedIndex == 0 ? true : false);
                sis.FiltersEndValues.Add(uosXronia.CheckedIndex == 0 ? true : false);
                sis.FiltersIdStrings.Add(new List<int>());
                sis.FiltersExternalTable.Add(null);
                sis.FiltersExternalTableFields.Add("");
                sis.FiltersExternalTalbeFieldsToCompare.Add("");
                sis.FiltersExternalTableIDsToCompare.Add(null);
                sis.FiltersExternalDateFrom.Add(null);
                sis.FiltersExternalDateTo.Add(null);
                sis.FiltersExternalUseDate.Add(false);
                sis.FiltersExternalDateField.Add(null);
            }

            // SN_IstorikoEmfragmatosExists reads uosEmfragma and follows the same BOOL pattern as
            // the two SN_ filters before it.
            if (uceEmfragma.Checked)
            {
                sis.FiltersDataFields.Add("SN_IstorikoEmfragmatosExists");
                sis.FiltersDataType.Add(Program.DATA_TYPE.BOOL);
                sis.FiltersStartValues.Add(uosEmfragma.CheckedIndex == 0 ? true : false);
                sis.FiltersEndValues.Add(uosEmfragma.CheckedIndex == 0 ? true : false);
                sis.FiltersIdStrings.Add(new List<int>());
                sis.FiltersExternalTable.Add(null);
                sis.FiltersExternalTableFields.Add("");
                sis.FiltersExternalTalbeFieldsToCompare.Add("");
                sis.FiltersExternalTableIDsToCompare.Add(null);
                sis.FiltersExternalDateFrom.Add(null);
                sis.FiltersExternalDateTo.Add(null);
                sis.FiltersExternalUseDate.Add(false);
                sis.FiltersExternalDateField.Add(null);
            }

            // KA_KardiakiAneparkia reads uosKardiakiAneparkeia and is the yes/no entry of the pair
            // whose tree entry follows.
            if (uceKardiakiAneparkeia.Checked)
            {
                sis.FiltersDataFields.Add("KA_KardiakiAneparkia");
                sis.FiltersDataType.Add(Program.DATA_TYPE.BOOL);
                sis.FiltersStartValues.Add(uosKardiakiAneparkeia.CheckedIndex == 0 ? true : false);
                sis.FiltersEndValues.Add(uosKardiakiAneparkeia.CheckedIndex == 0 ? true : false);
                sis.FiltersIdStrings.Add(new List<int>());
                sis.FiltersExternalTable.Add(null);
                sis.FiltersExternalTableFields.Add("");
                sis.FiltersExternalTalbeFieldsToCompare.Add("");
                sis.FiltersExternalTableIDsToCompare.Add(null);
                sis.FiltersExternalDateFrom.Add(null);
                sis.FiltersExternalDateTo.Add(null);
                sis.FiltersExternalUseDate.Add(false);
                sis.FiltersExternalDateField.Add(null);
            }

            // The type of failure is filtered separately from the yes/no heart failure filter
            // above, so ticking only this one does not also require the yes/no value.
            if (uceTyposAneparkeias.Checked)
            {
                sis.FiltersDataFields.Add("KA_KardiakiAneparkiaTypeID");
                // KA_KardiakiAneparkiaTypeID uses INTEGER_ON_IDSTRING, the same type as
                // Profession, and not the ID_STRING used by the *IDs fields.
                sis.FiltersDataType.Add(Program.DATA_TYPE.INTEGER_ON_IDSTRING);
                sis.FiltersStartValues.Add(0);
                sis.FiltersEndValues.Add(0);
                // The selection comes from the utTyposKardiakeis tree, through the same two
                // helpers as the other tree blocks.
                sis.FiltersIdStrings.Add(Functions.GetIdsFromIDString(Functions.GetIDsStringFromTree(utTyposKardiakeis)));
                sis.FiltersExternalTable.Add(null);
                sis.FiltersExternalTableFields.Add("");
                sis.FiltersExternalTalbeFieldsToCompare.Add("");
                sis.FiltersExternalTableIDsToCompare.Add(null);
                sis.FiltersExternalDateFrom.Add(null);
                sis.FiltersExternalDateTo.Add(null);
                sis.FiltersExternalUseDate.Add(false);
                sis.FiltersExternalDateField.Add(null);
            }

            // V_Valvidopatheia is the yes/no entry and reads uosValvidopatheia. The
            // V_ValvidopatheiaIDs block below carries the tree selection.
            if (uceValvidopatheia.Checked)
            {
                sis.FiltersDataFields.Add("V_Valvidopatheia");
                sis.FiltersDataType.Add(Program.DATA_TYPE.BOOL);
                sis.FiltersStartValues.Add(uosValvidopatheia.CheckedIndex == 0 ? true : false);
                sis.FiltersEndValues.Add(uosValvidopatheia.CheckedIndex == 0 ? true : false);
                sis.FiltersIdStrings.Add(new List<int>());
                sis.FiltersExternalTable.Add(null);
                sis.FiltersExternalTableFields.Add("");
                sis.FiltersExternalTalbeFieldsToCompare.Add("");
                sis.FiltersExternalTableIDsToCompare.Add(null);
                sis.FiltersExternalDateFrom.Add(null);
                sis.FiltersExternalDateTo.Add(null);
                sis.FiltersExternalUseDate.Add(false);
                sis.FiltersExternalDateField.Add(null);
            }

            // The selected kinds of valve disease go through the ID_STRING type on the
            // V_ValvidopatheiaIDs field, like the other *IDs fields.
            if (uceEidosValvidopatheias.Checked)
            {
                sis.FiltersDataFields.Add("V_ValvidopatheiaIDs");
                sis.FiltersDataType.Add(Program.DATA_TYPE.ID_STRING);
                sis.FiltersStartValues.Add(0);
                sis.FiltersEndValues.Add(0);
                // utEidosValvidopatheias supplies the ids. If both valve blocks are ticked, they
                // take two consecutive indexes with the BOOL entry first.
                sis.FiltersIdStrings.Add(Functions.GetIdsFromIDString(Functions.GetIDsStringFromTree(utEidosValvidopatheias)));
                sis.FiltersExternalTable.Add(null);
                sis.FiltersExternalTableFields.Add("");
                sis.FiltersExternalTalbeFieldsToCompare.Add("");
                sis.FiltersExternalTableIDsToCompare.Add(null);
                sis.FiltersExternalDateFrom.Add(null);
                sis.FiltersExternalDateTo.Add(null);
                sis.FiltersExternalUseDate.Add(false);
                sis.FiltersExternalDateField.Add(null);
            }

            // AI_ArithmiologikoIstoriko reads uosArrythmiologiko as a BOOL exact match and is
            // independent of the id filter below.
            if (uceArrythmiologiko.Checked)
            {
                sis.FiltersDataFields.Add("AI_ArithmiologikoIstoriko");
                sis.FiltersDataType.Add(Program.DATA_TYPE.BOOL);
                sis.FiltersStartValues.Add(uosArrythmiologiko.CheckedIndex == 0 ? true : false);
                sis.FiltersEndValues.Add(uosArrythmiologiko.CheckedIndex == 0 ? true : false);
                sis.FiltersIdStrings.Add(new List<int>());
                sis.FiltersExternalTable.Add(null);
                sis.FiltersExternalTableFields.Add("");
                sis.FiltersExternalTalbeFieldsToCompare.Add("");
                sis.FiltersExternalTableIDsToCompare.Add(null);
                sis.FiltersExternalDateFrom.Add(null);
                sis.FiltersExternalDateTo.Add(null);
                sis.FiltersExternalUseDate.Add(false);
                sis.FiltersExternalDateField.Add(null);
            }

            // This is the field AI_ArithmiologikoIstorikoIds, and the spelling of the name must
            // match the column the consumer reads.
            if (uceEidosArrythmiologikou.Checked)
            {
                sis.FiltersDataFields.Add("AI_ArithmiologikoIstorikoIds");
                sis.FiltersDataType.Add(Program.DATA_TYPE.ID_STRING);
                sis.FiltersStartValues.Add(0);
                sis.FiltersEndValues.Add(0);
                // The ids are read from utEidosArrythmiologikou with the same helpers that every
                // other tree block uses.
                sis.FiltersIdStrings.Add(Functions.GetIdsFromIDString(Functions.GetIDsStringFromTree(utEidosArrythmiologikou)));
                sis.FiltersExternalTable.Add(null);
                sis.FiltersExternalTableFields.Add("");
                sis.FiltersExternalTalbeFieldsToCompare.Add("");
                sis.FiltersExternalTableIDsToCompare.Add(null);
                sis.FiltersExternalDateFrom.Add(null);
                sis.FiltersExternalDateTo.Add(null);
                sis.FiltersExternalUseDate.Add(false);
                sis.FiltersExternalDateField.Add(null);
            }

            // SYGGENEIS_Exists takes its answer from uosSiggenins, the option set that pairs with
            // the uceSiggenis checkbox.
            if (uceSiggenis.Checked)
            {
                sis.FiltersDataFields.Add("SYGGENEIS_Exists");
                sis.FiltersDataType.Add(Program.DATA_TYPE.BOOL);
                sis.FiltersStartValues.Add(uosSiggenins.CheckedIndex == 0 ? true : false);
                sis.FiltersEndValues.Add(uosSiggenins.CheckedIndex == 0 ? true : false);
                sis.FiltersIdStrings.Add(new List<int>());
                sis.FiltersExternalTable.Add(null);
                sis.FiltersExternalTableFields.Add("");
                sis.FiltersExternalTalbeFieldsToCompare.Add("");
                sis.FiltersExternalTableIDsToCompare.Add(null);
                sis.FiltersExternalDateFrom.Add(null);
                sis.FiltersExternalDateTo.Add(null);
                sis.FiltersExternalUseDate.Add(false);
                sis.FiltersExternalDateField.Add(null);
            }

            // Relatives' history is matched on the SYGGENEIS_IDs field through ID_STRING,
            // separately from the SYGGENEIS_Exists yes/no filter.
            if (uceTyposSiggenis.Checked)
            {
                sis.FiltersDataFields.Add("SYGGENEIS_IDs");
                sis.FiltersDataType.Add(Program.DATA_TYPE.ID_STRING);
                sis.FiltersStartValues.Add(0);
                sis.FiltersEndValues.Add(0);
                // utTyposSiggenis supplies the id selection for this SYGGENEIS_IDs entry.
                sis.FiltersIdStrings.Add(Functions.GetIdsFromIDString(Functions.GetIDsStringFromTree(utTyposSiggenis)));
                sis.FiltersExternalTable.Add(null);
                sis.FiltersExternalTableFields.Add("");
                sis.FiltersExternalTalbeFieldsToCompare.Add("");
                sis.FiltersExternalTableIDsToCompare.Add(null);
                sis.FiltersExternalDateFrom.Add(null);
                sis.FiltersExternalDateTo.Add(null);
                sis.FiltersExternalUseDate.Add(false);
                sis.FiltersExternalDateField.Add(null);
            }
            
            // The LAI_ fields from here down to LAI_AllesEpembaseis are ten independent BOOL
            // filters built the same way. Each pairs an uce checkbox with the uos option set of
            // the same suffix, and this one reads uosAEE.
            if (uceAEE.Checked)
            {
                sis.FiltersDataFields.Add("LAI_AEE");
                sis.FiltersDataType.Add(Program.DATA_TYPE.BOOL);
                sis.FiltersStartValues.Add(uosAEE.CheckedIndex == 0 ? true : false);
                sis.FiltersEndValues.Add(uosAEE.CheckedIndex == 0 ? true : false);
                sis.FiltersIdStrings.Add(new List<int>());
                sis.FiltersExternalTable.Add(null);
                sis.FiltersExternalTableFields.Add("");
                sis.FiltersExternalTalbeFieldsToCompare.Add("");
                sis.FiltersExternalTableIDsToCompare.Add(null);
                sis.FiltersExternalDateFrom.Add(null);
                sis.FiltersExternalDateTo.Add(null);
                sis.FiltersExternalUseDate.Add(false);
                sis.FiltersExternalDateField.Add(null);
            }

            // LAI_Artiriopatheias reads uosArtiriopatheia. With AEE also ticked, the two LAI_
            // entries sit at adjacent indexes.
            if (uceArtiriopatheia.Checked)
            {
                sis.FiltersDataFields.Add("LAI_Artiriopatheias");
                sis.FiltersDataType.Add(Program.DATA_TYPE.BOOL);
                sis.FiltersStartValues.Add(uosArtiriopatheia.CheckedIndex == 0 ? true : false);
                sis.FiltersEndValues.Add(uosArtiriopatheia.CheckedIndex == 0 ? true : false);
                sis.FiltersIdStrings.Add(new List<int>());
                sis.FiltersExternalTable.Add(null);
                sis.FiltersExternalTableFields.Add("");
                sis.FiltersExternalTalbeFieldsToCompare.Add("");
                sis.FiltersExternalTableIDsToCompare.Add(null);
                sis.FiltersExternalDateFrom.Add(null);
                sis.FiltersExternalDateTo.Add(null);
                sis.FiltersExternalUseDate.Add(false);
                sis.FiltersExternalDateField.Add(null);
            }

            // LAI_NefrikiNosos reads uosNefriki, with the same ten placeholders as every yes/no
            // block.
            if (uceNefriki.Checked)
            {
                sis.FiltersDataFields.Add("LAI_NefrikiNosos");
                sis.FiltersDataType.Add(Program.DATA_TYPE.BOOL);
                sis.FiltersStartValues.Add(uosNefriki.CheckedIndex == 0 ? true : false);
                sis.FiltersEndValues.Add(uosNefriki.CheckedIndex == 0 ? true : false);
                sis.FiltersIdStrings.Add(new List<int>());
                sis.FiltersExternalTable.Add(null);
                sis.FiltersExternalTableFields.Add("");
                sis.FiltersExternalTalbeFieldsToCompare.Add("");
                sis.FiltersExternalTableIDsToCompare.Add(null);
                sis.FiltersExternalDateFrom.Add(null);
                sis.FiltersExternalDateTo.Add(null);
                sis.FiltersExternalUseDate.Add(false);
                sis.FiltersExternalDateField.Add(null);
            }

            // LAI_XroniaPneumonikiNosos reads uosXroniaPneumoniki. Option 0 stores true for both
            // start and end.
            if (uceXroniaPneumoniki.Checked)
            {
                sis.FiltersDataFields.Add("LAI_XroniaPneumonikiNosos");
                sis.FiltersDataType.Add(Program.DATA_TYPE.BOOL);
                sis.FiltersStartValues.Add(uosXroniaPneumoniki.CheckedIndex == 0 ? true : false);
                sis.FiltersEndValues.Add(uosXroniaPneumoniki.CheckedIndex == 0 ? true : false);
                sis.FiltersIdStrings.Add(new List<int>());
                sis.FiltersExternalTable.Add(null);
                sis.FiltersExternalTableFields.Add("");
                sis.FiltersExternalTalbeFieldsToCompare.Add("");
                sis.FiltersExternalTableIDsToCompare.Add(null);
                sis.FiltersExternalDateFrom.Add(null);
                sis.FiltersExternalDateTo.Add(null);
                sis.FiltersExternalUseDate.Add(false);
                sis.FiltersExternalDateField.Add(null);
            }

            // LAI_NososThyreoeidous reads uosThyreoeidis as an exact BOOL match.
            if (uceThyreoeidis.Checked)
            {
                sis.FiltersDataFields.Add("LAI_NososThyreoeidous");
                sis.FiltersDataType.Add(Program.DATA_TYPE.BOOL);
                sis.FiltersStartValues.Add(uosThyreoeidis.CheckedIndex == 0 ? true : false);
                sis.FiltersEndValues.Add(uosThyreoeidis.CheckedIndex == 0 ? true : false);
                sis.FiltersIdStrings.Add(new List<int>());
                sis.FiltersExternalTable.Add(null);
                sis.FiltersExternalTableFields.Add("");
                sis.FiltersExternalTalbeFieldsToCompare.Add("");
                sis.FiltersExternalTableIDsToCompare.Add(null);
                sis.FiltersExternalDateFrom.Add(null);
                sis.FiltersExternalDateTo.Add(null);
                sis.FiltersExternalUseDate.Add(false);
                sis.FiltersExternalDateField.Add(null);
            }

            // LAI_NososKolagonou reads uosKolagono and follows the same list order as the other
            // LAI_ blocks.
            if (uceKolagono.Checked)
            {
                sis.FiltersDataFields.Add("LAI_NososKolagonou");
                sis.FiltersDataType.Add(Program.DATA_TYPE.BOOL);
                sis.FiltersStartValues.Add(uosKolagono.CheckedIndex == 0 ? true : false);
                sis.FiltersEndValues.Add(uosKolagono.CheckedIndex == 0 ? true : false);
                sis.FiltersIdStrings.Add(new List<int>());
                sis.FiltersExternalTable.Add(null);
                sis.FiltersExternalTableFields.Add("");
                sis.FiltersExternalTalbeFieldsToCompare.Add("");
                sis.FiltersExternalTableIDsToCompare.Add(null);
                sis.FiltersExternalDateFrom.Add(null);
                sis.FiltersExternalDateTo.Add(null);
                sis.FiltersExternalUseDate.Add(false);
                sis.FiltersExternalDateField.Add(null);
            }

            // LAI_NososGES reads uosGES. With no option selected, CheckedIndex is -1 and both
            // values are stored as false.
            if (uceGES.Checked)
            {
                sis.FiltersDataFields.Add("LAI_NososGES");
                sis.FiltersDataType.Add(Program.DATA_TYPE.BOOL);
                sis.FiltersStartValues.Add(uosGES.CheckedIndex == 0 ? true : false);
                sis.FiltersEndValues.Add(uosGES.CheckedIndex == 0 ? true : false);
                sis.FiltersIdStrings.Add(new List<int>());
                sis.FiltersExternalTable.Add(null);
                sis.FiltersExternalTableFields.Add("");
                sis.FiltersExternalTalbeFieldsToCompare.Add("");
                sis.FiltersExternalTableIDsToCompare.Add(null);
                sis.FiltersExternalDateFrom.Add(null);
                sis.FiltersExternalDateTo.Add(null);
                sis.FiltersExternalUseDate.Add(false);
                sis.FiltersExternalDateField.Add(null);
            }

            // LAI_Neoplasia reads uosNeoplasia as an exact BOOL match.
            if (uceNeoplasia.Checked)
            {
                sis.FiltersDataFields.Add("LAI_Neoplasia");
                sis.FiltersDataType.Add(Program.DATA_TYPE.BOOL);
                sis.FiltersStartValues.Add(uosNeoplasia.CheckedIndex == 0 ? true : false);
                sis.FiltersEndValues.Add(uosNeoplasia.CheckedIndex == 0 ? true : false);
                sis.FiltersIdStrings.Add(new List<int>());
                sis.FiltersExternalTable.Add(null);
                sis.FiltersExternalTableFields.Add("");
                sis.FiltersExternalTalbeFieldsToCompare.Add("");
                sis.FiltersExternalTableIDsToCompare.Add(null);
                sis.FiltersExternalDateFrom.Add(null);
                sis.FiltersExternalDateTo.Add(null);
                sis.FiltersExternalUseDate.Add(false);
                sis.FiltersExternalDateField.Add(null);
            }

            // LAI_NososProstati reads uosProstatis, with the same placeholders as the other yes/no
            // blocks.
            if (uceProstatis.Checked)
            {
                sis.FiltersDataFields.Add("LAI_NososProstati");
                sis.FiltersDataType.Add(Program.DATA_TYPE.BOOL);
                sis.FiltersStartValues.Add(uosProstatis.CheckedIndex == 0 ? true : false);
                sis.FiltersEndValues.Add(uosProstatis.CheckedIndex == 0 ? true : false);
                sis.FiltersIdStrings.Add(new List<int>());
                sis.FiltersExternalTable.Add(null);
                sis.FiltersExternalTableFields.Add("");
                sis.FiltersExternalTalbeFieldsToCompare.Add("");
                sis.FiltersExternalTableIDsToCompare.Add(null);
                sis.FiltersExternalDateFrom.Add(null);
                sis.FiltersExternalDateTo.Add(null);
                sis.FiltersExternalUseDate.Add(false);
                sis.FiltersExternalDateField.Add(null);
            }

            // LAI_AllesEpembaseis is the last yes/no block and reads uosAllesEpembaseis. Only the
            // drug filter can come after it.
            if (uceAllesEpembaseis.Checked)
            {
                sis.FiltersDataFields.Add("LAI_AllesEpembaseis");
                sis.FiltersDataType.Add(Program.DATA_TYPE.BOOL);
                sis.FiltersStartValues.Add(uosAllesEpembaseis.CheckedIndex == 0 ? true : false);
                sis.FiltersEndValues.Add(uosAllesEpembaseis.CheckedIndex == 0 ? true : false);
                sis.FiltersIdStrings.Add(new List<int>());
                sis.FiltersExternalTable.Add(null);
                sis.FiltersExternalTableFields.Add("");
                sis.FiltersExternalTalbeFieldsToCompare.Add("");
                sis.FiltersExternalTableIDsToCompare.Add(null);
                sis.FiltersExternalDateFrom.Add(null);
                sis.FiltersExternalDateTo.Add(null);
                sis.FiltersExternalUseDate.Add(false);
                sis.FiltersExternalDateField.Add(null);
            }

            // The drug filter matches patients through a separate table instead of a patient
            // column. It names the table, the column holding the selected ids (FarmakoID) and the
            // column linking back to the patient (PatientID). Both branches below must keep adding
            // to all thirteen lists in the same order, and they differ only in the last four date
            // entries.
            if (uceFarmaka.Checked)
            {
                // The date option is read only when the drug filter itself is ticked. Ticking it
                // alone adds nothing.
                if (uceFarmakaDate.Checked)
                {
                    // "ID" is the patient field that the PatientID values from the external table
                    // are checked against under EXTERNAL_TABLE.
                    sis.FiltersDataFields.Add("ID");
                    // EXTERNAL_TABLE is the only data type in this method that fills the external
                    // slots instead of leaving them as placeholders.
                    sis.FiltersDataType.Add(Program.DATA_TYPE.EXTERNAL_TABLE);
                    sis.FiltersStartValues.Add(uosAllesEpembaseis.CheckedIndex == 0 ? true : false);
                    sis.FiltersEndValues.Add(uosAllesEpembaseis.CheckedIndex == 0 ? true : false);
                    sis.FiltersIdStrings.Add(new List<int>());
                    // The string indexer of DataSet.Tables returns null when no table has that
                    // name, so a missing agoges table would be stored here as null instead of
                    // throwing.
                    sis.FiltersExternalTable.Add(dsFilters.Tables["agoges"]);
                    sis.FiltersExternalTableFields.Add("FarmakoID");
                    sis.FiltersExternalTalbeFieldsToCompare.Add("PatientID");
                    // The ids to compare come from the ticked nodes of utFarmaka, resolved against
                    // the farmaka table. FiltersIdStrings stays empty for this filter because the
                    // selection travels in FiltersExternalTableIDsToCompare instead.
                    sis.FiltersExternalTableIDsToCompare.Add(Functions.GetFarmakaIDsForAllergies(utFarmaka, dsFilters.Tables["farmaka"]));
                    // These casts unbox, so both date editors must hold a DateTime when the date
                    // option is ticked. A null or other value throws here, and no filter is added.
                    sis.FiltersExternalDateFrom.Add((DateTime)udtFarmakaFrom.Value);
                    // The From and To dates are read independently and nothing here orders them,
                    // so a From later than To is stored as given.
                    sis.FiltersExternalDateTo.Add((DateTime)udtFarmakaTo.Value);
                    // UseDate true together with AgogiDate tells the consumer to limit the
                    // matching agoges rows to the From–To range. The other filters leave the date
                    // entries null or false.
                    sis.FiltersExternalUseDate.Add(true);
                    // AgogiDate names the agoges column that the date range applies to. The
                    // undated branch stores null in this slot.
                    sis.FiltersExternalDateField.Add("AgogiDate");
                }
                else
                {
                    // Without a date range, the same external lookup is added with the four date
                    // entries left null or false, so every matching agoges row counts regardless
                    // of its date.
                    sis.FiltersDataFields.Add("ID");
                    // This branch repeats the first nine entries of the dated branch exactly. A
                    // change to the table, the column names or the id source has to be made in
                    // both branches to keep them matching.
                    sis.FiltersDataType.Add(Program.DATA_TYPE.EXTERNAL_TABLE);
                    sis.FiltersStartValues.Add(uosAllesEpembaseis.CheckedIndex == 0 ? true : false);
                    sis.FiltersEndValues.Add(uosAllesEpembaseis.CheckedIndex == 0 ? true : false);
                    sis.FiltersIdStrings.Add(new List<int>());
                    // The same agoges table from dsFilters is used as in the dated branch, so a
                    // missing table again yields null through the indexer.
                    sis.FiltersExternalTable.Add(dsFilters.Tables["agoges"]);
                    sis.FiltersExternalTableFields.Add("FarmakoID");
                    sis.FiltersExternalTalbeFieldsToCompare.Add("PatientID");
                    // GetFarmakaIDsForAllergies reads utFarmaka against the farmaka table from
                    // dsFilters, the same call that the dated branch makes.
                    sis.FiltersExternalTableIDsToCompare.Add(Functions.GetFarmakaIDsForAllergies(utFarmaka, dsFilters.Tables["farmaka"]));
                    sis.FiltersExternalDateFrom.Add(null);
                    sis.FiltersExternalDateTo.Add(null);
                    // udtFarmakaFrom and udtFarmakaTo are never read on this path, so empty date
                    // editors cannot throw when the date option is unticked.
                    sis.FiltersExternalUseDate.Add(false);
                    sis.FiltersExternalDateField.Add(null);
                }
            }
        }
    }
}
