/*
 * Handles the form's controls for SAE test 5 and the LV124 tests by sending text commands to the
 * instrument at FiHardwareAddr and reading settings back into edit controls. Every handler returns
 * at once when FiHardwareAddr is 0 or FbFirstRun is set. Each handler runs its instrument traffic
 * between GlobalVariable.LockSession.WaitOne and Set, so one exchange runs at a time. The SAE 5
 * handlers write the new setting, then query the maximum, minimum and current value of UN, US and
 * TD while FbFirstRun is held true. The LV124 On handlers switch one test on and check the Off
 * option of every other listed test; the edit handlers send a typed number with its separator
 * turned into a point.
 */
using System;
using System.Windows.Forms;

using PV6500;



namespace IT6500
{
    public partial class IT6500Form : Form
    {
        /// <summary>
        /// Selects the 24 V setting for SAE test 5 and refreshes the UN, US and TD controls from
        /// the instrument. Unlike the A and B mode handlers, it leaves the picture and the US
        /// control's enabled state as they are.
        /// </summary>
        private void rdbSAETest524V_Click(object sender, EventArgs e)
        {
            // Returns with no instrument traffic when no address is set (0) or when FbFirstRun
            // shows that controls are being filled from code. This keeps updates made from code
            // from echoing back as commands.
            if ((FiHardwareAddr == 0) || FbFirstRun) return;
            // A single 255-byte reply buffer is reused for all nine queries and cleared before
            // each one.
            byte[] bData = new byte[255];

            string str = String.Empty;
            try
            {

                // Blocks until the shared session handle is signalled. The matching Set in finally
                // releases it on every exit from the try, including when a conversion below
                // throws.
                GlobalVariable.LockSession.WaitOne();

                // The setting is written before any query, so the limits and values read back are
                // the ones that apply after the change.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:SAE:5:VOLT 24V");

                // Set after the write and before the controls are filled, so any handler fired by
                // the assignments below that tests FbFirstRun returns at its guard.
                FbFirstRun = true;

                // Zeroing first means bytes the read does not write stay NUL and are trimmed
                // later. Without it, text left from a longer earlier reply could trail a shorter
                // one.
                System.Array.Clear(bData, 0, bData.Length);
                // A result of 1 is treated as success. Any other result skips the block and leaves
                // the control's value as it was.
                if (IteVirtualLayerClass.IteDC_ReadCmd
                    (FiHardwareAddr, "CARW:SAE:5:UN? MAX", bData) == 1)
                {
                    // All 255 bytes are decoded with the system default code page, so the string
                    // holds the reply followed by NUL padding.
                    str = System.Text.Encoding.Default.GetString(bData, 0, 255);
                    // NULs are trimmed first because the plain Trim does not remove '\0'. For
                    // example, "12.5\r\n" plus NULs becomes "12.5\r\n", then "12.5". ToUpper only
                    // affects letters such as an exponent 'e'.
                    str = str.Trim(new char[] { '\0' }).Trim().ToUpper();
                    str = str.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(str))
                    {
                        // For each quantity the maximum and minimum are assigned before the value,
                        // so the control's range is already updated when Value is set.
                        edtSAETest5UN.ValueMax = System.Convert.ToDouble(str);
                    }
                }

                // The lower limit of UN goes through the same clear, read, trim and convert steps.
                System.Array.Clear(bData, 0, bData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd
                    (FiHardwareAddr, "CARW:SAE:5:UN? MIN", bData) == 1)
                {
                    str = System.Text.Encoding.Default.GetString(bData, 0, 255);
                    str = str.Trim(new char[] { '\0' }).Trim().ToUpper();
                    str = str.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(str))
                    {
                        edtSAETest5UN.ValueMin = System.Convert.ToDouble(str);
                    }
                }

                // The current UN value is read last of the three UN queries, after its range.
                System.Array.Clear(bData, 0, bData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd
                    (FiHardwareAddr, "CARW:SAE:5:UN?", bData) == 1)
                {
                    str = System.Text.Encoding.Default.GetString(bData, 0, 255);
                    str = str.Trim(new char[] { '\0' }).Trim().ToUpper();
                    str = str.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(str))
                    {
                        edtSAETest5UN.Value = System.Convert.ToDouble(str);
                    }
                }

                // The US group repeats the order max, min, then value.
                System.Array.Clear(bData, 0, bData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd
                    (FiHardwareAddr, "CARW:SAE:5:US? MAX", bData) == 1)
                {
                    str = System.Text.Encoding.Default.GetString(bData, 0, 255);
                    str = str.Trim(new char[] { '\0' }).Trim().ToUpper();
                    str = str.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(str))
                    {
                        edtSAETest5US.ValueMax = System.Convert.ToDouble(str);
                    }
                }

                System.Array.Clear(bData, 0, bData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd
                    (FiHardwareAddr, "CARW:SAE:5:US? MIN", bData) == 1)
                {
                    str = System.Text.Encoding.Default.GetString(bData, 0, 255);
                    str = str.Trim(new char[] { '\0' }).Trim().ToUpper();
                    str = str.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(str))
                    {
                        edtSAETest5US.ValueMin = System.Convert.ToDouble(str);
                    }
                }

                System.Array.Clear(bData, 0, bData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd
                    (FiHardwareAddr, "CARW:SAE:5:US?", bData) == 1)
                {
                    str = System.Text.Encoding.Default.GetString(bData, 0, 255);
                    str = str.Trim(new char[] { '\0' }).Trim().ToUpper();
                    str = str.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(str))
                    {
                        edtSAETest5US.Value = System.Convert.ToDouble(str);
                    }
                }

                // The TD group follows the same order and ends the nine queries.
                System.Array.Clear(bData, 0, bData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd
                    (FiHardwareAddr, "CARW:SAE:5:TD? MAX", bData) == 1)
                {
                    str = System.Text.Encoding.Default.GetString(bData, 0, 255);
                    str = str.Trim(new char[] { '\0' }).Trim().ToUpper();
                    str = str.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(str))
                    {
                        edtSAETest5TD.ValueMax = System.Convert.ToDouble(str);
                    }
                }

                System.Array.Clear(bData, 0, bData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd
                    (FiHardwareAddr, "CARW:SAE:5:TD? MIN", bData) == 1)
                {
                    str = System.Text.Encoding.Default.GetString(bData, 0, 255);
                    str = str.Trim(new char[] { '\0' }).Trim().ToUpper();
                    str = str.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(str))
                    {
                        edtSAETest5TD.ValueMin = System.Convert.ToDouble(str);
                    }
                }

                System.Array.Clear(bData, 0, bData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd
                    (FiHardwareAddr, "CARW:SAE:5:TD?", bData) == 1)
                {
                    str = System.Text.Encoding.Default.GetString(bData, 0, 255);
                    str = str.Trim(new char[] { '\0' }).Trim().ToUpper();
                    str = str.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(str))
                    {
                        edtSAETest5TD.Value = System.Convert.ToDouble(str);
                    }
                }

                // Cleared once all nine controls are filled, so later user edits are handled
                // again.
                FbFirstRun = false;
            }
            finally
            {
                // Releases the session handle taken at the start of the try.
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Switches SAE test 5 to A mode, shows its picture and disables the US input and label. It
        /// then reads back UN, US and TD in the same way as the 24 V handler.
        /// </summary>
        private void rdbSAETest5AMode_Click(object sender, EventArgs e)
        {
            if ((FiHardwareAddr == 0) || FbFirstRun) return;
            byte[] bData = new byte[255];

            string str = String.Empty;

            // The picture and the US control state change before waiting on the session handle, so
            // they take effect before any instrument traffic.
            imgAutoCar.Image = Resource.SAE5AMode;
            // US is still read back and shown below, even though the user cannot edit it in A
            // mode.
            edtSAETest5US.Enabled = false;
            lbl5US.Enabled = false;
            try
            {

                GlobalVariable.LockSession.WaitOne();

                // The mode command goes out first so the queries below reflect A mode.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:SAE:5:TEST AMOD");

                // The guard is held for the duration of the nine reads.
                FbFirstRun = true;

                // Each query clears the buffer, reads, then trims and converts the reply as in the
                // 24 V handler.
                System.Array.Clear(bData, 0, bData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd
                    (FiHardwareAddr, "CARW:SAE:5:UN? MAX", bData) == 1)
                {
                    str = System.Text.Encoding.Default.GetString(bData, 0, 255);
                    str = str.Trim(new char[] { '\0' }).Trim().ToUpper();
                    str = str.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(str))
                    {
                        edtSAETest5UN.ValueMax = System.Convert.ToDouble(str);
                    }
                }

                System.Array.Clear(bData, 0, bData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd
                    (FiHardwareAddr, "CARW:SAE:5:UN? MIN", bData) == 1)
                {
                    str = System.Text.Encoding.Default.GetString(bData, 0, 255);
                    str = str.Trim(new char[] { '\0' }).Trim().ToUpper();
                    str = str.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(str))
                    {
                        edtSAETest5UN.ValueMin = System.Convert.ToDouble(str);
                    }
                }

                System.Array.Clear(bData, 0, bData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd
                    (FiHardwareAddr, "CARW:SAE:5:UN?", bData) == 1)
                {
                    str = System.Text.Encoding.Default.GetString(bData, 0, 255);
                    str = str.Trim(new char[] { '\0' }).Trim().ToUpper();
                    str = str.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(str))
                    {
                        edtSAETest5UN.Value = System.Convert.ToDouble(str);
                    }
                }

                // The US range and value are filled even though the control was just disabled, so
                // they are current if B mode is chosen later.
                System.Array.Clear(bData, 0, bData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd
                    (FiHardwareAddr, "CARW:SAE:5:US? MAX", bData) == 1)
                {
                    str = System.Text.Encoding.Default.GetString(bData, 0, 255);
                    str = str.Trim(new char[] { '\0' }).Trim().ToUpper();
                    str = str.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(str))
                    {
                        edtSAETest5US.ValueMax = System.Convert.ToDouble(str);
                    }
                }

                System.Array.Clear(bData, 0, bData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd
                    (FiHardwareAddr, "CARW:SAE:5:US? MIN", bData) == 1)
                {
                    str = System.Text.Encoding.Default.GetString(bData, 0, 255);
                    str = str.Trim(new char[] { '\0' }).Trim().ToUpper();
                    str = str.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(str))
                    {
                        edtSAETest5US.ValueMin = System.Convert.ToDouble(str);
                    }
                }

                System.Array.Clear(bData, 0, bData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd
                    (FiHardwareAddr, "CARW:SAE:5:US?", bData) == 1)
                {
                    str = System.Text.Encoding.Default.GetString(bData, 0, 255);
                    str = str.Trim(new char[] { '\0' }).Trim().ToUpper();
                    str = str.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(str))
                    {
                        edtSAETest5US.Value = System.Convert.ToDouble(str);
                    }
                }

                // TD limits are read before the TD value, as in the other groups.
                System.Array.Clear(bData, 0, bData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd
                    (FiHardwareAddr, "CARW:SAE:5:TD? MAX", bData) == 1)
                {
                    str = System.Text.Encoding.Default.GetString(bData, 0, 255);
                    str = str.Trim(new char[] { '\0' }).Trim().ToUpper();
                    str = str.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(str))
                    {
                        edtSAETest5TD.ValueMax = System.Convert.ToDouble(str);
                    }
                }

                System.Array.Clear(bData, 0, bData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd
                    (FiHardwareAddr, "CARW:SAE:5:TD? MIN", bData) == 1)
                {
                    str = System.Text.Encoding.Default.GetString(bData, 0, 255);
                    str = str.Trim(new char[] { '\0' }).Trim().ToUpper();
                    str = str.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(str))
                    {
                        edtSAETest5TD.ValueMin = System.Convert.ToDouble(str);
                    }
                }

                System.Array.Clear(bData, 0, bData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd
                    (FiHardwareAddr, "CARW:SAE:5:TD?", bData) == 1)
                {
                    str = System.Text.Encoding.Default.GetString(bData, 0, 255);
                    str = str.Trim(new char[] { '\0' }).Trim().ToUpper();
                    str = str.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(str))
                    {
                        edtSAETest5TD.Value = System.Convert.ToDouble(str);
                    }
                }

                // Lets user edits through again once the A mode values are loaded.
                FbFirstRun = false;
            }
            finally
            {
                // Released in finally so the session is freed even if a reply fails to convert.
                GlobalVariable.LockSession.Set();
            }

        }

        /// <summary>
        /// The B mode counterpart re-enables the US input and label, then reloads the same nine
        /// values after sending the B mode command.
        /// </summary>
        private void rdbSAETest5BMode_Click(object sender, EventArgs e)
        {
            if ((FiHardwareAddr == 0) || FbFirstRun) return;
            byte[] bData = new byte[255];

            string str = String.Empty;

            // The picture and control state are set before the lock, as in the A mode handler.
            imgAutoCar.Image = Resource.SAE5BMode;
            edtSAETest5US.Enabled = true;
            lbl5US.Enabled = true;
            try
            {

                GlobalVariable.LockSession.WaitOne();

                // The mode is written before the reads so the reported limits belong to B mode.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:SAE:5:TEST BMOD");

                // Suppresses handlers that check FbFirstRun while the edit controls are assigned.
                FbFirstRun = true;

                System.Array.Clear(bData, 0, bData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd
                    (FiHardwareAddr, "CARW:SAE:5:UN? MAX", bData) == 1)
                {
                    str = System.Text.Encoding.Default.GetString(bData, 0, 255);
                    str = str.Trim(new char[] { '\0' }).Trim().ToUpper();
                    str = str.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(str))
                    {
                        edtSAETest5UN.ValueMax = System.Convert.ToDouble(str);
                    }
                }

                System.Array.Clear(bData, 0, bData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd
                    (FiHardwareAddr, "CARW:SAE:5:UN? MIN", bData) == 1)
                {
                    str = System.Text.Encoding.Default.GetString(bData, 0, 255);
                    str = str.Trim(new char[] { '\0' }).Trim().ToUpper();
                    str = str.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(str))
                    {
                        edtSAETest5UN.ValueMin = System.Convert.ToDouble(str);
                    }
                }

                System.Array.Clear(bData, 0, bData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd
                    (FiHardwareAddr, "CARW:SAE:5:UN?", bData) == 1)
                {
                    str = System.Text.Encoding.Default.GetString(bData, 0, 255);
                    str = str.Trim(new char[] { '\0' }).Trim().ToUpper();
                    str = str.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(str))
                    {
                        edtSAETest5UN.Value = System.Convert.ToDouble(str);
                    }
                }

                // In B mode US is editable, so its range is loaded before its value to match the
                // other groups.
                System.Array.Clear(bData, 0, bData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd
                    (FiHardwareAddr, "CARW:SAE:5:US? MAX", bData) == 1)
                {
                    str = System.Text.Encoding.Default.GetString(bData, 0, 255);
                    str = str.Trim(new char[] { '\0' }).Trim().ToUpper();
                    str = str.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(str))
                    {
                        edtSAETest5US.ValueMax = System.Convert.ToDouble(str);
                    }
                }

                System.Array.Clear(bData, 0, bData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd
                    (FiHardwareAddr, "CARW:SAE:5:US? MIN", bData) == 1)
                {
                    str = System.Text.Encoding.Default.GetString(bData, 0, 255);
                    str = str.Trim(new char[] { '\0' }).Trim().ToUpper();
                    str = str.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(str))
                    {
                        edtSAETest5US.ValueMin = System.Convert.ToDouble(str);
                    }
                }

                System.Array.Clear(bData, 0, bData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd
                    (FiHardwareAddr, "CARW:SAE:5:US?", bData) == 1)
                {
                    str = System.Text.Encoding.Default.GetString(bData, 0, 255);
                    str = str.Trim(new char[] { '\0' }).Trim().ToUpper();
                    str = str.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(str))
                    {
                        edtSAETest5US.Value = System.Convert.ToDouble(str);
                    }
                }

                // The TD group is read last, as in the other two SAE 5 handlers.
                System.Array.Clear(bData, 0, bData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd
                    (FiHardwareAddr, "CARW:SAE:5:TD? MAX", bData) == 1)
                {
                    str = System.Text.Encoding.Default.GetString(bData, 0, 255);
                    str = str.Trim(new char[] { '\0' }).Trim().ToUpper();
                    str = str.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(str))
                    {
                        edtSAETest5TD.ValueMax = System.Convert.ToDouble(str);
                    }
                }

                System.Array.Clear(bData, 0, bData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd
                    (FiHardwareAddr, "CARW:SAE:5:TD? MIN", bData) == 1)
                {
                    str = System.Text.Encoding.Default.GetString(bData, 0, 255);
                    str = str.Trim(new char[] { '\0' }).Trim().ToUpper();
                    str = str.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(str))
                    {
                        edtSAETest5TD.ValueMin = System.Convert.ToDouble(str);
                    }
                }

                System.Array.Clear(bData, 0, bData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd
                    (FiHardwareAddr, "CARW:SAE:5:TD?", bData) == 1)
                {
                    str = System.Text.Encoding.Default.GetString(bData, 0, 255);
                    str = str.Trim(new char[] { '\0' }).Trim().ToUpper();
                    str = str.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(str))
                    {
                        edtSAETest5TD.Value = System.Convert.ToDouble(str);
                    }
                }

                // Cleared after the last TD assignment.
                FbFirstRun = false;
            }
            finally
            {
                // Frees the session handle for the next handler.
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Turns LV124 E02 off on the instrument. It then disables the trigger button and the
        /// simulation controls through SetSimulationTestOfAutomobileEnabled(false).
        /// </summary>
        private void rdbLV124E02Off_Click(object sender, EventArgs e)
        {
            if ((FiHardwareAddr == 0) || FbFirstRun) return;
            try
            {

                // Holds the session only for the single write.
                GlobalVariable.LockSession.WaitOne();

                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:LV124:E02 0");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            // The UI changes come after the handle is released, so the session is not held while
            // controls are updated.
            btnSimulationTestOfAutomobileTrig.Enabled = false;
            SetSimulationTestOfAutomobileEnabled(false);
        }

        /// <summary>
        /// Turns LV124 E02 on and makes it the only selected test by checking the Off option of
        /// every other listed test.
        /// </summary>
        private void rdbLV124E02On_Click(object sender, EventArgs e)
        {
            if ((FiHardwareAddr == 0) || FbFirstRun) return;
            try
            {

                GlobalVariable.LockSession.WaitOne();

                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:LV124:E02 1");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            // Raised after the command and before the Off options are checked. Any Off handler
            // that runs in response then returns at its guard without sending its own "0" command
            // or disabling the trigger.
            FbFirstRun = true;


            // switchListOnOff is deactivated as part of the same exclusive selection.
            switchListOnOff.Active = false;

            // Every other test's Off option is checked, covering the PV simulation, DCR, DIN
            // 40839, ISO 16750, ISO 21848, load dump, SAE and the other LV124 tests. E02's own Off
            // option is left out of the list.
            rdbPVSIMOff.Checked = true;
            rdbDCROff.Checked = true;
            rdbDIN40839Off.Checked = true;

            rdbISO16750ResetOff.Checked = true;
            rdbISO16750ShortOff.Checked = true;
            rdbISO16750StartOff.Checked = true;

            rdbISO21848UmaxOff.Checked = true;
            rdbISO21848MomentaryOff.Checked = true;
            rdbISO21848ResetOff.Checked = true;
            rdbISO21848StartOff.Checked = true;
            rdbLoadDumpOff.Checked = true;

            rdbSAETest2BOff.Checked = true;
            rdbSAETest4Off.Checked = true;
            rdbSAETest5Off.Checked = true;

            rdbLV124E04Off.Checked = true;
            rdbLV124E05Off.Checked = true;
            rdbLV124E07Off.Checked = true;
            rdbLV124E08Off.Checked = true;
            rdbLV124E09Off.Checked = true;
            rdbLV124E11Off.Checked = true;
            rdbLV124E12Off.Checked = true;
            // Clears the external on/off control flag in the shared configuration object, so code
            // reading GlobalVariable.ConfigParamter sees it switched off.
            GlobalVariable.ConfigParamter.Config.bExtCtrlOnOff = false;

            // Cleared before the trigger button and simulation controls are re-enabled, so
            // handlers fired by that step are no longer suppressed.
            FbFirstRun = false;
            btnSimulationTestOfAutomobileTrig.Enabled = true;
            SetSimulationTestOfAutomobileEnabled(true);
            // The E02 picture is shown last, after the controls are enabled.
            imgAutoCar.Image = Resource.LV124E02;
        }
        /// <summary>
        /// Sends the E04 off command, then disables triggering and the simulation controls, as the
        /// E02 off handler does.
        /// </summary>
        private void rdbLV124E04Off_Click(object sender, EventArgs e)
        {
            if ((FiHardwareAddr == 0) || FbFirstRun) return;
            try
            {

                GlobalVariable.LockSession.WaitOne();

                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:LV124:E04 0");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            // The disabling happens outside the lock, after the write.
            btnSimulationTestOfAutomobileTrig.Enabled = false;
            SetSimulationTestOfAutomobileEnabled(false);
        }

        /// <summary>
        /// Switches E04 on with the same steps as the E02 on handler, but with E02 in the list of
        /// Off options and E04 left out.
        /// </summary>
        private void rdbLV124E04On_Click(object sender, EventArgs e)
        {
            if ((FiHardwareAddr == 0) || FbFirstRun) return;
            try
            {

                GlobalVariable.LockSession.WaitOne();

                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:LV124:E04 1");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            // Guards the programmatic changes that follow.
            FbFirstRun = true;


            switchListOnOff.Active = false;

            rdbPVSIMOff.Checked = true;
            rdbDCROff.Checked = true;
            rdbDIN40839Off.Checked = true;

            rdbISO16750ResetOff.Checked = true;
            rdbISO16750ShortOff.Checked = true;
            rdbISO16750StartOff.Checked = true;

            rdbISO21848UmaxOff.Checked = true;
            rdbISO21848MomentaryOff.Checked = true;
            rdbISO21848ResetOff.Checked = true;
            rdbISO21848StartOff.Checked = true;
            rdbLoadDumpOff.Checked = true;

            rdbSAETest2BOff.Checked = true;
            rdbSAETest4Off.Checked = true;
            rdbSAETest5Off.Checked = true;

            // Here E02 is switched off while E04 itself is skipped. Each On handler lists every
            // LV124 test except its own, so a new test's Off option has to be added to each of
            // these lists.
            rdbLV124E02Off.Checked = true;
            rdbLV124E05Off.Checked = true;
            rdbLV124E07Off.Checked = true;
            rdbLV124E08Off.Checked = true;
            rdbLV124E09Off.Checked = true;
            rdbLV124E11Off.Checked = true;
            rdbLV124E12Off.Checked = true;
            // The external control flag is cleared on every LV124 On path shown here.
            GlobalVariable.ConfigParamter.Config.bExtCtrlOnOff = false;

            // Re-enables handlers before the trigger button is made usable again.
            FbFirstRun = false;
            btnSimulationTestOfAutomobileTrig.Enabled = true;
            SetSimulationTestOfAutomobileEnabled(true);

            // Shows the E04 picture.
            imgAutoCar.Image = Resource.LV124E04;
        }
        /// <summary>
        /// Sends the E05 off command, then disables the trigger and simulation controls.
        /// </summary>
        private void rdbLV124E05Off_Click(object sender, EventArgs e)
        {
            if ((FiHardwareAddr == 0) || FbFirstRun) return;
            try
            {

                GlobalVariable.LockSession.WaitOne();

                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:LV124:E05 0");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            btnSimulationTestOfAutomobileTrig.Enabled = false;
            SetSimulationTestOfAutomobileEnabled(false);
        }

        /// <summary>
        /// Switches E05 on and switches every other listed test off, in the same order as the E02
        /// handler.
        /// </summary>
        private void rdbLV124E05On_Click(object sender, EventArgs e)
        {
            if ((FiHardwareAddr == 0) || FbFirstRun) return;
            try
            {

                GlobalVariable.LockSession.WaitOne();

                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:LV124:E05 1");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            // Suppression starts only after the on command has been written.
            FbFirstRun = true;


            switchListOnOff.Active = false;

            rdbPVSIMOff.Checked = true;
            rdbDCROff.Checked = true;
            rdbDIN40839Off.Checked = true;

            rdbISO16750ResetOff.Checked = true;
            rdbISO16750ShortOff.Checked = true;
            rdbISO16750StartOff.Checked = true;

            rdbISO21848UmaxOff.Checked = true;
            rdbISO21848MomentaryOff.Checked = true;
            rdbISO21848ResetOff.Checked = true;
            rdbISO21848StartOff.Checked = true;
            rdbLoadDumpOff.Checked = true;

            rdbSAETest2BOff.Checked = true;
            rdbSAETest4Off.Checked = true;
            rdbSAETest5Off.Checked = true;

            // The LV124 Off list for this handler holds E02, E04, E07, E08, E09, E11 and E12.
            rdbLV124E02Off.Checked = true;
            rdbLV124E04Off.Checked = true;
            rdbLV124E07Off.Checked = true;
            rdbLV124E08Off.Checked = true;
            rdbLV124E09Off.Checked = true;
            rdbLV124E11Off.Checked = true;
            rdbLV124E12Off.Checked = true;
            GlobalVariable.ConfigParamter.Config.bExtCtrlOnOff = false;

            // Cleared before re-enabling the controls, as in the other On handlers.
            FbFirstRun = false;
            btnSimulationTestOfAutomobileTrig.Enabled = true;
            SetSimulationTestOfAutomobileEnabled(true);

            // Shows the E05 picture.
            imgAutoCar.Image = Resource.LV124E05;
        }
        /// <summary>
        /// Sends the E07 off command, then disables the trigger and simulation controls.
        /// </summary>
        private void rdbLV124E07Off_Click(object sender, EventArgs e)
        {
            if ((FiHardwareAddr == 0) || FbFirstRun) return;
            try
            {

                GlobalVariable.LockSession.WaitOne();

                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:LV124:E07 0");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            btnSimulationTestOfAutomobileTrig.Enabled = false;
            SetSimulationTestOfAutomobileEnabled(false);
        }

        /// <summary>
        /// Switches E07 on and makes it the only selected test.
        /// </summary>
        private void rdbLV124E07On_Click(object sender, EventArgs e)
        {
            if ((FiHardwareAddr == 0) || FbFirstRun) return;
            try
            {

                GlobalVariable.LockSession.WaitOne();

                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:LV124:E07 1");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            // Suppression covers the Off options checked below.
            FbFirstRun = true;


            switchListOnOff.Active = false;

            rdbPVSIMOff.Checked = true;
            rdbDCROff.Checked = true;
            rdbDIN40839Off.Checked = true;

            rdbISO16750ResetOff.Checked = true;
            rdbISO16750ShortOff.Checked = true;
            rdbISO16750StartOff.Checked = true;

            rdbISO21848UmaxOff.Checked = true;
            rdbISO21848MomentaryOff.Checked = true;
            rdbISO21848ResetOff.Checked = true;
            rdbISO21848StartOff.Checked = true;
            rdbLoadDumpOff.Checked = true;

            rdbSAETest2BOff.Checked = true;
            rdbSAETest4Off.Checked = true;
            rdbSAETest5Off.Checked = true;

            // E05 appears here in place of E07.
            rdbLV124E02Off.Checked = true;
            rdbLV124E04Off.Checked = true;
            rdbLV124E05Off.Checked = true;
            rdbLV124E08Off.Checked = true;
            rdbLV124E09Off.Checked = true;
            rdbLV124E11Off.Checked = true;
            rdbLV124E12Off.Checked = true;
            GlobalVariable.ConfigParamter.Config.bExtCtrlOnOff = false;

            // Ends the suppression before the trigger and simulation controls are enabled.
            FbFirstRun = false;
            btnSimulationTestOfAutomobileTrig.Enabled = true;
            SetSimulationTestOfAutomobileEnabled(true);

            // Shows the E07 picture.
            imgAutoCar.Image = Resource.LV124E07;
        }

        /// <summary>
        /// Sends the E07 UB maximum to the instrument when the edit changes. It does nothing when
        /// no address is set or while FbFirstRun is held, for example while controls are being
        /// filled from code.
        /// </summary>
        private void edtLV124E07Ubmax_OnChange(object sender, EventArgs e)
        {

            if ((FiHardwareAddr == 0) || FbFirstRun) return;
            try
            {

                // The string is built and sent while the session handle is held.
                GlobalVariable.LockSession.WaitOne();
                string str = string.Empty;

                // Value is formatted with the current culture, so its separator may be a comma.
                str = edtLV124E07Ubmax.Value.ToString();
                // Turns the local separator back into a point. For example, 16,5 becomes "16.5"
                // and the command sent is "CARW:LV124:E07:UBMAX 16.5".
                str = str.Replace(FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:LV124:E07:UBMAX " + str);
            }
            finally
            {
                // Released in finally so a failed write still frees the session.
                GlobalVariable.LockSession.Set();
            }


        }

        /// <summary>
        /// Sends the E07 UB minimum the same way as the maximum handler, with the UBMIN command.
        /// </summary>
        private void edtLV124E07Ubmin_OnChange(object sender, EventArgs e)
        {

            if ((FiHardwareAddr == 0) || FbFirstRun) return;
            try
            {

                GlobalVariable.LockSession.WaitOne();
                string str = string.Empty;

                str = edtLV124E07Ubmin.Value.ToString();
                // The separator is swapped to a point before sending, as for UBMAX.
                str = str.Replace(FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:LV124:E07:UBMIN " + str);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

        }

        /// <summary>
        /// Sends the E07 time setting with the TIM command when the edit changes.
        /// </summary>
        private void edtLV124E07Time_OnChange(object sender, EventArgs e)
        {

            if ((FiHardwareAddr == 0) || FbFirstRun) return;
            try
            {

                GlobalVariable.LockSession.WaitOne();
                string str = string.Empty;

                str = edtLV124E07Time.Value.ToString();
                // The same separator conversion applies; when FsDecimalPoint is "." the text is
                // sent unchanged.
                str = str.Replace(FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:LV124:E07:TIM " + str);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

        }
        /// <summary>
        /// Sends the E08 off command, then disables the trigger and simulation controls.
        /// </summary>
        private void rdbLV124E08Off_Click(object sender, EventArgs e)
        {
            if ((FiHardwareAddr == 0) || FbFirstRun) return;
            try
            {

                GlobalVariable.LockSession.WaitOne();

                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:LV124:E08 0");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            btnSimulationTestOfAutomobileTrig.Enabled = false;
            SetSimulationTestOfAutomobileEnabled(false);
        }

        /// <summary>
        /// Switches E08 on and checks every other listed test's Off option.
        /// </summary>
        private void rdbLV124E08On_Click(object sender, EventArgs e)
        {
            if ((FiHardwareAddr == 0) || FbFirstRun) return;
            try
            {

                GlobalVariable.LockSession.WaitOne();

                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:LV124:E08 1");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            // Prevents the Off handlers fired below from issuing commands of their own.
            FbFirstRun = true;


            switchListOnOff.Active = false;

            rdbPVSIMOff.Checked = true;
            rdbDCROff.Checked = true;
            rdbDIN40839Off.Checked = true;

            rdbISO16750ResetOff.Checked = true;
            rdbISO16750ShortOff.Checked = true;
            rdbISO16750StartOff.Checked = true;

            rdbISO21848UmaxOff.Checked = true;
            rdbISO21848MomentaryOff.Checked = true;
            rdbISO21848ResetOff.Checked = true;
            rdbISO21848StartOff.Checked = true;
            rdbLoadDumpOff.Checked = true;

            rdbSAETest2BOff.Checked = true;
            rdbSAETest4Off.Checked = true;
            rdbSAETest5Off.Checked = true;

            // The LV124 Off list for this handler skips E08 and includes E07.
            rdbLV124E02Off.Checked = true;
            rdbLV124E04Off.Checked = true;
            rdbLV124E05Off.Checked = true;
            rdbLV124E07Off.Checked = true;
            rdbLV124E09Off.Checked = true;
            rdbLV124E11Off.Checked = true;
            rdbLV124E12Off.Checked = true;
            // Clears the shared external control flag, as the other On handlers do.
            GlobalVariable.ConfigParamter.Config.bExtCtrlOnOff = false;

            // Suppression ends before the trigger button and simulation controls return.
            FbFirstRun = false;
            btnSimulationTestOfAutomobileTrig.Enabled = true;
            SetSimulationTestOfAutomobileEnabled(true);

            // Shows the E08 picture.
            imgAutoCar.Image = Resource.LV124E08;
        }

        /// <summary>
        /// Sends the E08 UB maximum when the edit changes, with the same guard and locking as the
        /// E07 edit handlers.
        /// </summary>
        private void edtLV124E08Ubmax_OnChange(object sender, EventArgs e)
        {
            if ((FiHardwareAddr == 0) || FbFirstRun) return;
            try
            {

                GlobalVariable.LockSession.WaitOne();
                string str = string.Empty;

                // Formats the value with the current culture, then the next line swaps the
                // separator to a point for the UBMAX command.
                str = edtLV124E08Ubmax.Value.ToString();
                str = str.Replace(FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:LV124:E08:UBMAX " + str);
            }
            finally
            {
                // Frees the session handle even if the write throws.
                GlobalVariable.LockSession.Set();
            }

        }

    }
}
