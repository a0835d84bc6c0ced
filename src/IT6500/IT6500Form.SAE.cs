/*
 * Keeps the SAE Test 4 and Test 5 panels in step with the instrument at FiHardwareAddr by sending
 * text commands through IteVirtualLayerClass. Choosing a supply voltage sends a VOLT command, then
 * queries each parameter's maximum, minimum and current value, in that order, and loads them into
 * the matching edit control. Editing a control sends its new value back with a set command, and
 * the Test 5 On/Off buttons switch the test and enable or disable the related controls. Every
 * instrument exchange runs between GlobalVariable.LockSession.WaitOne and Set, with Set in a
 * finally block. The shared FbFirstRun field is raised during refreshes and resets; while it is
 * true, or while FiHardwareAddr is 0, every handler here returns without talking to the
 * instrument.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace IT6500
{
    /// <summary>
    /// 四、SAE J1113 Test4,Test5汽车仿真实验--Test4,Test5按鈕
    /// </summary>
    public partial class IT6500Form : Form
    {
        #region SAE4
        /// <summary>
        /// 12Vtype
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbSAETest412V_Click(object sender, EventArgs e)
        {
            // Skips the click when no instrument address is set (0) or when FbFirstRun is already
            // true. FbFirstRun is true while another handler here is reloading controls, or while
            // rdbSAETest5On_Click is forcing selectors off, so a click in that window changes
            // nothing on the instrument.
            if (FiHardwareAddr == 0 || FbFirstRun)
                return;
            // One 255-byte reply buffer serves all fifteen queries below (five parameters, three
            // reads each). It is cleared before each read so bytes from a longer earlier reply
            // cannot trail a shorter later one.
            byte[] _reByte = new byte[255];
            string revalue = "";
            // The picture is switched before the lock is taken, so it updates even while the
            // handler waits on the session lock.
            imgAutoCar.Image = PV6500.Resource.SAE4;

            try
            {
                GlobalVariable.LockSession.WaitOne();

                //设置Vs,Va,T7,T9、T11參數
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:SAE:4:VOLT 12V");
                // Raised after the VOLT command and held through all readbacks. The OnChange
                // handlers for these controls test it and return, so if assigning ValueMax,
                // ValueMin or Value below raises them, they send no set commands back to the
                // instrument.
                FbFirstRun = true;

                #region 取VS  Max,Min,VS
                Array.Clear(_reByte, 0, _reByte.Length);
                // Each parameter is read as MAX, then MIN, then its current value, so the
                // control's bounds are assigned before its value. A return code other than 1
                // counts as no reply and leaves that property as it was.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:VS? MAX", _reByte) == 1)
                {
                    // All 255 bytes are decoded, so the string still carries the NUL padding that
                    // Array.Clear left after the reply.
                    string reReadback = Encoding.Default.GetString(_reByte, 0, 255);
                    // NULs are trimmed first and whitespace second, because Trim() alone does not
                    // remove NUL. For a reply "16\n" followed by zeros, the first trim gives
                    // "16\n" and the second gives "16". Reversing the two would leave the line
                    // ending in place.
                    revalue = reReadback.Trim(new char[] { '\0' }).Trim().ToUpper();
                    revalue = revalue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(revalue))
                    {
                        edtSAETest4VS.ValueMax = Convert.ToDouble(revalue);
                    }
                }
                // Minimum bound, read through the same clear, decode, trim, swap and convert steps
                // as the maximum.
                Array.Clear(_reByte, 0, _reByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:VS? MIN", _reByte) == 1)
                {
                    string reReadback = Encoding.Default.GetString(_reByte, 0, 255);
                    revalue = reReadback.Trim(new char[] { '\0' }).Trim().ToUpper();
                    revalue = revalue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(revalue))
                    {
                        edtSAETest4VS.ValueMin = Convert.ToDouble(revalue);
                    }
                }
                // The current value comes last, after both bounds are in place.
                Array.Clear(_reByte, 0, _reByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:VS?", _reByte) == 1)
                {
                    string reReadback = Encoding.Default.GetString(_reByte, 0, 255);
                    revalue = reReadback.Trim(new char[] { '\0' }).Trim().ToUpper();
                    revalue = revalue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(revalue))
                    {
                        edtSAETest4VS.Value = Convert.ToDouble(revalue);
                    }
                }
                #endregion

                #region 取VA  Max,Min,VA
                // VA repeats the three reads used for VS against its own control. Only the query
                // text and the target control change from block to block, so adding a parameter
                // means changing both together.
                Array.Clear(_reByte, 0, _reByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:VA? MAX", _reByte) == 1)
                {
                    string reReadback = Encoding.Default.GetString(_reByte, 0, 255);
                    revalue = reReadback.Trim(new char[] { '\0' }).Trim().ToUpper();
                    revalue = revalue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(revalue))
                    {
                        edtSAETest4VA.ValueMax = Convert.ToDouble(revalue);
                    }
                }
                Array.Clear(_reByte, 0, _reByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:VA? MIN", _reByte) == 1)
                {
                    string reReadback = Encoding.Default.GetString(_reByte, 0, 255);
                    revalue = reReadback.Trim(new char[] { '\0' }).Trim().ToUpper();
                    revalue = revalue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(revalue))
                    {
                        edtSAETest4VA.ValueMin = Convert.ToDouble(revalue);
                    }
                }
                Array.Clear(_reByte, 0, _reByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:VA?", _reByte) == 1)
                {
                    string reReadback = Encoding.Default.GetString(_reByte, 0, 255);
                    revalue = reReadback.Trim(new char[] { '\0' }).Trim().ToUpper();
                    revalue = revalue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(revalue))
                    {
                        edtSAETest4VA.Value = Convert.ToDouble(revalue);
                    }
                }
                #endregion

                #region 取T7  Max,Min,T7
                // T7 bounds and value, handled exactly like VS and VA.
                Array.Clear(_reByte, 0, _reByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:T7? MAX", _reByte) == 1)
                {
                    string reReadback = Encoding.Default.GetString(_reByte, 0, 255);
                    revalue = reReadback.Trim(new char[] { '\0' }).Trim().ToUpper();
                    revalue = revalue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(revalue))
                    {
                        edtSAETest4T7.ValueMax = Convert.ToDouble(revalue);
                    }
                }
                Array.Clear(_reByte, 0, _reByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:T7? MIN", _reByte) == 1)
                {
                    string reReadback = Encoding.Default.GetString(_reByte, 0, 255);
                    revalue = reReadback.Trim(new char[] { '\0' }).Trim().ToUpper();
                    revalue = revalue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(revalue))
                    {
                        edtSAETest4T7.ValueMin = Convert.ToDouble(revalue);
                    }
                }
                Array.Clear(_reByte, 0, _reByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:T7?", _reByte) == 1)
                {
                    string reReadback = Encoding.Default.GetString(_reByte, 0, 255);
                    revalue = reReadback.Trim(new char[] { '\0' }).Trim().ToUpper();
                    revalue = revalue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(revalue))
                    {
                        edtSAETest4T7.Value = Convert.ToDouble(revalue);
                    }
                }
                #endregion

                #region 取T9  Max,Min,T9
                // T9 bounds and value, same sequence.
                Array.Clear(_reByte, 0, _reByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:T9? MAX", _reByte) == 1)
                {
                    string reReadback = Encoding.Default.GetString(_reByte, 0, 255);
                    revalue = reReadback.Trim(new char[] { '\0' }).Trim().ToUpper();
                    revalue = revalue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(revalue))
                    {
                        edtSAETest4T9.ValueMax = Convert.ToDouble(revalue);
                    }
                }
                Array.Clear(_reByte, 0, _reByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:T9? MIN", _reByte) == 1)
                {
                    string reReadback = Encoding.Default.GetString(_reByte, 0, 255);
                    revalue = reReadback.Trim(new char[] { '\0' }).Trim().ToUpper();
                    revalue = revalue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(revalue))
                    {
                        edtSAETest4T9.ValueMin = Convert.ToDouble(revalue);
                    }
                }
                Array.Clear(_reByte, 0, _reByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:T9?", _reByte) == 1)
                {
                    string reReadback = Encoding.Default.GetString(_reByte, 0, 255);
                    revalue = reReadback.Trim(new char[] { '\0' }).Trim().ToUpper();
                    revalue = revalue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(revalue))
                    {
                        edtSAETest4T9.Value = Convert.ToDouble(revalue);
                    }
                }
                #endregion

                #region 取T11  Max,Min,T11
                // T11 is the fifth and last parameter; its value read completes the refresh.
                Array.Clear(_reByte, 0, _reByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:T11? MAX", _reByte) == 1)
                {
                    string reReadback = Encoding.Default.GetString(_reByte, 0, 255);
                    revalue = reReadback.Trim(new char[] { '\0' }).Trim().ToUpper();
                    revalue = revalue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(revalue))
                    {
                        edtSAETest4T11.ValueMax = Convert.ToDouble(revalue);
                    }
                }
                Array.Clear(_reByte, 0, _reByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:T11? MIN", _reByte) == 1)
                {
                    string reReadback = Encoding.Default.GetString(_reByte, 0, 255);
                    revalue = reReadback.Trim(new char[] { '\0' }).Trim().ToUpper();
                    revalue = revalue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(revalue))
                    {
                        edtSAETest4T11.ValueMin = Convert.ToDouble(revalue);
                    }
                }
                Array.Clear(_reByte, 0, _reByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:T11?", _reByte) == 1)
                {
                    string reReadback = Encoding.Default.GetString(_reByte, 0, 255);
                    revalue = reReadback.Trim(new char[] { '\0' }).Trim().ToUpper();
                    revalue = revalue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(revalue))
                    {
                        edtSAETest4T11.Value = Convert.ToDouble(revalue);
                    }
                }
                #endregion
                // Lowered only after all fifteen reads, which lets the OnChange and click handlers
                // act on user edits again.
                FbFirstRun = false;
            }
            finally
            {
                // Signals the session lock whether the block finished or threw, so the next
                // handler's WaitOne can proceed.
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// 24Vtype
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbSAETest424V_Click(object sender, EventArgs e)
        {
            
            // Same guard as the 12V handler. This handler differs only in the VOLT argument. It
            // then reloads the same five parameters, reading bounds and values again after the
            // voltage change rather than keeping the earlier ones.
            if (FiHardwareAddr == 0 || FbFirstRun)
                return;
            // A fresh 255-byte buffer per click, cleared before each of the fifteen queries.
            byte[] _reByte = new byte[255];
            string revalue = "";
            imgAutoCar.Image = PV6500.Resource.SAE4;
            try
            {
                // Takes the shared session lock; the finally block below releases it on every
                // exit.
                GlobalVariable.LockSession.WaitOne();

                //设置Vs,Va,T7,T9、T11參數
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:SAE:4:VOLT 24V");
                // Raised after the VOLT write so that control updates during the readback send
                // nothing back.
                FbFirstRun = true;

                #region 取VS  Max,Min,VS
                // VS max, min and value, parsed exactly as in the 12V handler: NUL trim,
                // whitespace trim, then '.' swapped for FsDecimalPoint before conversion.
                Array.Clear(_reByte, 0, _reByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:VS? MAX", _reByte) == 1)
                {
                    string reReadback = Encoding.Default.GetString(_reByte, 0, 255);
                    revalue = reReadback.Trim(new char[] { '\0' }).Trim().ToUpper();
                    revalue = revalue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(revalue))
                    {
                        edtSAETest4VS.ValueMax = Convert.ToDouble(revalue);
                    }
                }
                Array.Clear(_reByte, 0, _reByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:VS? MIN", _reByte) == 1)
                {
                    string reReadback = Encoding.Default.GetString(_reByte, 0, 255);
                    revalue = reReadback.Trim(new char[] { '\0' }).Trim().ToUpper();
                    revalue = revalue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(revalue))
                    {
                        edtSAETest4VS.ValueMin = Convert.ToDouble(revalue);
                    }
                }
                Array.Clear(_reByte, 0, _reByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:VS?", _reByte) == 1)
                {
                    string reReadback = Encoding.Default.GetString(_reByte, 0, 255);
                    revalue = reReadback.Trim(new char[] { '\0' }).Trim().ToUpper();
                    revalue = revalue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(revalue))
                    {
                        edtSAETest4VS.Value = Convert.ToDouble(revalue);
                    }
                }
                #endregion

                #region 取VA  Max,Min,VA
                // VA bounds then value.
                Array.Clear(_reByte, 0, _reByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:VA? MAX", _reByte) == 1)
                {
                    string reReadback = Encoding.Default.GetString(_reByte, 0, 255);
                    revalue = reReadback.Trim(new char[] { '\0' }).Trim().ToUpper();
                    revalue = revalue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(revalue))
                    {
                        edtSAETest4VA.ValueMax = Convert.ToDouble(revalue);
                    }
                }
                Array.Clear(_reByte, 0, _reByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:VA? MIN", _reByte) == 1)
                {
                    string reReadback = Encoding.Default.GetString(_reByte, 0, 255);
                    revalue = reReadback.Trim(new char[] { '\0' }).Trim().ToUpper();
                    revalue = revalue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(revalue))
                    {
                        edtSAETest4VA.ValueMin = Convert.ToDouble(revalue);
                    }
                }
                Array.Clear(_reByte, 0, _reByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:VA?", _reByte) == 1)
                {
                    string reReadback = Encoding.Default.GetString(_reByte, 0, 255);
                    revalue = reReadback.Trim(new char[] { '\0' }).Trim().ToUpper();
                    revalue = revalue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(revalue))
                    {
                        edtSAETest4VA.Value = Convert.ToDouble(revalue);
                    }
                }
                #endregion

                #region 取T7  Max,Min,T7
                // T7 bounds then value.
                Array.Clear(_reByte, 0, _reByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:T7? MAX", _reByte) == 1)
                {
                    string reReadback = Encoding.Default.GetString(_reByte, 0, 255);
                    revalue = reReadback.Trim(new char[] { '\0' }).Trim().ToUpper();
                    revalue = revalue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(revalue))
                    {
                        edtSAETest4T7.ValueMax = Convert.ToDouble(revalue);
                    }
                }
                Array.Clear(_reByte, 0, _reByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:T7? MIN", _reByte) == 1)
                {
                    string reReadback = Encoding.Default.GetString(_reByte, 0, 255);
                    revalue = reReadback.Trim(new char[] { '\0' }).Trim().ToUpper();
                    revalue = revalue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(revalue))
                    {
                        edtSAETest4T7.ValueMin = Convert.ToDouble(revalue);
                    }
                }
                Array.Clear(_reByte, 0, _reByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:T7?", _reByte) == 1)
                {
                    string reReadback = Encoding.Default.GetString(_reByte, 0, 255);
                    revalue = reReadback.Trim(new char[] { '\0' }).Trim().ToUpper();
                    revalue = revalue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(revalue))
                    {
                        edtSAETest4T7.Value = Convert.ToDouble(revalue);
                    }
                }
                #endregion

                #region 取T9  Max,Min,T9
                // T9 bounds then value.
                Array.Clear(_reByte, 0, _reByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:T9? MAX", _reByte) == 1)
                {
                    string reReadback = Encoding.Default.GetString(_reByte, 0, 255);
                    revalue = reReadback.Trim(new char[] { '\0' }).Trim().ToUpper();
                    revalue = revalue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(revalue))
                    {
                        edtSAETest4T9.ValueMax = Convert.ToDouble(revalue);
                    }
                }
                Array.Clear(_reByte, 0, _reByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:T9? MIN", _reByte) == 1)
                {
                    string reReadback = Encoding.Default.GetString(_reByte, 0, 255);
                    revalue = reReadback.Trim(new char[] { '\0' }).Trim().ToUpper();
                    revalue = revalue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(revalue))
                    {
                        edtSAETest4T9.ValueMin = Convert.ToDouble(revalue);
                    }
                }
                Array.Clear(_reByte, 0, _reByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:T9?", _reByte) == 1)
                {
                    string reReadback = Encoding.Default.GetString(_reByte, 0, 255);
                    revalue = reReadback.Trim(new char[] { '\0' }).Trim().ToUpper();
                    revalue = revalue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(revalue))
                    {
                        edtSAETest4T9.Value = Convert.ToDouble(revalue);
                    }
                }
                #endregion

                #region 取T11  Max,Min,T11
                // T11 bounds then value, the last read of the refresh.
                Array.Clear(_reByte, 0, _reByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:T11? MAX", _reByte) == 1)
                {
                    string reReadback = Encoding.Default.GetString(_reByte, 0, 255);
                    revalue = reReadback.Trim(new char[] { '\0' }).Trim().ToUpper();
                    revalue = revalue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(revalue))
                    {
                        edtSAETest4T11.ValueMax = Convert.ToDouble(revalue);
                    }
                }
                Array.Clear(_reByte, 0, _reByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:T11? MIN", _reByte) == 1)
                {
                    string reReadback = Encoding.Default.GetString(_reByte, 0, 255);
                    revalue = reReadback.Trim(new char[] { '\0' }).Trim().ToUpper();
                    revalue = revalue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(revalue))
                    {
                        edtSAETest4T11.ValueMin = Convert.ToDouble(revalue);
                    }
                }
                Array.Clear(_reByte, 0, _reByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:4:T11?", _reByte) == 1)
                {
                    string reReadback = Encoding.Default.GetString(_reByte, 0, 255);
                    revalue = reReadback.Trim(new char[] { '\0' }).Trim().ToUpper();
                    revalue = revalue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(revalue))
                    {
                        edtSAETest4T11.Value = Convert.ToDouble(revalue);
                    }
                }
                #endregion
                // Re-enables the handlers once every control holds the 24V readback.
                FbFirstRun = false;
            }
            finally
            {
                // Releases the lock even if a conversion threw.
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// VS Value Change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void edtSAETest4VS_OnChange(object sender, EventArgs e)
        {
            // Returns when no instrument is set or during a refresh, when the control's Value is
            // being loaded from the instrument rather than typed in.
            if (FiHardwareAddr == 0 || FbFirstRun)
                return;
            try
            {
                GlobalVariable.LockSession.WaitOne();
                // Value.ToString() formats with the current culture, so the local decimal mark is
                // turned back into '.'. With FsDecimalPoint ",", the value 13,5 becomes "13.5" and
                // the command sent is "CARW:SAE:4:VS 13.5".
                string _edtSAETest4VS = edtSAETest4VS.Value.ToString();
                _edtSAETest4VS = _edtSAETest4VS.Replace(FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:SAE:4:VS " + _edtSAETest4VS);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// VA Value Change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void edtSAETest4VA_OnChange(object sender, EventArgs e)
        {
            // Same guard as the VS handler.
            if (FiHardwareAddr == 0 || FbFirstRun)
                return;
            try
            {
                GlobalVariable.LockSession.WaitOne();

                // Same culture-to-dot conversion as VS; the text follows "CARW:SAE:4:VA " after a
                // single space.
                string _edtSAETest4VA = edtSAETest4VA.Value.ToString();
                _edtSAETest4VA = _edtSAETest4VA.Replace(FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:SAE:4:VA " + _edtSAETest4VA);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// T7 Value Change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void edtSAETest4T7_OnChange(object sender, EventArgs e)
        {
            // Returns during refresh or with no instrument, like the other OnChange handlers.
            if (FiHardwareAddr == 0 || FbFirstRun)
                return;
            try
            {
                GlobalVariable.LockSession.WaitOne();
                // The local decimal mark becomes '.' before the value is appended to the T7 set
                // command.
                string _edtSAETest4T7 = edtSAETest4T7.Value.ToString();
                _edtSAETest4T7 = _edtSAETest4T7.Replace(FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:SAE:4:T7 " + _edtSAETest4T7);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// T9
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void edtSAETest4T9_OnChange(object sender, EventArgs e)
        {
            // Same guard, so a T9 value loaded by a voltage refresh is not echoed back.
            if (FiHardwareAddr == 0 || FbFirstRun)
                return;
            try
            {
                GlobalVariable.LockSession.WaitOne();
                // Culture decimal mark swapped for '.', then sent with the T9 set command.
                string _edtSAETest4T9 = edtSAETest4T9.Value.ToString();
                _edtSAETest4T9 = _edtSAETest4T9.Replace(FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:SAE:4:T9 " + _edtSAETest4T9);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// T11
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void edtSAETest4T11_OnChange(object sender, EventArgs e)
        {
            // Same guard for T11.
            if (FiHardwareAddr == 0 || FbFirstRun)
                return;
            try
            {
                GlobalVariable.LockSession.WaitOne();
                // Converted the same way as the other Test 4 values before the T11 command is
                // built.
                string _edtSAETest4T11 = edtSAETest4T11.Value.ToString();
                _edtSAETest4T11 = _edtSAETest4T11.Replace(FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:SAE:4:T11 " + _edtSAETest4T11);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }
        #endregion

        #region SAE5
        /// <summary>
        /// Test5_Off
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbSAETest5Off_Click(object sender, EventArgs e)
        {
            // Like every handler here, this does nothing without an instrument address or while
            // FbFirstRun is set.
            if (FiHardwareAddr == 0 || FbFirstRun)
                return;
            try
            {
                GlobalVariable.LockSession.WaitOne();
                // The 0 argument switches Test 5 off; rdbSAETest5On_Click sends 1 to the same
                // command.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:SAE:5 0");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            // The trigger button and the simulation controls are disabled after the lock is
            // released, so these UI updates do not hold the session.
            btnSimulationTestOfAutomobileTrig.Enabled = false;
            SetSimulationTestOfAutomobileEnabled(false);
        }

        /// <summary>
        /// SAE_Test5_On
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbSAETest5On_Click(object sender, EventArgs e)
        {
            // Same guard as the Off handler.
            if (FiHardwareAddr == 0 || FbFirstRun)
                return;
            try
            {
                GlobalVariable.LockSession.WaitOne();
                // Switches Test 5 on before the panel is reset. The lock is released before the UI
                // work below.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:SAE:5 1");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            // Raised before the other tests' Off buttons are checked, so any handler that tests it
            // and runs during these assignments returns without sending its own command.
            FbFirstRun = true;
            // Turns off the list switch and marks each simulation mode listed here Off, so the
            // panel shows Test 5 as the active mode.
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
            rdbLV124E02Off.Checked = true;
            rdbLV124E04Off.Checked = true;
            rdbLV124E05Off.Checked = true;
            rdbLV124E07Off.Checked = true;
            rdbLV124E08Off.Checked = true;
            rdbLV124E09Off.Checked = true;
            rdbLV124E11Off.Checked = true;
            rdbLV124E12Off.Checked = true;
            // Clears the external on/off control flag in the shared configuration as part of the
            // same reset.
            GlobalVariable.ConfigParamter.Config.bExtCtrlOnOff = false;
            
            // Lowered once every selector is reset, before the Test 5 controls are enabled.
            FbFirstRun = false;

            // Mirrors rdbSAETest5Off_Click: that handler disables the trigger and simulation
            // controls, and this one enables them.
            btnSimulationTestOfAutomobileTrig.Enabled = true;
            SetSimulationTestOfAutomobileEnabled(true);

            // The picture follows the mode radio button: a checked A mode shows SAE5AMode, and any
            // other state shows SAE5BMode.
            if (rdbSAETest5AMode.Checked)
            {
                imgAutoCar.Image = PV6500.Resource.SAE5AMode;
            }
            else
            {
                imgAutoCar.Image = PV6500.Resource.SAE5BMode;
            }
        }

        /// <summary>
        /// SAETest5_UN
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void edtSAETest5UN_OnChange(object sender, EventArgs e)
        {
            // Skips the write with no instrument or during a refresh, such as the 12V readback
            // below.
            if (FiHardwareAddr == 0 || FbFirstRun)
                return;
            try
            {
                GlobalVariable.LockSession.WaitOne();
                // The culture decimal mark becomes '.'. With FsDecimalPoint ",", 13,5 is sent as
                // "CARW:SAE:5:UN 13.5".
                string _edtSAETest5UN = edtSAETest5UN.Value.ToString();
                _edtSAETest5UN = _edtSAETest5UN.Replace(FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:SAE:5:UN " + _edtSAETest5UN);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// SAETest5_US
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void edtSAETest5US_OnChange(object sender, EventArgs e)
        {
            // Same guard as the UN handler.
            if (FiHardwareAddr == 0 || FbFirstRun)
                return;
            try
            {
                GlobalVariable.LockSession.WaitOne();
                // Converted like UN before the US set command is built.
                string _edtSAETest5US = edtSAETest5US.Value.ToString();
                _edtSAETest5US = _edtSAETest5US.Replace(FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:SAE:5:US " + _edtSAETest5US);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// SAETest5_TD
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void edtSAETest5TD_OnChange(object sender, EventArgs e)
        {
            // Same guard as UN and US.
            if (FiHardwareAddr == 0 || FbFirstRun)
                return;
            try
            {
                GlobalVariable.LockSession.WaitOne();
                // Converted like UN before the TD set command is built.
                string _edtSAETest5TD = edtSAETest5TD.Value.ToString();
                _edtSAETest5TD = _edtSAETest5TD.Replace(FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:SAE:5:TD " + _edtSAETest5TD);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// SAE_12V
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbSAETest512V_Click(object sender, EventArgs e)
        {
            // Same guard as the other handlers. The picture is not changed here;
            // rdbSAETest5On_Click sets it from the A/B mode.
            if (FiHardwareAddr == 0 || FbFirstRun)
                return;
            // Reused for the nine Test 5 queries (UN, US and TD, three reads each) and cleared
            // before each one.
            byte[] _reByte = new byte[255];
            string revalue = "";
            try
            {
                // Takes the shared session lock before the VOLT write and the readback.
                GlobalVariable.LockSession.WaitOne();
                //設置UN,US,TD數值範圍
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:SAE:5:VOLT 12V");
                // Raised after the VOLT write so the UN, US and TD OnChange handlers send nothing
                // while their controls are loaded.
                FbFirstRun = true;
                
                #region 取UN Max,Min,UN
                // UN maximum, minimum, then value, with the same decode, NUL and whitespace trim,
                // decimal swap and conversion as the Test 4 readback.
                Array.Clear(_reByte, 0, _reByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:5:UN? MAX", _reByte) == 1)
                {
                    string reReadback = Encoding.Default.GetString(_reByte, 0, 255);
                    revalue = reReadback.Trim(new char[] { '\0' }).Trim().ToUpper();
                    revalue = revalue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(revalue))
                    {
                        edtSAETest5UN.ValueMax = Convert.ToDouble(revalue);
                    }
                }
                Array.Clear(_reByte, 0, _reByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:5:UN? MIN", _reByte) == 1)
                {
                    string reReadback = Encoding.Default.GetString(_reByte, 0, 255);
                    revalue = reReadback.Trim(new char[] { '\0' }).Trim().ToUpper();
                    revalue = revalue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(revalue))
                    {
                        edtSAETest5UN.ValueMin = Convert.ToDouble(revalue);
                    }
                }
                Array.Clear(_reByte, 0, _reByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:5:UN?", _reByte) == 1)
                {
                    string reReadback = Encoding.Default.GetString(_reByte, 0, 255);
                    revalue = reReadback.Trim(new char[] { '\0' }).Trim().ToUpper();
                    revalue = revalue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(revalue))
                    {
                        edtSAETest5UN.Value = Convert.ToDouble(revalue);
                    }
                }                
                #endregion
                               
                #region 取US Max,Min,US
                // US bounds before value, so the value is assigned after its new limits.
                Array.Clear(_reByte, 0, _reByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:5:US? MAX", _reByte) == 1)
                {
                    string reReadback = Encoding.Default.GetString(_reByte, 0, 255);
                    revalue = reReadback.Trim(new char[] { '\0' }).Trim().ToUpper();
                    revalue = revalue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(revalue))
                    {
                        edtSAETest5US.ValueMax = Convert.ToDouble(revalue);
                    }
                }
                Array.Clear(_reByte, 0, _reByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:5:US? MIN", _reByte) == 1)
                {
                    string reReadback = Encoding.Default.GetString(_reByte, 0, 255);
                    revalue = reReadback.Trim(new char[] { '\0' }).Trim().ToUpper();
                    revalue = revalue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(revalue))
                    {
                        edtSAETest5US.ValueMin = Convert.ToDouble(revalue);
                    }
                }
                Array.Clear(_reByte, 0, _reByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:5:US?", _reByte) == 1)
                {
                    string reReadback = Encoding.Default.GetString(_reByte, 0, 255);
                    revalue = reReadback.Trim(new char[] { '\0' }).Trim().ToUpper();
                    revalue = revalue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(revalue))
                    {
                        edtSAETest5US.Value = Convert.ToDouble(revalue);
                    }
                }
                #endregion

                #region 取TD Max,Min,TD
                // TD is the last of the three parameters read after the voltage change.
                Array.Clear(_reByte, 0, _reByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:5:TD? MAX", _reByte) == 1)
                {
                    string reReadback = Encoding.Default.GetString(_reByte, 0, 255);
                    revalue = reReadback.Trim(new char[] { '\0' }).Trim().ToUpper();
                    revalue = revalue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(revalue))
                    {
                        edtSAETest5TD.ValueMax = Convert.ToDouble(revalue);
                    }
                }
                Array.Clear(_reByte, 0, _reByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:5:TD? MIN", _reByte) == 1)
                {
                    string reReadback = Encoding.Default.GetString(_reByte, 0, 255);
                    revalue = reReadback.Trim(new char[] { '\0' }).Trim().ToUpper();
                    revalue = revalue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(revalue))
                    {
                        edtSAETest5TD.ValueMin = Convert.ToDouble(revalue);
                    }
                }
                Array.Clear(_reByte, 0, _reByte.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:5:TD?", _reByte) == 1)
                {
                    string reReadback = Encoding.Default.GetString(_reByte, 0, 255);
                    revalue = reReadback.Trim(new char[] { '\0' }).Trim().ToUpper();
                    revalue = revalue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(revalue))
                    {
                        edtSAETest5TD.Value = Convert.ToDouble(revalue);
                    }
                }
                #endregion

                // Lowered only after all nine reads, so later edits to UN, US and TD reach the
                // instrument.
                FbFirstRun = false;
            }
            finally
            {
                // Releases the session lock on every exit, including a FormatException from a
                // reply that does not parse.
                GlobalVariable.LockSession.Set();
            }
        }
        #endregion
    }
}
