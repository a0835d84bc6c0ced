/*
 * Tests a WinForms main window that edits wave, list, program and PV-curve grids and sends them to
 * an instrument. Each test calls the window's handlers and import/export methods by name. It then
 * checks the grids, the message texts it collects and the values read back from the instrument.
 * Each test builds a MainWindow inside a using block and reaches grid contents through Ui.Run.
 * Instrument tests first set a known state with Instrument.Write and read results back through
 * Query. The files each test writes go into a folder owned by the test-class instance, and xUnit
 * creates a new instance for each test.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxisDigitalLibrary;
using DevComponents.DotNetBar;
using Xunit;

namespace IT6500.Tests
{
    /// <summary>
    /// Every test shares the instrument state set through Instrument.Write, so most instrument
    /// tests reset the sequences or outputs they read before they open a window.
    /// </summary>
    public class WaveTests : IDisposable
    {
        /// <summary>
        /// The Guid in "N" format gives a new 32-hex-digit folder name for each instance, so tests
        /// never share files.
        /// </summary>
        private readonly string FsFolder = Path.Combine(Path.GetTempPath(), "WaveTests_" + Guid.NewGuid().ToString("N"));

        public WaveTests()
        {
            // The constructor must create the folder before any test calls TempFile, because
            // TempFile only combines paths.
            Directory.CreateDirectory(FsFolder);
        }

        public void Dispose()
        {
            // The recursive delete also removes every CSV and .PV6500 file the test wrote.
            Directory.Delete(FsFolder, true);
        }

        // A grid exported to CSV and imported from the same file gives the same rows.
        [Fact]
        public void ExportedCsvImportsTheSameRows()
        {
            // No lines are given, so only the path exists and ExportCSV has to create the file.
            string sFile = TempFile(".csv");
            using (MainWindow window = new MainWindow())
            {
                DataGridView grdWave = window.Control<DataGridView>("grdWave");
                Ui.Run(() =>
                {
                    // The first cell is a string and the other five are doubles; Rows turns 10.0
                    // into "10" and 1.5 into "1.5".
                    grdWave.Rows.Add("1", 10.0, 1.5, 0.1, 1.0, 0.5);
                    grdWave.Rows.Add("2", 20.0, 2.0, 0.25, 3.0, 1.0);
                });
                // The snapshot is taken before the export, so the final comparison checks the
                // round trip and not a second read of the same grid.
                string sRows = Rows(grdWave, 6);
                Assert.Equal(new[] { "Export finished." }, Ui.Messages(() => window.Call("ExportCSV", grdWave, sFile, false)));
                // Clearing the grid makes the import the only source of the rows compared at the
                // end.
                Ui.Run(() => grdWave.Rows.Clear());
                Assert.Empty(Ui.Messages(() => window.Call("ImportWaveCSV", grdWave, sFile)));
                // SortWave runs before the second snapshot is taken.
                window.Call("SortWave");
                Assert.Equal(sRows, Rows(grdWave, 6));
            }
        }

        // A wrong field count or a non-number fails the import with its message, leaves the grid empty and closes the file.
        [Theory]
        [InlineData("ImportWaveCSV", "grdWave", "5,1,0.1,1,1\r\n6,1,0.1", "Import failed.\r\nThe file format is incorrect.")]
        [InlineData("ImportWaveCSV", "grdWave", "1,2,x,1,0.5", "Import failed.---Row[2]Column[3]\r\n")]
        [InlineData("ImportListCSV", "grdList", "1,5,x,0.1,1,1", "Import failed.---Row[2]Column[3]\r\n")]
        [InlineData("ImportPVListCSV", "grdPVSIMList", "10,1\r\n1,2,3", "Import failed.\r\nThe file format is incorrect.")]
        [InlineData("ImportProgramCSV", "grdProgram", "1,1,50,1,0.5\r\n1,2,3", "Import failed.\r\nThe file format is incorrect.")]
        [InlineData("ImportProgramCSV", "grdProgram", "1,x,50,1,0.5", "Import failed.---Row[2]Column[")]
        [InlineData("ImportGONGCSV", "grdGONG", "1,2,3", "Import failed.\r\nThe file format is incorrect.")]
        public void BadCsvFailsTheImport(string sImport, string sGrid, string sLine, string sMessage)
        {
            // The header line pushes the data to file row 2, so "1,2,x,1,0.5" fails at Row[2], and
            // its third field "x" gives Column[3].
            string sFile = TempFile(".csv", "Header", sLine);
            using (MainWindow window = new MainWindow())
            {
                window.Online();
                DataGridView grid = window.Control<DataGridView>(sGrid);
                // One blank row is added first, so a RowCount of 0 afterwards shows that the
                // failed import emptied the grid and did not simply leave it untouched.
                Ui.Run(() => grid.Rows.Add());
                List<string> lMessages = Ui.Messages(() => window.Call(sImport, grid, sFile));
                Assert.Single(lMessages);
                // The message is matched by prefix, and the program case stops at "Column[" so any
                // column number passes.
                Assert.StartsWith(sMessage, lMessages[0]);
                Assert.Equal(0, Ui.Run(() => grid.RowCount));
                // Writing the file again would throw an IOException if the import still held it
                // open without write sharing; this checks the "closes the file" part.
                File.WriteAllText(sFile, "");
            }
        }

        // Exporting a grid with an empty cell reports the failure.
        [Fact]
        public void ExportOfAnEmptyCellFails()
        {
            using (MainWindow window = new MainWindow())
            {
                DataGridView grdWave = window.Control<DataGridView>("grdWave");
                // The sixth cell is null, so the row has an empty cell for the export to meet.
                Ui.Run(() => grdWave.Rows.Add("1", 10.0, 1.0, 0.1, 1.0, null));
                List<string> lMessages = Ui.Messages(() => window.Call("ExportCSV", grdWave, TempFile(".csv"), false));
                Assert.Single(lMessages);
                Assert.StartsWith("Export failed.\r\n", lMessages[0]);
            }
        }

        // A step downloaded with the sequence combo untouched lands in sequence 1 and loads back.
        [Fact]
        public void WaveStepDownloadsToSequenceOneAndLoadsBack()
        {
            // List output is switched off and sequence 1 is emptied, so the step count read later
            // can only come from the download.
            Instrument.Write("OUTP:LIST 0", "SEQ:EDIT 1", "SEQ:STEP:COUN 0", "SEQ:VOLT 1,0");
            using (MainWindow window = new MainWindow())
            {
                window.Online();
                DataGridView grdWave = window.Control<DataGridView>("grdWave");
                window.Click("btnAddWaveRow_Click");
                // The first cell is the index; the other five cells are read back below as
                // voltage, current, slope, width and load current.
                Ui.Run(() => grdWave.Rows[0].SetValues("1", 10.0, 1.0, 0.1, 1.0, 0.5));
                Assert.Equal(new[] { "Download finished." }, window.ClickMessages("btnDownLoadWaveFile_Click"));
                // Sequence 1 is recalled before the queries, so they answer for that sequence.
                Instrument.Write("SEQ:REC 1");
                // The expected string is one step, then the five values in the grid's column
                // order, joined by commas in Query.
                Assert.Equal("1,10,1,0.1,1,0.5", Query("SEQ:STEP:COUN?", "SEQ:VOLT? 1", "SEQ:CURR? 1", "SEQ:SLOP? 1", "SEQ:WIDT? 1", "SEQ:LOAD:CURR? 1"));
                Ui.Run(() => grdWave.Rows.Clear());
                Assert.Equal(new[] { "Load finished." }, window.ClickMessages("btnLoadWaveFile_Click"));
                // The loaded row comes back in the same column order, which shows Load mirrors
                // Download.
                Assert.Equal("1|10|1|0.1|1|0.5", Rows(grdWave, 6));

                // A step whose query failed leaves its cell empty: Download then sends nothing.
                Ui.Run(() => grdWave.Rows[0].SetValues("1", 20.0, 1.0, null, 1.0, 0.5));
                // No message at all is expected, and the next assert shows the instrument still
                // holds the earlier voltage of 10 and not 20.
                Assert.Empty(window.ClickMessages("btnDownLoadWaveFile_Click"));
                Assert.Equal("1,10", Query("SEQ:STEP:COUN?", "SEQ:VOLT? 1"));
            }
        }

        // The eleventh Add is ignored.
        [Theory]
        [InlineData("btnAddWaveRow_Click", "grdWave")]
        [InlineData("btnAddWaveList_Click", "grdWaveList")]
        public void AddStopsAtTenRows(string sHandler, string sGrid)
        {
            using (MainWindow window = new MainWindow())
            {
                // Eleven clicks are made; with a cap of ten, the last click leaves the row count
                // unchanged.
                for (int i = 0; i < 11; i++)
                {
                    window.Click(sHandler);
                }
                Assert.Equal(10, Ui.Run(() => window.Control<DataGridView>(sGrid).RowCount));
            }
        }

        // Sequence 1 x 3 downloads to list 1 with the combo untouched, Trig plays it, and the trigger-end detection closes the output and unlocks the form.
        [Fact]
        public void WaveListTrigPlaysTheListUntilTheTriggerEnds()
        {
            // This gives sequence 1 a single step with voltage 5, which the fetched voltage checks
            // later. List 1 starts with no sequences, and protection starts off and cleared.
            Instrument.Write("OUTP 0", "OUTP:LIST 0", "VOLT:PROT:STAT 0", "PROT:CLE", "RES 5", "POW 1200", "SEQ:EDIT 1", "SEQ:STEP:COUN 1", "SEQ:VOLT 1,5", "SEQ:CURR 1,2", "SEQ:WIDT 1,3", "LIST:EDIT 1", "LIST:SEQ:COUN 0");
            using (MainWindow window = new MainWindow())
            {
                window.Online();
                ButtonX btnTrig = window.Control<ButtonX>("btnWaveListTrig");
                ButtonX btnScanRun = window.Control<ButtonX>("btnScanRun");
                window.Click("btnAddWaveList_Click");
                Ui.Run(() =>
                {
                    // Column 2 is the sequence's repeat count; LIST:SEQ:REP? 1 reads it back as 3.
                    window.Control<DataGridView>("grdWaveList").Rows[0].Cells[2].Value = 3;
                    window.Control<AxiIntegerOutputX>("edtWaveListRunTimes").Value = 1;
                });
                Assert.Equal(new[] { "Download finished." }, window.ClickMessages("btnWaveListDownLoad_Click"));
                Instrument.Write("LIST:REC 1");
                // "1,1,3,1" means one sequence in the list, sequence 1 selected, repeated 3 times,
                // and a list repeat of 1 taken from edtWaveListRunTimes.
                Assert.Equal("1,1,3,1", Query("LIST:SEQ:COUN?", "LIST:SEQ:SEL? 1", "LIST:SEQ:REP? 1", "LIST:REP?"));

                window.Click("btnWaveListTrig_Click");
                Assert.Equal("Stop", Ui.Run(() => btnTrig.Text));
                Assert.False(Ui.Run(() => btnScanRun.Enabled));
                Ui.WaitFor(() => window.Control<AxiLedRectangleX>("ledTrig").Active);
                // The precision argument 3 compares both voltages rounded to three decimals.
                Assert.Equal(5, Instrument.Number("FETC:VOLT?"), 3);
                // The wait allows up to 60000 ms, because the sequence has to play out before the
                // window puts Trig back.
                Ui.WaitFor(() => btnTrig.Text == "Trig", 60000);
                Assert.Equal(eButtonColor.BlueWithBackground, Ui.Run(() => btnTrig.ColorTable));
                Assert.False(Instrument.OutputOn);
                Assert.True(Ui.Run(() => btnScanRun.Enabled));
                // Neither download button is enabled at this point.
                Assert.False(Ui.Run(() => window.Control<Button>("btnWaveListDownLoad").Enabled || window.Control<Button>("btnDownLoadWaveFile").Enabled));

                // A run found going on at OnLine shows Stop, and one click stops it.
                window.Click("btnWaveListTrig_Click");
                Ui.WaitFor(() => window.Control<AxiLedRectangleX>("ledTrig").Active);
                // Going offline and back online while the run is active makes the window find the
                // run at OnLine instead of starting it.
                window.Click("btnOffLine_Click");
                window.Online();
                Assert.Equal("Stop", Ui.Run(() => btnTrig.Text));
                window.Click("btnWaveListTrig_Click");
                Assert.Equal("Trig", Ui.Run(() => btnTrig.Text));
                // A list output of "0" shows that the single click stopped the run on the
                // instrument.
                Assert.Equal("0", Instrument.Query("OUTP:LIST?"));
            }
            // This line is outside the using block, so output and list are switched off again once
            // the window has closed.
            Instrument.Write("OUTP 0", "OUTP:LIST 0");
        }

        // While a protection is active, Trig shows "ProtectCantRun" and does not start.
        [Theory]
        [InlineData("btnWaveListTrig_Click", "btnWaveListTrig")]
        [InlineData("btnListTrig_Click", "btnListTrig")]
        public void TrigIsRefusedWhileAProtectionIsActive(string sHandler, string sButton)
        {
            // A 1 V protection level is set with protection enabled, and output is switched on at
            // 10 V, so a protection is active when the window comes online.
            Instrument.Write("OUTP 0", "PROT:CLE", "RES 5", "CURR 5", "VOLT 10", "VOLT:PROT 1", "VOLT:PROT:STAT 1", "OUTP 1");
            try
            {
                using (MainWindow window = new MainWindow())
                {
                    window.Online();
                    // The clear-protection item becomes enabled once the window has seen the
                    // protection, so the click is made only after that.
                    Ui.WaitFor(() => window.Control<ButtonItem>("btnClearProtect").Enabled);
                    Assert.Equal(new[] { "A protection is active: clear it before running." }, window.ClickMessages(sHandler));
                    Assert.Equal("Trig", Ui.Run(() => window.Control<ButtonX>(sButton).Text));
                    // The button keeps its text and is not switched to the BackstageSideBar
                    // colour.
                    Assert.NotEqual(eButtonColor.BackstageSideBar, Ui.Run(() => window.Control<ButtonX>(sButton).ColorTable));
                    Assert.False(Instrument.OutputOn);
                }
            }
            finally
            {
                // The finally block disables and clears the protection even when an assert fails,
                // so later tests are not refused.
                Instrument.Write("VOLT:PROT:STAT 0", "PROT:CLE");
            }
        }

        // The popList items keep rows, SEQ numbers and merges together (the menu allows 10 rows a sequence), and DownLoad sends them.
        [Fact]
        public void ListMenuEditsSequencesAndDownLoadSendsThem()
        {
            // Sequences 1 and 2 are emptied and list 1 gets a repeat of 1, link 0 and a repeat of
            // 1 for each sequence. Every value read later is therefore written by DownLoad.
            Instrument.Write("SEQ:EDIT 1", "SEQ:STEP:COUN 0", "SEQ:EDIT 2", "SEQ:STEP:COUN 0", "LIST:EDIT 1", "LIST:REP 1", "LIST:LINK 0", "LIST:SEQ:REP 1,1", "LIST:SEQ:REP 2,1");
            using (MainWindow window = new MainWindow())
            {
                window.Online();
                DataGridView grdList = window.Control<DataGridView>("grdList");
                // The grid is empty here, so Menu selects no cell and AppendSeq creates sequence 1
                // on row 0.
                Menu(window, 0, "popAppendSeq");
                for (int i = 0; i < 10; i++)
                {
                    // The first nine appends fill sequence 1 to rows 0-9. The tenth is skipped
                    // because the menu disables the item at ten rows.
                    Menu(window, 0, "popAppendLine");
                }
                Menu(window, 0, "popAppendSeq");
                // "1:0-9 2:10-10" is sequence 1 on rows 0-9 and the new sequence 2 on row 10.
                Assert.Equal("1:0-9 2:10-10", Merges(window));
                Menu(window, 10, "popInsertLine");
                Menu(window, 0, "popDeleteLine");
                // The insert grows sequence 2 to rows 10-11, and the delete at row 0 shifts
                // everything up one row, giving 0-8 and 9-10.
                Assert.Equal("1:0-8 2:9-10", Merges(window));
                Menu(window, 0, "popDeleteSeq");
                Menu(window, 0, "popAppendSeq");
                // Deleting sequence 1 moves sequence 2 to rows 0-1. The next append reuses the
                // freed number 1 and puts it on row 2.
                Assert.Equal("1:2-2 2:0-1", Merges(window));
                // Column 0 holds each row's sequence number: two rows of 2, then one row of 1.
                Assert.Equal("2;2;1", Rows(grdList, 1));

                Ui.Run(() =>
                {
                    // Column 1 holds the voltages. Column 5 is set on row 0, the first row of
                    // sequence 2, and on row 2, the only row of sequence 1.
                    grdList.Rows[0].Cells[1].Value = 5;
                    grdList.Rows[1].Cells[1].Value = 6;
                    grdList.Rows[2].Cells[1].Value = 7;
                    grdList.Rows[0].Cells[5].Value = 3;
                    grdList.Rows[2].Cells[5].Value = 4;
                    window.Control<AxiIntegerOutputX>("edtListRunTimes").Value = 2;
                });
                Assert.Equal(new[] { "Download finished." }, window.ClickMessages("btnDownLoad_Click"));
                Instrument.Write("SEQ:REC 2");
                // Sequence 2 gets two steps, 5 and 6, from rows 0-1, and sequence 1 gets the
                // single step 7 from row 2.
                Assert.Equal("2,5,6", Query("SEQ:STEP:COUN?", "SEQ:VOLT? 1", "SEQ:VOLT? 2"));
                Instrument.Write("SEQ:REC 1");
                Assert.Equal("1,7", Query("SEQ:STEP:COUN?", "SEQ:VOLT? 1"));
                Instrument.Write("LIST:REC 1");
                // The list repeat of 2 comes from edtListRunTimes, and the sequence repeats 3 and
                // 4 come from column 5 of each sequence's first row.
                Assert.Equal("2,3,3,4", Query("LIST:REP?", "LIST:LINK?", "LIST:SEQ:REP? 2", "LIST:SEQ:REP? 1"));
            }
        }

        // Importing a list CSV rebuilds the merges and the free sequence numbers; a step keeps 10 rows at most and the follow-up clamps.
        // After a failed import the list is empty, and a sequence appended to it downloads.
        [Fact]
        public void ListImportRebuildsTheMerges()
        {
            // The file has a header, eleven rows for sequence 1 and one row for sequence 3 with
            // voltage 100.
            string sFile = TempFile(".csv", new[] { "Seq,V,A,Slope,Delay,Loop" }.Concat(Enumerable.Repeat("1,5,1,0.1,1,2", 11)).Concat(new[] { "3,100,1,0.1,1,1" }).ToArray());
            using (MainWindow window = new MainWindow())
            {
                window.Online();
                DataGridView grdList = window.Control<DataGridView>("grdList");
                Assert.Empty(Ui.Messages(() => window.Call("ImportListCSV", grdList, sFile)));
                Assert.Empty(Ui.Messages(() => window.Call("AdjustmentListValue")));
                // Only ten of the eleven sequence-1 rows remain, and sequence 3 keeps its number
                // and goes on row 10.
                Assert.Equal("1:0-9 3:10-10", Merges(window));
                // Element 10 of the split is the sequence-3 row, and its voltage of 100 comes back
                // as 60 after AdjustmentListValue.
                Assert.Equal("3|60|1|0.1|1|1", Rows(grdList, 6).Split(';')[10]);
                Menu(window, 0, "popAppendSeq");
                // The appended sequence takes the free number 2 and goes after the last row, at
                // row 11.
                Assert.Equal("1:0-9 2:11-11 3:10-10", Merges(window));

                // A program CSV picked in Import's file dialog.
                string sProgram = TempFile(".csv", "Header", "1,5,1,50,1");
                List<string> lMessages = new List<string>();
                // Every form shown during the click is passed to the callback: the file dialog's
                // host form, and then the message box.
                Ui.WithForms(() => window.Click("btnListImport_Click"), form =>
                {
                    if (form.GetType().Name == "DialogForm")
                    {
                        // The dialog's private name box and open button are reached by reflection,
                        // so a path can be typed in and the dialog confirmed without a user.
                        FileDialog oDialog = (FileDialog)Ui.Get(form, "owner");
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(oDialog)).Text = sProgram;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(oDialog)).PerformClick();
                        // The dialog form is not closed here, because pressing its open button
                        // ends the dialog.
                        return;
                    }
                    lMessages.Add((string)Ui.Get(form, "msgbox_text"));
                    // The message box is closed, so the click handler can return.
                    form.Close();
                });
                Assert.Equal(new[] { "Import failed.\r\nThe file format is incorrect." }, lMessages);
                Menu(window, 0, "popAppendSeq");
                // After the failed import the list is empty, so the append creates sequence 1
                // alone on row 0.
                Assert.Equal("1:0-0", Merges(window));
                Assert.Equal(new[] { "Download finished." }, window.ClickMessages("btnDownLoad_Click"));
            }
        }

        // A 1024-row curve imported from CSV downloads to the instrument's table under the splash; any other row count is refused.
        [Fact]
        public void PvCurveDownloadsTheWholeTable()
        {
            // Voltage is i*5/100 and current is (5000-i*4)/1000; at i=511 this gives 25.55 and
            // 2.956, and at i=1023 it gives 51.15 and 0.908. The numbers are written with
            // invariant culture so the decimal point is "." in any culture.
            string sFile = TempFile(".csv", new[] { "V,A" }.Concat(Enumerable.Range(0, 1024).Select(i => Invariant(i * 5 / 100.0) + "," + Invariant((5000 - i * 4) / 1000.0))).ToArray());
            using (MainWindow window = new MainWindow())
            {
                window.Online();
                DataGridView grdPVSIMList = window.Control<DataGridView>("grdPVSIMList");
                Assert.Empty(Ui.Messages(() => window.Call("ImportPVListCSV", grdPVSIMList, sFile)));
                Assert.Empty(Ui.Messages(() => window.Call("AdjustmentPVSimValue")));
                List<string> lForms = new List<string>();
                // The timeout is 120000 ms because all 1024 points are sent. Each form is recorded
                // with its first control's text.
                Ui.WithForms(() => window.Click("btnPVListDownload_Click"), form => lForms.Add(form.GetType().Name + ": " + form.Controls[0].Text), 120000);
                Assert.Equal(new[] { "frmSplash: Downloading..." }, lForms);
                // Table index 1 is i=0, index 512 is i=511 and index 1024 is i=1023, as worked out
                // above.
                Assert.Equal("0,5,25.55,2.956,51.15,0.908", Query("SOL:EDIT:TABL:VOLT? 1", "SOL:EDIT:TABL:CURR? 1", "SOL:EDIT:TABL:VOLT? 512", "SOL:EDIT:TABL:CURR? 512", "SOL:EDIT:TABL:VOLT? 1024", "SOL:EDIT:TABL:CURR? 1024"));

                // An empty cell stops the download with a message; the splash closes and the grid's panel comes back.
                Ui.Run(() => grdPVSIMList.Rows[1].Cells[2].Value = null);
                lForms.Clear();
                // Only non-splash forms are closed, so the splash has to close on its own.
                Ui.WithForms(() => window.Click("btnPVListDownload_Click"), form => { lForms.Add(form.GetType().Name); if (form.GetType().Name != "frmSplash") form.Close(); }, 120000);
                Assert.Equal(new[] { "frmSplash", "MessageBoxForm" }, lForms);
                // The panel is enabled again and no splash remains open.
                Assert.True(Ui.Run(() => window.Control<Panel>("panOperationPVSIMGridView").Enabled && Application.OpenForms.OfType<Form>().All(form => form.GetType().Name != "frmSplash")));

                Ui.Run(() => grdPVSIMList.CurrentCell = grdPVSIMList.Rows[0].Cells[1]);
                // Deleting the current row leaves 1023 rows, which the download refuses with the
                // message below.
                window.Click("btnPVSIMListDelete_Click");
                Assert.Equal(new[] { "PV list step count = 1024" }, window.ClickMessages("btnPVListDownload_Click"));
            }
        }

        // Saved parameters come back after the grids change, with the wave slope and width in their own columns.
        [Fact]
        public void SavedParametersRestoreTheGrids()
        {
            // No lines are given, so only the path exists and SaveParamterToXML has to create the
            // file.
            string sFile = TempFile(".PV6500");
            using (MainWindow window = new MainWindow())
            {
                window.Online();
                DataGridView grdProgram = window.Control<DataGridView>("grdProgram");
                DataGridView grdWave = window.Control<DataGridView>("grdWave");
                DataGridView grdWaveList = window.Control<DataGridView>("grdWaveList");
                Ui.Run(() =>
                {
                    grdProgram.Rows.Add("1", "5", "1", "50", "2", "0.5");
                    grdWave.Rows.Add("1", 10.0, 1.0, 0.2, 3.0, 0.5);
                    grdWaveList.Rows.Add("1", 2, 3);
                });
                // The wave grid is compared on its first five columns only, and the wave list on
                // three.
                string sGrids = Rows(grdProgram, 5) + "/" + Rows(grdWave, 5) + "/" + Rows(grdWaveList, 3);
                // SaveCurrentSet runs before SaveParamterToXML, and both must report no message.
                Assert.Empty(Ui.Messages(() => window.Call("SaveCurrentSet")));
                Assert.Empty(Ui.Messages(() => window.Call("SaveParamterToXML", sFile)));
                // The three grids are changed in three ways: cleared, overwritten and given an
                // extra row. Loading has to undo each of these.
                Ui.Run(() =>
                {
                    grdProgram.Rows.Clear();
                    grdWave.Rows[0].SetValues("1", 1.0, 2.0, 3.0, 4.0, 5.0);
                    grdWaveList.Rows.Add("2", 4, 5);
                });
                Assert.Empty(Ui.Messages(() => window.Call("LoadXMLToParamter", sFile)));
                Assert.Equal(sGrids, Rows(grdProgram, 5) + "/" + Rows(grdWave, 5) + "/" + Rows(grdWaveList, 3));
            }
        }

        // Loaded program and wave rows get the load current a new row gets, so they run and download.
        [Fact]
        public void LoadedProgramRunsAndLoadedWaveDownloads()
        {
            string sFile = TempFile(".PV6500");
            Instrument.Write("VOLT 1", "OUTP:LIST 0", "SEQ:EDIT 1", "SEQ:STEP:COUN 0");
            using (MainWindow window = new MainWindow())
            {
                window.Online();
                Ui.Run(() =>
                {
                    window.Control<DataGridView>("grdProgram").Rows.Add("1", "5", "1", "50", "1", "0.5");
                    window.Control<DataGridView>("grdProgram").Rows.Add("2", "7", "1", "50", "1", "0.5");
                    window.Control<DataGridView>("grdWave").Rows.Add("1", 10.0, 1.0, 0.2, 3.0, 0.5);
                    // The run-once option is set before saving, so the saved program plays its
                    // rows a single time.
                    window.Control<RadioButton>("rdbRunTimesOnce").Checked = true;
                });
                Assert.Empty(Ui.Messages(() => window.Call("SaveCurrentSet")));
                Assert.Empty(Ui.Messages(() => window.Call("SaveParamterToXML", sFile)));
                Assert.Empty(Ui.Messages(() => window.Call("LoadXMLToParamter", sFile)));
                window.Click("btnProgramRun_Click");
                // A voltage of 7 comes from the second program row, so both loaded rows have run.
                Ui.WaitFor(() => Instrument.Number("VOLT?") == 7);
                // The wait gives up to 30000 ms for the private FProgramThread field to become
                // null, so the program has finished before the wave is downloaded.
                Ui.WaitFor(() => window.Field("FProgramThread") == null, 30000);
                Assert.Equal(new[] { "Download finished." }, window.ClickMessages("btnDownLoadWaveFile_Click"));
                Instrument.Write("SEQ:REC 1");
                Assert.Equal("1,10", Query("SEQ:STEP:COUN?", "SEQ:VOLT? 1"));
            }
        }

        // Hot-key and program voltages above the instrument's maximum are clamped to it on load.
        [Fact]
        public void LoadedVoltagesAreClampedToTheMaximum()
        {
            // The saved parameters are written by hand, with a hot-key voltage and a program
            // voltage of 100 and the other sections left empty.
            string sFile = TempFile(".PV6500", "<ParamterData><HotKey><V><Value Value=\"100\" /></V><A /><W /></HotKey><Scan /><Program>"
                + "<Value VValue=\"100\" AValue=\"1\" WValue=\"50\" Delay=\"1\" /></Program><GONG /><WaveData /><WaveList /><PVSIMData /><BatteryData /></ParamterData>");
            using (MainWindow window = new MainWindow())
            {
                window.Online();
                Assert.Empty(Ui.Messages(() => window.Call("LoadXMLToParamter", sFile)));
                // The hot-key button shows the clamped voltage with three decimals.
                Assert.StartsWith("60.000V/", Ui.Run(() => window.Control<ButtonX>("btnHotKey1").Text));
                Assert.Equal("1|60|1|50|1", Rows(window.Control<DataGridView>("grdProgram"), 5));
            }
        }

        private static string Query(params string[] arrQueries)
        {
            // The queries are sent in order and their answers are joined with commas; for example,
            // "1" and "10" give "1,10".
            return string.Join(",", arrQueries.Select(Instrument.Query));
        }

        // Opens the list grid's menu on a row and picks an item, as a right click does; a disabled item does nothing.
        private static void Menu(MainWindow window, int iRow, string sItem)
        {
            Ui.Run(() =>
            {
                DataGridView grdList = window.Control<DataGridView>("grdList");
                // An empty grid has no row to select, so the menu then opens with no current cell.
                if (grdList.RowCount > 0)
                {
                    grdList.CurrentCell = grdList.Rows[iRow].Cells[1];
                }
                // The opening handler runs with a fresh CancelEventArgs, so it sets which items
                // are enabled for the selected row, as on a real right click.
                window.Call("popList_Opening", window.Control<ContextMenuStrip>("popList"), new CancelEventArgs());
                // A disabled item is skipped, and the ten-row cap test relies on this.
                if (window.Control<ToolStripMenuItem>(sItem).Enabled)
                {
                    window.Click(sItem + "_Click");
                }
            });
        }

        private static string Rows(DataGridView grid, int iColumns)
        {
            // Rows are joined by ";" and cells by "|". Convert.ToString gives "" for a null cell
            // and uses invariant culture, so 0.1 shows as "0.1".
            return Ui.Run(() => string.Join(";", grid.Rows.Cast<DataGridViewRow>().Select(row =>
                string.Join("|", Enumerable.Range(0, iColumns).Select(i => Convert.ToString(row.Cells[i].Value, CultureInfo.InvariantCulture))))));
        }

        private static string Merges(MainWindow window)
        {
            // The private FlMergeCellsInfoList field is read, sorted by sequence number and shown
            // as "number:start-end", separated by spaces.
            return Ui.Run(() => string.Join(" ", ((Dictionary<int, MergeCellsInformation>)window.Field("FlMergeCellsInfoList")).OrderBy(kvp => kvp.Key)
                .Select(kvp => kvp.Key + ":" + kvp.Value.iStartRow + "-" + kvp.Value.iEndRow)));
        }

        private static string Invariant(double fValue)
        {
            // The result always uses "." as the decimal point, so the CSV fields stay
            // comma-separated in any culture.
            return fValue.ToString(CultureInfo.InvariantCulture);
        }

        private string TempFile(string sExtension, params string[] arrLines)
        {
            string sFile = Path.Combine(FsFolder, Guid.NewGuid().ToString("N") + sExtension);
            // With no lines, no file is created and only the path is returned.
            if (arrLines.Length > 0)
            {
                // WriteAllLines ends every line, including the last, with a newline.
                File.WriteAllLines(sFile, arrLines);
            }
            return sFile;
        }
    }
}
