/*
 * Drives the main window through its named controls and handlers, then checks the window and the
 * instrument's answers to text queries. Most tests start from OnlineWindow, which calls Reset to
 * write a fixed set of baseline settings before a new window is built and taken online. Every test
 * therefore starts with the output and list off, protections disabled and cleared, and the same
 * set points. Tests that trip over-voltage call Reset again before leaving, because the next
 * test's Reset only runs once that test starts. Grid and SetRow fill DataGridView rows by cell
 * position.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using AxisAnalogLibrary;
using AxisDigitalLibrary;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Xunit;

namespace IT6500.Tests
{
    public class FastSetTests
    {
        /// <summary>
        /// ValueRange is only a prefix: the theories append the expected range, such as
        /// "[0.000-60.000]", to build the full message.
        /// </summary>
        private const string ProtectCantRun = "A protection is active: clear it before running.";
        private const string ValueRange = "The value must be within ";
        private const string ValueCanNotBeEmpty = "The value can not be empty.";

        // The edit boxes and the knob send V/I/P, the meters follow and the output switch reaches the instrument.
        [Fact]
        public void SetPointsAndOutputSwitchReachTheInstrument()
        {
            using (MainWindow window = OnlineWindow())
            {
                // Instrument.OutputOn is asserted straight after the assignment with no WaitFor,
                // so the test expects the switch change to be written by the time this call
                // returns.
                Ui.Run(() => window.Control<AxiSwitchToggleX>("switchOutputOnOff").Active = true);
                Assert.True(Instrument.OutputOn);
                Ui.Run(() =>
                {
                    window.Control<AxiAnalogOutputX>("edtSetAValue").Value = 3;
                    window.Control<AxiAnalogOutputX>("edtSetWValue").Value = 100;
                    window.Control<AxiAnalogOutputX>("edtSetVValue").Value = 5;
                });
                Assert.Equal(3, Instrument.Number("CURR?"), 3);
                Assert.Equal(100, Instrument.Number("POW?"), 3);
                Assert.Equal(5, Instrument.Number("VOLT?"), 3);
                // With the RES 5 written by Reset, 5 V gives 5 / 5 = 1 A and 5 × 1 = 5 W, both
                // below the 3 A and 100 W set points just sent, so the meters should settle at 5,
                // 1 and 5.
                Ui.WaitFor(() => Math.Abs(window.Control<AxiSevenSegmentAnalogX>("edtMeasureV").Value - 5) < 0.01
                    && Math.Abs(window.Control<AxiSevenSegmentAnalogX>("edtMeasureA").Value - 1) < 0.01
                    && Math.Abs(window.Control<AxiSevenSegmentAnalogX>("edtMeasureW").Value - 5) < 0.01);

                Ui.Run(() => window.Control<AxiKnobX>("knobSetVValue").Position = 6);
                // After moving the knob, the test invokes the position-change-finished handler
                // itself, passing the form as sender. Both the instrument and the V edit box must
                // then show 6.
                window.Call("knobSetVValue_OnPositionChangeFinished", window.Form, EventArgs.Empty);
                Assert.Equal(6, Instrument.Number("VOLT?"), 3);
                Assert.Equal(6, Ui.Run(() => window.Control<AxiAnalogOutputX>("edtSetVValue").Value), 3);

                Ui.Run(() => window.Control<AxiSwitchToggleX>("switchOutputOnOff").Active = false);
                Assert.False(Instrument.OutputOn);
            }
        }

        // The load, static-current and list switches reach the instrument; list on locks the two downloads.
        [Fact]
        public void StatusSwitchesReachTheInstrument()
        {
            using (MainWindow window = OnlineWindow())
            {
                // Each entry is "control:query", split at the first colon only. For example,
                // "switchStaticCurrent:LOAD:STAT:CURR?" gives the control "switchStaticCurrent"
                // and the query "LOAD:STAT:CURR?", which keeps its own colons.
                foreach (string sSwitch in new[] { "switchLoadOnOff:LOAD?", "switchStaticCurrent:LOAD:STAT:CURR?", "switchListOnOff:OUTP:LIST?" })
                {
                    AxiSwitchToggleX switchState = window.Control<AxiSwitchToggleX>(sSwitch.Split(':')[0]);
                    // Two passes flip each switch both ways, so every state is checked against the
                    // instrument and the switch ends where it began.
                    for (int i = 0; i < 2; i++)
                    {
                        // The assignment expression's value is the new Active state, and it is
                        // returned as bOn.
                        bool bOn = Ui.Run(() => switchState.Active = !switchState.Active);
                        Assert.Equal(bOn ? "1" : "0", Instrument.Query(sSwitch.Substring(sSwitch.IndexOf(':') + 1)));
                        if (sSwitch.StartsWith("switchList"))
                        {
                            // Both download buttons must be enabled exactly when the list switch
                            // is off.
                            Assert.Equal(!bOn, Ui.Run(() => window.Control<Button>("btnWaveListDownLoad").Enabled));
                            Assert.Equal(!bOn, Ui.Run(() => window.Control<Button>("btnDownLoadWaveFile").Enabled));
                        }
                    }
                }
            }
        }

        // A tripped OVP lights the LED and enables ClearProtect; clearing turns both off on the next poll.
        [Fact]
        public void ClearProtectClearsTheTrip()
        {
            using (MainWindow window = OnlineWindow())
            {
                TripOvp(window);
                window.Click("btnClearProtect_Click");
                Ui.WaitFor(() => !window.Control<ButtonItem>("btnClearProtect").Enabled && !window.Control<AxiLedRectangleX>("ledOV").Active);
                // TripOvp left OVP enabled at 5 V with 10 V set and the output on. Reset undoes
                // that here.
                Reset();
            }
        }

        // Every run handler refuses with ProtectCantRun while a protection is active.
        [Theory]
        [InlineData("btnScanRun_Click")]
        [InlineData("btnProgramRun_Click")]
        [InlineData("btnGONGRun_Click")]
        [InlineData("btnBatteryRun_Click")]
        [InlineData("btnWaveListTrig_Click")]
        public void RunRefusedWhileProtectionActive(string sHandler)
        {
            using (MainWindow window = OnlineWindow())
            {
                // Rows are added to the scan, program and GONG grids, and a scan cell is selected,
                // so each handler in the theory has input to work on. Only the active protection
                // is left to stop it.
                window.Click("btnScanAdd_Click");
                window.Click("btnProgramAdd_Click");
                window.Click("btnGONGAdd_Click");
                Ui.Run(() => Grid(window, "grdScan").CurrentCell = Grid(window, "grdScan").Rows[0].Cells[1]);
                TripOvp(window);
                // Exactly one message, ProtectCantRun, is expected: no other prompt may come
                // before or after it.
                Assert.Equal(new[] { ProtectCantRun }, window.ClickMessages(sHandler));
                Reset();
            }
        }

        // Right-click stores a preset through frmSetHotKey and labels the key; left-click applies it.
        [Fact]
        public void HotKeyStoresAndAppliesPreset()
        {
            using (MainWindow window = OnlineWindow())
            {
                ButtonX btnHotKey1 = window.Control<ButtonX>("btnHotKey1");
                // A right-button MouseDown opens frmSetHotKey. The callback fills in 12 V, 2 A and
                // 24 W and closes it with OK.
                Ui.WithForms(() => window.Call("btnHotKey1_MouseDown", btnHotKey1, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)), form =>
                {
                    frmSetHotKey frmHotKey = (frmSetHotKey)form;
                    frmHotKey.edtVValue.Value = 12;
                    frmHotKey.edtAValue.Value = 2;
                    frmHotKey.edtWValue.Value = 24;
                    frmHotKey.DialogResult = DialogResult.OK;
                });
                // The key's label shows V and A with three decimals and W with two.
                Assert.Equal("12.000V/2.000A/24.00W", Ui.Run(() => btnHotKey1.Text));

                window.Call("btnHotKey1_MouseDown", btnHotKey1, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.Equal(12, Instrument.Number("VOLT?"), 3);
                Assert.Equal(2, Instrument.Number("CURR?"), 3);
                Assert.Equal(24, Instrument.Number("POW?"), 3);
                // Each pair is a knob position followed by its edit box, and both must carry the
                // preset value.
                Assert.Equal(new double[] { 12, 12, 2, 2, 24, 24 }, Ui.Run(() => new double[]
                {
                    window.Control<AxiKnobX>("knobSetVValue").Position, window.Control<AxiAnalogOutputX>("edtSetVValue").Value,
                    window.Control<AxiKnobX>("knobSetAValue").Position, window.Control<AxiAnalogOutputX>("edtSetAValue").Value,
                    window.Control<AxiKnobX>("knobSetWValue").Position, window.Control<AxiAnalogOutputX>("edtSetWValue").Value
                }));
            }
        }

        // A V sweep 0 -> 3 step 1 leaves the set point at 3 and the output off.
        [Fact]
        public void SweepStepsTheSetPointAndSwitchesOff()
        {
            using (MainWindow window = OnlineWindow())
            {
                window.Click("btnScanAdd_Click");
                // The row starts at column 0: type "V", start 0, stop 3, step 1, then two more
                // cells. The steps run 0, 1, 2, 3, so the last set point is 3.
                Ui.Run(() => SetRow(Grid(window, "grdScan"), 0, 0, "V", 0, 3, 1, 0.1, 1));
                Ui.Run(() => Grid(window, "grdScan").CurrentCell = Grid(window, "grdScan").Rows[0].Cells[1]);
                window.Click("btnScanRun_Click");
                // The sweep counts as finished only when the FScanThread field is null and the
                // button text is back to "Run".
                Ui.WaitFor(() => window.Field("FScanThread") == null && window.Control<ButtonX>("btnScanRun").Text == "Run", 30000);
                Assert.Equal(3, Instrument.Number("VOLT?"), 3);
                Assert.Equal(3, Ui.Run(() => window.Control<AxiAnalogOutputX>("edtSetVValue").Value), 3);
                Assert.False(Instrument.OutputOn);
            }
        }

        // GrdScan start/stop cells: empty or out of the type's range is refused with its message.
        [Theory]
        [InlineData("V", "", ValueCanNotBeEmpty)]
        [InlineData("V", "60.5", ValueRange + "[0.000-60.000]")]
        [InlineData("I", "-1", ValueRange + "[0.000-20.000]")]
        [InlineData("P", "1201", ValueRange + "[0.000-1200.000]")]
        [InlineData("V", "3", null)]
        public void ScanCellValidatingChecksRange(string sType, string sValue, string sMessage)
        {
            using (MainWindow window = OnlineWindow())
            {
                window.Click("btnScanAdd_Click");
                Ui.Run(() => Grid(window, "grdScan").Rows[0].Cells[0].Value = sType);
                // The event args are built with NonPublic binding flags for column 2, row 0 and
                // the typed text, then passed straight to the handler.
                DataGridViewCellValidatingEventArgs e = (DataGridViewCellValidatingEventArgs)Activator.CreateInstance(typeof(DataGridViewCellValidatingEventArgs),
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { 2, 0, sValue }, null);
                List<string> lMessages = Ui.Messages(() => window.Call("grdScan_CellValidating", Grid(window, "grdScan"), e));
                // The valid "3" case expects no message at all. Each invalid case expects exactly
                // its one message.
                Assert.Equal(sMessage == null ? new string[0] : new[] { sMessage }, lMessages);
                // Cancel must be set exactly when a message is shown.
                Assert.Equal(sMessage != null, e.Cancel);
            }
        }

        // Two rows run once in turn, the run count shows 1 and the output goes off.
        [Fact]
        public void StepProgramRunsRowsInTurn()
        {
            using (MainWindow window = OnlineWindow())
            {
                window.Click("btnProgramAdd_Click");
                window.Click("btnProgramAdd_Click");
                Ui.Run(() =>
                {
                    // Both rows start at column 1 and share every value except the first. The test
                    // later waits for that first value (5, then 10) on VOLT?.
                    SetRow(Grid(window, "grdProgram"), 0, 1, 5, 1, 50, 2);
                    SetRow(Grid(window, "grdProgram"), 1, 1, 10, 1, 50, 2);
                    window.Control<RadioButton>("rdbRunTimesOnce").Checked = true;
                });
                window.Click("btnProgramRun_Click");
                // The waits run in order: first 5 V with the output on, then 10 V, then the thread
                // field is cleared.
                Ui.WaitFor(() => Instrument.Number("VOLT?") == 5 && Instrument.OutputOn);
                Ui.WaitFor(() => Instrument.Number("VOLT?") == 10);
                Ui.WaitFor(() => window.Field("FProgramThread") == null, 30000);
                // rdbRunTimesOnce was checked, so the count label must read "1".
                Assert.Equal("1", Ui.Run(() => window.Control<Label>("lblProgramRunCount").Text));
                Assert.False(Instrument.OutputOn);
            }
        }

        // After going offline and online the first Run starts the program (UnLinkDevice gave the running colour).
        [Fact]
        public void ProgramRunStartsAfterOfflineOnline()
        {
            using (MainWindow window = OnlineWindow())
            {
                window.Click("btnOffLine_Click");
                window.Online();
                window.Click("btnProgramAdd_Click");
                // Cell 4 gets 60 so the program is still running when the next assertions read its
                // colour and thread.
                Ui.Run(() => Grid(window, "grdProgram").Rows[0].Cells[4].Value = 60);
                window.Click("btnProgramRun_Click");
                Assert.Equal(eButtonColor.Office2007WithBackground, Ui.Run(() => window.Control<ButtonX>("btnProgramRun").ColorTable));
                Assert.NotNull(window.Field("FProgramThread"));
                // A second click while running stops the program: the thread field is null right
                // away and the output is off.
                window.Click("btnProgramRun_Click");
                Assert.Null(window.Field("FProgramThread"));
                Assert.False(Instrument.OutputOn);
            }
        }

        // AdjustmentProgramValue clamps a load current below colProgramLoadCurrent.MinValue to that minimum.
        [Fact]
        public void ProgramLoadCurrentClampedToItsOwnMinimum()
        {
            // This window is never taken online. Only grid values are changed, not instrument
            // state.
            using (MainWindow window = new MainWindow())
            {
                window.Click("btnProgramAdd_Click");
                Ui.Run(() =>
                {
                    window.Control<DataGridViewDoubleInputColumn>("colProgramLoadCurrent").MinValue = 1;
                    // The wave column's minimum is set to a different value (0.001), so the
                    // expected 1.0 can only come from colProgramLoadCurrent's minimum of 1.
                    window.Control<DataGridViewDoubleInputColumn>("colWaveLoadCurrent").MinValue = 0.001;
                    Grid(window, "grdProgram").Rows[0].Cells[5].Value = 0.5;
                });
                window.Call("AdjustmentProgramValue");
                Assert.Equal(1.0, Ui.Run(() => Convert.ToDouble(Grid(window, "grdProgram").Rows[0].Cells[5].Value)));
            }
        }

        // A row inside its limits reads about 5 V and PASS; a row whose limits exclude the reading is NO PASS.
        [Fact]
        public void GoNGJudgesEachRow()
        {
            using (MainWindow window = OnlineWindow())
            {
                window.Click("btnGONGAdd_Click");
                window.Click("btnGONGAdd_Click");
                Ui.Run(() =>
                {
                    // Both rows start at column 1 and set "V" at 5. Columns 6 and 7 hold the
                    // bounds. Row 0's bounds, 5.1 and 4.9, contain the reading of about 5. Row 1's
                    // bounds, 3 and 2, do not.
                    SetRow(Grid(window, "grdGONG"), 0, 1, "V", 5, 0, "V", 5.1, 4.9, 1);
                    SetRow(Grid(window, "grdGONG"), 1, 1, "V", 5, 0, "V", 3, 2, 1);
                });
                window.Click("btnGONGRun_Click");
                Ui.WaitFor(() => window.Field("FGONGThread") == null, 30000);
                // Column 3 holds the reading, compared to two decimals. Column 8 holds the verdict
                // text.
                Assert.Equal(5, Ui.Run(() => Convert.ToDouble(Grid(window, "grdGONG").Rows[0].Cells[3].Value)), 2);
                Assert.Equal("PASS", Ui.Run(() => Grid(window, "grdGONG").Rows[0].Cells[8].Value));
                Assert.Equal("NO PASS", Ui.Run(() => Grid(window, "grdGONG").Rows[1].Cells[8].Value));
                Assert.False(Instrument.OutputOn);
            }
        }

        // A Set cell typed out of range is clamped with the ValueRange message when the edit ends.
        [Theory]
        [InlineData("V", "70", "60", ValueRange + "[0.000-60.000]")]
        [InlineData("I", "21", "20", ValueRange + "[0.000-20.000]")]
        [InlineData("P", "1300", "1200", ValueRange + "[0.000-1200.000]")]
        public void GoNGSetCellClampedWithMessage(string sMode, string sValue, string sExpected, string sMessage)
        {
            using (MainWindow window = OnlineWindow())
            {
                DataGridView grdGONG = Grid(window, "grdGONG");
                window.Click("btnGONGAdd_Click");
                Ui.Run(() =>
                {
                    grdGONG.Rows[0].Cells[1].Value = sMode;
                    // Typing through the editing control and then calling EndEdit goes through the
                    // grid's end-of-edit path. For example, 70 for "V" must come back as "60" with
                    // the 0-60 range message.
                    grdGONG.CurrentCell = grdGONG.Rows[0].Cells[2];
                    grdGONG.BeginEdit(true);
                    grdGONG.EditingControl.Text = sValue;
                });
                Assert.Equal(new[] { sMessage }, Ui.Messages(() => grdGONG.EndEdit()));
                Assert.Equal(sExpected, Ui.Run(() => Convert.ToString(grdGONG.Rows[0].Cells[2].Value)));
            }
        }

        // A key that leaves the current or power knob where it is does not block the next value typed in its box.
        [Theory]
        [InlineData("knobSetAValue", "edtSetAValue", "CURR?", 3)]
        [InlineData("knobSetWValue", "edtSetWValue", "POW?", 100)]
        public void TypedValueSentAfterAKeyThatLeftTheKnob(string sKnob, string sEdit, string sQuery, double fValue)
        {
            using (MainWindow window = OnlineWindow())
            {
                AxiKnobX knob = window.Control<AxiKnobX>(sKnob);
                // Enter is passed to the knob's OnKeyDown through Ui.Call before the value is
                // typed into the edit box.
                Ui.Call(knob, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Ui.Run(() => window.Control<AxiAnalogOutputX>(sEdit).Value = fValue);
                Assert.Equal(fValue, Instrument.Number(sQuery), 3);
                // The knob must also move to the typed value, as well as the instrument.
                Assert.Equal(fValue, Ui.Run(() => knob.Position), 3);
            }
        }

        private static void Reset()
        {
            // This runs in a fixed order: output and list off, every protection state off, then
            // PROT:CLE. After that come load off and the baseline RES 5, VOLT 1, CURR 5 and POW
            // 1200 that the tests' expected numbers rely on.
            Instrument.Write("OUTP 0", "OUTP:LIST 0", "VOLT:PROT:STAT 0", "CURR:PROT:STAT 0", "POW:PROT:STAT 0", "LOAD:CURR:PROT:STAT 0",
                "LOAD:POW:PROT:STAT 0", "PROT:CLE", "LOAD 0", "RES 5", "VOLT 1", "CURR 5", "POW 1200");
        }

        private static MainWindow OnlineWindow()
        {
            // Reset runs before the window is built, so the window goes online against the
            // baseline settings.
            Reset();
            MainWindow window = new MainWindow();
            window.Online();
            return window;
        }

        private static void TripOvp(MainWindow window)
        {
            // OVP is armed at 5 V, then 10 V is set and the output turned on, so the level is
            // exceeded. The wait ends once both the LED and ClearProtect show the trip.
            Instrument.Write("VOLT:PROT:STAT 1", "VOLT:PROT 5", "VOLT 10", "OUTP 1");
            Ui.WaitFor(() => window.Control<AxiLedRectangleX>("ledOV").Active && window.Control<ButtonItem>("btnClearProtect").Enabled);
        }

        private static DataGridView Grid(MainWindow window, string sName)
        {
            return window.Control<DataGridView>(sName);
        }

        /// <summary>
        /// This writes arrValues into consecutive cells of one row, starting at iFirstColumn. For
        /// example, SetRow(grid, 0, 1, 5, 1, 50, 2) fills cells 1 to 4 of row 0. Every caller here
        /// invokes it inside Ui.Run.
        /// </summary>
        private static void SetRow(DataGridView grid, int iRow, int iFirstColumn, params object[] arrValues)
        {
            for (int i = 0; i < arrValues.Length; i++)
            {
                grid.Rows[iRow].Cells[iFirstColumn + i].Value = arrValues[i];
            }
        }
    }
}
