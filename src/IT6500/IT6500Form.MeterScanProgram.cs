/*
 * Polls an instrument through IteVirtualLayerClass on a background thread and drives the form's
 * readouts, plots, status LEDs and output switch from the results. It also runs scan and program
 * sequences that write setpoints to the device, row by row. Every worker thread brackets each
 * device exchange with GlobalVariable.LockSession.WaitOne and Set, so polling and setpoint writes
 * take turns on one session. Worker threads reach controls only through Invoke calls to small
 * update methods that run on the UI thread. Program grid contents reach ProgramThread through
 * FSetParamter.ProgramData, and each kind of run locks and unlocks its conflicting controls
 * through its own Set...RunFormStatue method.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IT9000InterfaceDll;
using System.Data.SqlClient;
using System.Threading;
using Microsoft.Win32;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace IT6500
{
    public partial class IT6500Form : Form
    {        
        /// <summary>
        /// Runs on the UI thread, invoked by ReadMeterDataThread after each poll, and turns the
        /// values in FcMeasureData into control state. It appends voltage and current to channel 0
        /// of each plot against elapsed time. Protection LEDs come from the 64-bit status word, and
        /// the trigger and CC/CV/CW LEDs come from the low byte of the operation status. Any
        /// exception is swallowed, so controls not yet reached keep their previous state for this
        /// pass.
        /// </summary>
        private void updateMeterValue()
        {
            try
            {
                edtMeasureV.Value = FcMeasureData.fVoltage;
                edtMeasureA.Value = FcMeasureData.fCurrent;
                edtMeasureW.Value = FcMeasureData.fPower;
                edtMeasureDCR.Value = FcMeasureData.fDCR;
                ((iPlotLibrary.IiPlotChannelX)pltVoltage.get_Channel(0)).AddYElapsedTime(edtMeasureV.Value);
                ((iPlotLibrary.IiPlotChannelX)pltCurrent.get_Channel(0)).AddYElapsedTime(edtMeasureA.Value);
                byte iQuesStatus = (byte)(FcMeasureData.iQuesStatus);
                // Each protection LED is lit when all bits of its ST_ mask are set in
                // iQuesStatus64, which ReadMeterDataThread fills by reference from
                // ItePow_QueryStatus.
                ledOV.Active = (FcMeasureData.iQuesStatus64 & ST_OV) == ST_OV;
                ledOC.Active = (FcMeasureData.iQuesStatus64 & ST_OC) == ST_OC;
                ledOP.Active = (FcMeasureData.iQuesStatus64 & ST_OP) == ST_OP;
                ledUV.Active = (FcMeasureData.iQuesStatus64 & ST_UV) == ST_UV;
                ledOT.Active = (FcMeasureData.iQuesStatus64 & ST_OT) == ST_OT;
                ledSRVS.Active = (FcMeasureData.iQuesStatus64 & ST_CRV) == ST_CRV;
                ledORVS.Active = (FcMeasureData.iQuesStatus64 & ST_URV) == ST_URV;
                ledLOC.Active = (FcMeasureData.iQuesStatus64 & ST_LOC) == ST_LOC;
                ledLOP.Active = (FcMeasureData.iQuesStatus64 & ST_LOV) == ST_LOV;
                ledCV.Active = (FcMeasureData.iQuesStatus64 & 0x02) == 0x02;
                ledCC.Active = (FcMeasureData.iQuesStatus64 & 0x01) == 0x01;
                ledCW.Active = (FcMeasureData.iQuesStatus64 & 0x08) == 0x08;
                // Any lit protection LED enables the clear-protect button and switches the output
                // switch off. FbFirstRun is held true only while this code changes the switch.
                if (ledOV.Active || ledOC.Active || ledOP.Active || ledOT.Active ||
                    ledUV.Active || ledSRVS.Active || ledORVS.Active || ledLOC.Active ||
                    ledLOP.Active)
                {
                    btnClearProtect.Enabled = true;
                    if (switchOutputOnOff.Active)
                    {
                        FbFirstRun = true;
                        switchOutputOnOff.Active = false;
                        FbFirstRun = false;
                    }
                }
                else
                {
                    btnClearProtect.Enabled = false;
                }

                if (btnClearProtect.Enabled && switchOutputOnOff.Active)
                {
                    FbFirstRun = true;
                    switchOutputOnOff.Active = false;
                    FbFirstRun = false;
                }

                // The operation condition is cut to its low byte. Bit 0x08 drives the trigger LED,
                // and FbTrig remembers that the bit was seen, so a later poll with the bit clear
                // is treated as the end of a triggered run.
                iQuesStatus = (byte)(FcMeasureData.iOperStatus);
                ledTrig.Active = (iQuesStatus & 0x08) == 0x08;
                if (ledTrig.Active)
                {
                    // With FiTrigType 2 and the car control panel enabled, an active trigger bit
                    // puts the automobile simulation form into its running state on each poll.
                    if (FiTrigType == 2 && panCarControl.Enabled)
                    {
                        SetSimulationTestOfAutomobileRunFormStatue(true);
                    }
                    FbTrig = true;
                }
                else if (FbTrig)
                {
                    if (FiTrigType == 0)
                    {
                        if (btnWaveListTrig.Text == FlanguageList["Stop"])
                        {
                            btnWaveListTrig.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
                            btnWaveListTrig.Text = FlanguageList["Trig"];
                            CloseOutput();
                            SetWaveListRunFormStatue(false);
                        }
                    }
                    else if (FiTrigType == 1)
                    {
                        SetPVListRunFormStatue(false);
                        CloseOutput();
                    }
                    else if (FiTrigType == 2)
                    {
                        SetSimulationTestOfAutomobileRunFormStatue(false);
                    }
                    else if (FiTrigType == 3)
                    {
                        SetDCRRunFormStatue(false);
                        CloseDCRThread();
                    }
                    FbTrig = false;
                }
                // These assignments replace the CC/CV/CW states set from iQuesStatus64 above,
                // using bits 0x10, 0x20 and 0x40 of the operation byte. For example, an operation
                // byte of 0x28 lights Trig (0x08) and CV (0x20) and leaves CC and CW dark.
                ledCC.Active = ((iQuesStatus & 0x10) == 0x10);
                ledCV.Active = ((iQuesStatus & 0x20) == 0x20);
                ledCW.Active = ((iQuesStatus & 0x40) == 0x40);
                // The output switch follows the regulation mode. With no mode bit set the output
                // is shown off, and with any mode bit set it is shown on. An operation byte of
                // 0x08 alone therefore turns the switch off even while the trigger LED is lit.
                if (!ledCC.Active && !ledCV.Active && !ledCW.Active)
                {
                    FbFirstRun = true;
                    switchOutputOnOff.Active = false;
                    FbFirstRun = false;
                }
                else
                {
                    FbFirstRun = true;
                    switchOutputOnOff.Active = true;
                    FbFirstRun = false;
                }
            }
            catch { }
        }


        /// <summary>
        /// Each pass holds the session lock for six queries in this order: voltage, current, power,
        /// questionable condition, operation condition and a 64-bit status query. It then hands off
        /// to updateMeterValue through Invoke. There is no sleep, so the poll rate is set by the
        /// device and UI round trips. The loop ends by itself only after more than three
        /// consecutive failed queries, and it then reports a communication error.
        /// </summary>
        private void ReadMeterDataThread(object fm)
        {
            bool bError = false;
            // The counter is shared by all six queries and reset by any success, so it counts
            // consecutive failures across query types. For example, VOLT fails (1), CURR fails
            // (2), POW succeeds (0). Four failures in a row (4 > 3) end polling.
            int iErrorCount = 0;
            string strTemp, strTempV, strTempA, strTempW, strTempQues, strTempOper;
            byte[] buffer;
            Int64 iCmd;            
            while (true)
            {
                try
                {
                    // The lock is held for the whole pass, so ScanThread and ProgramThread cannot
                    // write setpoints between these reads. A break or an exception still releases
                    // it in the finally block.
                    GlobalVariable.LockSession.WaitOne();
                    // The 255-byte buffer matches the length decoded below. Its unused tail stays
                    // zero, which Trim('\0') strips.
                    buffer = new byte[255];
                    if (IteVirtualLayerClass.IteDMM_Fetch(FiHardwareAddr, "VOLT", buffer) == 1)
                    {
                        iErrorCount = 0;
                        strTempV = System.Text.Encoding.Default.GetString(buffer, 0, 255);                        
                        strTemp = strTempV.Trim('\0');
                        strTemp = strTemp.Replace(".", FsDecimalPoint);
                        // An empty reply keeps the previous value in FcMeasureData rather than
                        // writing zero.
                        if (strTemp != "")
                        {
                            FcMeasureData.fVoltage = Convert.ToDouble(strTemp);
                        }
                    }
                    else
                    {
                        iErrorCount++;
                        if (iErrorCount > 3)
                        {
                            bError = true;
                            break;
                        }
                    }
                    // Clearing between queries keeps bytes left over from a longer earlier reply
                    // out of the next decode.
                    Array.Clear(buffer, 0, buffer.Length);  
                    if (IteVirtualLayerClass.IteDMM_Fetch(FiHardwareAddr, "CURR", buffer) == 1)
                    {
                        iErrorCount = 0;
                        strTempA = System.Text.Encoding.Default.GetString(buffer, 0, 255);                        
                        strTemp = strTempA.Trim('\0');
                        strTemp = strTemp.Replace(".", FsDecimalPoint);
                        if (strTemp != "")
                        {
                            FcMeasureData.fCurrent = Convert.ToDouble(strTemp);
                        }
                    }
                    else
                    {
                        iErrorCount++;
                        if (iErrorCount > 3)
                        {
                            bError = true;
                            break;
                        }
                    }
                    Array.Clear(buffer, 0, buffer.Length);  
                    if (IteVirtualLayerClass.IteDMM_Fetch(FiHardwareAddr, "POW", buffer) == 1)
                    {
                        iErrorCount = 0;
                        strTempW = System.Text.Encoding.Default.GetString(buffer, 0, 255);                        
                        strTemp = strTempW.Trim('\0');
                        strTemp = strTemp.Replace(".", FsDecimalPoint);
                        if (strTemp != "")
                        {
                            FcMeasureData.fPower = Convert.ToDouble(strTemp);
                        }
                    }
                    else
                    {
                        iErrorCount++;
                        if (iErrorCount > 3)
                        {
                            bError = true;
                            break;
                        }
                    }
                    Array.Clear(buffer, 0, buffer.Length);  
                    // Status registers are parsed as 16-bit integers. Text such as "3.0" raises
                    // FormatException, which the catch below absorbs; the rest of this pass's
                    // queries are skipped, but the UI update still runs.
                    if (IteVirtualLayerClass.ItePow_GetStatQuesCond(FiHardwareAddr, buffer) == 1)
                    {
                        iErrorCount = 0;
                        strTempQues = System.Text.Encoding.Default.GetString(buffer, 0, 255);
                        strTemp = strTempQues.Trim('\0');
                        strTemp = strTemp.Replace(".", FsDecimalPoint);
                        if (strTemp != "")
                        {
                            FcMeasureData.iQuesStatus = Convert.ToUInt16(strTemp);
                        }
                    }
                    else
                    {
                        iErrorCount++;
                        if (iErrorCount > 3)
                        {
                            bError = true;
                            break;
                        }
                    }

                    Array.Clear(buffer, 0, buffer.Length);  
                    if (IteVirtualLayerClass.ItePow_GetStatOperCond(FiHardwareAddr, buffer) == 1)
                    {
                        iErrorCount = 0;
                        strTempOper = System.Text.Encoding.Default.GetString(buffer, 0, 255);
                        strTemp = strTempOper.Trim('\0');
                        if (strTemp != "")
                        {
                            FcMeasureData.iOperStatus = Convert.ToUInt16(strTemp);
                        }
                    }
                    else
                    {
                        iErrorCount++;
                        if (iErrorCount > 3)
                        {
                            bError = true;
                            break;
                        }
                    }

                    // The fixed command code is passed unchanged to ItePow_QueryStatus, which
                    // writes the 64-bit status straight into FcMeasureData.iQuesStatus64 by
                    // reference.
                    iCmd = 0x19890010001B;
                    // This call reports failure as 0, while the fetches above treat only 1 as
                    // success. Here any nonzero result counts as success.
                    if (IteVirtualLayerClass.ItePow_QueryStatus(FiHardwareAddr, iCmd, ref FcMeasureData.iQuesStatus64) == 0)
                    {
                        iErrorCount++;
                        if (iErrorCount > 3)
                        {
                            bError = true;
                            break;
                        }
                    }
                    else
                    {
                        iErrorCount = 0;
                    }
                }
                catch (FormatException)
                {
                }
                finally
                {
                    // The session is released even when a break, a FormatException or a thread
                    // abort leaves the try block, so the other workers are not left waiting.
                    GlobalVariable.LockSession.Set();
                }
                try
                {
                    // Invoke blocks until updateMeterValue finishes, so one pass's values are
                    // shown before the next pass reads new ones. Exceptions from Invoke, such as
                    // one raised once the form's handle is gone, are swallowed and polling goes
                    // on.
                    if (this.InvokeRequired)
                    {
                        UpdateMeterValue d = new UpdateMeterValue(updateMeterValue);
                        this.Invoke(d);                      
                    }
                }
                catch
                {
                }
            }
            // Reached only through one of the breaks, each of which sets bError first.
            if (bError && this.InvokeRequired)
            {
                UpdateCommnuicationError d = new UpdateCommnuicationError(updateCommnuicationError);
                this.Invoke(d);                
            }
        }

        /// <summary>
        /// Creates the poll thread only if none is recorded. As a background thread, it does not
        /// keep the process alive after the foreground threads end.
        /// </summary>
        private void StartReadMeasureDataThread()
        {
            if (FReadMeterDataThread == null)
            {
                FReadMeterDataThread = new Thread(new ParameterizedThreadStart(ReadMeterDataThread));
                FReadMeterDataThread.IsBackground = true;
                FReadMeterDataThread.Start(this);
            }
        }

        /// <summary>
        /// Thread.Abort raises ThreadAbortException in the poll thread, and its finally block still
        /// releases LockSession. Clearing the field lets StartReadMeasureDataThread create a new
        /// thread.
        /// </summary>
        private void CloseMeasureDataThread()
        {
            if (FReadMeterDataThread != null)
            {
                FReadMeterDataThread.Abort();
                FReadMeterDataThread = null;
            }
        }

        /// <summary>
        /// Rebuilds FSetParamter.lScanDataList from the scan grid: column 0 type, 1 start, 2 stop,
        /// 3 step, 4 delay, 5 loop count. A null cell or an unparsable number throws, and the
        /// silent catch leaves only the rows before it in the list.
        /// </summary>
        private void SaveFastSet()
        {
            try
            {
                FSetParamter.lScanDataList.Clear();
                for (int i = 0; i < grdScan.RowCount; i++)
                {
                    CScanData d = new CScanData();
                    d.sType = grdScan.Rows[i].Cells[0].Value.ToString();                    
                    d.fStart = Convert.ToDouble(grdScan.Rows[i].Cells[1].Value.ToString());
                    d.fStop = Convert.ToDouble(grdScan.Rows[i].Cells[2].Value.ToString());
                    d.fStep = Convert.ToDouble(grdScan.Rows[i].Cells[3].Value.ToString());
                    d.fDelay = Convert.ToDouble(grdScan.Rows[i].Cells[4].Value.ToString());
                    d.iLoop = Convert.ToInt32(grdScan.Rows[i].Cells[5].Value.ToString());
                    FSetParamter.lScanDataList.Add(d);
                }
            }
            catch
            {
            }         
        }

        /// <summary>
        /// Disables the editing and run controls that conflict with a running scan when bRun is
        /// true, and re-enables them when it is false. btnScanRun is not touched, so it stays
        /// enabled during the run.
        /// </summary>
        private void SetScanRunFormStatue(bool bRun)
        {            
            grdScan.Enabled = !bRun;
            btnScanAdd.Enabled = !bRun;
            btnScanDelete.Enabled = !bRun;
            grpHotKey.Enabled = !bRun;
            btnProgramRun.Enabled = !bRun;
            btnGONGRun.Enabled = !bRun;
            knobSetVValue.Enabled = !bRun;
            edtSetVValue.Enabled = !bRun;
            knobSetAValue.Enabled = !bRun;
            edtSetAValue.Enabled = !bRun;
            knobSetWValue.Enabled = !bRun;
            edtSetWValue.Enabled = !bRun;
            panSetStatues.Enabled = !bRun;
            btnConfig.Enabled = !bRun;
            btnLoadParamter.Enabled = !bRun;
            btnSaveParamter.Enabled = !bRun;
            btnDownLoad.Enabled = !bRun;
            btnListTrig.Enabled = !bRun;
            panBatteryControl.Enabled = !bRun;
            panWaveControl.Enabled = !bRun;
            panWaveListControl.Enabled = !bRun;
            superTabPVSim.Enabled = !bRun;
            superTabCar.Enabled = !bRun;
        }

        /// <summary>
        /// Runs on the UI thread through Invoke from ScanThread and ProgramThread. iMode 0, 1 and 2
        /// update only the voltage, current or power knob and edit box. Any other value, such as
        /// the 3 sent by ProgramThread, updates all three. FbFirstRun is held true across the
        /// changes.
        /// </summary>
        private void updateSetValueThread(int iMode, double fV, double fA, double fW)
        {
            FbFirstRun = true;
            if (iMode == 0)
            {
                knobSetVValue.Position = fV;
                edtSetVValue.Value = fV;
            }
            else if (iMode == 1)
            {
                knobSetAValue.Position = fA;
                edtSetAValue.Value = fA;
            }
            else if (iMode == 2)
            {
                knobSetWValue.Position = fW;
                edtSetWValue.Value = fW;
            }
            else
            {
                knobSetVValue.Position = fV;
                knobSetAValue.Position = fA;
                knobSetWValue.Position = fW;
                edtSetVValue.Value = fV;
                edtSetAValue.Value = fA;
                edtSetWValue.Value = fW;
            }
            FbFirstRun = false;
        }

        /// <summary>
        /// Returns the scan UI to idle: the button goes back to the localized Run text, controls
        /// are re-enabled and the output is closed. FScanThread is only cleared here, not aborted;
        /// CloseScanThread is the method that aborts it.
        /// </summary>
        private void StopScanRun()
        {            
            btnScanRun.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            btnScanRun.Text = FlanguageList["Run"];
            SetScanRunFormStatue(false);
            FScanThread = null;            
            CloseOutput();
        }

        /// <summary>
        /// Parameterless wrapper, so that ScanThread can invoke StopScanRun through an
        /// UpdateMeterValue delegate.
        /// </summary>
        private void updateScanThread()
        {            
            StopScanRun();
        }

        /// <summary>
        /// Steps one setpoint from data.fStart to data.fStop by data.fStep, repeated data.iLoop
        /// times, choosing voltage, current or power by iMode. The last step is clamped to fStop,
        /// so the ramp ends exactly there, and each written value is followed by one sleep of
        /// fDelay seconds. When the loops finish, or an exception ends them, it invokes
        /// updateScanThread to reset the UI.
        /// </summary>
        private void ScanThread(object obj)
        {
            CScanThreadParmat pParm;            
            int i;
            bool bUp;            
            double fV;            
            string strValue;  
            try
            {            
                pParm = (CScanThreadParmat)obj;
                
                // An iLoop of 0 or less skips the ramp and goes straight to the completion notice.
                for (i = 0; i < pParm.data.iLoop; i++)
                {
                    bUp = false;
                    fV = pParm.data.fStart;
                    if (pParm.data.fStart < pParm.data.fStop)
                    {
                        // Example: start 0, stop 1, step 0.4 writes 0, 0.4 and 0.8. The next
                        // value, 1.2, is clamped, and 1 is written. bUp marks the clamped value as
                        // the last write.
                        while (fV <= pParm.data.fStop)
                        {
                            try
                            {
                                GlobalVariable.LockSession.WaitOne();
                                strValue = fV.ToString();
                                // This is the reverse of the read side: the culture's separator is
                                // turned back into '.' for the device, so 2,5 on a comma culture
                                // is sent as "2.5".
                                strValue = strValue.Replace(FsDecimalPoint, ".");
                                // Modes 0 and 1 use the dedicated set calls, and mode 2 sends a
                                // raw "POW" command. Any other mode writes nothing but still
                                // updates the UI.
                                switch (pParm.iMode)
                                {
                                    case 0:                                        
                                        IteVirtualLayerClass.ItePow_SetVoltage(FiHardwareAddr, "", strValue);
                                        break;
                                    case 1:                                        
                                        IteVirtualLayerClass.ItePow_SetCurrent(FiHardwareAddr, "", strValue);
                                        break;
                                    case 2:                                        
                                        IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "POW " + strValue);
                                        break;
                                }
                            }
                            finally
                            {
                                GlobalVariable.LockSession.Set();
                            }
                            // The UI update happens after the lock is released, so the poll thread
                            // can use the session while Invoke waits on the UI thread.
                            if (this.InvokeRequired)
                            {
                                UpdateSetValue set = new UpdateSetValue(updateSetValueThread);
                                this.Invoke(set, pParm.iMode, fV, fV, fV);
                            }
                            // Once the clamped stop value has been written, wait once more and
                            // leave the ramp.
                            if (bUp)
                            {
                                Thread.Sleep((int)(pParm.data.fDelay * 1000));                                
                                break;
                            }
                            else
                            {
                                fV += pParm.data.fStep;
                            }
                            // Clamp: an overshoot such as 1.2 against a stop of 1 becomes exactly
                            // 1 and flags the next write as the last.
                            if (fV >= pParm.data.fStop)
                            {
                                fV = pParm.data.fStop;
                                bUp = true;
                            }
                            Thread.Sleep((int)(pParm.data.fDelay * 1000));
                        }
                    }
                    else
                    {
                        // Descending mirror of the ramp above, subtracting fStep. Example: start
                        // 5, stop 2, step 2 writes 5, 3 and the clamped 2. Equal start and stop
                        // also come here and write the value twice, the second time after
                        // clamping.
                        while (fV >= pParm.data.fStop)
                        {
                            try
                            {
                                GlobalVariable.LockSession.WaitOne();
                                strValue = fV.ToString();
                                strValue = strValue.Replace(FsDecimalPoint, ".");
                                switch (pParm.iMode)
                                {
                                    case 0:                                        
                                        IteVirtualLayerClass.ItePow_SetVoltage(FiHardwareAddr, "", strValue);
                                        break;
                                    case 1:                                        
                                        IteVirtualLayerClass.ItePow_SetCurrent(FiHardwareAddr, "", strValue);
                                        break;
                                    case 2:                                        
                                        IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "POW " + strValue);
                                        break;
                                }                                
                            }
                            finally
                            {
                                GlobalVariable.LockSession.Set();
                            }
                            if (this.InvokeRequired)
                            {
                                UpdateSetValue set = new UpdateSetValue(updateSetValueThread);
                                this.Invoke(set, pParm.iMode, fV, fV, fV);
                            }
                            if (bUp)
                            {                                
                                Thread.Sleep((int)(pParm.data.fDelay * 1000));
                                break;
                            }
                            else
                            {
                                fV -= pParm.data.fStep;
                            }
                            if (fV <= pParm.data.fStop)
                            {
                                fV = pParm.data.fStop;
                                bUp = true;
                            }
                            Thread.Sleep((int)(pParm.data.fDelay * 1000));
                        }
                    }
                }
            }
            catch
            {
            }
            // Also reached after an exception in the ramp. On Thread.Abort, the abort exception is
            // raised again at the end of the catch, so this notice does not run after
            // CloseScanThread.
            if (this.InvokeRequired)
            {
                UpdateMeterValue updateEvent = new UpdateMeterValue(updateScanThread);
                this.Invoke(updateEvent); 
            }
        }

        /// <summary>
        /// Aborts a running scan and clears the field. The abort skips the scan thread's completion
        /// notice, and this method does not reset the UI.
        /// </summary>
        private void CloseScanThread()
        {
            if (FScanThread != null)
            {
                FScanThread.Abort();
                FScanThread = null;                
            }
        }

        /// <summary>
        /// Appends a program row with the device's maximum voltage, current and power and a delay
        /// of 1. The load-current column 5 is filled only for devices with a load function, and
        /// column 0 is left for SortProgram.
        /// </summary>
        private void ProgramAddRow()
        {
            int ir;
            ir = grdProgram.Rows.Add();
            grdProgram.Rows[ir].Cells[1].Value = FcMaxMinValue.fMaxVoltage;
            grdProgram.Rows[ir].Cells[2].Value = FcMaxMinValue.fMaxCurrent;
            grdProgram.Rows[ir].Cells[3].Value = FcMaxMinValue.fMaxPower;
            grdProgram.Rows[ir].Cells[4].Value = 1;
            if (FCurrentDeviceFunction.bLoad)
            {
                grdProgram.Rows[ir].Cells[5].Value = colProgramLoadCurrent.MaxValue;
            }
        }

        /// <summary>
        /// Writes 1-based row numbers into column 0 in grid order, for example "1", "2", "3" for
        /// three rows.
        /// </summary>
        private void SortProgram()
        {
            for (int i = 1; i <= grdProgram.Rows.Count; i++)
            {
                grdProgram.Rows[i - 1].Cells[0].Value = i.ToString();
            }
        }

        /// <summary>
        /// Locks the controls that conflict with a running program. btnProgramRun is left alone, so
        /// it stays enabled during the run.
        /// </summary>
        private void SetProgramRunFormStatue(bool bRun)
        {
            grpHotKey.Enabled = !bRun;
            btnScanRun.Enabled = !bRun;
            btnProgramAdd.Enabled = !bRun;
            btnProgramInsert.Enabled = !bRun;
            btnProgramDelete.Enabled = !bRun;
            grdProgram.Enabled = !bRun;
            grpRunTimes.Enabled = !bRun;
            btnGONGRun.Enabled = !bRun;
            knobSetVValue.Enabled = !bRun;
            edtSetVValue.Enabled = !bRun;
            knobSetAValue.Enabled = !bRun;
            edtSetAValue.Enabled = !bRun;
            knobSetWValue.Enabled = !bRun;
            edtSetWValue.Enabled = !bRun;
            panSetStatues.Enabled = !bRun;
            btnConfig.Enabled = !bRun;
            btnLoadParamter.Enabled = !bRun;
            btnSaveParamter.Enabled = !bRun;
            btnDownLoad.Enabled = !bRun;
            btnListTrig.Enabled = !bRun;
            btnProgramImport.Enabled = !bRun;
            btnProgramExport.Enabled = !bRun;
            panBatteryControl.Enabled = !bRun;
            panWaveControl.Enabled = !bRun;
            panWaveListControl.Enabled = !bRun;
            superTabPVSim.Enabled = !bRun;
            superTabCar.Enabled = !bRun;
        }

        /// <summary>
        /// Idle reset for a program run, like StopScanRun: the run button is restored, controls are
        /// unlocked, FProgramThread is cleared without an abort, and the output is closed.
        /// </summary>
        private void StopProgramRun()
        {
            btnProgramRun.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            btnProgramRun.Text = FlanguageList["Run"];
            SetProgramRunFormStatue(false);
            FProgramThread = null;            
            CloseOutput();
        }

        /// <summary>
        /// Parameterless wrapper that ProgramThread invokes when all passes finish.
        /// </summary>
        private void updateProgramStopThread()
        {            
            StopProgramRun();
        }

        /// <summary>
        /// iRow is 1-based as counted in ProgramThread, so row iRow - 1 is selected and scrolled
        /// into view, and 0 is ignored. Errors from selecting or scrolling are swallowed.
        /// </summary>
        private void updateProgramRowThread(int iRow)
        {
            if (iRow == 0)
            {
                return;
            }
            if (grdProgram.Rows[iRow - 1] == null)
                return;
            try
            {
                grdProgram.Rows[iRow - 1].Selected = true;
                grdProgram.FirstDisplayedScrollingRowIndex = iRow - 1;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows the 1-based number of the pass ProgramThread is starting.
        /// </summary>
        private void updateProgramRunCountThread(int iCount)
        {
            lblProgramRunCount.Text = iCount.ToString();
        }

        /// <summary>
        /// Runs the saved program for dt.iLoopCount passes. In each row it writes voltage, then
        /// current, then power, then load current on load devices, and then waits the row's fDelay
        /// seconds. A write that returns 0 ends the current pass early, but the next pass still
        /// starts. Only normal completion sends updateProgramStopThread; an exception ends the
        /// thread through the outer catch without it.
        /// </summary>
        private void ProgramThread(object obj)
        {
            try
            {
                CProgramData dt = (CProgramData)obj;
                int iValue=0;                
                string strV;
                for (int i = 0; i < dt.iLoopCount;i++ )
                {
                    if (this.InvokeRequired)
                    {
                        UpdateCurrentRow u = new UpdateCurrentRow(updateProgramRunCountThread);
                        this.Invoke(u, new object[1] { i + 1 });
                    }
                    
                    // The row counter starts at 1 to match updateProgramRowThread, which subtracts
                    // 1.
                    int iRow = 1;
                    foreach (CProgramListData d in dt.lProgramDataList)
                    {
                        try
                        {
                            // iValue is reset before each row, so the break test below sees this
                            // row's result.
                            iValue = 0;
                            GlobalVariable.LockSession.WaitOne();
                            strV = d.fVValue.ToString();
                            strV = strV.Replace(FsDecimalPoint, ".");
                            iValue = IteVirtualLayerClass.ItePow_SetVoltage(FiHardwareAddr, "", strV);
                            // Each write is attempted only if the previous one returned 1. A
                            // failure leaves iValue at that call's result, and the rest of the row
                            // is not sent.
                            if (iValue == 1)
                            {
                                strV = d.fAValue.ToString();
                                strV = strV.Replace(FsDecimalPoint, ".");
                                iValue = IteVirtualLayerClass.ItePow_SetCurrent(FiHardwareAddr, "", strV);
                                if (iValue == 1)
                                {
                                    strV = d.fWValue.ToString();
                                    strV = strV.Replace(FsDecimalPoint, ".");
                                    iValue = IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "POW " + strV);
                                    if (iValue == 1)
                                    {
                                        strV = d.fLoadCurrent.ToString();
                                        strV = strV.Replace(FsDecimalPoint, ".");
                                        if (FCurrentDeviceFunction.bLoad)
                                        {
                                            iValue = IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LOAD:CURR " + strV);
                                        }
                                    }
                                }
                            }
                        }
                        finally
                        {
                            GlobalVariable.LockSession.Set();
                        }
                        if (iValue == 0)
                        {
                            break;
                        }
                        if (this.InvokeRequired)
                        {
                            UpdateCurrentRow u = new UpdateCurrentRow(updateProgramRowThread);
                            this.Invoke(u, new object[1] { iRow });
                        }
                        if (this.InvokeRequired)
                        {
                            UpdateSetValue set = new UpdateSetValue(updateSetValueThread);
                            // Mode 3 makes updateSetValueThread show all three setpoints of the
                            // row.
                            this.Invoke(set, 3, d.fVValue, d.fAValue, d.fWValue);
                        }
                        iRow++;
                        // fDelay is in seconds; for example, 1.5 becomes 1500 ms.
                        Thread.Sleep((int)(d.fDelay * 1000));
                    }                    
                }

                if (this.InvokeRequired)
                {
                    UpdateMeterValue updateEvent = new UpdateMeterValue(updateProgramStopThread);
                    this.Invoke(updateEvent);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Aborts the program thread. The abort skips the thread's stop notice, which is why
        /// RunPCProgram calls StopProgramRun itself after this.
        /// </summary>
        private void CloseProgramThread()
        {
            if (FProgramThread != null)
            {
                FProgramThread.Abort();
                FProgramThread = null;                
            }
        }

        /// <summary>
        /// Rebuilds FSetParamter.ProgramData from the run-times radio buttons and the program grid.
        /// Once maps to mode 0 with 1 pass, Repeat maps to mode 1 with 65535 passes, and otherwise
        /// mode 2 takes its pass count from edtRunTimes. Each row reads columns 1 to 4 as V, A, W
        /// and delay, plus column 5 as load current on load devices. The first bad cell stops the
        /// copy silently, keeping the rows before it.
        /// </summary>
        private void SaveProgramData()
        {
            try
            {
                FSetParamter.ProgramData.lProgramDataList.Clear();
                if (rdbRunTimesOnce.Checked)
                {
                    FSetParamter.ProgramData.iMode = 0;
                    FSetParamter.ProgramData.iLoopCount = 1;
                }
                else if (rdbRunTimesRepeat.Checked)
                {
                    FSetParamter.ProgramData.iMode = 1;
                    FSetParamter.ProgramData.iLoopCount = 65535;
                }
                else
                {
                    FSetParamter.ProgramData.iMode = 2;
                    FSetParamter.ProgramData.iLoopCount = edtRunTimes.Value;
                }
                for (int i = 0; i < grdProgram.RowCount; i++)
                {
                    CProgramListData d = new CProgramListData();
                    d.fVValue = Convert.ToDouble(grdProgram.Rows[i].Cells[1].Value.ToString());
                    d.fAValue = Convert.ToDouble(grdProgram.Rows[i].Cells[2].Value.ToString());
                    d.fWValue = Convert.ToDouble(grdProgram.Rows[i].Cells[3].Value.ToString());
                    d.fDelay = Convert.ToDouble(grdProgram.Rows[i].Cells[4].Value.ToString());
                    if (FCurrentDeviceFunction.bLoad)
                    {
                        d.fLoadCurrent = Convert.ToDouble(grdProgram.Rows[i].Cells[5].Value.ToString());
                    }
                    FSetParamter.ProgramData.lProgramDataList.Add(d);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Toggles the host-driven program run, using the button's ColorTable as the running flag:
        /// Office2007WithBackground means running. Stop aborts the thread and then resets the UI.
        /// Start opens the output and passes FSetParamter.ProgramData to a new thread. This method
        /// does not call SaveProgramData, so the thread runs whatever was last saved.
        /// </summary>
        private void RunPCProgram()
        {
            if (btnProgramRun.ColorTable == DevComponents.DotNetBar.eButtonColor.Office2007WithBackground)
            {
                CloseProgramThread();
                StopProgramRun();
                return;
            }            
            btnProgramRun.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            btnProgramRun.Text = FlanguageList["Stop"];            
            OpenOutput();
            if (FProgramThread == null)
            {
                FProgramThread = new Thread(new ParameterizedThreadStart(ProgramThread));
                FProgramThread.IsBackground = true;
                FProgramThread.Start(FSetParamter.ProgramData);
                SetProgramRunFormStatue(true);
            }
        }

        /// <summary>
        /// Sends the run-times choice to the device's list repeat setting, with the same mapping as
        /// SaveProgramData: 1, 65535 or edtRunTimes. The inner catch swallows device errors, while
        /// the outer finally still releases the session.
        /// </summary>
        private void SetListCount()
        {
            int iValue = 1;
            if (rdbRunTimesOnce.Checked)
            {
                iValue = 1;
            }
            else if (rdbRunTimesRepeat.Checked)
            {
                iValue = 65535;
            }
            else
            {
                iValue = edtRunTimes.Value;
            }
            try
            {
                try
                {
                    GlobalVariable.LockSession.WaitOne();                    
                    IteVirtualLayerClass.ItePow_SetListRepeat(FiHardwareAddr, iValue.ToString());
                }
                catch
                {
                }
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Sends the number of program grid rows as the device's list step count, under the same
        /// lock and error handling as SetListCount.
        /// </summary>
        private void SetListStepCount()
        {
            int iValue = grdProgram.Rows.Count;
            try
            {
                try
                {
                    GlobalVariable.LockSession.WaitOne();                    
                    IteVirtualLayerClass.ItePow_SetListStep(FiHardwareAddr, iValue.ToString());
                }
                catch
                {
                }
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Toggles a program run executed by the device's own list rather than by ProgramThread. It
        /// uses the same ColorTable running flag as RunPCProgram.
        /// </summary>
        private void RunProgramListMode()
        {
            // The stop branch switches the device's list off, then restores the button and
            // controls.
            if (btnProgramRun.ColorTable == DevComponents.DotNetBar.eButtonColor.Office2007WithBackground)
            {
                btnProgramRun.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
                btnProgramRun.Text = FlanguageList["Run"];
                try
                {
                    try
                    {
                        GlobalVariable.LockSession.WaitOne();                        
                        IteVirtualLayerClass.ItePow_SetListState(FiHardwareAddr, "0");
                    }
                    catch
                    {
                    }
                }
                finally
                {
                    GlobalVariable.LockSession.Set();
                }
                SetProgramRunFormStatue(false);
                return;
            }
            // On start, list mode and the BUS trigger source are set before the software trigger
            // is sent, all under one hold of the session. No host thread or OpenOutput call is
            // involved here.
            btnProgramRun.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            btnProgramRun.Text = FlanguageList["Stop"];
            try
            {
                try
                {
                    GlobalVariable.LockSession.WaitOne();                    
                    IteVirtualLayerClass.ItePow_SetListMode(FiHardwareAddr, "LIST");
                    IteVirtualLayerClass.ItePow_SetTrigSource(FiHardwareAddr, "", "BUS");
                    IteVirtualLayerClass.ItePow_SetTrigger(FiHardwareAddr);
                }
                catch
                {
                }
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            SetProgramRunFormStatue(true);            
        }

        /// <summary>
        /// Appends a GoNG row with mode "V", setting and upper limit at the maximum voltage, lower
        /// limit at the minimum voltage, type "V" and delay 1. Cells 3 and 8 are not read by
        /// SaveGONGData and are blanked when a run starts.
        /// </summary>
        private void GoNGAddRow()
        {
            int ir;
            ir = grdGONG.Rows.Add();
            grdGONG.Rows[ir].Cells[1].Value = "V"; 
            grdGONG.Rows[ir].Cells[2].Value = FcMaxMinValue.fMaxVoltage; 
            grdGONG.Rows[ir].Cells[3].Value = 0;
            grdGONG.Rows[ir].Cells[4].Value = "V";
            grdGONG.Rows[ir].Cells[5].Value = FcMaxMinValue.fMaxVoltage;
            grdGONG.Rows[ir].Cells[6].Value = FcMaxMinValue.fMinVoltage; 
            grdGONG.Rows[ir].Cells[7].Value = 1;
            grdGONG.Rows[ir].Cells[8].Value = "";
        }

        /// <summary>
        /// Writes 1-based row numbers into column 0 in grid order, as SortProgram does for the
        /// program grid.
        /// </summary>
        private void SortGoNG()
        {
            for (int i = 1; i <= grdGONG.Rows.Count; i++)
            {
                grdGONG.Rows[i - 1].Cells[0].Value = i.ToString();
            }
        }

        /// <summary>
        /// Rebuilds FSetParamter.lGoNGDataList from grid columns 1 mode, 2 setting, 4 type, 5 max,
        /// 6 min and 7 delay; columns 0, 3 and 8 are skipped. As with the other Save methods, the
        /// first bad cell silently ends the copy.
        /// </summary>
        private void SaveGONGData()
        {
            try
            {
                FSetParamter.lGoNGDataList.Clear();
                for (int i = 0; i < grdGONG.RowCount; i++)
                {
                    CGONGData d = new CGONGData();
                    d.sMode = grdGONG.Rows[i].Cells[1].Value.ToString();                    
                    d.fSetting = Convert.ToDouble(grdGONG.Rows[i].Cells[2].Value.ToString());
                    d.sType = grdGONG.Rows[i].Cells[4].Value.ToString();
                    d.fMax = Convert.ToDouble(grdGONG.Rows[i].Cells[5].Value.ToString());
                    d.fMin = Convert.ToDouble(grdGONG.Rows[i].Cells[6].Value.ToString());
                    d.fDelay = Convert.ToDouble(grdGONG.Rows[i].Cells[7].Value.ToString());
                    FSetParamter.lGoNGDataList.Add(d);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Locks the controls that conflict with a GoNG run. btnGONGRun is not in the list and
        /// stays enabled.
        /// </summary>
        private void SetGoNGRunFormStatue(bool bRun)
        {            
            grpHotKey.Enabled = !bRun;
            btnScanRun.Enabled = !bRun;
            btnProgramRun.Enabled = !bRun;
            btnGONGAdd.Enabled = !bRun;
            btnGONGInsert.Enabled = !bRun;
            btnGONGDelete.Enabled = !bRun;
            grdGONG.Enabled = !bRun;
            knobSetVValue.Enabled = !bRun;
            edtSetVValue.Enabled = !bRun;
            knobSetAValue.Enabled = !bRun;
            edtSetAValue.Enabled = !bRun;
            knobSetWValue.Enabled = !bRun;
            edtSetWValue.Enabled = !bRun;
            panSetStatues.Enabled = !bRun;
            btnConfig.Enabled = !bRun;
            btnLoadParamter.Enabled = !bRun;
            btnSaveParamter.Enabled = !bRun;
            btnDownLoad.Enabled = !bRun;
            btnListTrig.Enabled = !bRun;
            btnGoNGImport.Enabled = !bRun;
            btnGoNGExport.Enabled = !bRun;
            panBatteryControl.Enabled = !bRun;
            if (bRun)
            {
                // Starting a run blanks cells 3 and 8 of every row; stopping leaves them as they
                // are.
                for (int i = 0; i < grdGONG.RowCount; i++)
                {
                    grdGONG.Rows[i].Cells[3].Value = "";
                    grdGONG.Rows[i].Cells[8].Value = "";
                }
            }
            panWaveControl.Enabled = !bRun;
            panWaveListControl.Enabled = !bRun;
            superTabPVSim.Enabled = !bRun;
            superTabCar.Enabled = !bRun;
        }
    }
}
