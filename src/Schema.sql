-- Database schema for the SQL Server Compact branch, run one statement at a time.
CREATE TABLE Patients (ID INTEGER PRIMARY KEY, LastName nvarchar(100), FirstName nvarchar(100), FatherName nvarchar(100),
 BirthDate datetime, Sex int, AsfalistikoTameio int, IsAmesaAsfalismenos bit, IsMarried bit, HasChildren bit, Profession int,
 StoryTellerType int, StoryTellerIntegrity int, IsSmoker bit, IsSmokerHowMuch int, Dislipidaimia bit, ArtiriakiYpertasi bit,
 SakxarodisDiabitis bit, SakxarodisDiabitisType int, KlironomikiEpibarinsi bit, Allergies bit,
 AlloiParagontesKindinou bit, AlloiParagontesKindinouIDs nvarchar(4000),
 SN_StefaniaiaNososExists bit, SN_XroniaStatheriStithagxoi bit, SN_IstorikoEmfragmatosExists bit,
 KA_KardiakiAneparkia bit, KA_KardiakiAneparkiaTypeID int, V_Valvidopatheia bit, V_ValvidopatheiaIDs nvarchar(4000),
 AI_ArithmiologikoIstoriko bit, AI_ArithmiologikoIstorikoIds nvarchar(4000), SYGGENEIS_Exists bit, SYGGENEIS_IDs nvarchar(4000),
 LAI_AEE bit, LAI_Artiriopatheias bit, LAI_NefrikiNosos bit, LAI_XroniaPneumonikiNosos bit, LAI_NososThyreoeidous bit,
 LAI_NososKolagonou bit, LAI_NososGES bit, LAI_Neoplasia bit, LAI_NososProstati bit,
 LAI_AllesEpembaseis bit, LAI_AllesEpembaseisIDs nvarchar(4000));

CREATE TABLE Examinations (ID INTEGER PRIMARY KEY, PatientID int, ProselefsiDate datetime,
 AitiaProselefsisIDs nvarchar(4000) DEFAULT '', ParousaNososRemarks ntext DEFAULT '', Ypsos int DEFAULT 0, Varos float DEFAULT 0, BMI float DEFAULT 0, WHR float DEFAULT 0,
 GenikiEmfanisiIDs nvarchar(4000) DEFAULT '', GenikiEmfanisiRemarks ntext DEFAULT '', SwmatometrikaRemarks ntext DEFAULT '',
 PeriferiaMesis float DEFAULT 0, PeriferiaIsxiou float DEFAULT 0, PDP_Trikefalos float DEFAULT 0, PDP_Dikefalos float DEFAULT 0, PDP_Omoplati float DEFAULT 0,
 PDP_AnwLagoniwn float DEFAULT 0, Lipos float DEFAULT 0, LiposPercentage float DEFAULT 0, AtipiMaza float DEFAULT 0,
 ArtiriakosSfigmosIDs nvarchar(4000) DEFAULT '', ArtiriakosSfigmosRemarks ntext DEFAULT '', Systoliki int DEFAULT 0, Diastoliki int DEFAULT 0, ArtiriakiPiesiRemarks ntext DEFAULT '',
 DermaAkraOidimaIDs nvarchar(4000) DEFAULT '', DermaAkraOidimaRemarks ntext DEFAULT '', AnapneustikoIDs nvarchar(4000) DEFAULT '', AnapneustikoRemarks ntext DEFAULT '',
 KardiakiExetasiRemarks ntext DEFAULT '', KoiliaRemarks ntext DEFAULT '', HlektrokardiografimaIDs nvarchar(4000) DEFAULT '', HlektrokardiografimaRemarks ntext DEFAULT '',
 AktinografiaThwrakosIDs nvarchar(4000) DEFAULT '', AktinografiaThwrakosRemarks ntext DEFAULT '', AAIIDs nvarchar(4000) DEFAULT '', AAIRemarks ntext DEFAULT '',
 HolterPieshsRemarks ntext DEFAULT '', WRH24IDs nvarchar(4000) DEFAULT '', WRH24EyrhmataIDs nvarchar(4000) DEFAULT '', WRH24Remarks ntext DEFAULT '',
 DexiosKathetiriasmosRemarks ntext DEFAULT '', SpirometrisiRemarks ntext DEFAULT '', RadioRemarks ntext DEFAULT '', OpsimaRemarks ntext DEFAULT '',
 DiagnosiIDs nvarchar(4000) DEFAULT '', DiagnosiRemarks ntext DEFAULT '');

CREATE TABLE ExetaseisAimatos (ID INTEGER PRIMARY KEY, PatientID int, ExetasiDate datetime);
CREATE TABLE Stefaniografies (ID INTEGER PRIMARY KEY, PatientID int, StefDate datetime);
CREATE TABLE Epembaseis (ID INTEGER PRIMARY KEY, PatientID int, EpembasiDate datetime);
CREATE TABLE TestKoposis (ID INTEGER PRIMARY KEY, PatientID int, TKDate datetime);
CREATE TABLE Aggeioplastikes (ID INTEGER PRIMARY KEY, PatientID int, ExamDate datetime);
CREATE TABLE CustomExams (ID INTEGER PRIMARY KEY, ExamName nvarchar(100));
CREATE TABLE CustomExamsActual (ID INTEGER PRIMARY KEY, PatientID int, ExaminationID int, ExamDate datetime);

CREATE TABLE FarmakeutikesAgoges (ID INTEGER PRIMARY KEY, PatientID int, FarmakoID int, AgogiDate datetime);
CREATE TABLE Farmaka (ID INTEGER PRIMARY KEY, Name nvarchar(200), CategoryID int, MorfiID int, SyskevasiaID int);
CREATE TABLE Tameia (ID INTEGER PRIMARY KEY, ArxikaTameiou nvarchar(100));

CREATE TABLE EntryLists (ID INTEGER PRIMARY KEY, EntryType int, EntryName nvarchar(255), EntryIsActive bit);
CREATE TABLE EntryLists2 (ID INTEGER PRIMARY KEY, EntryType int, EntryName nvarchar(255), EntryIsActive bit);
CREATE TABLE Records (ID INTEGER PRIMARY KEY, RecordTitle nvarchar(255), RecordType int, RecordText ntext, IsOpened bit);
CREATE TABLE Records2 (ID INTEGER PRIMARY KEY, RecordTitle nvarchar(255), RecordType int, RecordText ntext, IsOpened bit);

CREATE TABLE DefaultFields (ID INTEGER PRIMARY KEY, FieldExamination int, FieldCategory int, FieldName nvarchar(100),
 FieldClientName nvarchar(100), FisiologikiTimi nvarchar(100), ShowField bit, FieldOrder int);
CREATE TABLE ExtraFields (ID INTEGER PRIMARY KEY, FieldExamination int, FieldCategory int, FieldName nvarchar(100),
 FisiologikiTimi nvarchar(100), ShowField bit, FieldOrder int);
CREATE TABLE ExtraFieldValues (ID INTEGER PRIMARY KEY, ExamID int, FieldExaminationID int, FieldValue nvarchar(100), FieldColor int);

-- Echo: per default field a value column (its FieldName) and a colour column ("Field" -> "Color").
CREATE TABLE Hxokardiografikes (ID INTEGER PRIMARY KEY, PatientID int, ExetasiDate datetime, HxoRemarks ntext DEFAULT '', Kinitikotita ntext DEFAULT '',
 MmodeField1 nvarchar(100) DEFAULT '', MmodeColor1 int DEFAULT 0, MmodeField2 nvarchar(100) DEFAULT '', MmodeColor2 int DEFAULT 0, MmodeField3 nvarchar(100) DEFAULT '', MmodeColor3 int DEFAULT 0, MmodeField4 nvarchar(100) DEFAULT '', MmodeColor4 int DEFAULT 0, MmodeField5 nvarchar(100) DEFAULT '', MmodeColor5 int DEFAULT 0, MmodeField6 nvarchar(100) DEFAULT '', MmodeColor6 int DEFAULT 0, MmodeField7 nvarchar(100) DEFAULT '', MmodeColor7 int DEFAULT 0,
 AneparkeiesField1 nvarchar(100) DEFAULT '', AneparkeiesColor1 int DEFAULT 0, AneparkeiesField2 nvarchar(100) DEFAULT '', AneparkeiesColor2 int DEFAULT 0, AneparkeiesField3 nvarchar(100) DEFAULT '', AneparkeiesColor3 int DEFAULT 0, AneparkeiesField4 nvarchar(100) DEFAULT '', AneparkeiesColor4 int DEFAULT 0,
 DexiaKoiliaField1 nvarchar(100) DEFAULT '', DexiaKoiliaColor1 int DEFAULT 0, DexiaKoiliaField2 nvarchar(100) DEFAULT '', DexiaKoiliaColor2 int DEFAULT 0, DexiaKoiliaField3 nvarchar(100) DEFAULT '', DexiaKoiliaColor3 int DEFAULT 0,
 AortiField1 nvarchar(100) DEFAULT '', AortiColor1 int DEFAULT 0, AortiField2 nvarchar(100) DEFAULT '', AortiColor2 int DEFAULT 0, AortiField3 nvarchar(100) DEFAULT '', AortiColor3 int DEFAULT 0, AortiField4 nvarchar(100) DEFAULT '', AortiColor4 int DEFAULT 0,
 MitroeidisField1 nvarchar(100) DEFAULT '', MitroeidisColor1 int DEFAULT 0, MitroeidisField2 nvarchar(100) DEFAULT '', MitroeidisColor2 int DEFAULT 0, MitroeidisField3 nvarchar(100) DEFAULT '', MitroeidisColor3 int DEFAULT 0, MitroeidisField4 nvarchar(100) DEFAULT '', MitroeidisColor4 int DEFAULT 0, MitroeidisField5 nvarchar(100) DEFAULT '', MitroeidisColor5 int DEFAULT 0, MitroeidisField6 nvarchar(100) DEFAULT '', MitroeidisColor6 int DEFAULT 0,
 OlikiMetatopisiField1 nvarchar(100) DEFAULT '', OlikiMetatopisiColor1 int DEFAULT 0, OlikiMetatopisiField2 nvarchar(100) DEFAULT '', OlikiMetatopisiColor2 int DEFAULT 0,
 MetatopisiAField1 nvarchar(100) DEFAULT '', MetatopisiAColor1 int DEFAULT 0, MetatopisiAField2 nvarchar(100) DEFAULT '', MetatopisiAColor2 int DEFAULT 0,
 PneumonikesFlevesField1 nvarchar(100) DEFAULT '', PneumonikesFlevesColor1 int DEFAULT 0, PneumonikesFlevesField2 nvarchar(100) DEFAULT '', PneumonikesFlevesColor2 int DEFAULT 0, PneumonikesFlevesField3 nvarchar(100) DEFAULT '', PneumonikesFlevesColor3 int DEFAULT 0, PneumonikesFlevesField4 nvarchar(100) DEFAULT '', PneumonikesFlevesColor4 int DEFAULT 0,
 PneumonikiField1 nvarchar(100) DEFAULT '', PneumonikiColor1 int DEFAULT 0, PneumonikiField2 nvarchar(100) DEFAULT '', PneumonikiColor2 int DEFAULT 0, PneumonikiField3 nvarchar(100) DEFAULT '', PneumonikiColor3 int DEFAULT 0,
 TrigloxinaField1 nvarchar(100) DEFAULT '', TrigloxinaColor1 int DEFAULT 0, TrigloxinaField2 nvarchar(100) DEFAULT '', TrigloxinaColor2 int DEFAULT 0, TrigloxinaField3 nvarchar(100) DEFAULT '', TrigloxinaColor3 int DEFAULT 0, TrigloxinaField4 nvarchar(100) DEFAULT '', TrigloxinaColor4 int DEFAULT 0,
 TdiPlagiouRVField1 nvarchar(100) DEFAULT '', TdiPlagiouRVColor1 int DEFAULT 0, TdiPlagiouRVField2 nvarchar(100) DEFAULT '', TdiPlagiouRVColor2 int DEFAULT 0, TdiPlagiouRVField3 nvarchar(100) DEFAULT '', TdiPlagiouRVColor3 int DEFAULT 0,
 TdiMKDLVField1 nvarchar(100) DEFAULT '', TdiMKDLVColor1 int DEFAULT 0, TdiMKDLVField2 nvarchar(100) DEFAULT '', TdiMKDLVColor2 int DEFAULT 0, TdiMKDLVField3 nvarchar(100) DEFAULT '', TdiMKDLVColor3 int DEFAULT 0, TdiMKDLVField4 nvarchar(100) DEFAULT '', TdiMKDLVColor4 int DEFAULT 0,
 TdiPlagiouLVField1 nvarchar(100) DEFAULT '', TdiPlagiouLVColor1 int DEFAULT 0, TdiPlagiouLVField2 nvarchar(100) DEFAULT '', TdiPlagiouLVColor2 int DEFAULT 0, TdiPlagiouLVField3 nvarchar(100) DEFAULT '', TdiPlagiouLVColor3 int DEFAULT 0, TdiPlagiouLVField4 nvarchar(100) DEFAULT '', TdiPlagiouLVColor4 int DEFAULT 0,
 TdiProsthiouLVField1 nvarchar(100) DEFAULT '', TdiProsthiouLVColor1 int DEFAULT 0, TdiProsthiouLVField2 nvarchar(100) DEFAULT '', TdiProsthiouLVColor2 int DEFAULT 0, TdiProsthiouLVField3 nvarchar(100) DEFAULT '', TdiProsthiouLVColor3 int DEFAULT 0,
 TdiOpisthiouLVField1 nvarchar(100) DEFAULT '', TdiOpisthiouLVColor1 int DEFAULT 0, TdiOpisthiouLVField2 nvarchar(100) DEFAULT '', TdiOpisthiouLVColor2 int DEFAULT 0, TdiOpisthiouLVField3 nvarchar(100) DEFAULT '', TdiOpisthiouLVColor3 int DEFAULT 0,
 ArKolposField1 nvarchar(100) DEFAULT '', ArKolposColor1 int DEFAULT 0, ArKolposField2 nvarchar(100) DEFAULT '', ArKolposColor2 int DEFAULT 0, ArKolposField3 nvarchar(100) DEFAULT '', ArKolposColor3 int DEFAULT 0);

-- Echo default-field catalogue: FieldExamination 0 = EXAMINATIONS.HXOKARDIOGRAFIKES, FieldCategory = HXOKARDIOGRAFIKH_CATEGORIES value
INSERT INTO DefaultFields (FieldExamination, FieldCategory, FieldName, FieldClientName, FisiologikiTimi, ShowField, FieldOrder) VALUES
(0,0,'MmodeField1','LVEDD','35-56 mm',1,1),
(0,0,'MmodeField2','LVESD','20-40 mm',1,2),
(0,0,'MmodeField3','IVSd','6-11 mm',1,3),
(0,0,'MmodeField4','LVPWd','6-11 mm',1,4),
(0,0,'MmodeField5','FS','25-45 %',1,5),
(0,0,'MmodeField6','EF','55-75 %',1,6),
(0,0,'MmodeField7','Ρίζα αορτής','20-37 mm',1,7),
(0,1,'AneparkeiesField1','Ανεπάρκεια αορτής','',1,1),
(0,1,'AneparkeiesField2','Ανεπάρκεια μιτροειδούς','',1,2),
(0,1,'AneparkeiesField3','Ανεπάρκεια τριγλώχινας','',1,3),
(0,1,'AneparkeiesField4','Ανεπάρκεια πνευμονικής','',1,4),
(0,2,'DexiaKoiliaField1','RVD','25-41 mm',1,1),
(0,2,'DexiaKoiliaField2','TAPSE','>17 mm',1,2),
(0,2,'DexiaKoiliaField3','FAC','>35 %',1,3),
(0,3,'AortiField1','Vmax','<2.5 m/s',1,1),
(0,3,'AortiField2','Peak PG','',1,2),
(0,3,'AortiField3','Mean PG','',1,3),
(0,3,'AortiField4','AVA','3-4 cm²',1,4),
(0,4,'MitroeidisField1','E','',1,1),
(0,4,'MitroeidisField2','A','',1,2),
(0,4,'MitroeidisField3','E/A','0.8-2',1,3),
(0,4,'MitroeidisField4','DT','150-240 ms',1,4),
(0,4,'MitroeidisField5','IVRT','60-100 ms',1,5),
(0,4,'MitroeidisField6','MVA','4-6 cm²',1,6),
(0,5,'OlikiMetatopisiField1','MAPSE ΜΚΔ','>10 mm',1,1),
(0,5,'OlikiMetatopisiField2','MAPSE πλάγιο','>10 mm',1,2),
(0,6,'MetatopisiAField1','Μετατόπιση A ΜΚΔ','',1,1),
(0,6,'MetatopisiAField2','Μετατόπιση A πλάγιο','',1,2),
(0,7,'PneumonikesFlevesField1','S','',1,1),
(0,7,'PneumonikesFlevesField2','D','',1,2),
(0,7,'PneumonikesFlevesField3','S/D','>1',1,3),
(0,7,'PneumonikesFlevesField4','Ar','<35 cm/s',1,4),
(0,8,'PneumonikiField1','Vmax','0.6-0.9 m/s',1,1),
(0,8,'PneumonikiField2','AcT','>100 ms',1,2),
(0,8,'PneumonikiField3','Peak PG','',1,3),
(0,9,'TrigloxinaField1','E','',1,1),
(0,9,'TrigloxinaField2','A','',1,2),
(0,9,'TrigloxinaField3','TR Vmax','<2.8 m/s',1,3),
(0,9,'TrigloxinaField4','PASP','<35 mmHg',1,4),
(0,10,'TdiPlagiouRVField1','S''','>10 cm/s',1,1),
(0,10,'TdiPlagiouRVField2','E''','',1,2),
(0,10,'TdiPlagiouRVField3','A''','',1,3),
(0,11,'TdiMKDLVField1','S''','',1,1),
(0,11,'TdiMKDLVField2','E''','>7 cm/s',1,2),
(0,11,'TdiMKDLVField3','A''','',1,3),
(0,11,'TdiMKDLVField4','E/E''','<15',1,4),
(0,12,'TdiPlagiouLVField1','S''','',1,1),
(0,12,'TdiPlagiouLVField2','E''','>10 cm/s',1,2),
(0,12,'TdiPlagiouLVField3','A''','',1,3),
(0,12,'TdiPlagiouLVField4','E/E''','<13',1,4),
(0,13,'TdiProsthiouLVField1','S''','',1,1),
(0,13,'TdiProsthiouLVField2','E''','',1,2),
(0,13,'TdiProsthiouLVField3','A''','',1,3),
(0,14,'TdiOpisthiouLVField1','S''','',1,1),
(0,14,'TdiOpisthiouLVField2','E''','',1,2),
(0,14,'TdiOpisthiouLVField3','A''','',1,3),
(0,15,'ArKolposField1','Διάμετρος ΑΚ','27-40 mm',1,1),
(0,15,'ArKolposField2','Εμβαδόν ΑΚ','<20 cm²',1,2),
(0,15,'ArKolposField3','LAVI','<34 ml/m²',1,3);
