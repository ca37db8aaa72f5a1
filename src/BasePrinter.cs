/*
 * Sends a file to the printer over currentPort in 1024-byte packages, in one of two wire formats.
 * YModeDFU and ar98k use YMODEM: a 128-byte block 0 with the file name and size, then 1029-byte
 * STX blocks each checked by CRC, then EOT, an all-zero block 0 and a closing 0x33 byte. YModeDFU
 * first puts the device into update mode and waits for 'C'; ar98k starts directly with block 0 and
 * adds extra bytes to it. DownloadFile uses its own framing instead, with a marker, package index,
 * length and 16-bit byte sum, and it checks the reply the printer echoes back. All three methods
 * report progress through one reused DownloadNoticeEventArgs and FireDownloadEvent, close the port
 * in finally only if they opened it, and clear CancelCommunication on the way out.
 */
using System;
using System.IO;
using System.Drawing.Printing;

using BRITETO.ProvideBase;

using BRITETO.EntLib.Ports;

using System.Threading;
using BRITETO.Printer;
namespace BRITETO.Printer
{
    public partial class BasePrinter
    {
        /// <summary>
        /// DFU下载（YMODEM）
        /// </summary>
        /// <param name="fileName">文件名称(全路径)</param>
        /// <returns>操作是否成功</returns>
        public bool YModeDFU(string fileName)
        {
            // One event object serves every notification of this call, so each FireDownloadEvent
            // carries the fields set by earlier steps as well as the ones just assigned.
            DownloadNoticeEventArgs e = new DownloadNoticeEventArgs();
            // An empty path or a missing file raises an Error event with no exception and returns
            // false before the port is touched or any counting happens.
            if (string.IsNullOrEmpty(fileName) || !System.IO.File.Exists(fileName))
            {
                e.EventType = DownloadNoticeEventType.Error;
                e.ErrorMessage = PrinterConfigure.ResourceMine.NoSelectedFiles;
                e.OccuredException = null;
                this.FireDownloadEvent(e);

                return false;
            }

            // YMODEM block counter. It starts at 0, so the pre-increment gives the first data
            // block the number 1, which follows block 0 (the header block).
            int packageNumber = 0;
            int downloadCount = 0;
            // Payload size of every data block. The last block of the file is padded up to this
            // size.
            int packageSize = 1024;
            string fileTitle;

            long totalFileSize = 0;

            UInt16 crc16Check;

            //总共已经下载大小
            long TotalDone = 0;

            byte[] handShake; //握手指令
            // 128 bytes is the payload of an SOH block, used here for block 0. Later the variable
            // is replaced by a fresh 1024-byte buffer for each data block.
            byte[] dataBuffer = new byte[128]; //文件二进制内容包
            // 133 = 3 header bytes (SOH, number, complement) + 128 payload bytes + 2 CRC bytes.
            byte[] sendBuffer133 = new byte[133]; //传送开始包
            // 1029 = 3 header bytes (STX, number, complement) + 1024 payload bytes + 2 CRC bytes.
            byte[] sendBuffer1029 = new byte[1029];//传送文件包
            byte[] tempBytes;

            bool comResult = false;//通讯成功与否

            // Records whether the caller already had the port open, so finally closes and reports
            // ClosePort only for a port this method opened itself.
            bool isOpen = currentPort.IsOpen;
             

            // Only the bare file name, without its directory, goes into block 0.
            fileTitle = System.IO.Path.GetFileName(fileName);

            // The file is opened once only to measure it. The package count is the ceiling of
            // length / 1024, so a 2500-byte file gives 3. The same count is computed again when
            // the file is reopened for sending.
            using (FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.Open, FileAccess.Read))
            {
                //计算分包数
                downloadCount += Convert.ToInt32(Math.Ceiling(Convert.ToDouble(fs.Length) / Convert.ToDouble(packageSize)));

                totalFileSize += fs.Length;
                fs.Close();
            }

            // CountPackets is raised before the port is opened, so listeners can size their
            // progress display from FileCount, TotalFileSize and TotalPackageCount.
            e.EventType = DownloadNoticeEventType.CountPackets;
            e.FileCount = 1;
            e.TotalFileSize = totalFileSize;
            e.TotalPackageCount = downloadCount;


            FireDownloadEvent(e);

            try
            {
                e.EventType = DownloadNoticeEventType.OpenPort;
                FireDownloadEvent(e);
                // The port is initialised only when it was closed on entry. An already open port
                // is used as it is.
                if (!isOpen)
                {
                    InitPortForDownloadFonts();
                }
                // DoneSize counts the payload bytes of acknowledged blocks, excluding padding.
                // failCount is reset for each block.
                long DoneSize = 0;
                byte[] readBuffer = null;
                int failCount = 0;

                e.EventType = DownloadNoticeEventType.StartDownload;
                this.FireDownloadEvent(e);

                //C打开设备 Z进入升级模式
                handShake = GlobalConst.DFU_YModemUSB_TSPL.Contains("," + this.ModelName + ",") ? System.Text.Encoding.GetEncoding("ASCII").GetBytes("ZZZDFUMODE\n\r") : new byte[] { 0x1d, 0x75, 0x55, 0xaa };
                // Models whose name appears in the comma-separated GlobalConst.DFU_YModemUSB_TSPL
                // list get an ASCII text command; all other models get a four-byte sequence.
                // Wrapping ModelName in commas means only whole list entries match, not a name
                // that is part of a longer entry.
                currentPort.WriteData(handShake, 0, handShake.Length);
                // After the switch command the method waits through PublicFunction.delay and then
                // opens the port again before the YMODEM exchange begins.
                PublicFunction.delay(8000);
                currentPort.OpenPort();
                // Sends the single byte 0x31 and, 500 ms later, reads one byte that must be 'C'
                // (0x43), the YMODEM request for CRC mode. Any other byte throws ExceptionData,
                // which the outer catch turns into an Error event.
                handShake = new byte[] { 0x31 };
                currentPort.WriteData(handShake, 0, handShake.Length);
                System.Threading.Thread.Sleep(500);
                readBuffer = new byte[1];
                currentPort.ReadData(readBuffer, 0, readBuffer.Length);
                if (readBuffer[0] != 0x43)
                {
                    throw new ProvideBase.ExceptionData(PrinterConfigure.ResourceMine.ReadDataNotSucess, ProvideBase.ExceptionAction.All);
                }
                //YMODEM协议-制表发送开始：SOH 00 FF foo.c NUL [length] NUL CRC CRC
                sendBuffer133[0] = 0x01;
                // Block 0 header: SOH (0x01), block number 0 and its one's complement 0xFF.
                sendBuffer133[1] = 0x00;
                sendBuffer133[2] = 0xFF;

                
                // The name bytes fill dataBuffer from offset 0. The byte after them is still 0
                // from the allocation, which gives the NUL that ends the name. ASCII gives one
                // byte per character, so fileTitle.Length equals the byte count used below.
                tempBytes = System.Text.Encoding.GetEncoding("ASCII").GetBytes(fileTitle);

                for (int i = 0; i < tempBytes.Length; i++)
                {
                    dataBuffer[i] = tempBytes[i];
                }

                // The size is written as decimal ASCII right after the name's NUL. For example,
                // "fw.bin" (6 bytes) with size 2500 puts "2500" at offsets 7-10, and the rest of
                // the 128 bytes stay zero.
                tempBytes = System.Text.Encoding.GetEncoding("ASCII").GetBytes(totalFileSize.ToString());

                for (int i = 0; i < tempBytes.Length; i++)
                {
                    dataBuffer[fileTitle.Length + 1 + i] = tempBytes[i];
                }

                // Copies all 128 payload bytes into offsets 3-130 of the block.
                for (int i = 0; i < dataBuffer.Length; i++)
                {
                    sendBuffer133[3 + i] = dataBuffer[i];
                }

                // The CRC covers only the 128 payload bytes, not the 3-byte header. The value
                // passes through swap16 and is stored at offsets 131-132, the last two bytes of
                // the block.
                crc16Check = swap16(crc16(dataBuffer, (UInt16)dataBuffer.Length));

                ByteArrayUtility.UInt16ToByteArray(crc16Check, sendBuffer133, 131);

                currentPort.WriteData(sendBuffer133, 0, sendBuffer133.Length);
                // Gives the device time to handle block 0 before polling for its acknowledgement.
                PublicFunction.delay(5000);

                int readCount = 0;
                bool readResult = false;
                // Makes up to six reads of two bytes each, 500 ms apart (readCount++ < 5 is
                // checked after each pass), looking for ACK (0x06) in either byte. readCount and
                // readResult are reused for the data blocks.
                readBuffer = new byte[2];

                do
                {
                    currentPort.ReadData(readBuffer, 0, readBuffer.Length);
                    for (int i = 0; i < readBuffer.Length; i++)
                    {
                        if (readBuffer[i] == 0x06)
                        {
                            readResult = true;
                            break;
                        }
                    }
                    System.Threading.Thread.Sleep(500);

                } while (readCount++ < 5 && !readResult);

                // Without an ACK for block 0, the method shows a message box instead of raising an
                // Error event and returns false. The finally block still runs, closing a port this
                // method opened and clearing CancelCommunication.
                if (!readResult)
                {
                    System.Windows.Forms.MessageBox.Show(PrinterConfigure.ResourceMine.ReadDataNotSucess);
                    return false;
                }

                #region  传输主体字节
                // Progress totals restart at zero before the first data block is reported.
                e.EventType = DownloadNoticeEventType.Downloading;
                e.TotalDownloadedSize = 0;
                e.TotalDownloadedPackageCount = 0;

                comResult = false;
                // The file is reopened for sending. packageCount is recomputed from the same
                // length and matches downloadCount.
                using (System.IO.FileStream readFS = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    int packageCount = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(readFS.Length) / Convert.ToDouble(packageSize)));

                    e.EventType = DownloadNoticeEventType.Downloading;

                    // Keeps only the text after the last backslash as the displayed name. A path
                    // with no backslash, or with one only at index 0, is used whole.
                    int tempIndex = fileName.LastIndexOf("\\");
                    e.CurrentFileName = tempIndex > 0 ? fileName.Substring(tempIndex + 1) : fileName;
                    e.CurrentFileItemNo = 1;
                    e.CurrentFileSize = readFS.Length;
                    e.CurrentFilePackageCount = packageCount;
                    e.CurrentFilePackageNo = 0;
                    e.CurrentDownloadSize = 0;
                    this.FireDownloadEvent(e);

                    // RemainingSize decides how many file bytes each block carries.
                    int RemainingSize = (int)readFS.Length;

                    //每次发送包数据实际大小
                    int sectorSize;
                    for (int i = 0; i < packageCount; i++)
                    {
                        // Full blocks take 1024 bytes and the last one takes what is left, so 2500
                        // bytes are sent as 1024, 1024 and 452. The else branch can only run on
                        // the final iteration, because packageCount is the ceiling of length /
                        // 1024, so RemainingSize is not reduced there. An empty file gives
                        // packageCount 0 and sends no data block.
                        if (RemainingSize >= packageSize)
                        {
                            sectorSize = packageSize;
                            RemainingSize -= sectorSize;
                        }
                        else
                        {
                            sectorSize = RemainingSize;
                        }
                        // A fresh zero-filled 1024-byte buffer is used for each block. All 1024
                        // bytes are copied into offsets 3-1026, so a short last block goes out
                        // with zero bytes after the file data.
                        dataBuffer = new byte[packageSize];
                        //填充为FF
                        for (UInt16 j = 0; j < sendBuffer1029.Length; j++)
                        {
                            sendBuffer1029[j] = 0xFF;
                        }
                        // STX (0x02) marks a 1024-byte YMODEM block, followed by the block number
                        // and its one's complement. The byte casts wrap the number: block 1 sends
                        // 0x01, 0xFE, and block 256 sends 0x00 and (byte)(-1) = 0xFF.
                        sendBuffer1029[0] = 2;
                        sendBuffer1029[1] = (byte)(++packageNumber);
                        sendBuffer1029[2] = (byte)(255 - packageNumber);

                        if (sectorSize > 0)
                        {
                            // The read continues from the stream's current position, so each block
                            // picks up where the previous one ended.
                            readFS.Read(dataBuffer, 0, sectorSize);
                        }
                        //填充数据
                        for (UInt16 j = 0; j < dataBuffer.Length; j++)
                        {
                            sendBuffer1029[j + 3] = dataBuffer[j];
                        }


                        // The CRC is computed over the full 1024-byte payload, padding included,
                        // passed through swap16, and stored at offsets 1027-1028.
                        crc16Check = swap16(crc16(dataBuffer, (UInt16)dataBuffer.Length));
                        ByteArrayUtility.UInt16ToByteArray(crc16Check, sendBuffer1029, 1027);

                        // Each block is sent up to four times (failCount++ < 3 is checked after a
                        // failed attempt) unless CancelCommunication is set. Every attempt resends
                        // the whole block and then polls up to 17 times, 200 ms apart, for a
                        // single ACK byte.
                        failCount = 0;
                        do
                        {
                            try
                            {
                                readBuffer = new byte[1];
                                currentPort.WriteData(sendBuffer1029, 0, sendBuffer1029.Length);
                                readCount = 0;
                                readResult = false;
                                do
                                {
                                    System.Threading.Thread.Sleep(200);
                                    currentPort.ReadData(readBuffer, 0, readBuffer.Length);
                                    for (int j = 0; j < readBuffer.Length; j++)
                                    {
                                        if (readBuffer[j] == 0x06)
                                        {
                                            readResult = true;
                                            break;
                                        }
                                    }
                                    comResult = readResult;

                                } while (readCount++ < 16 && !readResult);
                                if (!comResult)
                                {
                                    throw new ProvideBase.ExceptionData(PrinterConfigure.ResourceMine.ReadDataNotSucess, ProvideBase.ExceptionAction.All);
                                }
                            }
                            catch (System.Exception)
                            {
                                // A missing ACK and any port exception during an attempt are both
                                // caught here. They lead to another attempt instead of ending the
                                // transfer.
                                comResult = false;
                            }
                            if (comResult)
                            {
                                break;
                            }
                        } while ((failCount++ < 3) && !this.CancelCommunication);

                        // If no attempt was acknowledged, including when retries stopped because
                        // of a cancel, the transfer ends through the outer catch.
                        if (!comResult)
                        {
                            throw new ProvideBase.ExceptionData(PrinterConfigure.ResourceMine.ReadDataNotSucess, ProvideBase.ExceptionAction.All);
                        }

                        // CurrentFilePackageNo holds the zero-based loop index, while
                        // TotalDownloadedPackageCount counts from 1. After the first block they
                        // are 0 and 1.
                        DoneSize += sectorSize;
                        TotalDone += sectorSize;
                        e.EventType = DownloadNoticeEventType.CompleteOnePacket;
                        e.CurrentFilePackageNo = i;
                        e.CurrentDownloadSize = DoneSize;
                        e.TotalDownloadedSize = TotalDone;
                        e.TotalDownloadedPackageCount += 1;

                        FireDownloadEvent(e);
                    }


                    // After the last data block, EOT (0x04) ends the file. One byte is read 200 ms
                    // later and must be ACK.
                    readBuffer = new byte[] { 0x04 };

                    currentPort.WriteData(readBuffer, 0, readBuffer.Length);
                    System.Threading.Thread.Sleep(200);

                    readBuffer = new byte[1];
                    currentPort.ReadData(readBuffer, 0, readBuffer.Length);
                    if (readBuffer[0] != 0x06)
                    {
                        throw new ProvideBase.ExceptionData(PrinterConfigure.ResourceMine.ReadDataNotSucess, ProvideBase.ExceptionAction.All);
                    }

                    System.Threading.Thread.Sleep(200);
                    //发送传输结束包
                    dataBuffer = new byte[128];
                    // A block 0 with an all-zero payload ends the YMODEM batch. It uses the same
                    // SOH 00 FF header and the same CRC placement as the opening block.
                    sendBuffer133 = new byte[133];
                    sendBuffer133[0] = 0x01;
                    sendBuffer133[1] = 0x00;
                    sendBuffer133[2] = 0xFF;
                    for (UInt16 j = 0; j < dataBuffer.Length; j++)
                    {
                        dataBuffer[j] = 0x00;
                    }

                    for (UInt16 j = 0; j < dataBuffer.Length; j++)
                    {
                        sendBuffer133[j + 3] = dataBuffer[j];
                    }

                    crc16Check = swap16(crc16(dataBuffer, (UInt16)dataBuffer.Length));
                    ByteArrayUtility.UInt16ToByteArray(crc16Check, sendBuffer133, 131);

                    currentPort.WriteData(sendBuffer133, 0, sendBuffer133.Length);
                    System.Threading.Thread.Sleep(200);

                    readBuffer = new byte[1];
                    currentPort.ReadData(readBuffer, 0, readBuffer.Length);
                    // This final block must also be acknowledged with ACK, or the transfer is
                    // reported as an Error.
                    if (readBuffer[0] != 0x06)
                    {
                        throw new ProvideBase.ExceptionData(PrinterConfigure.ResourceMine.ReadDataNotSucess, ProvideBase.ExceptionAction.All);
                    }

                    //发送升级命令
                    readBuffer = new byte[] { 0x33 };
                    // The closing single byte 0x33 is written without reading any reply, and the
                    // transfer counts as successful.
                    currentPort.WriteData(readBuffer, 0, readBuffer.Length);

                    comResult = true;
                }

                #endregion
            }
            catch (System.Exception ex)
            {
                // Any exception from port setup onward lands here. Unless the caller cancelled, it
                // becomes an Error event carrying the message and the exception, and false is
                // returned. When CancelCommunication is set, nothing is reported and the method
                // falls through to return comResult, which is false at this point.
                comResult = false;

                if (!CancelCommunication)
                {
                    e.EventType = DownloadNoticeEventType.Error;
                    e.ErrorMessage = ex.Message;
                    e.OccuredException = ex;
                    this.FireDownloadEvent(e);


                    return false;
                }
            }
            finally
            {

                // The port is closed, and ClosePort raised, only when it was closed on entry. A
                // port the caller opened stays open.
                if (currentPort != null && !isOpen)
                {
                    currentPort.ClosePort();


                    e.EventType = DownloadNoticeEventType.ClosePort;
                    this.FireDownloadEvent(e);
                }

                // CancelCommunication is cleared on every exit from the try, so a cancel request
                // affects only the transfer that was running.
                this.CancelCommunication = false;
            }
            // comResult is true only after every block, EOT, the closing block 0 and the 0x33 byte
            // went through.
            return comResult;
        }

        public bool ar98k(string fileName, byte[] extraBytes)
        {
            // This method runs the same YMODEM transfer as YModeDFU without the update-mode
            // handshake or the wait for 'C': it begins with block 0, which also carries
            // extraBytes. It uses 30 ms pauses and a shorter ACK poll for each block.
            DownloadNoticeEventArgs e = new DownloadNoticeEventArgs();
            if (string.IsNullOrEmpty(fileName) || !System.IO.File.Exists(fileName))
            {
                e.EventType = DownloadNoticeEventType.Error;
                e.ErrorMessage = PrinterConfigure.ResourceMine.NoSelectedFiles;
                e.OccuredException = null;
                this.FireDownloadEvent(e);

                return false;
            }

            int packageNumber = 0;
            int downloadCount = 0;
            int packageSize = 1024;
            string fileTitle;

            long totalFileSize = 0;

            UInt16 crc16Check;

            //总共已经下载大小
            long TotalDone = 0;

            byte[] dataBuffer = new byte[128]; //文件二进制内容包
            byte[] sendBuffer133 = new byte[133]; //传送开始包
            byte[] sendBuffer1029 = new byte[1029];//传送文件包
            byte[] tempBytes;

            bool comResult = false;//通讯成功与否

            // As in YModeDFU, this decides whether finally closes the port.
            bool isOpen = currentPort.IsOpen;


            fileTitle = System.IO.Path.GetFileName(fileName);

            using (FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.Open, FileAccess.Read))
            {
                //计算分包数
                downloadCount += Convert.ToInt32(Math.Ceiling(Convert.ToDouble(fs.Length) / Convert.ToDouble(packageSize)));

                totalFileSize += fs.Length;
            }

            e.EventType = DownloadNoticeEventType.CountPackets;
            e.FileCount = 1;
            e.TotalFileSize = totalFileSize;
            e.TotalPackageCount = downloadCount;


            FireDownloadEvent(e);

            try
            {

                e.EventType = DownloadNoticeEventType.OpenPort;
                FireDownloadEvent(e);
                if (!isOpen)
                {
                    // The port is initialised only when it was closed on entry.
                    InitPortForDownloadFonts();
                }
                long DoneSize = 0;
                byte[] readBuffer = null;
                int failCount = 0;

                e.EventType = DownloadNoticeEventType.StartDownload;
                this.FireDownloadEvent(e);
  

                //YMODEM协议-制表发送开始：SOH 00 FF foo.c NUL [length] NUL CRC CRC
                sendBuffer133[0] = 0x01;
                sendBuffer133[1] = 0x00;
                sendBuffer133[2] = 0xFF;


                tempBytes = System.Text.Encoding.GetEncoding("ASCII").GetBytes(fileTitle);

                for (int i = 0; i < tempBytes.Length; i++)
                {
                    dataBuffer[i] = tempBytes[i];
                }

                // dataBegin tracks where extraBytes start. For name "a.bin" (5 bytes) and size
                // 2048, the name fills 0-4 with a NUL at 5, so dataBegin is 6. "2048" fills 6-9
                // with a NUL at 10, so dataBegin becomes 11.
                int dataBegin = tempBytes.Length + 1;
                tempBytes = System.Text.Encoding.GetEncoding("ASCII").GetBytes(totalFileSize.ToString());

                for (int i = 0; i < tempBytes.Length; i++)
                {
                    dataBuffer[fileTitle.Length + 1 + i] = tempBytes[i];
                }

                dataBegin += tempBytes.Length + 1;

                // extraBytes are copied right after the NUL that ends the size string. Name, size,
                // both NULs and extraBytes must fit in the 128-byte payload; anything larger
                // throws IndexOutOfRangeException, which is reported through the Error event. The
                // bytes after them stay zero.
                for (int i = 0; i < extraBytes.Length; i++)
                {
                    dataBuffer[dataBegin + i] = extraBytes[i];
                }

                for (int i = 0; i < dataBuffer.Length; i++)
                {
                    sendBuffer133[3 + i] = dataBuffer[i];
                }

                // The CRC covers the whole 128-byte payload, extraBytes included, and is stored at
                // offsets 131-132.
                crc16Check = swap16(crc16(dataBuffer, (UInt16)dataBuffer.Length));

                ByteArrayUtility.UInt16ToByteArray(crc16Check, sendBuffer133, 131);

                currentPort.WriteData(sendBuffer133, 0, sendBuffer133.Length);
                // Waits, then makes up to six reads of two bytes, 500 ms apart, for an ACK to
                // block 0.
                PublicFunction.delay(5000);

                int readCount = 0;
                bool readResult = false;
                readBuffer = new byte[2];

                do
                {
                    currentPort.ReadData(readBuffer, 0, readBuffer.Length);
                    for (int i = 0; i < readBuffer.Length; i++)
                    {
                        if (readBuffer[i] == 0x06)
                        {
                            readResult = true;
                            break;
                        }
                    }
                    System.Threading.Thread.Sleep(500);

                } while (readCount++ < 5 && !readResult);

                // Without an ACK for block 0, the method shows a message box and returns false
                // with no Error event. The finally block still closes a port this method opened.
                if (!readResult)
                {
                    System.Windows.Forms.MessageBox.Show(PrinterConfigure.ResourceMine.ReadDataNotSucess);
                    return false;
                }

                #region  传输主体字节
                e.EventType = DownloadNoticeEventType.Downloading;
                e.TotalDownloadedSize = 0;
                e.TotalDownloadedPackageCount = 0;

                comResult = false;
                using (System.IO.FileStream readFS = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    // Recomputes the package count from the reopened file: the ceiling of length /
                    // 1024.
                    int packageCount = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(readFS.Length) / Convert.ToDouble(packageSize)));

                    e.EventType = DownloadNoticeEventType.Downloading;

                    int tempIndex = fileName.LastIndexOf("\\");
                    e.CurrentFileName = tempIndex > 0 ? fileName.Substring(tempIndex + 1) : fileName;
                    e.CurrentFileItemNo = 1;
                    e.CurrentFileSize = readFS.Length;
                    e.CurrentFilePackageCount = packageCount;
                    e.CurrentFilePackageNo = 0;
                    e.CurrentDownloadSize = 0;
                    this.FireDownloadEvent(e);

                    int RemainingSize = (int)readFS.Length;
                    //每次发送包数据实际大小
                    int sectorSize;
                    for (int i = 0; i < packageCount; i++)
                    {
                        // The block is sized as in YModeDFU, so 2500 bytes are sent as 1024, 1024
                        // and 452. Only the final block can be short.
                        if (RemainingSize >= packageSize)
                        {
                            sectorSize = packageSize;
                            RemainingSize -= sectorSize;
                        }
                        else
                        {
                            sectorSize = RemainingSize;
                        }
                        // A fresh zero-filled payload buffer is used for each block, so a short
                        // last block goes out with zero bytes after the file data.
                        dataBuffer = new byte[packageSize];
                        //填充为FF
                        for (UInt16 j = 0; j < sendBuffer1029.Length; j++)
                        {
                            sendBuffer1029[j] = 0xFF;
                        }
                        sendBuffer1029[0] = 2;
                        // The block number wraps through the byte cast. Its complement, 255 minus
                        // the number, wraps the same way, giving 0x00 and 0xFF for block 256.
                        sendBuffer1029[1] = (byte)(++packageNumber);
                        sendBuffer1029[2] = (byte)(255 - packageNumber);

                        if (sectorSize > 0)
                        {
                            readFS.Read(dataBuffer, 0, sectorSize);
                        }
                        //填充数据
                        for (UInt16 j = 0; j < dataBuffer.Length; j++)
                        {
                            sendBuffer1029[j + 3] = dataBuffer[j];
                        }


                        crc16Check = swap16(crc16(dataBuffer, (UInt16)dataBuffer.Length));
                        ByteArrayUtility.UInt16ToByteArray(crc16Check, sendBuffer1029, 1027);

                        // Each block is sent up to four times. Each send polls up to four times,
                        // 30 ms apart, for ACK, so an unanswered attempt gives up after about 120
                        // ms of sleeps. Exceptions during an attempt are caught and lead to
                        // another attempt.
                        failCount = 0;
                        do
                        {
                            try
                            {
                                readBuffer = new byte[1];
                                currentPort.WriteData(sendBuffer1029, 0, sendBuffer1029.Length);
                                readCount = 0;
                                readResult = false;
                                do
                                {
                                    System.Threading.Thread.Sleep(30);
                                    currentPort.ReadData(readBuffer, 0, readBuffer.Length);
                                    for (int j = 0; j < readBuffer.Length; j++)
                                    {
                                        if (readBuffer[j] == 0x06)
                                        {
                                            readResult = true;
                                            break;
                                        }
                                    }
                                    comResult = readResult;

                                } while (readCount++ < 3 && !readResult);
                                if (!comResult)
                                {
                                    throw new ProvideBase.ExceptionData(PrinterConfigure.ResourceMine.ReadDataNotSucess, ProvideBase.ExceptionAction.All);
                                }
                            }
                            catch (System.Exception)
                            {
                                comResult = false;
                            }
                            if (comResult)
                            {
                                break;
                            }
                        } while ((failCount++ < 3) && !this.CancelCommunication);

                        // If no attempt was acknowledged, the transfer ends through the outer
                        // catch with an Error event, unless it was cancelled.
                        if (!comResult)
                        {
                            throw new ProvideBase.ExceptionData(PrinterConfigure.ResourceMine.ReadDataNotSucess, ProvideBase.ExceptionAction.All);
                        }

                        // Progress counts file bytes, not padding. CurrentFilePackageNo is the
                        // zero-based loop index.
                        DoneSize += sectorSize;
                        TotalDone += sectorSize;
                        e.EventType = DownloadNoticeEventType.CompleteOnePacket;
                        e.CurrentFilePackageNo = i;
                        e.CurrentDownloadSize = DoneSize;
                        e.TotalDownloadedSize = TotalDone;
                        e.TotalDownloadedPackageCount += 1;

                        FireDownloadEvent(e);
                    }


                    // EOT (0x04) ends the file. One byte is read 30 ms later and must be ACK.
                    readBuffer = new byte[] { 0x04 };

                    currentPort.WriteData(readBuffer, 0, readBuffer.Length);
                    System.Threading.Thread.Sleep(30);

                    readBuffer = new byte[1];
                    currentPort.ReadData(readBuffer, 0, readBuffer.Length);
                    if (readBuffer[0] != 0x06)
                    {
                        throw new ProvideBase.ExceptionData(PrinterConfigure.ResourceMine.ReadDataNotSucess, ProvideBase.ExceptionAction.All);
                    }

                    System.Threading.Thread.Sleep(30);
                    //发送传输结束包
                    dataBuffer = new byte[128];
                    // The all-zero block 0 ends the batch. Its CRC is computed over the 128 zero
                    // bytes, as for the opening block.
                    sendBuffer133 = new byte[133];
                    sendBuffer133[0] = 0x01;
                    sendBuffer133[1] = 0x00;
                    sendBuffer133[2] = 0xFF;
                    for (UInt16 j = 0; j < dataBuffer.Length; j++)
                    {
                        dataBuffer[j] = 0x00;
                    }

                    for (UInt16 j = 0; j < dataBuffer.Length; j++)
                    {
                        sendBuffer133[j + 3] = dataBuffer[j];
                    }

                    crc16Check = swap16(crc16(dataBuffer, (UInt16)dataBuffer.Length));
                    ByteArrayUtility.UInt16ToByteArray(crc16Check, sendBuffer133, 131);

                    currentPort.WriteData(sendBuffer133, 0, sendBuffer133.Length);
                    System.Threading.Thread.Sleep(30);

                    readBuffer = new byte[1];
                    currentPort.ReadData(readBuffer, 0, readBuffer.Length);
                    if (readBuffer[0] != 0x06)
                    {
                        throw new ProvideBase.ExceptionData(PrinterConfigure.ResourceMine.ReadDataNotSucess, ProvideBase.ExceptionAction.All);
                    }

                    //发送升级命令
                    readBuffer = new byte[] { 0x33 };
                    // The closing 0x33 byte is written without reading any reply.
                    currentPort.WriteData(readBuffer, 0, readBuffer.Length);

                    comResult = true;
                }

                #endregion
            }
            catch (System.Exception ex)
            {
                // The same handling as in YModeDFU: an Error event unless cancelled, otherwise the
                // method falls through and returns false.
                comResult = false;

                if (!CancelCommunication)
                {
                    e.EventType = DownloadNoticeEventType.Error;
                    e.ErrorMessage = ex.Message;
                    e.OccuredException = ex;
                    this.FireDownloadEvent(e);


                    return false;
                }
            }
            finally
            {

                // Only a port this method opened is closed and reported.
                if (currentPort != null && !isOpen)
                {
                    currentPort.ClosePort();


                    e.EventType = DownloadNoticeEventType.ClosePort;
                    this.FireDownloadEvent(e);
                }

                // Clearing the flag here keeps a cancel request from reaching the next transfer.
                this.CancelCommunication = false;
            }
            return comResult;
        }

        /// <summary>
        /// This method sends the file in its own framed format instead of YMODEM. A four-byte
        /// command must be answered by "OK", then each 1038-byte package must be answered by a
        /// 12-byte reply. Unlike the YMODEM methods, it ends with a DownloadSuccessfully or
        /// DownloadFailed event when not cancelled.
        /// </summary>
        public bool DownloadFile(string fileName)
        {
            DownloadNoticeEventArgs e = new DownloadNoticeEventArgs();
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
            {
                e.EventType = DownloadNoticeEventType.Error;
                e.ErrorMessage = PrinterConfigure.ResourceMine.NoSelectedFiles;
                e.OccuredException = null;
                this.FireDownloadEvent(e);

                return false;
            }

            //计算下载分包数量
            int downloadCount = 0;
            long ttlFileLength = 0;
            int packageSize = 1024;
            long ttlDownloadedSize = 0;
            // This count leaves out the extra package added below when the length is an exact
            // multiple of 1024. For a 2048-byte file, TotalPackageCount is 2 while
            // CurrentFilePackageCount is 3.
            using (System.IO.FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.Open, FileAccess.Read))
            {
                downloadCount += Convert.ToInt32(Math.Ceiling(Convert.ToDouble(fs.Length) / Convert.ToDouble(packageSize)));
                ttlFileLength += fs.Length;
            }
            e.EventType = DownloadNoticeEventType.CountPackets;
            e.FileCount = 1;
            e.TotalFileSize = ttlFileLength;
            e.TotalPackageCount = downloadCount;
            this.FireDownloadEvent(e);

            bool result = false;

            // cancelled is filled in finally, before CancelCommunication is cleared, and decides
            // whether the closing result event is raised.
            bool isOpen = currentPort.IsOpen;
            bool cancelled = false;

            try
            {
              
                e.EventType = DownloadNoticeEventType.OpenPort;
                FireDownloadEvent(e);
                if (!isOpen)
                {
                    // This variant initialises the port through InitPortForDownloadFontsTSPL, and
                    // only when the port was closed on entry.
                    InitPortForDownloadFontsTSPL();
                }

                long downloadedSize = 0;


                byte[] sendBuffer = null;
                byte[] readBuffer = null;

                int failCount = 0;


                e.EventType = DownloadNoticeEventType.StartDownload;
                FireDownloadEvent(e);

                // The handshake gets at most two attempts, ending early on a cancel. Each attempt
                // sends the command, waits 3 s and reads two bytes. A TimeoutException counts as
                // no reply, and only the exact reply "OK" sets result.
                do
                {


                    failCount++;

                    result = false;



                    //发送打开设备命令
                    sendBuffer = new byte[4]{0x1d,0x75,0x55,0x77};



                    readBuffer = new byte[2];
                    try
                    {
                        currentPort.WriteData(sendBuffer, 0, sendBuffer.Length);
                        System.Threading.Thread.Sleep(3000);
                        int recvCount = 0;
                        try
                        {
                           // This calls the class's own ReadData, not currentPort.ReadData. A
                           // partial reply is treated like no reply, because the count it returns
                           // must be exactly 2.
                           recvCount = ReadData(ref readBuffer, 0, 2);
                        }
                        catch(TimeoutException)
                        {}
                        if (recvCount == 2)
                        {
                            if (readBuffer[0] == (byte)'O' && readBuffer[1] == (byte)'K')
                            {
                                result = true;
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        result = false ;
                        // Any other exception leaves the handshake loop at once and reaches the
                        // outer catch.
                        throw ex;
                    }
                }
                while (!result && failCount < 2 && !CancelCommunication);

                if (!result)
                {
                    // Without an "OK" after the attempts, the download ends with
                    // DownloadFontAsFileCodeError, reported as an Error unless cancelled.
                    throw new ProvideBase.ExceptionData(PrinterConfigure.ResourceMine.DownloadFontAsFileCodeError, ProvideBase.ExceptionAction.All);

                   
                }


                e.EventType = DownloadNoticeEventType.Downloading;
                e.TotalDownloadedSize = 0;
                e.TotalDownloadedPackageCount = 0;


                // Package layout: a 12-byte header (offsets 0-3 a fixed marker DD CC BB AA, 4-7
                // the package index, 8-11 the payload length), the 1024-byte payload at 12, and a
                // 2-byte checksum at 1036, 1038 bytes in all.
                byte FILEFLAGSIZE = 12;
                byte FILEFLAGCK = 2;

                sendBuffer = new byte[FILEFLAGSIZE + packageSize + FILEFLAGCK];
                sendBuffer[0] = 0xdd;
                sendBuffer[1] = 0xcc;
                sendBuffer[2] = 0xbb;
                sendBuffer[3] = 0xaa;
                // Header bytes 4-11 start at zero. They are rewritten for every package below.
                for (int i = 4; i < FILEFLAGSIZE; i++)
                {
                    sendBuffer[i] = 0;
                }
                // The reply has the same 12-byte size as the header it is checked against.
                readBuffer = new byte[FILEFLAGSIZE];

                // A cancel during the handshake ends here. The finally block still closes a port
                // this method opened and clears the flag.
                if (CancelCommunication)
                {
                    return false;
                }

                result = false;

                using (System.IO.FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.Open, FileAccess.Read))
                {
                    // One extra package is sent when the length is an exact multiple of 1024, so
                    // the last package always carries fewer than 1024 bytes. For example, 2048
                    // bytes are sent as 1024, 1024 and 0; 1500 bytes as 1024 and 476; and an empty
                    // file as one package of 0 bytes.
                    int count = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(fs.Length) / Convert.ToDouble(packageSize)));
                    if (fs.Length % packageSize == 0)
                    {
                        count += 1;
                    }

                    e.EventType = DownloadNoticeEventType.Downloading;

                    int tempIndex = fileName.LastIndexOf("\\");
                    e.CurrentFileName = tempIndex > 0 ? fileName.Substring(tempIndex + 1) : fileName;
                    e.CurrentFileItemNo = 1;
                    e.CurrentFileSize = fs.Length;
                    e.CurrentFilePackageCount = count;
                    e.CurrentFilePackageNo = 0;
                    e.CurrentDownloadSize = 0;
                    FireDownloadEvent(e);


                    int ttlRemaining = (int)fs.Length;

                    int sectorSize;

                    for (int i = 0; i < count; i++)
                    {

                        // Cancellation is checked before each package. Returning here still runs
                        // finally.
                        if (CancelCommunication)
                        {
                            return false;
                        }


                        // After the full packages, the remainder (possibly 0) goes into the final
                        // package, and ttlRemaining is no longer needed.
                        if (ttlRemaining >= packageSize)
                        {
                            sectorSize = packageSize;
                            ttlRemaining -= sectorSize;
                        }
                        else
                        {
                            sectorSize = ttlRemaining;
                        }


                        // Offsets 8 up to the end are set to 0xFF before each package, so the
                        // unused payload of a short package goes out as 0xFF. Offsets 8-11 and the
                        // checksum are overwritten below.
                        for (int j = FILEFLAGSIZE - 4; j < sendBuffer.Length; j++)
                        {
                            sendBuffer[j] = 0xff;
                        }
                        if (sectorSize > 0)
                        {
                            // File bytes go straight into the payload area at offset 12,
                            // continuing from the stream's current position.
                            fs.Read(sendBuffer, FILEFLAGSIZE, sectorSize);
                        }


                        // The package index goes to offsets 4-7 and the payload length to 8-11, in
                        // the byte order used by ByteArrayUtility.
                        ByteArrayUtility.Int32ToByteArray(i, sendBuffer, 4);
                        ByteArrayUtility.Int32ToByteArray(sectorSize, sendBuffer, 8);

                        //计算校验
                        int checksum = 0;
                        // The checksum is a 16-bit sum of all 1036 header and payload bytes, 0xFF
                        // padding included, masked after each addition. A running total of 0x10003
                        // becomes 0x0003.
                        for (int index = 0; index < FILEFLAGSIZE + packageSize; index++)
                        {
                            checksum += sendBuffer[index];
                            checksum = 0xffff & checksum;
                        }
                        // The checksum is stored right after the payload, at offsets 1036-1037.
                        ByteArrayUtility.ShortToByteArray(
                            (short)checksum,
                            sendBuffer,
                            FILEFLAGSIZE + packageSize);

                        // Each package gets up to four sends (failCount++ < 3), stopping early on
                        // a cancel. Only a complete reply that fails the checks leads to another
                        // send, because any exception is rethrown out of this loop.
                        failCount = 0;

                        do
                        {
                            try
                            {
                                // Clearing the reply buffer keeps bytes from an earlier attempt
                                // from passing the comparison.
                                for (int j = 0; j < readBuffer.Length; j++)
                                {
                                    readBuffer[j] = 0;
                                }

                                currentPort.WriteData(sendBuffer, 0, FILEFLAGSIZE + packageSize + FILEFLAGCK);
                                int tmpNumber = 0;
                                int readNumber = 0;
                                int getSize = readBuffer.Length;
                                int inRetryNum = 0;
                                // The 12-byte reply is collected across several reads. Each read
                                // asks for the bytes still missing, starting at the offset reached
                                // so far. After a short read or a TimeoutException the loop sleeps
                                // 3, 6, 9, 12 and then 15 ms, and gives up after the fifth wait.
                                do
                                {
                                    tmpNumber = 0;
                                    try
                                    {
                                        tmpNumber += currentPort.ReadData(readBuffer, readNumber, getSize);
                                        readNumber += tmpNumber;
                                        getSize -= tmpNumber;
                                    }
                                    catch (TimeoutException)
                                    {

                                    }
                                    if(getSize > 0)
                                    {
                                        System.Threading.Thread.Sleep((++inRetryNum) * 3);
                                    }
                                } while (getSize > 0 && inRetryNum < 5 && !CancelCommunication);
                                // An incomplete reply throws DownloadFontAsFileConnectError. The
                                // catch below rethrows it, so the package is not retried.
                                if (getSize > 0)
                                {
                                    throw new ProvideBase.ExceptionData(PrinterConfigure.ResourceMine.DownloadFontAsFileConnectError, ProvideBase.ExceptionAction.All);
                                }

                                result = true;
                                // A valid reply echoes the first eight bytes sent (marker and
                                // package index), has zero in bytes 8 and 9, and ends with the
                                // 16-bit sum of its first ten bytes.
                                for (int j = 0; j < 8; j++)
                                {
                                    if (readBuffer[j] != sendBuffer[j])
                                    {
                                        result = false;
                                        break;
                                    }
                                }
                                if (result && readBuffer[8] == 0 && readBuffer[9] == 0)
                                {
                                    checksum = 0;
                                    for (int index = 0; index < 10; index++)
                                    {
                                        checksum += readBuffer[index];
                                        checksum = 0xffff & checksum;
                                    }

                                    // The sum is checked low byte first. Ten bytes summing to
                                    // 0x0312 need 0x12 at offset 10 and 0x03 at offset 11.
                                    result = readBuffer[10] == (byte)(checksum & 0xff) && readBuffer[11] == (byte)((checksum & 0xff00) >> 8);
                                }
                                else
                                {
                                    result = false;
                                }

                            }
                            catch (System.Exception ex)
                            {
                                result = false;
                                // The rethrow takes any failure inside an attempt straight to the
                                // outer catch, skipping the remaining sends.
                                throw ex;
                            }
                            if (result)
                            {
                                break;
                            }

                        }
                        while ((failCount++ < 3) && !CancelCommunication);

                        if (result)
                        {
                            // Progress counts file bytes only. A final package of 0 bytes still
                            // raises CompleteOnePacket, with no bytes added.
                            downloadedSize += sectorSize;
                            ttlDownloadedSize += sectorSize;
                            e.EventType = DownloadNoticeEventType.CompleteOnePacket;
                            e.CurrentFilePackageNo = i;
                            e.CurrentDownloadSize = downloadedSize;
                            e.TotalDownloadedSize = ttlDownloadedSize;
                            e.TotalDownloadedPackageCount += 1;

                            FireDownloadEvent(e);
                        }
                        else
                        {
                            // After four replies that fail the checks, the download ends with
                            // ReadDataNotSucess.
                            throw new ProvideBase.ExceptionData(PrinterConfigure.ResourceMine.ReadDataNotSucess, ProvideBase.ExceptionAction.All);
                        }
                        
                    }
                    fs.Close();
                    
                }


             
            }
            catch (System.Exception ex)
            {
                // Unless the caller cancelled, any failure is reported as an Error event and false
                // is returned. A cancelled run falls through to the cancelled check at the end.
                if (!CancelCommunication)
                {
                    e.EventType = DownloadNoticeEventType.Error;
                    e.ErrorMessage = ex.Message;
                    e.OccuredException = ex;
                    FireDownloadEvent(e);

                    return false;
                }
            }
            finally
            {
                
                if (currentPort != null && !isOpen)
                {
                    currentPort.ClosePort();

                    e.EventType = DownloadNoticeEventType.ClosePort;
                    FireDownloadEvent(e);
                }

                // The flag is captured before it is cleared so the code after finally can tell a
                // cancelled run from a finished one.
                cancelled = this.CancelCommunication;
                this.CancelCommunication = false;
            }

            // When the run was not cancelled, a DownloadSuccessfully or DownloadFailed event
            // carries the result and the total bytes sent. A cancelled run returns false without
            // this event.
            if (!cancelled)
            {
                e.EventType = (result) ? DownloadNoticeEventType.DownloadSuccessfully : DownloadNoticeEventType.DownloadFailed;
                e.TotalDownloadedSize = ttlDownloadedSize;
                FireDownloadEvent(e);

                return result;
            }

            return false;
        }
    }
}
