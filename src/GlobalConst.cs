/*
 * Holds process-wide settings as public static fields of GlobalConst: a few bool switches and a
 * long run of string fields, nearly all with no initializer. Any code can read or overwrite them,
 * and all callers share one copy, so a write in one place is seen everywhere else in the process.
 * The one method, GetGV, takes a key string and compares it with the public GV__ key field. On a
 * match it returns the value of the paired private field, and for any other key it throws. A
 * single int instance field is the one member tied to a GlobalConst object rather than to the
 * class.
 */
using System;

namespace BRITETO.Printer
{
    public partial class GlobalConst
    {
        /// <summary>
        /// With no initializer these bool switches start as false, the default for bool, and keep
        /// that value until some code assigns them; being static, one assignment changes the switch
        /// for every reader at once.
        /// </summary>
        public static bool IsFactory;
        public static bool IsDQA;
        public static bool IsWriteLog;
        /// <summary>
        /// Isi9Cut and Idlft are set to false explicitly, which is the value the default would give
        /// anyway, so they behave like the uninitialized switches above; these initializers run as
        /// part of the class's static initialization, before any static field of GlobalConst is
        /// first accessed.
        /// </summary>
        public static bool Isi9Cut = false;
        public static bool Idlft = false;
        /// <summary>
        /// A string with no initializer, so it reads as null until assigned; code that uses it has
        /// to handle that null case.
        /// </summary>
        public static string CurCulture;

        #region 产品类型

        /// <summary>
        /// hased is a bool placed among string fields: it starts as false while its neighbours
        /// start as null, so a test on it and a test on the fields around it need different checks
        /// (a bool test versus a null or value comparison).
        /// </summary>
        public static bool hased;
        /// <summary>
        /// From here on the settings are strings, not bools: each holds null until assigned and is
        /// public, static and not readonly, so any code may replace its value at any time and every
        /// reader sees the new value.
        /// </summary>
        public static string Briteto_Printer1400;
        public static string Briteto_LORVITEC_i8;
        public static string Briteto_R9;
        public static string Briteto_TP80BE__QUADETEC;
        public static string Briteto_TP808;
        public static string Briteto_TP808__PR_7120;
        public static string Mdl_R42P;
        public static string Mdl_VER92____Co_IxdaRa;
        #endregion

        /// <summary>
        /// The #region blocks in this class only group lines for the editor; they add no scope and
        /// have no effect on how the fields inside or outside them compile or behave.
        /// </summary>
        public static string AllPrinter;

        public static string HaveTwoProtocol;

        public static string GDSGetProtocol;

        public static string StarProtocol;

        #region TSPL,CPCL,ZPL,ESC的列表

        /// <summary>
        /// The four lists are separate, independent fields; nothing in this class derives one from
        /// another or keeps them consistent with the product fields above, so assigning one leaves
        /// the others unchanged.
        /// </summary>
        public static string TSPL_PrinterList;
        public static string CPCL_PrinterList;
        public static string ZPL_PrinterList;
        public static string ESC_PrinterList;

        #endregion

        /// <summary>
        /// Apart from GetGV, no code in this class reads any of these fields; the class only
        /// declares them, so what a value means and how it is tested depends entirely on the code
        /// that reads it.
        /// </summary>
        public static string CheckProtocol;
        public static string FTN_N_CheckProtocol_Type1;
        public static string FTN_Permission_Set_CommPort_SetIsN;

        public static string FTN_FormSetBTFunction_tabpA_Visible_IsY;

        public static string FTN_BtInfo_GetAndSet_AtParaForm_01_IsN;

        public static string FTN_BtName_GetAndSetIsY;

        public static string FTN_BtName_GetAndSetTip1Type_01_IsY;

        public static string FTN_BtName_ValueMaxLenType03_Qi_IsY;

        public static string FTN_BtName_ValueType01_ASC2From033To126_IsY;

        public static string FTN_BtName_ValueTypeWhenBeforeSetCheck01_Byte000To128_IsY;
        public static string FTN_BtPwd_GetAndSet_01_RIsYWIsY;
        public static string FTN_BtPwd_GetAndSet_02_RIsYWIsN;
        public static string FTN_BtSimplePairing_GetAndSetIsY;
        public static string FTN_BtSimplePairing_GetAndSetTip1Type_01_IsY;
        public static string FTN_BtSimplePairing_ValueType_02_1IsY;
        public static string FTN_Set_BtPwd_ValueLen4IsY;
        public static string FTN_BtPwd_ValueTypeWhenBeforeSetCheck01_Byte000To128_IsY;
        public static string FTN_Set_BtName_ValueMaxLenType01_Shi_IsY;
        public static string FTN_Bt_RestorePara_Type01IsY;
        public static string IsbtnSetBTFunctionRS;
        public static string IsbtnSetBTFunctionSave;
        public static string IsbtnSetBTFunctionSave_Tip1;

        /// <summary>
        /// These are static fields, not const, so they cannot serve as constant case labels in a
        /// switch statement or as attribute arguments; callers compare against them with == or
        /// string.Equals instead.
        /// </summary>
        public static string FTN_Set_All_GetAndSetType01_NumKey;
        public static string FTN_Set_All_GetAndSetType02_StrKey;
        public static string FTN_Set_All_GetAndSetType05_Cmd01Key;

        public static string Use58mm;

        #region Download web pages or font delay time
        public static string PPTII_ADownloadWebPageDelay;
        public static string PPTII_ADownloadFontsDelay;
        #endregion

        public static string DFUPacketSize512;

        public static string PPTII_A_Series;

        #region 状态
        public static string FTN_PrinterStatus01_PaperStatus01;
        public static string FTN_PrinterStatus01_OfflineStatus01;
        public static string FTN_PrinterStatus01_ErrorStatus01;
        public static string FTN_PrinterStatus01_OtherStatus01;

        #endregion

        public static string OnePackegIs4096;
        public static string UserFontOnePackegIs1024;
        public static string OnePackegIs1024;
        public static string DownOpenStatus;
        public static string HaveCuter;
        public static string HLP_SmallLabel;
        public static string LPG4_OnlyUSB;
        public static string DPI300;

        #region IPS SPOOD(speed)
        /// <summary>
        /// Each speed step is its own field, with no array or lookup joining them; the number in a
        /// name is only part of the identifier and is not stored in, or checked against, the
        /// field's value.
        /// </summary>
        public static string IPS3;
        public static string IPS4;
        public static string IPS5;
        public static string IPS6;
        public static string IPS7;
        public static string IPS8;
        public static string IPS9;
        public static string IPS10;
        #endregion

        #region 打印宽度

        /// <summary>
        /// As with the speed fields, the widths in these names are not values: each field is a
        /// string that is null until assigned, and nothing here parses or compares it as a number.
        /// </summary>
        public static string PaperWidth56;
        public static string PaperWidth80;
        public static string PaperWidth108;

        #endregion
        public static string VersionLength4;

        #region 设置面板


        /// <summary>
        /// This is the largest group of fields here, and each one is independent. Adding a model
        /// means declaring another field. Renaming or removing one breaks, at compile time, every
        /// caller that names it.
        /// </summary>
        public static string HLP106B_ParameterSetting;
        public static string HLP106B_ParameterSetting_NoEthernet;
        public static string EII_ParameterSetting;
        public static string E200_ParameterSetting;
        public static string FTN_ParameterSettingT220C;
        public static string SM_L300_ParameterSetting;
        public static string SMP_M240L_ParameterSetting;
        public static string N41_ParameterSetting;
        public static string KM218BT_ParameterSetting;
        public static string R42_ParameterSetting;
        public static string R42P_ParameterSetting;
        public static string LPG4_ParameterSetting;
        public static string LPG4_NoEthernet_ParameterSetting;
        public static string LPG4_NoEthernet;
        public static string LPG4_NoHot;
        public static string KM108_ParameterSetting;
        public static string KM108_HasBT;
        public static string UseSeagullDriver;
        public static string COASTLINE_ParameterSetting;
        public static string HLP106B_SF_ParameterSetting;
        public static string HLP106S_UE_ParameterSetting;
        public static string A300_ParameterSetting;
        public static string M601_ParameterSetting;
        public static string T300_ParameterSetting;
        public static string T300PRO_ParameterSetting;
        public static string TP80BE_EthernetSetting;
        public static string MPT8_ParameterSetting;
        public static string MPT8C_ParameterSetting;
        public static string MPS3_ParameterSetting;
        public static string HT_ParameterSetting;
        public static string HT_NOTBLE_ParameterSetting;
        public static string SetCutterMode;
        public static string HD100_ParameterSetting;
        public static string HD100_ParameterSetting_HD2000;
        public static string HD_ParameterSetting;
        public static string DL_801_ParameterSetting;
        public static string TP80BE_ParameterSetting;
        public static string TP585_ParameterSetting;
        public static string FTN_ParameterSetting_LORVITEC_i8;
        public static string FTN_ParameterSetting_PM382_K;
        public static string DL_581_ParameterSetting;
        public static string DL_888CParameterSetting;
        public static string HD5880_ParameterSetting;
        public static string Printer1400_ParameterSetting;
        public static string BTNameWithMAC;
        public static string TP80_ParameterSetting;
        public static string TP80CC_ParameterSetting;
        public static string TP80TakePaperUseGDS;
        public static string Font_Web;
        public static string HS_B_ParameterSetting;
        public static string HS_B_381_ParameterSetting;
        public static string D21_ParameterSetting;
        public static string DL886_ParameterSetting;
        public static string BoardDesi;
        public static string RalbeNo;
        public static string BangDesi;
        public static string DL886W_ParameterSetting;
        public static string FJ_ParameterSetting;
        public static string Dorvanex_ParameterSetting;
        public static string PPTII_A_COM_ParameterSetting;
        public static string HC_L388_ParameterSetting;
        public static string OS486_ParameterSetting;
        public static string WT567_ParameterSetting;
        public static string PT566_ParameterSetting;
        public static string TP808i_ParameterSetting;

        #endregion

        #region 串口
        public static string HLP106_Serial;

        public static string HLP106B_Serial;
        public static string SetJianRongESC;

        public static string PPTII_Serial;

        public static string LPQ_Serial;

        public static string TP_Serial;
        public static string TP_Serial_No805L;

        public static string TP582_Serial;

        public static string TP582G_Serial;

        public static string TP80B_Serial;
        public static string KP806_Serial;

        public static string YivMox2;
        public static string YivDFUMox2;
        public static string HaveFunSee;


        public static string KP806PLUS_Serial;

        public static string TP801_Serial;

        public static string TP803_Serial;
        public static string TP805_Serial;
        public static string TP805L_Serial;
        public static string TP806_Serial;
        public static string TP808_Serial;
        public static string SetSensorFeed;
        public static string TP809_Serial;
        public static string PPD_Serial;
        public static string NoWithAir;
        public static string CheckNewCMD_TP805;
        public static string CheckNewCMD_TP806;
        public static string CodepageUseNewCMD;
        public static string HM_T300Pro;
        public static string Black_BackFeed10mm;
        #endregion

        #region USB

        public static string MLP2_Serial;
        public static string LPT_Read_Support_Series;
        public static string HaveRibbon;
        public static string MPT8_Serial;
        public static string MT800_Serial;
        public static string MPT_II_Serial;
        public static string MPT_II_LV_Serial;
        public static string R42_KM200_Serial;
        public static string PPD3_Serial;
        public static string PT561_Serial;
        public static string SM_S;
        public static string Deli_POS;
        public static string PAT_POS;
        public static string OA6Cut;
        public static string AnQing;
        public static string E200_Serial;
        public static string FTN_PaperType_T220C;
        public static string E300_Serial;
        public static string CodeTableOneType;
        #region LED灯状态

        /// <summary>
        /// A region nested inside another region still declares ordinary members of GlobalConst;
        /// nesting adds no scope, so every field name must be unique across the whole class.
        /// </summary>
        public static string MPT_III_Status;

        #endregion

        #endregion

        #region 打印页编码

        public static string NoABICOMP;
        #region 特殊页编码

        public static string HTHD_Serial;

        #endregion
        #endregion

        /// <summary>
        /// These image sizes are strings like every other setting here, so any numeric use needs
        /// parsing by the reader, and int.Parse would throw on the null they hold before
        /// assignment.
        /// </summary>
        public static string totalImageSpace256;
        public static string totalImageSpace512;
        public static string ImageWidthGet;
        public static string ImageWidth384;
        public static string ImageWidth576;
        public static string ImageHeight384;
        public static string ImageSize35KB;

        public static string ImageSize40KB;
        public static string ImageSize120KB;
        public static string ImageSize512KB;

        public static string ImageTotalSize256;
        public static string ImageTotalSize512;

        public static string DeliLabelPrinter;
        public static string DeliPrinter_Date;
        public static string NIsAutoReturnStatus;
        public static string NIsHaveConnectTestPrinterList;
        public static string ConnectTestCMD10_04;
        public static string PSHLP106;
        public static string NIsbtnManageImage;
        public static string NIsbtnDownloadImageFMode;
        public static string IsbtnDownloadImageFModeWhenIsFactory;
        public static string NIsbtnFontDownload;
        public static string FTN_btnOpFwUpdate_OfMainForm_VisibleIsY;

        public static string COMDownloadFontOnly115200;
        public static string IsbtnFontDownload_COMNot;
        public static string IsbtnFontDownloadWhenIsFactory;
        public static string IsbtnFontDownload_Vector;
        public static string IsbtnFontDownload_50ms_Delay;
        public static string NIsbtnCodePageSetting;
        public static string IsbtnCodePageSettingA;
        public static string IsbtnCodePageSetting_Read;
        public static string IsbtnParameterSetting;
        public static string CommandTestQueryBuffSize;

        #region 测试界面

        #region HLP
        public static string HLP_NIsbtnParameterSetting;
        public static string HLP_NIsbtnPrintConfigInfo;
        public static string HLP_NIsbtnFactorySetting;
        public static string HLP_IsbtnTempletManage;
        public static string HLP_NIsbtnStartLearn;
        public static string HLP_IsbtnBlockPrint;
        public static string HLP_NIsbtnIDSN;

        public static string HLP_NIsbtnPrintText;
        public static string HLP_NIsbtnCLSLearnFlag;
        public static string HLP_NIsGetPrinterDriverVersion;
        #endregion

        public static string NIsbtnDFU;
        public static string a1;
        public static string NoAnyTest;
        public static string IsbtnBarcodeTest;
        public static string BarcodeTestDelay2Second;
        public static string IsbtnCharacterTest;
        public static string CharacterTestDelay3Second;
        public static string IsbtnBlockPrint;
        public static string IsbtnBlockPrint_NoFactory;
        public static string IsbtnBlockPrint_1278;
        public static string FTN_BlockPrint_CmdType01;
        public static string OIsbtnBlockPrint;
        public static string BlockPrintDelay2Second;
        public static string IsbtnPrintConfigInfo;
        public static string FTN_IsbtnPrintConfigInfo_Type01;

        public static string FTN_IsbtnPrintConfigInfo_Type02;
        public static string PrintConfigInfoDelay3Second;
        public static string MPTPrintConfigInfo;
        public static string CBVVPrintBC;
        public static string IsbtnCutPaper10Times;
        public static string IsbtnHalfCutTest;
        public static string IsbtnFullCutTest;
        public static string CutterTestDelay10Second;
        public static string NIsbtnMonyBoxTest1;
        public static string NIsbtnMonyBoxTest2;
        public static string IsbtnMoneyBoxTest;
        public static string PATMoneyBoxTest;
        public static string IsbtnCodePageTest;
        public static string CodePageTestDelay9Second;
        public static string CodepageSave;
        public static string NIsbtnPrinterStatus;
        public static string HTHDPrinterStatus;
        public static string PPTIIPrinterStatus;
        public static string NIsbtnPrintText;
        public static string Isbtn2DCodeTest;
        public static string FTN_N_Isbtn2DCodeTest;
        public static string IsbtnPrintConfigCKSum;
        public static string IsbtnPrintReceipt;
        public static string IsbtnRFIDTest;
        public static string IsbtnCP723;
        public static string IsbtnGCDS;
        public static string PATGetMaintenData;
        public static string IsbtnFontTest;
        public static string IsbtnPrintSample;
        public static string IsbtnFWBOPWTest;
        public static string IsGetFactoryProduceTimeGDS;
        public static string IsbtnFlashTest;
        public static string IsbtnAudioTest;
        public static string IsbtnLEDTest;
        public static string IsbtnBuzzerWTest;
        public static string IsbtnScannerTest;
        public static string IsbtnSensorTest;
        public static string IsbtnScanTest;
        public static string NoAnySet;
        public static string IsbtnSetingAD;
        public static string IsbtnSetingAD_NoPaperNearEnd;
        public static string IsbtnSetingAD_NewBuzzerVolume;
        public static string FTN_IsbtnSetingAD_PM281_K;
        public static string IsbtnSetingAD_ReadBuzzerVolume;
        public static string IsbtnSetingAD_OldCMD;
        public static string FTN_BuzzerVolume_ValueType1;
        public static string FTN_BuzzerVolume_ValueType2;
        public static string IsbtnSetingAD_BeepUseGDS;
        public static string IsbtnSetingAD_NearendGDS;
        public static string IsbtnSetingAD_NoAD;
        public static string FTN_groupBoxCutedSounding_NotVisible;
        public static string FTN_grbSoundValue_NotVisible;
        public static string FTN_gpbPaperNearEnd_NotVisible;
        public static string IsbtnSetingAD_NoExBeep;
        public static string NIsbtnHardwareInfo;
        public static string FTN_IsbtnHardwareInfo_NotFactory;
        public static string NIsButtonIDSN;
        public static string NIsbtnIDSN;
        public static string FTN_IsbtnIDSN_WhenFactory;
        public static string IsbtnRFID;
        public static string TP808SetLanguage;
        public static string IsbtnDLEV;
        public static string IsbtnSellPrint;
        public static string IsbtnSellPrint_KeyCMD;
        public static string IsbtnSellPrint_NoTop;
        public static string FTN_VerticalSpacingSaving_Type1;
        public static string FTN_SellPrint_Save_Type1;
        public static string IsbtnLabelStyleSetting;
        public static string TPSettingNoCrean;
        public static string IsbtnDIPSetting;
        public static string DIPNoBlackMark;
        public static string IsbtnSetPaperWidth;
        public static string IsbtnEthernetSetting;
        public static string IsbtnStartLearn;
        public static string IsbtnStartLearn_1202;
        public static string FTN_IsbtnStartLearn_N31;
        public static string IsbtnCLSLearnFlag;
        public static string ParameterSettingTP80AB;
        public static string ParameterSettingTP80A;
        public static string IsbtnMaintenanceCounter;
        public static string IsbtnMaintenanceCounter_Type1;
        public static string IsbtnMaintenanceCounter_Type2;
        public static string FTN_PrinterSN_Type1;
        public static string IsbtnClearMaintenanceCounter;
        public static string HM_E_LanguagePosi;
        public static string IsGDS;
        public static string KeyCMD;
        public static string WPSN1;
        public static string IsbtnDownloadWebPage;
        public static string ParameteSett_EW300B;
        public static string ParameteSett_N31;
        public static string ParameteSett_N31BT;
        public static string ParameteSett_Q21;
        public static string ParameteSett_Q21_WithBT;
        public static string ParameteSett_Q21_WithProtocol;
        public static string IsbtnUSBSetting;
        public static string IsUSBSetRead372000;
        public static string DLPage1Type;
        public static string DLPage808Type;
        public static string IsbtnSetManufactureID;
        public static string IsbtnBlackMarkSetting;
        public static string NewBlackMarkSetting;
        public static string IsbtnBlackMarkSettingNoRestar;
        public static string IsbtnBlackMarkSetting_808i;
        public static string DIP_OnlyEther;
        public static string IsbtnFactorySetting;
        public static string IsbtnFactorySetting_NoFact;
        public static string IsbtnFactorySetting_1265;
        public static string IsbtnSetSecretKey;
        public static string PrintOrderSet;
        public static string IsbtnSetManufactureDate;
        public static string IsbtnU;
        public static string IsbtnStandby;
        public static string RestoreFacNoMsg;
        public static string IsbtnTempletManage;
        public static string IsbtnPrintBTName;
        public static string IsbtnChangeTO;
        public static string RetImageSpaceByCMD;
        public static string IsbtnDLDefaultPrint;
        public static string IsbtnGeneralDL;

        public static string IsbtnMPT725ParaSet;

        public static string IsbtnSetTPBT;

        public static string DuteTrainA300S;
        public static string IsbtnSetEthernetMAC;
        public static string IsbtnCheckCRC;
        public static string IsbtnHeadLength;
        public static string IsbtnHeadLength_mm;
        public static string IsbtnHeadLength_GDS;

        public static string IsbtnTP_Wifi_Set;

        public static string IsMobile_Wifi_Set;
        public static string FTN_AdvancedS_WifiType1;

        public static string Is808i_Wifi_Set;

        public static string IsbtnOpenUSB;
        public static string IsbtnFrontLearn;

        public static string IsbtnSetSit;

        public static string IsbtnClearDataWhenError;

        public static string IsbtnSelectProgramLanguage;
        public static string ibCDP;

        public static string IsbtnOnly80;
        public static string FTN_cmbPaperWidthType1;

        public static string ibPCCC;
        public static string IsOnlyCover;
        public static string IsOnlyFullCover;
        public static string IsbtnSDPH;
        public static string IsbtnSDPH_UseGDS;
        public static string IsbtnDevicePara;
        public static string IsbtnAraric;
        public static string PairBarCodeMid;
        public static string SetChineseMode;
        public static string IsbtnSetLanguageMode;
        public static string IsbtnChangeHead;
        public static string IsbtnBRPrinterSetting;
        public static string IsbtnDomainSetting;
        public static string D31SBuyCarden;
        public static string D31SBuyCarden_D31XCMD;
        public static string IsbtnSetPrintDirection;
        public static string IsbtnDFUByBT;
        public static string IsbtnDFUByBT_L200Ver;
        public static string IsbtnSetLineDot;
        public static string IsbtnSetBTMAC;
        public static string IsbtnSetBTMACUseGDS;
        public static string IsbtnSetBTFunction;
        public static string IsbtnSetBTFunctionUseGDS;
        public static string FrontLearn_N31;
        public static string IsbtnSetBTFunction_Q21BT;
        public static string FTN_AdvancedS_BtType1;
        public static string IsbtnSetBTFunction_N31;
        public static string NIsbtnSetBT_MultiLink;
        public static string FTN_N_DuoLianJie_0;
        public static string FTN_XiaoChenXi_Type1;
        public static string IsbtnBTWifiSwitch;
        public static string SPL900_ParaSetting;
        /// <summary>
        /// GetVal100ms and GetVal200ms are strings, not durations; the times in their names are not
        /// stored in them, and nothing here turns them into a delay.
        /// </summary>
        public static string GetVal100ms;
        public static string GetVal200ms;
        public static string IsbtnSetArabic;
        public static string IsbtnSetPrintSpeed;
        public static string IsbtnRewindBeforeCut;
        public static string IsbtnCloudServicesSetting;
        public static string Isbtn4GSwitch;
        public static string IsbtnFormatFilesSystem;
        public static string IsbtnQueryRibbon;
        public static string BTMACAddress;
        public static string LockPrinterName;
        public static string IsProgramType;
        public static string lblProgramType_Text_Type01;
        public static string PPTII_IDSN;
        public static string IsbtnDLUserFile;
        public static string IsbtnFileManage;
        public static string IsbtnVectorFonts;
        public static string IsbtnWriteMachineCode;
        public static string MPT725CutCMD;
        public static string CutCMD_TP808;
        public static string CutCMD_MPT725;
        public static string CutCMD_K144HSO;

        #endregion

        #region TSPL - DFU

        public static string TSPL_DFU_Command;
        public static string TSPL_GetJourney_Command;
        public static string TSPL_GetVersion_Command;

        #endregion

        #region EPL - DFU

        public static string HaveEPL_PrinterList;
        #endregion

        public static string CapPDF417;
        public static string NCapQRCode;

        #region DFU

        public static string DFU_Command;
        public static string DFU_Command_NoCall;
        public static string DFU_HT100Mode;
        public static string DFU_YModem;
        public static string DFU_YModemUSB;
        public static string DFU_YModemUSB_TSPL;
        public static string DFU_YModemCOM;

        public static string FTN_DFU_Type1_DfuFile;
        public static string DFU_MPT725;
        public static string DFU_R42P;

        #endregion

        #region 设置界面菜单

        public static string Setting_PrintSpeed;
        public static string FTN_Factory_default_Type1;
        public static string FTN_Factory_default_Type2;
        public static string FTN_RestoreFactorySet_Type1;
        public static string FTN_RestoreFactorySet_Type2;
        public static string FTN_RestoreFactorySet_Visible;
        public static string FTN_FeedAfterLocation_Type1;
        public static string FTN_USBSet_Type1;
        public static string FTN_Handshaking_Type1;
        public static string FTN_N_Set_LORVITEC_i8;
        public static string PrintTextByZPL;
        public static string PrintCnTextByZPL;
        public static string FTN_N_UsbAuto_Printer1400;
        public static string FTN_SetingADTipType1;

        #endregion

        #region T系列

        public static string BlockPrint_T300PRO;
        public static string SelfTest_T300PRO;
        public static string SetBTFunction_T300PRO;
        public static string SetBTParam_T300PRO;
        public static string SetParam_Level;
        public static string PrintSelf_N31;
        public static string LoadIdsn_N31;
        public static string CheckIdsn_N31;

        #endregion
        #region PM系列

        public static string FTN_N_FDFUUpdata_Comm_PM281_K;
        public static string FTN_DownloadFonts_Comm_PM281_K;
        public static string FontDownload_T300PRO;
        public static string FontPrint_T300PRO;
        public static string WifiSet_TP808;
        public static string FTN_WifiSet_Type06;
        public static string SetBT_TP585;
        public static string PrintText_TP585;
        public static string FTN_PrintText_TP80BE;
        public static string FTN_PrintText_N31BT;
        public static string FlowControl_TP585;
        public static string NotUpdateByCom;
        public static string NoPaperNearEnd_TP585i;

        #endregion
        public static string FactoryUnlock_N31BT;

        #region HM
        public static string FTN_DoSaveParamZone;
        public static string FTN_DoSaveParamZone_1;
        #endregion

        #region TP585
        public static string PrintSpeed_TP585i;
        #endregion

        #region X系列

        public static string ParameterSetting_X3;

        public static string SelfPrint_X3;
        public static string LabelPosition_X3;
        public static string RestoreFactory_X3;
        public static string NoPrintInfoPage_FunctionSimple;

        #endregion
        #region GN-KM系列

        public static string ShowLogo_KM;
        public static string PrintMileage_N31;

        #endregion

        #region M2系列

        public static string IsBtnLabelPosition;

        #endregion

        #region HM_Y300

        public static string ParameterSetting_X1;

        public static string SelfPrint_X1;
        public static string RestoreFactory_X1;
        public static string UpdateFirmware_X1;

        #endregion
        public static string FTN_SelectProgramLanguage_HM_E300;

        public static string UpdateFirmwareDfuBin;

        #region HD
        public static string IsBtnRfidTest_Advanced;
        #endregion

        #region 恢复出厂设置
        public static string RestoreRestartTip;
        #endregion

        #region 定制
        public static string FTN_Setting_AutoCutter_NotVisible;
        #endregion

        #region 更新固件
        public static string UpdateFirmwareBin;
        #endregion

        #region T300PRO
        public static string SetBT_T300PRO;
        #endregion

        #region TSPL
        public static string TsplExcept;
        #endregion

        #region TP80C
        public static string HalfCutCmd_TP80C;
        #endregion

        public static string FactoryRestart;
        public static string VectorFontLength_13;
        public static string UsbComNeedRefreshPrinter;
        public static string FTN_DFUUpdateCompletedMsgNoRestart;
        public static string FTN_Cmc_Form01;
        public static string FTN_Cmc_Type01;
        public static string FTN_CutOpNum_Type01;
        public static string FTN_SetArabic_Type01;
        public static string BlackMarkLimit_TP808;
        public static string GetVersion_GetValue;
        public static string PrintSelf_configguration_page;
        public static string FTN_N_CODEPAGE_DALNERIX_ABICOMP;
        public static string FTN_N_CODEPAGE_DALNERIX_MONGOLIAN;
        public static string FTN_N_CODEPAGE_DALNERIX_VISCII;
        public static string SellPrintRestart;
        public static string ParameterSetting_A5;
        public static string RestoreFactory_PPTIIA;

        public static string FTN_SignalLightFlashingTime_0;

        #region 设置提示

        public static string FTN_SetOkTip_Type1;
        public static string FTN_SetOkTip_Type2;
        public static string FTN_SetOkTip_Type3;
        #endregion

        public static string FTN_N_IsSendRestartWhenSetPara;

        public static string FTN_PaperWidth_DpiMode_1;

        public static string FTN_DOUnlockPara;
        public static string FTN_DevDOSaveParamZone;

        public static string FTN_DevReadSetKeyRes;

        public static string FTN_DevReadDoActiveRes;

        public static string FTN_DevGetValSleepType1;

        public static string ParameterSetting_R300;

        public static string FTN_CheckDevBritetoName;
        public static string FTN_CheckCnt;
        public static string FTN_IsbtnCutOpNum;
        public static string FTN_IsbtnPrintMileage;
        public static string FTN_btnOpFwUpdate_VisibleIsY;

        public static string FTN_btnSetWeightFunction_VisibleIsY;
        public static string FTN_FormCMC_Text_Whtj;
        public static string FTN_chkCutOpNum_Text_Type1;
        public static string FTN_FormCMC_CutOpNum;
        public static string FTN_00010001;
        public static string FTN_ExpressCo_No_Type1;
        public static string FTN_InternatCharSet_SetIsN;
        public static string FTN_Codepage_GetAndSetIsN;
        public static string FTN_KoreanLanguage_GetAndSetIsN;
        public static string FTN_Set_PrintText_Type01IsY;
        public static string FTN_Set_QueryProtocolType_02_ByQryFormDevIsY;
        public static string FTN_Set_ProtocolValueType01IsY;
        public static string FTN_Set_ProtocolValueType02IsY;
        public static string FTN_Set_ProtocolValueType03Cpcl01IsY;
        public static string FTN_PrinterLt_btnDelPrinter_Type02;
        public static string FTN_RePrintSwitch_GetAndSetIsY;
        public static string FTN_PaperMode_GetAndSetIsY;
        public static string FTN_BlackLabelPhotoelectricPair_GetAndSet_01_IsY;
        public static string FTN_WifiSwitch_GetAndSetIsY;
        public static string FTN_WifiStaWifiDefGateway_GetAndSetIsY;
        public static string FTN_WifiStaWifiName_Len26IsY;
        public static string FTN_WifiApWifiName_Len26IsY;
        public static string FTN_Set_ReadThenCheckSum_IsN;
        public static string FTN_Set_ReleasePaper_GetAndSetIsY;
        /// <summary>
        /// Private, so code outside GlobalConst cannot read it directly; GetGV is the shown way to
        /// get its value out, keyed by the public field below. It has no initializer, so until
        /// assigned it is null and GetGV returns null for a matching key.
        /// </summary>
        private static string FTN_Permission_Set_SetWhenGetIsFail_01_IsN;
        /// <summary>
        /// This is the public key that GetGV compares its argument against. Because it is public
        /// and not readonly, changing it changes which argument GetGV accepts. While it is still
        /// null, a null argument is the one that matches.
        /// </summary>
        public static string GV__FTN_Permission_Set_SetWhenGetIsFail_01_IsN;

        /// <summary>
        /// Looks up a value by key string by testing the argument against the one key shown,
        /// returning the paired private field on a match and throwing otherwise. Example: if
        /// GV__FTN_Permission_Set_SetWhenGetIsFail_01_IsN holds "K", then GetGV("K") returns the
        /// private FTN_Permission_Set_SetWhenGetIsFail_01_IsN, while GetGV("k") or GetGV("X")
        /// throws. Being static, it needs no GlobalConst instance.
        /// </summary>
        public static string GetGV(string tmpfFTN)
        {

                // String == compares contents ordinally and case-sensitively, not references, so a
                // copy of the key built elsewhere still matches; two nulls are also equal under
                // this operator.
                if (tmpfFTN == GV__FTN_Permission_Set_SetWhenGetIsFail_01_IsN)
                {

                    // Returns the private field's current value, which is null if it has never
                    // been assigned; the caller gets nothing that tells an unset value apart from
                    // a set one.
                    return FTN_Permission_Set_SetWhenGetIsFail_01_IsN;
                }



            // Reached for every argument that fails the comparison above. It throws the base
            // System.Exception with a fixed message that does not include the rejected key, so a
            // caller must catch Exception itself to recover, and the message alone does not say
            // which key was asked for.
            throw new Exception("ERRNO:20200720_132501");
        }

        /// <summary>
        /// Unlike every other member here this int is an instance field: each GlobalConst object
        /// gets its own copy, set from GlobalConstVar.CV_BtInfo_GetAndSet_AtParaForm_00_Unknown
        /// during construction before any constructor body runs, and reading it needs an instance
        /// rather than the class name.
        /// </summary>
        public int Permission_Set_BtInfo_GetAndSet_AtParaForm_IsY = GlobalConstVar.CV_BtInfo_GetAndSet_AtParaForm_00_Unknown;
    }
}
