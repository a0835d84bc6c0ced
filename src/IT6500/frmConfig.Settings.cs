/*
 * Shows the shared GlobalVariable.ConfigParamter settings in a configuration dialog's radio
 * buttons and numeric editors, and sends load-status changes to the instrument at FiHardwareAddr.
 * The constructor sets the captions, fills the Config and Source controls and, only when bLoad is
 * true, the Load controls; otherwise it disables or hides the load controls. FInitSet stays true
 * while the form writes to its own controls, so the click handlers return at once instead of
 * talking to the device. Each load-status handler holds GlobalVariable.LockSession while it writes
 * to or queries the device, stores the results back in ConfigParamter and shows them again. On a
 * load-capable form, the internal and external handlers then ask the main form to re-read the load
 * parameters and refill the Load tab.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace IT6500
{
    public partial class frmConfig : Form
    {
        /// <summary>
        /// Steps run in this order: captions, then config and source values, then either the load
        /// values or the non-load lockdown. FInitSet stays true through all of them and is cleared
        /// only after every control has its first state.
        /// </summary>
        public frmConfig(int iHardwareAddr, Dictionary<string, string> languageList, bool bLoad, IT6500Form fm, string sDecimalPoint)
        {
            InitializeComponent();

            // Raised before any Checked or Value assignment below, so the click handlers that test
            // it return early rather than sending commands while the form is still being filled.
            FInitSet = true;

            // FbLoad is read again by the internal and external status handlers to decide whether
            // to refresh the Load tab through the main form.
            FbLoad = bLoad;
            FMainForm = fm;

            FiHardwareAddr = iHardwareAddr;
            FlanguageList = languageList;
            tabSteupControl.SelectedTabIndex = 0;

            // With a null list the method returns at once and the designer captions stay as they
            // are.
            UpdateUILanguage(FlanguageList);

            SetConfigParamter();
            SetSourceParamter();
            // When bLoad is false, no load values are read from ConfigParamter. Internal status is
            // shown as selected, the load-status and loop-mode groups are disabled, and the load
            // and resistance tabs are hidden.
            if (bLoad)
            {
                SetLoadParamter();
            }
            else
            {
                rdbLoadStatusInternal.Checked = true;
                grpLoadStatus.Enabled = false;
                grpLoopMode.Enabled = false;
                tabLoad.Visible = false;
                tabResistance.Visible = false;
            }

            FInitSet = false;
            // Only the reply parsing in the click handlers reads this field, so assigning it after
            // the controls are filled still comes before its first use.
            FsDecimalPoint = sDecimalPoint;
        }

        /// <summary>
        /// True while the form is setting its own controls. All three click handlers in this file
        /// check it first and return, so programmatic changes never reach the device.
        /// </summary>
        private bool FInitSet = true;
        string FsDecimalPoint = ".";

        /// <summary>
        /// Captions come from fixed keys, and several controls share one key; every On/Off radio
        /// uses "On" and "Off". A missing key makes the indexer throw KeyNotFoundException, and the
        /// empty catch ends the update there. Controls above that key keep their new text and the
        /// rest keep their old text. For example, a list without "Filter" renames grpParallel and
        /// its radios, but leaves grpFilter and everything after it unchanged.
        /// </summary>
        public void UpdateUILanguage(Dictionary<string, string> languageList)
        {
            try
            {
                if (languageList == null)
                {
                    return;
                }

                // The window title and the config tab both use the "Config" key.
                this.Text = languageList["Config"];
                tabConfig.Text = languageList["Config"];
                grpLoadStatus.Text = languageList["LoadStatus"];
                rdbLoadStatusInternal.Text = languageList["Int"];
                rdbLoadStatusExternal.Text = languageList["Ext"];
                rdbLoadStatusOff.Text = languageList["Off"];
                grpMonitor.Text = languageList["Monitor"];
                grpExtCtrl.Text = languageList["ExtCtrl"];
                rdbExtCtrlOn.Text = languageList["On"];
                rdbExtCtrlOff.Text = languageList["Off"];
                rdbExtCtrlVolt.Text = languageList["Voltage"];
                rdbExtCtrlRes.Text = languageList["Resistance"];
                grpParallel.Text = languageList["Parallel"];
                rdbParallelSingle.Text = languageList["Single"];
                rdbParallelMaster.Text = languageList["Master"];
                rdbParallelSlave.Text = languageList["Slave"];
                grpFilter.Text = languageList["Filter"];
                rdbFilterLow.Text = languageList["Low"];
                rdbFilterMid.Text = languageList["Mid"];
                rdbFilterFast.Text = languageList["Fast"];
                grpLoopMode.Text = languageList["LoopMode"];
                lblLoopModeCVLoop.Text = languageList["CVLoop"];
                rdbLoopModeCVLoopHigh.Text = languageList["High"];
                rdbLoopModeCVLoopLow.Text = languageList["Low"];
                lblLoopModeCCLoop.Text = languageList["CCLoop"];
                rdbLoopModeCCLoopHigh.Text = languageList["High"];
                rdbLoopModeCCLoopLow.Text = languageList["Low"];
                lblLoopModePriority.Text = languageList["Priority"];
                tabSetup.Text = languageList["Setup"];
                tabSource.Text = languageList["Source"];
                grpSourceSlope.Text = languageList["Slope"];
                btnOK.Text = languageList["OK"];
                grpSourceOPP.Text = languageList["OPP"];
                rdbSourceOPPOn.Text = languageList["On"];
                rdbSourceOPPOff.Text = languageList["Off"];
                lblSourceOPPDelay.Text = languageList["Delay"];
                grpSourceOVP.Text = languageList["OVP"];
                rdbSourceOVPOn.Text = languageList["On"];
                rdbSourceOVPOff.Text = languageList["Off"];
                lblSourceOVPDelay.Text = languageList["Delay"];
                grpSourceOCP.Text = languageList["OCP"];
                rdbSourceOCPOn.Text = languageList["On"];
                rdbSourceOCPOff.Text = languageList["Off"];
                lblSourceOCPDelay.Text = languageList["Delay"];
                grpSourceLimit.Text = languageList["Limit"];
                tabLoad.Text = languageList["LoadSetup"];
                grpLoadSlope.Text = languageList["Slope"];
                grpLoadLimit.Text = languageList["Limit"];
                grpLoadOCP.Text = languageList["OCP"];
                rdbLoadOCPOn.Text = languageList["On"];
                rdbLoadOCPOff.Text = languageList["Off"];
                lblLoadCurrent.Text = languageList["Current"];
                lblLoadOCPTime.Text = languageList["Time"];
                grpLoadOPP.Text = languageList["OPP"];
                rdbLoadOPPOn.Text = languageList["On"];
                rdbLoadOPPOff.Text = languageList["Off"];
                lblLoadPower.Text = languageList["Power"];
                lblLoadOPPTime.Text = languageList["Time"];
                tabResistance.Text = languageList["Resistance"];
                lblResistance.Text = languageList["Resistance"];
                lblSourceOVPV.Text = languageList["Voltage"];
                lblSourceOCPI.Text = languageList["Current"];
                lblSourceOPPP.Text = languageList["Power"];
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies the Config section into the radio groups. Each group's choice comes from one or
        /// two booleans, or from one integer for the filter, and one radio of each group is
        /// checked.
        /// </summary>
        private void SetConfigParamter()
        {
            // bLoadOnOff is tested first, so Off wins. For example, bLoadOnOff false with
            // bLoadIntStatue true shows Off, and bLoadIntStatue is only consulted when the load is
            // on.
            if (GlobalVariable.ConfigParamter.Config.bLoadOnOff)
            {
                if (GlobalVariable.ConfigParamter.Config.bLoadIntStatue)
                {
                    rdbLoadStatusInternal.Checked = true;
                }
                else
                {
                    rdbLoadStatusExternal.Checked = true;
                }
            }
            else
            {
                rdbLoadStatusOff.Checked = true;
            }
            // The external count is filled whatever status is selected, so it already holds the
            // stored value if the user later picks External.
            edtLoadStatusExternal.Value = GlobalVariable.ConfigParamter.Config.iExtCount;

            if (GlobalVariable.ConfigParamter.Config.bMonitor10V)
            {
                rdbMonitor10V.Checked = true;
            }
            else
            {
                rdbMonitor5V.Checked = true;
            }

            if (GlobalVariable.ConfigParamter.Config.bExtCtrlOnOff)
            {
                rdbExtCtrlOn.Checked = true;
            }
            else
            {
                rdbExtCtrlOff.Checked = true;
            }

            // Both the voltage-range and the resistance-range radios are set whatever the
            // external-control mode is, so the stored range shows when the user switches mode.
            if (GlobalVariable.ConfigParamter.Config.bExtCtrlVoltage10V)
            {
                rdbExtCtrlVolt10V.Checked = true;
            }
            else
            {
                rdbExtCtrlVolt5V.Checked = true;
            }

            if (GlobalVariable.ConfigParamter.Config.bExtCtrlResistance10K)
            {
                rdbExtCtrlRes10K.Checked = true;
            }
            else
            {
                rdbExtCtrlRes5K.Checked = true;
            }

            // Only the panel for the active external-control mode is enabled. For example,
            // bExtCtrlVoltage false checks the resistance radio, enables panResistance and
            // disables panVoltage.
            if (GlobalVariable.ConfigParamter.Config.bExtCtrlVoltage)
            {
                rdbExtCtrlVolt.Checked = true;
                panVoltage.Enabled = true;
                panResistance.Enabled = false;
            }
            else
            {
                rdbExtCtrlRes.Checked = true;
                panResistance.Enabled = true;
                panVoltage.Enabled = false;
            }

            // bSingle takes priority. bMasterMode only chooses between Master and Slave when the
            // unit is not single.
            if (GlobalVariable.ConfigParamter.Config.bSingle)
            {
                rdbParallelSingle.Checked = true;
            }
            else
            {
                if (GlobalVariable.ConfigParamter.Config.bMasterMode)
                {
                    rdbParallelMaster.Checked = true;
                }
                else
                {
                    rdbParallelSlave.Checked = true;
                }
            }
            // The master count is filled even when Single or Slave is selected.
            edtParallelMaster.Value = GlobalVariable.ConfigParamter.Config.iParallelMasterCount;

            // Filter modes map as 0 to Low and 1 to Mid. Any other value falls through to Fast, so
            // both 2 and -1 show Fast.
            if (GlobalVariable.ConfigParamter.Config.iFilterMode == 0)
            {
                rdbFilterLow.Checked = true;
            }
            else if (GlobalVariable.ConfigParamter.Config.iFilterMode == 1)
            {
                rdbFilterMid.Checked = true;
            }
            else
            {
                rdbFilterFast.Checked = true;
            }

            if (GlobalVariable.ConfigParamter.Config.bPriorityCV)
            {
                rdbLoopModePriorityCV.Checked = true;
            }
            else
            {
                rdbLoopModePriorityCC.Checked = true;
            }

            if (GlobalVariable.ConfigParamter.Config.bCVLoopHigh)
            {
                rdbLoopModeCVLoopHigh.Checked = true;
            }
            else
            {
                rdbLoopModeCVLoopLow.Checked = true;
            }

            if (GlobalVariable.ConfigParamter.Config.bCCLoopHigh)
            {
                rdbLoopModeCCLoopHigh.Checked = true;
            }
            else
            {
                rdbLoopModeCCLoopLow.Checked = true;
            }
        }

        /// <summary>
        /// Fills each source editor from the Source section: first its allowed maximum, then its
        /// minimum, then its value. Each protection group first takes its On/Off state from one
        /// boolean, then its threshold and delay editors.
        /// </summary>
        private void SetSourceParamter()
        {
            edtSourceSlopeVRise.ValueMax = GlobalVariable.ConfigParamter.Source.fSlopeVRiseMax;
            edtSourceSlopeVRise.ValueMin = GlobalVariable.ConfigParamter.Source.fSlopeVRiseMin;
            edtSourceSlopeVRise.Value = GlobalVariable.ConfigParamter.Source.fSlopeVRise;

            edtSourceSlopeVFall.ValueMax = GlobalVariable.ConfigParamter.Source.fSlopeVFallMax;
            edtSourceSlopeVFall.ValueMin = GlobalVariable.ConfigParamter.Source.fSlopeVFallMin;
            edtSourceSlopeVFall.Value = GlobalVariable.ConfigParamter.Source.fSlopeVFall;

            edtSourceSlopeIRise.ValueMax = GlobalVariable.ConfigParamter.Source.fSlopeIRiseMax;
            edtSourceSlopeIRise.ValueMin = GlobalVariable.ConfigParamter.Source.fSlopeIRiseMin;
            edtSourceSlopeIRise.Value = GlobalVariable.ConfigParamter.Source.fSlopeIRise;

            edtSourceSlopeIFall.ValueMax = GlobalVariable.ConfigParamter.Source.fSlopeIFallMax;
            edtSourceSlopeIFall.ValueMin = GlobalVariable.ConfigParamter.Source.fSlopeIFallMin;
            edtSourceSlopeIFall.Value = GlobalVariable.ConfigParamter.Source.fSlopeIFall;

            edtSourceSlopePRise.ValueMax = GlobalVariable.ConfigParamter.Source.fSlopePRiseMax;
            edtSourceSlopePRise.ValueMin = GlobalVariable.ConfigParamter.Source.fSlopePRiseMin;
            edtSourceSlopePRise.Value = GlobalVariable.ConfigParamter.Source.fSlopePRise;

            edtSourceSlopePFall.ValueMax = GlobalVariable.ConfigParamter.Source.fSlopePFallMax;
            edtSourceSlopePFall.ValueMin = GlobalVariable.ConfigParamter.Source.fSlopePFallMin;
            edtSourceSlopePFall.Value = GlobalVariable.ConfigParamter.Source.fSlopePFall;

            if (GlobalVariable.ConfigParamter.Source.bOPPOn)
            {
                rdbSourceOPPOn.Checked = true;
            }
            else
            {
                rdbSourceOPPOff.Checked = true;
            }
            edtSourceOPPP.ValueMax = GlobalVariable.ConfigParamter.Source.fOPPPMax;
            edtSourceOPPP.ValueMin = GlobalVariable.ConfigParamter.Source.fOPPPMin;
            edtSourceOPPP.Value = GlobalVariable.ConfigParamter.Source.fOPPP;
            edtSourceOPPDelay.ValueMax = GlobalVariable.ConfigParamter.Source.fOPPDelayMax;
            edtSourceOPPDelay.ValueMin = GlobalVariable.ConfigParamter.Source.fOPPDelayMin;
            edtSourceOPPDelay.Value = GlobalVariable.ConfigParamter.Source.fOPPDelay;

            if (GlobalVariable.ConfigParamter.Source.bOVPOn)
            {
                rdbSourceOVPOn.Checked = true;
            }
            else
            {
                rdbSourceOVPOff.Checked = true;
            }
            edtSourceOVPV.ValueMax = GlobalVariable.ConfigParamter.Source.fOVPVMax;
            edtSourceOVPV.ValueMin = GlobalVariable.ConfigParamter.Source.fOVPVMin;
            edtSourceOVPV.Value = GlobalVariable.ConfigParamter.Source.fOVPV;
            edtSourceOVPDelay.ValueMax = GlobalVariable.ConfigParamter.Source.fOVPDelayMax;
            edtSourceOVPDelay.ValueMin = GlobalVariable.ConfigParamter.Source.fOVPDelayMin;
            edtSourceOVPDelay.Value = GlobalVariable.ConfigParamter.Source.fOVPDelay;

            if (GlobalVariable.ConfigParamter.Source.bOCPOn)
            {
                rdbSourceOCPOn.Checked = true;
            }
            else
            {
                rdbSourceOCPOff.Checked = true;
            }
            edtSourceOCPI.ValueMax = GlobalVariable.ConfigParamter.Source.fOCPAMax;
            edtSourceOCPI.ValueMin = GlobalVariable.ConfigParamter.Source.fOCPAMin;
            edtSourceOCPI.Value = GlobalVariable.ConfigParamter.Source.fOCPA;
            edtSourceOCPDelay.ValueMax = GlobalVariable.ConfigParamter.Source.fOCPDelayMax;
            edtSourceOCPDelay.ValueMin = GlobalVariable.ConfigParamter.Source.fOCPDelayMin;
            edtSourceOCPDelay.Value = GlobalVariable.ConfigParamter.Source.fOCPDelay;

            // The upper and lower voltage-limit editors share one range, fLimitVValueMin to
            // fLimitVValueMax, so either end of the limit window can take any value in that range.
            // The current and power limits below follow the same pattern.
            edtSourceLimitVMax.ValueMax = GlobalVariable.ConfigParamter.Source.fLimitVValueMax;
            edtSourceLimitVMax.ValueMin = GlobalVariable.ConfigParamter.Source.fLimitVValueMin;
            edtSourceLimitVMax.Value = GlobalVariable.ConfigParamter.Source.fLimitVMax;
            edtSourceLimitVMin.ValueMax = GlobalVariable.ConfigParamter.Source.fLimitVValueMax;
            edtSourceLimitVMin.ValueMin = GlobalVariable.ConfigParamter.Source.fLimitVValueMin;
            edtSourceLimitVMin.Value = GlobalVariable.ConfigParamter.Source.fLimitVMin;

            edtSourceLimitIMax.ValueMax = GlobalVariable.ConfigParamter.Source.fLimitIValueMax;
            edtSourceLimitIMax.ValueMin = GlobalVariable.ConfigParamter.Source.fLimitIValueMin;
            edtSourceLimitIMax.Value = GlobalVariable.ConfigParamter.Source.fLimitIMax;
            edtSourceLimitIMin.ValueMax = GlobalVariable.ConfigParamter.Source.fLimitIValueMax;
            edtSourceLimitIMin.ValueMin = GlobalVariable.ConfigParamter.Source.fLimitIValueMin;
            edtSourceLimitIMin.Value = GlobalVariable.ConfigParamter.Source.fLimitIMin;

            edtSourceLimitPMax.ValueMax = GlobalVariable.ConfigParamter.Source.fLimitPValueMax;
            edtSourceLimitPMax.ValueMin = GlobalVariable.ConfigParamter.Source.fLimitPValueMin;
            edtSourceLimitPMax.Value = GlobalVariable.ConfigParamter.Source.fLimitPMax;
            edtSourceLimitPMin.ValueMax = GlobalVariable.ConfigParamter.Source.fLimitPValueMax;
            edtSourceLimitPMin.ValueMin = GlobalVariable.ConfigParamter.Source.fLimitPValueMin;
            edtSourceLimitPMin.Value = GlobalVariable.ConfigParamter.Source.fLimitPMin;

            // The resistance editor is filled from the Source section on every form, even when
            // bLoad is false and its tab is hidden.
            edtResistance.ValueMax = GlobalVariable.ConfigParamter.Source.fResistanceMax;
            edtResistance.ValueMin = GlobalVariable.ConfigParamter.Source.fResistanceMin;
            edtResistance.Value = GlobalVariable.ConfigParamter.Source.fResistance;
        }

        /// <summary>
        /// Fills the Load tab editors from the Load section, bounds first and then value. The
        /// constructor calls it only when bLoad is true, and the status handlers call it after the
        /// main form re-reads the load parameters. It does not raise FInitSet itself.
        /// </summary>
        private void SetLoadParamter()
        {
            edtLoadPSet.ValueMax = GlobalVariable.ConfigParamter.Load.fPSetMax;
            edtLoadPSet.ValueMin = GlobalVariable.ConfigParamter.Load.fPSetMin;
            edtLoadPSet.Value = GlobalVariable.ConfigParamter.Load.fPSet;

            edtLoadISet.ValueMax = GlobalVariable.ConfigParamter.Load.fISetMax;
            edtLoadISet.ValueMin = GlobalVariable.ConfigParamter.Load.fISetMin;
            edtLoadISet.Value = GlobalVariable.ConfigParamter.Load.fISet;

            edtLoadSlopeIRise.ValueMax = GlobalVariable.ConfigParamter.Load.fSlopeIRiseMax;
            edtLoadSlopeIRise.ValueMin = GlobalVariable.ConfigParamter.Load.fSlopeIRiseMin;
            edtLoadSlopeIRise.Value = GlobalVariable.ConfigParamter.Load.fSlopeIRise;

            edtLoadSlopeIFall.ValueMax = GlobalVariable.ConfigParamter.Load.fSlopeIFallMax;
            edtLoadSlopeIFall.ValueMin = GlobalVariable.ConfigParamter.Load.fSlopeIFallMin;
            edtLoadSlopeIFall.Value = GlobalVariable.ConfigParamter.Load.fSlopeIFall;

            edtLoadSlopePRise.ValueMax = GlobalVariable.ConfigParamter.Load.fSlopePRiseMax;
            edtLoadSlopePRise.ValueMin = GlobalVariable.ConfigParamter.Load.fSlopePRiseMin;
            edtLoadSlopePRise.Value = GlobalVariable.ConfigParamter.Load.fSlopePRise;

            edtLoadSlopePFall.ValueMax = GlobalVariable.ConfigParamter.Load.fSlopePFallMax;
            edtLoadSlopePFall.ValueMin = GlobalVariable.ConfigParamter.Load.fSlopePFallMin;
            edtLoadSlopePFall.Value = GlobalVariable.ConfigParamter.Load.fSlopePFall;

            // Both current-limit editors use the range of the upper limit, fLimitIMaxMin to
            // fLimitIMaxMax. The power-limit pair below does the same with fLimitPMaxMin and
            // fLimitPMaxMax.
            edtLoadLimitIMax.ValueMax = GlobalVariable.ConfigParamter.Load.fLimitIMaxMax;
            edtLoadLimitIMax.ValueMin = GlobalVariable.ConfigParamter.Load.fLimitIMaxMin;
            edtLoadLimitIMax.Value = GlobalVariable.ConfigParamter.Load.fLimitIMax;
            edtLoadLimitIMin.ValueMax = GlobalVariable.ConfigParamter.Load.fLimitIMaxMax;
            edtLoadLimitIMin.ValueMin = GlobalVariable.ConfigParamter.Load.fLimitIMaxMin;
            edtLoadLimitIMin.Value = GlobalVariable.ConfigParamter.Load.fLimitIMin;

            edtLoadLimitPMax.ValueMax = GlobalVariable.ConfigParamter.Load.fLimitPMaxMax;
            edtLoadLimitPMax.ValueMin = GlobalVariable.ConfigParamter.Load.fLimitPMaxMin;
            edtLoadLimitPMax.Value = GlobalVariable.ConfigParamter.Load.fLimitPMax;
            edtLoadLimitPMin.ValueMax = GlobalVariable.ConfigParamter.Load.fLimitPMaxMax;
            edtLoadLimitPMin.ValueMin = GlobalVariable.ConfigParamter.Load.fLimitPMaxMin;
            edtLoadLimitPMin.Value = GlobalVariable.ConfigParamter.Load.fLimitPMin;

            // The OCP radio comes from bOCPOn, then its current threshold and time editors are
            // filled. The OPP block below repeats this for power.
            if (GlobalVariable.ConfigParamter.Load.bOCPOn)
            {
                rdbLoadOCPOn.Checked = true;
            }
            else
            {
                rdbLoadOCPOff.Checked = true;
            }
            edtLoadOCPCurrent.ValueMax = GlobalVariable.ConfigParamter.Load.fOCPAMax;
            edtLoadOCPCurrent.ValueMin = GlobalVariable.ConfigParamter.Load.fOCPAMin;
            edtLoadOCPCurrent.Value = GlobalVariable.ConfigParamter.Load.fOCPA;
            edtLoadOCPTime.ValueMax = GlobalVariable.ConfigParamter.Load.fOCPDelayMax;
            edtLoadOCPTime.ValueMin = GlobalVariable.ConfigParamter.Load.fOCPDelayMin;
            edtLoadOCPTime.Value = GlobalVariable.ConfigParamter.Load.fOCPDelay;

            if (GlobalVariable.ConfigParamter.Load.bOPPOn)
            {
                rdbLoadOPPOn.Checked = true;
            }
            else
            {
                rdbLoadOPPOff.Checked = true;
            }
            edtLoadOPPPower.ValueMax = GlobalVariable.ConfigParamter.Load.fOPPPMax;
            edtLoadOPPPower.ValueMin = GlobalVariable.ConfigParamter.Load.fOPPPMin;
            edtLoadOPPPower.Value = GlobalVariable.ConfigParamter.Load.fOPPP;
            edtLoadOPPTime.ValueMax = GlobalVariable.ConfigParamter.Load.fOPPDelayMax;
            edtLoadOPPTime.ValueMin = GlobalVariable.ConfigParamter.Load.fOPPDelayMin;
            edtLoadOPPTime.Value = GlobalVariable.ConfigParamter.Load.fOPPDelay;
        }

        /// <summary>
        /// Clears FInitSet again once the form is shown, so user clicks reach the device, and opens
        /// superTabControl1 on its first page.
        /// </summary>
        private void frmLoadSetup_Shown(object sender, EventArgs e)
        {
            FInitSet = false;
            superTabControl1.SelectedTabIndex = 0;
        }

        /// <summary>
        /// Sends load state "0" through the power-supply call and records the load as off. Unlike
        /// the other two status handlers, it neither re-reads the power limits nor refreshes the
        /// Load tab.
        /// </summary>
        private void rdbLoadStatusOff_Click(object sender, EventArgs e)
        {
            if (FInitSet)
            {
                return;
            }

            try
            {
                // WaitOne blocks until the shared session is free. The Set in finally releases it
                // even if the device call throws, so other users of the session are not left
                // waiting.
                GlobalVariable.LockSession.WaitOne();

                IteVirtualLayerClass.ItePow_SetLoadState(FiHardwareAddr, "0");
                // The flag changes only after the device call returns. If that call throws, the
                // stored state stays as it was and the exception leaves the handler once the lock
                // is released.
                GlobalVariable.ConfigParamter.Config.bLoadOnOff = false;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Enables the load with internal status selected, then queries four power-limit values
        /// from the device into ConfigParamter.Load and shows them in the power-limit editors. For
        /// a load-capable form, it then has the main form re-read all load parameters and refills
        /// the Load tab from them.
        /// </summary>
        private void rdbLoadStatusInternal_Click(object sender, EventArgs e)
        {
            if (FInitSet)
            {
                return;
            }

            string sValue = "";
            // One 255-byte buffer serves all four queries and is cleared before each one.
            byte[] pucRecBuf = new byte[255];

            try
            {
                GlobalVariable.LockSession.WaitOne();

                // The load is enabled first, then the internal source is selected, and the power
                // limits are queried after both commands. The values read therefore follow the
                // state just set.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LOAD 1");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LOAD:SEL INT");
                GlobalVariable.ConfigParamter.Config.bLoadOnOff = true;
                GlobalVariable.ConfigParamter.Config.bLoadIntStatue = true;

                // Clearing drops bytes from the last reply. Otherwise a shorter reply would keep
                // the tail of a longer earlier one, so "150" read after "1200.5" would decode as
                // "1500.5".
                Array.Clear(pucRecBuf, 0, pucRecBuf.Length);
                // Only a return of 1 is treated as success. On any other result, fLimitPMaxMax
                // keeps its previous value.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:POW:MAX? Max", pucRecBuf) == 1)
                {
                    // The whole buffer is decoded with the system default encoding, and the
                    // trailing NUL padding is trimmed off, leaving just the reply text.
                    sValue = System.Text.Encoding.Default.GetString(pucRecBuf, 0, 255).Trim(new Char[] { '\0' });
                    sValue = sValue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(sValue))
                    {
                        GlobalVariable.ConfigParamter.Load.fLimitPMaxMax = Convert.ToDouble(sValue);
                    }
                }
                Array.Clear(pucRecBuf, 0, pucRecBuf.Length);
                // The "Min" form of the same query gives the lowest allowed value for the upper
                // power limit, stored as fLimitPMaxMin.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:POW:MAX? Min", pucRecBuf) == 1)
                {
                    sValue = System.Text.Encoding.Default.GetString(pucRecBuf, 0, 255).Trim(new Char[] { '\0' });
                    sValue = sValue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(sValue))
                    {
                        GlobalVariable.ConfigParamter.Load.fLimitPMaxMin = Convert.ToDouble(sValue);
                    }
                }
                Array.Clear(pucRecBuf, 0, pucRecBuf.Length);
                // The plain queries return the current upper and lower power limits, as opposed to
                // the bounds read above.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:POW:MAX?", pucRecBuf) == 1)
                {
                    sValue = System.Text.Encoding.Default.GetString(pucRecBuf, 0, 255).Trim(new Char[] { '\0' });
                    sValue = sValue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(sValue))
                    {
                        GlobalVariable.ConfigParamter.Load.fLimitPMax = Convert.ToDouble(sValue);
                    }
                }
                Array.Clear(pucRecBuf, 0, pucRecBuf.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:POW:MIN?", pucRecBuf) == 1)
                {
                    sValue = System.Text.Encoding.Default.GetString(pucRecBuf, 0, 255).Trim(new Char[] { '\0' });
                    sValue = sValue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(sValue))
                    {
                        GlobalVariable.ConfigParamter.Load.fLimitPMin = Convert.ToDouble(sValue);
                    }
                }
                // Raised while the editors are refilled, so any handler that checks FInitSet
                // ignores these programmatic changes. It is cleared straight after.
                FInitSet = true;
                edtLoadLimitPMax.ValueMax = GlobalVariable.ConfigParamter.Load.fLimitPMaxMax;
                edtLoadLimitPMax.ValueMin = GlobalVariable.ConfigParamter.Load.fLimitPMaxMin;
                edtLoadLimitPMax.Value = GlobalVariable.ConfigParamter.Load.fLimitPMax;
                // The lower-limit editor is given the upper limit's bounds, fLimitPMaxMin to
                // fLimitPMaxMax, matching SetLoadParamter.
                edtLoadLimitPMin.ValueMax = GlobalVariable.ConfigParamter.Load.fLimitPMaxMax;
                edtLoadLimitPMin.ValueMin = GlobalVariable.ConfigParamter.Load.fLimitPMaxMin;
                edtLoadLimitPMin.Value = GlobalVariable.ConfigParamter.Load.fLimitPMin;
                FInitSet = false;
            }
            finally
            {
                // Released before the main form is called, so ReadLoadParamter runs without this
                // handler still holding the session.
                GlobalVariable.LockSession.Set();
            }
            // Only forms built with bLoad true refresh the whole Load tab. Those forms show every
            // load editor, and SetLoadParamter then overwrites the power-limit editors with
            // whatever ReadLoadParamter stored.
            if (FbLoad)
            {
                FMainForm.ReadLoadParamter();
                SetLoadParamter();
            }
        }

        /// <summary>
        /// Matches the internal-status handler step for step, except that it selects "LOAD:SEL EXT"
        /// and records bLoadIntStatue as false. Keep the two in step when changing either.
        /// </summary>
        private void rdbLoadStatusExternal_Click(object sender, EventArgs e)
        {
            if (FInitSet)
            {
                return;
            }

            string sValue = "";
            byte[] pucRecBuf = new byte[255];

            try
            {
                GlobalVariable.LockSession.WaitOne();

                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LOAD 1");
                // External status is selected before the power limits are queried, so the values
                // read reflect external mode.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "LOAD:SEL EXT");
                GlobalVariable.ConfigParamter.Config.bLoadOnOff = true;
                GlobalVariable.ConfigParamter.Config.bLoadIntStatue = false;

                Array.Clear(pucRecBuf, 0, pucRecBuf.Length);
                // Each query result is used only when the read returns 1 and the decoded text is
                // not empty; otherwise the stored field keeps its earlier value.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:POW:MAX? Max", pucRecBuf) == 1)
                {
                    sValue = System.Text.Encoding.Default.GetString(pucRecBuf, 0, 255).Trim(new Char[] { '\0' });
                    sValue = sValue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(sValue))
                    {
                        GlobalVariable.ConfigParamter.Load.fLimitPMaxMax = Convert.ToDouble(sValue);
                    }
                }
                Array.Clear(pucRecBuf, 0, pucRecBuf.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:POW:MAX? Min", pucRecBuf) == 1)
                {
                    sValue = System.Text.Encoding.Default.GetString(pucRecBuf, 0, 255).Trim(new Char[] { '\0' });
                    sValue = sValue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(sValue))
                    {
                        GlobalVariable.ConfigParamter.Load.fLimitPMaxMin = Convert.ToDouble(sValue);
                    }
                }
                Array.Clear(pucRecBuf, 0, pucRecBuf.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:POW:MAX?", pucRecBuf) == 1)
                {
                    sValue = System.Text.Encoding.Default.GetString(pucRecBuf, 0, 255).Trim(new Char[] { '\0' });
                    sValue = sValue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(sValue))
                    {
                        GlobalVariable.ConfigParamter.Load.fLimitPMax = Convert.ToDouble(sValue);
                    }
                }
                Array.Clear(pucRecBuf, 0, pucRecBuf.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "LOAD:POW:MIN?", pucRecBuf) == 1)
                {
                    sValue = System.Text.Encoding.Default.GetString(pucRecBuf, 0, 255).Trim(new Char[] { '\0' });
                    sValue = sValue.Replace(".", FsDecimalPoint);
                    if (!string.IsNullOrEmpty(sValue))
                    {
                        GlobalVariable.ConfigParamter.Load.fLimitPMin = Convert.ToDouble(sValue);
                    }
                }
                // FInitSet is raised again while the power-limit editors are refilled from the
                // values just read, so any handler that checks it does not react.
                FInitSet = true;
                edtLoadLimitPMax.ValueMax = GlobalVariable.ConfigParamter.Load.fLimitPMaxMax;
                edtLoadLimitPMax.ValueMin = GlobalVariable.ConfigParamter.Load.fLimitPMaxMin;
                edtLoadLimitPMax.Value = GlobalVariable.ConfigParamter.Load.fLimitPMax;
                edtLoadLimitPMin.ValueMax = GlobalVariable.ConfigParamter.Load.fLimitPMaxMax;
                edtLoadLimitPMin.ValueMin = GlobalVariable.ConfigParamter.Load.fLimitPMaxMin;
                edtLoadLimitPMin.Value = GlobalVariable.ConfigParamter.Load.fLimitPMin;
                FInitSet = false;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            // As in the internal handler, this refresh runs after the lock is released and only
            // for a load-capable form.
            if (FbLoad)
            {
                FMainForm.ReadLoadParamter();
                SetLoadParamter();
            }
        }

    }
}
