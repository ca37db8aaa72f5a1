using System;
using System.Threading;

namespace BRITETO.ProvideBase
{
    /// <summary>
    /// 异常发生时的处理方式
    /// </summary>
    public enum ExceptionAction
    {
        All
    }

    /// <summary>
    /// 带提示信息的异常
    /// </summary>
    public class ExceptionData : Exception
    {
        public ExceptionAction Action;

        public ExceptionData(string tmpfMessage, ExceptionAction tmpfAction)
            : base(tmpfMessage)
        {
            Action = tmpfAction;
        }
    }

    /// <summary>
    /// 数值写入字节数组（低位在前）
    /// </summary>
    public class ByteArrayUtility
    {
        public static void UInt16ToByteArray(UInt16 tmpfValue, byte[] tmpfBytes, int tmpfOffset)
        {
            tmpfBytes[tmpfOffset] = (byte)(tmpfValue & 0xFF);
            tmpfBytes[tmpfOffset + 1] = (byte)(tmpfValue >> 8);
        }

        public static void ShortToByteArray(short tmpfValue, byte[] tmpfBytes, int tmpfOffset)
        {
            UInt16ToByteArray((UInt16)tmpfValue, tmpfBytes, tmpfOffset);
        }

        public static void Int32ToByteArray(int tmpfValue, byte[] tmpfBytes, int tmpfOffset)
        {
            UInt16ToByteArray((UInt16)(tmpfValue & 0xFFFF), tmpfBytes, tmpfOffset);
            UInt16ToByteArray((UInt16)((tmpfValue >> 16) & 0xFFFF), tmpfBytes, tmpfOffset + 2);
        }
    }

    public class PublicFunction
    {
        /// <summary>
        /// 等待指定的毫秒数
        /// </summary>
        public static void delay(int tmpfMilliseconds)
        {
            Thread.Sleep(tmpfMilliseconds);
        }
    }
}
