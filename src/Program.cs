/*
 * Starts the configuration tool from the appSettings "Printer" item. It sets up the current
 * model's permissions, creates an Ethernet printer from the same item, and runs a commands form
 * until that form is hidden.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

using BRITETO.EntLib.Ports;
using BRITETO.Printer;

namespace PrinterConfigure
{
    public static class Program
    {
        /// <summary>
        /// 程序入口：对设置中的打印机显示命令窗体，窗体关闭（隐藏）时结束程序
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Start builds the form, and Run shows it and blocks until the VisibleChanged handler
            // calls ExitThread.
            Application.Run(Start(ConfigurationManager.AppSettings["Printer"]));
        }

        /// <summary>
        /// 按打印机的项（"型号 | 地址:端口"）设置当前型号的权限，建立打印机与命令窗体
        /// </summary>
        public static FormCommands Start(string tmpfPrinterItem)
        {
            BritetoBase tmpvBriteto = new BritetoBase();
            tmpvBriteto.InitPara_TheModelName();
            tmpvBriteto.TheModelName = tmpvBriteto.GetBritetoNameFromSelLbT(tmpfPrinterItem);
            tmpvBriteto.IsFactory_1 = GlobalConst.IsFactory;
            // The object is stored in CurrBriteto before DoAfterInitPara_TheModelName is called;
            // the GlobalCmdsVar lookups read the model name from there.
            GlobalCmnDalnerixVar.CurrBriteto = tmpvBriteto;
            tmpvBriteto.DoAfterInitPara_TheModelName();

            FormCommands tmpvForm = new FormCommands();
            tmpvForm.SetPrinter(CreatePrinter(tmpfPrinterItem));
            // Hiding the form, as well as closing it, ends the message loop through ExitThread.
            tmpvForm.VisibleChanged += delegate
            {
                if (!tmpvForm.Visible)
                {
                    Application.ExitThread();
                }
            };
            return tmpvForm;
        }

        /// <summary>
        /// 按打印机的项（"型号 | 地址:端口"）建立打印机
        /// </summary>
        public static BasePrinter CreatePrinter(string tmpfPrinterItem)
        {
            // Takes the part after the first '|', so an item with no '|' throws
            // IndexOutOfRangeException. Example: "M1 | printer1:9100" gives "printer1:9100".
            string tmpvAddress = tmpfPrinterItem.Split('|')[1].Trim();
            // Splitting at the last colon lets the host keep any earlier colons. With no colon,
            // tmpvIdx is -1 and Substring(0, -1) throws.
            int tmpvIdx = tmpvAddress.LastIndexOf(':');
            // The port is only constructed here; no connection is made until OpenPort is called.
            BasePrinter tmpvPrinter = new BasePrinter(new EthernetPort(tmpvAddress.Substring(0, tmpvIdx), int.Parse(tmpvAddress.Substring(tmpvIdx + 1))));
            tmpvPrinter.ModelName = new BritetoBase().GetBritetoNameFromSelLbT(tmpfPrinterItem);
            return tmpvPrinter;
        }
    }
}
