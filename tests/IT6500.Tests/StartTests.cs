using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;

namespace IT6500.Tests
{
    public class StartTests
    {
        // The standalone start, with no argument and with each option.
        [Theory]
        [InlineData("")]
        [InlineData("/ontop")]
        [InlineData("/OnTop /Demo")]
        public void StandaloneStartShowsTheMainWindow(string sArgs)
        {
            string sExe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IT6500.exe");
            ProcessStartInfo oStart = new ProcessStartInfo("mono", "\"" + sExe + "\" " + sArgs);
            oStart.UseShellExecute = false;
            oStart.RedirectStandardError = true;
            oStart.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process oProcess = Process.Start(oStart))
            {
                Thread.Sleep(8000);
                Assert.False(oProcess.HasExited, oProcess.HasExited ? oProcess.StandardError.ReadToEnd() : "");
                oProcess.Kill();
            }
        }

        // The standalone window starts offline, in English, and /ontop keeps it on top.
        [Fact]
        public void StandaloneWindowStartsOfflineInEnglish()
        {
            using (MainWindow window = new MainWindow(Ui.Run(() =>
            {
                IT6500Form form = new IT6500Form(true, false);
                form.Show();
                return form;
            })))
            {
                Ui.WaitFor(() => window.Field("FlanguageList") != null);
                Assert.True(Ui.Run(() => window.Form.TopMost));
                Assert.Equal("OnLine", Ui.Run(() => window.Control<ButtonItem>("btnOnLine").Text));
                Assert.Equal("Output On", Ui.Run(() => window.Control<Label>("lblOutputOn").Text));
                Assert.True(Ui.Run(() => window.Control<ButtonItem>("btnOnLine").Enabled));
                Assert.False(Ui.Run(() => window.Control<ButtonItem>("btnOffLine").Enabled));
                Assert.False(Ui.Run(() => window.Control<SuperTabControl>("SuperTabControl").Enabled));
            }
        }

        // Online the meters follow the instrument and the model's tabs show; offline the
        // polling stops and the form is locked again. A locale with a decimal comma reads the
        // instrument's dot numbers the same, with no message.
        [Theory]
        [InlineData("")]
        [InlineData("fr-FR")]
        public void OnlineMeasuresAndOfflineStops(string sCulture)
        {
            // A set point the resistive load reaches without the current limit, whatever an earlier test left.
            Instrument.Write("RES 5", "VOLT 5", "CURR 5");
            CultureInfo oCulture = Ui.Run(() => Thread.CurrentThread.CurrentCulture);
            // The program's threads all take the system's locale; the UI thread is set before the form is built.
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo(sCulture);
            Ui.Run(() => Thread.CurrentThread.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture);
            try
            {
                using (MainWindow window = new MainWindow())
                {
                    window.Online();
                    Assert.True(Ui.Run(() => window.Control<SuperTabControl>("SuperTabControl").Enabled));
                    Assert.True(Ui.Run(() => window.Control<SuperTabItem>("tabBattery").Visible));
                    Assert.True(Ui.Run(() => window.Control<SuperTabItem>("tabDCR").Visible));
                    Assert.False(Ui.Run(() => window.Control<SuperTabItem>("tabList").Visible));

                    window.Call("OpenOutput");
                    Ui.WaitFor(() => window.Control<AxisAnalogLibrary.AxiSevenSegmentAnalogX>("edtMeasureV").Value > 0);
                    Assert.Equal(Instrument.Number("VOLT?"), Ui.Run(() => window.Control<AxisAnalogLibrary.AxiSevenSegmentAnalogX>("edtMeasureV").Value), 3);
                    window.Call("CloseOutput");

                    window.Click("btnOffLine_Click");
                    Assert.Null(window.Field("FReadMeterDataThread"));
                    Assert.True(Ui.Run(() => window.Control<ButtonItem>("btnOnLine").Enabled));
                    Assert.False(Ui.Run(() => window.Control<SuperTabControl>("SuperTabControl").Enabled));
                }
            }
            finally
            {
                CultureInfo.DefaultThreadCurrentCulture = null;
                Ui.Run(() => Thread.CurrentThread.CurrentCulture = oCulture);
            }
        }
    }
}
