/*
 * Reads a power supply's limits, setpoints and switch states over the IteVirtualLayerClass command
 * layer to initialise the form's controls, and writes the grid's list sequences back to the
 * device. GetMachineInitStatus is the entry point for reading: it sets the output and list
 * switches, the trigger LED and FcMaxMinValue, then calls ReadWaveParamter, ReadConfigParamter,
 * ReadSimulationTestOfAutomobileParamter and ReadDCRParamter depending on FCurrentDeviceFunction
 * flags. Every text reply passes through the same decode steps: clear a 255-byte buffer, decode
 * it, strip NUL padding, swap '.' for FsDecimalPoint and convert to double. SetListData walks
 * FlMergeCellsInfoList, sending one device sequence per merged row group, then builds and saves
 * the list while holding GlobalVariable.LockSession.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using DevComponents.DotNetBar;
using PV6500;

using DevComponents.DotNetBar.Controls;

namespace IT6500
{
    public partial class IT6500Form : Form
    {

        private void ReadWaveParamter()
        {
            string sData = "";
            // One buffer is reused for every query. It is cleared before each read because all 255
            // bytes are decoded, so bytes left by a longer earlier reply would otherwise be
            // appended to a shorter one.
            byte[] arrbyteResult = new byte[255];

            //Voltage
            Array.Clear(arrbyteResult, 0, arrbyteResult.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "SEQ:VOLT? 1,MAX", arrbyteResult) == 1)
            {
                sData = System.Text.Encoding.Default.GetString(arrbyteResult, 0, 255).Trim(new char[1]);
                sData = sData.Replace(".", FsDecimalPoint);
                colWaveVoltage.MaxValue = Convert.ToDouble(sData);
            }
            Array.Clear(arrbyteResult, 0, arrbyteResult.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "SEQ:VOLT? 1,MIN", arrbyteResult) == 1)
            {
                sData = System.Text.Encoding.Default.GetString(arrbyteResult, 0, 255).Trim(new char[1]);
                sData = sData.Replace(".", FsDecimalPoint);
                colWaveVoltage.MinValue = Convert.ToDouble(sData);
            }

            //Current
            Array.Clear(arrbyteResult, 0, arrbyteResult.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "SEQ:CURR? 1,MAX", arrbyteResult) == 1)
            {
                sData = System.Text.Encoding.Default.GetString(arrbyteResult, 0, 255).Trim(new char[1]);
                sData = sData.Replace(".", FsDecimalPoint);
                colWaveCurrent.MaxValue = Convert.ToDouble(sData);
            }
            Array.Clear(arrbyteResult, 0, arrbyteResult.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "SEQ:CURR? 1,MIN", arrbyteResult) == 1)
            {
                sData = System.Text.Encoding.Default.GetString(arrbyteResult, 0, 255).Trim(new char[1]);
                sData = sData.Replace(".", FsDecimalPoint);
                colWaveCurrent.MinValue = Convert.ToDouble(sData);
            }

            //Slew
            Array.Clear(arrbyteResult, 0, arrbyteResult.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "SEQ:SLOP? 1,MAX", arrbyteResult) == 1)
            {
                sData = System.Text.Encoding.Default.GetString(arrbyteResult, 0, 255).Trim(new char[1]);
                sData = sData.Replace(".", FsDecimalPoint);
                colWaveSlope.MaxValue = Convert.ToDouble(sData);
            }
            Array.Clear(arrbyteResult, 0, arrbyteResult.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "SEQ:SLOP? 1,MIN", arrbyteResult) == 1)
            {
                sData = System.Text.Encoding.Default.GetString(arrbyteResult, 0, 255).Trim(new char[1]);
                sData = sData.Replace(".", FsDecimalPoint);
                colWaveSlope.MinValue = Convert.ToDouble(sData);
            }

            //Delay
            Array.Clear(arrbyteResult, 0, arrbyteResult.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "SEQ:WIDT? 1,MAX", arrbyteResult) == 1)
            {
                sData = System.Text.Encoding.Default.GetString(arrbyteResult, 0, 255).Trim(new char[1]);
                sData = sData.Replace(".", FsDecimalPoint);
                colWaveDelay.MaxValue = Convert.ToDouble(sData);
            }
            Array.Clear(arrbyteResult, 0, arrbyteResult.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "SEQ:WIDT? 1,MIN", arrbyteResult) == 1)
            {
                sData = System.Text.Encoding.Default.GetString(arrbyteResult, 0, 255).Trim(new char[1]);
                sData = sData.Replace(".", FsDecimalPoint);
                colWaveDelay.MinValue = Convert.ToDouble(sData);
            }

            //Load Current
            Array.Clear(arrbyteResult, 0, arrbyteResult.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "SEQ:LOAD:CURR? 1,MAX", arrbyteResult) == 1)
            {
                sData = System.Text.Encoding.Default.GetString(arrbyteResult, 0, 255).Trim(new char[1]);
                sData = sData.Replace(".", FsDecimalPoint);
                colWaveLoadCurrent.MaxValue = Convert.ToDouble(sData);
            }
            Array.Clear(arrbyteResult, 0, arrbyteResult.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "SEQ:LOAD:CURR? 1,MIN", arrbyteResult) == 1)
            {
                sData = System.Text.Encoding.Default.GetString(arrbyteResult, 0, 255).Trim(new char[1]);
                sData = sData.Replace(".", FsDecimalPoint);
                colWaveLoadCurrent.MinValue = Convert.ToDouble(sData);
            }
        }

        /// <summary>
        /// Reads the DCR on/off state and the battery capacity range and value into the DCR
        /// controls. It follows the same decode and failure rules as ReadWaveParamter: a failed
        /// read leaves the control as it was, and a reply that cannot be parsed throws.
        /// </summary>
        private void ReadDCRParamter()
        {
            string sData = "";
            byte[] arrbyteResult = new byte[255];

            //State
            Array.Clear(arrbyteResult, 0, arrbyteResult.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "DCR:STAT?", arrbyteResult) == 1)
            {
                // The state reply is also trimmed of whitespace and uppercased before it is
                // compared. Only an exact "1" selects On and enables the DCR controls; any other
                // reply that was read, including "0" or an empty string, selects Off and disables
                // them.
                sData = System.Text.Encoding.Default.GetString(arrbyteResult, 0, 255).Trim(new char[1]).Trim().ToUpper();
                if (sData.Equals("1"))
                {
                    rdbDCROn.Checked = true;
                    SetDCREnabled(true);
                }
                else
                {
                    rdbDCROff.Checked = true;
                    SetDCREnabled(false);
                }
            }

            //Capacity
            Array.Clear(arrbyteResult, 0, arrbyteResult.Length);
            // The maximum and minimum capacity are read first and the current capacity is read
            // last, so ValueMax and ValueMin are already set when Value is assigned.
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "DCR:BATT:CAPA? MAX", arrbyteResult) == 1)
            {
                sData = System.Text.Encoding.Default.GetString(arrbyteResult, 0, 255).Trim(new char[1]);
                sData = sData.Replace(".", FsDecimalPoint);
                edtDCRCapacity.ValueMax = Convert.ToDouble(sData);
            }
            Array.Clear(arrbyteResult, 0, arrbyteResult.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "DCR:BATT:CAPA? MIN", arrbyteResult) == 1)
            {
                sData = System.Text.Encoding.Default.GetString(arrbyteResult, 0, 255).Trim(new char[1]);
                sData = sData.Replace(".", FsDecimalPoint);
                edtDCRCapacity.ValueMin = Convert.ToDouble(sData);
            }
            Array.Clear(arrbyteResult, 0, arrbyteResult.Length);
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "DCR:BATT:CAPA?", arrbyteResult) == 1)
            {
                sData = System.Text.Encoding.Default.GetString(arrbyteResult, 0, 255).Trim(new char[1]);
                sData = sData.Replace(".", FsDecimalPoint);
                edtDCRCapacity.Value = Convert.ToDouble(sData);
            }
        }

        /// <summary>
        /// Runs the full start-up read, setting form controls and filling FcMaxMinValue, and then
        /// always calls SetControlParamterRange and CheckAndEditFormSetValue and clears FbFirstRun.
        /// iStatus is never changed from 1, so the method returns true in every path, including
        /// after an exception has been caught and shown.
        /// </summary>
        private bool GetMachineInitStatus()
        {
            string sData;
            bool bStatus;
            int iStatus = 1;

            try
            {
                byte[] arrbyteResult = new byte[255];

                //outp state
                if (IteVirtualLayerClass.ItePow_GetOutputState(FiHardwareAddr, arrbyteResult) == 1)
                {
                    // The output switch turns on only for a reply of exactly "1" after NUL and
                    // whitespace trimming; any other reply that was read turns it off.
                    sData = System.Text.Encoding.Default.GetString(arrbyteResult, 0, 255).Trim(new char[1]).Trim();
                    if (sData == "1")
                    {
                        switchOutputOnOff.Active = true;
                    }
                    else
                    {
                        switchOutputOnOff.Active = false;
                    }
                }

                // Sets the trigger source to BUS on every initialisation, and its return value is
                // not checked.
                IteVirtualLayerClass.ItePow_SetTrigSource(FiHardwareAddr, "", "BUS");


                Array.Clear(arrbyteResult, 0, arrbyteResult.Length);
                if (IteVirtualLayerClass.ItePow_GetListState(FiHardwareAddr, arrbyteResult) == 1)
                {
                    sData = System.Text.Encoding.Default.GetString(arrbyteResult, 0, 255).Trim(new char[1]).Trim();
                    // The wave-list download buttons are disabled while the list function is on
                    // and enabled while it is off.
                    switchListOnOff.Active = sData == "1";
                    btnWaveListDownLoad.Enabled = !switchListOnOff.Active;
                    btnDownLoadWaveFile.Enabled = !switchListOnOff.Active;
                }

                //Oper Condition
                Array.Clear(arrbyteResult, 0, arrbyteResult.Length);
                if (IteVirtualLayerClass.ItePow_GetStatOperCond(FiHardwareAddr, arrbyteResult) == 1)
                {
                    sData = System.Text.Encoding.Default.GetString(arrbyteResult, 0, 255).Trim(new char[1]);
                    if (sData != "")
                    {
                        // Convert.ToUInt16 throws when the reply is not a number from 0 to 65535,
                        // and the catch below then handles it. The empty-string check skips this
                        // step when the device sends nothing.
                        FcMeasureData.iOperStatus = Convert.ToUInt16(sData);

                        // The byte cast keeps only the low 8 bits of the status word, and the mask
                        // tests bit 3 (value 8). For example, a status of 40 (binary 101000) gives
                        // 40 & 8 = 8, so the trigger LED lights.
                        byte Hbyte = (byte)FcMeasureData.iOperStatus;
                        ledTrig.Active = (Hbyte & 8) == 8;
                        // When the list is on and the trigger bit is set, the trigger button
                        // switches to its Stop look and the list-run state of the form is applied,
                        // matching a run that is already in progress on the device.
                        if (switchListOnOff.Active && ledTrig.Active)
                        {
                            btnWaveListTrig.ColorTable = eButtonColor.BackstageSideBar;
                            btnWaveListTrig.Text = FlanguageList["Stop"];

                            SetWaveListRunFormStatue(true);
                        }
                    }
                }

                //volt max
                Array.Clear(arrbyteResult, 0, arrbyteResult.Length);
                // The voltage, current and power maximum, minimum and setpoint are each read
                // separately into FcMaxMinValue. Those that fail to read keep their earlier
                // values, and SetControlParamterRange later uses whatever values FcMaxMinValue
                // holds.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "VOLT? MAX", arrbyteResult) == 1)
                {
                    sData = System.Text.Encoding.Default.GetString(arrbyteResult, 0, 255).Trim(new char[1]);
                    sData = sData.Replace(".", FsDecimalPoint);
                    FcMaxMinValue.fMaxVoltage = Convert.ToDouble(sData);
                }

                //volt min
                Array.Clear(arrbyteResult, 0, arrbyteResult.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "VOLT? MIN", arrbyteResult) == 1)
                {
                    sData = System.Text.Encoding.Default.GetString(arrbyteResult, 0, 255).Trim(new char[1]);
                    sData = sData.Replace(".", FsDecimalPoint);
                    FcMaxMinValue.fMinVoltage = Convert.ToDouble(sData);
                }

                //Volt
                Array.Clear(arrbyteResult, 0, arrbyteResult.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "VOLT?", arrbyteResult) == 1)
                {
                    sData = System.Text.Encoding.Default.GetString(arrbyteResult, 0, 255).Trim(new char[1]);
                    sData = sData.Replace(".", FsDecimalPoint);
                    FcMaxMinValue.fSetVoltage = Convert.ToDouble(sData);
                }

                //Current max
                Array.Clear(arrbyteResult, 0, arrbyteResult.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CURR? MAX", arrbyteResult) == 1)
                {
                    sData = System.Text.Encoding.Default.GetString(arrbyteResult, 0, 255).Trim(new char[1]);
                    sData = sData.Replace(".", FsDecimalPoint);
                    FcMaxMinValue.fMaxCurrent = Convert.ToDouble(sData);
                }

                //Current min
                Array.Clear(arrbyteResult, 0, arrbyteResult.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CURR? MIN", arrbyteResult) == 1)
                {
                    sData = System.Text.Encoding.Default.GetString(arrbyteResult, 0, 255).Trim(new char[1]);
                    sData = sData.Replace(".", FsDecimalPoint);
                    FcMaxMinValue.fMinCurrent = Convert.ToDouble(sData);
                }

                //Current
                Array.Clear(arrbyteResult, 0, arrbyteResult.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CURR?", arrbyteResult) == 1)
                {
                    sData = System.Text.Encoding.Default.GetString(arrbyteResult, 0, 255).Trim(new char[1]);
                    sData = sData.Replace(".", FsDecimalPoint);
                    FcMaxMinValue.fSetCurrent = Convert.ToDouble(sData);
                }

                //Power max
                Array.Clear(arrbyteResult, 0, arrbyteResult.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "POW? MAX", arrbyteResult) == 1)
                {
                    sData = System.Text.Encoding.Default.GetString(arrbyteResult, 0, 255).Trim(new char[1]);
                    sData = sData.Replace(".", FsDecimalPoint);
                    FcMaxMinValue.fMaxPower = Convert.ToDouble(sData);
                }

                //Power Min
                Array.Clear(arrbyteResult, 0, arrbyteResult.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "POW? MIN", arrbyteResult) == 1)
                {
                    sData = System.Text.Encoding.Default.GetString(arrbyteResult, 0, 255).Trim(new char[1]);
                    sData = sData.Replace(".", FsDecimalPoint);
                    FcMaxMinValue.fMinPower = Convert.ToDouble(sData);
                }

                //Power
                Array.Clear(arrbyteResult, 0, arrbyteResult.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "POW?", arrbyteResult) == 1)
                {
                    sData = System.Text.Encoding.Default.GetString(arrbyteResult, 0, 255).Trim(new char[1]);
                    sData = sData.Replace(".", FsDecimalPoint);
                    FcMaxMinValue.fSetPower = Convert.ToDouble(sData);
                }

                //Slope max
                Array.Clear(arrbyteResult, 0, arrbyteResult.Length);
                float fWaveMax = 0.0f;
                // The slope limits are read through VtSURead, which returns a float by ref instead
                // of filling the byte buffer, so the Array.Clear calls around these reads do not
                // affect them. FcMaxMinValue is updated only when the call returns 1.
                if (IteVirtualLayerClass.VtSURead(FiHardwareAddr, "VOLT:FALL? MAX", ref fWaveMax) == 1)
                {
                    FcMaxMinValue.fMaxSlope = fWaveMax;
                }

                //Slope min
                Array.Clear(arrbyteResult, 0, arrbyteResult.Length);
                float fWaveMin = fWaveMax;
                if (IteVirtualLayerClass.VtSURead(FiHardwareAddr, "VOLT:FALL? MIN", ref fWaveMin) == 1)
                {
                    FcMaxMinValue.fMinSlope = fWaveMin;
                }

                // Optional reads are gated by FCurrentDeviceFunction flags: wave limits for the
                // list function, the simulation parameters, and DCR. ReadConfigParamter runs for
                // every device.
                if (FCurrentDeviceFunction.bList)
                {
                    ReadWaveParamter();
                }

                ReadConfigParamter();

                if (FCurrentDeviceFunction.bSimulation)
                {
                    ReadSimulationTestOfAutomobileParamter();
                }

                if (FCurrentDeviceFunction.bDCR)
                {
                    ReadDCRParamter();
                }
            }
            catch (Exception ex)
            {
                // A failure in any step above, such as an unparsable reply, is shown and skips the
                // reads after it. Execution then continues to the range and form-value updates
                // below.
                MessageBox.Show("GetMachineInitStatus Error\r\n" + ex.Message);
            }

            // These two calls are outside the try, so they run after a caught exception as well,
            // using whatever limits were read before the failure.
            SetControlParamterRange();
            CheckAndEditFormSetValue();

            FbFirstRun = false;
            bStatus = (iStatus == 1);
            return bStatus;
        }
        //end GetMachineInitStatus

        private void SetListData()
        {
            // Writes each merged row group of grdList to the device as one sequence, then
            // configures and saves the list that links those sequences. The whole exchange runs
            // between LockSession.WaitOne and Set, so other users of the lock wait until every
            // command has been sent. The finally block sets the lock again even if an exception is
            // thrown, for example from a null grid cell Value.
            try
            {
                GlobalVariable.LockSession.WaitOne();
                foreach (KeyValuePair<int, MergeCellsInformation> pair in FlMergeCellsInfoList)
                {
                    MergeCellsInformation mergeCellInfo = pair.Value;

                    // Each group selects its sequence number for editing, then sends the step
                    // count. The count includes both end rows: for iStartRow 3 and iEndRow 6 it is
                    // 6 - 3 + 1 = 4. The count is passed through ChangeTenToHex before it is sent.
                    IteVirtualLayerClass.ItePow_SetSeqEdit(FiHardwareAddr, mergeCellInfo.iSeq.ToString());
                    int iRowCount = mergeCellInfo.iEndRow - mergeCellInfo.iStartRow + 1;
                    int iHexRowCount = ChangeTenToHex(iRowCount);
                    IteVirtualLayerClass.ItePow_SetSeqStepAct(FiHardwareAddr, iHexRowCount.ToString());

                    for (int i = mergeCellInfo.iStartRow; i <= mergeCellInfo.iEndRow; i++)
                    {
                        // Step numbers restart at 1 within each sequence, so grid row 3 becomes
                        // step 1 and row 6 becomes step 4 in the example above. Cells 1 to 4
                        // supply the voltage, current, slew and width, with a 20 ms pause after
                        // each command.
                        int iRowNumber = i - mergeCellInfo.iStartRow + 1;
                        IteVirtualLayerClass.ItePow_SetSeqVolt(FiHardwareAddr, iRowNumber.ToString(), grdList.Rows[i].Cells[1].Value.ToString());
                        Thread.Sleep(20);
                        IteVirtualLayerClass.ItePow_SetSeqCurr(FiHardwareAddr, iRowNumber.ToString(), grdList.Rows[i].Cells[2].Value.ToString());
                        Thread.Sleep(20);
                        IteVirtualLayerClass.ItePow_SetSeqSlew(FiHardwareAddr, iRowNumber.ToString(), grdList.Rows[i].Cells[3].Value.ToString());
                        Thread.Sleep(20);
                        IteVirtualLayerClass.ItePow_SetSeqWidth(FiHardwareAddr, iRowNumber.ToString(), grdList.Rows[i].Cells[4].Value.ToString());
                        Thread.Sleep(20);
                    }
                    // The sequence is saved after all of its steps have been sent and before the
                    // next group is selected.
                    IteVirtualLayerClass.ItePow_SequenceSave(FiHardwareAddr);
                    Thread.Sleep(20);
                }
                // The list being edited is the selected entry of cbxFileIndex. If nothing is
                // selected, SelectedIndex is -1 and the Items indexer throws before the list is
                // configured.
                IteVirtualLayerClass.ItePow_SetListEdit(FiHardwareAddr, cbxFileIndex.Items[cbxFileIndex.SelectedIndex].ToString());
                IteVirtualLayerClass.ItePow_SetListPow(FiHardwareAddr, "1210");
                // The list repeat count is taken from edtListRunTimes, and the sequence link value
                // is obtained from GetFileLinkSEQuenceValue.
                IteVirtualLayerClass.ItePow_SetListRepeat(FiHardwareAddr, edtListRunTimes.Value.ToString());

                int iLinkSequence = GetFileLinkSEQuenceValue();
                IteVirtualLayerClass.ItePow_SetListLinkSequence(FiHardwareAddr, iLinkSequence.ToString());

                foreach (KeyValuePair<int, MergeCellsInformation> pair in FlMergeCellsInfoList)
                {
                    MergeCellsInformation mergeCellInfo = pair.Value;

                    // Each sequence's repeat count comes from cell 5 of the group's first row and
                    // is sent as "sequence,count". For example, sequence 2 with a count of 5 sends
                    // "2,5".
                    string sData = mergeCellInfo.iSeq.ToString() + "," + grdList.Rows[mergeCellInfo.iStartRow].Cells[5].Value.ToString();
                    IteVirtualLayerClass.ItePow_SetListSequenceRepeat(FiHardwareAddr, sData);
                }

                // The list is saved only after its settings and all per-sequence repeat counts
                // have been sent.
                IteVirtualLayerClass.ItePow_SetListSave(FiHardwareAddr, "");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        } //end SetListData

    }
}
