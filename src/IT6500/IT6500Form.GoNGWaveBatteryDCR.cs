/*
 * Drives several automated runs of a programmable DC instrument from one form, and saves the
 * form's settings to XML. GoNGThread works through a list of rows. For each row it sets voltage,
 * current or power, then grades the matching reading against that row's limits. BatteryThread and
 * DCRThread poll the device until they are aborted. The worker threads take
 * GlobalVariable.LockSession before each device exchange and release it in a finally block. They
 * pass results to the UI thread through Invoke, and UI handlers such as updateBatteryValue and the
 * Stop methods reset the controls. The Save methods copy grid and control values into
 * FSetParamter, which SaveParamterToXML then writes out, so they must run before it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Data;
using System.Xml;

namespace IT6500
{
    public partial class IT6500Form : Form
    {
        /// <summary>
        /// Runs on the UI thread, called through Invoke from GoNGThread. It copies the reading that
        /// matches sMode into column 3 of the row. It then reads columns 3, 5 and 6 back as the
        /// value, the high limit and the low limit, and writes the PASS or NOPASS text into column
        /// 8. Any exception, such as an empty limit cell or a row index out of range, is swallowed,
        /// so the row stays ungraded.
        /// </summary>
        private void UpdateGoNGMeasureValueThread(String sMode, int iRow)
        {
            try
            {
                // "V" takes the voltage reading, "I" takes the current reading, and any other mode
                // takes the power reading.
                if (sMode == "V")
                {
                    grdGONG.Rows[iRow].Cells[3].Value = edtMeasureV.Value;
                }
                else if (sMode == "I")
                {
                    grdGONG.Rows[iRow].Cells[3].Value = edtMeasureA.Value;
                }
                else
                {
                    grdGONG.Rows[iRow].Cells[3].Value = edtMeasureW.Value;
                }

                double fSetting;
                double fHighLimit;
                double fLowLimit;

                // The value is read back from the cell rather than from the editor, so the
                // comparison uses exactly what the grid now shows.
                fSetting = Convert.ToDouble(grdGONG.Rows[iRow].Cells[3].Value);
                fHighLimit = Convert.ToDouble(grdGONG.Rows[iRow].Cells[5].Value);
                fLowLimit = Convert.ToDouble(grdGONG.Rows[iRow].Cells[6].Value);

                // Both bounds are inclusive. With low 4.9 and high 5.1, a reading of 5.1 passes
                // and 5.11 fails.
                if ((fSetting >= fLowLimit) && (fSetting <= fHighLimit))
                {
                    grdGONG.Rows[iRow].Cells[8].Value = FlanguageList["PASS"];
                }
                else
                {
                    grdGONG.Rows[iRow].Cells[8].Value = FlanguageList["NOPASS"];
                }

                // Selecting the row and scrolling to it keeps the row just graded in view while
                // the sequence advances.
                grdGONG.Rows[iRow].Selected = true;
                grdGONG.FirstDisplayedScrollingRowIndex = iRow;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Restores the run button and the form controls, drops the thread reference and then calls
        /// CloseOutput. It does not abort anything: GoNGThread reaches it through
        /// updateGongStopThread just before the thread ends on its own.
        /// </summary>
        private void StopGONGRun()
        {
            btnGONGRun.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            btnGONGRun.Text = FlanguageList["Run"];
            SetGoNGRunFormStatue(false);
            // Once the reference is null, a later CloseGoNGThread call does nothing.
            FGONGThread = null;

            CloseOutput();
        }

        /// <summary>
        /// Takes no parameters, so it can be wrapped in the parameterless UpdateMeterValue delegate
        /// and invoked from the worker thread.
        /// </summary>
        private void updateGongStopThread()
        {
            StopGONGRun();
        }

        /// <summary>
        /// Worker body for a Go/NoGo run. obj must be a List&lt;CGONGData&gt;; otherwise the cast
        /// throws, the outer catch ends the thread silently and the stop step never runs. For each
        /// row it sends the setting while holding the lock, then shows the set value and grades the
        /// row once. It then sleeps for the row's delay and grades the row again. After the loop it
        /// invokes the stop on the UI thread.
        /// </summary>
        private void GoNGThread(object obj)
        {
            int iRetValue = 0;
            int byteCount = 0;

            try
            {
                List<CGONGData> lGONGDataList= (List<CGONGData>)obj;

                for (int i = 0; i < lGONGDataList.Count; i++)
                {
                    CGONGData oGONGData = lGONGDataList[i];
                    try
                    {
                        // Reset for every row, so the check after the finally block sees only this
                        // row's result.
                        iRetValue = 0;
                        byteCount = 0;
                        // This lock is shared with the other device threads. The finally block
                        // below releases it even if the set call throws.
                        GlobalVariable.LockSession.WaitOne();
                        String sSetting = oGONGData.fSetting.ToString();
                        // The setting is formatted with the local decimal separator, and the
                        // device is sent a dot. With a comma separator, 5,5 becomes "5.5".
                        sSetting = sSetting.Replace(FsDecimalPoint, ".");
                        // "I" sets current and "V" sets voltage. Any other mode sends a raw "POW "
                        // command with the setting.
                        if (oGONGData.sMode == "I")
                        {
                            iRetValue = IteVirtualLayerClass.ItePow_SetCurrent(FiHardwareAddr, "", sSetting);
                            // byteCount is passed as the first argument to updateSetValueThread: 0
                            // goes with voltage, 1 with current and 2 with power.
                            byteCount = 1;
                        }
                        else if (oGONGData.sMode == "V")
                        {
                            iRetValue = IteVirtualLayerClass.ItePow_SetVoltage(FiHardwareAddr, "", sSetting);
                            byteCount = 0;
                        }
                        else
                        {
                            iRetValue = IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "POW " + sSetting );
                            byteCount = 2;                        
                        }                  
                    }
                    finally
                    {
                        GlobalVariable.LockSession.Set();
                    }

                    // A zero return from the set call ends the loop, and the remaining rows are
                    // skipped. The stop invoke after the loop still runs.
                    if (iRetValue == 0)
                    {
                        break;
                    }

                    // InvokeRequired is true on this worker thread. Invoke blocks until the UI
                    // delegate returns. The same setting is passed for all three value arguments.
                    if (this.InvokeRequired)
                    {
                        UpdateSetValue oUpdateValue = new UpdateSetValue(updateSetValueThread);
                        this.Invoke(oUpdateValue, byteCount, oGONGData.fSetting, oGONGData.fSetting, oGONGData.fSetting);
                    }

                    // The first grading happens right after the setting is applied, before the
                    // settle delay.
                    if (this.InvokeRequired)
                    {
                        UpdateGoNGMeasureValue oUpdateValue = new UpdateGoNGMeasureValue(UpdateGoNGMeasureValueThread);
                        this.Invoke(oUpdateValue, oGONGData.sType, i);
                    }

                    // fDelay is in seconds: 0.5 becomes 500 ms. The cast truncates, so 0.0015 s
                    // becomes 1 ms.
                    Thread.Sleep((int)(oGONGData.fDelay*1000));    

                    // The second grading overwrites the first, so the row finally shows the
                    // reading taken after the delay.
                    if (this.InvokeRequired)
                    {
                        UpdateGoNGMeasureValue oUpdateValue = new UpdateGoNGMeasureValue(UpdateGoNGMeasureValueThread);
                        this.Invoke(oUpdateValue, oGONGData.sType, i);
                    }
                }

                // Reached after the last row or after a break. It resets the UI through
                // StopGONGRun on the UI thread.
                if (this.InvokeRequired)
                {
                    UpdateMeterValue oUpdateValue = new UpdateMeterValue(updateGongStopThread);
                    this.Invoke(oUpdateValue);                
                }
                
            }
            catch
            { 
            }

        }

        /// <summary>
        /// Aborting raises ThreadAbortException in the worker, and its finally blocks still run, so
        /// a held LockSession is released. Nulling the field makes a second call a no-op.
        /// </summary>
        private void CloseGoNGThread()
        {
            if (FGONGThread != null)
            {
                FGONGThread.Abort();
                FGONGThread = null;
            }        
        }

        /// <summary>
        /// New wave rows default to the column maximums for voltage, current and load current, 0.1
        /// for slope and 1 for delay. Column 0 stays empty until SortWave numbers it.
        /// </summary>
        private void WaveAddRow()
        {
            int iRowIndex = grdWave.Rows.Add();
            grdWave.Rows[iRowIndex].Cells[1].Value = colWaveVoltage.MaxValue;
            grdWave.Rows[iRowIndex].Cells[2].Value = colWaveCurrent.MaxValue;
            grdWave.Rows[iRowIndex].Cells[3].Value = 0.1;           
            grdWave.Rows[iRowIndex].Cells[4].Value = 1;
            grdWave.Rows[iRowIndex].Cells[5].Value = colWaveLoadCurrent.MaxValue;        
        }

        /// <summary>
        /// Renumbers column 0 from 1 in row order. Three rows get "1", "2" and "3" whatever their
        /// old numbers were.
        /// </summary>
        private void SortWave()
        {
            for (int i = 1; i <= grdWave.Rows.Count; i++)
            {
                grdWave.Rows[i-1].Cells[0].Value = i.ToString();
            }
        }

        /// <summary>
        /// Loads a CSV into the grid. The first line is a header and is skipped. Each later line,
        /// split on FsCSV, must give exactly five fields, which fill columns from 1 upward as text.
        /// It returns false, with the grid empty and a message shown, when the file cannot be
        /// opened, a line has the wrong field count, or a field does not convert.
        /// </summary>
        private bool ImportWaveCSV(System.Windows.Forms.DataGridView dv, string filename)
        {
            FileStream fs = null;
            StreamReader sr = null;
            try
            {
                // FileShare.Read lets other readers keep the file open. If the open fails, the
                // message is shown and the method returns before the grid is cleared.
                fs = new FileStream(filename, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
                sr = new StreamReader(fs, System.Text.Encoding.ASCII);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
            
            string lineData = "";
            string[] valueData = null;
            // Starts at 1 for the header and is incremented before each data line is handled, so
            // it equals the line's number in the file. The first data line reports as row 2.
            int rowIndex = 1;
            int colIndex = 0;
            // The old rows are cleared before reading. Every failure path also clears the grid, so
            // a failed import never leaves partial data.
            dv.Rows.Clear();
            try
            {
                int iStartCol = 1;

                sr.ReadLine(); /// 第一行為標題

                while ((lineData = sr.ReadLine()) != null)
                {
                    rowIndex++;

                    valueData = lineData.Split(FsCSV);

                    // A line with four or six fields rejects the whole file, not just that line.
                    if (valueData.Length != 5)
                    {
                        dv.Rows.Clear();
                        sr.Close();
                        MessageBox.Show(FlanguageList["ImportFail"] + "\r\n" + FlanguageList["IncorrectFileFormat"]);
                        return false;
                    }

                    int iRow = dv.Rows.Add();

                    int iValueCounter = 0;

                    colIndex = 0;

                    // Fields are consumed in order, one per grid column after column 0. If the
                    // grid had more columns than fields, the extra index would throw and land in
                    // the catch below.
                    for (int i = iStartCol; i < dv.ColumnCount; i++)
                    {
                        colIndex = i;

                        string sValue = valueData[iValueCounter++];

                        // The parse only validates the field: a non-numeric value throws
                        // FormatException. The cell still receives the original text.
                        double fValue = Convert.ToDouble(sValue);

                        dv.Rows[iRow].Cells[i].Value = sValue;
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
                // Reports the failing data row and the 1-based grid column. A bad third field on
                // the first data line reports Row[2] Column[3].
                dv.Rows.Clear();
                sr.Close();

                MessageBox.Show(FlanguageList["ImportFail"] + "---" + FlanguageList["Row"] + "[" + rowIndex + "]" + FlanguageList["Column"] + "[" + colIndex + "]\r\n"  + ex.Message);

                return false;
            }

            return true;
        }    
    
        /// <summary>
        /// Rebuilds lWaveDataList from columns 1 to 4 of the wave grid; the load-current column is
        /// not stored. An empty cell has a null value, so ToString throws and the catch leaves the
        /// list holding only the rows before it.
        /// </summary>
        private void SaveWaveData()
        {
            try
            {
                FSetParamter.lWaveDataList.Clear();


                for (int i = 0; i < grdWave.RowCount; i++)
                {
                    WaveData WaveData = new WaveData();
                    WaveData.fVolt = Convert.ToDouble(grdWave.Rows[i].Cells[1].Value.ToString());
                    WaveData.fCurr = Convert.ToDouble(grdWave.Rows[i].Cells[2].Value.ToString());
                    WaveData.fSlope = Convert.ToDouble(grdWave.Rows[i].Cells[3].Value.ToString());
                    WaveData.fDelay = Convert.ToDouble(grdWave.Rows[i].Cells[4].Value.ToString());

                    FSetParamter.lWaveDataList.Add(WaveData);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// New wave-list rows default to sequence 1 and loop count 1.
        /// </summary>
        private void WaveListAddRow()
        {
            int iRowIndex = grdWaveList.Rows.Add();
            grdWaveList.Rows[iRowIndex].Cells[1].Value = 1;
            grdWaveList.Rows[iRowIndex].Cells[2].Value = 1;        
        }

        /// <summary>
        /// Renumbers column 0 from 1 in row order, the same way as SortWave.
        /// </summary>
        private void SortWaveList()
        {
            for (int i = 1; i <= grdWaveList.Rows.Count; i++)
            {
                grdWaveList.Rows[i - 1].Cells[0].Value = i.ToString();
            }
        }

        /// <summary>
        /// Passing true disables every control that could change settings or start another run
        /// during a wave-list run, and false re-enables them. The two download buttons change only
        /// when switchListOnOff is off, so while the list is switched on they keep their state.
        /// </summary>
        private void SetWaveListRunFormStatue(bool bRun)
        {
            grpHotKey.Enabled = !bRun;
            btnScanRun.Enabled = !bRun;
            btnProgramRun.Enabled = !bRun;
            btnGONGRun.Enabled = !bRun;
            knobSetVValue.Enabled = !bRun;
            edtSetVValue.Enabled = !bRun;
            knobSetAValue.Enabled = !bRun;
            edtSetAValue.Enabled = !bRun;
            knobSetWValue.Enabled = !bRun;
            edtSetWValue.Enabled = !bRun;
            panSetStatues.Enabled = !bRun;
            btnLoadParamter.Enabled = !bRun;
            btnSaveParamter.Enabled = !bRun;
            btnDownLoad.Enabled = !bRun;
            btnConfig.Enabled = !bRun;
            btnWaveListLoad.Enabled = !bRun;
            btnLoadWaveFile.Enabled = !bRun;
            btnLoadWaveFile.Enabled = !bRun;
            btnAddWaveList.Enabled = !bRun;
            btnInsertWaveList.Enabled = !bRun;
            btnDeleteWaveList.Enabled = !bRun;
            edtWaveListRunTimes.Enabled = !bRun;
            cbxWaveListFileIndex.Enabled = !bRun;
            panPVSIMControl.Enabled = !bRun;
            panPVSIMOnOff.Enabled = !bRun;
            grpPVSIMCurveSet.Enabled = !bRun;
            panSimulationTest.Enabled = !bRun;
            panCarControl.Enabled = !bRun;
            panDCRControl.Enabled = !bRun;
            btnBatteryRun.Enabled = !bRun; 
            superTabCar.Enabled = !bRun;           

            if (!switchListOnOff.Active)
            {
                btnWaveListDownLoad.Enabled = !bRun;
                btnDownLoadWaveFile.Enabled = !bRun;
            }
        }

        /// <summary>
        /// Resets the UI after a wave-list trigger. If ledTrig is active, it turns list mode off on
        /// the device while holding the lock and clears the local list flags. It then waits, clears
        /// FbTrig and re-enables the form.
        /// </summary>
        private void StopWaveListRun()
        {
            btnWaveListTrig.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;

            try
            {
                GlobalVariable.LockSession.WaitOne();

                if (ledTrig.Active)
                {
                    // Sends list state "0", which turns list execution off on the device.
                    IteVirtualLayerClass.ItePow_SetListState(FiHardwareAddr, "0");
                    FbFirstRun = true;
                    switchListOnOff.Active = false;
                    btnWaveListDownLoad.Enabled = false;
                    btnDownLoadWaveFile.Enabled = false;
                    FcMeasureData.bListTrig = false;
                    FbFirstRun = false;
                }
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            
            // The one-second wait happens after the lock is released, so other device threads are
            // not blocked during it.
            DelayMS(1000);

            FbTrig = false;

            btnWaveListTrig.Text = FlanguageList["Trig"];
            SetWaveListRunFormStatue(false);
        }

        private void SaveListData()
        {
            try
            {
                FSetParamter.lListDataList.Clear();

                for (int i = 0; i < grdList.RowCount; i++)
                {
                    ListData ListData = new ListData();
                    ListData.iSeq = Convert.ToInt32(grdList.Rows[i].Cells[0].Value);
                    ListData.fVolt = Convert.ToDouble(grdList.Rows[i].Cells[1].Value);
                    ListData.fCurr = Convert.ToDouble(grdList.Rows[i].Cells[2].Value);
                    ListData.fSlope = Convert.ToDouble(grdList.Rows[i].Cells[3].Value);
                    ListData.fDelay = Convert.ToDouble(grdList.Rows[i].Cells[4].Value);
                    ListData.iLoop = Convert.ToInt32(grdList.Rows[i].Cells[5].Value);
                    
                    FSetParamter.lListDataList.Add(ListData);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilds lWaveListDataList from the sequence and loop columns. A non-integer text such
        /// as "1.5" makes Convert.ToInt32 throw, and the list keeps only the rows before it.
        /// </summary>
        private void SaveWaveListData()
        {
            try
            {
                FSetParamter.lWaveListDataList.Clear();

                for (int i = 0; i < grdWaveList.RowCount; i++)
                {
                    WaveListData WaveListData = new WaveListData();
                    WaveListData.iWaveSeq = Convert.ToInt32(grdWaveList.Rows[i].Cells[1].Value);
                    WaveListData.iLoop = Convert.ToInt32(grdWaveList.Rows[i].Cells[2].Value);

                    FSetParamter.lWaveListDataList.Add(WaveListData);
                }
            }
            catch(Exception)
            {
            
            }
        }

        /// <summary>
        /// Runs on the UI thread for each battery poll. It updates the readouts and both plot
        /// channels, then tests the enabled stop conditions in the order voltage, current, capacity
        /// and time. The first condition met aborts the polling thread and resets the form, and the
        /// return skips the remaining tests.
        /// </summary>
        private void updateBatteryValue(double fA,double fAH,TimeSpan ts)
        {
            edtBatteryA.Value = fA;
            edtBatteryAH.Value = fAH;
            edtBatteryRunTime.Hours = ts.Hours;
            edtBatteryRunTime.Minutes = ts.Minutes;
            edtBatteryRunTime.Seconds = ts.Seconds;
            // Channel 0 plots current and channel 1 plots capacity, each against elapsed time.
            pltBattery.get_Channel(0).AddYElapsedTime(fA);
            pltBattery.get_Channel(1).AddYElapsedTime(fAH);

            if (ckxBatteryStopV.Checked)
            {
                // While charging, the run stops once the measured voltage reaches the stop voltage
                // or goes above it. While discharging, it stops once the voltage falls to the stop
                // voltage or below it.
                if (rdbBatteryCharge.Checked)
                {
                    if (edtMeasureV.Value >= edtBatteryStopV.Value)
                    {
                        CloseBatteryThread();
                        StopBatteryRun();
                        return;
                    }                
                }
                else if (rdbBatteryDisCharge.Checked)
                {
                    if (edtMeasureV.Value <= edtBatteryStopV.Value)
                    {
                        CloseBatteryThread();
                        StopBatteryRun();
                        return;
                    }                
                }                       
            }

            if (ckxBatteryStopI.Checked)
            {
                // Compares the current just displayed, which BatteryThread has already made
                // non-negative. The run stops at or below the stop current.
                if (edtBatteryA.Value <= edtBatteryStopI.Value)
                {
                    CloseBatteryThread();
                    StopBatteryRun();
                    return;
                }            
            }

            if (ckxBatteryStopQ.Checked)
            {
                // Stops once the accumulated capacity reaches the limit.
                if (edtBatteryAH.Value >= edtBatteryStopQ.Value)
                {
                    CloseBatteryThread();
                    StopBatteryRun();
                    return;
                }                
            }

            if (ckxBatteryStopTime.Checked)
            {
                // Compares hours, then minutes, then seconds. With a limit of 1:30:00, a run time
                // of 1:29:59 continues, while 1:30:00 and 2:00:00 both stop.
                if (edtBatteryRunTime.Hours > edtBatteryHour.Value)
                {
                    CloseBatteryThread();
                    StopBatteryRun();
                    return;
                }
                else if (edtBatteryRunTime.Hours == edtBatteryHour.Value)
                {
                    if (edtBatteryRunTime.Minutes > edtBatteryMin.Value)
                    {
                        CloseBatteryThread();
                        StopBatteryRun();
                        return;
                    }
                    else if (edtBatteryRunTime.Minutes == edtBatteryMin.Value)
                    {
                        if (edtBatteryRunTime.Seconds >= edtBatterySecond.Value)
                        {
                            CloseBatteryThread();
                            StopBatteryRun();
                            return;
                        }                    
                    }                
                }            
            }

        }

        /// <summary>
        /// Resets the battery UI, drops the thread reference and calls CloseOutput.
        /// CloseBatteryThread does the aborting.
        /// </summary>
        private void StopBatteryRun()
        {
            btnBatteryRun.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            btnBatteryRun.Text = FlanguageList["Run"];
            SetBatteryRunFormStatue(false);
            FBatteryThread = null;
            CloseOutput();
        }

        /// <summary>
        /// Polls the device until the thread is aborted. obj is a boxed int: 0 queries charge
        /// capacity and any other value queries discharge capacity. Each pass reads capacity and
        /// then current while holding the lock, and then invokes updateBatteryValue with the time
        /// elapsed since start.
        /// </summary>
        private void BatteryThread(object obj)
        {
            double fA = 0;
            double fAH = 0;
            // Captured once, so the elapsed time is measured from the start of the thread.
            DateTime dtStart = DateTime.Now;
            int iRetValue = 0;
            byte[] readBuffer = new byte[255];
            int iMode = (int)obj;
            String DeviceValue;

            while (true)
            {

                try {

                GlobalVariable.LockSession.WaitOne();
                
                // The buffer is cleared before each read so that bytes from a longer earlier reply
                // cannot follow the new text.
                Array.Clear(readBuffer, 0, readBuffer.Length);
                if (iMode==0)
                {
                    iRetValue = IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "FETC:BATT:CAP?", readBuffer);

                }
                else
                {
                    iRetValue = IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "FETC:BATT:CAP:DISC?", readBuffer);
                }

                // The whole 255-byte buffer is decoded, and the trailing NUL bytes left by the
                // clear are trimmed.
                DeviceValue = System.Text.Encoding.Default.GetString(readBuffer, 0, 255).Trim('\0');

                fAH = 0;

                if (DeviceValue != "")
                {
                    DeviceValue = DeviceValue.Replace(".", FsDecimalPoint);
                    // A reply that does not parse throws FormatException, which the catch below
                    // absorbs. The rest of the pass is skipped, and the finally block still
                    // releases the lock.
                    fAH = Convert.ToDouble(DeviceValue);
                    // Stored in the shared measurement object for use outside this thread.
                    FcMeasureData.fCapt = fAH;
                }

                Array.Clear(readBuffer, 0, readBuffer.Length);
                // Reads the present current into the same cleared buffer.
                iRetValue = IteVirtualLayerClass.IteDMM_Fetch(FiHardwareAddr, "CURR",readBuffer);

                DeviceValue = System.Text.Encoding.Default.GetString(readBuffer, 0, 255).Trim('\0');
                DeviceValue = DeviceValue.Replace(".", FsDecimalPoint);

                // An empty current reply shows as 0 rather than the previous value.
                fA = 0;

                if (DeviceValue != "")
                {
                    // The absolute value makes the stop-current test compare magnitude whatever
                    // sign the device reports.
                    fA = Math.Abs(Convert.ToDouble(DeviceValue));                
                }
                }
                catch (FormatException)
                {
                }
                finally
                {
                    GlobalVariable.LockSession.Set();
                }

                try
                {
                    if (this.InvokeRequired)
                    {
                        // Start minus now is negative, and Duration makes it positive, giving the
                        // elapsed run time.
                        TimeSpan tsSub = dtStart.Subtract(DateTime.Now);
                        TimeSpan ts = tsSub.Duration();

                        UpdateBatteryValue oUpdateValue = new UpdateBatteryValue(updateBatteryValue);
                        this.Invoke(oUpdateValue, fA, fAH, ts);
                    }
                }
                catch
                { 
                }
            }
        }

        /// <summary>
        /// Aborts the battery polling thread if one is running, then clears the reference so a
        /// second call does nothing.
        /// </summary>
        private void CloseBatteryThread()
        {
            if (FBatteryThread != null)
            {
                FBatteryThread.Abort();
                FBatteryThread = null;
            }
        }

        /// <summary>
        /// Passing true locks every control outside the battery panel, along with the battery
        /// settings themselves, for the length of a run. Passing false unlocks them.
        /// </summary>
        private void SetBatteryRunFormStatue(bool bRun)
        {
            grpHotKey.Enabled = !bRun;
            panScanControl.Enabled = !bRun;
            panProgramControl.Enabled = !bRun;
            panGoNGControl.Enabled = !bRun;
            panListControl.Enabled = !bRun;
            knobSetVValue.Enabled = !bRun;
            edtSetVValue.Enabled = !bRun;
            knobSetAValue.Enabled = !bRun;
            edtSetAValue.Enabled = !bRun;
            knobSetWValue.Enabled = !bRun;
            edtSetWValue.Enabled = !bRun;
            panSetStatues.Enabled = !bRun;
            panPVSIMControl.Enabled = !bRun;
            panCarControl.Enabled = !bRun;
            panDCRControl.Enabled = !bRun;

            grpBatteryMode.Enabled = !bRun;
            grpBatteryWorkSetting.Enabled = !bRun;
            grpBatteryStopCondition.Enabled = !bRun;
            btnConfig.Enabled = !bRun;

            btnLoadParamter.Enabled = !bRun;
            btnSaveParamter.Enabled = !bRun;
            btnDownLoad.Enabled = !bRun;
            btnListTrig.Enabled = !bRun;
            panSimulationTest.Enabled = !bRun;
            panWaveControl.Enabled = !bRun;
            panWaveListControl.Enabled = !bRun;
            superTabPVSim.Enabled = !bRun;
            superTabCar.Enabled = !bRun;
        
        }

        /// <summary>
        /// Copies the battery panel into FSetParamter.BatteryData. The casts to int drop any
        /// fractional part of the stop-time fields.
        /// </summary>
        private void SaveBatteryData()
        {
            FSetParamter.BatteryData.bCharge = rdbBatteryCharge.Checked;
            FSetParamter.BatteryData.fWorkVolt = edtBatteryVSet.Value;
            FSetParamter.BatteryData.fWorkCurr = edtBatteryISet.Value;
            
            FSetParamter.BatteryData.bStopVolt = ckxBatteryStopV.Checked;
            FSetParamter.BatteryData.fStopVolt = edtBatteryStopV.Value;

            FSetParamter.BatteryData.bStopCurr = ckxBatteryStopI.Checked;
            FSetParamter.BatteryData.fStopCurr = edtBatteryStopI.Value;

            FSetParamter.BatteryData.bStopCapt = ckxBatteryStopQ.Checked;
            FSetParamter.BatteryData.fStopCapt = edtBatteryStopQ.Value;

            FSetParamter.BatteryData.bStopTime = ckxBatteryStopTime.Checked;
            FSetParamter.BatteryData.iStopHour = (int)edtBatteryHour.Value;       
            FSetParamter.BatteryData.iStopMin = (int)edtBatteryMin.Value;
            FSetParamter.BatteryData.iStopSec = (int)edtBatterySecond.Value;
        }

        /// <summary>
        /// Runs on the UI thread through Invoke from DCRThread. It shows the value and appends it
        /// to the plot.
        /// </summary>
        private void updateDCRValue(double fDCR)
        {
            edtMeasureDCR.Value = fDCR;
            pltDCR.get_Channel(0).AddYElapsedTime(fDCR);
        }

        /// <summary>
        /// Polls the device for a DC resistance reading until the thread is aborted. The reply is
        /// parsed only when the read returns 1. Otherwise the shared fDCR keeps its earlier value,
        /// and that value is shown again. This method has no wait between passes, so the pace is
        /// set by the device call and the Invoke.
        /// </summary>
        private void DCRThread(object obj)
        {
            int iRetValue = 0;
            byte[] readBuffer = new byte[255];
            String DeviceValue;

            while (true)
            {
                try
                {

                GlobalVariable.LockSession.WaitOne();
                
                Array.Clear(readBuffer, 0, readBuffer.Length);
                    iRetValue = IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "DCR:DATA?", readBuffer);

                    if (iRetValue == 1)
                    {
                        DeviceValue = System.Text.Encoding.Default.GetString(readBuffer, 0, 255).Trim('\0');
                        DeviceValue = DeviceValue.Replace(".", FsDecimalPoint);
                        FcMeasureData.fDCR = Convert.ToDouble(DeviceValue);
                    }

                }
                catch (FormatException)
                {
                }
                finally
                {
                    GlobalVariable.LockSession.Set();
                }

                try
                {
                    if (this.InvokeRequired)
                    {
                        UpdateDCRValue oUpdateValue = new UpdateDCRValue(updateDCRValue);
                        this.Invoke(oUpdateValue, FcMeasureData.fDCR);
                    }
                }
                catch
                { 
                }
            }
        }
        
        /// <summary>
        /// Aborts the DCR polling thread if one is running, then clears the reference.
        /// </summary>
        private void CloseDCRThread()
        {
            if (FDCRThread != null)
            {
                FDCRThread.Abort();
                FDCRThread = null;
            }        
        }
       
        /// <summary>
        /// New PV simulation rows default to the column maximums for voltage and current.
        /// </summary>
        private void PVListAddRow()
        {
            int iRowIndex = grdPVSIMList.Rows.Add();
            grdPVSIMList.Rows[iRowIndex].Cells[1].Value = colPVSIMVoltage.MaxValue;
            grdPVSIMList.Rows[iRowIndex].Cells[2].Value = colPVSIMCurrent.MaxValue;
        }

        /// <summary>
        /// Renumbers column 0 from 1 in row order.
        /// </summary>
        private void SortPVListProgram()
        {
            for (int i = 1; i <= grdPVSIMList.Rows.Count; i++)
            {
                grdPVSIMList.Rows[i - 1].Cells[0].Value = i.ToString();
            }
        }

        /// <summary>
        /// Rebuilds lPVSIMListDataList from the voltage and current columns. An empty cell throws
        /// on ToString, and the list keeps only the rows before it.
        /// </summary>
        private void SavePVSIMListData()
        {
            try
            {
                FSetParamter.lPVSIMListDataList.Clear();

                for (int i = 0; i < grdPVSIMList.RowCount; i++)
                {
                    PVSIMData PVData = new PVSIMData();
                    PVData.fVolt = Convert.ToDouble(grdPVSIMList.Rows[i].Cells[1].Value.ToString());
                    PVData.fCurr = Convert.ToDouble(grdPVSIMList.Rows[i].Cells[2].Value.ToString());

                    FSetParamter.lPVSIMListDataList.Add(PVData);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Refreshes the FSetParamter sections listed here from the UI, so a following
        /// SaveParamterToXML writes the current settings rather than stale ones.
        /// </summary>
        private void SaveCurrentSet()
        {
            SaveFastSet();
            SaveProgramData();
            SaveGONGData();
            SaveWaveData();
            SaveWaveListData();
            SavePVSIMListData();
            SaveBatteryData();
        }

        /// <summary>
        /// Deletes any existing file, then builds a new document in memory and saves it in one
        /// step. The root ParamterData holds HotKey (V, A and W, eight values each), Scan, Program,
        /// GONG, WaveData, WaveList, PVSIMData and BatteryData. Numbers are written with ToString
        /// under the current culture, so decimal separators follow local settings. Any exception is
        /// shown in a message; if it happens after the delete, no file is left.
        /// </summary>
        private void SaveParamterToXML(String sFileName)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();

                if (File.Exists(sFileName))
                {
                    File.Delete(sFileName);
                }

                XmlNode ParamterData = xmlDoc.CreateElement("ParamterData");
                xmlDoc.AppendChild(ParamterData);

                XmlElement HotKey = xmlDoc.CreateElement("HotKey");

                XmlElement HotKeyV = xmlDoc.CreateElement("V");

                // Reads exactly eight entries from each hot-key array. A shorter array throws, and
                // the catch shows the error.
                for (int i = 0; i < 8; i++)
                {
                    XmlElement Value = xmlDoc.CreateElement("Value");
                    Value.SetAttribute("Value", FSetParamter.fHotKeyV[i].ToString());
                    HotKeyV.AppendChild(Value);                
                }

                HotKey.AppendChild(HotKeyV);

                XmlElement HotKeyA = xmlDoc.CreateElement("A");               

                for (int i = 0; i < 8; i++)
                {
                    XmlElement Value = xmlDoc.CreateElement("Value");
                    Value.SetAttribute("Value", FSetParamter.fHotKeyA[i].ToString());
                    HotKeyA.AppendChild(Value);
                }

                HotKey.AppendChild(HotKeyA);

                XmlElement HotKeyW = xmlDoc.CreateElement("W");

                for (int i = 0; i < 8; i++)
                {
                    XmlElement Value = xmlDoc.CreateElement("Value");
                    Value.SetAttribute("Value", FSetParamter.fHotKeyW[i].ToString());
                    HotKeyW.AppendChild(Value);
                }

                HotKey.AppendChild(HotKeyW);


                ParamterData.AppendChild(HotKey);



                XmlElement ScanData = xmlDoc.CreateElement("Scan");

                foreach (CScanData ScanData_one in FSetParamter.lScanDataList)
                {
                    XmlElement Value = xmlDoc.CreateElement("Value");
                    Value.SetAttribute("Type", ScanData_one.sType);
                    Value.SetAttribute("Start", ScanData_one.fStart.ToString());
                    Value.SetAttribute("Stop", ScanData_one.fStop.ToString());
                    Value.SetAttribute("Step", ScanData_one.fStep.ToString());
                    Value.SetAttribute("Delay", ScanData_one.fDelay.ToString());
                    Value.SetAttribute("Loop", ScanData_one.iLoop.ToString());
                    ScanData.AppendChild(Value);                
                }


                ParamterData.AppendChild(ScanData);

                XmlElement ProgramData = xmlDoc.CreateElement("Program");

                // Mode and loop count are attributes of Program itself, and each step becomes a
                // Value child.
                ProgramData.SetAttribute("Mode", FSetParamter.ProgramData.iMode.ToString());
                ProgramData.SetAttribute("LoopCount", FSetParamter.ProgramData.iLoopCount.ToString());

                foreach (CProgramListData ProgramData_one in FSetParamter.ProgramData.lProgramDataList)
                {
                    XmlElement Value = xmlDoc.CreateElement("Value");
                    Value.SetAttribute("VValue", ProgramData_one.fVValue.ToString());
                    Value.SetAttribute("AValue", ProgramData_one.fAValue.ToString());
                    Value.SetAttribute("WValue", ProgramData_one.fWValue.ToString());
                    Value.SetAttribute("Delay", ProgramData_one.fDelay.ToString());
                    ProgramData.AppendChild(Value);
                }

                ParamterData.AppendChild(ProgramData);

                XmlElement GoNGData = xmlDoc.CreateElement("GONG");

                foreach (CGONGData GoNGData_one in FSetParamter.lGoNGDataList)
                {
                    XmlElement Value = xmlDoc.CreateElement("Value");
                    Value.SetAttribute("Mode", GoNGData_one.sMode);
                    Value.SetAttribute("Setting", GoNGData_one.fSetting.ToString());
                    Value.SetAttribute("Type", GoNGData_one.sType);
                    Value.SetAttribute("Max", GoNGData_one.fMax.ToString());
                    Value.SetAttribute("Min", GoNGData_one.fMin.ToString());
                    Value.SetAttribute("Delay", GoNGData_one.fDelay.ToString());
                    GoNGData.AppendChild(Value);
                }
                ParamterData.AppendChild(GoNGData);





                // Attributes are written in the order volt, current, delay, slope, under the names
                // VValue, AValue, Delay and Slope.
                XmlElement WaveDataData = xmlDoc.CreateElement("WaveData");

                foreach (WaveData WaveDataData_one in FSetParamter.lWaveDataList)
                {
                    XmlElement Value = xmlDoc.CreateElement("Value");
                    Value.SetAttribute("VValue", WaveDataData_one.fVolt.ToString());
                    Value.SetAttribute("AValue", WaveDataData_one.fCurr.ToString());
                    Value.SetAttribute("Delay", WaveDataData_one.fDelay.ToString());
                    Value.SetAttribute("Slope", WaveDataData_one.fSlope.ToString());
                    WaveDataData.AppendChild(Value);
                }
                ParamterData.AppendChild(WaveDataData);



                XmlElement WaveListData = xmlDoc.CreateElement("WaveList");

                foreach (WaveListData WaveListData_one in FSetParamter.lWaveListDataList)
                {
                    XmlElement Value = xmlDoc.CreateElement("Value");
                    Value.SetAttribute("Seq", WaveListData_one.iWaveSeq.ToString());
                    Value.SetAttribute("Loop", WaveListData_one.iLoop.ToString());
                    WaveListData.AppendChild(Value);
                }
                ParamterData.AppendChild(WaveListData);




                XmlElement PVSIMData = xmlDoc.CreateElement("PVSIMData");

                foreach (PVSIMData PVSIMData_one in FSetParamter.lPVSIMListDataList)
                {
                    XmlElement Value = xmlDoc.CreateElement("Value");
                    Value.SetAttribute("VValue", PVSIMData_one.fVolt.ToString());
                    Value.SetAttribute("AValue", PVSIMData_one.fCurr.ToString());
                    PVSIMData.AppendChild(Value);
                }
                ParamterData.AppendChild(PVSIMData);




                XmlElement BatteryData = xmlDoc.CreateElement("BatteryData");

                // Booleans in BatteryData are stored as "1" or "0".
                if (FSetParamter.BatteryData.bCharge)
                {
                    BatteryData.SetAttribute("Charge", "1");
                }
                else
                {
                    BatteryData.SetAttribute("Charge", "0");
                }

                BatteryData.SetAttribute("WorkVolt", FSetParamter.BatteryData.fWorkVolt.ToString());
                BatteryData.SetAttribute("WorkCurr", FSetParamter.BatteryData.fWorkCurr.ToString());

                if (FSetParamter.BatteryData.bStopVolt)
                {
                    BatteryData.SetAttribute("UseStopVolt", "1");
                }
                else
                {
                    BatteryData.SetAttribute("UseStopVolt", "0");
                }

                BatteryData.SetAttribute("StopVolt", FSetParamter.BatteryData.fStopVolt.ToString());

                if (FSetParamter.BatteryData.bStopCurr)
                {
                    BatteryData.SetAttribute("UseStopCurr", "1");
                }
                else
                {
                    BatteryData.SetAttribute("UseStopCurr", "0");
                }

                BatteryData.SetAttribute("StopCurr", FSetParamter.BatteryData.fStopCurr.ToString());

                if (FSetParamter.BatteryData.bStopCapt)
                {
                    BatteryData.SetAttribute("UseStopCapt", "1");
                }
                else
                {
                    BatteryData.SetAttribute("UseStopCapt", "0");
                }

                BatteryData.SetAttribute("StopCapt", FSetParamter.BatteryData.fStopCapt.ToString());

                if (FSetParamter.BatteryData.bStopTime)
                {
                    BatteryData.SetAttribute("UseStopTime", "1");
                }
                else
                {
                    BatteryData.SetAttribute("UseStopTime", "0");
                }

                // The stop time is stored as three separate integer attributes.
                BatteryData.SetAttribute("StopTimeHour", FSetParamter.BatteryData.iStopHour.ToString());
                BatteryData.SetAttribute("StopTimeMin", FSetParamter.BatteryData.iStopMin.ToString());
                BatteryData.SetAttribute("StopTimeSec", FSetParamter.BatteryData.iStopSec.ToString());

                ParamterData.AppendChild(BatteryData);

                // The file is written only here, after the whole tree is built.
                xmlDoc.Save(sFileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);            
            }
        }
    }
}
