using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using BRITETO.Printer;
using Xunit;

namespace PrinterConfigure.Tests
{
    public class TransferTests : IClassFixture<StandIn>
    {
        private readonly StandIn printer;
        private readonly List<string> events = new List<string>();

        public TransferTests(StandIn printer)
        {
            this.printer = printer;
        }

        /// <summary>The printer of "MODEL | address", as the start makes it; its events are noted as "type packets message".</summary>
        private BasePrinter Printer(string item)
        {
            BasePrinter result = Program.CreatePrinter(item);
            result.DownloadNotice += (sender, e) => events.Add(e.EventType + " " + e.TotalDownloadedPackageCount + " " + e.ErrorMessage);
            return result;
        }

        private static string MakeFile(int size)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bin");
            byte[] data = new byte[size];
            new Random(size).NextBytes(data);
            File.WriteAllBytes(path, data);
            return path;
        }

        private void AssertReceived(string file, string asName, int packets)
        {
            string saved = "file " + asName + " " + new FileInfo(file).Length;
            for (int i = 0; i < 50 && !printer.Lines().Contains(saved); i++) Thread.Sleep(100);
            Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(Path.Combine(printer.Folder, asName)));
            Assert.Equal(packets, events.Count(e => e.StartsWith("CompleteOnePacket")));
            Assert.DoesNotContain(events, e => e.StartsWith("Error"));
        }

        [Fact]
        public void YModeDFUSendsTheFileToThePrinter()
        {
            string file = MakeFile(2500);
            Assert.True(Printer(printer.PrinterItem).YModeDFU(file));
            AssertReceived(file, Path.GetFileName(file), 3);
        }

        [Fact]
        public void Ar98kSendsTheFileWithTheExtraHeaderBytes()
        {
            string file = MakeFile(2048);
            List<string> lines = printer.LinesDuring(() => Assert.True(Printer(printer.PrinterItem).ar98k(file, new byte[] { 0x0A, 0x0B })));
            AssertReceived(file, Path.GetFileName(file), 2);
            Assert.Contains("ymodem-header " + Path.GetFileName(file) + " 2048 extra 0A-0B", lines);
        }

        [Fact]
        public void DownloadFileSendsFilesOfAnySize()
        {
            string file = MakeFile(2500);
            Assert.True(Printer(printer.PrinterItem).DownloadFile(file));
            AssertReceived(file, "download.bin", 3);
            Assert.StartsWith("DownloadSuccessfully 3", events.Last());

            events.Clear();
            file = MakeFile(2048);
            Assert.True(Printer(printer.PrinterItem).DownloadFile(file));
            AssertReceived(file, "download.bin", 3);
        }

        [Fact]
        public void APacketThePrinterKeepsRefusingFailsTheDownload()
        {
            using (FakePrinter refusesTheFirst = new FakePrinter(s =>
            {
                FakePrinter.Read(s, 4);
                s.Write(Encoding.ASCII.GetBytes("OK"), 0, 2);
                while (true)
                {
                    byte[] answer = FakePrinter.Read(s, 1038).Take(12).ToArray();
                    answer[8] = (byte)(answer[4] == 0 ? 1 : 0);
                    answer[9] = 0;
                    int sum = answer.Take(10).Sum(b => b);
                    answer[10] = (byte)sum;
                    answer[11] = (byte)(sum >> 8);
                    s.Write(answer, 0, answer.Length);
                }
            }))
            {
                Assert.False(Printer(refusesTheFirst.PrinterItem).DownloadFile(MakeFile(1500)));
            }
            Assert.Contains("Error 0 " + ResourceMine.ReadDataNotSucess, events);
            Assert.DoesNotContain(events, e => e.StartsWith("CompleteOnePacket") || e.StartsWith("DownloadSuccessfully"));
        }

        [Fact]
        public void AMissingFileGivesAnErrorEvent()
        {
            BasePrinter target = Printer(printer.PrinterItem);
            string missing = Path.Combine(Path.GetTempPath(), "missing.bin");
            Assert.False(target.YModeDFU(missing));
            Assert.False(target.ar98k(missing, new byte[0]));
            Assert.False(target.DownloadFile(""));
            Assert.Equal(Enumerable.Repeat("Error 0 " + ResourceMine.NoSelectedFiles, 3), events);
        }

        [Fact]
        public void AnUnreachablePrinterGivesAnErrorEvent()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Assert.False(Printer("TP808 | 127.0.0.1:" + port).DownloadFile(MakeFile(10)));
            Assert.Contains(events, e => e.StartsWith("Error"));
        }

        [Fact]
        public void APrinterThatDoesNotAnswerTimesOut()
        {
            TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            try
            {
                Assert.False(Printer("TP808 | 127.0.0.1:" + ((IPEndPoint)silent.LocalEndpoint).Port).DownloadFile(MakeFile(10)));
                Assert.Contains("Error 0 " + ResourceMine.DownloadFontAsFileCodeError, events);
            }
            finally
            {
                silent.Stop();
            }
        }

        [Fact]
        public void Crc16IsTheYmodemCrcAndIsSentHighByteFirst()
        {
            Assert.Equal(0x31C3, BasePrinter.crc16(Encoding.ASCII.GetBytes("123456789"), 9));
            Assert.Equal(0x31C3, BasePrinter.crc16(Encoding.ASCII.GetBytes("123456789" + "ignored"), 9));
            Assert.Equal(0xC331, BasePrinter.swap16(0x31C3));
        }
    }
}
