/*
 * xUnit tests that drive the plug-in's form (battery test, DCR and automotive profiles) through a
 * MainWindow wrapper, then check both the form's controls and the instrument's answers to queries.
 * Each test first calls AllOff, so the output, list, load, DCR, protections and every profile in
 * Profiles are off before the window opens, and most then call window.Online before touching any
 * control. Controls are read and set inside Ui.Run. Runs that end on their own (battery run, DCR
 * thread, Trig LED) are awaited with Ui.WaitFor and a timeout in milliseconds. Profiles is both
 * the theory data and the list that AllOff switches off, so a row added there is tested and also
 * reset.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AxisAnalogLibrary;
using AxisDigitalLibrary;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Xunit;

namespace IT6500.Tests
{
    public class AutomotiveTests
    {
        /// <summary>
        /// Each row pairs the part of the radio handler names between "rdb" and
        /// "On_Click"/"Off_Click" with the instrument header that reports that profile's switch.
        /// AllOff writes the header plus " 0" for every row.
        /// </summary>
        public static readonly object[][] Profiles =
        {
            new object[] { "DIN40839", "CARW:STAR:DIN40839:STAT" },
            new object[] { "ISO16750Short", "CARW:ISO16750:SHOR:DROP:STAT" },
            new object[] { "ISO16750Reset", "CARW:ISO16750:RES:STAT" },
            new object[] { "ISO16750Start", "CARW:ISO16750:STAR:PROF:STAT" },
            new object[] { "LoadDump", "CARW:ISO16750:LOAD:DUMP" },
            new object[] { "ISO21848Umax", "CARW:ISO21848:U:TEST:PULS:STAT" },
            new object[] { "ISO21848Momentary", "CARW:ISO21848:MOMENT:VOLT:DROP:STAT" },
            new object[] { "ISO21848Reset", "CARW:ISO21848:RES:STAT" },
            new object[] { "ISO21848Start", "CARW:ISO21848:STAR:PROF:STAT" },
            new object[] { "SAETest2B", "CARW:SAE:2B" },
            new object[] { "SAETest4", "CARW:SAE:4" },
            new object[] { "SAETest5", "CARW:SAE:5" },
            new object[] { "LV124E02", "CARW:LV124:E02" },
            new object[] { "LV124E04", "CARW:LV124:E04" },
            new object[] { "LV124E05", "CARW:LV124:E05" },
            new object[] { "LV124E07", "CARW:LV124:E07" },
            new object[] { "LV124E08", "CARW:LV124:E08" },
            new object[] { "LV124E09", "CARW:LV124:E09" },
            new object[] { "LV124E11", "CARW:LV124:E11" },
            new object[] { "LV124E12", "CARW:LV124:E12" },
        };

        // A 4.2 V / 1 A charge shows A/Ah/time, stops by itself at 0.05 A and hands the capacity to the plug-in.
        [Fact]
        public void BatteryChargeStopsWhenTheCurrentFalls()
        {
            // The battery is brought near full before the form opens, so the charge below can fall
            // to its 0.05 A stop within the 60000 ms wait.
            FillBattery();
            global::IT6500.IT6500 oPlugin = new global::IT6500.IT6500();
            // The form is built and shown through Ui.Run and then handed to MainWindow, unlike the
            // other tests, which use the parameterless constructor. oPlugin is kept so that
            // GetData is asked on the same instance that ran the test.
            using (MainWindow window = new MainWindow(Ui.Run(() =>
            {
                IT6500Form form = (IT6500Form)oPlugin.Initialize(Instrument.Address, true, 1);
                form.Show();
                return form;
            })))
            {
                Ui.WaitFor(() => window.Field("FlanguageList") != null);
                window.Online();
                RunBattery(window, true, "ckxBatteryStopI", "edtBatteryStopI", 0.05);
                // The button text goes back to "Run" when the run ends; the wait allows up to
                // 60000 ms for the current to fall to the stop.
                Ui.WaitFor(() => window.Control<ButtonX>("btnBatteryRun").Text == "Run", 60000);
                // A last shown current at or below 0.05 A means the run ended at the current stop,
                // while a plot maximum above 0.05 shows the current was higher earlier in the run.
                Assert.True(Ui.Run(() => window.Control<AxiSevenSegmentAnalogX>("edtBatteryA").Value) <= 0.05);
                Assert.True(Ui.Run(() => PlotMax(window, "pltBattery", 0)) > 0.05);
                Assert.True(Ui.Run(() => window.Control<AxiSevenSegmentClockX>("edtBatteryRunTime").Seconds) > 0);
                Assert.False(Instrument.OutputOn);
                object oCapacity = null;
                oPlugin.GetData("Capacity", ref oCapacity);
                Assert.True((double)oCapacity > 0);
                // Assert.Equal compares the doubles exactly, so the capacity from GetData must be
                // the very number shown in edtBatteryAH.
                Assert.Equal(Ui.Run(() => window.Control<AxiSevenSegmentAnalogX>("edtBatteryAH").Value), (double)oCapacity);
            }
        }

        // The time stop (charging) and the capacity stop (discharging into the load) end the run at their limit.
        // Either mode moves the main V box to the battery's V-set.
        [Theory]
        [InlineData(true, "ckxBatteryStopTime", "edtBatterySecond", 4)]
        [InlineData(false, "ckxBatteryStopQ", "edtBatteryStopQ", 0.002)]
        public void BatteryTestStopsAtItsLimit(bool bCharge, string sStop, string sLimit, double fLimit)
        {
            AllOff();
            // Known start values: afterwards the load current must read 1 (the I-set typed by
            // RunBattery) only in discharge mode, and VOLT must match the main V box.
            Instrument.Write("LOAD:CURR 0", "VOLT 10");
            using (MainWindow window = new MainWindow())
            {
                window.Online();
                // Charge case: V-set 4.2, stop after fLimit = 4 s, since RunBattery zeroes the
                // hour and minute boxes. Discharge case: V-set 0, stop once 0.002 Ah has been
                // drawn.
                RunBattery(window, bCharge, sStop, sLimit, fLimit);
                Assert.Equal(bCharge ? "0" : "1", Instrument.Query("LOAD:CURR?"));
                Assert.Equal(Instrument.Number("VOLT?"), Ui.Run(() => window.Control<AxiAnalogOutputX>("edtSetVValue").Value));
                Ui.WaitFor(() => window.Control<ButtonX>("btnBatteryRun").Text == "Run", 30000);
                // The check is >= fLimit, so a run that passes its limit before stopping still
                // passes.
                Assert.True(Ui.Run(() => bCharge ? window.Control<AxiSevenSegmentClockX>("edtBatteryRunTime").Seconds
                    : window.Control<AxiSevenSegmentAnalogX>("edtBatteryAH").Value) >= fLimit);
                Assert.False(Instrument.OutputOn);
                Instrument.Write("LOAD 0");
            }
        }

        // An active protection refuses the run with "ProtectCantRun".
        [Fact]
        public void BatteryRunRefusedWhileProtectionActive()
        {
            AllOff();
            using (MainWindow window = new MainWindow())
            {
                window.Online();
                // With 10 V set and the voltage protection switched on at 1 V, turning the output
                // on exceeds the level. The wait then holds until the form enables
                // btnClearProtect.
                Instrument.Write("OUTP 0", "RES 5", "VOLT 10", "CURR 5", "VOLT:PROT 1", "VOLT:PROT:STAT 1", "OUTP 1");
                Ui.WaitFor(() => window.Control<ButtonItem>("btnClearProtect").Enabled);
                // Exactly this one message must be shown, the button must stay on "Run" and
                // FBatteryThread must remain null.
                Assert.Equal(new[] { "A protection is active: clear it before running." }, window.ClickMessages("btnBatteryRun_Click"));
                Assert.Equal("Run", Ui.Run(() => window.Control<ButtonX>("btnBatteryRun").Text));
                Assert.Null(window.Field("FBatteryThread"));
                // The protection is switched off and raised to 60 V before AllOff clears the trip,
                // so later tests that turn the output on are not tripped again.
                Instrument.Write("VOLT:PROT:STAT 0", "VOLT:PROT 60");
                AllOff();
            }
        }

        // Set values typed before a mode ranges the boxes are out of the instrument's range, which keeps its own.
        [Fact]
        public void BatterySetValuesOutOfRangeAreRefused()
        {
            AllOff();
            Instrument.Write("VOLT 10", "CURR 5");
            using (MainWindow window = new MainWindow())
            {
                window.Online();
                Ui.Run(() =>
                {
                    // 100 V and 25 A are expected to be refused by the instrument, so after the
                    // click VOLT and CURR must still read the 10 and 5 written above.
                    window.Control<AxiAnalogOutputX>("edtBatteryVSet").Value = 100;
                    window.Control<AxiAnalogOutputX>("edtBatteryISet").Value = 25;
                });
                window.Click("btnBatteryRun_Click");
                Assert.Equal("10,5", Instrument.Query("VOLT?") + "," + Instrument.Query("CURR?"));
                // Whatever state the first click left, after a second click the button must read
                // "Run".
                window.Click("btnBatteryRun_Click");
                Assert.Equal("Run", Ui.Run(() => window.Control<ButtonX>("btnBatteryRun").Text));
                AllOff();
            }
        }

        // DCR On, capacity 2 (bounded by the instrument's maximum), Trig: a reading, and the trigger end stops the thread and unlocks.
        [Fact]
        public void DcrTriggerMeasuresAndUnlocksAtTheEnd()
        {
            AllOff();
            using (MainWindow window = new MainWindow())
            {
                window.Online();
                window.Click("rdbDCROn_Click");
                Assert.Equal("1", Instrument.Query("DCR:STAT?"));
                // 500 must reach the instrument as its maximum of 100 rather than be refused; 2
                // then goes through unchanged.
                Ui.Run(() => window.Control<AxiAnalogOutputX>("edtDCRCapacity").Value = 500);
                Assert.Equal("100", Instrument.Query("DCR:BATT:CAPA?"));
                Ui.Run(() => window.Control<AxiAnalogOutputX>("edtDCRCapacity").Value = 2);
                Assert.Equal("2", Instrument.Query("DCR:BATT:CAPA?"));
                // The click and the check share one Ui.Run call, so the locked panel and the live
                // FDCRThread are seen before the thread can finish and unlock.
                Assert.True(Ui.Run(() =>
                {
                    window.Click("btnDCRTrig_Click");
                    return !window.Control<Panel>("panDCRControl").Enabled && window.Field("FDCRThread") != null;
                }));
                Ui.WaitFor(() => window.Field("FDCRThread") == null && window.Control<Panel>("panDCRControl").Enabled
                    && window.Control<GroupPanel>("grpDCROnOff").Enabled, 30000);
                // Compared to 6 decimal places, both the shown resistance and the largest plotted
                // point must be 0.05.
                Assert.Equal(0.05, Ui.Run(() => window.Control<AxiSevenSegmentAnalogX>("edtMeasureDCR").Value), 6);
                Assert.Equal(0.05, Ui.Run(() => PlotMax(window, "pltDCR", 0)), 6);
                window.Click("rdbDCROff_Click");
            }
        }

        // ISO16750-2 reset On, Usmin 6 V (bounded by the instrument's maximum), Trig: LED lit, form locked, then unlocked.
        [Fact]
        public void Iso16750ResetRunsAndUnlocksAtTheEnd()
        {
            AllOff();
            // Usmin starts at 10, so each of the later writes of 100 and 6 changes the
            // instrument's value.
            Instrument.Write("CARW:ISO16750:RES:VOLT 10");
            using (MainWindow window = new MainWindow())
            {
                window.Online();
                window.Click("rdbISO16750ResetOn_Click");
                Assert.Equal("1", Instrument.Query("CARW:ISO16750:RES:STAT?"));
                // 100 is above the instrument's maximum, so it must arrive as 60.
                Ui.Run(() => window.Control<AxiAnalogOutputX>("edtISO167502ResetUsmin").Value = 100);
                Assert.Equal("60", Instrument.Query("CARW:ISO16750:RES:VOLT?"));
                Ui.Run(() => window.Control<AxiAnalogOutputX>("edtISO167502ResetUsmin").Value = 6);
                Assert.Equal("6", Instrument.Query("CARW:ISO16750:RES:VOLT?"));
                window.Click("btnSimulationTestOfAutomobileTrig_Click");
                // The first wait catches the LED on and the car panel locked while the run lasts;
                // the second allows up to 30000 ms for both to return.
                Ui.WaitFor(() => window.Control<AxiLedRectangleX>("ledTrig").Active && !window.Control<Panel>("panCarControl").Enabled);
                Ui.WaitFor(() => !window.Control<AxiLedRectangleX>("ledTrig").Active && window.Control<Panel>("panCarControl").Enabled, 30000);
                AllOff();
            }
        }

        // Each profile's On and Off send its own switch command and enable / disable Trig and the other modes.
        [Theory]
        [MemberData(nameof(Profiles))]
        public void ProfileOnOffSwitchesInstrumentAndTrig(string sProfile, string sCommand)
        {
            AllOff();
            using (MainWindow window = new MainWindow())
            {
                window.Online();
                window.Click("rdb" + sProfile + "On_Click");
                Assert.Equal("1", Instrument.Query(sCommand + "?"));
                // While a profile is on, Trig must be enabled and the battery Run button disabled;
                // switching it off must reverse both.
                Assert.True(Ui.Run(() => window.Control<ButtonX>("btnSimulationTestOfAutomobileTrig").Enabled && !window.Control<ButtonX>("btnBatteryRun").Enabled));
                window.Click("rdb" + sProfile + "Off_Click");
                Assert.Equal("0", Instrument.Query(sCommand + "?"));
                Assert.True(Ui.Run(() => !window.Control<ButtonX>("btnSimulationTestOfAutomobileTrig").Enabled && window.Control<ButtonX>("btnBatteryRun").Enabled));
            }
        }

        // LV124 E07 Ubmax and Ubmin typed in their boxes stay two values in the instrument.
        [Fact]
        public void Lv124UbmaxAndUbminStayApart()
        {
            AllOff();
            using (MainWindow window = new MainWindow())
            {
                window.Online();
                Ui.Run(() =>
                {
                    window.Control<AxiAnalogOutputX>("edtLV124E07Ubmax").Value = 16;
                    window.Control<AxiAnalogOutputX>("edtLV124E07Ubmin").Value = 9;
                });
                // Both queries are joined as "16,9", so the test fails if one value overwrote the
                // other in the instrument.
                Assert.Equal("16,9", Instrument.Query("CARW:LV124:E07:UBMAX?") + "," + Instrument.Query("CARW:LV124:E07:UBMIN?"));
            }
        }

        // Load Dump B mode shows the instrument's US and the window keeps answering.
        [Fact]
        public void LoadDumpBModeReadsUs()
        {
            AllOff();
            using (MainWindow window = new MainWindow())
            {
                window.Online();
                // US is written at the instrument before the mode click, so 87 in the box shows
                // the value was read back from the instrument.
                Instrument.Write("CARW:ISO16750:LOAD:DUMP:US 87");
                window.Click("rdbLoadDumpBMode_Click");
                Assert.Equal(87, Ui.Run(() => window.Control<AxiAnalogOutputX>("edtLoadDumpUS").Value));
            }
        }

        // DIN 40839 Off then On enables its panel again, and clicking User-Define sends VOLT USER_.
        [Fact]
        public void Din40839OnAgainAndUserDefine()
        {
            AllOff();
            // A known 12V choice is set before the panel is switched off and on again.
            Instrument.Write("CARW:STAR:DIN40839:VOLT 12V");
            using (MainWindow window = new MainWindow())
            {
                window.Online();
                window.Click("rdbDIN40839Off_Click");
                Assert.False(Ui.Run(() => window.Control<Panel>("panDIN40839").Enabled));
                window.Click("rdbDIN40839On_Click");
                Assert.True(Ui.Run(() => window.Control<Panel>("panDIN40839").Enabled));
                // PerformClick runs inside Ui.Run; afterwards the instrument's DIN40839 voltage
                // setting must read USER_.
                Ui.Run(() => window.Control<RadioButton>("rdbDIN40839UserDefine").PerformClick());
                Assert.Equal("USER_", Instrument.Query("CARW:STAR:DIN40839:VOLT?"));
                AllOff();
            }
        }

        // Brings the simulated battery near full (EMF 4.15 V), charging or discharging it through the load.
        private static void FillBattery()
        {
            AllOff();
            // VOLT 4.15 with 20 A allowed for both supply and load lets current flow either way
            // until the battery settles near 4.15 V.
            Instrument.Write("BATT:CAP:CLE", "VOLT 4.15", "CURR 20", "LOAD:CURR 20", "LOAD 1", "OUTP 1");
            // A current magnitude below 0.3 A is taken as settled; the wait allows up to 60000 ms.
            Ui.WaitFor(() => Math.Abs(Instrument.Number("FETC:CURR?")) < 0.3, 60000);
            Instrument.Write("OUTP 0", "LOAD 0", "LOAD:CURR 0");
        }

        // Switches the output, list, load, DCR and every automotive profile off and clears the protections.
        private static void AllOff()
        {
            // PROT:CLE clears any active protection so the next test can switch the output on.
            Instrument.Write("OUTP 0", "OUTP:LIST 0", "LOAD 0", "PROT:CLE", "DCR:STAT 0");
            foreach (object[] arrProfile in Profiles)
            {
                Instrument.Write(arrProfile[1] + " 0");
            }
        }

        /// <summary>
        /// Picks charge or discharge, sets V-set (4.2 or 0) and I-set 1 A, checks only the stop box
        /// named by sStop, zeroes the hour and minute boxes, writes fLimit into the sLimit box and
        /// clicks Run. With zero hours and minutes, edtBatterySecond alone sets the time limit.
        /// </summary>
        private static void RunBattery(MainWindow window, bool bCharge, string sStop, string sLimit, double fLimit)
        {
            Ui.Run(() =>
            {
                window.Control<RadioButton>(bCharge ? "rdbBatteryCharge" : "rdbBatteryDisCharge").PerformClick();
                window.Control<AxiAnalogOutputX>("edtBatteryVSet").Value = bCharge ? 4.2 : 0;
                window.Control<AxiAnalogOutputX>("edtBatteryISet").Value = 1;
                foreach (string sCheck in new[] { "ckxBatteryStopV", "ckxBatteryStopI", "ckxBatteryStopQ", "ckxBatteryStopTime" })
                {
                    window.Control<CheckBox>(sCheck).Checked = sCheck == sStop;
                }
                window.Control<AxiAnalogOutputX>("edtBatteryHour").Value = 0;
                window.Control<AxiAnalogOutputX>("edtBatteryMin").Value = 0;
                window.Control<AxiAnalogOutputX>(sLimit).Value = fLimit;
            });
            window.Click("btnBatteryRun_Click");
        }

        /// <summary>
        /// Reads the Y array of one channel of the named plot through Ui.Get and returns its
        /// largest value; LINQ Max throws InvalidOperationException if that array is empty.
        /// </summary>
        private static double PlotMax(MainWindow window, string sPlot, int iChannel)
        {
            return ((double[])Ui.Get(window.Control<AxiPlotLibrary.AxiPlotX>(sPlot).get_Channel(iChannel), "Y")).Max();
        }

    }
}
