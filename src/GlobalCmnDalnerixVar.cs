/*
 * Holds the shared current-model object. It converts option dictionaries, whose keys are stored
 * values and whose entries are captions, in either direction, and fills combo boxes from those
 * captions or selects an item in them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    /// <summary>
    /// 共通变量与函数 - 当前打印机的型号权限、可选项的转换
    /// </summary>
    public class GlobalCmnDalnerixVar
    {
        /// <summary>
        /// 当前打印机的型号权限（由程序启动时设置）
        /// </summary>
        public static BritetoBase CurrBriteto;

        /// <summary>
        /// 可选项 - 名称转换为值，找到时 tmpfIdx 为 1，否则为 0
        /// </summary>
        public static string DictCaption2Value(string tmpfCaption, Dictionary<string, string> tmpfDict1, ref int tmpfIdx)
        {
            tmpfIdx = 0;
            // This is a linear search by caption. If captions repeat, the key found first in the
            // dictionary's enumeration order is returned.
            foreach (KeyValuePair<string, string> tmpvItem in tmpfDict1)
            {
                if (tmpvItem.Value == tmpfCaption)
                {
                    tmpfIdx = 1;
                    return tmpvItem.Key;
                }
            }
            // A caption that is not found returns an empty string with tmpfIdx 0, so callers must
            // check tmpfIdx to tell a miss from an empty key.
            return "";
        }

        /// <summary>
        /// 可选项 - 值转换为名称，找到时 tmpfIdx 为 1，否则为 0
        /// </summary>
        public static string DictValue2Caption(string tmpfValue, Dictionary<string, string> tmpfDict1, ref int tmpfIdx)
        {
            string rc = "";
            tmpfIdx = tmpfDict1.TryGetValue(tmpfValue, out rc) ? 1 : 0;
            // TryGetValue leaves rc null on a miss, and the ?? operator turns that into an empty
            // string.
            return rc ?? "";
        }

        /// <summary>
        /// 下拉框 - 以可选项的名称作为列表
        /// </summary>
        public static void SetComboBoxItemsByDict(Dictionary<string, string> tmpfDict1, ComboBox tmpfComboBox)
        {
            // The list is cleared first so repeated calls don't pile up items. Captions are added
            // in the dictionary's enumeration order.
            tmpfComboBox.Items.Clear();
            foreach (string tmpvCaption in tmpfDict1.Values)
            {
                tmpfComboBox.Items.Add(tmpvCaption);
            }
        }

        /// <summary>
        /// 下拉框 - 选中文本相同的项
        /// </summary>
        public static void SetComboBoxItemByText(ComboBox tmpfComboBox, string tmpfText)
        {
            int tmpvIdx = tmpfComboBox.Items.IndexOf(tmpfText);
            // Text that is not in the list leaves the current selection unchanged.
            if (tmpvIdx >= 0)
            {
                tmpfComboBox.SelectedIndex = tmpvIdx;
            }
        }
    }
}
