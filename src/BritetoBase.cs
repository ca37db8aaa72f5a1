/*
 * Works out, from a printer model name, which settings features are allowed, and builds the
 * value-to-title option lists that the settings screens fill from. InitPara_TheModelName clears
 * TheModelName and rebuilds DictWifiSwitch. The caller then assigns TheModelName, and
 * DoAfterInitPara_TheModelName runs SetPermission_1. That method searches comma-delimited model
 * lists on GlobalConst and stores a true/false flag or a GlobalConstVar type code in each
 * Permission_ field; it also reads IsFactory_1. Helpers such as GetBtNameValueMaxLen,
 * GetWifiStaWifiNameMaxLen and GetProtocolTypeInfo read those fields, so their answers reflect the
 * model only after that pass. Most Get...Info methods empty the caller's dictionary in place and
 * refill it with value-to-title pairs, and two ExpressCo_ methods map between number constants and
 * language titles in both directions.
 */
using System;
using System.Collections.Generic;

namespace BRITETO.Printer
{
    /// <summary>
    /// All state is per instance. The Permission_ fields keep what the last SetPermission_1 run
    /// wrote until the next run. DictWifiSwitch is the only dictionary this class owns; every other
    /// option list is written into a dictionary the caller passes in.
    /// </summary>
    public class BritetoBase
    {
        /// <summary>
        /// 打印机的型号名称
        /// </summary>
        private string _TheModelName = "";



        /// <summary>
        /// 实际是否为工厂的取值
        /// </summary>
        private bool _IsFactory_1 = false;


        /// <summary>
        /// 权限值 - 当前功能的类型 - 
        /// <para>界面：主界面</para>
        /// <para>功能：Permission_Set_CommPort_SetIsN</para>
        /// </summary>
        public bool Permission_Set_CommPort_SetIsN = true;

        /// <summary>
        /// 权限值 - 取前属性的内容时 - 与共通常量类中的常量值作比较确定当前功能的类型
        /// <para>界面：FormSetBTFunction 界面 - SetDevParaXp - tabpA - 选项卡页</para>
        /// </summary>
        public bool Permission_FormSetBTFunction_tabpA_Visible_IsY = false;

        /// <summary>
        /// 权限值 - 取前功能的名称 - 与共通常量类中的常量值作比较确定当前功能的类型
        /// <para>界面：FormSetBTFunction 界面 - SetDevParaXp - tabpA - 蓝牙名称（可读可写）</para>
        /// </summary>
        public bool Permission_Set_BtName_GetAndSetIsY = false;

        /// <summary>
        /// 权限值 - 取前功能的自动酬对 - 与共通常量类中的常量值作比较确定当前功能的类型
        /// <para>界面：FormSetBTFunction 界面 - SetDevParaXp - tabpA - 蓝牙自动配对（仅可写）</para>
        /// </summary>
        public bool Permission_Set_BtSimplePairing_GetAndSetIsY = false;



        /// <summary>
        /// 权限值 - 蓝牙恢复出厂参数 - 当前功能的类型
        /// <para>取前属性的内容时 - 与共通常量类中的常量值作比较确定当前功能的类型</para>
        /// </summary>
        public bool Permission_Bt_RestorePara_Type01IsY = false;


        /// <summary>
        /// 权限值 - PrintText - Type01_是Y
        /// <para>取前属性的内容时 - 与共通常量类中的常量值作比较确定当前功能的类型</para>
        /// </summary>
        public bool Permission_PrintText_Type01IsY = false;


        /// <summary>
        /// 权限值 - 取前功能的像皮筋 - 与共通常量类中的常量值作比较确定当前功能的类型
        /// <para>界面：FormSetWifiFunction 界面 - SetWifiXp - tabpA - Switch - 是Y的型号</para>
        /// </summary>
        public bool Permission_Set_WifiSwitch_GetAndSetIsY = false;

        /// <summary>
        /// 权限值 - 取前功能的STA - WIFI默认网关 - 与共通常量类中的常量值作比较确定当前功能的类型
        /// <para>界面：FormSetWifiFunction 界面 - SetWifiXp - tabpA - STA - Wifi默认网关 - 是Y的型号</para>
        /// </summary>
        public bool Permission_Set_WifiStaWifiDefGateway_GetAndSetIsY = false;

        /// <summary>
        /// 权限值 - 取前H型号WIFI名称长度 - 是26Y
        /// <para>界面：22.Sta-Wifi名称</para>
        /// </summary>
        public bool Permission_Set_WifiStaWifiName_Len26IsY = false;
        /// <summary>
        /// 权限值 - 取前H型号WIFI名称长度 - 是26Y
        /// <para>界面：23.Ap-Wifi名称</para>
        /// </summary>
        public bool Permission_Set_WifiApWifiName_Len26IsY = false;



        /// <summary>
        /// 权限值 - 内部字符集 - 取值和设置不做限制  - 型号N（用于设置 - 内部字符集 Internat charset 功能禁止使用） - 不允许使用此功能
        /// <para>界面：4.校准S</para>
        /// </summary>
        public bool Permission_Set_InternatCharSet_GetAndSetIsN = false;

        /// <summary>
        /// 权限值 - 内部字符集 - HighIdx - 内部字符集的分页
        /// </summary>
        public int Permission_InternatCharSet_HighIdx = 15;



        /// <summary>
        /// 权限值 - 代码页 - 取值和设置不做限制 - 型号N（用于设置 - 代码页 Code Page 功能禁止使用） - 不允许使用此功能
        /// <para>界面：5.电模</para>
        /// </summary>
        public bool Permission_Set_Codepage_GetAndSetIsN = false;



        /// <summary>
        /// 权限值 - 韩文字符模式 - 取值和设置不做限制  - 型号N（用于设置 - 韩文字符模式 - Korean Language 功能禁止使用） - 不允许使用此功能
        /// <para>界面：6.横钳</para>
        /// </summary>
        public bool Permission_Set_KoreanLanguage_GetAndSetIsN = false;

        /// <summary>
        /// 权限值 - 取前功能的Re-Print开关（可读可写） - 与共通常量类中的常量值作比较确定当前功能的类型
        /// <para>界面：11.防粘功能</para>
        /// </summary>
        public bool Permission_Set_RePrintSwitch_GetAndSetIsY = false;


        /// <summary>
        /// 权限值 - 取前功能的纸张模式（可读可写） - 与共通常量类中的常量值作比较确定当前功能的类型
        /// <para>界面：24.Paper Mode - ECX 系列可写 - 针对待查2.HtA8076</para>
        /// </summary>
        public bool Permission_Set_PaperMode_GetAndSetIsY = false;


        /// <summary>
        /// 权限值 - 设置之后读取时不做校验和 - 型号N
        /// </summary>
        public bool Permission_Set_ReadThenCheckSum_IsN = false;

        /// <summary>
        /// 权限值 - 防粘纸 - 取值和设置（可读可写）
        /// </summary>
        public bool Permission_Set_ReleasePaper_GetAndSetIsY = false;

        /// <summary>
        /// 权限值 - 需要区分的程序
        /// </summary>
        public bool Permission_IsProgramType = false;



        /// <summary>
        /// 权限值 - 黑标 - 光电对 - 取前功能的内容与设置（可读可写） - 与共通常量类中的常量值作比较确定当前功能的类型
        /// </summary>
        public int Permission_Set_BlackLabelPhotoelectricPair_GetAndSet_Type = GlobalConstVar.CV_BlackLabelPhotoelectricPair_GetAndSet_00_Unknown;








        /// <summary>
        /// 再处理
        /// </summary>
        public void DoCreate()
        {


        }

        /// <summary>
        /// Finalize
        /// </summary>
        public void DoDestory()
        {


        }

        /// <summary>
        /// 打印机的型号名称
        /// </summary>
        public string TheModelName
        {
            // Plain backing-field access with no validation. SetPermission_1 puts this value
            // between two commas, so a null name is searched for as ",," and a name that itself
            // holds a comma can match across two adjacent list entries.
            get { return _TheModelName; }
            // Assigning a name changes no permission by itself; the flags follow the new name only
            // after DoAfterInitPara_TheModelName runs SetPermission_1 again.
            set { _TheModelName = value; }
        }



        /// <summary>
        /// 实际是否为工厂的取值
        /// </summary>
        public bool IsFactory_1
        {
            // SetPermission_1 reads this twice. A false value forces
            // Permission_Set_CommPort_SetIsN to true and forces the black-label photoelectric pair
            // type to unknown, whatever the model lists say.
            get { return _IsFactory_1; }
            // As with TheModelName, a new value reaches the permission fields only on the next
            // SetPermission_1 run.
            set { _IsFactory_1 = value; }
        }




        /// <summary>
        /// 赋值 - TheModelName，
        /// <para>1.取内容，若不支付相关功能或相关功能没有，那么内容狗为IsY、IsN、0。</para>
        /// <para>2.取内容，当支付相关功能且有，那么内容就可以为OnOff、ManuId、123456789.......之类的实际内容。</para>
        /// </summary>
        public void InitPara_TheModelName()
        {
            // The name is emptied here, so it must be assigned between this call and
            // DoAfterInitPara_TheModelName. Otherwise the permission pass searches every list for
            // an empty model name.
            TheModelName = "";


            //权限值 - WifiSwitch - 共通功能（可读可写）
            DictWifiSwitch_Clean();
            // DictWifiSwitch_Clean must come first: Dictionary.Add throws ArgumentException on an
            // existing key, so a second DictWifiSwitch_Add without a clean in between would fail
            // on the On key.
            DictWifiSwitch_Add();
        }

        /// <summary>
        /// 赋值 - TheModelName，
        /// <para>1.取完内容之后，进行的后处理</para>
        /// </summary>
        public void DoAfterInitPara_TheModelName()
        {

            //设置权限
            SetPermission_1();
        }

        /// <summary>
        /// 变换一个数值型的协议类型
        /// <para>1.一般用于命令 - 获取 - 协议类型</para>
        /// </summary>
        public int TransformProtocolType(int tmpfProtocolType)
        {
            // Starts at 0, but every branch below overwrites it, so this initial value never
            // reaches the caller.
            int rc = 0;


            // Maps the raw protocol number to a GlobalConstVar protocol constant by exact
            // comparison. For example, an input of 3 fails the first three tests and returns
            // CV_Protocol_03_Cpcl, while 6 or -1 fails all six tests and reaches the final else.
            if (tmpfProtocolType == 0)
            {
                rc = GlobalConstVar.CV_Protocol_00_Esc;
            }
            else if (tmpfProtocolType == 1)
            {
                rc = GlobalConstVar.CV_Protocol_01_Tspl;
            }
            else if (tmpfProtocolType == 2)
            {
                rc = GlobalConstVar.CV_Protocol_02_Star;
            }
            else if (tmpfProtocolType == 3)
            {
                rc = GlobalConstVar.CV_Protocol_03_Cpcl;
            }
            else if (tmpfProtocolType == 4)
            {
                rc = GlobalConstVar.CV_Protocol_04_Zpl;
            }
            else if (tmpfProtocolType == 5)
            {
                rc = GlobalConstVar.CV_Protocol_05_Epl;
            }
            else
            {
                // Any number outside 0 through 5, negatives included, comes back as
                // CV_Protocol_99_Unknown rather than raising an error, so callers must test for
                // that constant themselves.
                rc = GlobalConstVar.CV_Protocol_99_Unknown;
            }


            return rc;
        }


        /// <summary>
        /// 获取 - 协议类型 - 可选项
        /// <para>1.根据不同的情况，获取前，先清除原始内容，再设置数据 - 此函数的目的仅仅为构造可选项，无需关心具体的功能是什么</para>
        /// </summary>
        public void GetProtocolTypeInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // The keys are copied into a new List first, because removing entries while
            // enumerating Dictionary.Keys directly would throw InvalidOperationException. The
            // dictionary object is emptied, not replaced, so any other reference to it sees the
            // new contents.
            foreach (string tmpfStr in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpfStr);
            }


            // Reads Permission_Set_ProtocolValueType, which SetPermission_1 assigns. Called before
            // that pass, the field still holds its unknown initial value, so this method takes the
            // two-entry branch.
            if (Permission_Set_ProtocolValueType == GlobalConstVar.CV_ProtocolValueType_03_Cpcl_01)
            {
                //只有中文固件
                tmpfDict1.Add("0", GlobalLangVar.SLang_All_00010006_14);
                // Only one option is offered in this case: key "0" titled SLang_All_00010006_14.
                return;//退出
            }
            else
            {
                //有英文和中文两种固件
                tmpfDict1.Add("0", GlobalLangVar.SLang_All_00010006_15);
                // The _14 title that is key "0" in the single-entry branch becomes key "1" here,
                // and key "0" carries _15 instead. A stored key therefore stands for different
                // titles depending on the model's protocol value type.
                tmpfDict1.Add("1", GlobalLangVar.SLang_All_00010006_14);
                return;//退出
            }
        }



        /// <summary>
        /// 设置取值的权限值 - 类型 - 蓝牙名称的值
        /// <para>有关蓝牙的内容，再用于设置（UsbDataIo_Set_BtName）和显示名称（ShowByFG_0010_BtName）的函数时需要做的有效性检测</para>
        /// <para>有效性检测指 - 字符串数值不能超过指定的值，当超过时需要截取，超过指定值的那部分数据丢弃不要</para>
        /// </summary>
        /// <param name="tmpfValue">设置权限值 - 类型 - 蓝牙名称的值的字段</param>
        public void SetValue__Permission_Set_BtName_ValueMaxLenType(int tmpfValue)
        {
            // No range check. Any int is stored, and GetBtNameValueMaxLen treats a value it does
            // not recognise like the unknown type, giving 10 characters.
            Permission_Set_BtName_ValueMaxLenType = tmpfValue;
            return;
        }
        /// <summary>
        /// 取数据 - 类型 - 蓝牙名称的值
        /// </summary>
        public int GetBtNameValueMaxLen()
        {
            // The 10-character default stands unless the stored type equals one of the three known
            // constants below.
            int rc = 10;


            // Worked case: a model in FTN_BtName_ValueMaxLenType03_Qi_IsY but not in the Shi list,
            // which SetPermission_1 tests first, gets type 03 and a limit of 7. A model in neither
            // list gets the unknown type, falls to the else and gets 10.
            if (Permission_Set_BtName_ValueMaxLenType == GlobalConstVar.CV_Permission_Set_BtName_ValueMaxLenType03_Qi)
            {
                rc = 7;//7个字符
            }
            else if (Permission_Set_BtName_ValueMaxLenType == GlobalConstVar.CV_Permission_Set_BtName_ValueMaxLenType01_Shi)
            {
                rc = 10;//10个字符
            }
            else if (Permission_Set_BtName_ValueMaxLenType == GlobalConstVar.CV_Permission_Set_BtName_ValueMaxLenType02_SanShi)
            {
                // SetPermission_1 assigns only the Shi, Qi or unknown type, so this 30-character
                // branch needs an explicit SetValue__Permission_Set_BtName_ValueMaxLenType call
                // with the SanShi constant.
                rc = 30;//30个字符
            }
            else
            {
                rc = 10;//10个字符
            }


            return rc;
        }

        /// <summary>
        /// 有效性检测，字符是否有效，依据有关蓝牙名称的内容 - Dllmsg_SetBtName_CharIsInValidTip
        /// <para>目前的情况 - 蓝牙名称的值 - 仅允许使用ASC码2对应的字符033~126的字符</para>
        /// </summary>
        public bool CharIsOkForBtName_ASC2From033To126(char tmpfChar)
        {
            // Delegates directly; the character test itself lives in GlobalCmnVar, and this method
            // only gives Bluetooth-name checks their own entry point.
            return GlobalCmnVar.CharIsOkForASC2From033To126(tmpfChar);
        }




        /// <summary>
        /// 是否合法的有效的字符，依据有关蓝牙PWD的内容
        /// </summary>
        public bool CharIsOkForBtPwd(char tmpfChar)
        {
            // Calls GlobalCmnVar.CharIsOkForNum, a different helper from the CharIsOkForNumber
            // used by CharIsOkForBtPwd_Number, so these two password checks are separate tests and
            // should not be swapped.
            return GlobalCmnVar.CharIsOkForNum(tmpfChar);
        }

        /// <summary>
        /// 是否合法的有效的字符，依据有关蓝牙PWD的内容 - 数字
        /// </summary>
        public bool CharIsOkForBtPwd_Number(char tmpfChar)
        {
            return GlobalCmnVar.CharIsOkForNumber(tmpfChar);
        }



        /// <summary>
        /// 获取打印机的蓝牙状态 - Btstate_bt_state
        /// <para>1.获取 - 蓝牙状态（目前 - 适用 - 有线&无线）</para>
        /// </summary>
        public void GetBtStateInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // Same clear-then-refill pattern as the other option builders. Without the clear, the
            // Add calls below would throw on the "1" and "0" keys left from an earlier call.
            foreach (string tmpfStr in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpfStr);
            }


            // The keys come from GetBtStateValueOn/Off ("1" and "0") and the titles from
            // GetBtStateTitleOn/Off, so the dictionary ends with exactly these two pairs, "1"
            // added first.
            tmpfDict1.Add(GetBtStateValueOn(), GetBtStateTitleOn());
            tmpfDict1.Add(GetBtStateValueOff(), GetBtStateTitleOff());
        }


        /// <summary>
        /// 获取开关 - Value，
        /// <para>取On的值</para>
        /// </summary>
        public string GetBtStateValueOn()
        {
            // The on value is the string "1", not a bool or number, and it must differ from
            // GetBtStateValueOff; otherwise GetBtStateInfo would throw on a duplicate key.
            return "1";
        }

        /// <summary>
        /// 获取开关 - Value，
        /// <para>取Off的值</para>
        /// </summary>
        public string GetBtStateValueOff()
        {
            return "0";
        }

        /// <summary>
        /// 获取开关 - Title，
        /// <para>取On的值 - 由语言决定</para>
        /// </summary>
        public string GetBtStateTitleOn()
        {
            // The WiFi-switch and paper-near-detect on titles return this same
            // SLang_All_00010004_11 string, so editing that language entry changes all three
            // lists.
            return GlobalLangVar.SLang_All_00010004_11;
        }

        /// <summary>
        /// 获取开关 - Title，
        /// <para>取Off的值 - 由语言决定</para>
        /// </summary>
        public string GetBtStateTitleOff()
        {
            // Likewise, SLang_All_00010005_11 is the off title for the Bluetooth, WiFi-switch and
            // paper-near-detect lists.
            return GlobalLangVar.SLang_All_00010005_11;
        }




        /// <summary>
        /// 获取开关 - Switch - Title，
        /// <para>取On的值 - 由语言决定</para>
        /// </summary>
        public string GetWifiSwitchTitle_01_On()
        {
            // Same on text as the Bluetooth state title; GetWifiStateInfo pairs it with
            // GetWifiSwitchValue_01_On.
            return GlobalLangVar.SLang_All_00010004_11;
        }

        /// <summary>
        /// 获取开关 - Switch - Title，
        /// <para>取Off的值 - 由语言决定</para>
        /// </summary>
        public string GetWifiSwitchTitle_02_Off()
        {
            return GlobalLangVar.SLang_All_00010005_11;
        }

        /// <summary>
        /// 获取开关 - Switch - Value，
        /// <para>取On的值</para>
        /// </summary>
        public string GetWifiSwitchValue_01_On()
        {
            // Same "1" and "0" values as the Bluetooth state. GetWifiStateInfo uses these as keys,
            // whereas DictWifiSwitch is keyed by the separate Value_WifiSwitch_On/Off constants.
            return "1";
        }

        /// <summary>
        /// 获取开关 - Switch - Value，
        /// <para>取Off的值</para>
        /// </summary>
        public string GetWifiSwitchValue_02_Off()
        {
            return "0";
        }




        /// <summary>
        /// 获取 - STA - WIFI名称的最大长度
        /// <para>没有限制时，返回传入的原值或默认值</para>
        /// </summary>
        public int GetWifiStaWifiNameMaxLen(int tmpfOldOrDefValue)
        {
            // The fixed 26-length flag takes precedence: when it is true the method returns
            // CV_WifiNameLen_026 without looking at the length state or the value passed in.
            if (Permission_Set_WifiStaWifiName_Len26IsY)
            {
                return GlobalConstVar.CV_WifiNameLen_026;
            }

            // SetPermission_1 resets Permission_Set_WifiStaWifiName_LenState to unknown and never
            // sets it to SetIsY, so this branch applies only after that field is changed
            // separately. The limit then comes from Permission_Set_WifiStaWifiName_LenNum, which
            // starts at CV_WifiNameLen_026.
            if (Permission_Set_WifiStaWifiName_LenState == GlobalConstVar.CV_WifiNameLen_01_SetIsY)
            {
                return Permission_Set_WifiStaWifiName_LenNum;
            }


            // Fallback for a model with neither setting: the caller's own limit is returned
            // unchanged, so passing 32 returns 32.
            return tmpfOldOrDefValue;
        }

        /// <summary>
        /// 获取 - AP - WIFI名称的最大长度
        /// <para>没有限制时，返回传入的原值或默认值</para>
        /// </summary>
        public int GetWifiApWifiNameMaxLen(int tmpfOldOrDefValue)
        {
            // AP counterpart of GetWifiStaWifiNameMaxLen with the same precedence: the Len26 flag
            // first, then the length state with its number, then the caller's value.
            if (Permission_Set_WifiApWifiName_Len26IsY)
            {
                return GlobalConstVar.CV_WifiNameLen_026;
            }

            // Permission_Set_WifiApWifiName_LenState is also reset to unknown by SetPermission_1,
            // so this branch needs that state set to CV_WifiNameLen_01_SetIsY separately.
            if (Permission_Set_WifiApWifiName_LenState == GlobalConstVar.CV_WifiNameLen_01_SetIsY)
            {
                return Permission_Set_WifiApWifiName_LenNum;
            }


            // An AP name limit not fixed by either setting stays whatever the caller supplied.
            return tmpfOldOrDefValue;
        }




        /// <summary>
        /// 获取开关 - 纸将尽检测 - Title，
        /// <para>取On的值 - 由语言决定</para>
        /// </summary>
        public string GetPaperNearDetectTitle_01_On()
        {
            // Paper-near-detect reuses the shared on title rather than having its own language
            // entry.
            return GlobalLangVar.SLang_All_00010004_11;
        }

        /// <summary>
        /// 获取开关 - 纸将尽检测 - Title，
        /// <para>取Off的值 - 由语言决定</para>
        /// </summary>
        public string GetPaperNearDetectTitle_02_Off()
        {
            return GlobalLangVar.SLang_All_00010005_11;
        }

        /// <summary>
        /// 获取开关 - 纸将尽检测 - Value，
        /// <para>取On的值</para>
        /// </summary>
        public string GetPaperNearDetectValue_01_On()
        {
            // Same "1" and "0" value convention as the Bluetooth and WiFi switches.
            return "1";
        }

        /// <summary>
        /// 获取开关 - 纸将尽检测 - Value，
        /// <para>取Off的值</para>
        /// </summary>
        public string GetPaperNearDetectValue_02_Off()
        {
            return "0";
        }

        /// <summary>
        /// 获取打印机的纸将尽检测的开关状态
        /// </summary>
        public void GetPaperNearDetectInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // Emptied in place so the two Add calls below cannot meet a leftover "1" or "0" key.
            foreach (string tmpfStr in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpfStr);
            }


            // Ends with exactly two pairs: "1" with the on title, then "0" with the off title.
            tmpfDict1.Add(GetPaperNearDetectValue_01_On(), GetPaperNearDetectTitle_01_On());
            tmpfDict1.Add(GetPaperNearDetectValue_02_Off(), GetPaperNearDetectTitle_02_Off());
        }




        /// <summary>
        /// 物流公司 - 编号转换为名称
        /// <para>找到对应的编号时返回true</para>
        /// </summary>
        public bool ExpressCo_No2Title(string tmpfNo, ref string tmpfTitle)
        {
            // Starts false and becomes true only inside a matching branch, so the return value
            // tells the caller whether tmpfTitle holds a real title.
            bool rc = false;


            // The output is cleared before any test, so a failed lookup leaves an empty title
            // rather than whatever the caller passed in.
            tmpfTitle = "";

            // Compares with string ==, which is exact and case-sensitive, in order from 01 to 13.
            // A number equal to C_ExpressCo_No_05 stops at the fifth branch with
            // SLang_Pos_00020016_11. If two number constants were equal, the earlier branch would
            // take every match.
            if (tmpfNo == GlobalConstVar.C_ExpressCo_No_01)
            {
                tmpfTitle = GlobalLangVar.SLang_Pos_00020012_11;
                rc = true;
            }
            else if (tmpfNo == GlobalConstVar.C_ExpressCo_No_02)
            {
                tmpfTitle = GlobalLangVar.SLang_Pos_00020013_11;
                rc = true;
            }
            else if (tmpfNo == GlobalConstVar.C_ExpressCo_No_03)
            {
                tmpfTitle = GlobalLangVar.SLang_Pos_00020014_11;
                rc = true;
            }
            else if (tmpfNo == GlobalConstVar.C_ExpressCo_No_04)
            {
                tmpfTitle = GlobalLangVar.SLang_Pos_00020015_11;
                rc = true;
            }
            else if (tmpfNo == GlobalConstVar.C_ExpressCo_No_05)
            {
                tmpfTitle = GlobalLangVar.SLang_Pos_00020016_11;
                rc = true;
            }
            else if (tmpfNo == GlobalConstVar.C_ExpressCo_No_06)
            {
                tmpfTitle = GlobalLangVar.SLang_Pos_00020017_11;
                rc = true;
            }
            else if (tmpfNo == GlobalConstVar.C_ExpressCo_No_07)
            {
                tmpfTitle = GlobalLangVar.SLang_Pos_00020018_11;
                rc = true;
            }
            else if (tmpfNo == GlobalConstVar.C_ExpressCo_No_08)
            {
                tmpfTitle = GlobalLangVar.SLang_Pos_00020019_11;
                rc = true;
            }
            else if (tmpfNo == GlobalConstVar.C_ExpressCo_No_09)
            {
                tmpfTitle = GlobalLangVar.SLang_Pos_00020020_11;
                rc = true;
            }
            else if (tmpfNo == GlobalConstVar.C_ExpressCo_No_10)
            {
                tmpfTitle = GlobalLangVar.SLang_Pos_00020021_11;
                rc = true;
            }
            else if (tmpfNo == GlobalConstVar.C_ExpressCo_No_11)
            {
                tmpfTitle = GlobalLangVar.SLang_Pos_00020022_11;
                rc = true;
            }
            else if (tmpfNo == GlobalConstVar.C_ExpressCo_No_12)
            {
                tmpfTitle = GlobalLangVar.SLang_Pos_00020023_11;
                rc = true;
            }
            else if (tmpfNo == GlobalConstVar.C_ExpressCo_No_13)
            {
                tmpfTitle = GlobalLangVar.SLang_Pos_00020024_11;
                rc = true;
            }


            return rc;
        }

        /// <summary>
        /// 物流公司 - 名称转换为编号
        /// <para>找到对应的名称时返回true</para>
        /// </summary>
        public bool ExpressCo_Title2No(string tmpfTitle, ref string tmpfNo)
        {
            // Same contract as ExpressCo_No2Title: false means no title matched, and the number is
            // then left empty.
            bool rc = false;


            // Cleared first, so a failed lookup never returns a number left from an earlier call.
            tmpfNo = "";

            // Inverse table of ExpressCo_No2Title: each SLang_Pos_000200xx_11 title maps back to
            // the same number constant it came from. Matching is exact string equality, so a title
            // with extra spaces or different case finds nothing and returns false.
            if (tmpfTitle == GlobalLangVar.SLang_Pos_00020012_11)
            {
                tmpfNo = GlobalConstVar.C_ExpressCo_No_01;
                rc = true;
            }
            else if (tmpfTitle == GlobalLangVar.SLang_Pos_00020013_11)
            {
                tmpfNo = GlobalConstVar.C_ExpressCo_No_02;
                rc = true;
            }
            else if (tmpfTitle == GlobalLangVar.SLang_Pos_00020014_11)
            {
                tmpfNo = GlobalConstVar.C_ExpressCo_No_03;
                rc = true;
            }
            else if (tmpfTitle == GlobalLangVar.SLang_Pos_00020015_11)
            {
                tmpfNo = GlobalConstVar.C_ExpressCo_No_04;
                rc = true;
            }
            else if (tmpfTitle == GlobalLangVar.SLang_Pos_00020016_11)
            {
                tmpfNo = GlobalConstVar.C_ExpressCo_No_05;
                rc = true;
            }
            else if (tmpfTitle == GlobalLangVar.SLang_Pos_00020017_11)
            {
                tmpfNo = GlobalConstVar.C_ExpressCo_No_06;
                rc = true;
            }
            else if (tmpfTitle == GlobalLangVar.SLang_Pos_00020018_11)
            {
                tmpfNo = GlobalConstVar.C_ExpressCo_No_07;
                rc = true;
            }
            else if (tmpfTitle == GlobalLangVar.SLang_Pos_00020019_11)
            {
                tmpfNo = GlobalConstVar.C_ExpressCo_No_08;
                rc = true;
            }
            else if (tmpfTitle == GlobalLangVar.SLang_Pos_00020020_11)
            {
                tmpfNo = GlobalConstVar.C_ExpressCo_No_09;
                rc = true;
            }
            else if (tmpfTitle == GlobalLangVar.SLang_Pos_00020021_11)
            {
                tmpfNo = GlobalConstVar.C_ExpressCo_No_10;
                rc = true;
            }
            else if (tmpfTitle == GlobalLangVar.SLang_Pos_00020022_11)
            {
                tmpfNo = GlobalConstVar.C_ExpressCo_No_11;
                rc = true;
            }
            else if (tmpfTitle == GlobalLangVar.SLang_Pos_00020023_11)
            {
                tmpfNo = GlobalConstVar.C_ExpressCo_No_12;
                rc = true;
            }
            else if (tmpfTitle == GlobalLangVar.SLang_Pos_00020024_11)
            {
                tmpfNo = GlobalConstVar.C_ExpressCo_No_13;
                rc = true;
            }


            return rc;
        }




        /// <summary>
        /// 字库下载类型 - 000 - 型号检查
        /// </summary>
        public void ContainsSet_FontDownloadType_000(string tmpfBritetoName, bool tmpfSetIs)
        {
            if (tmpfSetIs)
            {
                GlobalConst.IsGDS.Contains("," + tmpfBritetoName + ",");
            }
        }

        /// <summary>
        /// 字库下载类型 - 005 - 型号检查
        /// </summary>
        public void ContainsSet_FontDownloadType_005(string tmpfBritetoName, bool tmpfSetIs)
        {
            if (tmpfSetIs)
            {
                GlobalConst.OnePackegIs1024.Contains("," + tmpfBritetoName + ",");
                GlobalConst.OnePackegIs4096.Contains("," + tmpfBritetoName + ",");
                GlobalConst.IsGDS.Contains("," + tmpfBritetoName + ",");
            }
        }




        /// <summary>
        /// 权限值 - WifiSwitch - 共通功能（可读可写）
        /// <para>赋值 - 清除 - 有关开志 - 数据</para>
        /// </summary>
        public void DictWifiSwitch_Clean()
        {
            string tmpfBritetoName_Temp = "";
            // The keys are copied into a list so entries can be removed while walking it; removing
            // through DictWifiSwitch.Keys directly would invalidate that enumerator.
            List<string> tmpfList_Key = new List<string>(DictWifiSwitch.Keys);
            // Walks from the last index down to 0. With an empty dictionary, Count - 1 is -1, so
            // the loop body never runs and nothing is logged.
            for (int i = tmpfList_Key.Count - 1; i >= 0; i--)
            {
                tmpfBritetoName_Temp = tmpfList_Key[i];
                // Each key goes to GlobalCmnVar.TempLog before it is removed, so clearing the
                // usual two-entry dictionary makes two log calls.
                GlobalCmnVar.TempLog(tmpfBritetoName_Temp);
                DictWifiSwitch.Remove(tmpfBritetoName_Temp);
            }
        }


        /// <summary>
        /// 权限值 - WifiSwitch - 共通功能（可读可写）
        /// <para>赋值 - 添加 - 有关开志 - 数据</para>
        /// </summary>
        public void DictWifiSwitch_Add()
        {
            // Adds two entries keyed by Value_WifiSwitch_On and Value_WifiSwitch_Off and titled
            // SLang_Pos_00010039_11 and 00010040_11. The two key constants must differ, or the
            // second Add throws ArgumentException.
            DictWifiSwitch.Add(GlobalConstVar.Value_WifiSwitch_On, GlobalLangVar.SLang_Pos_00010039_11);
            DictWifiSwitch.Add(GlobalConstVar.Value_WifiSwitch_Off, GlobalLangVar.SLang_Pos_00010040_11);
        }




        /// <summary>
        /// 获取打印机的无线的开关状态
        /// <para>1.获取 - 无线的开关状态（目前 - 仅适用 - WIFI状态）</para>
        /// </summary>
        public void GetWifiStateInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // Unlike DictWifiSwitch_Add, this fills the caller's dictionary and uses the "1"/"0"
            // values from the GetWifiSwitchValue_ methods as keys.
            foreach (string tmpfStr in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpfStr);
            }


            // The result is always two pairs, "1" with the shared on title first and "0" with the
            // shared off title second.
            tmpfDict1.Add(GetWifiSwitchValue_01_On(), GetWifiSwitchTitle_01_On());
            tmpfDict1.Add(GetWifiSwitchValue_02_Off(), GetWifiSwitchTitle_02_Off());
        }




        /// <summary>
        /// 获取打印机的无线的AT模式
        /// </summary>
        public void GetWifiModInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // Cleared first, so calling this repeatedly on the same dictionary does not throw on
            // the mode keys.
            foreach (string tmpfStr in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpfStr);
            }



            // Keys are the Value_WifiSwitch_Ap and Value_WifiSwitch_Sta constants, titled
            // SLang_Pos_00010045_11 and 00010046_11; the two constants must differ for both Adds
            // to succeed.
            tmpfDict1.Add(GlobalConstVar.Value_WifiSwitch_Ap, GlobalLangVar.SLang_Pos_00010045_11);
            tmpfDict1.Add(GlobalConstVar.Value_WifiSwitch_Sta, GlobalLangVar.SLang_Pos_00010046_11);
        }


        /// <summary>
        /// 生机的STA-WIFI的动态分配的有关属性取值用的函数
        /// </summary>
        public void GetWifiStaWifiDhcpInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // Same in-place clear as the other builders before the two DHCP entries are added.
            foreach (string tmpfStr in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpfStr);
            }


            //SetWifiXp - tabpA - STA - 动态分配
            tmpfDict1.Add(GlobalConstVar.Value_WifiStaWifiDhcp_On, GlobalLangVar.SLang_Pos_00010066_11);
            // The off title SLang_Pos_00010067_11 is also used by the IKey unlock and save
            // options, paired there with different keys.
            tmpfDict1.Add(GlobalConstVar.Value_WifiStaWifiDhcp_Off, GlobalLangVar.SLang_Pos_00010067_11);
        }







        /// <summary>
        /// 整数型的KEY的取值函数
        /// </summary>
        public void GetIntKeyInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // Cleared first because the six Adds below would throw on any key left from an earlier
            // call.
            foreach (string tmpfStr in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpfStr);
            }


            // Each key is the ToString text of a Command_Key member. Each title repeats that text,
            // then ':' and a fixed literal description, so these titles do not come from
            // GlobalLangVar.
            tmpfDict1.Add(Command_Key.PARA_bt_small_app.ToString(), Command_Key.PARA_bt_small_app.ToString() + ":" + "蓝牙 - 小程序开关(0:关,1:开)");
            tmpfDict1.Add(Command_Key.PARA_bt_multiconn.ToString(), Command_Key.PARA_bt_multiconn.ToString() + ":" + "蓝牙 - 多链接开关(0:关,1:开)");
            tmpfDict1.Add(Command_Key.PARA_media_sensor.ToString(), Command_Key.PARA_media_sensor.ToString() + ":" + "黑标光电对(0:透射,1:反射)");
            tmpfDict1.Add(Command_Key.PARA_wifi_sta_ip.ToString(), Command_Key.PARA_wifi_sta_ip.ToString() + ":" + "WIFI - STA - IP地址");
            tmpfDict1.Add(Command_Key.PARA_wifi_sta_gateway.ToString(), Command_Key.PARA_wifi_sta_gateway.ToString() + ":" + "WIFI - STA - 默认网关");
            // Sixth and last entry. All six keys must be distinct strings, which depends on the
            // Command_Key members having different ToString results.
            tmpfDict1.Add(Command_Key.PARA_release_paper.ToString(), Command_Key.PARA_release_paper.ToString() + ":" + "设置 - 防粘纸 (KEY:416)(HEX:01,A0)(A0,01,Index:16,17)");
        }


        /// <summary>
        /// 整数型的KEY的值得类型的取值函数
        /// </summary>
        public void GetIntKeyValueTypeInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpfStr in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpfStr);
            }


            // Only one value type is offered: the ToString of CV_IntKeyValueType_01_Byte, mapped
            // to the literal title "Byte".
            tmpfDict1.Add(GlobalConstVar.CV_IntKeyValueType_01_Byte.ToString(), "Byte");
        }




        /// <summary>
        /// 获取IKey解锁指令时的解锁参数的值 - 取值函数
        /// </summary>
        public void GetIKeyUnlockParaInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpfStr in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpfStr);
            }


            // The yes/no titles are SLang_Pos_00010066_11 and 00010067_11, the same titles
            // GetWifiStaWifiDhcpInfo shows. The keys are the ToString of the CV_IKeyUnlockParaType
            // constants.
            tmpfDict1.Add(GlobalConstVar.CV_IKeyUnlockParaType_01_Y.ToString(), GlobalLangVar.SLang_Pos_00010066_11);
            tmpfDict1.Add(GlobalConstVar.CV_IKeyUnlockParaType_02_N.ToString(), GlobalLangVar.SLang_Pos_00010067_11);
        }

        /// <summary>
        /// 设置当前IKey设置时是否在整机的整机存储 - 取值函数
        /// </summary>
        public void GetIKeySaveParaInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpfStr in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpfStr);
            }


            // Same pair of titles as the unlock options, keyed this time by the ToString of the
            // CV_IKeySaveParaType constants.
            tmpfDict1.Add(GlobalConstVar.CV_IKeySaveParaType_01_Y.ToString(), GlobalLangVar.SLang_Pos_00010066_11);
            tmpfDict1.Add(GlobalConstVar.CV_IKeySaveParaType_02_N.ToString(), GlobalLangVar.SLang_Pos_00010067_11);
        }



        /// <summary>
        /// 获取区域的取值函数
        /// </summary>
        public void GetIKeyAreaInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpfStr in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpfStr);
            }


            // The titles are fixed English literals with the number in front, not language-table
            // strings. The keys are the ToString of Area_0_Factory and Area_1_Customer.
            tmpfDict1.Add(GlobalConstVar.Area_0_Factory.ToString(), "0:Factory");
            tmpfDict1.Add(GlobalConstVar.Area_1_Customer.ToString(), "1:Customer");
        }




        /// <summary>
        /// 权限值 - RePrintSwitch - 共通功能（可读可写）
        /// </summary>
        public void GetRePrintSwitchInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpfStr in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpfStr);
            }


            // Uses the same SLang_Pos_00010039_11 and 00010040_11 titles as DictWifiSwitch_Add,
            // but with the RePrintSwitch value constants as keys and the caller's dictionary as
            // the target.
            tmpfDict1.Add(GlobalConstVar.Value_RePrintSwitch_On, GlobalLangVar.SLang_Pos_00010039_11);
            tmpfDict1.Add(GlobalConstVar.Value_RePrintSwitch_Off, GlobalLangVar.SLang_Pos_00010040_11);
        }



        /// <summary>
        /// 获取支付纸张模式的有关取值
        /// </summary>
        public void GetPaperModeInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpfStr in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpfStr);
            }


            // Three paper modes are added in order: continuous, black mark, label. Their key
            // constants must all differ for every Add to succeed.
            tmpfDict1.Add(GlobalConstVar.Value_PaperMode_Continuous, GlobalLangVar.SLang_Pos_00010070_11);
            tmpfDict1.Add(GlobalConstVar.Value_PaperMode_BlackMark_Aa, GlobalLangVar.SLang_Pos_00010071_11);
            tmpfDict1.Add(GlobalConstVar.Value_PaperMode_Label, GlobalLangVar.SLang_Pos_00010072_11);
        }



        /// <summary>
        /// 再获取 - 黑标 - 光电对 - 的某个型号的选择内容
        /// </summary>
        public void GetBLPhotoelectricPairInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpfStr in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpfStr);
            }


            // The keys here are the literal strings "0" and "1" rather than constants, titled
            // SLang_All_00210065_11 and 00210066_11.
            tmpfDict1.Add("0", GlobalLangVar.SLang_All_00210065_11);
            tmpfDict1.Add("1", GlobalLangVar.SLang_All_00210066_11);
        }



        /// <summary>
        /// 下载固件类型 - 选择内容
        /// </summary>
        public void GetDownFirmwareTypeInfo(ref Dictionary<string, string> tmpfDict1)
        {
            foreach (string tmpfStr in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpfStr);
            }


            // Two firmware download types, keyed by the CV_DownFirmware constants and titled
            // SLang_All_00010009_11 and _12.
            tmpfDict1.Add(GlobalConstVar.CV_DownFirmware_001_DFU01, GlobalLangVar.SLang_All_00010009_11);
            tmpfDict1.Add(GlobalConstVar.CV_DownFirmware_002_BIN01, GlobalLangVar.SLang_All_00010009_12);
        }

        /// <summary>
        /// 获取防粘纸的取值
        /// </summary>
        public void GetReleasePaperInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // On each loop pass tmpfStr1 equals the key, so every numeric entry shows its own
            // number as its title.
            string tmpfStr1 = "";


            foreach (string tmpfStr in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpfStr);
            }


            // Key "0" is the only entry with a language title. The loop below starts at 1, so this
            // key never collides with a numeric one.
            tmpfDict1.Add("0", GlobalLangVar.SLang_All_00210026_11);

            // The bound is inclusive. With the default ReleasePaperMaxValue of 127 the loop adds
            // keys "1" to "127", for 128 entries in all; a maximum of 0 or less skips the loop and
            // leaves only "0".
            for (int ivarj = 1; ivarj <= ReleasePaperMaxValue; ivarj++)
            {
                tmpfStr1 = Convert.ToString(ivarj);
                tmpfDict1.Add(Convert.ToString(ivarj), tmpfStr1);

            }
        }

        /// <summary>
        /// 获取风力等级的取值
        /// </summary>
        public void GetWfCityInfo(ref Dictionary<string, string> tmpfDict1)
        {
            // Cleared first so the ten fixed keys below can be added without a duplicate-key
            // exception.
            foreach (string tmpfStr in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpfStr);
            }


            // Ten fixed entries keyed "0" to "9", each titled in step from SLang_All_00210045_11
            // to SLang_All_00210054_11.
            tmpfDict1.Add("0", GlobalLangVar.SLang_All_00210045_11);
            tmpfDict1.Add("1", GlobalLangVar.SLang_All_00210046_11);
            tmpfDict1.Add("2", GlobalLangVar.SLang_All_00210047_11);
            tmpfDict1.Add("3", GlobalLangVar.SLang_All_00210048_11);
            tmpfDict1.Add("4", GlobalLangVar.SLang_All_00210049_11);
            tmpfDict1.Add("5", GlobalLangVar.SLang_All_00210050_11);
            tmpfDict1.Add("6", GlobalLangVar.SLang_All_00210051_11);
            tmpfDict1.Add("7", GlobalLangVar.SLang_All_00210052_11);
            tmpfDict1.Add("8", GlobalLangVar.SLang_All_00210053_11);
            tmpfDict1.Add("9", GlobalLangVar.SLang_All_00210054_11);
        }




        /// <summary>
        /// 获取风力等级的值
        /// </summary>
        public void GetWfWindRstLevelInfo(ref Dictionary<string, string> tmpfDict1)
        {
            string tmpfStr1 = "";


            // Same in-place clear as the other builders, needed because the loop reuses the keys
            // "0" to "9".
            foreach (string tmpfStr in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpfStr);
            }



            // Inclusive bounds 0 and 9 give ten entries. Each title is the SLang_All_00210038_11
            // text with the digit appended, so key "3" gets that text followed by "3".
            for (int ivarj = 0; ivarj <= 9; ivarj++)
            {
                tmpfStr1 = GlobalLangVar.SLang_All_00210038_11 + Convert.ToString(ivarj);
                tmpfDict1.Add(Convert.ToString(ivarj), tmpfStr1);
            }
        }




        /// <summary>
        /// 设置 - 下载Gif文件的物流公司 - 下拉框控件的列表
        /// </summary>
        public void GetExpressInfo(ref Dictionary<string, string> tmpfDict1, int tmpfExpressState)
        {

            // Cleared first; the chosen branch below then adds its whole set.
            foreach (string tmpfStr in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpfStr);
            }


            // tmpfExpressState selects one of four fixed sets. Any value other than the three
            // named state constants falls to the final else, which has the largest set.
            if (tmpfExpressState == GlobalConstVar.CV_ExpressState_01_Dalnerix)
            {
                // Twelve entries keyed by CV_Express constants, titled SLang_All_00210089_11
                // through _22 in order.
                tmpfDict1.Add(GlobalConstVar.CV_Express_Default, GlobalLangVar.SLang_All_00210089_11);
                tmpfDict1.Add(GlobalConstVar.CV_Express_ZhongTong, GlobalLangVar.SLang_All_00210089_12);
                tmpfDict1.Add(GlobalConstVar.CV_Express_YuanTong, GlobalLangVar.SLang_All_00210089_13);
                tmpfDict1.Add(GlobalConstVar.CV_Express_ShenTong, GlobalLangVar.SLang_All_00210089_14);
                tmpfDict1.Add(GlobalConstVar.CV_Express_HuiTong, GlobalLangVar.SLang_All_00210089_15);
                tmpfDict1.Add(GlobalConstVar.CV_Express_YunDa, GlobalLangVar.SLang_All_00210089_16);
                tmpfDict1.Add(GlobalConstVar.CV_Express_QianNiu, GlobalLangVar.SLang_All_00210089_17);
                tmpfDict1.Add(GlobalConstVar.CV_Express_KuaiDi100, GlobalLangVar.SLang_All_00210089_18);
                tmpfDict1.Add(GlobalConstVar.CV_Express_XiaoChengXu, GlobalLangVar.SLang_All_00210089_19);
                tmpfDict1.Add(GlobalConstVar.CV_Express_TianTian, GlobalLangVar.SLang_All_00210089_20);
                tmpfDict1.Add(GlobalConstVar.CV_Express_XF, GlobalLangVar.SLang_All_00210089_21);
                tmpfDict1.Add(GlobalConstVar.CV_Express_YouZheng, GlobalLangVar.SLang_All_00210089_22);
            }
            else if (tmpfExpressState == GlobalConstVar.CV_ExpressState_02_Quameno)
            {
                // Eleven entries: the first set without the keys titled _17, _18 and _21, plus two
                // more keys titled _24 and _25 at the end.
                tmpfDict1.Add(GlobalConstVar.CV_Express_Default, GlobalLangVar.SLang_All_00210089_11);
                tmpfDict1.Add(GlobalConstVar.CV_Express_ZhongTong, GlobalLangVar.SLang_All_00210089_12);
                tmpfDict1.Add(GlobalConstVar.CV_Express_YuanTong, GlobalLangVar.SLang_All_00210089_13);
                tmpfDict1.Add(GlobalConstVar.CV_Express_ShenTong, GlobalLangVar.SLang_All_00210089_14);
                tmpfDict1.Add(GlobalConstVar.CV_Express_HuiTong, GlobalLangVar.SLang_All_00210089_15);
                tmpfDict1.Add(GlobalConstVar.CV_Express_YunDa, GlobalLangVar.SLang_All_00210089_16);
                tmpfDict1.Add(GlobalConstVar.CV_Express_XiaoChengXu, GlobalLangVar.SLang_All_00210089_19);
                tmpfDict1.Add(GlobalConstVar.CV_Express_TianTian, GlobalLangVar.SLang_All_00210089_20);
                tmpfDict1.Add(GlobalConstVar.CV_Express_YouZheng, GlobalLangVar.SLang_All_00210089_22);

                tmpfDict1.Add(GlobalConstVar.CV_Express_NYD, GlobalLangVar.SLang_All_00210089_24);
                tmpfDict1.Add(GlobalConstVar.CV_Express_CaiNiaoGuoGuo, GlobalLangVar.SLang_All_00210089_25);
            }
            else if (tmpfExpressState == GlobalConstVar.CV_ExpressState_03_Old01)
            {
                // Unlike the other sets, the keys here are the literal strings "1", "2" and "3",
                // and the titles _11, _16 and _23 are borrowed from the other sets. A key stored
                // in this mode therefore does not line up with the constant-keyed sets.
                tmpfDict1.Add("1", GlobalLangVar.SLang_All_00210089_11);
                tmpfDict1.Add("2", GlobalLangVar.SLang_All_00210089_16);
                tmpfDict1.Add("3", GlobalLangVar.SLang_All_00210089_23);
            }
            else
            {
                //共通的 - 有的型號沒支付
                tmpfDict1.Add(GlobalConstVar.CV_Express_Default, GlobalLangVar.SLang_All_00210089_11);
                // Fifteen entries: the twelve of the first set followed by keys titled _23, _24
                // and _25. Every CV_Express constant used here must be distinct, or an Add throws
                // ArgumentException.
                tmpfDict1.Add(GlobalConstVar.CV_Express_ZhongTong, GlobalLangVar.SLang_All_00210089_12);
                tmpfDict1.Add(GlobalConstVar.CV_Express_YuanTong, GlobalLangVar.SLang_All_00210089_13);
                tmpfDict1.Add(GlobalConstVar.CV_Express_ShenTong, GlobalLangVar.SLang_All_00210089_14);
                tmpfDict1.Add(GlobalConstVar.CV_Express_HuiTong, GlobalLangVar.SLang_All_00210089_15);
                tmpfDict1.Add(GlobalConstVar.CV_Express_YunDa, GlobalLangVar.SLang_All_00210089_16);
                tmpfDict1.Add(GlobalConstVar.CV_Express_QianNiu, GlobalLangVar.SLang_All_00210089_17);
                tmpfDict1.Add(GlobalConstVar.CV_Express_KuaiDi100, GlobalLangVar.SLang_All_00210089_18);
                tmpfDict1.Add(GlobalConstVar.CV_Express_XiaoChengXu, GlobalLangVar.SLang_All_00210089_19);
                tmpfDict1.Add(GlobalConstVar.CV_Express_TianTian, GlobalLangVar.SLang_All_00210089_20);
                tmpfDict1.Add(GlobalConstVar.CV_Express_XF, GlobalLangVar.SLang_All_00210089_21);
                tmpfDict1.Add(GlobalConstVar.CV_Express_YouZheng, GlobalLangVar.SLang_All_00210089_22);

                tmpfDict1.Add(GlobalConstVar.CV_Express_KM, GlobalLangVar.SLang_All_00210089_23);
                tmpfDict1.Add(GlobalConstVar.CV_Express_NYD, GlobalLangVar.SLang_All_00210089_24);
                tmpfDict1.Add(GlobalConstVar.CV_Express_CaiNiaoGuoGuo, GlobalLangVar.SLang_All_00210089_25);
            }
        }



        /// <summary>
        /// 设置 - 物流公司 - ManuId值 的Value的列表
        /// </summary>
        public void GetManuIdInfo(ref Dictionary<string, string> tmpfDict1, int tmpfExpressState)
        {
            // Emptied in place like the other builders before the ManuId entries are added.
            foreach (string tmpfStr in new List<string>(tmpfDict1.Keys))
            {
                tmpfDict1.Remove(tmpfStr);
            }


            // Each key and its title are the same constant, so the list shows the raw ManuId
            // value; the same two entries are added on every call.
            tmpfDict1.Add(GlobalConstVar.CV_ManuId_Value_01_Dalnerix, GlobalConstVar.CV_ManuId_Value_01_Dalnerix);
            tmpfDict1.Add(GlobalConstVar.CV_ManuId_Value_02_Quameno, GlobalConstVar.CV_ManuId_Value_02_Quameno);
        }



        /// <summary>
        /// 设置权限，在画面加载之前，TheModelName赋值之后
        /// <para>1.依据有关常量配置表的内容</para>
        /// </summary> 
        private void SetPermission_1()
        {
            // Reset before the list test. With the next steps, the final value is true when the
            // model is in FTN_Permission_Set_CommPort_SetIsN or IsFactory_1 is false, and false
            // only for a factory session with an unlisted model.
            Permission_Set_CommPort_SetIsN = false;
            // Every lookup in this method has this shape: the list string must contain the model
            // name with a comma on each side. A name "X1" therefore does not match an entry "X10",
            // and a list's first and last entries match only if the list itself starts and ends
            // with a comma.
            if (GlobalConst.FTN_Permission_Set_CommPort_SetIsN.Contains("," + TheModelName + ","))
            {
                Permission_Set_CommPort_SetIsN = true;
            }
            // Not taken from a model list: the Ethernet read mode comes from GlobalCmdsVar, so it
            // is fetched again on every rebuild.
            Permission_Ethernet_GetType = GlobalCmdsVar.Cmds_GetPermission_Ethernet_GetType();
            // This overrides the list result above, so the comm-port flag can be false only when
            // IsFactory_1 is true.
            if (IsFactory_1 == false)
            {
                Permission_Set_CommPort_SetIsN = true;
            }


            if (GlobalConst.FTN_InternatCharSet_SetIsN.Contains("," + TheModelName + ","))
            {
                // From here, most fields get a value in both branches of their test, so a previous
                // model's setting does not carry over into the next rebuild.
                Permission_Set_InternatCharSet_GetAndSetIsN = true;
            }
            else
            {
                Permission_Set_InternatCharSet_GetAndSetIsN = false;
            }
            if (GlobalConst.FTN_Codepage_GetAndSetIsN.Contains("," + TheModelName + ","))
            {
                Permission_Set_Codepage_GetAndSetIsN = true;
            }
            else
            {
                Permission_Set_Codepage_GetAndSetIsN = false;
            }

            if (GlobalConst.FTN_KoreanLanguage_GetAndSetIsN.Contains("," + TheModelName + ","))
            {
                Permission_Set_KoreanLanguage_GetAndSetIsN = true;
            }
            else
            {
                Permission_Set_KoreanLanguage_GetAndSetIsN = false;
            }



            //蓝牙信息 - 设置 - 参数窗体 - 的类型
            if (GlobalConst.FTN_BtInfo_GetAndSet_AtParaForm_01_IsN.Contains("," + TheModelName + ","))
            {
                // The Bluetooth parameter-form type is either the IsN constant for a listed model
                // or the unknown constant, never a third value.
                Permission_Set_BtInfo_GetAndSet_AtParaForm_Type = GlobalConstVar.CV_BtInfo_GetAndSet_AtParaForm_01_IsN;
            }
            else
            {
                Permission_Set_BtInfo_GetAndSet_AtParaForm_Type = GlobalConstVar.CV_BtInfo_GetAndSet_AtParaForm_00_Unknown;
            }



            if (GlobalConst.FTN_FormSetBTFunction_tabpA_Visible_IsY.Contains("," + TheModelName + ","))
            {
                // A bool flag driven directly by list membership: true only for models in
                // FTN_FormSetBTFunction_tabpA_Visible_IsY.
                Permission_FormSetBTFunction_tabpA_Visible_IsY = true;
            }
            else
            {
                Permission_FormSetBTFunction_tabpA_Visible_IsY = false;
            }



            //BtName - 取/设置白名单 - 取指定指定的权限内容 - GetAndSetIsY
            if (GlobalConst.FTN_BtName_GetAndSetIsY.Contains("," + TheModelName + ","))
            {
                // The Bluetooth name read/write flag follows FTN_BtName_GetAndSetIsY alone; the
                // prompt type below comes from a separate list.
                Permission_Set_BtName_GetAndSetIsY = true;
            }
            else
            {
                Permission_Set_BtName_GetAndSetIsY = false;
            }

            //BtName - UsbDataIo_Set_BtName - 取指定指定的权限内容 - GetAndSetTip1Type
            if (GlobalConst.FTN_BtName_GetAndSetTip1Type_01_IsY.Contains("," + TheModelName + ","))
            {
                // Stored as an int type code rather than a bool, so readers compare it with the
                // _01_IsY constant instead of testing truth.
                Permission_Set_BtName_GetAndSetTip1Type = GlobalConstVar.CV_Permission_Set_BtName_GetAndSetTip1Type_01_IsY;
            }
            else
            {
                Permission_Set_BtName_GetAndSetTip1Type = GlobalConstVar.CV_Permission_Set_BtName_GetAndSetTip1Type_00_Unknown;
            }





            //有效性检测：设置 - SetBtName - 限制字符串的长度的权限值
            if (GlobalConst.FTN_Set_BtName_ValueMaxLenType01_Shi_IsY.Contains("," + TheModelName + ","))
            {
                // Tested in order, Shi then Qi: a model in both lists gets the 10-character Shi
                // type. A model in neither gets the unknown type, which GetBtNameValueMaxLen also
                // turns into 10.
                SetValue__Permission_Set_BtName_ValueMaxLenType(GlobalConstVar.CV_Permission_Set_BtName_ValueMaxLenType01_Shi);
            }
            else if (GlobalConst.FTN_BtName_ValueMaxLenType03_Qi_IsY.Contains("," + TheModelName + ","))
            {
                SetValue__Permission_Set_BtName_ValueMaxLenType(GlobalConstVar.CV_Permission_Set_BtName_ValueMaxLenType03_Qi);
            }
            else
            {
                SetValue__Permission_Set_BtName_ValueMaxLenType(GlobalConstVar.CV_Permission_Set_BtName_ValueMaxLenType00_Unknown);
            }

            if (GlobalConst.FTN_BtName_ValueType01_ASC2From033To126_IsY.Contains("," + TheModelName + ","))
            {
                // Only two outcomes: the 033-to-126 character type for a listed model, or unknown.
                Permission_Set_BtName_ValueType = GlobalConstVar.CV_Permission_Set_BtName_ValueType01_ASC2From033To126;
            }
            else
            {
                Permission_Set_BtName_ValueType = GlobalConstVar.CV_Permission_Set_BtName_ValueType00_Unknown;
            }



            //有效性检测：设置 - SC440T - 蓝牙设置（UsbDataIo_SetBtInfo_Sc440T）- 限制字符串都在0~128
            if (GlobalConst.FTN_BtName_ValueTypeWhenBeforeSetCheck01_Byte000To128_IsY.Contains("," + TheModelName + ","))
            {
                // Byte-range check type for the Bluetooth name: set only for models in its list,
                // otherwise unknown.
                Permission_Set_BtName_ValueTypeWhenBeforeSetCheck = GlobalConstVar.CV_Permission_Set_BtName_ValueTypeWhenBeforeSetCheck01_Byte000To128;
            }
            else
            {
                Permission_Set_BtName_ValueTypeWhenBeforeSetCheck = GlobalConstVar.CV_Permission_Set_BtName_ValueTypeWhenBeforeSetCheck00_Unknown;
            }



            // A three-way choice: the read/write list is tested first, then the read-only list,
            // else unknown. Despite the IsY ending in its name, the field holds one of these int
            // type codes, not a bool.
            if (GlobalConst.FTN_BtPwd_GetAndSet_01_RIsYWIsY.Contains("," + TheModelName + ","))
            {
                Permission_Set_BtPwd_GetAndSetIsY = GlobalConstVar.CV_Permission_Set_BtPwd_GetAndSetType_01_RIsYWIsY;//读/取可用
            }
            else if (GlobalConst.FTN_BtPwd_GetAndSet_02_RIsYWIsN.Contains("," + TheModelName + ","))
            {
                Permission_Set_BtPwd_GetAndSetIsY = GlobalConstVar.CV_Permission_Set_BtPwd_GetAndSetType_02_RIsYWIsN;//读/取可用
            }
            else
            {
                Permission_Set_BtPwd_GetAndSetIsY = GlobalConstVar.CV_Permission_Set_BtPwd_GetAndSetType_00_Unknown;//读/取禁用
            }





            //BtSimplePairing - 取/设置白名单 - 取指定指定的权限内容 - GetAndSetIsY
            if (GlobalConst.FTN_BtSimplePairing_GetAndSetIsY.Contains("," + TheModelName + ","))
            {
                // Flag for reading and writing simple pairing, from list membership alone.
                Permission_Set_BtSimplePairing_GetAndSetIsY = true;
            }
            else
            {
                Permission_Set_BtSimplePairing_GetAndSetIsY = false;
            }

            //BtSimplePairing - UsbDataIo_Set_BtSimplePairing - 取指定指定的权限内容 - GetAndSetTip1Type
            if (GlobalConst.FTN_BtSimplePairing_GetAndSetTip1Type_01_IsY.Contains("," + TheModelName + ","))
            {
                // Like the name prompt type, this is an int code compared with the _01_IsY
                // constant.
                Permission_Set_BtSimplePairing_GetAndSetTip1Type = GlobalConstVar.CV_Permission_Set_BtSimplePairing_GetAndSetTip1Type_01_IsY;
            }
            else
            {
                Permission_Set_BtSimplePairing_GetAndSetTip1Type = GlobalConstVar.CV_Permission_Set_BtSimplePairing_GetAndSetTip1Type_00_Unknown;
            }

            if (GlobalConst.FTN_BtSimplePairing_ValueType_02_1IsY.Contains("," + TheModelName + ","))
            {
                // The pairing value type is either the _02_1IsY constant or unknown; no other
                // value is assigned here.
                Permission_Set_BtSimplePairing_ValueType = GlobalConstVar.CV_BtSimplePairing_ValueType_02_1IsY;
            }
            else
            {
                Permission_Set_BtSimplePairing_ValueType = GlobalConstVar.CV_BtSimplePairing_ValueType_00_Unknown;
            }


            if (GlobalConst.FTN_Set_BtPwd_ValueLen4IsY.Contains("," + TheModelName + ","))
            {
                // Written in both branches, so the field's initial value of true lasts only until
                // the first rebuild.
                Permission_Set_BtPwd_ValueLen4IsY = true;
            }
            else
            {
                Permission_Set_BtPwd_ValueLen4IsY = false;
            }


            //有效性检测：设置 - SC440T - 蓝牙设置（UsbDataIo_SetBtInfo_Sc440T）- 限制字符串都在0~128
            if (GlobalConst.FTN_BtPwd_ValueTypeWhenBeforeSetCheck01_Byte000To128_IsY.Contains("," + TheModelName + ","))
            {
                // The password byte-range check type mirrors the name check above but is driven by
                // its own list.
                Permission_Set_BtPwd_ValueTypeWhenBeforeSetCheck = GlobalConstVar.CV_Permission_Set_BtPwd_ValueTypeWhenBeforeSetCheck01_Byte000To128;
            }
            else
            {
                Permission_Set_BtPwd_ValueTypeWhenBeforeSetCheck = GlobalConstVar.CV_Permission_Set_BtPwd_ValueTypeWhenBeforeSetCheck00_Unknown;
            }



            //蓝牙 - 恢复出厂参数 - Type01_是Y
            if (GlobalConst.FTN_Bt_RestorePara_Type01IsY.Contains("," + TheModelName + ","))
            {
                // The restore-parameters flag is a bool from its list;
                // Permission_Bt_RestorePara_CmdType is not assigned in this method.
                Permission_Bt_RestorePara_Type01IsY = true;
            }
            else
            {
                Permission_Bt_RestorePara_Type01IsY = false;
            }







            if (GlobalConst.FTN_Set_All_GetAndSetType01_NumKey.Contains("," + TheModelName + ","))
            {
                // The first match wins among the numeric-key, string-key and Cmd01-key lists, so a
                // model listed in more than one is treated as the earliest.
                Permission_Set_All_GetAndSetType = GlobalConstVar.CV_Permission_Set_All_GetAndSetType01_NumKey;
            }
            else if (GlobalConst.FTN_Set_All_GetAndSetType02_StrKey.Contains("," + TheModelName + ","))
            {
                Permission_Set_All_GetAndSetType = GlobalConstVar.CV_Permission_Set_All_GetAndSetType02_StrKey;
            }
            else if (GlobalConst.FTN_Set_All_GetAndSetType05_Cmd01Key.Contains("," + TheModelName + ","))
            {
                Permission_Set_All_GetAndSetType = GlobalConstVar.CV_Permission_Set_All_GetAndSetType05_Cmd01Key;
            }
            else
            {
                Permission_Set_All_GetAndSetType = GlobalConstVar.CV_Permission_Set_All_GetAndSetType00_Unknown;
            }





            //权限值 - 设置 - 取设置失败时是否进行设置 - 需要中断值
            if (GlobalConst.GetGV(GlobalConst.GV__FTN_Permission_Set_SetWhenGetIsFail_01_IsN).Contains("," + TheModelName + ","))
            {
                // This list comes through GlobalConst.GetGV with a key rather than a direct field,
                // but the comma-bounded match on the result works the same way.
                Permission_Set_SetWhenGetIsFail_IsN = GlobalConstVar.CV_Permission_Set_SetWhenGetIsFail_01_IsN;
            }
            else
            {
                Permission_Set_SetWhenGetIsFail_IsN = GlobalConstVar.CV_Permission_Set_SetWhenGetIsFail_00_Unknown;
            }


            if (GlobalConst.FTN_Set_PrintText_Type01IsY.Contains("," + TheModelName + ","))
            {
                // Bool flag for the PrintText type 01 from its list.
                Permission_PrintText_Type01IsY = true;
            }
            else
            {
                Permission_PrintText_Type01IsY = false;
            }


            //协议类型的属性
            if (GlobalConst.FTN_Set_QueryProtocolType_02_ByQryFormDevIsY.Contains("," + TheModelName + ","))
            {
                // The query protocol type is either the by-device constant or unknown.
                Permission_Set_QueryProtocolType = GlobalConstVar.CV_Permission_Set_QueryProtocolType_02_ByQryFormDevIsY;
            }
            else
            {
                Permission_Set_QueryProtocolType = GlobalConstVar.CV_Permission_Set_QueryProtocolType_00_Unknown;
            }
            // Set to unknown unconditionally, with no list lookup, on every rebuild.
            Permission_Set_ProtocolStateType = GlobalConstVar.CV_Permission_Set_ProtocolStateType_00_Unknown;
            // Drives GetProtocolTypeInfo. Only CV_ProtocolValueType_03_Cpcl_01 gives the one-entry
            // list there, and the 01 and 02 lists are tested first, so a model also in either of
            // those gets the earlier type and the two-entry list.
            if (GlobalConst.FTN_Set_ProtocolValueType01IsY.Contains("," + TheModelName + ","))
            {
                Permission_Set_ProtocolValueType = GlobalConstVar.CV_ProtocolValueType_01;
            }
            else if (GlobalConst.FTN_Set_ProtocolValueType02IsY.Contains("," + TheModelName + ","))
            {
                Permission_Set_ProtocolValueType = GlobalConstVar.CV_ProtocolValueType_02;
            }
            else if (GlobalConst.FTN_Set_ProtocolValueType03Cpcl01IsY.Contains("," + TheModelName + ","))
            {
                Permission_Set_ProtocolValueType = GlobalConstVar.CV_ProtocolValueType_03_Cpcl_01;
            }
            else
            {
                Permission_Set_ProtocolValueType = GlobalConstVar.CV_ProtocolValueType_00_Unknown;
            }


            if (GlobalConst.FTN_RePrintSwitch_GetAndSetIsY.Contains("," + TheModelName + ","))
            {
                // Re-print switch flag from list membership.
                Permission_Set_RePrintSwitch_GetAndSetIsY = true;
            }
            else
            {
                Permission_Set_RePrintSwitch_GetAndSetIsY = false;
            }



            if (GlobalConst.FTN_PaperMode_GetAndSetIsY.Contains("," + TheModelName + ","))
            {
                // Paper mode read/write flag from list membership.
                Permission_Set_PaperMode_GetAndSetIsY = true;
            }
            else
            {
                Permission_Set_PaperMode_GetAndSetIsY = false;
            }



            // Outside a factory session the black-label photoelectric pair type is forced to
            // unknown even for a listed model. Inside one it follows
            // FTN_BlackLabelPhotoelectricPair_GetAndSet_01_IsY.
            if (IsFactory_1)
            {
                if (GlobalConst.FTN_BlackLabelPhotoelectricPair_GetAndSet_01_IsY.Contains("," + TheModelName + ","))
                {
                    Permission_Set_BlackLabelPhotoelectricPair_GetAndSet_Type = GlobalConstVar.CV_BlackLabelPhotoelectricPair_GetAndSet_01_IsY;
                }
                else
                {
                    Permission_Set_BlackLabelPhotoelectricPair_GetAndSet_Type = GlobalConstVar.CV_BlackLabelPhotoelectricPair_GetAndSet_00_Unknown;
                }
            }
            else
            {
                Permission_Set_BlackLabelPhotoelectricPair_GetAndSet_Type = GlobalConstVar.CV_BlackLabelPhotoelectricPair_GetAndSet_00_Unknown;
            }





            if (GlobalConst.FTN_WifiSwitch_GetAndSetIsY.Contains("," + TheModelName + ","))
            {
                // Flag for reading and writing the WiFi switch.
                Permission_Set_WifiSwitch_GetAndSetIsY = true;
            }
            else
            {
                Permission_Set_WifiSwitch_GetAndSetIsY = false;
            }

            if (GlobalConst.FTN_WifiStaWifiDefGateway_GetAndSetIsY.Contains("," + TheModelName + ","))
            {
                // Flag for reading and writing the STA default gateway.
                Permission_Set_WifiStaWifiDefGateway_GetAndSetIsY = true;
            }
            else
            {
                Permission_Set_WifiStaWifiDefGateway_GetAndSetIsY = false;
            }



            //权限值 - 取前H型号WIFI名称长度
            Permission_Set_WifiStaWifiName_LenState = GlobalConstVar.CV_WifiNameLen_00_Unknown;
            // Both length states are forced to unknown, so after this method the two WiFi name
            // limit getters decide from the Len26 flags set next and the caller's default only.
            Permission_Set_WifiApWifiName_LenState = GlobalConstVar.CV_WifiNameLen_00_Unknown;
            if (GlobalConst.FTN_WifiStaWifiName_Len26IsY.Contains("," + TheModelName + ","))
            {
                // A listed model makes GetWifiStaWifiNameMaxLen return CV_WifiNameLen_026 whatever
                // default it is given.
                Permission_Set_WifiStaWifiName_Len26IsY = true;
            }
            else
            {
                Permission_Set_WifiStaWifiName_Len26IsY = false;
            }

            if (GlobalConst.FTN_WifiApWifiName_Len26IsY.Contains("," + TheModelName + ","))
            {
                // Same for the AP name limit through GetWifiApWifiNameMaxLen.
                Permission_Set_WifiApWifiName_Len26IsY = true;
            }
            else
            {
                Permission_Set_WifiApWifiName_Len26IsY = false;
            }





            if (GlobalConst.FTN_Set_ReadThenCheckSum_IsN.Contains("," + TheModelName + ","))
            {
                // Flag for skipping the checksum when reading back after a write, set for models
                // in FTN_Set_ReadThenCheckSum_IsN.
                Permission_Set_ReadThenCheckSum_IsN = true;
            }
            else
            {
                Permission_Set_ReadThenCheckSum_IsN = false;
            }




            if (GlobalConst.FTN_Set_ReleasePaper_GetAndSetIsY.Contains("," + TheModelName + ","))
            {
                // Read/write flag for the anti-stick paper setting; the option values themselves
                // come from GetReleasePaperInfo.
                Permission_Set_ReleasePaper_GetAndSetIsY = true;
            }
            else
            {
                Permission_Set_ReleasePaper_GetAndSetIsY = false;
            }




            //需要区分的程序
            if (GlobalConst.IsProgramType.Contains("," + TheModelName + ","))
            {
                // This lookup uses GlobalConst.IsProgramType, not an FTN_ list, but with the same
                // comma-bounded match.
                Permission_IsProgramType = true;
            }
            else
            {
                Permission_IsProgramType = false;
            }


            //打印机信息 - 
            Permission_0101000001_ManuId_Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0101000001);
            // The ManuId and print-config permission types come from GlobalCmdsVar.GetPmsByNo by
            // permission number, not from a model list, and are the last values this method sets.
            Permission_0301000001_PrintConfigInfo_Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0301000001);

        }


        /// <summary>
        /// 获取打印机 - 名称（传入选项的文本）
        /// </summary>
        public string GetBritetoNameFromSelLbT(string tmpvSel)
        {
            // Takes the text before the first '|' and trims surrounding spaces, so "M1 | USB"
            // gives "M1". Text without '|' comes back whole after trimming, an empty string gives
            // "", and a null argument throws NullReferenceException.
            return tmpvSel.Split('|')[0].Trim();
        }





        /// <summary>
        /// 权限值 - Permission_Set_All - 当前功能的类型 - 
        /// <para>取前属性的内容时 - 与共通常量类中的常量值作比较确定当前功能的类型</para>
        /// </summary>
        public int Permission_Set_All_GetAndSetType = GlobalConstVar.CV_Permission_Set_All_GetAndSetType00_Unknown;

        /// <summary>
        /// 权限值 - Permission_Set_SetWhenGetIsFail_IsN - 当前功能的类型 - 
        /// <para>取前属性的内容时 - 与共通常量类中的常量值作比较确定当前功能的类型</para>
        /// </summary>
        public int Permission_Set_SetWhenGetIsFail_IsN = GlobalConstVar.CV_Permission_Set_SetWhenGetIsFail_00_Unknown;

        /// <summary>
        /// 设置 - 协议类型 - 当前功能的类型 - 取值可用
        /// <para>界面：主界面</para>
        /// <para>功能：Permission_Set_QueryProtocolType</para>
        /// </summary>
        public int Permission_Set_QueryProtocolType = GlobalConstVar.CV_Permission_Set_QueryProtocolType_00_Unknown;

        /// <summary>
        /// 设置 - 协议状态类型 - 当前功能的类型 - 两个值 - 都可用 - 1 / 0
        /// <para>界面：主界面</para>
        /// <para>功能：Permission_Set_ProtocolStateType</para>
        /// </summary>
        public int Permission_Set_ProtocolStateType = GlobalConstVar.CV_Permission_Set_ProtocolStateType_00_Unknown;

        /// <summary>
        /// 设置 - 协议类型 - 当前功能的类型 - 值的有效值
        /// <para>界面：主界面</para>
        /// <para>功能：Permission_Set_ProtocolValueType</para>
        /// </summary>
        public int Permission_Set_ProtocolValueType = GlobalConstVar.CV_ProtocolValueType_00_Unknown;

        /// <summary>
        /// 设置 - 协议类型 - 当前功能的类型 - 实际
        /// <para>界面：主界面</para>
        /// <para>功能：Permission_Set_ProtocolType</para>
        /// </summary>
        public int Permission_Set_ProtocolType = GlobalConstVar.CV_Protocol_99_Unknown;






        /// <summary>
        /// 权限值 - 以太网的取值模式
        /// <para>界面：UsbDataIo_Get_Tip1</para>
        /// <para>功能：GetPermission_UsbDataIo_Get_Tip1_ReadStrMode() - 获取权限，读取打印机数据长度的模式</para>
        /// </summary>
        public int Permission_Ethernet_GetType = GlobalConstVar.CV_Ethernet_GetType_00_Unknown;




        /// <summary>
        /// 蓝牙信息 - 设置 - 参数窗体 - 的类型
        /// <para>界面：SetBTInfoXp</para>
        /// <para>功能：Permission_Set_BtInfo_GetAndSet_AtParaForm_Type - 请查看对应的字段的函数，根据不同类型值，进行区分</para>
        /// </summary>
        public int Permission_Set_BtInfo_GetAndSet_AtParaForm_Type = GlobalConstVar.CV_BtInfo_GetAndSet_AtParaForm_00_Unknown;


        /// <summary>
        /// 设置权限值 - BT名称 - GetAndSetTip1Type
        /// <para>1.取名称</para>
        /// <para>2.设置名称</para>
        /// </summary>
        public int Permission_Set_BtName_GetAndSetTip1Type = GlobalConstVar.CV_Permission_Set_BtName_GetAndSetTip1Type_00_Unknown;


        //有效性检测：设置 - SetBtName - 限制字符串的长度的权限值
        public int Permission_Set_BtName_ValueMaxLenType = GlobalConstVar.CV_Permission_Set_BtName_ValueMaxLenType00_Unknown;


        //有效性检测：设置 - SetBtName - 限制字符串的准确的值的权限值

        /// <summary>
        /// 权限值 - BT名称有效字符，
        /// <para>白名单配置与限制 - 蓝牙名称的值</para>
        /// </summary>
        public int Permission_Set_BtName_ValueType = GlobalConstVar.CV_Permission_Set_BtName_ValueType00_Unknown;


        //有效性检测：设置 - SC440T - 蓝牙设置（UsbDataIo_SetBtInfo_Sc440T）- 限制字符串都在0~128
        public int Permission_Set_BtName_ValueTypeWhenBeforeSetCheck = GlobalConstVar.CV_Permission_Set_BtName_ValueTypeWhenBeforeSetCheck00_Unknown;


        /// <summary>
        /// 权限值 - 蓝牙PWD - 取前功能的内容与设置（可读可写、可读但不可写） - 与共通常量类中的常量值作比较确定当前功能的类型
        /// </summary>
        public int Permission_Set_BtPwd_GetAndSetIsY = GlobalConstVar.CV_Permission_Set_BtPwd_GetAndSetType_00_Unknown;

        /// <summary>
        /// 权限值 - 蓝牙PWD - PWD的长度固定为4是
        /// </summary>
        public bool Permission_Set_BtPwd_ValueLen4IsY = true;




        //有效性检测：设置 - SC440T - 蓝牙设置（UsbDataIo_SetBtInfo_Sc440T）- 限制字符串都在0~128
        public int Permission_Set_BtPwd_ValueTypeWhenBeforeSetCheck = GlobalConstVar.CV_Permission_Set_BtPwd_ValueTypeWhenBeforeSetCheck00_Unknown;


        /// <summary>
        /// 设置权限值 - 蓝牙自动酬对 - GetAndSetTip1Type
        /// <para>1.取名称</para>
        /// <para>2.设置名称</para>
        /// </summary>
        public int Permission_Set_BtSimplePairing_GetAndSetTip1Type = GlobalConstVar.CV_Permission_Set_BtSimplePairing_GetAndSetTip1Type_00_Unknown;

        /// <summary>
        /// 权限值 - 取前功能的内容与设置（可读可写、可读但不可写） - 与共通常量类中的常量值作比较确定当前功能的类型
        /// </summary>
        public int Permission_Set_BtSimplePairing_ValueType = GlobalConstVar.CV_BtSimplePairing_ValueType_00_Unknown;


        /// <summary>
        /// 权限值 - 蓝牙 - 恢复出厂参数 - 设计命令类型
        /// <para>1.设置命令（适用于当前所列的型号）</para>
        /// <para>2.特定型号的WIFI命令</para>
        /// <para>3.特定型号的蓝牙命令</para>
        /// </summary>
        public int Permission_Bt_RestorePara_CmdType = GlobalConstVar.CV_Bt_RestorePara_CmdType_00_Unknown;






        /// <summary>
        /// 权限值 - 取前H型号WIFI名称长度 - 需要设置的长度值 - 10
        /// </summary>
        public int Permission_Set_WifiStaWifiName_LenNum = GlobalConstVar.CV_WifiNameLen_026;

        /// <summary>
        /// 权限值 - 取前H型号WIFI名称长度 - 需要设置的长度值 - 10
        /// </summary>
        public int Permission_Set_WifiStaWifiName_LenState = GlobalConstVar.CV_WifiNameLen_00_Unknown;




        /// <summary>
        /// 权限值 - 取前H型号WIFI名称长度 - 需要设置的长度值 - 10
        /// </summary>
        public int Permission_Set_WifiApWifiName_LenNum = GlobalConstVar.CV_WifiNameLen_026;

        /// <summary>
        /// 权限值 - 取前H型号WIFI名称长度 - 需要设置的长度值 - 10
        /// </summary>
        public int Permission_Set_WifiApWifiName_LenState = GlobalConstVar.CV_WifiNameLen_00_Unknown;






        /// <summary>
        /// 权限值 - WifiSwitch - 共通功能（可读可写）
        /// </summary>
        public Dictionary<string, string> DictWifiSwitch = new Dictionary<string, string>();


        /// <summary>
        /// 纸张防粘的最大值
        /// </summary>
        public int ReleasePaperMaxValue = 127;




        /// <summary>
        /// 权限值 - 打印机信息 - ManuId的类型
        /// <para>界面：FormSetInfo</para>
        /// <para>功能：Permission_0101000001_ManuId_Type - 请查看对应的字段的函数，根据不同类型值，进行区分</para>
        /// </summary>
        public int Permission_0101000001_ManuId_Type = GlobalConstVar.CV_PmsRes_0101000001_ManuId_Type_00_Unknown;


        /// <summary>
        /// 权限值 - 打印机参数信息 
        /// <para>界面：FormSetInfo</para>
        /// <para>功能：Permission_0301000001_PrintConfigInfo_Type - 请查看对应的字段的函数，根据不同类型值，进行区分</para>
        /// </summary>
        public int Permission_0301000001_PrintConfigInfo_Type = GlobalConstVar.CV_PmsRes_PrintConfigInfo_Type_00_Unknown;




    }
}
