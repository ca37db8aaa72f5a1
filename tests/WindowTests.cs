using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BRITETO.Printer;
using Xunit;

namespace PrinterConfigure.Tests
{
    [Collection("CurrBriteto")]
    public class WindowTests : IClassFixture<StandIn>
    {
        private readonly StandIn printer;

        public WindowTests(StandIn printer)
        {
            this.printer = printer;
        }

        /// <summary>Opens the Commands window as the start does, runs the user's steps on it and returns the messages shown.</summary>
        private List<string> WithWindow(Action<FormCommands> steps)
        {
            return WithWindow(printer.PrinterItem, steps);
        }

        private static List<string> WithWindow(string printerItem, Action<FormCommands> steps)
        {
            return Ui.Run(() =>
            {
                FormCommands form = Program.Start(printerItem);
                form.Show();
                try
                {
                    steps(form);
                }
                finally
                {
                    form.Dispose();
                }
            });
        }

        private static void Click(FormCommands form, string tab, string button)
        {
            Ui.Find<TabControl>(form, "tabcA").SelectedTab = Ui.Find<TabPage>(form, tab);
            Ui.Find<TabControl>(form, "tabcSKey").SelectedTab = Ui.Find<TabPage>(form, "tabpSKeySpecial");
            Ui.Find<Button>(form, button).PerformClick();
        }

        private static void Choose(FormCommands form, string comboBox, string captionStart)
        {
            ComboBox box = Ui.Find<ComboBox>(form, comboBox);
            box.SelectedItem = box.Items.Cast<string>().First(s => s.StartsWith(captionStart));
        }

        [Fact]
        public void OpeningTheWindowFillsEveryListAndChoosesItsDefault()
        {
            WithWindow(form =>
            {
                Assert.Equal(6, Ui.Find<ComboBox>(form, "cmbIntKey").Items.Count);
                Assert.Equal("210:黑标光电对(0:透射,1:反射)", Ui.Find<ComboBox>(form, "cmbIntKey").Text);
                Assert.Equal("Byte", Ui.Find<ComboBox>(form, "cmbIntKeyValueType").Text);
                Assert.Equal(new[] { "0:Factory", "1:Customer" }, Ui.Find<ComboBox>(form, "cmbIKeyArea").Items.Cast<string>());
                Assert.Equal("0:Factory", Ui.Find<ComboBox>(form, "cmbIKeyArea").Text);
                Assert.Equal(new[] { "是", "否" }, Ui.Find<ComboBox>(form, "cmbIKeyUnlockPara").Items.Cast<string>());
                Assert.Equal("是", Ui.Find<ComboBox>(form, "cmbIKeyUnlockPara").Text);
                Assert.Equal(new[] { "是", "否" }, Ui.Find<ComboBox>(form, "cmbIKeySavePara").Items.Cast<string>());
                Assert.Equal("是", Ui.Find<ComboBox>(form, "cmbIKeySavePara").Text);
            });
        }

        [Fact]
        public void PickingAnIntKeyShowsItsNumber()
        {
            WithWindow(form =>
            {
                Choose(form, "cmbIntKey", "416:");
                Assert.Equal("416", Ui.Find<ComboBox>(form, "edtIKeyK01").Text);
            });
        }

        [Fact]
        public void ReadingAnIntKeyShowsItsValueAndTheCommandHex()
        {
            List<string> lines = null;
            List<string> messages = WithWindow(form =>
            {
                Choose(form, "cmbIntKey", "306:");
                Choose(form, "cmbIKeyArea", "1:");
                lines = printer.LinesDuring(() => Click(form, "tabpA", "btnGetIntKey"));
            });
            Assert.Equal(new[] { "getkey 1:306" }, lines);
            Assert.Equal(new[] { "0" + Environment.NewLine + "IKeyCmdHexStr:1F 1B 1F 49 4E 54 4B 45 59 5F 47 45 54 1F 00 01 32 01 01" }, messages);

            using (FakePrinter hangsUp = new FakePrinter(s => FakePrinter.Read(s, 19)))
            {
                messages = WithWindow(hangsUp.PrinterItem, form => Click(form, "tabpA", "btnGetIntKey"));
            }
            Assert.StartsWith(ResourceMine.ReadDataNotSucess + Environment.NewLine + "IKeyCmdHexStr:", messages.Single());
        }

        [Fact]
        public void WritingAnIntKeyStoresItWithTheChosenUnlockAndSave()
        {
            List<string> withBoth = null, withNeither = null;
            List<string> messages = WithWindow(form =>
            {
                Ui.Find<ComboBox>(form, "cmbIKeyV01").Text = "7";
                withBoth = printer.LinesDuring(() => Click(form, "tabpA", "btnSetIntKey"));
                Choose(form, "cmbIKeyUnlockPara", "否");
                Choose(form, "cmbIKeySavePara", "否");
                Ui.Find<ComboBox>(form, "cmbIKeyV01").Text = "9";
                withNeither = printer.LinesDuring(() => Click(form, "tabpA", "btnSetIntKey"));
                Click(form, "tabpA", "btnGetIntKey");
                Ui.Find<ComboBox>(form, "cmbIKeyV01").Text = "";
                Click(form, "tabpA", "btnSetIntKey");
            });
            Assert.Equal(new[] { "gds-do " + PrinterGDS.PARA_unlock_para, "setkey 0:210=7", "gds-do " + PrinterGDS.DO_save_param_zone }, withBoth);
            Assert.Equal(new[] { "setkey 0:210=9" }, withNeither);
            Assert.Equal(4, messages.Count);
            Assert.Equal("Set Finished!" + Environment.NewLine + "IKeyCmdHexStr:1F 1B 1F 49 4E 54 4B 45 59 5F 53 45 54 1F 00 00 D2 00 01 07", messages[0]);
            Assert.StartsWith("9" + Environment.NewLine, messages[2]);
            Assert.DoesNotContain("Set", messages[3]);

            // unlock and save succeed, but the printer answers the set with a failure
            using (FakePrinter refuses = new FakePrinter(s =>
            {
                FakePrinter.Read(s, 10);
                s.Write(new byte[] { 0 }, 0, 1);
                FakePrinter.Read(s, 20);
                s.Write(new byte[] { 0xD2, 0, 1 }, 0, 3);
                FakePrinter.Read(s, 10);
                s.Write(new byte[] { 0 }, 0, 1);
            }))
            {
                messages = WithWindow(refuses.PrinterItem, form =>
                {
                    Ui.Find<ComboBox>(form, "cmbIKeyV01").Text = "7";
                    Click(form, "tabpA", "btnSetIntKey");
                });
            }
            Assert.StartsWith("Set Failed!" + Environment.NewLine, messages.Single());
        }

        [Fact]
        public void AnEmptyKeyBoxSendsNothing()
        {
            List<string> lines = null;
            List<string> messages = WithWindow(form =>
            {
                Ui.Find<ComboBox>(form, "edtIKeyK01").Text = "";
                Ui.Find<ComboBox>(form, "cmbIKeyV01").Text = "5";
                lines = printer.LinesDuring(() =>
                {
                    Click(form, "tabpA", "btnGetIntKey");
                    Click(form, "tabpA", "btnSetIntKey");
                });
            });
            Assert.Empty(lines);
            Assert.Empty(messages);
        }

        [Fact]
        public void TheHexOfAReadIsDecodedIntoAreaAndKey()
        {
            List<string> messages = WithWindow(form =>
            {
                Choose(form, "cmbIntKey", "416:");
                Choose(form, "cmbIKeyArea", "1:");
                Click(form, "tabpA", "btnGetIntKey");
            });
            string hex = messages[0].Split(new[] { "IKeyCmdHexStr:" }, StringSplitOptions.None)[1];
            messages = WithWindow(form =>
            {
                Ui.Find<ComboBox>(form, "cmbIKeyCmdHexStr").Text = hex + " ";
                Click(form, "tabpA", "btnGetKeyFromIKeyCmdHexStr");
                Ui.Find<ComboBox>(form, "cmbIKeyCmdHexStr").Text = "1F 1B";
                Click(form, "tabpA", "btnGetKeyFromIKeyCmdHexStr");
            });
            Assert.Contains("Area1:1(From:01)", messages[0]);
            Assert.Contains("IntKey1:416(From:A0 01)", messages[0]);
            Assert.StartsWith("IKeyCmdHexStr < 18 Bytes", messages[1]);
        }

        [Fact]
        public void SettingTheManuIdStoresTheBoxText()
        {
            List<string> lines = null;
            WithWindow(form =>
            {
                Ui.Find<TextBox>(form, "txtManuId").Text = "Quameno";
                lines = printer.LinesDuring(() => Click(form, "tabpB", "btnSetManuId"));
            });
            Assert.Equal(new[] { "gds-set " + PrinterGDS.PARA_manu_id + "=Quameno" }, lines);

            List<string> messages;
            using (FakePrinter refuses = new FakePrinter(s => { FakePrinter.Read(s, 17); s.Write(new byte[] { 1 }, 0, 1); }))
            {
                messages = WithWindow(refuses.PrinterItem, form =>
                {
                    Ui.Find<TextBox>(form, "txtManuId").Text = "Quameno";
                    Click(form, "tabpB", "btnSetManuId");
                });
            }
            Assert.Equal(new[] { "Set Failed!" }, messages);
        }

        [Fact]
        public void GettingTheManuIdPutsItInTheBox()
        {
            WithWindow(form =>
            {
                TextBox box = Ui.Find<TextBox>(form, "txtManuId");
                box.Text = "Dalnerix";
                Click(form, "tabpB", "btnSetManuId");
                box.Text = "";
                Click(form, "tabpB", "btnGetManuId");
                Assert.Equal("Dalnerix", box.Text);
            });
        }

        [Fact]
        public void ClosingTheWindowEndsTheProgram()
        {
            Ui.Run(() =>
            {
                FormCommands form = Program.Start(printer.PrinterItem);
                form.Shown += delegate { form.BeginInvoke(new Action(form.Close)); };
                Application.Run(form);
                Assert.False(form.Visible);
            });
        }
    }
}
