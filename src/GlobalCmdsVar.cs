/*
 * Looks up the current model's permission type in appSettings. Each key is a prefix plus a type
 * number, and each value lists models between commas. A model listed under no key gets type 0.
 */
using System;
using System.Configuration;

namespace BRITETO.Printer
{
    /// <summary>
    /// 共通函数 - 当前打印机型号的权限类型
    /// <para>设置文件中的"名称_类型"的值为",型号1,型号2,"，列出当前型号时取此类型，否则为0（Unknown）</para>
    /// </summary>
    public class GlobalCmdsVar
    {
        /// <summary>
        /// 权限值 - 以太网的取值模式（设置：Ethernet_GetType_类型）
        /// </summary>
        public static int Cmds_GetPermission_Ethernet_GetType()
        {
            return GetTypeOfCurrModel("Ethernet_GetType_");
        }

        /// <summary>
        /// 按编号取权限类型（设置：PmsNo_编号_类型）
        /// </summary>
        public static int GetPmsByNo(string tmpfPmsNo)
        {
            return GetTypeOfCurrModel("PmsNo_" + tmpfPmsNo + "_");
        }

        private static int GetTypeOfCurrModel(string tmpfPrefix)
        {
            // Wrapping the model name in commas makes the match whole-name: model AB matches
            // ",AB,CD," but not ",ABC,". CurrBriteto must already be set.
            string tmpvModel = "," + GlobalCmnDalnerixVar.CurrBriteto.TheModelName + ",";
            foreach (string tmpvKey in ConfigurationManager.AppSettings.AllKeys)
            {
                if (tmpvKey.StartsWith(tmpfPrefix) && ConfigurationManager.AppSettings[tmpvKey].Contains(tmpvModel))
                {
                    // The first matching key in AllKeys order wins, and the suffix after the
                    // prefix is the type; for example, Ethernet_GetType_2 yields 2. A non-numeric
                    // suffix makes int.Parse throw.
                    return int.Parse(tmpvKey.Substring(tmpfPrefix.Length));
                }
            }
            return 0;
        }
    }
}
