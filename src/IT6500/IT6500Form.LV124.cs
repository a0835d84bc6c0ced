/*
 * These event handlers turn edits on the LV124 E08, E09, E11 and E12 controls into text commands
 * for the programmable supply at FiHardwareAddr. Each write is wrapped in a WaitOne/Set pair on
 * GlobalVariable.LockSession, so only one command goes out at a time. Every event handler first
 * returns when FiHardwareAddr is 0 or FbFirstRun is true. Turning a test on sends its enable
 * command, sets FbFirstRun while it checks the Off button of every other test, then clears
 * FbFirstRun and enables the automobile simulation trigger. Turning a test off disables that
 * trigger.
 */
using System;
using System.Windows.Forms;
using AxisDigitalLibrary;
using System.Drawing;

namespace IT6500
{
    #region class IT6500Form

    /// <summary>
    ///The class for IT6500Form
    /// </summary>
    public partial class IT6500Form : Form
    {
        /// <summary>
        /// LV124_E08 Ubmin 输入值改变
        /// </summary>
        private void edtLV124E08Ubmin_OnChange(object sender, EventArgs e)
        {
            // With no hardware address (0), or while another handler is resetting the form and has
            // FbFirstRun set, nothing is sent and the new value stays only in the control.
            if (FiHardwareAddr == 0 || FbFirstRun)
                return;

            #region 下传参数到程控电源

            try
            {
                // The lock is taken before the value is read and the command is written, so this
                // write cannot interleave with any other command that goes through LockSession.
                GlobalVariable.LockSession.WaitOne();
                // ToString formats with the current culture, so the decimal mark may not be a dot.
                string sendParam = edtLV124E08Ubmin.Value.ToString();
                // Swapping FsDecimalPoint for "." keeps the instrument's number syntax: with
                // FsDecimalPoint set to ",", a value shown as "12,5" goes out as "12.5".
                sendParam = sendParam.Replace(FsDecimalPoint, ".");
                // With that example the instrument receives "CARW:LV124:E08:UBMIN 12.5"; the
                // keyword and the number are separated by one space.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:LV124:E08:UBMIN " + sendParam);
            }
            finally
            {
                // Set runs in finally, so the lock is released even when the write throws;
                // otherwise every later command would block at WaitOne.
                GlobalVariable.LockSession.Set();
            }

            #endregion
        }

        /// <summary>
        /// LV124_E08 Timer 输入值改变
        /// </summary>
        private void edtLV124E08Time_OnChange(object sender, EventArgs e)
        {
            // Same guard as the Ubmin handler: no address or a reset in progress means the time is
            // not sent.
            if (FiHardwareAddr == 0 || FbFirstRun)
                return;

            #region 下传参数到程控电源

            try
            {
                GlobalVariable.LockSession.WaitOne();
                string sendParam = edtLV124E08Time.Value.ToString();
                sendParam = sendParam.Replace(FsDecimalPoint, ".");
                // The test time goes out under the TIM keyword, for example "CARW:LV124:E08:TIM
                // 2.5" after the decimal swap.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:LV124:E08:TIM " + sendParam);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            #endregion
        }

        #region LV124:E09

        /// <summary>
        /// LV124_E09 选择OFF
        /// </summary>
        private void rdbLV124E09Off_Click(object sender, EventArgs e)
        {
            // The guard is checked before any command, so an Off click during the form reset
            // neither sends "0" nor touches the trigger button.
            if (FiHardwareAddr == 0 || FbFirstRun)
                return;
            #region 下传参数到程控电源

            try
            {
                GlobalVariable.LockSession.WaitOne();
                // The argument 0 turns the E09 test off on the supply.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:LV124:E09 " + "0");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            #endregion
            // With E09 off, the trigger button and simulation mode are disabled here; they come
            // back only when an On handler enables them again.
            btnSimulationTestOfAutomobileTrig.Enabled = false;
            //关闭仿真器模式
            SetSimulationTestOfAutomobileEnabled(false);
        }

        /// <summary>
        /// LV124_E09 选择LV124_E09
        /// </summary>
        private void rdbLV124E09On_Click(object sender, EventArgs e)
        {
            // Sends nothing and resets nothing while the address is 0 or a reset is already
            // running.
            if (FiHardwareAddr == 0 || FbFirstRun)
                return;
            #region 下传参数到程控电源

            try
            {
                GlobalVariable.LockSession.WaitOne();
                // The argument 1 selects E09 on the supply before the form is brought in line with
                // it.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:LV124:E09 " + "1");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            #endregion


            // While this flag is true, any handler raised by the check changes below returns at
            // its guard, so those changes send no commands.
            FbFirstRun = true;

            #region Off

            // The list output switch is turned off, because a single selected test takes over from
            // list mode.
            switchListOnOff.Active = false;

            // The Off button of every other test is checked. E09's own buttons are left alone, so
            // E09 remains the only selected test on the form.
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
            rdbLV124E02Off.Checked = true;
            rdbLV124E04Off.Checked = true;
            rdbLV124E05Off.Checked = true;
            rdbLV124E07Off.Checked = true;
            rdbLV124E08Off.Checked = true;
            rdbLV124E11Off.Checked = true;
            rdbLV124E12Off.Checked = true;

            // External on/off control is cleared in the shared configuration, alongside the form
            // reset.
            GlobalVariable.ConfigParamter.Config.bExtCtrlOnOff = false;
            #endregion

            // The flag is cleared only after all the resets, so later user edits are sent again.
            FbFirstRun = false;

            //设置自动化测试按钮
            btnSimulationTestOfAutomobileTrig.Enabled = true;
            SetSimulationTestOfAutomobileEnabled(true);
            // The picture shows the E09 waveform while that test is active.
            this.imgAutoCar.Image = global::PV6500.Resource.LV124E09;
        }

        /// <summary>
        /// LV124_E09 Ubmin 输入值改变
        /// </summary>
        private void edtLV124E09Ubmin_OnChange(object sender, EventArgs e)
        {
            if (FiHardwareAddr == 0 || FbFirstRun)
                return;

            #region 下传参数到程控电源

            try
            {
                GlobalVariable.LockSession.WaitOne();
                string sendParam = edtLV124E09Ubmin.Value.ToString();
                sendParam = sendParam.Replace(FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:LV124:E09:UBMIN " + sendParam);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            #endregion
        }

        #endregion

        #region LV124:E11

        /// <summary>
        /// LV124_E11 选择OFF
        /// </summary>
        private void rdbLV124E11Off_Click(object sender, EventArgs e)
        {
            // Same guard as the other Off handlers: no command and no change to the trigger while
            // resetting or without an address.
            if (FiHardwareAddr == 0 || FbFirstRun)
                return;
            #region 下传参数到程控电源

            try
            {
                GlobalVariable.LockSession.WaitOne();
                // The argument 0 turns the E11 test off on the supply.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:LV124:E11 " + "0");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            #endregion
            btnSimulationTestOfAutomobileTrig.Enabled = false;
            //关闭仿真器模式
            SetSimulationTestOfAutomobileEnabled(false);
        }

        /// <summary>
        /// LV124_E11 选择LV124_E11
        /// </summary>
        private void rdbLV124E11On_Click(object sender, EventArgs e)
        {
            // Returns early so that a reset in progress, or a missing address, leaves E11
            // untouched.
            if (FiHardwareAddr == 0 || FbFirstRun)
                return;
            #region 下传参数到程控电源

            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:LV124:E11 " + "1");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            #endregion


            // This suppresses commands from the handlers raised by the resets below, as in the E09
            // On handler.
            FbFirstRun = true;

            #region Off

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
            rdbLV124E02Off.Checked = true;
            rdbLV124E04Off.Checked = true;
            rdbLV124E05Off.Checked = true;
            rdbLV124E07Off.Checked = true;
            rdbLV124E08Off.Checked = true;
            // Here E09 is reset and E11 is skipped, the mirror of the E09 handler's list.
            rdbLV124E09Off.Checked = true;
            rdbLV124E12Off.Checked = true;

            GlobalVariable.ConfigParamter.Config.bExtCtrlOnOff = false;
            #endregion

            FbFirstRun = false;

            //设置自动化测试按钮
            btnSimulationTestOfAutomobileTrig.Enabled = true;
            SetSimulationTestOfAutomobileEnabled(true);
            // The picture follows the current test-mode button, so it matches what the Cold and
            // Warm handlers would show.
            if (rdbLV124E011TestModeCold.Checked)
            {
                this.imgAutoCar.Image = global::PV6500.Resource.LV124E11Cold;
            }
            else
            {
                this.imgAutoCar.Image = global::PV6500.Resource.LV124E11Warm;
            }
        }

        /// <summary>
        /// LV124_E11 test mode选择Cold
        /// </summary>
        private void rdbLV124E011TestModeCold_Click(object sender, EventArgs e)
        {
            // The guard comes before the image change, so during a reset neither the picture nor
            // the pulse-mode group changes.
            if (FiHardwareAddr == 0 || FbFirstRun)
                return;

            this.imgAutoCar.Image = global::PV6500.Resource.LV124E11Cold;

            #region 下传参数到程控电源

            try
            {
                // The pulse-mode group is usable only in Cold mode. It is enabled before the lock
                // is taken, so the UI changes even if the write then fails.
                this.grpLV124E011PulseMode.Enabled = true;
                GlobalVariable.LockSession.WaitOne();
                // The mode goes out as the literal keyword COLD.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:LV124:E11:TEST:MODE " + "COLD");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            #endregion
        }

        /// <summary>
        /// LV124_E11 test mode选择Warm
        /// </summary>
        private void rdbLV124E011TestModeWarm_Click(object sender, EventArgs e)
        {
            if (FiHardwareAddr == 0 || FbFirstRun)
                return;

            // The picture switches to the warm variant before the command is written.
            this.imgAutoCar.Image = global::PV6500.Resource.LV124E11Warm;

            #region 下传参数到程控电源

            try
            {
                // Warm mode disables the pulse-mode group. Its last chosen pulse mode stays
                // checked but cannot be changed until Cold is chosen again.
                this.grpLV124E011PulseMode.Enabled = false;
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:LV124:E11:TEST:MODE " + "WARM");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            #endregion
        }

        /// <summary>
        /// LV124_E11 pulse Mode 选择Normal
        /// </summary>
        private void rdbLV124E011PulseModeNormal_Click(object sender, EventArgs e)
        {
            if (FiHardwareAddr == 0 || FbFirstRun)
                return;

            #region 下传参数到程控电源

            try
            {
                GlobalVariable.LockSession.WaitOne();
                // The pulse mode is sent in its short form, NORM; the Severe handler sends SEVE.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:LV124:E11:PULS:MODE " + "NORM");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            #endregion
        }

        /// <summary>
        /// LV124_E11 pulse Mode 选择Severe
        /// </summary>
        private void rdbLV124E011PulseModeSevere_Click(object sender, EventArgs e)
        {
            if (FiHardwareAddr == 0 || FbFirstRun)
                return;

            #region 下传参数到程控电源

            try
            {
                GlobalVariable.LockSession.WaitOne();
                // Only this keyword differs from the Normal handler.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:LV124:E11:PULS:MODE " + "SEVE");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            #endregion
        }

        #endregion

        #region LV124:E12

        /// <summary>
        /// LV124_E12 选择Off
        /// </summary>
        private void rdbLV124E12Off_Click(object sender, EventArgs e)
        {
            // The guard leaves the trigger button unchanged when nothing is sent.
            if (FiHardwareAddr == 0 || FbFirstRun)
                return;
            #region 下传参数到程控电源

            try
            {
                GlobalVariable.LockSession.WaitOne();
                // The argument 0 turns the E12 test off on the supply.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:LV124:E12 " + "0");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            #endregion
            btnSimulationTestOfAutomobileTrig.Enabled = false;
            //关闭仿真器模式
            SetSimulationTestOfAutomobileEnabled(false);
        }

        /// <summary>
        /// LV124_E12 选择LV124_E12
        /// </summary>
        private void rdbLV124E12On_Click(object sender, EventArgs e)
        {
            // Returns before any command or form reset when there is no address or a reset is
            // running.
            if (FiHardwareAddr == 0 || FbFirstRun)
                return;
            #region 下传参数到程控电源

            try
            {
                GlobalVariable.LockSession.WaitOne();
                // The argument 1 selects E12 on the supply.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:LV124:E12 " + "1");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            #endregion


            // Unlike the E09 and E11 handlers, this one sets the picture before the other tests
            // are reset.
            this.imgAutoCar.Image = global::PV6500.Resource.LV124E12;

            // This suppresses commands from the handlers raised by the check changes below.
            FbFirstRun = true;


            #region Off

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
            rdbLV124E02Off.Checked = true;
            rdbLV124E04Off.Checked = true;
            rdbLV124E05Off.Checked = true;
            rdbLV124E07Off.Checked = true;
            rdbLV124E08Off.Checked = true;
            rdbLV124E09Off.Checked = true;
            // E11 is reset here and E12's own buttons are skipped, so E12 stays the only selected
            // test.
            rdbLV124E11Off.Checked = true;

            GlobalVariable.ConfigParamter.Config.bExtCtrlOnOff = false;
            #endregion

            FbFirstRun = false;

            //设置自动化测试按钮
            btnSimulationTestOfAutomobileTrig.Enabled = true;
            SetSimulationTestOfAutomobileEnabled(true);
        }

        /// <summary>
        /// LV124_E12 Deltau 输入值改变
        /// </summary>
        private void edtLV124E12Deltau_OnChange(object sender, EventArgs e)
        {
            if (FiHardwareAddr == 0 || FbFirstRun)
                return;

            #region 下传参数到程控电源

            try
            {
                GlobalVariable.LockSession.WaitOne();
                // The Deltau value goes through the same culture-to-dot conversion as the other
                // numeric fields.
                string sendParam = edtLV124E12Deltau.Value.ToString();
                sendParam = sendParam.Replace(FsDecimalPoint, ".");
                // The command is formed as "CARW:LV124:E12:DELTAU " followed by the converted
                // number.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:LV124:E12:DELTAU " + sendParam);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            #endregion
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit Dispose call (disposing is
            // true), not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base Form dispose runs in both cases, after the components container has been
            // released.
            base.Dispose(disposing);
        }
    }

    #endregion
}
