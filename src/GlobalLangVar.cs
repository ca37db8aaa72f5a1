/*
 * Chinese interface captions as constants, grouped under short comments. The names carry numeric
 * codes; in some groups the items share a middle code and differ only in the last part, such as
 * _11 and _12.
 */
using System;

namespace BRITETO.Printer
{
    /// <summary>
    /// 界面的文字（中文）
    /// </summary>
    public class GlobalLangVar
    {
        //开关
        public const string SLang_All_00010004_11 = "开";
        /// <summary>
        /// This "off" caption pairs with the "on" caption above. The two are a different pair from
        /// the open/closed captions used for the Wi-Fi and Re-Print switches.
        /// </summary>
        public const string SLang_All_00010005_11 = "关";

        //固件的语言
        public const string SLang_All_00010006_14 = "中文固件";
        /// <summary>
        /// Captions for Chinese firmware and English firmware.
        /// </summary>
        public const string SLang_All_00010006_15 = "英文固件";

        //下载固件类型
        public const string SLang_All_00010009_11 = "DFU固件";
        /// <summary>
        /// Captions for the two firmware download kinds, DFU and BIN.
        /// </summary>
        public const string SLang_All_00010009_12 = "BIN固件";

        //防粘纸
        public const string SLang_All_00210026_11 = "关闭";

        //风力等级
        public const string SLang_All_00210038_11 = "风力等级";

        //天气预报的城市
        public const string SLang_All_00210045_11 = "北京";
        /// <summary>
        /// City captions. Each city has its own middle code instead of sharing one middle code with
        /// different suffixes.
        /// </summary>
        public const string SLang_All_00210046_11 = "上海";
        public const string SLang_All_00210047_11 = "广州";
        public const string SLang_All_00210048_11 = "深圳";
        public const string SLang_All_00210049_11 = "天津";
        public const string SLang_All_00210050_11 = "重庆";
        public const string SLang_All_00210051_11 = "杭州";
        public const string SLang_All_00210052_11 = "南京";
        public const string SLang_All_00210053_11 = "武汉";
        public const string SLang_All_00210054_11 = "成都";

        //黑标光电对
        public const string SLang_All_00210065_11 = "透射";
        /// <summary>
        /// Captions for transmissive and reflective for the black-mark sensor pair.
        /// </summary>
        public const string SLang_All_00210066_11 = "反射";

        //下载Gif文件的物流公司
        public const string SLang_All_00210089_11 = "默认";
        /// <summary>
        /// Fourteen captions, _12 to _25, follow the default _11 in the same order as the
        /// CV_Express values "1" to "14".
        /// </summary>
        public const string SLang_All_00210089_12 = "中通";
        public const string SLang_All_00210089_13 = "圆通";
        public const string SLang_All_00210089_14 = "申通";
        public const string SLang_All_00210089_15 = "汇通";
        public const string SLang_All_00210089_16 = "韵达";
        public const string SLang_All_00210089_17 = "千牛";
        public const string SLang_All_00210089_18 = "快递100";
        public const string SLang_All_00210089_19 = "小程序";
        public const string SLang_All_00210089_20 = "天天";
        public const string SLang_All_00210089_21 = "XF";
        public const string SLang_All_00210089_22 = "邮政";
        public const string SLang_All_00210089_23 = "KM";
        public const string SLang_All_00210089_24 = "NYD";
        public const string SLang_All_00210089_25 = "菜鸟裹裹";

        //WIFI开关、Re-Print开关
        public const string SLang_Pos_00010039_11 = "打开";
        /// <summary>
        /// Open/closed captions for the Wi-Fi and Re-Print switches.
        /// </summary>
        public const string SLang_Pos_00010040_11 = "关闭";

        //WIFI的AT模式
        public const string SLang_Pos_00010045_11 = "AP";
        /// <summary>
        /// The AP and STA captions are the same text as the Value_WifiSwitch_Ap and
        /// Value_WifiSwitch_Sta option values.
        /// </summary>
        public const string SLang_Pos_00010046_11 = "STA";

        //是、否
        public const string SLang_Pos_00010066_11 = "是";
        /// <summary>
        /// Captions for yes and no.
        /// </summary>
        public const string SLang_Pos_00010067_11 = "否";

        //纸张模式
        public const string SLang_Pos_00010070_11 = "连续纸";
        /// <summary>
        /// Captions for continuous, black-mark and label paper, in the order of the Value_PaperMode
        /// values "0", "1" and "2".
        /// </summary>
        public const string SLang_Pos_00010071_11 = "黑标纸";
        public const string SLang_Pos_00010072_11 = "标签纸";

        //物流公司
        public const string SLang_Pos_00020012_11 = "顺丰速运";
        /// <summary>
        /// Thirteen captions, the same count as the C_ExpressCo_No codes "01" to "13".
        /// </summary>
        public const string SLang_Pos_00020013_11 = "中通快递";
        public const string SLang_Pos_00020014_11 = "圆通速递";
        public const string SLang_Pos_00020015_11 = "申通快递";
        public const string SLang_Pos_00020016_11 = "韵达快递";
        public const string SLang_Pos_00020017_11 = "百世汇通";
        public const string SLang_Pos_00020018_11 = "天天快递";
        public const string SLang_Pos_00020019_11 = "中国邮政";
        public const string SLang_Pos_00020020_11 = "京东物流";
        public const string SLang_Pos_00020021_11 = "德邦物流";
        public const string SLang_Pos_00020022_11 = "宅急送";
        public const string SLang_Pos_00020023_11 = "优速快递";
        public const string SLang_Pos_00020024_11 = "极兔速递";
    }
}
