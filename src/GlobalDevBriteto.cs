/*
 * Reads the ManuId value with a GDS get command. On failure it returns false and puts a resource
 * message into tmpfTip.
 */
using System;

namespace BRITETO.Printer
{
    public class GlobalDevBriteto
    {
        /// <summary>
        /// 读取打印机的ManuId，成功时返回true；失败时 tmpfTip 为提示信息
        /// </summary>
        public static bool GetManuId(ref string tmpfManuId, BasePrinter tmpfPrinter, PrinterGDS tmpfPrinterGDS, Command_Key tmpfCommandKey, ref string tmpfTip)
        {
            // The tip is cleared first so that after a successful call the caller's variable never
            // holds an old message.
            tmpfTip = "";
            if (tmpfPrinterGDS.GetVal(PrinterGDS.PARA_manu_id, ref tmpfManuId))
            {
                return true;
            }
            tmpfTip = PrinterConfigure.ResourceMine.ReadDataNotSucess;
            return false;
        }
    }
}
