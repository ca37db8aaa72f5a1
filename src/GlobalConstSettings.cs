/*
 * Fills the GlobalConst static fields from appSettings by reflection when the class is first used,
 * matching each field to the setting with the same name. Fields of types other than string and
 * bool are left untouched.
 */
using System;
using System.Configuration;
using System.Reflection;

namespace BRITETO.Printer
{
    public partial class GlobalConst
    {
        /// <summary>
        /// 从程序的设置文件（appSettings）给各个静态开关赋值
        /// <para>1.字符串开关的值为",型号1,型号2,"；设置文件中没有的开关为""，即没有型号有此功能</para>
        /// <para>2.bool 开关（IsFactory、IsWriteLog……）为 true/false；设置文件中没有的保持原值</para>
        /// </summary>
        static GlobalConst()
        {
            foreach (FieldInfo tmpvField in typeof(GlobalConst).GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            {
                string tmpvValue = ConfigurationManager.AppSettings[tmpvField.Name];
                if (tmpvField.FieldType == typeof(string))
                {
                    // A missing string setting becomes "" rather than null, so later Contains
                    // checks on these fields do not hit null.
                    tmpvField.SetValue(null, tmpvValue ?? "");
                }
                else if (tmpvField.FieldType == typeof(bool) && tmpvValue != null)
                {
                    // bool.Parse accepts only true or false, ignoring case. Any other text throws,
                    // which surfaces as a TypeInitializationException when GlobalConst is first
                    // used.
                    tmpvField.SetValue(null, bool.Parse(tmpvValue));
                }
            }
        }
    }
}
