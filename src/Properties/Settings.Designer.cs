using System.Configuration;

namespace RalroFen.Properties
{
    /// <summary>
    /// The program's user settings with their defaults: tabs shown, no saved tab order ("NA"),
    /// all values shown, Greek echo captions, and the licensed modules' flags off.
    /// </summary>
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool AIMATOS_ShowBioximika { get { return (bool)this["AIMATOS_ShowBioximika"]; } set { this["AIMATOS_ShowBioximika"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool AIMATOS_ShowGeniki { get { return (bool)this["AIMATOS_ShowGeniki"]; } set { this["AIMATOS_ShowGeniki"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool AIMATOS_ShowLipidaimiko { get { return (bool)this["AIMATOS_ShowLipidaimiko"]; } set { this["AIMATOS_ShowLipidaimiko"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool AIMATOS_ShowOrmonologikes { get { return (bool)this["AIMATOS_ShowOrmonologikes"]; } set { this["AIMATOS_ShowOrmonologikes"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool AIMATOS_ShowOther { get { return (bool)this["AIMATOS_ShowOther"]; } set { this["AIMATOS_ShowOther"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool AIMATOS_ShowPiktikos { get { return (bool)this["AIMATOS_ShowPiktikos"]; } set { this["AIMATOS_ShowPiktikos"] = value; } }

        [UserScopedSetting, DefaultSettingValue("NA")]
        public string AIMA_TabOrder { get { return (string)this["AIMA_TabOrder"]; } set { this["AIMA_TabOrder"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool AddFisiologikes { get { return (bool)this["AddFisiologikes"]; } set { this["AddFisiologikes"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool AggeioplastikesViewOnlyNonBlanks { get { return (bool)this["AggeioplastikesViewOnlyNonBlanks"]; } set { this["AggeioplastikesViewOnlyNonBlanks"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool AimatosViewOnlyNonBlanks { get { return (bool)this["AimatosViewOnlyNonBlanks"]; } set { this["AimatosViewOnlyNonBlanks"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool AppLoadHolidays { get { return (bool)this["AppLoadHolidays"]; } set { this["AppLoadHolidays"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool EXAM_24WRH_EKG { get { return (bool)this["EXAM_24WRH_EKG"]; } set { this["EXAM_24WRH_EKG"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool EXAM_AAI { get { return (bool)this["EXAM_AAI"]; } set { this["EXAM_AAI"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool EXAM_Aktinografia { get { return (bool)this["EXAM_Aktinografia"]; } set { this["EXAM_Aktinografia"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool EXAM_Anapneustiko { get { return (bool)this["EXAM_Anapneustiko"]; } set { this["EXAM_Anapneustiko"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool EXAM_ArtiriakiPiesi { get { return (bool)this["EXAM_ArtiriakiPiesi"]; } set { this["EXAM_ArtiriakiPiesi"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool EXAM_ArtiriakosSfygmos { get { return (bool)this["EXAM_ArtiriakosSfygmos"]; } set { this["EXAM_ArtiriakosSfygmos"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool EXAM_DermaAkraOidima { get { return (bool)this["EXAM_DermaAkraOidima"]; } set { this["EXAM_DermaAkraOidima"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool EXAM_DexiosKathetiriasmos { get { return (bool)this["EXAM_DexiosKathetiriasmos"]; } set { this["EXAM_DexiosKathetiriasmos"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool EXAM_GenikiEmfanisi { get { return (bool)this["EXAM_GenikiEmfanisi"]; } set { this["EXAM_GenikiEmfanisi"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool EXAM_Hlektrogardiografima { get { return (bool)this["EXAM_Hlektrogardiografima"]; } set { this["EXAM_Hlektrogardiografima"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool EXAM_Holter { get { return (bool)this["EXAM_Holter"]; } set { this["EXAM_Holter"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool EXAM_KardiakiExetasi { get { return (bool)this["EXAM_KardiakiExetasi"]; } set { this["EXAM_KardiakiExetasi"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool EXAM_Koilia { get { return (bool)this["EXAM_Koilia"]; } set { this["EXAM_Koilia"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool EXAM_OpsimaDynamika { get { return (bool)this["EXAM_OpsimaDynamika"]; } set { this["EXAM_OpsimaDynamika"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool EXAM_Radioisotopiki { get { return (bool)this["EXAM_Radioisotopiki"]; } set { this["EXAM_Radioisotopiki"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool EXAM_Spirometrisi { get { return (bool)this["EXAM_Spirometrisi"]; } set { this["EXAM_Spirometrisi"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool EXAM_Swmatometrika { get { return (bool)this["EXAM_Swmatometrika"]; } set { this["EXAM_Swmatometrika"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool EpembaseisViewOnlyNonBlanks { get { return (bool)this["EpembaseisViewOnlyNonBlanks"]; } set { this["EpembaseisViewOnlyNonBlanks"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ExamsViewOnlyNonBlanks { get { return (bool)this["ExamsViewOnlyNonBlanks"]; } set { this["ExamsViewOnlyNonBlanks"] = value; } }

        [UserScopedSetting, DefaultSettingValue("Ανεπάρκειες")]
        public string HXO_AneparkeiesString { get { return (string)this["HXO_AneparkeiesString"]; } set { this["HXO_AneparkeiesString"] = value; } }

        [UserScopedSetting, DefaultSettingValue("Αορτή")]
        public string HXO_AortiString { get { return (string)this["HXO_AortiString"]; } set { this["HXO_AortiString"] = value; } }

        [UserScopedSetting, DefaultSettingValue("Αριστερός κόλπος")]
        public string HXO_ArKolposString { get { return (string)this["HXO_ArKolposString"]; } set { this["HXO_ArKolposString"] = value; } }

        [UserScopedSetting, DefaultSettingValue("Δεξιά κοιλία")]
        public string HXO_DexiaKoiliaString { get { return (string)this["HXO_DexiaKoiliaString"]; } set { this["HXO_DexiaKoiliaString"] = value; } }

        [UserScopedSetting, DefaultSettingValue("Κινητικότητα τοιχωμάτων")]
        public string HXO_KinitikotitaString { get { return (string)this["HXO_KinitikotitaString"]; } set { this["HXO_KinitikotitaString"] = value; } }

        [UserScopedSetting, DefaultSettingValue("Μετατόπιση κύματος Α")]
        public string HXO_MetatopisiAString { get { return (string)this["HXO_MetatopisiAString"]; } set { this["HXO_MetatopisiAString"] = value; } }

        [UserScopedSetting, DefaultSettingValue("Μιτροειδής")]
        public string HXO_MitroeidisString { get { return (string)this["HXO_MitroeidisString"]; } set { this["HXO_MitroeidisString"] = value; } }

        [UserScopedSetting, DefaultSettingValue("M-mode")]
        public string HXO_MmodeString { get { return (string)this["HXO_MmodeString"]; } set { this["HXO_MmodeString"] = value; } }

        [UserScopedSetting, DefaultSettingValue("Ολική μετατόπιση")]
        public string HXO_OlikiMetatopisiString { get { return (string)this["HXO_OlikiMetatopisiString"]; } set { this["HXO_OlikiMetatopisiString"] = value; } }

        [UserScopedSetting, DefaultSettingValue("Άλλα")]
        public string HXO_OtherString { get { return (string)this["HXO_OtherString"]; } set { this["HXO_OtherString"] = value; } }

        [UserScopedSetting, DefaultSettingValue("Πνευμονικές φλέβες")]
        public string HXO_PneumonikesFlevesString { get { return (string)this["HXO_PneumonikesFlevesString"]; } set { this["HXO_PneumonikesFlevesString"] = value; } }

        [UserScopedSetting, DefaultSettingValue("Πνευμονική")]
        public string HXO_PneumonikiString { get { return (string)this["HXO_PneumonikiString"]; } set { this["HXO_PneumonikiString"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool HXO_ShowAneparkeies { get { return (bool)this["HXO_ShowAneparkeies"]; } set { this["HXO_ShowAneparkeies"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool HXO_ShowAorti { get { return (bool)this["HXO_ShowAorti"]; } set { this["HXO_ShowAorti"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool HXO_ShowArKolpos { get { return (bool)this["HXO_ShowArKolpos"]; } set { this["HXO_ShowArKolpos"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool HXO_ShowDexiaKoilia { get { return (bool)this["HXO_ShowDexiaKoilia"]; } set { this["HXO_ShowDexiaKoilia"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool HXO_ShowKinitikotita { get { return (bool)this["HXO_ShowKinitikotita"]; } set { this["HXO_ShowKinitikotita"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool HXO_ShowMetatopisiA { get { return (bool)this["HXO_ShowMetatopisiA"]; } set { this["HXO_ShowMetatopisiA"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool HXO_ShowMitroidis { get { return (bool)this["HXO_ShowMitroidis"]; } set { this["HXO_ShowMitroidis"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool HXO_ShowMmode { get { return (bool)this["HXO_ShowMmode"]; } set { this["HXO_ShowMmode"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool HXO_ShowOlikiMetatopisi { get { return (bool)this["HXO_ShowOlikiMetatopisi"]; } set { this["HXO_ShowOlikiMetatopisi"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool HXO_ShowOther { get { return (bool)this["HXO_ShowOther"]; } set { this["HXO_ShowOther"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool HXO_ShowPneumonikesFleves { get { return (bool)this["HXO_ShowPneumonikesFleves"]; } set { this["HXO_ShowPneumonikesFleves"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool HXO_ShowPneumoniki { get { return (bool)this["HXO_ShowPneumoniki"]; } set { this["HXO_ShowPneumoniki"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool HXO_ShowTdiEmprosthiouLV { get { return (bool)this["HXO_ShowTdiEmprosthiouLV"]; } set { this["HXO_ShowTdiEmprosthiouLV"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool HXO_ShowTdiMkdLV { get { return (bool)this["HXO_ShowTdiMkdLV"]; } set { this["HXO_ShowTdiMkdLV"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool HXO_ShowTdiOpisthiouLV { get { return (bool)this["HXO_ShowTdiOpisthiouLV"]; } set { this["HXO_ShowTdiOpisthiouLV"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool HXO_ShowTdiPlagiouLV { get { return (bool)this["HXO_ShowTdiPlagiouLV"]; } set { this["HXO_ShowTdiPlagiouLV"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool HXO_ShowTdiPlagiouRV { get { return (bool)this["HXO_ShowTdiPlagiouRV"]; } set { this["HXO_ShowTdiPlagiouRV"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool HXO_ShowTrigloxina { get { return (bool)this["HXO_ShowTrigloxina"]; } set { this["HXO_ShowTrigloxina"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool HXO_ShowUser1 { get { return (bool)this["HXO_ShowUser1"]; } set { this["HXO_ShowUser1"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool HXO_ShowUser2 { get { return (bool)this["HXO_ShowUser2"]; } set { this["HXO_ShowUser2"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool HXO_ShowUser3 { get { return (bool)this["HXO_ShowUser3"]; } set { this["HXO_ShowUser3"] = value; } }

        [UserScopedSetting, DefaultSettingValue("TDI ΜΚΔ LV")]
        public string HXO_TDIMKDString { get { return (string)this["HXO_TDIMKDString"]; } set { this["HXO_TDIMKDString"] = value; } }

        [UserScopedSetting, DefaultSettingValue("TDI οπίσθιου LV")]
        public string HXO_TDIOpisthiouString { get { return (string)this["HXO_TDIOpisthiouString"]; } set { this["HXO_TDIOpisthiouString"] = value; } }

        [UserScopedSetting, DefaultSettingValue("TDI πλαγίου LV")]
        public string HXO_TDIPlagiouLVString { get { return (string)this["HXO_TDIPlagiouLVString"]; } set { this["HXO_TDIPlagiouLVString"] = value; } }

        [UserScopedSetting, DefaultSettingValue("TDI πλαγίου RV")]
        public string HXO_TDIPlagiouRVString { get { return (string)this["HXO_TDIPlagiouRVString"]; } set { this["HXO_TDIPlagiouRVString"] = value; } }

        [UserScopedSetting, DefaultSettingValue("TDI πρόσθιου LV")]
        public string HXO_TDIProsthiouLVString { get { return (string)this["HXO_TDIProsthiouLVString"]; } set { this["HXO_TDIProsthiouLVString"] = value; } }

        [UserScopedSetting, DefaultSettingValue("NA")]
        public string HXO_TabOrder { get { return (string)this["HXO_TabOrder"]; } set { this["HXO_TabOrder"] = value; } }

        [UserScopedSetting, DefaultSettingValue("Τριγλώχινα")]
        public string HXO_TrigloxinaString { get { return (string)this["HXO_TrigloxinaString"]; } set { this["HXO_TrigloxinaString"] = value; } }

        [UserScopedSetting, DefaultSettingValue("Χρήστη 1")]
        public string HXO_User1String { get { return (string)this["HXO_User1String"]; } set { this["HXO_User1String"] = value; } }

        [UserScopedSetting, DefaultSettingValue("Χρήστη 2")]
        public string HXO_User2String { get { return (string)this["HXO_User2String"]; } set { this["HXO_User2String"] = value; } }

        [UserScopedSetting, DefaultSettingValue("Χρήστη 3")]
        public string HXO_User3String { get { return (string)this["HXO_User3String"]; } set { this["HXO_User3String"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool HxokardiografikesViewOnlyNonBlanks { get { return (bool)this["HxokardiografikesViewOnlyNonBlanks"]; } set { this["HxokardiografikesViewOnlyNonBlanks"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool PAT_ShowKardiologikoIstoriko { get { return (bool)this["PAT_ShowKardiologikoIstoriko"]; } set { this["PAT_ShowKardiologikoIstoriko"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool PAT_ShowLoipoAtomiko { get { return (bool)this["PAT_ShowLoipoAtomiko"]; } set { this["PAT_ShowLoipoAtomiko"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool PAT_ShowParagontesKindynou { get { return (bool)this["PAT_ShowParagontesKindynou"]; } set { this["PAT_ShowParagontesKindynou"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool PatientsViewOnlyNonBlanks { get { return (bool)this["PatientsViewOnlyNonBlanks"]; } set { this["PatientsViewOnlyNonBlanks"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool RalroFenHas_AGGEIO { get { return (bool)this["RalroFenHas_AGGEIO"]; } set { this["RalroFenHas_AGGEIO"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool RalroFenHas_EPEMBASEIS { get { return (bool)this["RalroFenHas_EPEMBASEIS"]; } set { this["RalroFenHas_EPEMBASEIS"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool RalroFenHas_HXO { get { return (bool)this["RalroFenHas_HXO"]; } set { this["RalroFenHas_HXO"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool RalroFenHas_STEF { get { return (bool)this["RalroFenHas_STEF"]; } set { this["RalroFenHas_STEF"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool RalroFenHas_TK { get { return (bool)this["RalroFenHas_TK"]; } set { this["RalroFenHas_TK"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool SinopsiEnabled { get { return (bool)this["SinopsiEnabled"]; } set { this["SinopsiEnabled"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool StefsViewOnlyNonBlanks { get { return (bool)this["StefsViewOnlyNonBlanks"]; } set { this["StefsViewOnlyNonBlanks"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool TestKoposisViewOnlyNonBlanks { get { return (bool)this["TestKoposisViewOnlyNonBlanks"]; } set { this["TestKoposisViewOnlyNonBlanks"] = value; } }
    }
}
