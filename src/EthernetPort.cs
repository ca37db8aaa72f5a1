/*
 * Wraps one TCP connection to a printer host and port. OpenPort connects only when no connection
 * is live. WriteData and ReadData do nothing with the stream while the port is closed, and
 * ClosePort drops the client so that the next OpenPort creates a new one.
 */
using System;
using System.Net.Sockets;

namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// 打印机的以太网口（TCP）
    /// </summary>
    public class EthernetPort
    {
        /// <summary>
        /// 读取数据时等待的最长时间（毫秒）
        /// </summary>
        private const int ReadTimeout = 1000;

        private string M_Host;
        private int M_Port;
        private TcpClient M_Client;

        public EthernetPort(string tmpfHost, int tmpfPort)
        {
            M_Host = tmpfHost;
            M_Port = tmpfPort;
        }

        public bool IsOpen
        {
            get { return M_Client != null && M_Client.Connected; }
        }

        /// <summary>
        /// 连接打印机；已连接时不做处理
        /// </summary>
        public bool OpenPort()
        {
            if (!IsOpen)
            {
                TcpClient tmpvClient = new TcpClient();
                // Nagle buffering is disabled so that short command frames are sent at once.
                tmpvClient.NoDelay = true;
                // A failed connect throws out of OpenPort. M_Client is assigned only after
                // success, so IsOpen stays false on failure.
                tmpvClient.Connect(M_Host, M_Port);
                M_Client = tmpvClient;
            }
            // When the method returns, it returns true; failure is reported only by an exception.
            return true;
        }

        public void ClosePort()
        {
            if (M_Client != null)
            {
                M_Client.Close();
                M_Client = null;
            }
        }

        public bool WriteData(byte[] tmpfBuffer, int tmpfOffset, int tmpfCount)
        {
            if (!IsOpen)
            {
                return false;
            }
            M_Client.GetStream().Write(tmpfBuffer, tmpfOffset, tmpfCount);
            return true;
        }

        /// <summary>
        /// 读取已收到的数据，返回读取的字节数；等待 ReadTimeout 仍没有数据时抛出 TimeoutException
        /// </summary>
        public int ReadData(byte[] tmpfBuffer, int tmpfOffset, int tmpfCount)
        {
            if (!IsOpen)
            {
                return 0;
            }
            // Poll takes microseconds, so the 1000 ms timeout becomes 1,000,000 µs.
            if (!M_Client.Client.Poll(ReadTimeout * 1000, SelectMode.SelectRead))
            {
                throw new TimeoutException();
            }
            // The read may return fewer bytes than requested, and 0 means the remote side closed
            // the connection.
            return M_Client.GetStream().Read(tmpfBuffer, tmpfOffset, tmpfCount);
        }
    }
}
