namespace BRATAFEN.BL.Common.Classes
{
    /// <summary>
    /// Each member's number is the setting key itself, so every value is set explicitly.
    /// Renumbering a member makes it point at a different setting. C# accepts two members with the
    /// same value without complaint, so a new key must use a number not already taken here.
    /// </summary>
    public enum SettingSubject
    {
        /// <summary>
        /// Zero is the default for any uninitialised SettingSubject, so it stands for "no setting"
        /// and must not be reused for a real key.
        /// </summary>
        EmptySettingSubject = 0,

        // __ START BL CONTEXT SETTINGS __

        SystemArticles_MandatoryPlanAmount = 1029,
        SystemArticles_MaxDocsInArticle = 1035, // max count of doc files in item "Doc"
        SystemArticles_AutoOpenDocsOnStart = 1037,
        SystemArticles_ArticleCS1Name = 1075, // datafield headers CS1
        SystemArticles_ArticleCS2Name = 1076, // datafield headers CS2
        SystemArticles_ArticleCS3Name = 1077, // datafield headers CS3
        SystemArticles_ArticleCS4Name = 1115,
        SystemArticles_ArticleCS5Name = 1116,
        SystemArticles_ArticleCS6Name = 1117,
        SystemArticles_ArticleCS7Name = 1118,
        SystemArticles_ArticleCS8Name = 1119,
        /// <summary>
        /// Item fields 9 and 10 jump to 1238/1239 rather than following 1119. Only the name suffix
        /// links the ten item-field headers, not a numeric pattern, so a lookup by index has to map
        /// each number by name.
        /// </summary>
        SystemArticles_ArticleCS9Name = 1238,
        SystemArticles_ArticleCS10Name = 1239,

        DTO_DefaultDowntypeForRigging = 1099,
        DTO_AutocodeDTOSplittedByTeamWithDTType = 1100,
        /// <summary>
        /// DTO_CS1..DTO_CS6 are consecutive (1101-1106), and 1107 right after them holds how many
        /// of them are used. A count above 6 has no matching key here.
        /// </summary>
        DTO_CS1 = 1101,
        DTO_CS2 = 1102,
        DTO_CS3 = 1103,
        DTO_CS4 = 1104,
        DTO_CS5 = 1105,
        DTO_CS6 = 1106,
        /// <summary>
        /// This count selects how many of the DTO_CS1..DTO_CS6 dropdowns apply, so its useful range
        /// is 0 to 6.
        /// </summary>
        DTO_CSFldCnt = 1107, // count of CS dropdown fields for mode coded==1
        DTO_RedirectToArticleManagementOnCodingRigging = 1097,
        DTO_ActivatePauseDowntimeOccasion = 1127,
        DTO_NoteInPauseDowntimeOccasion = 1128,

        DTO_DefLastDTOCnt = 1050,
        DTO_AutoShowDTTypePopup = 1036, // if set on auto open coding dto window
        DTO_CodeDTOUpdateTimer = 1012, // update timer in Coding Window
        DTO_MoveArticle = 1017, // show move article management or not
        DTO_ManualDTO = 23,
        DTO_BELSAVIK_NonProdTime = 212, // divide cancelling DTOs with non prod time or not 
        DTO_BELSAVIK_DivDTByTeam = 213, // divide cancelling DTOs by team if DT_BELSAVIK_DivDTByState == 0
        DTO_AutocodeUncodedDTO = 306, // autocode uncoded dto on reason
        DTO_AutocodeUncodedDTOWithDTType = 307, // Used when DTO_DT_AutocodeUncodedDTO=1, DTType to be used when autocoding DTOs.
        DTO_AutocodeUncodedDTOTime = 308, // If set counts the DT at least to this time.
        DTO_SplitDTOOnChangingOrder = 309, // Splitt DTO when changing order
        DTO_UseBarcodeForDTOCoding = 310,
        DTO_BELSAVIK_AutocodeTimeIfNonOrder = 220, // Session pause, Logon and logout (Autocode order DTO, Autocode team DTO)
        DTO_UncodedDTOColor = 301,
        DTO_UncodedDTORefreshRate = 1003,
        DTO_CodedDTORefreshRate = 1004,
        DTO_UncodeDTOUpdateTimer = 1009, // Set timer on Main page for checking count of Uncoded DTs	
        DTO_CountCanBeMerged = 1144, // timer for checking DTO that can be moved
        DTO_MaxAmountOfProdTime = 1145, // max time to trim production time on merge
        DTO_ConfirmDlgOnMerge = 1146, // confirm merge 
        /// <summary>
        /// The existing example equals 24 hours * 7 days = 168 hours.
        /// </summary>
        DTO_MaxPeriodForMostUsedDttypes = 1147, // period where we take most used DTTypes (last week~last1000 last 1*24*7(24 past hours*7 days))
        DTO_LanguagesUsedForLocalization = 1159,
        DTO_EnableVirtualKeyboard = 1210,
        DTO_RequireTextForAndon = 1225,
        DTO_DisplayedOTAndLBMaxAge = 1226,

        DTType_DTTypesFilterIndex = 424, // used for storing last DTType filter in DTTypeManagement.aspx
        DTType_DTTypeSaveRequired = 1137,
        DTType_DTTypeLevelA_CSLabel = 1148,
        DTType_DTTypeLevelB_CSLabel = 1149,
        DTType_DTTypeLevelC_CSLabel = 1150,
        DTType_DTTypeLevelD_CSLabel = 1151,
        DTType_ShowBigButton = 1161,
        DTType_FilterMostCommonDTTsByUserID = 1205,

        ExtSystems_ErrorTicketToExtSys = 513, // error ticket generation on server
        ExtSystems_ConnectionString = 514, //  External connections
        ExtSystems_UsernameExtSys = 515,  //  ExtSys username
        ExtSystems_ExtSysName = 1016,
        ExtSystems_Url = 1224,
        ExtSystems_TaktEnabled = 1227,
        ExtSystems_TaktButtonName = 1228,

        StartScada_UseColors = 1025, // colors on status buttons
        StartScada_ChangeOverLongerExpected = 1113, // orange on CO status button
        StartScada_FOLoadDataInterval = 1057,
        StartScada_AltSpeedUse = 1152, // used for alt speed load  
        StartScada_AltSpeedFactorSource = 1153,
        StartScada_AltSpeedName = 1154,
        StartScada_AltSpeedUnit = 1155,

        Infobar_CyckleTimePeriod = 1024, // period of uncoded production time for showing pop-up
        Infobar_Visibility = 1135, // show info bar: Y|N|OnMachinePage
        /// <summary>
        /// The value is a text list of name=number pairs separated by commas, so it is not a single
        /// number like most keys here.
        /// </summary>
        Infobar_MO_ExcludeLossType = 1156, // Used in Machine Overview Functionality for available time calculation.If some types of losses (like breaks) should be excluded from available time. It can be set like “ToolChanging=1,OrderChangeOver=5”
        Infobar_PSI_LastHours = 1157, // timer in hours for Production Situation Interactive page, that indicates how many last hours will be in use and displayed

        Login_PageToLoginWithGUI = 1136, // used auth page url with GUI
        Login_IISAuthenticationMode = 1132, // used for reset keep current user type (active directory or not)
        Login_TimeToLogoutUserAfterNoConnectionToServer = 1061, // session timeout
        Login_RedirectToLoginPage = 1058, // use login or not
        Login_UseTempCalendarOnLogon = 1066,
        Login_DefUsername = 1021, // default login user (logged in after logout)
        Login_LogoutOnTeamend = 1018, // switch user when teamend
        Login_LogoutOnTeamendOneOS = 1019, // switch user when teamend for one os id
        Login_SameOSChecked = 1015, // our login page switch between machines
        Login_PageToLogin = 1032, // auth page url
        Login_EmptyPassword = 1244,
        Login_ComplexPassword = 1245,
        Login_InstallationTypeMultiSite = 1246,
        Login_DefDomain = 1247,

        ManualDowntime_UseMDTforOrder = 703,

        Order_InfobarRefreshRate = 1005,
        Order_ActiveOrderRefreshRate = 1006, // refresh rate on main page
        Order_RigOnStartOrder = 701, // autostart coding dto to start order 
        Order_UseBarcodeForOrderChoose = 702, // use barcode for starting order
        Order_OEECalculatedFromAmounts = 430, // OEE using production amounts
        Order_UseSeparateArticleRegister = 302, //Can register / update item which is not part of order
        Order_UseSpeed = 202,
        /// <summary>
        /// The double underscore is part of the member name and must be kept exactly when referring
        /// to it.
        /// </summary>
        Order__BELSAVIK_PauseOrderOnTeam = 218,
        Order_CantFinOrderWithUncodDTO = 29,
        Order_PauseOrderOnNoUsers = 1020, // logged off and no current users we need to pause the order
        Order_BarcodeInputField = 1023, // not hidden order field on main and deviations page (for stop order)
        Order__Jaldator_PrintTo = 1026,
        Order__Jaldator_UseFunctionality = 1030, // enable Jaldator report and tag print funcs on gui
        Order_DefLastOrderCnt = 1051, // count of orders on main page
        Order_OrderbarButtonsShow = 1033, // show report and tag print on make steps and order confirmation windows
        Order_MaxChangeAmountLimit = 1068, // max registered amount per change
        Order_UseRigmatix = 1062, // count of available headers as OEE functionality (0,2,3,4,5) or 1
        Order_ShowNumberOfPersonsOnOrder = 1063, // number of available people on order start
        Order_CheckOrderReceipt = 1056, // check if you use ERPReceiptFunc in projects
        Order_DefaultOrderNo = 1086,
        Order_OrderReport = 1090,
        Order_OrderReportNotesSignatureVisible = 1160,
        Order_OrderCustomFeature = 1093,
        Order_MaterialsUsageForOrderReport = 1094,
        Order_ActivatePauseOrderChangeOver = 1125,
        Order_NoteInPauseOrderChangeOver = 1126,
        Order_DtoOnActivatePauseOrderChangeOver = 1129,
        Order_ReportToERPLocationMode = 1130, // sets by default to use any location / by magazin name (by description)
        Order_SETUseManhourOnOrder = 1108, // enable SET manhours on order functionality
        Order_ShowChangeManhour = 1109, // show field ChangeManhour 
        Order_CanFinishPaused = 1138,
        Order_ChooseEmpNoWhileERPReporting = 1140, // was introduced as radio button on reporting to ERP
        Order_UseApprovedFieldAsDefault = 1141, // by default on report to ERP approved field is checked
        Order_NoProductionTimeBtwOb = 1158, // do not count production time between orders logging
        Order_ReportToERPRblDefault = 1162, // do not report to an ERP (when report function is applied on order finish, automatically is set to NO)
        Order_DoNotReportEndTime = 1165, // do report started not finished order (when reporting is applied automatically reports start / end date
        Order_DisableTotalOnERP = 1166,
        Order_DisableStartTimePopup = 1167,
        Order_RedirectAfterOrderStart = 1208,
        Order_RedirectAfterOrderEnd = 1209,
        Order_IsUseFirstOperationOnPalletFinish = 1027, // on package finish (make step) automatically reach end quantity and pick second operation in list (use standard only on first jaldator project)
        /// <summary>
        /// The double underscore before the suffix is part of the name as written.
        /// </summary>
        Order_PrintSampleScrapLabels__Jaldator = 1241,
        Order_ScrapLimitByApprovedAmount = 1242,

        Reports_UncodedAsMachineDT = 1120,
        Reports_ReportLogo = 1114, // company logo for reports
        Reports_SchedulerReportPath = 1054, // using report viewer we set folder path for reports storage
        Reports_FirstDayOfWeek = 1064, // possibility to change default first day of week for report and analyze pages
        Reports_RStartTimeOfWeek = 1065, // possibility to change default 24 hours cutted for report and analyze pages
        Reports_UseAutoreports = 1034, // enable autoreports in report scheduler
        Reports_DirectToPDF = 1052, // used when urls generated for reports to redirect from excel type to pdf type
        Reports_ReportsOrientationEnabled = 1022,
        Reports_ReportsColored = 422, // colored 
        Reports_MergeRiggDTOsTime = 512, // time min for sequential merge of Rigg downtimes
        /// <summary>
        /// A value of 8 moves every day boundary in reports to 08:00, so a day runs from 08:00 to
        /// 08:00 the next day.
        /// </summary>
        Reports_ReportsStartTimeOfDay = 1001, // set day start point - on reports and export functions.It’s set in hours. For example if set to 8, then for reports it’s define that day starts at 8AM.

        System_ServerLogs = 1010, // enable business logic logs  
        System_ClientLogs = 1011, // eneble client logs
        System_ReportsProductionColor = 423, // reports must have specific colors for reports and analyze pages
        System_DefAmountUnit = 200, // default amount unit
        System_UseUnitsOnOS = 1163,
        System_DefTimeUnit = 201, // default time unit 
        System_AllowedChars = 1031,
        System_TBLabelPrinter = 1053, // label printer files are inserted to query path
        System_Culture = 1043, // default culture
        System_Currency = 1088, // defult currency
        System_ManHourCost = 1089,
        System_DefaultRegionalSetting = 1206,
        System_ADGroupsUpdatePeriod = 1219,
        System_ADGroupsFilter = 1220,

        BELSAVIK_LongSleepTime = 1091,
        BELSAVIK_ShortSleepTime = 1092,
        BELSAVIK_BELSAVIKIntervalForReadingOPCValues = 1112, // PolI & OfflineTimeMonitor Service (in OEE settings => Speed Loss : PLC) in seconds
        BELSAVIK_CloseDTInRestart = 215,
        BELSAVIK_LogFn = 216, // log to file PolI and OfflineTimeMonitor services
        BELSAVIK_DBLog = 217, // log to DB PolI and OfflineTimeMonitor services
        /// <summary>
        /// The existing note requires gap-free OperatorStation IDs starting at 1. This key holds
        /// the first ID handed to virtual stations, so it has to be above the highest real station
        /// ID to avoid overlap.
        /// </summary>
        BELSAVIK_MinVirtualOSId = 219, // first OperatorStation ID that will be assigned to first virtual OperatorStation (ID of all OperatorStations in db should start from 1 without gaps between them)
        BELSAVIK_DivDTByState = 211,
        BELSAVIK_Version = 1142, // to select which version of BELSAVIK to use
        BELSAVIK_CodeForCoddingShortStops = 1164, // for autoassignment of DT type to short stops (last 1000 records)

        Development_IsDevelopment = 1055,
        Development_IsReportToolV4 = 1223,

        ReportScheduler_MailFromAddress = 1044, //  mail configuration for “Mail to addresses” in report scheduler
        ReportScheduler_MailPort = 1038, // smtp properties used only for Report Viewer (report scheduler)
        /// <summary>
        /// This key holds a mail password as a setting value, so anything that lists or logs all
        /// settings will also show it.
        /// </summary>
        ReportScheduler_MailPassword = 1039,
        ReportScheduler_MailUserName = 1040,
        ReportScheduler_MailUseSSL = 1041,
        ReportScheduler_MailHost = 1042,

        Analyze_AnalizeLink = 1060, // used for external Analyze page

        Visualize_VisualizeLink = 1046, // link for Visulaize page
        Visualize_PassPPToLink = 1139, // used mostly for PopUp in our sandbox (Pass production parameter)

        OM_AlertMailSubjectFormat = 1095, // working with Alerts
        OM_AlertMailBodyFormat = 1096,
        OM_ShowOMInStatusBar = 1087, // show Machine Overview section in status bar
        /// <summary>
        /// Per the existing note, the value is in seconds: the default 120 means a 2 minute
        /// refresh.
        /// </summary>
        OM_RefreshRateForAmountTasks = 1098, // $"ORM.{this.fieldName}" ORM field Default Value = 120 (2 minutes)
        OM_ShowOMFieldReferenceNo = 1131, // hide field order name when add ORM
        OM_RefreshRateForStatusBar = 1143,
        OM_MaxDaysOfHistory = 1231,
        OM_NumberOfTaskRepetitions = 1243,

        Logbook_Refresh = 1110,
        Logbook_MaxPrintNotesPages = 1111,

        OrderBatch_CS1 = 1121,
        OrderBatch_CS2 = 1122,
        OrderBatch_CS3 = 1123,
        OrderBatch_CS4 = 1124,

        CustomDT_ExtendedUncodedDT_Info = 1201, // click on uncoded dt link to change values for generated uncoded dt dto
        CustomDT_FirstPartCS = 1202, // custom sql settings for uncoded dt functionality
        CustomDT_SecondPartCS = 1203,
        CustomDT_ThirdPartCS = 1204,

        Orders_WithSides = 1211, // custom pass materials amount by jaldator

        TimeGraph_RefreshRate = 1212,
        MachineOverview_RefreshRate = 1213,
        ProductionSituation_RefreshRate = 1214,
        /// <summary>
        /// GenerateSpeedLossDTOIsEnabled (1215) and GenerateSpeedLossDTO_IsEnabled_PPSettingName
        /// (1216) are separate keys despite the similar names. Mixing them up reads the wrong
        /// setting.
        /// </summary>
        GenerateSpeedLossDTOIsEnabled = 1215,
        GenerateSpeedLossDTO_IsEnabled_PPSettingName = 1216,
        GenerateSpeedLossDTO_MaxDTTimeForCoded_PPSettingName = 1217,
        GenerateSpeedLossDTO_DTTypeForCoded_PPSettingName = 1218,

        ExportPrintLabelPath = 1221,
        ExportPrintLabelAddMachineId = 1222,

        NewCustomPage_SETNewCustomPageLink = 1234,
        NewCustomPage_SETNewCustomPageName = 1235,

        ScrapMultipleEditing = 1240, // enable scrap amounts editing using multipleEditingComponent in Title maintanance 

        /// <summary>
        /// Order custom fields follow a fixed layout: the parent key is 1229, field n's name key is
        /// 2000 + (n - 1), and its enabled key is 4000 + (n - 1). For example, OrderCS57Name = 2056
        /// and OrderCS57Enabled = 4056.
        /// </summary>
        OrderCSParent = 1229,
        /// <summary>
        /// Name keys for orders fill exactly 2000-2099. A 101st order field would land on 2100,
        /// which is DepartmentCS1Name, so the block cannot grow in place.
        /// </summary>
        OrderCS1Name = 2000,
        OrderCS2Name = 2001,
        OrderCS3Name = 2002,
        OrderCS4Name = 2003,
        OrderCS5Name = 2004,
        OrderCS6Name = 2005,
        OrderCS7Name = 2006,
        OrderCS8Name = 2007,
        OrderCS9Name = 2008,
        OrderCS10Name = 2009,
        OrderCS11Name = 2010,
        OrderCS12Name = 2011,
        OrderCS13Name = 2012,
        OrderCS14Name = 2013,
        OrderCS15Name = 2014,
        OrderCS16Name = 2015,
        OrderCS17Name = 2016,
        OrderCS18Name = 2017,
        OrderCS19Name = 2018,
        OrderCS20Name = 2019,
        OrderCS21Name = 2020,
        OrderCS22Name = 2021,
        OrderCS23Name = 2022,
        OrderCS24Name = 2023,
        OrderCS25Name = 2024,
        OrderCS26Name = 2025,
        OrderCS27Name = 2026,
        OrderCS28Name = 2027,
        OrderCS29Name = 2028,
        OrderCS30Name = 2029,
        OrderCS31Name = 2030,
        OrderCS32Name = 2031,
        OrderCS33Name = 2032,
        OrderCS34Name = 2033,
        OrderCS35Name = 2034,
        OrderCS36Name = 2035,
        OrderCS37Name = 2036,
        OrderCS38Name = 2037,
        OrderCS39Name = 2038,
        OrderCS40Name = 2039,
        OrderCS41Name = 2040,
        OrderCS42Name = 2041,
        OrderCS43Name = 2042,
        OrderCS44Name = 2043,
        OrderCS45Name = 2044,
        OrderCS46Name = 2045,
        OrderCS47Name = 2046,
        OrderCS48Name = 2047,
        OrderCS49Name = 2048,
        OrderCS50Name = 2049,
        OrderCS51Name = 2050,
        OrderCS52Name = 2051,
        OrderCS53Name = 2052,
        OrderCS54Name = 2053,
        OrderCS55Name = 2054,
        OrderCS56Name = 2055,
        OrderCS57Name = 2056,
        OrderCS58Name = 2057,
        OrderCS59Name = 2058,
        OrderCS60Name = 2059,
        OrderCS61Name = 2060,
        OrderCS62Name = 2061,
        OrderCS63Name = 2062,
        OrderCS64Name = 2063,
        OrderCS65Name = 2064,
        OrderCS66Name = 2065,
        OrderCS67Name = 2066,
        OrderCS68Name = 2067,
        OrderCS69Name = 2068,
        OrderCS70Name = 2069,
        OrderCS71Name = 2070,
        OrderCS72Name = 2071,
        OrderCS73Name = 2072,
        OrderCS74Name = 2073,
        OrderCS75Name = 2074,
        OrderCS76Name = 2075,
        OrderCS77Name = 2076,
        OrderCS78Name = 2077,
        OrderCS79Name = 2078,
        OrderCS80Name = 2079,
        OrderCS81Name = 2080,
        OrderCS82Name = 2081,
        OrderCS83Name = 2082,
        OrderCS84Name = 2083,
        OrderCS85Name = 2084,
        OrderCS86Name = 2085,
        OrderCS87Name = 2086,
        OrderCS88Name = 2087,
        OrderCS89Name = 2088,
        OrderCS90Name = 2089,
        OrderCS91Name = 2090,
        OrderCS92Name = 2091,
        OrderCS93Name = 2092,
        OrderCS94Name = 2093,
        OrderCS95Name = 2094,
        OrderCS96Name = 2095,
        OrderCS97Name = 2096,
        OrderCS98Name = 2097,
        OrderCS99Name = 2098,
        OrderCS100Name = 2099,

        /// <summary>
        /// Each enabled key is its name key plus 2000, so code can compute one from the other. For
        /// example, OrderCS1Name 2000 pairs with OrderCS1Enabled 4000. Both halves must keep the
        /// same offset.
        /// </summary>
        OrderCS1Enabled = 4000,
        OrderCS2Enabled = 4001,
        OrderCS3Enabled = 4002,
        OrderCS4Enabled = 4003,
        OrderCS5Enabled = 4004,
        OrderCS6Enabled = 4005,
        OrderCS7Enabled = 4006,
        OrderCS8Enabled = 4007,
        OrderCS9Enabled = 4008,
        OrderCS10Enabled = 4009,
        OrderCS11Enabled = 4010,
        OrderCS12Enabled = 4011,
        OrderCS13Enabled = 4012,
        OrderCS14Enabled = 4013,
        OrderCS15Enabled = 4014,
        OrderCS16Enabled = 4015,
        OrderCS17Enabled = 4016,
        OrderCS18Enabled = 4017,
        OrderCS19Enabled = 4018,
        OrderCS20Enabled = 4019,
        OrderCS21Enabled = 4020,
        OrderCS22Enabled = 4021,
        OrderCS23Enabled = 4022,
        OrderCS24Enabled = 4023,
        OrderCS25Enabled = 4024,
        OrderCS26Enabled = 4025,
        OrderCS27Enabled = 4026,
        OrderCS28Enabled = 4027,
        OrderCS29Enabled = 4028,
        OrderCS30Enabled = 4029,
        OrderCS31Enabled = 4030,
        OrderCS32Enabled = 4031,
        OrderCS33Enabled = 4032,
        OrderCS34Enabled = 4033,
        OrderCS35Enabled = 4034,
        OrderCS36Enabled = 4035,
        OrderCS37Enabled = 4036,
        OrderCS38Enabled = 4037,
        OrderCS39Enabled = 4038,
        OrderCS40Enabled = 4039,
        OrderCS41Enabled = 4040,
        OrderCS42Enabled = 4041,
        OrderCS43Enabled = 4042,
        OrderCS44Enabled = 4043,
        OrderCS45Enabled = 4044,
        OrderCS46Enabled = 4045,
        OrderCS47Enabled = 4046,
        OrderCS48Enabled = 4047,
        OrderCS49Enabled = 4048,
        OrderCS50Enabled = 4049,
        OrderCS51Enabled = 4050,
        OrderCS52Enabled = 4051,
        OrderCS53Enabled = 4052,
        OrderCS54Enabled = 4053,
        OrderCS55Enabled = 4054,
        OrderCS56Enabled = 4055,
        OrderCS57Enabled = 4056,
        OrderCS58Enabled = 4057,
        OrderCS59Enabled = 4058,
        OrderCS60Enabled = 4059,
        OrderCS61Enabled = 4060,
        OrderCS62Enabled = 4061,
        OrderCS63Enabled = 4062,
        OrderCS64Enabled = 4063,
        OrderCS65Enabled = 4064,
        OrderCS66Enabled = 4065,
        OrderCS67Enabled = 4066,
        OrderCS68Enabled = 4067,
        OrderCS69Enabled = 4068,
        OrderCS70Enabled = 4069,
        OrderCS71Enabled = 4070,
        OrderCS72Enabled = 4071,
        OrderCS73Enabled = 4072,
        OrderCS74Enabled = 4073,
        OrderCS75Enabled = 4074,
        OrderCS76Enabled = 4075,
        OrderCS77Enabled = 4076,
        OrderCS78Enabled = 4077,
        OrderCS79Enabled = 4078,
        OrderCS80Enabled = 4079,
        OrderCS81Enabled = 4080,
        OrderCS82Enabled = 4081,
        OrderCS83Enabled = 4082,
        OrderCS84Enabled = 4083,
        OrderCS85Enabled = 4084,
        OrderCS86Enabled = 4085,
        OrderCS87Enabled = 4086,
        OrderCS88Enabled = 4087,
        OrderCS89Enabled = 4088,
        OrderCS90Enabled = 4089,
        OrderCS91Enabled = 4090,
        OrderCS92Enabled = 4091,
        OrderCS93Enabled = 4092,
        OrderCS94Enabled = 4093,
        OrderCS95Enabled = 4094,
        OrderCS96Enabled = 4095,
        OrderCS97Enabled = 4096,
        OrderCS98Enabled = 4097,
        OrderCS99Enabled = 4098,
        /// <summary>
        /// OrderCS100Enabled = 4099 is the last order slot. 4100 already belongs to
        /// DepartmentCS1Enabled.
        /// </summary>
        OrderCS100Enabled = 4099,

        /// <summary>
        /// Department custom fields use the same layout shifted by 100: the parent key is 1230,
        /// names are 2100 + (n - 1), and enabled flags are 4100 + (n - 1). For example,
        /// DepartmentCS25Name = 2124 and DepartmentCS25Enabled = 4124.
        /// </summary>
        DepartmentCSParent = 1230,
        /// <summary>
        /// The three custom-field groups sit in adjacent 100-wide blocks (2000, 2100, 2200 for
        /// names, 4000, 4100, 4200 for flags). The group index times 100 plus the field index minus
        /// one gives the key.
        /// </summary>
        DepartmentCS1Name = 2100,
        DepartmentCS2Name = 2101,
        DepartmentCS3Name = 2102,
        DepartmentCS4Name = 2103,
        DepartmentCS5Name = 2104,
        DepartmentCS6Name = 2105,
        DepartmentCS7Name = 2106,
        DepartmentCS8Name = 2107,
        DepartmentCS9Name = 2108,
        DepartmentCS10Name = 2109,
        DepartmentCS11Name = 2110,
        DepartmentCS12Name = 2111,
        DepartmentCS13Name = 2112,
        DepartmentCS14Name = 2113,
        DepartmentCS15Name = 2114,
        DepartmentCS16Name = 2115,
        DepartmentCS17Name = 2116,
        DepartmentCS18Name = 2117,
        DepartmentCS19Name = 2118,
        DepartmentCS20Name = 2119,
        DepartmentCS21Name = 2120,
        DepartmentCS22Name = 2121,
        DepartmentCS23Name = 2122,
        DepartmentCS24Name = 2123,
        DepartmentCS25Name = 2124,
        DepartmentCS26Name = 2125,
        DepartmentCS27Name = 2126,
        DepartmentCS28Name = 2127,
        DepartmentCS29Name = 2128,
        DepartmentCS30Name = 2129,
        DepartmentCS31Name = 2130,
        DepartmentCS32Name = 2131,
        DepartmentCS33Name = 2132,
        DepartmentCS34Name = 2133,
        DepartmentCS35Name = 2134,
        DepartmentCS36Name = 2135,
        DepartmentCS37Name = 2136,
        DepartmentCS38Name = 2137,
        DepartmentCS39Name = 2138,
        DepartmentCS40Name = 2139,
        DepartmentCS41Name = 2140,
        DepartmentCS42Name = 2141,
        DepartmentCS43Name = 2142,
        DepartmentCS44Name = 2143,
        DepartmentCS45Name = 2144,
        DepartmentCS46Name = 2145,
        DepartmentCS47Name = 2146,
        DepartmentCS48Name = 2147,
        DepartmentCS49Name = 2148,
        DepartmentCS50Name = 2149,
        DepartmentCS51Name = 2150,
        DepartmentCS52Name = 2151,
        DepartmentCS53Name = 2152,
        DepartmentCS54Name = 2153,
        DepartmentCS55Name = 2154,
        DepartmentCS56Name = 2155,
        DepartmentCS57Name = 2156,
        DepartmentCS58Name = 2157,
        DepartmentCS59Name = 2158,
        DepartmentCS60Name = 2159,
        DepartmentCS61Name = 2160,
        DepartmentCS62Name = 2161,
        DepartmentCS63Name = 2162,
        DepartmentCS64Name = 2163,
        DepartmentCS65Name = 2164,
        DepartmentCS66Name = 2165,
        DepartmentCS67Name = 2166,
        DepartmentCS68Name = 2167,
        DepartmentCS69Name = 2168,
        DepartmentCS70Name = 2169,
        DepartmentCS71Name = 2170,
        DepartmentCS72Name = 2171,
        DepartmentCS73Name = 2172,
        DepartmentCS74Name = 2173,
        DepartmentCS75Name = 2174,
        DepartmentCS76Name = 2175,
        DepartmentCS77Name = 2176,
        DepartmentCS78Name = 2177,
        DepartmentCS79Name = 2178,
        DepartmentCS80Name = 2179,
        DepartmentCS81Name = 2180,
        DepartmentCS82Name = 2181,
        DepartmentCS83Name = 2182,
        DepartmentCS84Name = 2183,
        DepartmentCS85Name = 2184,
        DepartmentCS86Name = 2185,
        DepartmentCS87Name = 2186,
        DepartmentCS88Name = 2187,
        DepartmentCS89Name = 2188,
        DepartmentCS90Name = 2189,
        DepartmentCS91Name = 2190,
        DepartmentCS92Name = 2191,
        DepartmentCS93Name = 2192,
        DepartmentCS94Name = 2193,
        DepartmentCS95Name = 2194,
        DepartmentCS96Name = 2195,
        DepartmentCS97Name = 2196,
        DepartmentCS98Name = 2197,
        DepartmentCS99Name = 2198,
        DepartmentCS100Name = 2199,

        /// <summary>
        /// Department enabled keys equal the department name key plus 2000, the same pairing as for
        /// orders.
        /// </summary>
        DepartmentCS1Enabled = 4100,
        DepartmentCS2Enabled = 4101,
        DepartmentCS3Enabled = 4102,
        DepartmentCS4Enabled = 4103,
        DepartmentCS5Enabled = 4104,
        DepartmentCS6Enabled = 4105,
        DepartmentCS7Enabled = 4106,
        DepartmentCS8Enabled = 4107,
        DepartmentCS9Enabled = 4108,
        DepartmentCS10Enabled = 4109,
        DepartmentCS11Enabled = 4110,
        DepartmentCS12Enabled = 4111,
        DepartmentCS13Enabled = 4112,
        DepartmentCS14Enabled = 4113,
        DepartmentCS15Enabled = 4114,
        DepartmentCS16Enabled = 4115,
        DepartmentCS17Enabled = 4116,
        DepartmentCS18Enabled = 4117,
        DepartmentCS19Enabled = 4118,
        DepartmentCS20Enabled = 4119,
        DepartmentCS21Enabled = 4120,
        DepartmentCS22Enabled = 4121,
        DepartmentCS23Enabled = 4122,
        DepartmentCS24Enabled = 4123,
        DepartmentCS25Enabled = 4124,
        DepartmentCS26Enabled = 4125,
        DepartmentCS27Enabled = 4126,
        DepartmentCS28Enabled = 4127,
        DepartmentCS29Enabled = 4128,
        DepartmentCS30Enabled = 4129,
        DepartmentCS31Enabled = 4130,
        DepartmentCS32Enabled = 4131,
        DepartmentCS33Enabled = 4132,
        DepartmentCS34Enabled = 4133,
        DepartmentCS35Enabled = 4134,
        DepartmentCS36Enabled = 4135,
        DepartmentCS37Enabled = 4136,
        DepartmentCS38Enabled = 4137,
        DepartmentCS39Enabled = 4138,
        DepartmentCS40Enabled = 4139,
        DepartmentCS41Enabled = 4140,
        DepartmentCS42Enabled = 4141,
        DepartmentCS43Enabled = 4142,
        DepartmentCS44Enabled = 4143,
        DepartmentCS45Enabled = 4144,
        DepartmentCS46Enabled = 4145,
        DepartmentCS47Enabled = 4146,
        DepartmentCS48Enabled = 4147,
        DepartmentCS49Enabled = 4148,
        DepartmentCS50Enabled = 4149,
        DepartmentCS51Enabled = 4150,
        DepartmentCS52Enabled = 4151,
        DepartmentCS53Enabled = 4152,
        DepartmentCS54Enabled = 4153,
        DepartmentCS55Enabled = 4154,
        DepartmentCS56Enabled = 4155,
        DepartmentCS57Enabled = 4156,
        DepartmentCS58Enabled = 4157,
        DepartmentCS59Enabled = 4158,
        DepartmentCS60Enabled = 4159,
        DepartmentCS61Enabled = 4160,
        DepartmentCS62Enabled = 4161,
        DepartmentCS63Enabled = 4162,
        DepartmentCS64Enabled = 4163,
        DepartmentCS65Enabled = 4164,
        DepartmentCS66Enabled = 4165,
        DepartmentCS67Enabled = 4166,
        DepartmentCS68Enabled = 4167,
        DepartmentCS69Enabled = 4168,
        DepartmentCS70Enabled = 4169,
        DepartmentCS71Enabled = 4170,
        DepartmentCS72Enabled = 4171,
        DepartmentCS73Enabled = 4172,
        DepartmentCS74Enabled = 4173,
        DepartmentCS75Enabled = 4174,
        DepartmentCS76Enabled = 4175,
        DepartmentCS77Enabled = 4176,
        DepartmentCS78Enabled = 4177,
        DepartmentCS79Enabled = 4178,
        DepartmentCS80Enabled = 4179,
        DepartmentCS81Enabled = 4180,
        DepartmentCS82Enabled = 4181,
        DepartmentCS83Enabled = 4182,
        DepartmentCS84Enabled = 4183,
        DepartmentCS85Enabled = 4184,
        DepartmentCS86Enabled = 4185,
        DepartmentCS87Enabled = 4186,
        DepartmentCS88Enabled = 4187,
        DepartmentCS89Enabled = 4188,
        DepartmentCS90Enabled = 4189,
        DepartmentCS91Enabled = 4190,
        DepartmentCS92Enabled = 4191,
        DepartmentCS93Enabled = 4192,
        DepartmentCS94Enabled = 4193,
        DepartmentCS95Enabled = 4194,
        DepartmentCS96Enabled = 4195,
        DepartmentCS97Enabled = 4196,
        DepartmentCS98Enabled = 4197,
        DepartmentCS99Enabled = 4198,
        DepartmentCS100Enabled = 4199,

        /// <summary>
        /// Operator station custom fields use the third block: the parent key is 1236, names are
        /// 2200 + (n - 1), and enabled flags are 4200 + (n - 1). For example,
        /// OperatotrStationCS100Name = 2299 and OperatotrStationCS100Enabled = 4299. The misspelled
        /// "Operatotr" prefix is part of every member name and must be used as written.
        /// </summary>
        OperatotrStationCSParent = 1236,
        /// <summary>
        /// The parent keys 1229, 1230 and 1236 are not spaced evenly, unlike the field blocks. A
        /// parent key therefore cannot be computed from the group index and has to be named.
        /// </summary>
        OperatotrStationCS1Name = 2200,
        OperatotrStationCS2Name = 2201,
        OperatotrStationCS3Name = 2202,
        OperatotrStationCS4Name = 2203,
        OperatotrStationCS5Name = 2204,
        OperatotrStationCS6Name = 2205,
        OperatotrStationCS7Name = 2206,
        OperatotrStationCS8Name = 2207,
        OperatotrStationCS9Name = 2208,
        OperatotrStationCS10Name = 2209,
        OperatotrStationCS11Name = 2210,
        OperatotrStationCS12Name = 2211,
        OperatotrStationCS13Name = 2212,
        OperatotrStationCS14Name = 2213,
        OperatotrStationCS15Name = 2214,
        OperatotrStationCS16Name = 2215,
        OperatotrStationCS17Name = 2216,
        OperatotrStationCS18Name = 2217,
        OperatotrStationCS19Name = 2218,
        OperatotrStationCS20Name = 2219,
        OperatotrStationCS21Name = 2220,
        OperatotrStationCS22Name = 2221,
        OperatotrStationCS23Name = 2222,
        OperatotrStationCS24Name = 2223,
        OperatotrStationCS25Name = 2224,
        OperatotrStationCS26Name = 2225,
        OperatotrStationCS27Name = 2226,
        OperatotrStationCS28Name = 2227,
        OperatotrStationCS29Name = 2228,
        OperatotrStationCS30Name = 2229,
        OperatotrStationCS31Name = 2230,
        OperatotrStationCS32Name = 2231,
        OperatotrStationCS33Name = 2232,
        OperatotrStationCS34Name = 2233,
        OperatotrStationCS35Name = 2234,
        OperatotrStationCS36Name = 2235,
        OperatotrStationCS37Name = 2236,
        OperatotrStationCS38Name = 2237,
        OperatotrStationCS39Name = 2238,
        OperatotrStationCS40Name = 2239,
        OperatotrStationCS41Name = 2240,
        OperatotrStationCS42Name = 2241,
        OperatotrStationCS43Name = 2242,
        OperatotrStationCS44Name = 2243,
        OperatotrStationCS45Name = 2244,
        OperatotrStationCS46Name = 2245,
        OperatotrStationCS47Name = 2246,
        OperatotrStationCS48Name = 2247,
        OperatotrStationCS49Name = 2248,
        OperatotrStationCS50Name = 2249,
        OperatotrStationCS51Name = 2250,
        OperatotrStationCS52Name = 2251,
        OperatotrStationCS53Name = 2252,
        OperatotrStationCS54Name = 2253,
        OperatotrStationCS55Name = 2254,
        OperatotrStationCS56Name = 2255,
        OperatotrStationCS57Name = 2256,
        OperatotrStationCS58Name = 2257,
        OperatotrStationCS59Name = 2258,
        OperatotrStationCS60Name = 2259,
        OperatotrStationCS61Name = 2260,
        OperatotrStationCS62Name = 2261,
        OperatotrStationCS63Name = 2262,
        OperatotrStationCS64Name = 2263,
        OperatotrStationCS65Name = 2264,
        OperatotrStationCS66Name = 2265,
        OperatotrStationCS67Name = 2266,
        OperatotrStationCS68Name = 2267,
        OperatotrStationCS69Name = 2268,
        OperatotrStationCS70Name = 2269,
        OperatotrStationCS71Name = 2270,
        OperatotrStationCS72Name = 2271,
        OperatotrStationCS73Name = 2272,
        OperatotrStationCS74Name = 2273,
        OperatotrStationCS75Name = 2274,
        OperatotrStationCS76Name = 2275,
        OperatotrStationCS77Name = 2276,
        OperatotrStationCS78Name = 2277,
        OperatotrStationCS79Name = 2278,
        OperatotrStationCS80Name = 2279,
        OperatotrStationCS81Name = 2280,
        OperatotrStationCS82Name = 2281,
        OperatotrStationCS83Name = 2282,
        OperatotrStationCS84Name = 2283,
        OperatotrStationCS85Name = 2284,
        OperatotrStationCS86Name = 2285,
        OperatotrStationCS87Name = 2286,
        OperatotrStationCS88Name = 2287,
        OperatotrStationCS89Name = 2288,
        OperatotrStationCS90Name = 2289,
        OperatotrStationCS91Name = 2290,
        OperatotrStationCS92Name = 2291,
        OperatotrStationCS93Name = 2292,
        OperatotrStationCS94Name = 2293,
        OperatotrStationCS95Name = 2294,
        OperatotrStationCS96Name = 2295,
        OperatotrStationCS97Name = 2296,
        OperatotrStationCS98Name = 2297,
        OperatotrStationCS99Name = 2298,
        OperatotrStationCS100Name = 2299,

        /// <summary>
        /// Operator station enabled keys equal the name key plus 2000, keeping the same pairing as
        /// the other two groups.
        /// </summary>
        OperatotrStationCS1Enabled = 4200,
        OperatotrStationCS2Enabled = 4201,
        OperatotrStationCS3Enabled = 4202,
        OperatotrStationCS4Enabled = 4203,
        OperatotrStationCS5Enabled = 4204,
        OperatotrStationCS6Enabled = 4205,
        OperatotrStationCS7Enabled = 4206,
        OperatotrStationCS8Enabled = 4207,
        OperatotrStationCS9Enabled = 4208,
        OperatotrStationCS10Enabled = 4209,
        OperatotrStationCS11Enabled = 4210,
        OperatotrStationCS12Enabled = 4211,
        OperatotrStationCS13Enabled = 4212,
        OperatotrStationCS14Enabled = 4213,
        OperatotrStationCS15Enabled = 4214,
        OperatotrStationCS16Enabled = 4215,
        OperatotrStationCS17Enabled = 4216,
        OperatotrStationCS18Enabled = 4217,
        OperatotrStationCS19Enabled = 4218,
        OperatotrStationCS20Enabled = 4219,
        OperatotrStationCS21Enabled = 4220,
        OperatotrStationCS22Enabled = 4221,
        OperatotrStationCS23Enabled = 4222,
        OperatotrStationCS24Enabled = 4223,
        OperatotrStationCS25Enabled = 4224,
        OperatotrStationCS26Enabled = 4225,
        OperatotrStationCS27Enabled = 4226,
        OperatotrStationCS28Enabled = 4227,
        OperatotrStationCS29Enabled = 4228,
        OperatotrStationCS30Enabled = 4229,
        OperatotrStationCS31Enabled = 4230,
        OperatotrStationCS32Enabled = 4231,
        OperatotrStationCS33Enabled = 4232,
        OperatotrStationCS34Enabled = 4233,
        OperatotrStationCS35Enabled = 4234,
        OperatotrStationCS36Enabled = 4235,
        OperatotrStationCS37Enabled = 4236,
        OperatotrStationCS38Enabled = 4237,
        OperatotrStationCS39Enabled = 4238,
        OperatotrStationCS40Enabled = 4239,
        OperatotrStationCS41Enabled = 4240,
        OperatotrStationCS42Enabled = 4241,
        OperatotrStationCS43Enabled = 4242,
        OperatotrStationCS44Enabled = 4243,
        OperatotrStationCS45Enabled = 4244,
        OperatotrStationCS46Enabled = 4245,
        OperatotrStationCS47Enabled = 4246,
        OperatotrStationCS48Enabled = 4247,
        OperatotrStationCS49Enabled = 4248,
        OperatotrStationCS50Enabled = 4249,
        OperatotrStationCS51Enabled = 4250,
        OperatotrStationCS52Enabled = 4251,
        OperatotrStationCS53Enabled = 4252,
        OperatotrStationCS54Enabled = 4253,
        OperatotrStationCS55Enabled = 4254,
        OperatotrStationCS56Enabled = 4255,
        OperatotrStationCS57Enabled = 4256,
        OperatotrStationCS58Enabled = 4257,
        OperatotrStationCS59Enabled = 4258,
        OperatotrStationCS60Enabled = 4259,
        OperatotrStationCS61Enabled = 4260,
        OperatotrStationCS62Enabled = 4261,
        OperatotrStationCS63Enabled = 4262,
        OperatotrStationCS64Enabled = 4263,
        OperatotrStationCS65Enabled = 4264,
        OperatotrStationCS66Enabled = 4265,
        OperatotrStationCS67Enabled = 4266,
        OperatotrStationCS68Enabled = 4267,
        OperatotrStationCS69Enabled = 4268,
        OperatotrStationCS70Enabled = 4269,
        OperatotrStationCS71Enabled = 4270,
        OperatotrStationCS72Enabled = 4271,
        OperatotrStationCS73Enabled = 4272,
        OperatotrStationCS74Enabled = 4273,
        OperatotrStationCS75Enabled = 4274,
        OperatotrStationCS76Enabled = 4275,
        OperatotrStationCS77Enabled = 4276,
        OperatotrStationCS78Enabled = 4277,
        OperatotrStationCS79Enabled = 4278,
        OperatotrStationCS80Enabled = 4279,
        OperatotrStationCS81Enabled = 4280,
        OperatotrStationCS82Enabled = 4281,
        OperatotrStationCS83Enabled = 4282,
        OperatotrStationCS84Enabled = 4283,
        OperatotrStationCS85Enabled = 4284,
        OperatotrStationCS86Enabled = 4285,
        OperatotrStationCS87Enabled = 4286,
        OperatotrStationCS88Enabled = 4287,
        OperatotrStationCS89Enabled = 4288,
        OperatotrStationCS90Enabled = 4289,
        OperatotrStationCS91Enabled = 4290,
        OperatotrStationCS92Enabled = 4291,
        OperatotrStationCS93Enabled = 4292,
        OperatotrStationCS94Enabled = 4293,
        OperatotrStationCS95Enabled = 4294,
        OperatotrStationCS96Enabled = 4295,
        OperatotrStationCS97Enabled = 4296,
        OperatotrStationCS98Enabled = 4297,
        OperatotrStationCS99Enabled = 4298,
        /// <summary>
        /// 4299 is the highest value in the enum. A fourth custom-field group following the pattern
        /// would take 2300-2399 and 4300-4399, and nothing here uses those ranges.
        /// </summary>
        OperatotrStationCS100Enabled = 4299
    }
}
