namespace Microsoft.Office.Core
{
	using System.Runtime.InteropServices;
	/// <summary>Describes how the ExtraInfo property is sent to the server. </summary>
	[TypeIdentifierAttribute("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoExtraInfoMethod")]
	public enum MsoExtraInfoMethod : int
	{
		/// <summary>The ExtraInfo property is sent to the server using the GET method. </summary>
		msoMethodGet = 0,
		/// <summary>The ExtraInfo property is sent to the server using the POST method. </summary>
		msoMethodPost = 1,
	}
	
	/// <summary>Specifies how to determine the color of the extrusion, either by using custom colors, or by using automatic colors that are determined by PowerPoint.</summary>
	[TypeIdentifierAttribute("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoExtrusionColorType")]
	public enum MsoExtrusionColorType : int
	{
		/// <summary>The color type for the extrusion is both automatic and custom.</summary>
		msoExtrusionColorTypeMixed = -2,
		/// <summary>The color of the extrusion is determined by PowerPoint.</summary>
		msoExtrusionColorAutomatic = 1,
		/// <summary>A custom color is used for the extrusion color.</summary>
		msoExtrusionColorCustom = 2,
	}
	
	/// <summary>Specifies Far East language IDs that are available for use by an application.</summary>
	[TypeIdentifierAttribute("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoFarEastLineBreakLanguageID")]
	public enum MsoFarEastLineBreakLanguageID : int
	{
		/// <summary>Language supported: Japanese (1041).</summary>
		MsoFarEastLineBreakLanguageJapanese = 1041,
		/// <summary>Language supported: Korean (1042).</summary>
		MsoFarEastLineBreakLanguageKorean = 1042,
		/// <summary>Language supported: Simplified Chinese (2052).</summary>
		MsoFarEastLineBreakLanguageSimplifiedChinese = 2052,
		/// <summary>Language supported: Traditional Chinese (1028).</summary>
		MsoFarEastLineBreakLanguageTraditionalChinese = 1028,
	}
	
	/// <summary>Specifies the behavior of a feature when the feature is used, if a Component Object Model (COM) add-in supporting the feature is not installed.</summary>
	[TypeIdentifierAttribute("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoFeatureInstall")]
	public enum MsoFeatureInstall : int
	{
		/// <summary>The feature is not available and no user interface is displayed.</summary>
		msoFeatureInstallNone = 0,
		/// <summary>The COM add-in supporting the feature will automatically install the first time the feature is used, without displaying a user interface.</summary>
		msoFeatureInstallOnDemand = 1,
		/// <summary>The user interface supporting the feature is displayed. The message box prompts the user to install the COM add-in supporting the feature.</summary>
		msoFeatureInstallOnDemandWithUI = 2,
	}
	
	/// <summary>Specifies the type of file dialog box, and the types of actions that can be executed from it.</summary>
	[TypeIdentifierAttribute("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoFileDialogType")]
	public enum MsoFileDialogType : int
	{
		/// <summary>The file dialog box is used to manipulate files (by way of the Open method of the object), including opening and inserting files.</summary>
		msoFileDialogOpen = 1,
		/// <summary>The file dialog box is used to perform save operations (by way of the Execute method of the object), including saving and copying files.</summary>
		msoFileDialogSaveAs = 2,
		/// <summary>The file dialog box is used to locate and list files (by way of the Show method of the object), without further action on the files.</summary>
		msoFileDialogFilePicker = 3,
		/// <summary>The file dialog box is used to display only folders (by way of the Show method of the object). </summary>
		msoFileDialogFolderPicker = 4,
	}
	
	/// <summary>Indicates the bitmap texture, gradient, pattern, solid color, or user-picture fill for a shape, or whether a background object is visible. </summary>
	[TypeIdentifierAttribute("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoFillType")]
	public enum MsoFillType : int
	{
		/// <summary>Multiple fills on selected objects.</summary>
		msoFillMixed = -2,
		/// <summary>Solid fill.</summary>
		msoFillSolid = 1,
		/// <summary>Patterned fill.</summary>
		msoFillPatterned = 2,
		/// <summary>Gradient fill.</summary>
		msoFillGradient = 3,
		/// <summary>Textured fill.</summary>
		msoFillTextured = 4,
		/// <summary>Background fill.</summary>
		msoFillBackground = 5,
		/// <summary>Picture fill.</summary>
		msoFillPicture = 6,
	}
	
	/// <summary>Specifies whether a shape or shapes are flipped horizontally or vertically. </summary>
	[TypeIdentifierAttribute("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoFlipCmd")]
	public enum MsoFlipCmd : int
	{
		/// <summary>Flips the shape or shapes horizontally.</summary>
		msoFlipHorizontal = 0,
		/// <summary>Flips the shape or shapes vertically.</summary>
		msoFlipVertical = 1,
	}
	
	/// <summary>Specifies the color type for a gradient fill. </summary>
	[TypeIdentifierAttribute("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoGradientColorType")]
	public enum MsoGradientColorType : int
	{
		/// <summary>Mixed gradient color type.</summary>
		msoGradientColorMixed = -2,
		/// <summary>Gradient fill with one color.</summary>
		msoGradientOneColor = 1,
		/// <summary>Gradient fill with two colors.</summary>
		msoGradientTwoColors = 2,
		/// <summary>Gradient fill with preset colors.</summary>
		msoGradientPresetColors = 3,
		/// <summary>Gradient fill with multiple colors.</summary>
		msoGradientMultiColor = 4,
	}
	
	/// <summary>Specifies the state of an HTML project.</summary>
	[TypeIdentifierAttribute("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoHTMLProjectState")]
	public enum MsoHTMLProjectState : int
	{
		/// <summary>The document is locked.</summary>
		msoHTMLProjectStateDocumentLocked = 1,
		/// <summary>The project is locked.</summary>
		msoHTMLProjectStateProjectLocked = 2,
		/// <summary>Neither the document nor the project is locked.</summary>
		msoHTMLProjectStateDocumentProjectUnlocked = 3,
	}
	
	/// <summary>Specifies whether horizontal positioning of text within an object's internal margins is anchored at the center or should not be anchored at a specific position. </summary>
	[TypeIdentifierAttribute("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoHorizontalAnchor")]
	public enum MsoHorizontalAnchor : int
	{
		/// <summary>Both horizontal positions are possible.</summary>
		msoHorizontalAnchorMixed = -2,
		/// <summary>Horizontal positioning of text within an object's internal margins is not anchored at a specific position.</summary>
		msoAnchorNone = 1,
		/// <summary>Horizontal positioning of text within an object's internal margins is anchored at the center.</summary>
		msoAnchorCenter = 2,
	}
	
	/// <summary>Specifies the type of a hyperlink in a document. </summary>
	[TypeIdentifierAttribute("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoHyperlinkType")]
	public enum MsoHyperlinkType : int
	{
		/// <summary>This is a Range object that represents a hyperlink.</summary>
		msoHyperlinkRange = 0,
		/// <summary>This is a Shape object that represents a hyperlink.</summary>
		msoHyperlinkShape = 1,
		/// <summary>This is an InlineShape object that represents a hyperlink.</summary>
		msoHyperlinkInlineShape = 2,
	}
	
	/// <summary>Specifies a language for an object in which the value can be set by an application. </summary>
	[TypeIdentifierAttribute("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoLanguageID")]
	public enum MsoLanguageID : int
	{
		/// <summary>Multiple (mixed) languages.</summary>
		msoLanguageIDMixed = -2,
		/// <summary>Unknown language ID. If an application ignores this value, then the language depends on the object to which the value is being applied.</summary>
		msoLanguageIDNone = 0,
		/// <summary>Text does not need to be proofed. If LanguageID is set to msoLanguageIDNoProofing, the text does not get proofed.</summary>
		msoLanguageIDNoProofing = 1024,
		/// <summary>Language supported: Afrikaans (1078).</summary>
		msoLanguageIDAfrikaans = 1078,
		/// <summary>Language supported: Albanian (1052).</summary>
		msoLanguageIDAlbanian = 1052,
		/// <summary>Language supported: Amharic (1118).</summary>
		msoLanguageIDAmharic = 1118,
		/// <summary>Language supported: Algerian Arabic (5121).</summary>
		msoLanguageIDArabicAlgeria = 5121,
		/// <summary>Language supported: Bahraini Arabic (15361).</summary>
		msoLanguageIDArabicBahrain = 15361,
		/// <summary>Language supported: Egyptian Arabic (3073).</summary>
		msoLanguageIDArabicEgypt = 3073,
		/// <summary>Language supported: Iraqi Arabic (2049).</summary>
		msoLanguageIDArabicIraq = 2049,
		/// <summary>Language supported: Jordanian Arabic (11265).</summary>
		msoLanguageIDArabicJordan = 11265,
		/// <summary>Language supported: Kuwaiti Arabic (13313).</summary>
		msoLanguageIDArabicKuwait = 13313,
		/// <summary>Language supported: Lebanese Arabic (12289).</summary>
		msoLanguageIDArabicLebanon = 12289,
		/// <summary>Language supported: Libyan Arabic (4097).</summary>
		msoLanguageIDArabicLibya = 4097,
		/// <summary>Language supported: Moroccan Arabic (6145).</summary>
		msoLanguageIDArabicMorocco = 6145,
		/// <summary>Language supported: Omani Arabic (8193).</summary>
		msoLanguageIDArabicOman = 8193,
		/// <summary>Language supported: Qatari Arabic (16385).</summary>
		msoLanguageIDArabicQatar = 16385,
		/// <summary>Language supported: Arabic (1025).</summary>
		msoLanguageIDArabic = 1025,
		/// <summary>Language supported: Syrian Arabic (10241).</summary>
		msoLanguageIDArabicSyria = 10241,
		/// <summary>Language supported: Tunisian Arabic (7169).</summary>
		msoLanguageIDArabicTunisia = 7169,
		/// <summary>Language supported: Emirati Arabic (14337).</summary>
		msoLanguageIDArabicUAE = 14337,
		/// <summary>Language supported: Yemeni Arabic (9217).</summary>
		msoLanguageIDArabicYemen = 9217,
		/// <summary>Language supported: Armenian (1067).</summary>
		msoLanguageIDArmenian = 1067,
		/// <summary>Language supported: Assamese (1101).</summary>
		msoLanguageIDAssamese = 1101,
		/// <summary>Language supported: Cyrillic Azeri (2092).</summary>
		msoLanguageIDAzeriCyrillic = 2092,
		/// <summary>Language supported: Azeri (1068).</summary>
		msoLanguageIDAzeriLatin = 1068,
		/// <summary>Language supported: Basque (1069).</summary>
		msoLanguageIDBasque = 1069,
		/// <summary>Language supported: Belarusian (1059).</summary>
		msoLanguageIDByelorussian = 1059,
		/// <summary>Language supported: Bengali (1093).</summary>
		msoLanguageIDBengali = 1093,
		/// <summary>Language supported: Bosnian (4122).</summary>
		msoLanguageIDBosnian = 4122,
		/// <summary>Language supported: Cyrillic Bosnian (8218).</summary>
		msoLanguageIDBosnianBosniaHerzegovinaCyrillic = 8218,
		/// <summary>Language supported: Bosnian (5146).</summary>
		msoLanguageIDBosnianBosniaHerzegovinaLatin = 5146,
		/// <summary>Language supported: Bulgarian (1026).</summary>
		msoLanguageIDBulgarian = 1026,
		/// <summary>Language supported: Burmese (1109).</summary>
		msoLanguageIDBurmese = 1109,
		/// <summary>Language supported: Catalan (1027).</summary>
		msoLanguageIDCatalan = 1027,
		/// <summary>Language supported: Traditional Chinese (3076).</summary>
		msoLanguageIDChineseHongKongSAR = 3076,
		/// <summary>Language supported: Traditional Chinese (5124).</summary>
		msoLanguageIDChineseMacaoSAR = 5124,
		/// <summary>Language supported: Simplified Chinese (2052).</summary>
		msoLanguageIDSimplifiedChinese = 2052,
		/// <summary>Language supported: Simplified Chinese (4100).</summary>
		msoLanguageIDChineseSingapore = 4100,
		/// <summary>Language supported: Traditional Chinese (1028).</summary>
		msoLanguageIDTraditionalChinese = 1028,
		/// <summary>Language supported: Cherokee (1116).</summary>
		msoLanguageIDCherokee = 1116,
		/// <summary>Language supported: Croatian (1050).</summary>
		msoLanguageIDCroatian = 1050,
		/// <summary>Language supported: Czech (1029).</summary>
		msoLanguageIDCzech = 1029,
		/// <summary>Language supported: Danish (1030).</summary>
		msoLanguageIDDanish = 1030,
		/// <summary>Language supported: Divehi (1125).</summary>
		msoLanguageIDDivehi = 1125,
		/// <summary>Language supported: Belgian Dutch (2067).</summary>
		msoLanguageIDBelgianDutch = 2067,
		/// <summary>Language supported: Dutch (1043).</summary>
		msoLanguageIDDutch = 1043,
		/// <summary>Language supported: Dzongkha (2129).</summary>
		msoLanguageIDDzongkhaBhutan = 2129,
		/// <summary>Language supported: Edo (1126).</summary>
		msoLanguageIDEdo = 1126,
		/// <summary>Language supported: Australian English (3081).</summary>
		msoLanguageIDEnglishAUS = 3081,
		/// <summary>Language supported: Belizean English (10249).</summary>
		msoLanguageIDEnglishBelize = 10249,
		/// <summary>Language supported: Canadian English (4105).</summary>
		msoLanguageIDEnglishCanadian = 4105,
		/// <summary>Language supported: Caribbean English (9225).</summary>
		msoLanguageIDEnglishCaribbean = 9225,
		/// <summary>Language supported: Indonesian English (14345).</summary>
		msoLanguageIDEnglishIndonesia = 14345,
		/// <summary>Language supported: Irish English (6153).</summary>
		msoLanguageIDEnglishIreland = 6153,
		/// <summary>Language supported: Jamaican English (8201).</summary>
		msoLanguageIDEnglishJamaica = 8201,
		/// <summary>Language supported: New Zealand (5129).</summary>
		msoLanguageIDEnglishNewZealand = 5129,
		/// <summary>Language supported: Filipino English (13321).</summary>
		msoLanguageIDEnglishPhilippines = 13321,
		/// <summary>Language supported: South African English (7177).</summary>
		msoLanguageIDEnglishSouthAfrica = 7177,
		/// <summary>Language supported: Trinidad And Tobago English (11273).</summary>
		msoLanguageIDEnglishTrinidadTobago = 11273,
		/// <summary>Language supported: United Kingdom (2057).</summary>
		msoLanguageIDEnglishUK = 2057,
		/// <summary>Language supported: United States (1033).</summary>
		msoLanguageIDEnglishUS = 1033,
		/// <summary>Language supported: Zimbabwean English (12297).</summary>
		msoLanguageIDEnglishZimbabwe = 12297,
		/// <summary>Language supported: Estonian (1061).</summary>
		msoLanguageIDEstonian = 1061,
		/// <summary>Language supported: Faroese (1080).</summary>
		msoLanguageIDFaeroese = 1080,
		/// <summary>Language supported: Farsi (1065).</summary>
		msoLanguageIDFarsi = 1065,
		/// <summary>Language supported: Filipino (1124).</summary>
		msoLanguageIDFilipino = 1124,
		/// <summary>Language supported: Finnish (1035).</summary>
		msoLanguageIDFinnish = 1035,
		/// <summary>Language supported: Belgian French (2060).</summary>
		msoLanguageIDBelgianFrench = 2060,
		/// <summary>Language supported: Cameroon French (11276).</summary>
		msoLanguageIDFrenchCameroon = 11276,
		/// <summary>Language supported: French Canadian (3084).</summary>
		msoLanguageIDFrenchCanadian = 3084,
		/// <summary>Language supported: Ivory Coast French (12300).</summary>
		msoLanguageIDFrenchCotedIvoire = 12300,
		/// <summary>Language supported: French (1036).</summary>
		msoLanguageIDFrench = 1036,
		/// <summary>Language supported: Haitian French (15372).</summary>
		msoLanguageIDFrenchHaiti = 15372,
		/// <summary>Language supported: Luxembourg French (5132).</summary>
		msoLanguageIDFrenchLuxembourg = 5132,
		/// <summary>Language supported: Mali French (13324).</summary>
		msoLanguageIDFrenchMali = 13324,
		/// <summary>Language supported: Monaco French (6156).</summary>
		msoLanguageIDFrenchMonaco = 6156,
		/// <summary>Language supported: Morocco French (14348).</summary>
		msoLanguageIDFrenchMorocco = 14348,
		/// <summary>Language supported: Reunion French (8204).</summary>
		msoLanguageIDFrenchReunion = 8204,
		/// <summary>Language supported: Senegal French (10252).</summary>
		msoLanguageIDFrenchSenegal = 10252,
		/// <summary>Language supported: French Swiss (4108).</summary>
		msoLanguageIDSwissFrench = 4108,
		/// <summary>Language supported: French West Indies (7180).</summary>
		msoLanguageIDFrenchWestIndies = 7180,
		/// <summary>Language supported: French Democratic Republic of Congo (9228).</summary>
		msoLanguageIDFrenchZaire = 9228,
		/// <summary>Language supported: French Democratic Republic of Congo (9228).</summary>
		msoLanguageIDFrenchCongoDRC = 9228,
		/// <summary>Language supported: Frisian Netherlands (1122).</summary>
		msoLanguageIDFrisianNetherlands = 1122,
		/// <summary>Language supported: Fulfulde (1127).</summary>
		msoLanguageIDFulfulde = 1127,
		/// <summary>Language supported: Irish Gaelic (2108).</summary>
		msoLanguageIDGaelicIreland = 2108,
		/// <summary>Language supported: Scottish Gaelic (1084).</summary>
		msoLanguageIDGaelicScotland = 1084,
		/// <summary>Language supported: Galician (1110).</summary>
		msoLanguageIDGalician = 1110,
		/// <summary>Language supported: Georgian (1079).</summary>
		msoLanguageIDGeorgian = 1079,
		/// <summary>Language supported: Austrian German (3079).</summary>
		msoLanguageIDGermanAustria = 3079,
		/// <summary>Language supported: German (1031).</summary>
		msoLanguageIDGerman = 1031,
		/// <summary>Language supported: Liechtenstein German (5127).</summary>
		msoLanguageIDGermanLiechtenstein = 5127,
		/// <summary>Language supported: Luxembourg German (4103).</summary>
		msoLanguageIDGermanLuxembourg = 4103,
		/// <summary>Language supported: Swiss German (2055).</summary>
		msoLanguageIDSwissGerman = 2055,
		/// <summary>Language supported: Greek (1032).</summary>
		msoLanguageIDGreek = 1032,
		/// <summary>Language supported: Guarani (1140).</summary>
		msoLanguageIDGuarani = 1140,
		/// <summary>Language supported: Gujarati (1095).</summary>
		msoLanguageIDGujarati = 1095,
		/// <summary>Language supported: Hausa (1128).</summary>
		msoLanguageIDHausa = 1128,
		/// <summary>Language supported: Hawaiian (1141).</summary>
		msoLanguageIDHawaiian = 1141,
		/// <summary>Language supported: Hebrew (1037).</summary>
		msoLanguageIDHebrew = 1037,
		/// <summary>Language supported: Hindi (1081).</summary>
		msoLanguageIDHindi = 1081,
		/// <summary>Language supported: Hungarian (1038).</summary>
		msoLanguageIDHungarian = 1038,
		/// <summary>Language supported: Ibibio (1129).</summary>
		msoLanguageIDIbibio = 1129,
		/// <summary>Language supported: Icelandic (1039).</summary>
		msoLanguageIDIcelandic = 1039,
		/// <summary>Language supported: Igbo (1136).</summary>
		msoLanguageIDIgbo = 1136,
		/// <summary>Language supported: Indonesian (1057).</summary>
		msoLanguageIDIndonesian = 1057,
		/// <summary>Language supported: Inuktitut (1117).</summary>
		msoLanguageIDInuktitut = 1117,
		/// <summary>Language supported: Italian (1040).</summary>
		msoLanguageIDItalian = 1040,
		/// <summary>Language supported: Swiss Italian (2064).</summary>
		msoLanguageIDSwissItalian = 2064,
		/// <summary>Language supported: Japanese (1041).</summary>
		msoLanguageIDJapanese = 1041,
		/// <summary>Language supported: Kannada (1099).</summary>
		msoLanguageIDKannada = 1099,
		/// <summary>Language supported: Kanuri (1137).</summary>
		msoLanguageIDKanuri = 1137,
		/// <summary>Language supported: Kashmiri (1120).</summary>
		msoLanguageIDKashmiri = 1120,
		/// <summary>Language supported: Kashmiri Devanagari (2144).</summary>
		msoLanguageIDKashmiriDevanagari = 2144,
		/// <summary>Language supported: Kazakh (1087).</summary>
		msoLanguageIDKazakh = 1087,
		/// <summary>Language supported: Khmer (1107).</summary>
		msoLanguageIDKhmer = 1107,
		/// <summary>Language supported: Kirghiz (1088).</summary>
		msoLanguageIDKirghiz = 1088,
		/// <summary>Language supported: Konkani (1111).</summary>
		msoLanguageIDKonkani = 1111,
		/// <summary>Language supported: Korean (1042).</summary>
		msoLanguageIDKorean = 1042,
		/// <summary>Language supported: Kyrgyz (1088).</summary>
		msoLanguageIDKyrgyz = 1088,
		/// <summary>Language supported: Latin (1142).</summary>
		msoLanguageIDLatin = 1142,
		/// <summary>Language supported: Lao (1108).</summary>
		msoLanguageIDLao = 1108,
		/// <summary>Language supported: Latvian (1062).</summary>
		msoLanguageIDLatvian = 1062,
		/// <summary>Language supported: Lithuanian (1063).</summary>
		msoLanguageIDLithuanian = 1063,
		/// <summary>Language supported: Macedonian (1071).</summary>
		msoLanguageIDMacedonian = 1071,
		/// <summary>Language supported: Macedonian FYROM (1071).</summary>
		msoLanguageIDMacedonianFYROM = 1071,
		/// <summary>Language supported: Malaysian (1086).</summary>
		msoLanguageIDMalaysian = 1086,
		/// <summary>Language supported: Brunei Darussalam Malay (2110).</summary>
		msoLanguageIDMalayBruneiDarussalam = 2110,
		/// <summary>Language supported: Malayalam (1100).</summary>
		msoLanguageIDMalayalam = 1100,
		/// <summary>Language supported: Maltese (1082).</summary>
		msoLanguageIDMaltese = 1082,
		/// <summary>Language supported: Manipuri (1112).</summary>
		msoLanguageIDManipuri = 1112,
		/// <summary>Language supported: Maori (1153).</summary>
		msoLanguageIDMaori = 1153,
		/// <summary>Language supported: Marathi (1102).</summary>
		msoLanguageIDMarathi = 1102,
		/// <summary>Language supported: Mongolian (1104).</summary>
		msoLanguageIDMongolian = 1104,
		/// <summary>Language supported: Nepali (1121).</summary>
		msoLanguageIDNepali = 1121,
		/// <summary>Language supported: Norwegian Bokmol (1044).</summary>
		msoLanguageIDNorwegianBokmol = 1044,
		/// <summary>Language supported: Norwegian Nynorsk (2068).</summary>
		msoLanguageIDNorwegianNynorsk = 2068,
		/// <summary>Language supported: Oriya (1096).</summary>
		msoLanguageIDOriya = 1096,
		/// <summary>Language supported: Oromo (1138).</summary>
		msoLanguageIDOromo = 1138,
		/// <summary>Language supported: Pashto (1123).</summary>
		msoLanguageIDPashto = 1123,
		/// <summary>Language supported: Polish (1045).</summary>
		msoLanguageIDPolish = 1045,
		/// <summary>Language supported: Brazilian Portuguese (1046).</summary>
		msoLanguageIDBrazilianPortuguese = 1046,
		/// <summary>Language supported: Portuguese (2070).</summary>
		msoLanguageIDPortuguese = 2070,
		/// <summary>Language supported: Punjabi (1094).</summary>
		msoLanguageIDPunjabi = 1094,
		/// <summary>Language supported: Quechua Bolivia (1131).</summary>
		msoLanguageIDQuechuaBolivia = 1131,
		/// <summary>Language supported: Quechua Ecuador (2155).</summary>
		msoLanguageIDQuechuaEcuador = 2155,
		/// <summary>Language supported: Quechua Peru (3179).</summary>
		msoLanguageIDQuechuaPeru = 3179,
		/// <summary>Language supported: Rhaeto Romanic (1047).</summary>
		msoLanguageIDRhaetoRomanic = 1047,
		/// <summary>Language supported: Moldovan Romanian (2072).</summary>
		msoLanguageIDRomanianMoldova = 2072,
		/// <summary>Language supported: Romanian (1048).</summary>
		msoLanguageIDRomanian = 1048,
		/// <summary>Language supported: Moldovan Russian (2073).</summary>
		msoLanguageIDRussianMoldova = 2073,
		/// <summary>Language supported: Russian (1049).</summary>
		msoLanguageIDRussian = 1049,
		/// <summary>Language supported: Lappish Sami (1083).</summary>
		msoLanguageIDSamiLappish = 1083,
		/// <summary>Language supported: Sanskrit (1103).</summary>
		msoLanguageIDSanskrit = 1103,
		/// <summary>Language supported: Sepedi (1132).</summary>
		msoLanguageIDSepedi = 1132,
		/// <summary>Language supported: Serbian Cyrillic (7194).</summary>
		msoLanguageIDSerbianBosniaHerzegovinaCyrillic = 7194,
		/// <summary>Language supported: Serbian (6170).</summary>
		msoLanguageIDSerbianBosniaHerzegovinaLatin = 6170,
		/// <summary>Language supported: Serbian Cyrillic (3098).</summary>
		msoLanguageIDSerbianCyrillic = 3098,
		/// <summary>Language supported: Serbian (2074).</summary>
		msoLanguageIDSerbianLatin = 2074,
		/// <summary>Language supported: Sesotho (1072).</summary>
		msoLanguageIDSesotho = 1072,
		/// <summary>Language supported: Sindhi (1113).</summary>
		msoLanguageIDSindhi = 1113,
		/// <summary>Language supported: Sindhi Pakistan (2137).</summary>
		msoLanguageIDSindhiPakistan = 2137,
		/// <summary>Language supported: Sinhalese (1115).</summary>
		msoLanguageIDSinhalese = 1115,
		/// <summary>Language supported: Slovak (1051).</summary>
		msoLanguageIDSlovak = 1051,
		/// <summary>Language supported: Slovenian (1060).</summary>
		msoLanguageIDSlovenian = 1060,
		/// <summary>Language supported: Somali (1143).</summary>
		msoLanguageIDSomali = 1143,
		/// <summary>Language supported: Sorbian (1070).</summary>
		msoLanguageIDSorbian = 1070,
		/// <summary>Language supported: Spanish Argentina (11274).</summary>
		msoLanguageIDSpanishArgentina = 11274,
		/// <summary>Language supported: Spanish Bolivia (16394).</summary>
		msoLanguageIDSpanishBolivia = 16394,
		/// <summary>Language supported: Spanish Chilean (13322).</summary>
		msoLanguageIDSpanishChile = 13322,
		/// <summary>Language supported: Spanish Colombia (9226).</summary>
		msoLanguageIDSpanishColombia = 9226,
		/// <summary>Language supported: Spanish Costa Rica (5130).</summary>
		msoLanguageIDSpanishCostaRica = 5130,
		/// <summary>Language supported: Spanish Dominican Republic (7178).</summary>
		msoLanguageIDSpanishDominicanRepublic = 7178,
		/// <summary>Language supported: Spanish Ecuador (12298).</summary>
		msoLanguageIDSpanishEcuador = 12298,
		/// <summary>Language supported: Spanish El Salvador (17418).</summary>
		msoLanguageIDSpanishElSalvador = 17418,
		/// <summary>Language supported: Spanish Guatemala (4106).</summary>
		msoLanguageIDSpanishGuatemala = 4106,
		/// <summary>Language supported: Spanish Honduras (18442).</summary>
		msoLanguageIDSpanishHonduras = 18442,
		/// <summary>Language supported: Mexican Spanish (2058).</summary>
		msoLanguageIDMexicanSpanish = 2058,
		/// <summary>Language supported: Spanish Nicaragua (19466).</summary>
		msoLanguageIDSpanishNicaragua = 19466,
		/// <summary>Language supported: Spanish Panama (6154).</summary>
		msoLanguageIDSpanishPanama = 6154,
		/// <summary>Language supported: Paraguayan Spanish (15370).</summary>
		msoLanguageIDSpanishParaguay = 15370,
		/// <summary>Language supported: Spanish Peru (10250).</summary>
		msoLanguageIDSpanishPeru = 10250,
		/// <summary>Language supported: Puerto Rican Spanish (20490).</summary>
		msoLanguageIDSpanishPuertoRico = 20490,
		/// <summary>Language supported: Spanish Spain (Modern Sort) (3082).</summary>
		msoLanguageIDSpanishModernSort = 3082,
		/// <summary>Language supported: Spanish Spain (Traditional Sort) (1034).</summary>
		msoLanguageIDSpanish = 1034,
		/// <summary>Language supported: Spanish Uruguay (14346).</summary>
		msoLanguageIDSpanishUruguay = 14346,
		/// <summary>Language supported: Spanish Venezuela (8202).</summary>
		msoLanguageIDSpanishVenezuela = 8202,
		/// <summary>Language supported: Sutu (1072).</summary>
		msoLanguageIDSutu = 1072,
		/// <summary>Language supported: Swahili (1089).</summary>
		msoLanguageIDSwahili = 1089,
		/// <summary>Language supported: Swedish Finland (2077).</summary>
		msoLanguageIDSwedishFinland = 2077,
		/// <summary>Language supported: Swedish (1053).</summary>
		msoLanguageIDSwedish = 1053,
		/// <summary>Language supported: Syriac (1114).</summary>
		msoLanguageIDSyriac = 1114,
		/// <summary>Language supported: Tajik (1064).</summary>
		msoLanguageIDTajik = 1064,
		/// <summary>Language supported: Tamil India (1097).</summary>
		msoLanguageIDTamil = 1097,
		/// <summary>Language supported: Tamazight (1119).</summary>
		msoLanguageIDTamazight = 1119,
		/// <summary>Language supported: Tamazight (2143).</summary>
		msoLanguageIDTamazightLatin = 2143,
		/// <summary>Language supported: Tatar (1092).</summary>
		msoLanguageIDTatar = 1092,
		/// <summary>Language supported: Telugu (1098).</summary>
		msoLanguageIDTelugu = 1098,
		/// <summary>Language supported: Thai (1054).</summary>
		msoLanguageIDThai = 1054,
		/// <summary>Language supported: Tibetan (1105).</summary>
		msoLanguageIDTibetan = 1105,
		/// <summary>Language supported: Tigrigna Ethiopic (1139).</summary>
		msoLanguageIDTigrignaEthiopic = 1139,
		/// <summary>Language supported: Tigrigna Eritrea (2163).</summary>
		msoLanguageIDTigrignaEritrea = 2163,
		/// <summary>Language supported: Tsonga (1073).</summary>
		msoLanguageIDTsonga = 1073,
		/// <summary>Language supported: Tswana (1074).</summary>
		msoLanguageIDTswana = 1074,
		/// <summary>Language supported: Turkish (1055).</summary>
		msoLanguageIDTurkish = 1055,
		/// <summary>Language supported: Turkmen (1090).</summary>
		msoLanguageIDTurkmen = 1090,
		/// <summary>Language supported: Ukrainian (1058).</summary>
		msoLanguageIDUkrainian = 1058,
		/// <summary>Language supported: Urdu (1056).</summary>
		msoLanguageIDUrdu = 1056,
		/// <summary>Language supported: Uzbek Cyrillic (2115).</summary>
		msoLanguageIDUzbekCyrillic = 2115,
		/// <summary>Language supported: Uzbek (1091).</summary>
		msoLanguageIDUzbekLatin = 1091,
		/// <summary>Language supported: Venda (1075).</summary>
		msoLanguageIDVenda = 1075,
		/// <summary>Language supported: Vietnamese (1066).</summary>
		msoLanguageIDVietnamese = 1066,
		/// <summary>Language supported: Welsh (1106).</summary>
		msoLanguageIDWelsh = 1106,
		/// <summary>Language supported: Xhosa (1076).</summary>
		msoLanguageIDXhosa = 1076,
		/// <summary>Language supported: Yi (1144).</summary>
		msoLanguageIDYi = 1144,
		/// <summary>Language supported: Yiddish (1085).</summary>
		msoLanguageIDYiddish = 1085,
		/// <summary>Language supported: Yoruba (1130).</summary>
		msoLanguageIDYoruba = 1130,
		/// <summary>Language supported: Zulu (1077).</summary>
		msoLanguageIDZulu = 1077,
	}
	
	/// <summary>Specifies the line style.</summary>
	[TypeIdentifierAttribute("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoLineStyle")]
	public enum MsoLineStyle : int
	{
		/// <summary>Mixed line styles.</summary>
		msoLineStyleMixed = -2,
		/// <summary>Single line.</summary>
		msoLineSingle = 1,
		/// <summary>Thin-thin double lines (equal width).</summary>
		msoLineThinThin = 2,
		/// <summary>Thin-thick double lines.</summary>
		msoLineThinThick = 3,
		/// <summary>Thick-thin double lines.</summary>
		msoLineThickThin = 4,
		/// <summary>Thick line between two thin lines.</summary>
		msoLineThickBetweenThin = 5,
	}
	
	/// <summary>Specifies how subordinate levels in the organization chart are displayed relative to their superior levels.</summary>
	[TypeIdentifierAttribute("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoOrgChartLayoutType")]
	public enum MsoOrgChartLayoutType : int
	{
		/// <summary>Multiple potential values returned because of mixed layout types in chart levels.</summary>
		msoOrgChartLayoutMixed = -2,
		/// <summary>All child levels are positioned directly subordinate to their superior level.</summary>
		msoOrgChartLayoutStandard = 1,
		/// <summary>Subordinate levels hang left and right of their superior level using the current default hanging length.</summary>
		msoOrgChartLayoutBothHanging = 2,
		/// <summary>Subordinate levels hang left of their superior level using the current default hanging length.</summary>
		msoOrgChartLayoutLeftHanging = 3,
		/// <summary>Subordinate levels hang right of their superior level using the current default hanging length.</summary>
		msoOrgChartLayoutRightHanging = 4,
		/// <summary>Subordinate levels use the default chart layout setting.</summary>
		msoOrgChartLayoutDefault = 5,
	}
	
	/// <summary>Specifies the orientation of an object. </summary>
	[TypeIdentifierAttribute("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoOrientation")]
	public enum MsoOrientation : int
	{
		/// <summary>Multiple orientations possible.</summary>
		msoOrientationMixed = -2,
		/// <summary>Horizontal orientation. </summary>
		msoOrientationHorizontal = 1,
		/// <summary>Vertical orientation. </summary>
		msoOrientationVertical = 2,
	}
	
	/// <summary>Specifies the colors of a picture object (excluding recolored pictures).</summary>
	[TypeIdentifierAttribute("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoPictureColorType")]
	public enum MsoPictureColorType : int
	{
		/// <summary>Multiple potential values returned because of mixed gray level in pictures.</summary>
		msoPictureMixed = -2,
		/// <summary>Shows original picture colors.</summary>
		msoPictureAutomatic = 1,
		/// <summary>Shows pictures using various shades of gray. </summary>
		msoPictureGrayscale = 2,
		/// <summary>Shows pictures in black and white. </summary>
		msoPictureBlackAndWhite = 3,
		/// <summary>Shows pictures using very faded colors.</summary>
		msoPictureWatermark = 4,
	}
}
