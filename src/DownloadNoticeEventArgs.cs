/*
 * Defines the event kinds and the payload carried by the printer's DownloadNotice event. Every
 * field is public and is filled in by the code that raises the event.
 */
using System;

namespace BRITETO.Printer
{
    /// <summary>
    /// 下载通知的类型
    /// </summary>
    public enum DownloadNoticeEventType
    {
        CountPackets,
        OpenPort,
        StartDownload,
        Downloading,
        CompleteOnePacket,
        DownloadSuccessfully,
        DownloadFailed,
        ClosePort,
        Error
    }

    /// <summary>
    /// 下载通知的内容
    /// </summary>
    public class DownloadNoticeEventArgs : EventArgs
    {
        public DownloadNoticeEventType EventType;
        public string ErrorMessage;
        public Exception OccuredException;

        /// <summary>
        /// These are totals across the whole download. The Current fields below describe the file
        /// in progress.
        /// </summary>
        public int FileCount;
        public long TotalFileSize;
        public int TotalPackageCount;
        public long TotalDownloadedSize;
        public int TotalDownloadedPackageCount;

        public string CurrentFileName;
        public int CurrentFileItemNo;
        public long CurrentFileSize;
        public int CurrentFilePackageCount;
        public int CurrentFilePackageNo;
        public long CurrentDownloadSize;
    }
}
