/*
 * Event handlers for the configuration form. Each one sends a user change to the instrument at
 * FiHardwareAddr as a text command and copies the new setting into GlobalVariable.ConfigParamter.
 * Every handler first returns if FInitSet is set, so it ignores changes the form makes to its own
 * controls. Otherwise it takes GlobalVariable.LockSession with WaitOne, writes through
 * IteVirtualLayerClass.IteDC_WriteCmd, stores the value, and calls Set in a finally block, so the
 * lock is released even when the write or a control update throws. The external-count handler also
 * reads power limits back from the device into the load power edits, and the load current-limit
 * handler caps the current setpoint edit.
 */
using System;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace IT6500
{
    public partial class frmConfig : Form
    {
        /// <summary>
        /// Sends the external unit count, then queries four load power values and reapplies them as
        /// the range and value of edtLoadLimitPMax and edtLoadLimitPMin. If FbLoad is set, it
        /// finally calls SetLoadParamter.
        /// </summary>
        private void edtLoadStatusExternal_OnChange(object sender, EventArgs e)
        {
            // FInitSet is true while code in this form assigns control values itself; the early
            // return stops those assignments from sending commands back to the device.
            if (FInitSet) return;
            string str = "";
            // One 255-byte buffer is reused for every query reply, and the decode step below
            // always reads all 255 bytes of it.
            byte[] buf = new byte[255];
            try
            {
                // LockSession is held from here until the finally block, so no other handler that
                // takes this lock can send commands between this write and the four queries that
                // depend on it.
                GlobalVariable.LockSession.WaitOne();
                // The count is written before the power limits are queried, so the replies reflect
                // the new count.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LOAD:NUMB " + edtLoadStatusExternal.Value.ToString());
                // The stored count is the control value truncated to int, while the command text
                // uses the value's own string form.
                GlobalVariable.ConfigParamter.Config.iExtCount = (int)edtLoadStatusExternal.Value;

                // Clearing the buffer before each query means a shorter reply is followed by zero
                // bytes rather than leftover text from the previous reply.
                Array.Clear(buf, 0, buf.Length);
                // Only a return value of 1 is treated as a successful read; any other result
                // leaves fLimitPMaxMax at its previous value.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:POW:MAX? Max", buf) == 1)
                {
                    // Decoding all 255 bytes keeps the trailing zero bytes, which the next line
                    // trims. For example, a reply of "1200.5" followed by zeros becomes "1200.5",
                    // and with FsDecimalPoint equal to "," it becomes "1200,5" before conversion.
                    str = Encoding.Default.GetString(buf, 0, 255);
                    str = str.Trim('\0');
                    str = str.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(str))
                        GlobalVariable.ConfigParamter.Load.fLimitPMaxMax = Convert.ToDouble(str);
                }
                Array.Clear(buf, 0, buf.Length);
                // The same query with a "Min" argument gives the lower bound of the allowed
                // maximum power; the "Max" form above gives the upper bound.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:POW:MAX? Min", buf) == 1)
                {
                    str = Encoding.Default.GetString(buf, 0, 255);
                    str = str.Trim('\0');
                    str = str.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(str))
                        GlobalVariable.ConfigParamter.Load.fLimitPMaxMin = Convert.ToDouble(str);
                }
                Array.Clear(buf, 0, buf.Length);
                // Without an argument the query returns the current maximum power setting, which
                // becomes the value shown in edtLoadLimitPMax.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:POW:MAX?", buf) == 1)
                {
                    str = Encoding.Default.GetString(buf, 0, 255);
                    str = str.Trim('\0');
                    str = str.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(str))
                        GlobalVariable.ConfigParamter.Load.fLimitPMax = Convert.ToDouble(str);
                }
                Array.Clear(buf, 0, buf.Length);
                // Reads the current minimum power setting, which becomes the value shown in
                // edtLoadLimitPMin.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:POW:MIN?", buf) == 1)
                {
                    str = Encoding.Default.GetString(buf, 0, 255);
                    str = str.Trim('\0');
                    str = str.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(str))
                        GlobalVariable.ConfigParamter.Load.fLimitPMin = Convert.ToDouble(str);
                }
                // FInitSet is raised while the edits are updated, so any handler guarded by it
                // returns at once instead of waiting on LockSession, which this method still
                // holds.
                FInitSet = true;
                // The bounds are assigned before the value, so the new value is set after the new
                // range is already in place.
                edtLoadLimitPMax.ValueMax = GlobalVariable.ConfigParamter.Load.fLimitPMaxMax;
                edtLoadLimitPMax.ValueMin = GlobalVariable.ConfigParamter.Load.fLimitPMaxMin;
                edtLoadLimitPMax.Value = GlobalVariable.ConfigParamter.Load.fLimitPMax;
                // The minimum-power edit uses the same bounds as the maximum-power edit,
                // fLimitPMaxMax and fLimitPMaxMin; no separate range is queried for it.
                edtLoadLimitPMin.ValueMax = GlobalVariable.ConfigParamter.Load.fLimitPMaxMax;
                edtLoadLimitPMin.ValueMin = GlobalVariable.ConfigParamter.Load.fLimitPMaxMin;
                edtLoadLimitPMin.Value = GlobalVariable.ConfigParamter.Load.fLimitPMin;
                // Cleared only on the normal path, once the edits are updated.
                FInitSet = false;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            // SetLoadParamter is called after the lock has been released, and only when FbLoad is
            // set and no exception was thrown above.
            if (FbLoad) SetLoadParamter();
        }

        /// <summary>
        /// Selects the 10V external monitor range.
        /// </summary>
        private void rdbMonitor10V_Click(object sender, EventArgs e)
        {
            if (FInitSet) return;
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "EXT:MON:RANG 10V");
                // bMonitor10V holds the range as one flag: true here, false after
                // rdbMonitor5V_Click.
                GlobalVariable.ConfigParamter.Config.bMonitor10V = true;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Selects the 5V external monitor range and clears bMonitor10V.
        /// </summary>
        private void rdbMonitor5V_Click(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "EXT:MON:RANG 5V");
                GlobalVariable.ConfigParamter.Config.bMonitor10V = false;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Turns external control on with argument 1; rdbExtCtrlOff_Click sends 0.
        /// </summary>
        private void rdbExtCtrlOn_Click(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "EXT 1");
                // bExtCtrlOnOff mirrors the argument sent: true for 1, false for 0.
                GlobalVariable.ConfigParamter.Config.bExtCtrlOnOff = true;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Turns external control off and clears bExtCtrlOnOff.
        /// </summary>
        private void rdbExtCtrlOff_Click(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "EXT 0");
                GlobalVariable.ConfigParamter.Config.bExtCtrlOnOff = false;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Switches external programming to voltage mode.
        /// </summary>
        private void rdbExtCtrlVolt_Click(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "EXT:PROG:MODE VOLT");
                // bExtCtrlVoltage is true for voltage mode and false for resistance mode.
                GlobalVariable.ConfigParamter.Config.bExtCtrlVoltage = true;
                // Only the panel for the active mode is enabled. Voltage mode disables
                // panResistance and enables panVoltage; rdbExtCtrlRes_Click does the reverse.
                panResistance.Enabled = false;
                panVoltage.Enabled = true;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Switches external programming to resistance mode and swaps which panel is enabled.
        /// </summary>
        private void rdbExtCtrlRes_Click(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "EXT:PROG:MODE RES");
                GlobalVariable.ConfigParamter.Config.bExtCtrlVoltage = false;
                panVoltage.Enabled = false;
                panResistance.Enabled = true;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Voltage and resistance ranges are set together by one command, "10V/10K", so choosing
        /// 10V also means 10K.
        /// </summary>
        private void rdbExtCtrlVolt10V_Click(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "EXT:PROG:RANG 10V/10K");
                // Both flags are set to true because the single command covers both the voltage
                // and resistance range.
                GlobalVariable.ConfigParamter.Config.bExtCtrlVoltage10V = true;
                GlobalVariable.ConfigParamter.Config.bExtCtrlResistance10K = true;
                // The matching 10K radio is checked with FInitSet raised, so any handler guarded
                // by it does not send the same command again.
                FInitSet = true;
                rdbExtCtrlRes10K.Checked = true;
                FInitSet = false;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Mirror of rdbExtCtrlVolt10V_Click from the resistance side: it sends the same "10V/10K"
        /// command, sets the same two flags, and checks the 10V radio.
        /// </summary>
        private void rdbExtCtrlRes10K_Click(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "EXT:PROG:RANG 10V/10K");
                GlobalVariable.ConfigParamter.Config.bExtCtrlVoltage10V = true;
                GlobalVariable.ConfigParamter.Config.bExtCtrlResistance10K = true;
                FInitSet = true;
                rdbExtCtrlVolt10V.Checked = true;
                FInitSet = false;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Selecting 5V selects the paired 5K range with one "5V/5K" command and clears both range
        /// flags.
        /// </summary>
        private void rdbExtCtrlVolt5V_Click(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "EXT:PROG:RANG 5V/5K");
                GlobalVariable.ConfigParamter.Config.bExtCtrlVoltage10V = false;
                GlobalVariable.ConfigParamter.Config.bExtCtrlResistance10K = false;
                // Checks the matching 5K radio while FInitSet suppresses the guarded handlers.
                FInitSet = true;
                rdbExtCtrlRes5K.Checked = true;
                FInitSet = false;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Mirror of rdbExtCtrlVolt5V_Click from the resistance side; it checks the 5V radio so the
        /// two groups stay in step.
        /// </summary>
        private void rdbExtCtrlRes5K_Click(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "EXT:PROG:RANG 5V/5K");
                GlobalVariable.ConfigParamter.Config.bExtCtrlVoltage10V = false;
                GlobalVariable.ConfigParamter.Config.bExtCtrlResistance10K = false;
                FInitSet = true;
                rdbExtCtrlVolt5V.Checked = true;
                FInitSet = false;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Turns parallel linking off with "LINK:STAT 0" for single-unit operation.
        /// </summary>
        private void rdbParallelSingle_Click(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LINK:STAT 0");
                // Only bSingle changes here; bMasterMode keeps whatever value the last master or
                // slave selection left.
                GlobalVariable.ConfigParamter.Config.bSingle = true;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Master mode needs two writes, in this order: enable linking, then set the role.
        /// </summary>
        private void rdbParallelMaster_Click(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LINK:STAT 1");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LINK:ROLE MAST");
                GlobalVariable.ConfigParamter.Config.bSingle = false;
                // bSingle is cleared and bMasterMode set, so the stored pair reads not single and
                // master.
                GlobalVariable.ConfigParamter.Config.bMasterMode = true;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Sends the number of parallel units for master mode and stores it truncated to int.
        /// </summary>
        private void edtParallelMaster_OnChange(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LINK:NUMB " + edtParallelMaster.Value.ToString());
                GlobalVariable.ConfigParamter.Config.iParallelMasterCount = (int)edtParallelMaster.Value;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Slave mode sends the same link enable as master mode, then sets the role to slave.
        /// </summary>
        private void rdbParallelSlave_Click(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LINK:STAT 1");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LINK:ROLE SLAV");
                GlobalVariable.ConfigParamter.Config.bSingle = false;
                // bMasterMode false together with bSingle false means slave.
                GlobalVariable.ConfigParamter.Config.bMasterMode = false;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// The filter level is stored as an index: 0 for LOW here, 1 for MEDIUM and 2 for FAST in
        /// the next two handlers.
        /// </summary>
        private void rdbFilterLow_Click(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "FILT:LEV LOW");
                GlobalVariable.ConfigParamter.Config.iFilterMode = 0;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Medium filter level, stored as index 1.
        /// </summary>
        private void rdbFilterMid_Click(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "FILT:LEV MEDIUM");
                GlobalVariable.ConfigParamter.Config.iFilterMode = 1;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Fast filter level, stored as index 2.
        /// </summary>
        private void rdbFilterFast_Click(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "FILT:LEV FAST");
                GlobalVariable.ConfigParamter.Config.iFilterMode = 2;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Sets the constant-voltage loop priority to HIGH and stores it as bCVLoopHigh true.
        /// </summary>
        private void rdbLoopModeCVLoopHigh_Click(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CV:PRI HIGH");
                GlobalVariable.ConfigParamter.Config.bCVLoopHigh = true;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Sets the constant-voltage loop priority to LOW, stored as bCVLoopHigh false.
        /// </summary>
        private void rdbLoopModeCVLoopLow_Click(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CV:PRI LOW");
                GlobalVariable.ConfigParamter.Config.bCVLoopHigh = false;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Sets the constant-current loop priority to HIGH, stored as bCCLoopHigh true.
        /// </summary>
        private void rdbLoopModeCCLoopHigh_Click(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CC:PRI HIGH");
                GlobalVariable.ConfigParamter.Config.bCCLoopHigh = true;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Sets the constant-current loop priority to LOW, stored as bCCLoopHigh false.
        /// </summary>
        private void rdbLoopModeCCLoopLow_Click(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CC:PRI LOW");
                GlobalVariable.ConfigParamter.Config.bCCLoopHigh = false;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Chooses constant-voltage priority; bPriorityCV true means CV and false means CC.
        /// </summary>
        private void rdbLoopModePriorityCV_Click(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "PRI:TYPE CV");
                GlobalVariable.ConfigParamter.Config.bPriorityCV = true;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Chooses constant-current priority and clears bPriorityCV.
        /// </summary>
        private void rdbLoopModePriorityCC_Click(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "PRI:TYPE CC");
                GlobalVariable.ConfigParamter.Config.bPriorityCV = false;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// The source slope handlers from here to edtSourceSlopePFall_OnChange share one pattern.
        /// Each appends its control's Value to a command prefix, sends it, and stores the same
        /// Value in the matching Source field.
        /// </summary>
        private void edtSourceSlopeVRise_OnChange(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                // The value is appended to the command text by its default string conversion.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "VOLT:RISE " + edtSourceSlopeVRise.Value);
                GlobalVariable.ConfigParamter.Source.fSlopeVRise = edtSourceSlopeVRise.Value;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Voltage fall slope, stored in Source.fSlopeVFall.
        /// </summary>
        private void edtSourceSlopeVFall_OnChange(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "VOLT:FALL " + edtSourceSlopeVFall.Value);
                GlobalVariable.ConfigParamter.Source.fSlopeVFall = edtSourceSlopeVFall.Value;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Current rise slope, stored in Source.fSlopeIRise.
        /// </summary>
        private void edtSourceSlopeIRise_OnChange(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CURR:RISE " + edtSourceSlopeIRise.Value);
                GlobalVariable.ConfigParamter.Source.fSlopeIRise = edtSourceSlopeIRise.Value;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Current fall slope, stored in Source.fSlopeIFall.
        /// </summary>
        private void edtSourceSlopeIFall_OnChange(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CURR:FALL " + edtSourceSlopeIFall.Value);
                GlobalVariable.ConfigParamter.Source.fSlopeIFall = edtSourceSlopeIFall.Value;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Power rise slope, stored in Source.fSlopePRise.
        /// </summary>
        private void edtSourceSlopePRise_OnChange(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "POW:RISE " + edtSourceSlopePRise.Value);
                GlobalVariable.ConfigParamter.Source.fSlopePRise = edtSourceSlopePRise.Value;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Power fall slope, stored in Source.fSlopePFall.
        /// </summary>
        private void edtSourceSlopePFall_OnChange(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "POW:FALL " + edtSourceSlopePFall.Value);
                GlobalVariable.ConfigParamter.Source.fSlopePFall = edtSourceSlopePFall.Value;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Turns the source power protection on with state 1; rdbSourceOPPOff_Click sends 0.
        /// </summary>
        private void rdbSourceOPPOn_Click(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "POW:PROT:STAT 1");
                GlobalVariable.ConfigParamter.Source.bOPPOn = true;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Turns the source power protection off and clears bOPPOn.
        /// </summary>
        private void rdbSourceOPPOff_Click(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "POW:PROT:STAT 0");
                GlobalVariable.ConfigParamter.Source.bOPPOn = false;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Sends the power protection level and stores it in Source.fOPPP; it is sent regardless of
        /// whether protection is on.
        /// </summary>
        private void edtSourceOPPP_OnChange(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "POW:PROT " + edtSourceOPPP.Value);
                GlobalVariable.ConfigParamter.Source.fOPPP = edtSourceOPPP.Value;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Sends the power protection delay and stores it in Source.fOPPDelay.
        /// </summary>
        private void edtSourceOPPDelay_OnChange(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "POW:PROT:DEL " + edtSourceOPPDelay.Value);
                GlobalVariable.ConfigParamter.Source.fOPPDelay = edtSourceOPPDelay.Value;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Turns the source voltage protection on with state 1 and sets bOVPOn.
        /// </summary>
        private void rdbSourceOVPOn_Click(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "VOLT:PROT:STAT 1");
                GlobalVariable.ConfigParamter.Source.bOVPOn = true;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Turns the source voltage protection off with state 0 and clears bOVPOn.
        /// </summary>
        private void rdbSourceOVPOff_Click(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "VOLT:PROT:STAT 0");
                GlobalVariable.ConfigParamter.Source.bOVPOn = false;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Sends the voltage protection level and stores it in Source.fOVPV.
        /// </summary>
        private void edtSourceOVPV_OnChange(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "VOLT:PROT " + edtSourceOVPV.Value);
                GlobalVariable.ConfigParamter.Source.fOVPV = edtSourceOVPV.Value;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Sends the voltage protection delay and stores it in Source.fOVPDelay.
        /// </summary>
        private void edtSourceOVPDelay_OnChange(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "VOLT:PROT:DEL " + edtSourceOVPDelay.Value);
                GlobalVariable.ConfigParamter.Source.fOVPDelay = edtSourceOVPDelay.Value;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Turns the source current protection on with state 1 and sets bOCPOn.
        /// </summary>
        private void rdbSourceOCPOn_Click(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CURR:PROT:STAT 1");
                GlobalVariable.ConfigParamter.Source.bOCPOn = true;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Turns the source current protection off with state 0 and clears bOCPOn.
        /// </summary>
        private void rdbSourceOCPOff_Click(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CURR:PROT:STAT 0");
                GlobalVariable.ConfigParamter.Source.bOCPOn = false;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// The current protection level from edtSourceOCPI is stored in the field named fOCPA.
        /// </summary>
        private void edtSourceOCPI_OnChange(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CURR:PROT " + edtSourceOCPI.Value);
                GlobalVariable.ConfigParamter.Source.fOCPA = edtSourceOCPI.Value;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Sends the current protection delay and stores it in Source.fOCPDelay.
        /// </summary>
        private void edtSourceOCPDelay_OnChange(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CURR:PROT:DEL " + edtSourceOCPDelay.Value);
                GlobalVariable.ConfigParamter.Source.fOCPDelay = edtSourceOCPDelay.Value;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// The source limit handlers from here to edtSourceLimitPMin_OnChange send each edit's
        /// value as is and store it, without checking it against the opposite limit.
        /// </summary>
        private void edtSourceLimitVMax_OnChange(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                // The command prefix "Volt:MAX" is written in mixed case, unlike the other
                // prefixes in this file.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "Volt:MAX " + edtSourceLimitVMax.Value);
                GlobalVariable.ConfigParamter.Source.fLimitVMax = edtSourceLimitVMax.Value;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Sends the minimum source voltage and stores it in Source.fLimitVMin.
        /// </summary>
        private void edtSourceLimitVMin_OnChange(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "Volt:MIN " + edtSourceLimitVMin.Value);
                GlobalVariable.ConfigParamter.Source.fLimitVMin = edtSourceLimitVMin.Value;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Sends the maximum source current and stores it in Source.fLimitIMax.
        /// </summary>
        private void edtSourceLimitIMax_OnChange(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CURR:MAX " + edtSourceLimitIMax.Value);
                GlobalVariable.ConfigParamter.Source.fLimitIMax = edtSourceLimitIMax.Value;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Sends the minimum source current and stores it in Source.fLimitIMin.
        /// </summary>
        private void edtSourceLimitIMin_OnChange(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CURR:MIN " + edtSourceLimitIMin.Value);
                GlobalVariable.ConfigParamter.Source.fLimitIMin = edtSourceLimitIMin.Value;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Sends the maximum source power and stores it in Source.fLimitPMax.
        /// </summary>
        private void edtSourceLimitPMax_OnChange(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "POW:MAX " + edtSourceLimitPMax.Value);
                GlobalVariable.ConfigParamter.Source.fLimitPMax = edtSourceLimitPMax.Value;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Sends the minimum source power and stores it in Source.fLimitPMin.
        /// </summary>
        private void edtSourceLimitPMin_OnChange(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "POW:MIN " + edtSourceLimitPMin.Value);
                GlobalVariable.ConfigParamter.Source.fLimitPMin = edtSourceLimitPMin.Value;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// The load handlers from here to edtLoadSlopePFall_OnChange use the "LOAD:" command prefix
        /// and store their values in GlobalVariable.ConfigParamter.Load instead of Source.
        /// </summary>
        private void edtLoadPSet_OnChange(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                // The load power setpoint prefix is "LOAD:POWER", spelled out in full, while the
                // other load power commands in this file use "LOAD:POW".
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LOAD:POWER " + edtLoadPSet.Value);
                GlobalVariable.ConfigParamter.Load.fPSet = edtLoadPSet.Value;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Sends the load current setpoint; its upper bound in the edit is set by
        /// edtLoadLimitIMax_OnChange.
        /// </summary>
        private void edtLoadISet_OnChange(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LOAD:CURR " + edtLoadISet.Value);
                GlobalVariable.ConfigParamter.Load.fISet = edtLoadISet.Value;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Load current rise slope, stored in Load.fSlopeIRise.
        /// </summary>
        private void edtLoadSlopeIRise_OnChange(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LOAD:CURR:RISE " + edtLoadSlopeIRise.Value);
                GlobalVariable.ConfigParamter.Load.fSlopeIRise = edtLoadSlopeIRise.Value;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Load current fall slope, stored in Load.fSlopeIFall.
        /// </summary>
        private void edtLoadSlopeIFall_OnChange(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LOAD:CURR:FALL " + edtLoadSlopeIFall.Value);
                GlobalVariable.ConfigParamter.Load.fSlopeIFall = edtLoadSlopeIFall.Value;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Load power rise slope, stored in Load.fSlopePRise.
        /// </summary>
        private void edtLoadSlopePRise_OnChange(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LOAD:POW:RISE " + edtLoadSlopePRise.Value);
                GlobalVariable.ConfigParamter.Load.fSlopePRise = edtLoadSlopePRise.Value;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Load power fall slope, stored in Load.fSlopePFall.
        /// </summary>
        private void edtLoadSlopePFall_OnChange(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LOAD:POW:FALL " + edtLoadSlopePFall.Value);
                GlobalVariable.ConfigParamter.Load.fSlopePFall = edtLoadSlopePFall.Value;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Sends the load current limit, then makes it the upper bound of the load current setpoint
        /// edit. For example, a limit of 30 sets edtLoadISet.ValueMax to 30.
        /// </summary>
        private void edtLoadLimitIMax_OnChange(object sender, EventArgs e)
        {
            if (FInitSet) return;

            try
            {
                // The inner catch handles any exception from the wait, the write or the store by
                // returning, so the outer finally still releases the lock.
                try
                {
                    GlobalVariable.LockSession.WaitOne();
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LOAD:CURR:MAX " + edtLoadLimitIMax.Value);
                    GlobalVariable.ConfigParamter.Load.fLimitIMax = edtLoadLimitIMax.Value;
                }
                catch
                {
                    // After a failure the method returns before edtLoadISet.ValueMax is updated,
                    // so the setpoint bound keeps its old value.
                    return;
                }

            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            // This runs after the finally block has released LockSession and without FInitSet
            // raised, so any change handler that the new bound triggers can take the lock itself.
            edtLoadISet.ValueMax = edtLoadLimitIMax.Value;
        }
    }
}
