/*
 * Tests the plug-in class IT6500.IT6500 and the form it returns, both alone and through a separate
 * host program. Open calls Initialize with a hardware address and the single flag, shows the
 * returned IT6500Form and wraps it in MainWindow. It then waits until FlanguageList is set before
 * any test touches the form. Tests use address 1 where an instrument answers and 0 where none
 * does. They drive the plug-in's data, action, language and dispose calls and compare the results
 * with the form's controls, its thread fields and the instrument's answers. The last test starts
 * PluginHost.exe under mono, gathers its output lines in a locked list and polls that list with
 * WaitLine.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using AxiPlotLibrary;
using AxisAnalogLibrary;
using DevComponents.DotNetBar;
using IT9000InterfaceDll;
using Xunit;

namespace IT6500.Tests
{
    public class PluginTests
    {
        private const string CommunicationError = "Communication error: the instrument does not answer.";
        /// <summary>
        /// All ten tab names. Any name missing from a case's sShown list must be hidden.
        /// </summary>
        private static readonly string[] Tabs = { "tabFastSet", "tabProgram", "tabGONG", "tabDCR", "tabWave", "tabWaveList", "tabList", "tabPVSIM", "tabSimulationTestOfAutomobile", "tabBattery" };

        // Initialize gives back a form showing every tab but tabList and tabPVSIM; not single hides five more.
        [Theory]
        [InlineData(true, "tabFastSet tabProgram tabGONG tabDCR tabWave tabWaveList tabSimulationTestOfAutomobile tabBattery")]
        [InlineData(false, "tabFastSet tabProgram tabGONG")]
        public void InitializeShowsTheTabs(bool bSingle, string sShown)
        {
            using (MainWindow window = Open(new global::IT6500.IT6500(), 1, bSingle))
            {
                foreach (string sTab in Tabs)
                {
                    // Being listed in sShown must match Visible exactly, and the tab name is the
                    // failure message.
                    Assert.True(Array.IndexOf(sShown.Split(' '), sTab) >= 0 == Ui.Run(() => window.Control<SuperTabItem>(sTab).Visible), sTab);
                }
            }
        }

        // Online, GetData gives what the meters show for every offered name; an unknown name keeps the value.
        [Fact]
        public void GetDataFollowsTheMeters()
        {
            global::IT6500.IT6500 plugin = new global::IT6500.IT6500();
            using (MainWindow window = Open(plugin, 1, true))
            {
                Instrument.Write("PROT:CLE");
                // VOLT 6 with RES 5 is written before going online, so the V meter passes 5.9 once
                // OpenOutput has run.
                Instrument.Write("VOLT 6");
                Instrument.Write("CURR 5");
                Instrument.Write("RES 5");
                window.Online();
                window.Call("OpenOutput");
                Ui.WaitFor(() => window.Control<AxiSevenSegmentAnalogX>("edtMeasureV").Value > 5.9);
                Ui.Run(() =>
                {
                    object oValue = null;
                    foreach (string sName in new[] { "Voltage V", "Current A", "Power W" })
                    {
                        // The first word is the data name and the second picks the meter. For
                        // example, "Current A" asks for "Current" and compares it with
                        // edtMeasureA.
                        plugin.GetData(sName.Split(' ')[0], ref oValue);
                        Assert.Equal(window.Control<AxiSevenSegmentAnalogX>("edtMeasure" + sName.Split(' ')[1]).Value, (double)oValue);
                    }
                    foreach (CDataField field in plugin.GetDataNameList())
                    {
                        // Starting from the string "none" makes the IsType check prove that
                        // GetData overwrote the value with a double.
                        oValue = "none";
                        plugin.GetData(field.DataName, ref oValue);
                        Assert.IsType<double>(oValue);
                    }
                    oValue = "none";
                    // "Frequency" is not an offered name, so the ref value must still be "none"
                    // afterwards.
                    plugin.GetData("Frequency", ref oValue);
                    Assert.Equal("none", oValue);
                });
                window.Call("CloseOutput");
            }
        }

        // The offered actions switch the instrument's output and the form's output switch.
        [Fact]
        public void ActionsSwitchTheOutput()
        {
            global::IT6500.IT6500 plugin = new global::IT6500.IT6500();
            using (MainWindow window = Open(plugin, 1, true))
            {
                Instrument.Write("PROT:CLE");
                Instrument.Write("OUTP 0");
                List<CActionField> lActions = plugin.GetActionList();
                // Exactly two actions in this order, so the loop turns the output on and then off,
                // and the instrument ends with its output off.
                Assert.Equal(new[] { "SetInputOn", "SetInputOff" }, lActions.ConvertAll(field => field.ActionFunctionName).ToArray());
                foreach (CActionField field in lActions)
                {
                    bool bOn = field.ActionFunctionName == "SetInputOn";
                    plugin.ExceuteAction(field.ActionFunctionName, "");
                    Assert.Equal(bOn, Instrument.OutputOn);
                    Assert.Equal(bOn, Ui.Run(() => window.Control<AxisDigitalLibrary.AxiSwitchToggleX>("switchOutputOnOff").Active));
                }
            }
        }

        // A known language rewrites the captions; an unknown one keeps the current language.
        [Theory]
        [InlineData("English", "OnLine", "Fast Set")]
        [InlineData("Klingon", "OnLine", "Fast Set")]
        public void UpdateUILanguageSetsTheCaptions(string sLanguage, string sOnLine, string sFastSet)
        {
            global::IT6500.IT6500 plugin = new global::IT6500.IT6500();
            using (MainWindow window = Open(plugin, 1, true))
            {
                Ui.Run(() =>
                {
                    // Both captions are first set to "x", so the assertions can only pass if
                    // UpdateUILanguage rewrites them.
                    window.Control<ButtonItem>("btnOnLine").Text = "x";
                    window.Control<SuperTabItem>("tabFastSet").Text = "x";
                    // Both cases expect the same English captions. The unknown name must therefore
                    // still put back the captions of the current language.
                    plugin.UpdateUILanguage(sLanguage);
                });
                Assert.Equal(sOnLine, Ui.Run(() => window.Control<ButtonItem>("btnOnLine").Text));
                Assert.Equal(sFastSet, Ui.Run(() => window.Control<SuperTabItem>("tabFastSet").Text));
            }
        }

        // With no instrument at the address, OnLine says so and the form stays offline.
        [Fact]
        public void OnlineWithoutInstrumentStaysOffline()
        {
            // No instrument answers at address 0.
            using (MainWindow window = Open(new global::IT6500.IT6500(), 0, true))
            {
                Assert.Equal(new[] { CommunicationError }, window.ClickMessages("btnOnLine_Click"));
                // After the failure there is no poll thread, only OnLine is enabled, and the tab
                // control stays disabled.
                Assert.Null(window.Field("FReadMeterDataThread"));
                Assert.True(Ui.Run(() => window.Control<ButtonItem>("btnOnLine").Enabled));
                Assert.False(Ui.Run(() => window.Control<ButtonItem>("btnOffLine").Enabled));
                Assert.False(Ui.Run(() => window.Control<SuperTabControl>("SuperTabControl").Enabled));
            }
        }

        // Going offline during a sweep stops the sweep and the poll and enables OnLine again.
        [Fact]
        public void OfflineStopsRunningSweep()
        {
            using (MainWindow window = Open(new global::IT6500.IT6500(), 1, true))
            {
                Instrument.Write("PROT:CLE");
                window.Online();
                // This waits until ClearProtect is disabled, so no protection is active when Run
                // is clicked.
                Ui.WaitFor(() => !window.Control<ButtonItem>("btnClearProtect").Enabled);
                window.Click("btnScanAdd_Click");
                Ui.Run(() =>
                {
                    DataGridView grdScan = window.Control<DataGridView>("grdScan");
                    // Columns 1 and 2 are the start and stop cells, as in the sweep test. A
                    // 1-to-30 sweep is still running when OffLine is clicked.
                    grdScan.Rows[0].Cells[1].Value = 1;
                    grdScan.Rows[0].Cells[2].Value = 30;
                    grdScan.CurrentCell = grdScan.Rows[0].Cells[0];
                });
                window.Click("btnScanRun_Click");
                // Both threads are captured before going offline, because the form's fields are
                // null afterwards and could no longer be joined.
                Thread oScan = (Thread)window.Field("FScanThread");
                Thread oPoll = (Thread)window.Field("FReadMeterDataThread");
                Assert.True(oScan.IsAlive);
                window.Click("btnOffLine_Click");
                // Each Join has 15 s. Because of &&, the poll thread is only joined if the sweep
                // thread ended in time.
                Assert.True(oScan.Join(15000) && oPoll.Join(15000));
                Assert.Null(window.Field("FScanThread"));
                Assert.Equal("Run", Ui.Run(() => window.Control<ButtonX>("btnScanRun").Text));
                Assert.True(Ui.Run(() => window.Control<ButtonItem>("btnOnLine").Enabled));
                // The output is switched off here directly, because this test calls no Reset.
                Instrument.Write("OUTP 0");
            }
        }

        // DisposePlug, and closing the window, stop the poll.
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void DisposeOrCloseStopsThePoll(bool bDispose)
        {
            global::IT6500.IT6500 plugin = new global::IT6500.IT6500();
            using (MainWindow window = Open(plugin, 1, true))
            {
                window.Online();
                // The poll thread is captured first, since the field is expected to be null once
                // the poll stops.
                Thread oPoll = (Thread)window.Field("FReadMeterDataThread");
                Ui.Run(() =>
                {
                    if (bDispose)
                    {
                        plugin.DisposePlug();
                    }
                    else
                    {
                        window.Form.Close();
                    }
                });
                Assert.True(oPoll.Join(15000));
                Assert.Null(window.Field("FReadMeterDataThread"));
            }
        }

        // The settings dialog sends each edit at once, and after OK the main form takes the new limits.
        [Fact]
        public void ConfigDialogSetsOvpAndLimits()
        {
            using (MainWindow window = Open(new global::IT6500.IT6500(), 1, true))
            {
                // Voltage protection, voltage maximum and load power are raised to 60 and 1200
                // first, and the finally block writes them back, so later tests see the same
                // limits even if this one fails.
                Instrument.Write("VOLT:PROT 60", "VOLT:MAX 60", "LOAD:POW 1200", "LOAD:POW:MAX 1200");
                window.Online();
                DataGridView grdProgram = window.Control<DataGridView>("grdProgram");
                try
                {
                    // A row with an empty cell does not keep the rows after it from being clamped.
                    Ui.Run(() =>
                    {
                        // Row 0 has a null in column 3. Row 1's voltage of 55 is above the new
                        // maximum of 50 and must come back as 50.0.
                        grdProgram.Rows.Add("1", "5", "1", null, "1", "0.5");
                        grdProgram.Rows.Add("2", "55", "1", "50", "1", "0.5");
                    });
                    List<string> lForms = new List<string>();
                    Ui.WithForms(() => window.Click("btnLoadSetup_Click"), form =>
                    {
                        // Every form opened during the click is recorded, so the test can check
                        // that exactly one frmConfig appeared.
                        lForms.Add(form.GetType().Name);
                        ((AxiAnalogOutputX)Ui.Get(form, "edtSourceOVPV")).Value = 30;
                        ((AxiAnalogOutputX)Ui.Get(form, "edtSourceLimitVMax")).Value = 50;
                        // A load power limit under the load's power set point lowers the set point too.
                        ((AxiAnalogOutputX)Ui.Get(form, "edtLoadLimitPMax")).Value = 600;
                        ((Button)Ui.Get(form, "btnOK")).PerformClick();
                    });
                    Assert.Equal(new[] { "frmConfig" }, lForms);
                    Assert.Equal(30, Instrument.Number("VOLT:PROT?"));
                    // fMaxVoltage is read from the FcMaxMinValue field and must hold the new 50.
                    Assert.Equal(50, (double)Ui.Get(window.Field("FcMaxMinValue"), "fMaxVoltage"));
                    Assert.Equal(50.0, Ui.Run(() => grdProgram.Rows[1].Cells[1].Value));
                    Assert.Equal(600, Instrument.Number("LOAD:POW?"));
                }
                finally
                {
                    // LOAD:POW:MAX is written before LOAD:POW, the reverse of the setup line, so
                    // the limit is back at 1200 when the 1200 set point is sent.
                    Instrument.Write("VOLT:PROT 60", "VOLT:MAX 60", "LOAD:POW:MAX 1200", "LOAD:POW 1200");
                }
            }
        }

        // Only a right click opens the voltage plot's menu; ZoomBox toggles its check mark and the zoom box.
        [Fact]
        public void PlotMenuOpensOnRightClickAndZoomBoxToggles()
        {
            using (MainWindow window = new MainWindow())
            {
                Ui.Run(() =>
                {
                    AxiPlotX pltVoltage = window.Control<AxiPlotX>("pltVoltage");
                    ContextMenuStrip popVoltageMenu = window.Control<ContextMenuStrip>("popVoltageMenu");
                    ToolStripMenuItem popPartialZoom = window.Control<ToolStripMenuItem>("popPartialZoom");
                    // Button 1 must leave the menu closed. Button 2, sent to the same point, must
                    // open it.
                    window.Call("pltVoltage_OnMouseDown", pltVoltage, new IiPlotXEvents_OnMouseDownEvent { button = 1, x = 20, y = 20 });
                    Assert.False(popVoltageMenu.Visible);
                    window.Call("pltVoltage_OnMouseDown", pltVoltage, new IiPlotXEvents_OnMouseDownEvent { button = 2, x = 20, y = 20 });
                    Assert.True(popVoltageMenu.Visible);
                    // The menu is closed before ZoomBox is toggled, so it is not left open for the
                    // rest of the test.
                    popVoltageMenu.Close();
                    window.Call("popPartialZoom_Click", popPartialZoom, EventArgs.Empty);
                    // The first click checks the item and sets a Cross cursor. The second clears
                    // both back to unchecked and Default.
                    Assert.True(popPartialZoom.Checked);
                    Assert.Equal(Cursors.Cross, pltVoltage.Cursor);
                    window.Call("popPartialZoom_Click", popPartialZoom, EventArgs.Empty);
                    Assert.False(popPartialZoom.Checked);
                    Assert.Equal(Cursors.Default, pltVoltage.Cursor);
                });
            }
        }

        // Example host: it lists the plug-in's data and actions, prints the data and runs a typed action.
        [Fact]
        public void PluginHostListsAndRunsActions()
        {
            // The host's path is built from the test directory and quoted, so a path with spaces
            // stays one argument to mono.
            ProcessStartInfo oStart = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PluginHost.exe") + "\"");
            oStart.UseShellExecute = false;
            oStart.RedirectStandardInput = true;
            oStart.RedirectStandardOutput = true;
            // MONO_IOMAP=all asks Mono to map the case and separators of file paths.
            oStart.EnvironmentVariables["MONO_IOMAP"] = "all";
            List<string> lLines = new List<string>();
            using (Process oProcess = Process.Start(oStart))
            {
                // Output lines arrive on another thread, so each add is done under the same lock
                // WaitLine uses. The null that ends the stream is stored as "".
                oProcess.OutputDataReceived += (sender, e) =>
                {
                    lock (lLines)
                    {
                        lLines.Add(e.Data ?? "");
                    }
                };
                oProcess.BeginOutputReadLine();
                try
                {
                    WaitLine(lLines, "action: SetInputOff");
                    lock (lLines)
                    {
                        // The six lines before the first "action: SetInputOff" must be the five
                        // data names followed by SetInputOn, in that order.
                        Assert.Equal(new[] { "data: Voltage", "data: Current", "data: Power", "data: Capacity", "data: DCR", "action: SetInputOn" },
                            lLines.GetRange(lLines.IndexOf("action: SetInputOff") - 6, 6).ToArray());
                    }
                    oProcess.StandardInput.WriteLine("SetInputOn");
                    // Flush sends the typed action name to the host right away.
                    oProcess.StandardInput.Flush();
                    WaitLine(lLines, "done: SetInputOn");
                    // Every value printed after the action must be 0. The expected line ends with
                    // a space.
                    WaitLine(lLines, "Voltage=0 Current=0 Power=0 Capacity=0 DCR=0 ");
                    oProcess.StandardInput.Close();
                    // Closing standard input must not end the host, so it is killed in the finally
                    // block and must exit within 15 s.
                    Assert.False(oProcess.HasExited);
                }
                finally
                {
                    oProcess.Kill();
                }
                Assert.True(oProcess.WaitForExit(15000));
            }
        }

        private static MainWindow Open(global::IT6500.IT6500 plugin, int iHardwareAddr, bool bSingle)
        {
            IT6500Form form = Ui.Run(() =>
            {
                // Initialize is called with the test's address and single flag and a third
                // argument of 0. The result is cast to IT6500Form and shown inside Ui.Run.
                IT6500Form formPlugin = (IT6500Form)plugin.Initialize(iHardwareAddr, bSingle, 0);
                formPlugin.Show();
                return formPlugin;
            });
            MainWindow window = new MainWindow(form);
            // Tests wait for FlanguageList to be non-null before touching the form.
            Ui.WaitFor(() => window.Field("FlanguageList") != null);
            return window;
        }

        private static void WaitLine(List<string> lLines, string sLine)
        {
            // The deadline is 60 s from the first check. The list is polled every 100 ms.
            DateTime dtEnd = DateTime.Now.AddSeconds(60);
            while (true)
            {
                lock (lLines)
                {
                    // The check and the deadline assertion run under one lock. On timeout, the
                    // failure message lists every line received so far, joined by " | ".
                    if (lLines.Contains(sLine))
                    {
                        return;
                    }
                    Assert.True(DateTime.Now < dtEnd, "no line \"" + sLine + "\" in: " + string.Join(" | ", lLines));
                }
                Thread.Sleep(100);
            }
        }
    }
}
