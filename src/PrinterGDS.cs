/*
 * Builds GDS frames and runs one request-reply exchange per call over the printer's port. DoActive
 * and SetVal go through WriteThenReadRes, which writes the frame and expects a single result byte.
 * GetVal instead reads a length byte and then loops until that many data bytes arrive. Calls must
 * not overlap on one printer, because each reply is read straight from the shared stream in order.
 */
using System;
using System.Text;

namespace BRITETO.Printer
{
    /// <summary>
    /// 打印机的GDS指令（G:读取、D:执行、S:设置）
    /// <para>指令：CMD_Begin + G/D/S + 编号（低位、高位） + 数据长度 + 数据</para>
    /// <para>应答：D/S - 1字节结果（0为成功）；G - 数据长度 + 数据</para>
    /// </summary>
    public class PrinterGDS
    {
        public const string CMD_Begin = "\u001F\u001B\u001FGDS";

        /// <summary>
        /// 解锁参数（执行）
        /// </summary>
        public const short PARA_unlock_para = 1;

        /// <summary>
        /// 保存参数区（执行）
        /// </summary>
        public const short DO_save_param_zone = 2;

        /// <summary>
        /// ManuId（读取、设置）
        /// </summary>
        public const short PARA_manu_id = 101;

        private BasePrinter M_Printer;

        public PrinterGDS(BasePrinter tmpfPrinter)
        {
            M_Printer = tmpfPrinter;
        }

        /// <summary>
        /// 构造GDS指令
        /// </summary>
        public static byte[] GetCmdBytes(char tmpfType, short tmpfNo, byte[] tmpfData)
        {
            // The frame is the header plus four bytes: type, number low byte, number high byte and
            // data length. Example: the header has 6 characters, so a 'D' frame with no data is 10
            // bytes.
            byte[] rc = new byte[CMD_Begin.Length + 4 + tmpfData.Length];
            // The type character is appended to the header so that it lands at index
            // CMD_Begin.Length. ASCII encoding gives one byte per character.
            Encoding.ASCII.GetBytes(CMD_Begin + tmpfType).CopyTo(rc, 0);
            // The number goes low byte first: 101 (0x0065) becomes 65 00.
            rc[CMD_Begin.Length + 1] = (byte)(tmpfNo & 0xFF);
            rc[CMD_Begin.Length + 2] = (byte)((tmpfNo & 0xFF00) >> 8);
            // The length field is a single byte, so it only matches data of at most 255 bytes.
            rc[CMD_Begin.Length + 3] = (byte)tmpfData.Length;
            tmpfData.CopyTo(rc, CMD_Begin.Length + 4);
            return rc;
        }

        /// <summary>
        /// 执行，返回打印机的结果是否成功
        /// </summary>
        public bool DoActive(short tmpfNo)
        {
            return WriteThenReadRes(GetCmdBytes('D', tmpfNo, new byte[0]));
        }

        /// <summary>
        /// 设置，返回打印机的结果是否成功
        /// </summary>
        public bool SetVal(short tmpfNo, string tmpfValue)
        {
            // The value is ASCII-encoded, so non-ASCII characters become '?'.
            return WriteThenReadRes(GetCmdBytes('S', tmpfNo, Encoding.ASCII.GetBytes(tmpfValue)));
        }

        /// <summary>
        /// 读取，成功时返回true
        /// </summary>
        public bool GetVal(short tmpfNo, ref string tmpfValue)
        {
            byte[] tmpvCmd = GetCmdBytes('G', tmpfNo, new byte[0]);
            if (!M_Printer.WriteData(tmpvCmd, tmpvCmd.Length))
            {
                return false;
            }
            byte[] tmpvLen = new byte[1];
            // The first reply byte gives the data length. A length of 0 skips the loop and yields
            // an empty string.
            if (M_Printer.ReadData(ref tmpvLen, 0, 1) != 1)
            {
                return false;
            }
            byte[] tmpvData = new byte[tmpvLen[0]];
            int tmpvRead = 0;
            // ReadData may return fewer bytes than requested, so reading continues from the offset
            // reached until the buffer is full. A 0 from a closed port ends with false, and a
            // timeout throws out of this method.
            while (tmpvRead < tmpvData.Length)
            {
                int tmpvCount = M_Printer.ReadData(ref tmpvData, tmpvRead, tmpvData.Length - tmpvRead);
                if (tmpvCount <= 0)
                {
                    return false;
                }
                tmpvRead += tmpvCount;
            }
            // tmpfValue changes only on success; on any false return it keeps the caller's value.
            tmpfValue = Encoding.ASCII.GetString(tmpvData);
            return true;
        }

        private bool WriteThenReadRes(byte[] tmpfCmd)
        {
            if (!M_Printer.WriteData(tmpfCmd, tmpfCmd.Length))
            {
                return false;
            }
            byte[] tmpvRes = new byte[1];
            // Returns true only for exactly one byte equal to 0; any nonzero byte is the printer's
            // failure result.
            return M_Printer.ReadData(ref tmpvRes, 0, 1) == 1 && tmpvRes[0] == 0;
        }
    }
}
