/*
 * Drains bytes the printer has already sent so that they are not read as part of the next
 * command's reply.
 */
using System;

namespace BRITETO.Printer
{
    public class GlobalDalnerixVar
    {
        /// <summary>
        /// 丢弃打印机已发送但没有读取的数据
        /// </summary>
        public static void ClearReadBuffer(BasePrinter tmpfPrinter)
        {
            byte[] tmpvBuffer = new byte[256];
            try
            {
                // Reads 256-byte chunks until a read returns 0 or a one-second poll finds nothing.
                // That timeout is the normal way out and is swallowed.
                while (tmpfPrinter.ReadData(ref tmpvBuffer, 0, tmpvBuffer.Length) > 0)
                {
                }
            }
            catch (TimeoutException)
            {
            }
        }
    }
}
