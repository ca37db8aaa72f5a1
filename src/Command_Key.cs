/*
 * Sends integer-key and GDS execute commands for a single printer and reads the fixed-size replies
 * through that printer's ReadData. DoActive writes the command and leaves its reply unread, so a
 * matching read such as DevReadDoActiveRes_DoSaveParamZone must come next, before any other reply
 * is read from the stream.
 */
using System;

namespace BRITETO.Printer
{
    /// <summary>
    /// 打印机的整数健值指令
    /// <para>读取：Begin_CMD + Get_CMD + CMD_End（15字节） + 区 + 健值（低位、高位） + 长度，应答 - 1字节值</para>
    /// <para>设置：Begin_CMD + Set_CMD + CMD_End（15字节） + 区 + 健值（低位、高位） + 长度 + 值，应答 - 健值（低位、高位） + 结果（0为成功）</para>
    /// </summary>
    public class Command_Key
    {
        public const string Begin_CMD = "\u001F\u001B\u001FINTKEY";
        public const string Get_CMD = "_GET";
        public const string Set_CMD = "_SET";
        public const string CMD_End = "\u001F\u0000";

        /// <summary>
        /// Key numbers are sent as two bytes, low byte first, as the class summary lays out.
        /// </summary>
        public const short PARA_media_sensor = 210;
        public const short PARA_bt_small_app = 305;
        public const short PARA_bt_multiconn = 306;
        public const short PARA_release_paper = 416;
        public const short PARA_wifi_sta_ip = 512;
        public const short PARA_wifi_sta_gateway = 514;

        private BasePrinter M_Printer;

        public Command_Key(BasePrinter tmpfPrinter)
        {
            M_Printer = tmpfPrinter;
        }

        /// <summary>
        /// 执行（GDS指令），结果由 DevReadDoActiveRes_... 读取
        /// </summary>
        public bool DoActive(short tmpfNo)
        {
            byte[] tmpvCmd = PrinterGDS.GetCmdBytes('D', tmpfNo, new byte[0]);
            return M_Printer.WriteData(tmpvCmd, tmpvCmd.Length);
        }

        /// <summary>
        /// 读取设置健值的结果；tmpfCanRead 为 false 时不读取
        /// </summary>
        public bool DevReadSetKeyRes(short tmpfKey, bool tmpfCanRead, ref int tmpfState)
        {
            // The state starts at failure, so an early return or a mismatched reply leaves it as
            // CSKRState_Fail.
            tmpfState = GlobalConstVar.CSKRState_Fail;
            if (!tmpfCanRead)
            {
                return false;
            }
            byte[] tmpvRes = new byte[3];
            // Success needs exactly 3 bytes: the key echoed as low byte then high byte, followed
            // by result 0. Example: key 416 (0x01A0) must be answered with A0 01 00.
            if (M_Printer.ReadData(ref tmpvRes, 0, tmpvRes.Length) == 3
                && tmpvRes[0] == (byte)(tmpfKey & 0xFF) && tmpvRes[1] == (byte)((tmpfKey & 0xFF00) >> 8) && tmpvRes[2] == 0)
            {
                tmpfState = GlobalConstVar.CSKRState_Ok;
            }
            return tmpfState == GlobalConstVar.CSKRState_Ok;
        }

        /// <summary>
        /// 读取保存参数区的结果（0为成功）
        /// </summary>
        public bool DevReadDoActiveRes_DoSaveParamZone(ref int tmpfState)
        {
            byte[] tmpvRes = new byte[1];
            // On a short read, tmpfState keeps whatever value the caller passed in.
            if (M_Printer.ReadData(ref tmpvRes, 0, 1) != 1)
            {
                return false;
            }
            // A nonzero byte is handed back in tmpfState as the printer's result code.
            tmpfState = tmpvRes[0];
            return tmpfState == 0;
        }
    }
}
