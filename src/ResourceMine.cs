using System;

namespace PrinterConfigure
{
    /// <summary>
    /// 资源文字
    /// </summary>
    public class ResourceMine
    {
        public const string NoSelectedFiles = "没有选择文件，或文件不存在！";
        public const string ReadDataNotSucess = "读取打印机数据不成功！";
        public const string DownloadFontAsFileCodeError = "打印机没有进入文件下载模式！";
        public const string DownloadFontAsFileConnectError = "下载文件时打印机没有应答！";
    }
}
