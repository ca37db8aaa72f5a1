/*
 * Shared integer and string constants: area numbers for integer keys, the result states written by
 * Command_Key, protocol codes, permission types for Bluetooth, Wi-Fi, Ethernet and other settings,
 * option values stored in the printer, and express numbers. Permission types are the numbers
 * GlobalCmdsVar reads from settings-key suffixes, and it returns 0 for a model listed under no
 * key. That is why many groups define a 00_Unknown value of 0.
 */
using System;

namespace BRITETO.Printer
{
    /// <summary>
    /// 共通常量 - 权限值、可选项的值
    /// </summary>
    public class GlobalConstVar
    {
        #region 整数健值

        /// <summary>
        /// These are the values for the area byte that the integer-key command layout places before
        /// the key number.
        /// </summary>
        public const int Area_0_Factory = 0;
        public const int Area_1_Customer = 1;

        public const int CV_IntKeyValueType_01_Byte = 1;

        /// <summary>
        /// The Y/N pairs here use 1 and 2 rather than 1 and 0.
        /// </summary>
        public const int CV_IKeyUnlockParaType_01_Y = 1;
        public const int CV_IKeyUnlockParaType_02_N = 2;

        public const int CV_IKeySaveParaType_01_Y = 1;
        public const int CV_IKeySaveParaType_02_N = 2;

        /// <summary>
        /// 设置健值的结果
        /// </summary>
        public const int CSKRState_Fail = 0;
        /// <summary>
        /// Command_Key.DevReadSetKeyRes sets the state to Fail first and changes it to Ok only on a
        /// matching three-byte reply.
        /// </summary>
        public const int CSKRState_Ok = 1;

        /// <summary>
        /// 读取健值之前等待的时间（毫秒） - FTN_DevGetValSleepType1 的型号
        /// </summary>
        public const int CWaitTimeBeforeRead_GetKey01 = 300;

        #endregion

        #region 协议类型

        /// <summary>
        /// Known protocols run from 0 to 5. The unknown protocol is 99, outside that run, so range
        /// checks on 0–5 exclude it.
        /// </summary>
        public const int CV_Protocol_00_Esc = 0;
        public const int CV_Protocol_01_Tspl = 1;
        public const int CV_Protocol_02_Star = 2;
        public const int CV_Protocol_03_Cpcl = 3;
        public const int CV_Protocol_04_Zpl = 4;
        public const int CV_Protocol_05_Epl = 5;
        public const int CV_Protocol_99_Unknown = 99;

        /// <summary>
        /// These are the value types for the protocol setting: 0 is unknown and 3 is the Cpcl
        /// variant.
        /// </summary>
        public const int CV_ProtocolValueType_00_Unknown = 0;
        public const int CV_ProtocolValueType_01 = 1;
        public const int CV_ProtocolValueType_02 = 2;
        public const int CV_ProtocolValueType_03_Cpcl_01 = 3;

        /// <summary>
        /// Only types 0 and 2 are defined for this permission; there is no named type 1.
        /// </summary>
        public const int CV_Permission_Set_QueryProtocolType_00_Unknown = 0;
        public const int CV_Permission_Set_QueryProtocolType_02_ByQryFormDevIsY = 2;

        public const int CV_Permission_Set_ProtocolStateType_00_Unknown = 0;

        #endregion

        #region 蓝牙

        /// <summary>
        /// A model not listed in the settings gets 0 here, the unknown case.
        /// </summary>
        public const int CV_BtInfo_GetAndSet_AtParaForm_00_Unknown = 0;
        public const int CV_BtInfo_GetAndSet_AtParaForm_01_IsN = 1;

        public const int CV_Permission_Set_BtName_GetAndSetTip1Type_00_Unknown = 0;
        public const int CV_Permission_Set_BtName_GetAndSetTip1Type_01_IsY = 1;

        /// <summary>
        /// The values 1 to 3 select a maximum-length type; they are type codes, not the lengths
        /// themselves.
        /// </summary>
        public const int CV_Permission_Set_BtName_ValueMaxLenType00_Unknown = 0;
        public const int CV_Permission_Set_BtName_ValueMaxLenType01_Shi = 1;
        public const int CV_Permission_Set_BtName_ValueMaxLenType02_SanShi = 2;
        public const int CV_Permission_Set_BtName_ValueMaxLenType03_Qi = 3;

        public const int CV_Permission_Set_BtName_ValueType00_Unknown = 0;
        /// <summary>
        /// Type 1 names the same 033–126 range that GlobalCmnVar.CharIsOkForASC2From033To126 tests.
        /// </summary>
        public const int CV_Permission_Set_BtName_ValueType01_ASC2From033To126 = 1;

        public const int CV_Permission_Set_BtName_ValueTypeWhenBeforeSetCheck00_Unknown = 0;
        public const int CV_Permission_Set_BtName_ValueTypeWhenBeforeSetCheck01_Byte000To128 = 1;

        /// <summary>
        /// The password get/set permission has three values: 0 unknown, plus two variants, 1 and 2.
        /// </summary>
        public const int CV_Permission_Set_BtPwd_GetAndSetType_00_Unknown = 0;
        public const int CV_Permission_Set_BtPwd_GetAndSetType_01_RIsYWIsY = 1;
        public const int CV_Permission_Set_BtPwd_GetAndSetType_02_RIsYWIsN = 2;

        public const int CV_Permission_Set_BtPwd_ValueTypeWhenBeforeSetCheck00_Unknown = 0;
        public const int CV_Permission_Set_BtPwd_ValueTypeWhenBeforeSetCheck01_Byte000To128 = 1;

        public const int CV_Permission_Set_BtSimplePairing_GetAndSetTip1Type_00_Unknown = 0;
        public const int CV_Permission_Set_BtSimplePairing_GetAndSetTip1Type_01_IsY = 1;

        /// <summary>
        /// Value type 1 is skipped here; 2 is the only known type.
        /// </summary>
        public const int CV_BtSimplePairing_ValueType_00_Unknown = 0;
        public const int CV_BtSimplePairing_ValueType_02_1IsY = 2;

        public const int CV_Bt_RestorePara_CmdType_00_Unknown = 0;

        #endregion

        #region 其他权限

        /// <summary>
        /// Values 3 and 4 are not defined, so a settings key ending in those numbers has no named
        /// constant here.
        /// </summary>
        public const int CV_Permission_Set_All_GetAndSetType00_Unknown = 0;
        public const int CV_Permission_Set_All_GetAndSetType01_NumKey = 1;
        public const int CV_Permission_Set_All_GetAndSetType02_StrKey = 2;
        public const int CV_Permission_Set_All_GetAndSetType05_Cmd01Key = 5;

        /// <summary>
        /// This group has only the unknown value 0 and type 1.
        /// </summary>
        public const int CV_Permission_Set_SetWhenGetIsFail_00_Unknown = 0;
        public const int CV_Permission_Set_SetWhenGetIsFail_01_IsN = 1;

        public const int CV_BlackLabelPhotoelectricPair_GetAndSet_00_Unknown = 0;
        public const int CV_BlackLabelPhotoelectricPair_GetAndSet_01_IsY = 1;

        /// <summary>
        /// This matches the 0 that Cmds_GetPermission_Ethernet_GetType returns when the model is
        /// listed under no Ethernet_GetType_ key.
        /// </summary>
        public const int CV_Ethernet_GetType_00_Unknown = 0;

        public const int CV_WifiNameLen_00_Unknown = 0;
        public const int CV_WifiNameLen_01_SetIsY = 1;
        public const int CV_WifiNameLen_026 = 26;

        /// <summary>
        /// 按编号的权限 - 编号
        /// </summary>
        public const string CV_PmsNo_0101000001 = "0101000001";
        /// <summary>
        /// Numbers in the form GlobalCmdsVar.GetPmsByNo expects, which build settings keys such as
        /// PmsNo_0101000001_1.
        /// </summary>
        public const string CV_PmsNo_0301000001 = "0301000001";

        /// <summary>
        /// Result type 0 means the model is listed under no key for that permission number.
        /// </summary>
        public const int CV_PmsRes_0101000001_ManuId_Type_00_Unknown = 0;
        public const int CV_PmsRes_PrintConfigInfo_Type_00_Unknown = 0;

        #endregion

        #region 可选项的值

        /// <summary>
        /// Option values as strings. The Wi-Fi switch mixes numeric "1"/"0" with the mode texts
        /// "AP" and "STA".
        /// </summary>
        public const string Value_WifiSwitch_On = "1";
        public const string Value_WifiSwitch_Off = "0";
        public const string Value_WifiSwitch_Ap = "AP";
        public const string Value_WifiSwitch_Sta = "STA";

        public const string Value_WifiStaWifiDhcp_On = "1";
        public const string Value_WifiStaWifiDhcp_Off = "0";

        public const string Value_RePrintSwitch_On = "1";
        public const string Value_RePrintSwitch_Off = "0";

        public const string Value_PaperMode_Continuous = "0";
        public const string Value_PaperMode_BlackMark_Aa = "1";
        public const string Value_PaperMode_Label = "2";

        /// <summary>
        /// Firmware download kinds are the strings "1" and "2", so they compare as text, not
        /// numbers.
        /// </summary>
        public const string CV_DownFirmware_001_DFU01 = "1";
        public const string CV_DownFirmware_002_BIN01 = "2";

        public const string CV_ManuId_Value_01_Dalnerix = "Dalnerix";
        public const string CV_ManuId_Value_02_Quameno = "Quameno";

        #endregion

        #region 物流公司

        /// <summary>
        /// Express states run from 1 to 3; no 0 value is defined.
        /// </summary>
        public const int CV_ExpressState_01_Dalnerix = 1;
        public const int CV_ExpressState_02_Quameno = 2;
        public const int CV_ExpressState_03_Old01 = 3;

        /// <summary>
        /// Express codes are the strings "0" to "14", with "0" as the default. They are numbered
        /// separately from the two-digit C_ExpressCo_No codes below.
        /// </summary>
        public const string CV_Express_Default = "0";
        public const string CV_Express_ZhongTong = "1";
        public const string CV_Express_YuanTong = "2";
        public const string CV_Express_ShenTong = "3";
        public const string CV_Express_HuiTong = "4";
        public const string CV_Express_YunDa = "5";
        public const string CV_Express_QianNiu = "6";
        public const string CV_Express_KuaiDi100 = "7";
        public const string CV_Express_XiaoChengXu = "8";
        public const string CV_Express_TianTian = "9";
        public const string CV_Express_XF = "10";
        public const string CV_Express_YouZheng = "11";
        public const string CV_Express_KM = "12";
        public const string CV_Express_NYD = "13";
        public const string CV_Express_CaiNiaoGuoGuo = "14";

        /// <summary>
        /// These codes are zero-padded to two digits, "01" to "13". String comparison treats "1"
        /// and "01" as different.
        /// </summary>
        public const string C_ExpressCo_No_01 = "01";
        public const string C_ExpressCo_No_02 = "02";
        public const string C_ExpressCo_No_03 = "03";
        public const string C_ExpressCo_No_04 = "04";
        public const string C_ExpressCo_No_05 = "05";
        public const string C_ExpressCo_No_06 = "06";
        public const string C_ExpressCo_No_07 = "07";
        public const string C_ExpressCo_No_08 = "08";
        public const string C_ExpressCo_No_09 = "09";
        public const string C_ExpressCo_No_10 = "10";
        public const string C_ExpressCo_No_11 = "11";
        public const string C_ExpressCo_No_12 = "12";
        public const string C_ExpressCo_No_13 = "13";

        #endregion
    }
}
