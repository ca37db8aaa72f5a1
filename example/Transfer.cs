// Example: sends a file to the printer of the settings (App.config "Printer") and prints each download event.
// Usage: Transfer.exe dfu <file> | ar98k <file> <extra bytes in hex, e.g. 0A0B> | file <file>
using System;
using System.Configuration;
using BRITETO.Printer;

class Transfer
{
    static int Main(string[] args)
    {
        BasePrinter printer = PrinterConfigure.Program.CreatePrinter(ConfigurationManager.AppSettings["Printer"]);
        printer.DownloadNotice += (sender, e) => Console.WriteLine("{0} packets {1}/{2} bytes {3}/{4} {5}",
            e.EventType, e.TotalDownloadedPackageCount, e.TotalPackageCount, e.TotalDownloadedSize, e.TotalFileSize, e.ErrorMessage);
        bool ok;
        if (args[0] == "dfu")
        {
            ok = printer.YModeDFU(args[1]);
        }
        else if (args[0] == "ar98k")
        {
            byte[] extra = new byte[args[2].Length / 2];
            for (int i = 0; i < extra.Length; i++) extra[i] = Convert.ToByte(args[2].Substring(2 * i, 2), 16);
            ok = printer.ar98k(args[1], extra);
        }
        else
        {
            ok = printer.DownloadFile(args[1]);
        }
        Console.WriteLine(ok ? "done" : "failed");
        return ok ? 0 : 1;
    }
}
