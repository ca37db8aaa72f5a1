/*
 * Partial printer class that wraps one EthernetPort: open, close, write and read calls are passed
 * straight through to it, and download progress reaches subscribers through the DownloadNotice
 * event. The port has to be opened, by OpenPort or one of the Init methods, before bytes move;
 * while it is closed, WriteData returns false and ReadData returns 0. It also provides a CRC-16
 * with polynomial 0x1021 and initial value 0, and a byte-swap helper.
 */
using System;

using BRITETO.EntLib.Ports;

namespace BRITETO.Printer
{
    public partial class BasePrinter
    {
        /// <summary>
        /// 打印机的端口
        /// </summary>
        protected EthernetPort currentPort;

        /// <summary>
        /// 打印机的型号名称
        /// </summary>
        public string ModelName = "";

        /// <summary>
        /// 为 true 时中止正在进行的下载
        /// </summary>
        public bool CancelCommunication = false;

        /// <summary>
        /// 下载过程的通知
        /// </summary>
        public event EventHandler<DownloadNoticeEventArgs> DownloadNotice;

        public BasePrinter(EthernetPort tmpfPort)
        {
            currentPort = tmpfPort;
        }

        public bool IsPortOpen
        {
            get { return currentPort.IsOpen; }
        }

        public bool OpenPort()
        {
            return currentPort.OpenPort();
        }

        public void ClosePort()
        {
            currentPort.ClosePort();
        }

        /// <summary>
        /// The write always starts at offset 0 of tmpfData. False means the port was not open.
        /// </summary>
        public bool WriteData(byte[] tmpfData, int tmpfLen)
        {
            return currentPort.WriteData(tmpfData, 0, tmpfLen);
        }

        /// <summary>
        /// The ref array is filled in place from tmpfOffset rather than replaced. The result is the
        /// byte count, or 0 when the port is closed; a TimeoutException from the port propagates to
        /// the caller.
        /// </summary>
        public int ReadData(ref byte[] tmpfData, int tmpfOffset, int tmpfCount)
        {
            return currentPort.ReadData(tmpfData, tmpfOffset, tmpfCount);
        }

        protected void FireDownloadEvent(DownloadNoticeEventArgs e)
        {
            // DownloadNotice is raised only when a handler is attached, so callers can fire events
            // without checking first.
            if (DownloadNotice != null)
            {
                DownloadNotice(this, e);
            }
        }

        /// <summary>
        /// 下载之前打开端口
        /// </summary>
        protected void InitPortForDownloadFonts()
        {
            // Opening a port that is already connected does nothing, so repeated calls only
            // connect once.
            currentPort.OpenPort();
        }

        /// <summary>
        /// 下载之前打开端口（TSPL文件下载）
        /// </summary>
        protected void InitPortForDownloadFontsTSPL()
        {
            currentPort.OpenPort();
        }

        /// <summary>
        /// CRC-16（YMODEM：多项式0x1021，初值0）
        /// </summary>
        public static UInt16 crc16(byte[] tmpfData, UInt16 tmpfLen)
        {
            int rc = 0;
            for (int i = 0; i < tmpfLen; i++)
            {
                // Each byte is moved into the high 8 bits. Eight MSB-first shifts then follow,
                // XORing in 0x1021 whenever bit 15 was set, and the 0xFFFF mask keeps rc at 16
                // bits. Example: the single byte 0x01 shifts to 0x8000 after seven steps, and the
                // eighth step gives 0x1021.
                rc ^= tmpfData[i] << 8;
                for (int j = 0; j < 8; j++)
                {
                    rc = ((rc & 0x8000) != 0 ? (rc << 1) ^ 0x1021 : rc << 1) & 0xFFFF;
                }
            }
            return (UInt16)rc;
        }

        /// <summary>
        /// 交换高低字节
        /// </summary>
        public static UInt16 swap16(UInt16 tmpfValue)
        {
            // Example: 0x1234 becomes 0x3412, because the cast to UInt16 drops the bits shifted
            // above bit 15.
            return (UInt16)((tmpfValue << 8) | (tmpfValue >> 8));
        }
    }
}
