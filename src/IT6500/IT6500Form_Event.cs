/*
 * Handles the form's events for the PV simulation table, the automotive waveform tests (DIN 40839
 * and the ISO 16750 starting profile), range checks on the list grid, and the battery
 * charge/discharge run. Most instrument commands go through IteVirtualLayerClass while
 * GlobalVariable.LockSession is held, with Set in a finally block, so other users of the session
 * wait their turn. Two form fields control most handlers: FiHardwareAddr (0 means no instrument,
 * so nothing is sent) and FbFirstRun, which is held true while the code itself changes controls so
 * that guarded handlers return early. The PV table moves in three ways: a CSV import that is then
 * clamped, sorted and plotted; a download that writes each row as a volt/current table entry and
 * then saves; and a load that reads 1024 entries back from the instrument. Starting a PV or
 * automotive run locks the controls that could conflict with it, and choosing Off unlocks them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;       //用到Form的菜单功能时必须using该字段，如未使用使用Form,要删
using IT6500;               //用到访问GlobalVariable类时必须using该字段
using System.IO ;           //用到文件类的Class时必须using该字段
using System.Text.RegularExpressions;   //用到RegEx以检查IP地址的格式是否正确，需要using此字段
using System.Threading;

using Microsoft.Win32;


namespace IT6500
{
    partial class IT6500Form
    {
        /// <summary>
        /// Deletes the selected PV table row, then re-sorts and redraws so the curve plot matches
        /// what remains in the grid.
        /// </summary>
        private void btnPVSIMListDelete_Click(object sender, EventArgs e)
        {
            // With no current row (for example an empty grid) there is nothing to delete.
            if (grdPVSIMList.CurrentRow == null)
            {
                return;
            }
            int iCurRow;
            iCurRow = grdPVSIMList.CurrentRow.Index;
            if (iCurRow < 0)
            {
                return;
            }
            // SortPVListProgram runs before DrawPVSIMPlot, so the plot is drawn from the
            // re-ordered rows.
            grdPVSIMList.Rows.RemoveAt(iCurRow);
            SortPVListProgram();
            DrawPVSIMPlot();
        }

        /// <summary>
        /// Clears only when a row is current; a grid with no current row is left as it is and is
        /// not redrawn.
        /// </summary>
        private void btnPVSIMListClear_Click(object sender, EventArgs e)
        {
            if (grdPVSIMList.CurrentRow == null)
            {
                return;
            }
            grdPVSIMList.Rows.Clear();
            DrawPVSIMPlot();
        }

        #region //PV模拟

        //把Command Center导出的CSV文件读入GridView中,成功返回true，否则返回false
        bool ImportPVListCSV(DataGridView dv, string filename)
        {
            // Expects a header line followed by lines of exactly two FsCSV-separated numbers. The
            // first field goes to grid column 1 and the second to column 2; column 0 is not
            // written. Returns true only when every line converts. If the file cannot be opened,
            // the error is shown and false is returned before the grid is touched.
            FileStream fs = null;
            StreamReader sr = null;
            try
            {
                fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read);
                sr = new StreamReader(fs, Encoding.ASCII);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }

            String line = "";
            string[] splitStr = null;
            // iRow counts file lines starting from the header as 1, so error messages give the
            // 1-based file line. For example, a bad second data line is reported as row 3.
            int iRow = 1;
            int iCol = 0;

            // Existing rows are dropped before reading, so a successful import replaces the table
            // and never appends to it.
            dv.Rows.Clear();

            try
            {
                // Discards the header line without checking it.
                sr.ReadLine();

                while ((line = sr.ReadLine()) != null)
                {
                    iRow++;
                    splitStr = line.Split(FsCSV);       //用逗号分隔
                    // Any line that does not split into exactly two fields aborts the whole
                    // import, and the rows added so far are cleared. For example, "1.5,2.0,3"
                    // gives three fields, and an empty line gives one.
                    if (splitStr.Length != 2)
                    {
                        dv.Rows.Clear();
                        sr.Close();
                        MessageBox.Show(FlanguageList["ImportFail"] + "\r\n" + FlanguageList["IncorrectFileFormat"] );
                        return false;
                    }
                    int iRc;
                    iRc = dv.Rows.Add();
                    int i = 0;
                    iCol = 0;
                    double dValue;
                    string sValue;
                    // j walks the grid columns from 1 while i walks the fields from 0, so field 0
                    // goes to column 1 and field 1 goes to column 2.
                    for (int j = 1; j < dv.ColumnCount; j++)
                    {
                        iCol = j;
                        sValue = splitStr[i++];
                        // The conversion only checks the text. A non-numeric field throws into the
                        // catch below, which reports iRow and iCol. The cell stores the original
                        // string, not dValue.
                        dValue = Convert.ToDouble(sValue);
                        dv.Rows[iRc].Cells[j].Value = sValue;
                    }
                }

                if (sr != null)
                {
                    sr.Close();
                }
                if (fs != null)
                {
                    fs.Close();
                }
            }
            catch (Exception ex)
            {
                // Any exception clears the grid so that a partly imported table is never kept.
                dv.Rows.Clear();
                sr.Close();
                MessageBox.Show(FlanguageList["ImportFail"] + "---" + FlanguageList["Row"] + "[" + 
                        iRow + "]" + FlanguageList["Column"] + "[" + iCol + "]" + "\r\n" + ex.Message); 
                return false;
            }
            return true;
        }


        // 调整从UI导入的TAB值
        private void AdjustmentPVSimValue()
        {
            // Clamps each row's voltage (column 1) and current (column 2) to the MinValue/MaxValue
            // of their grid columns, and replaces in-range text with a double. For example, if
            // colPVSIMVoltage.MaxValue were 60, the text "75.2" would become 60. Rows with either
            // cell null are skipped. An exception ends the loop quietly, leaving later rows
            // unadjusted.
            try
            {
                for (int i = 0; i < grdPVSIMList.Rows.Count; i++)
                {
                    if (grdPVSIMList.Rows[i].Cells[1].Value != null && grdPVSIMList.Rows[i].Cells[2].Value != null)
                    {
                        double dValue = Convert.ToDouble(grdPVSIMList.Rows[i].Cells[1].Value.ToString());
                        if (dValue > colPVSIMVoltage.MaxValue)
                        {
                            grdPVSIMList.Rows[i].Cells[1].Value = colPVSIMVoltage.MaxValue;
                        }
                        else if (dValue < colPVSIMVoltage.MinValue)
                        {
                            grdPVSIMList.Rows[i].Cells[1].Value = colPVSIMVoltage.MinValue;
                        }
                        else
                        {
                            grdPVSIMList.Rows[i].Cells[1].Value = dValue;
                        }

                        dValue = Convert.ToDouble(grdPVSIMList.Rows[i].Cells[2].Value.ToString());
                        if (dValue > colPVSIMCurrent.MaxValue)
                        {
                            grdPVSIMList.Rows[i].Cells[2].Value = colPVSIMCurrent.MaxValue;
                        }
                        else if (dValue < colPVSIMCurrent.MinValue)
                        {
                            grdPVSIMList.Rows[i].Cells[2].Value = colPVSIMCurrent.MinValue;
                        }
                        else
                        {
                            grdPVSIMList.Rows[i].Cells[2].Value = dValue;
                        }
                    }
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Import order: pick a file, clear the grid, read the CSV, clamp the values, sort, plot,
        /// then confirm. Each step after reading runs only when ImportPVListCSV returns true.
        /// </summary>
        private void btnPVSIMListImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.DefaultExt = "csv";
            openFileDialog.Filter = "csv files|*.csv";
            openFileDialog.Title = "Import CSV File";

            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The grid is cleared as soon as the dialog returns OK, so a rejected file name
                // still leaves the table empty.
                grdPVSIMList.Rows.Clear();

                // The name is trimmed and upper-cased before EndsWith, so both ".csv" and ".CSV"
                // pass. Because && short-circuits, a name that fails the test never reaches the
                // reader.
                string filename = openFileDialog.FileName;
                //需要读取*.csv file 
                if ((filename.Trim().ToUpper()).EndsWith("CSV") && ImportPVListCSV(grdPVSIMList, filename))
                {
                    AdjustmentPVSimValue();
                    SortPVListProgram();
                    DrawPVSIMPlot();
                    MessageBox.Show(FlanguageList["ImportFinished"]);
                }
            }
        }

        /// <summary>
        /// An empty table is never exported; the dialog does not even open.
        /// </summary>
        private void btnPVSIMListExport_Click(object sender, EventArgs e)
        {
            if (grdPVSIMList.Rows.Count == 0)
            {
                return;
            }
            SaveFileDialog saveFileDialog = new SaveFileDialog();

            saveFileDialog.Filter = "csv files|*.csv";
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.Title = "Export CSV File";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string filename = saveFileDialog.FileName;
                //需要写入*.csv file 
                if ((filename.Trim().ToUpper()).EndsWith("CSV"))
                {
                    // Writing happens only when the chosen name ends in CSV, compared without
                    // regard to case.
                    ExportCSV(grdPVSIMList, filename, false);
                }
            }
        }

       
        /// <summary>
        /// DIN 40839切换到12V
        /// </summary>
        private void rdbDIN4083912V_Click(object sender, EventArgs e)
        {
            // Same guard as the other test handlers: with no instrument address, or while
            // FbFirstRun marks a change made by the code itself, nothing is sent.
            if (FiHardwareAddr == 0 || FbFirstRun)
            {
                return;
            }

            // The displayed waveform picture changes before the command is sent, so it follows the
            // choice even if the write fails.
            imgAutoCar.Image = PV6500.Resource._12V_DIN40839;

            try
            {
                // WaitOne blocks until the session is free. The Set in finally releases it even if
                // the write throws, so later callers are not left waiting.
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:STAR:DIN40839:VOLT 12V");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// DIN 40839切换到24V
        /// </summary>
        private void rdbDIN4083924V_Click(object sender, EventArgs e)
        {
            if (FiHardwareAddr == 0 || FbFirstRun)
            {
                return;
            }

            imgAutoCar.Image = PV6500.Resource._24V_DIN40839;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:STAR:DIN40839:VOLT 24V");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// DIN40839线Off
        /// </summary>
        private void rdbDIN40839Off_Click(object sender, EventArgs e)
        {
            
            // Off sends STAT 0, then disables the trigger button and the DIN 40839 panel, and
            // re-enables the controls that the On handler locked.
            if (FiHardwareAddr == 0 || FbFirstRun)
            {
                return;
            }

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:STAR:DIN40839:STAT 0");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            // These steps sit outside the try, so they run only when the write did not throw.
            btnSimulationTestOfAutomobileTrig.Enabled = false;
            panDIN40839.Enabled = false;
            SetSimulationTestOfAutomobileEnabled(false);
        }

        /// <summary>
        /// bRun true disables every control that could start or change another output mode while an
        /// automotive test runs; false enables them again. Unlike SetPVListRunFormStatue, it does
        /// not touch panSetStatues or the wave-list download buttons.
        /// </summary>
        private void SetSimulationTestOfAutomobileEnabled(bool bRun)
        {
            grpHotKey.Enabled = !bRun;
            this.btnScanRun.Enabled = !bRun ;
            this.btnProgramRun.Enabled = !bRun;
            this.btnGONGRun.Enabled = !bRun;


            this.knobSetVValue.Enabled = !bRun;
            this.edtSetVValue.Enabled = !bRun;

            this.knobSetAValue.Enabled = !bRun;
            this.edtSetAValue.Enabled = !bRun;

            this.knobSetWValue.Enabled = !bRun;
            this.edtSetWValue.Enabled = !bRun;

            this.switchListOnOff.Enabled = !bRun;
            this.switchLoadOnOff.Enabled = !bRun;


            this.btnLoadParamter.Enabled = !bRun;
            this.btnSaveParamter.Enabled = !bRun;
            this.btnDownLoad.Enabled = !bRun;
            this.btnConfig.Enabled = !bRun;


            this.btnWaveListLoad.Enabled = !bRun;

            this.btnLoadWaveFile.Enabled = !bRun;
            this.btnWaveListTrig.Enabled = !bRun;

            this.superTabPVSim.Enabled = !bRun;


            this.superTabDCR.Enabled = !bRun;

            btnBatteryRun.Enabled = !bRun;
        }

        /// <summary>
        /// DIN 40839切换到On
        /// </summary>
        private void rdbDIN40839On_Click(object sender, EventArgs e)
        {
            // On sends STAT 1 first. Then, with FbFirstRun held true, it checks the Off option of
            // every other simulation mode and turns the list switch off. This shows those modes as
            // off while their guarded handlers in this file return early instead of sending their
            // own commands.
            if (FiHardwareAddr == 0 || FbFirstRun)
            {
                return;
            }

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:STAR:DIN40839:STAT 1");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            // FbFirstRun must stay true until all the Off options below are set. Clearing it
            // earlier would let those handlers act on their changes.
            FbFirstRun = true;
            switchListOnOff.Active = false;
            
            rdbPVSIMOff.Checked = true;
            rdbDCROff.Checked = true;

            rdbISO16750ShortOff.Checked = true;
            rdbISO16750ResetOff.Checked = true;
            rdbISO16750StartOff.Checked = true;


            rdbISO21848UmaxOff.Checked = true;
            rdbISO21848MomentaryOff.Checked = true;
            rdbISO21848ResetOff.Checked = true;
            rdbISO21848StartOff.Checked = true;



            rdbLoadDumpOff.Checked = true;

            rdbSAETest2BOff.Checked = true;
            rdbSAETest4Off.Checked = true;
            rdbSAETest5Off.Checked = true;

            rdbLV124E02Off.Checked = true;
            rdbLV124E04Off.Checked = true;
            rdbLV124E05Off.Checked = true;
            rdbLV124E07Off.Checked = true;
            rdbLV124E08Off.Checked = true;
            rdbLV124E09Off.Checked = true;
            rdbLV124E11Off.Checked = true;
            rdbLV124E12Off.Checked = true;


            // Clears the external on/off control setting in the shared configuration.
            GlobalVariable.ConfigParamter.Config.bExtCtrlOnOff = false;

            // From here on, user changes to the controls send commands again.
            FbFirstRun = false;

            btnSimulationTestOfAutomobileTrig.Enabled = true;
            panDIN40839.Enabled = true;

            SetSimulationTestOfAutomobileEnabled(true);

            // The picture follows whichever voltage option is checked, so 24V is shown whenever
            // 12V is not.
            if (rdbDIN4083912V.Checked)
            {
                imgAutoCar.Image = PV6500.Resource._12V_DIN40839;
            }
            else
            {
                imgAutoCar.Image = PV6500.Resource._24V_DIN40839;
            }
        
        }

        /// <summary>
        /// Maps the chosen starting profile to a picture and a profile command. The command index
        /// is SelectedIndex + 1, because the list is 0-based and the command takes a 1-based index;
        /// selecting the first entry sends "...PROF:IND 1".
        /// </summary>
        private void cbxISO167502StartingRateRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FiHardwareAddr == 0 || FbFirstRun)
            {
                return;
            }
            // The 12V set has four pictures and the 24V set has three. An index with no matching
            // case leaves the picture unchanged, but the command is still sent.
            if (rdbISO16750Start12V.Checked)
            {
                switch (cbxISO167502StartingRateRange.SelectedIndex)
                {
                    case 0:
                        imgAutoCar.Image = PV6500.Resource.ISO16750_2Starting_12V_1;
                        break;
                    case 1:
                        imgAutoCar.Image = PV6500.Resource.ISO16750_2Starting_12V_2;
                        break;
                    case 2:
                        imgAutoCar.Image = PV6500.Resource.ISO16750_2Starting_12V_3;
                        break;
                    case 3:
                        imgAutoCar.Image = PV6500.Resource.ISO16750_2Starting_12V_4;
                        break;
                }

                try
                {
                    GlobalVariable.LockSession.WaitOne();
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:ISO16750:STAR:PROF:IND "
                                                                    + (cbxISO167502StartingRateRange.SelectedIndex + 1));
                }
                finally
                {
                    GlobalVariable.LockSession.Set();
                }
            }
            else
            {
                switch (cbxISO167502StartingRateRange.SelectedIndex)
                {
                    case 0:
                        imgAutoCar.Image = PV6500.Resource.ISO16750_2Starting_24V_1;
                        break;
                    case 1:
                        imgAutoCar.Image = PV6500.Resource.ISO16750_2Starting_24V_2;
                        break;
                    case 2:
                        imgAutoCar.Image = PV6500.Resource.ISO16750_2Starting_24V_3;
                        break;
                }
                try
                {
                    GlobalVariable.LockSession.WaitOne();
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:ISO16750:STAR:PROF:IND "
                                                                    + (cbxISO167502StartingRateRange.SelectedIndex + 1));
                }
                finally
                {
                    GlobalVariable.LockSession.Set();
                }
            }
        }


        // 校验列表中输入的设定值是否在范围内
        private void grdGONG_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            double dValue = 0;

            if (e.ColumnIndex == 2)
            {
                if (grdGONG.Rows[e.RowIndex].Cells[1].Value.ToString() == "V")
                {
                    string sValue = grdGONG.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() ;

                    // An empty value brings up a message and stays empty; it is not replaced by a
                    // bound.
                    if (sValue == "")
                    {
                        MessageBox.Show(FlanguageList["ValueCanNotBeEmpty"]);
                        return ;
                    }

                    dValue = Convert.ToDouble(sValue);

                    if (dValue > FcMaxMinValue.fMaxVoltage)
                    {
                        sValue = string.Format("[{0:F3}-{1:F3}]", FcMaxMinValue.fMinVoltage, FcMaxMinValue.fMaxVoltage);
                        grdGONG.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = FcMaxMinValue.fMaxVoltage;
                        MessageBox.Show(FlanguageList["ValueRange"] + sValue);
                    }
                    else if (dValue < FcMaxMinValue.fMinVoltage)
                    {
                        sValue = string.Format("[{0:F3}-{1:F3}]", FcMaxMinValue.fMinVoltage, FcMaxMinValue.fMaxVoltage);
                        grdGONG.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = FcMaxMinValue.fMinVoltage;
                        MessageBox.Show(FlanguageList["ValueRange"] + sValue);
                    }
                }
                else if (grdGONG.Rows[e.RowIndex].Cells[1].Value.ToString() == "I")
                {
                    string sValue = grdGONG.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();

                    if (sValue == "")
                    {
                        MessageBox.Show(FlanguageList["ValueCanNotBeEmpty"]);
                        return;
                    }

                    dValue = Convert.ToDouble(sValue);

                    if (dValue > FcMaxMinValue.fMaxCurrent)
                    {
                        sValue = string.Format("[{0:F3}-{1:F3}]", FcMaxMinValue.fMinCurrent, FcMaxMinValue.fMaxCurrent);
                        MessageBox.Show(FlanguageList["ValueRange"] + sValue);
                        grdGONG.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = FcMaxMinValue.fMaxCurrent;
                    }
                    else if (dValue < FcMaxMinValue.fMinCurrent)
                    {
                        sValue = string.Format("[{0:F3}-{1:F3}]", FcMaxMinValue.fMinCurrent, FcMaxMinValue.fMaxCurrent);
                        MessageBox.Show(FlanguageList["ValueRange"] + sValue);
                        grdGONG.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = FcMaxMinValue.fMinCurrent;
                    }
                }
                else if (grdGONG.Rows[e.RowIndex].Cells[1].Value.ToString() == "P")
                {
                    string sValue = grdGONG.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() ;

                    if (sValue == "")
                    {
                        MessageBox.Show(FlanguageList["ValueCanNotBeEmpty"]);
                        return;
                    }

                    dValue = Convert.ToDouble(sValue);

                    if (dValue > FcMaxMinValue.fMaxPower)
                    {
                        sValue = string.Format("[{0:F3}-{1:F3}]",  FcMaxMinValue.fMinPower, FcMaxMinValue.fMaxPower);
                        MessageBox.Show(FlanguageList["ValueRange"] + sValue);
                        grdGONG.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = FcMaxMinValue.fMaxPower;
                    }
                    else if (dValue < FcMaxMinValue.fMinPower)
                    {
                        sValue = string.Format("[{0:F3}-{1:F3}]", FcMaxMinValue.fMinPower, FcMaxMinValue.fMaxPower);
                        MessageBox.Show(FlanguageList["ValueRange"] + sValue);
                        grdGONG.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = FcMaxMinValue.fMinPower;
                    }
                }

            }
        }


        #endregion


        /// <summary>
        /// Download accepts exactly 1024 rows; a table of 1023 or 1025 rows is refused with a
        /// message. Grid row r is sent as table entry r + 1, so row 0 becomes entry 1.
        /// </summary>
        private void btnPVListDownload_Click(object sender, EventArgs e)
        {
            if (grdPVSIMList.Rows.Count != 1024)
            {
                MessageBox.Show(FlanguageList["PVListStepCount"] + " = 1024");
                return;
            }


            string sValue = "";

            // The splash form and progress bar are created before the try, and the finally
            // disposes them and re-enables the grid panel whether or not the download succeeds.
            frmSplash form = new frmSplash();
            form.lblText.Text = FlanguageList["DownLoading"];
            form.Show();
            form.Refresh();

            pgbDownPVSIM.Visible = true;
            panOperationPVSIMGridView.Enabled = false;

            try
            {
                pgbDownPVSIM.Value = 0;
                pgbDownPVSIM.Maximum = grdPVSIMList.Rows.Count;

                // One lock is held for the whole loop, so other session users wait through all
                // 2048 writes and the save. The 2 ms delay after each write adds at least 1024 × 2
                // × 2 = 4096 ms.
                GlobalVariable.LockSession.WaitOne();

                for (int i = 1; i <= grdPVSIMList.Rows.Count; i++)
                {
                    sValue = (grdPVSIMList.Rows[i - 1].Cells[1].Value).ToString();
                    // The instrument expects '.' as the decimal point. With FsDecimalPoint set to
                    // ",", "12,5" is sent as "12.5".
                    sValue = sValue.Replace(FsDecimalPoint, ".");
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "SOL:EDIT:TABL:VOLT " + i + "," + sValue);
                    DelayMS(2);

                    sValue = (grdPVSIMList.Rows[i - 1].Cells[2].Value).ToString();
                    sValue = sValue.Replace(FsDecimalPoint, ".");
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr,  "SOL:EDIT:TABL:CURR " + i + "," + sValue);
                    DelayMS(2);

                    pgbDownPVSIM.Value = i;
                    form.Refresh();
                }
                // SAVE is sent only after every entry has been written. An exception in the loop
                // jumps to the catch, so a partial table is never saved.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "SOL:EDIT:TABL:SAVE");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Releasing the lock in finally ensures a failed download still frees the session.
                GlobalVariable.LockSession.Set();

                pgbDownPVSIM.Visible = false;
                panOperationPVSIMGridView.Enabled = true;

                form.Dispose();
            }
        }


        
        /// <summary>
        /// Reads the 1024 table entries back from the instrument into a cleared grid. A row is
        /// added before each read, so the grid always ends with 1024 rows; when a read does not
        /// return 1 or returns blank text, that cell stays empty.
        /// </summary>
        private void btnPVListLoad_Click(object sender, EventArgs e)
        {
            grdPVSIMList.Rows.Clear();

            Byte[] bArray = new byte[255];
            int iValue = 0;
            string sValue1, sValue2;
            int iStep = 1024;


            // The toolbar, set-value controls and status panel are disabled during the long read,
            // because DoEvents below lets the form keep handling input.
            barToolBar.Enabled = false;
            panOperationPVSIMGridView.Enabled = false;

            knobSetVValue.Enabled = false;
            edtSetVValue.Enabled = false;
            knobSetWValue.Enabled = false;
            edtSetWValue.Enabled = false;
            knobSetAValue.Enabled = false;
            edtSetAValue.Enabled = false;
            panSetStatues.Enabled = false;

            pgbDownPVSIM.Visible = true;
            pgbDownPVSIM.Value = 0;
            pgbDownPVSIM.Maximum = iStep;

            frmSplash form = new frmSplash();
            form.lblText.Text = FlanguageList["Loading"];
            form.Show();
            form.Refresh();


            try
            {
                GlobalVariable.LockSession.WaitOne();

                for (int i = 1; i <= iStep; i++)
                {
                    // Lets the form repaint and handle events between entries while the lock is
                    // held.
                    Application.DoEvents();

                    iValue = grdPVSIMList.Rows.Add();
                    // The 255-byte reply buffer is zeroed before each read so that a shorter reply
                    // cannot pick up leftover bytes from the previous one.
                    Array.Clear(bArray, 0, bArray.Length);

                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "SOL:EDIT:TABL:VOLT? " + i, bArray) == 1)
                    {
                        sValue1 = System.Text.Encoding.Default.GetString(bArray, 0, 255);
                        sValue1 = sValue1.Trim('\0').Trim();
                        sValue1 = sValue1.Replace(".", FsDecimalPoint);
                        if (!string.IsNullOrEmpty(sValue1))
                        {
                            grdPVSIMList.Rows[iValue].Cells[1].Value = Convert.ToDouble(sValue1);
                        }
                    }

                    Array.Clear(bArray, 0, bArray.Length);

                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr,  "SOL:EDIT:TABL:CURR? " + i, bArray) == 1)
                    {
                        sValue2 = System.Text.Encoding.Default.GetString(bArray, 0, 255);
                        sValue2 = sValue2.Trim('\0').Trim();
                        sValue2 = sValue2.Replace(".", FsDecimalPoint);
                        if (!string.IsNullOrEmpty(sValue2))
                        {
                            grdPVSIMList.Rows[iValue].Cells[2].Value =  Convert.ToDouble(sValue2);
                        }
                    }

                    pgbDownPVSIM.Value = i;
                    form.Refresh();
                }
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            // Sorting happens after the lock is released, and the plot is drawn from the sorted
            // rows.
            SortPVListProgram();

            pgbDownPVSIM.Visible = false;
            panOperationPVSIMGridView.Enabled = true;
            barToolBar.Enabled = true;

            knobSetVValue.Enabled = true;
            edtSetVValue.Enabled = true;
            knobSetWValue.Enabled = true;
            edtSetWValue.Enabled = true;
            knobSetAValue.Enabled = true;
            edtSetAValue.Enabled = true;
            panSetStatues.Enabled = true;

            DrawPVSIMPlot();

            // The splash form is disposed only on this normal path.
            form.Dispose();
        }        
        

        
        
        /// <summary>
        /// PV Off sends STAT 0 and re-enables the controls that PV On locked, while the session
        /// lock is held.
        /// </summary>
        private void rdbPVSIMOff_Click(object sender, EventArgs e)
        {
            if (FiHardwareAddr == 0 || FbFirstRun)
            {
                return;
            }

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "SOL:STAT 0");
                SetPVListRunFormStatue(false);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// 期望的PV列表Run的状态.
        /// </summary>
        /// <param name="bRun">true == Run, false == Off</param>
        void SetPVListRunFormStatue(bool bRun)
        {
            // bRun true disables every control that could conflict with a running PV simulation,
            // including the PV table editing and the automotive and resistance tabs; false enables
            // them again.
            grpHotKey.Enabled = !bRun;

            this.btnScanRun.Enabled = !bRun;
            this.btnProgramRun.Enabled = !bRun;
            this.btnGONGRun.Enabled = !bRun;


            this.knobSetVValue.Enabled = !bRun;
            this.edtSetVValue.Enabled = !bRun;

            this.knobSetAValue.Enabled = !bRun;
            this.edtSetAValue.Enabled = !bRun;

            this.knobSetWValue.Enabled = !bRun;
            this.edtSetWValue.Enabled = !bRun;

            this.panSetStatues.Enabled = !bRun;


            this.btnLoadParamter.Enabled = !bRun;
            this.btnSaveParamter.Enabled = !bRun;
            this.btnDownLoad.Enabled = !bRun;
            this.btnConfig.Enabled = !bRun;



            this.btnWaveListLoad.Enabled = !bRun;



            this.btnLoadWaveFile.Enabled = !bRun;

            // The wave-list download buttons are changed only while the list switch is off. While
            // it is on, they keep whatever state they already have.
            if (!switchListOnOff.Active)
            {
                this.btnWaveListDownLoad.Enabled = !bRun;
                this.btnDownLoadWaveFile.Enabled = !bRun;
            }

            this.btnWaveListTrig.Enabled = !bRun;


            this.btnPVListDownload.Enabled = !bRun;
            this.grpPVSIMCurve.Enabled = !bRun;
            this.grpPVSIMCurveSet.Enabled = !bRun;
            this.panOperationPVSIMGridView.Enabled = !bRun;


            this.panSimulationTest.Enabled = !bRun;
            this.panCarControl.Enabled = !bRun;

            this.panDCRControl.Enabled = !bRun;

            this.superTabCar.Enabled = !bRun;
            this.superTabDCR.Enabled = !bRun;

            this.btnBatteryRun.Enabled = !bRun;

        }

        /// <summary>
        /// PV On sends STAT 1, turns off the other modes in the same FbFirstRun-guarded way as the
        /// DIN 40839 On handler, sets the trigger type, locks the conflicting controls, and opens
        /// the output after the lock is released. If anything inside throws, the catch returns
        /// before OpenOutput, and the finally still releases the lock.
        /// </summary>
        private void rdbPVSIMOn_Click(object sender, EventArgs e)
        {
            if (FiHardwareAddr == 0 || FbFirstRun)
            {
                return;
            }

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr,  "SOL:STAT 1");

                FbFirstRun = true;

                // These Off selections are made while FbFirstRun is true, so the guarded Off
                // handlers in this file do not send commands for them.
                switchListOnOff.Active = false;
                rdbDCROff.Checked = true;

                rdbDIN40839Off.Checked = true;

                rdbISO16750ShortOff.Checked = true;
                rdbISO16750ResetOff.Checked = true;
                rdbISO16750StartOff.Checked = true;


                rdbISO21848UmaxOff.Checked = true;
                rdbISO21848MomentaryOff.Checked = true;
                rdbISO21848ResetOff.Checked = true;
                rdbISO21848StartOff.Checked = true;


                GlobalVariable.ConfigParamter.Config.bExtCtrlOnOff = false;

                FbFirstRun = false;

                FiTrigType = 1;

                SetPVListRunFormStatue(true);
            }
            catch
            {
                return;
            }
            finally
            {
                // The output switch is opened only after this release, outside the locked block.
                GlobalVariable.LockSession.Set();
            }

            // 打开输出开关
            OpenOutput();
        }



        /// <summary>
        /// Toggles a battery run. While the protect-clear button is enabled, no run starts. A
        /// second click on a running button stops the worker thread and the run. Otherwise the
        /// capacity counter is cleared, the voltage and current are set for charge or discharge,
        /// the output is opened, the controls are locked, and a worker thread starts.
        /// </summary>
        private void btnBatteryRun_Click(object sender, EventArgs e)
        {
            if ( btnClearProtect.Enabled)
            {
                MessageBox.Show(FlanguageList["ProtectCantRun"]);
                return;
            }

            // The orange button colour is the running flag: it is set below when a run starts, so
            // a click that finds it orange stops the run instead.
            if (btnBatteryRun.ColorTable == eButtonColor.OrangeWithBackground)
            {
                CloseBatteryThread();
                StopBatteryRun();
                return;
            }

            btnBatteryRun.ColorTable = eButtonColor.OrangeWithBackground;
            btnBatteryRun.Text = FlanguageList["Stop"];

            // The capacity counter is cleared before any setting is made, so the new run counts
            // from zero.
            IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "BATT:CAP:CLE");

            string sValue = "";

            if (rdbBatteryCharge.Checked)
            {
                try
                {
                    GlobalVariable.LockSession.WaitOne();

                    sValue = edtBatteryVSet.Value.ToString();
                    sValue = sValue.Replace(FsDecimalPoint, ".");


                    // The front-panel knob and edit box are updated only when the instrument
                    // accepts the voltage (return value 1). FbFirstRun is held true around the
                    // update so that their guarded change handlers do not send the value again.
                    if (IteVirtualLayerClass.ItePow_SetVoltage(FiHardwareAddr, "", sValue) == 1)
                    {
                         FbKeyChangePosition = false;

                         FbFirstRun = true;
                         knobSetVValue.Position = edtBatteryVSet.Value;
                         edtSetVValue.Value = edtBatteryVSet.Value;
                         FbFirstRun = false;
                    }


                    sValue = edtBatteryISet.Value.ToString();
                    sValue = sValue.Replace(FsDecimalPoint, ".");

                    if (IteVirtualLayerClass.ItePow_SetCurrent(FiHardwareAddr, "", sValue) == 1)
                    {
                        FbKeyChangePosition = false;

                        FbFirstRun = true;
                        knobSetAValue.Position = edtBatteryISet.Value;
                        edtSetAValue.Value = edtBatteryISet.Value;

                        // The accepted charge current is also stored in FcMaxMinValue.fSetCurrent.
                        FcMaxMinValue.fSetCurrent = edtBatteryISet.Value;

                        FbFirstRun = false;
                    }
                }
                finally
                {
                    GlobalVariable.LockSession.Set();
                }
            }
            else 
            {
                try
                {
                    GlobalVariable.LockSession.WaitOne();

                    sValue = edtBatteryVSet.Value.ToString();
                    sValue = sValue.Replace(FsDecimalPoint, ".");

                    if (IteVirtualLayerClass.ItePow_SetVoltage(FiHardwareAddr, "", sValue) == 1)
                    {
                         FbKeyChangePosition = false;

                         FbFirstRun = true;
                         knobSetVValue.Position = edtBatteryVSet.Value; 
                         edtSetVValue.Value = edtBatteryVSet.Value;
                         FbFirstRun = false;
                    }


                    sValue = edtBatteryISet.Value.ToString();
                    sValue = sValue.Replace(FsDecimalPoint, ".");

                    // Discharge sets the load current with a raw command instead of
                    // ItePow_SetCurrent, saves it to the configuration, and then turns the load on
                    // with "LOAD 1".
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LOAD:CURR " + sValue);

                    GlobalVariable.ConfigParamter.Load.fISet = edtBatteryISet.Value;

                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr,  "LOAD 1");
                }
                finally
                {
                    GlobalVariable.LockSession.Set();
                }
            }

            OpenOutput();

            SetBatteryRunFormStatue(true);

            // A thread is created only when none exists. The measured capacity is reset and the
            // code waits 3000 ms first. The thread argument is 0 for charge and 1 for discharge,
            // and IsBackground means the thread does not keep the process alive on exit.
            if (FBatteryThread == null)
            {
                FcMeasureData.fCapt = 0;

                DelayMS(3000);
                FBatteryThread = new Thread(new ParameterizedThreadStart(BatteryThread));
                FBatteryThread.IsBackground = true;
                int iParamter = 0;
                if (rdbBatteryDisCharge.Checked)
                {
                    iParamter = 1;
                }
                FBatteryThread.Start(iParamter);
            }

        }

        private void popBatteryResume_Click(object sender, EventArgs e)
        {
            ((iPlotLibrary.IiPlotToolBarX)pltBattery.get_ToolBar(0)).DoButtonClickResume();
        }

        private void popBatteryZoomOut_Click(object sender, EventArgs e)
        {
            ((iPlotLibrary.IiPlotToolBarX)pltBattery.get_ToolBar(0)).DoButtonClickZoomOut();
        }

        private void popBatteryZoomIn_Click(object sender, EventArgs e)
        {
            ((iPlotLibrary.IiPlotToolBarX)pltBattery.get_ToolBar(0)).DoButtonClickZoomIn();
        }

        private void popBatteryPartialZoom_Click(object sender, EventArgs e)
        {
            // Toggles the menu check mark, then switches the plot toolbar's zoom-box mode.
            popBatteryPartialZoom.Checked = !popBatteryPartialZoom.Checked;

            ((iPlotLibrary.IiPlotToolBarX)pltBattery.get_ToolBar(0)).DoButtonClickZoomBox();
        }

        /// <summary>
        /// Only button code 2 opens the battery plot's context menu, shown at the click position
        /// relative to the plot.
        /// </summary>
        private void pltBattery_OnMouseDown(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseDownEvent e)
        {
            if (e.button == 2)
            {
                popBatteryMenu.Show(pltBattery, e.x, e.y);
            }
        }
    }
}
