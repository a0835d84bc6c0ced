/*
 * Manages the instrument form's language, online and offline state, output, list and load
 * switches, and the voltage and current knobs. Each IteVirtualLayerClass call here runs between
 * GlobalVariable.LockSession.WaitOne and a Set in a finally block, so only one caller uses the
 * device session at a time. FbFirstRun works as a mute flag: the switch and knob handlers return
 * early while it is true, and code that changes those controls itself raises it first so no
 * command is sent back. FbKeyChangePosition makes a knob send as soon as it moves after a key
 * press; other knob moves are sent when the move finishes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.IO.Ports;
using System.Threading;
using System.Xml.Serialization;
using System.IO;
namespace IT6500
{
    public partial class IT6500Form : Form
    {
        /// <summary>
        /// Reloads every localized caption from Config\Language.xml under the startup folder for
        /// the language sLanguage. If the file is missing, it only shows a message box and leaves
        /// the current captions as they are. Any exception while reading or assigning is caught at
        /// the end and shown. Captions set before the failing step keep their new text, and the
        /// later ones keep their old text.
        /// </summary>
        public void UpdateUILanguage(string sLanguage)
        {
            try
            {
                string sLanguagePath = Application.StartupPath + "\\Config\\Language.xml";
                if (!(File.Exists(sLanguagePath)))
                {
                    MessageBox.Show("Language.xml isn't Exists!");
                    return;
                }
                // The result replaces FlanguageList for the whole form. btnOnLine_Click and
                // UnLinkDevice read keys such as CommunicationError and Run from it, so those
                // texts follow the last language loaded here.
                FlanguageList = ReadUILanguage(sLanguagePath, sLanguage);

                // When ReadUILanguage yields null, no caption changes and no message is shown.
                if (FlanguageList != null)
                {
                    #region "菜单控制区界面"
                    // Keys are shared between controls: Add, Delete, Insert, Run, Step and Delay
                    // each label buttons or columns on several tabs, so changing one entry in
                    // Language.xml changes all of them.
                    btnOnLine.Text = FlanguageList["OnLine"];
                    btnOffLine.Text = FlanguageList["OffLine"];
                    btnClearProtect.Text = FlanguageList["ClearProtect"];
                    btnConfig.Text = FlanguageList["Config"];
                    btnLoadParamter.Text = FlanguageList["LoadParamter"];
                    btnSaveParamter.Text = FlanguageList["SaveParamter"];
                    lblStaticCurrentOff.Text = FlanguageList["StaticCurrentOff"];
                    lblStaticCurrentOn.Text = FlanguageList["StaticCurrentOn"];
                    lblOutputOn.Text = FlanguageList["OutputOn"];
                    lblOutputOff.Text = FlanguageList["OutputOff"];
                    lblListOn.Text = FlanguageList["ListOn"];
                    lblListOff.Text = FlanguageList["ListOff"];
                    lblLoadOn.Text = FlanguageList["LoadOn"];
                    lblLoadOff.Text = FlanguageList["LoadOff"];
                    lblVoltage.Text = FlanguageList["Voltage"];
                    lblCurrent.Text = FlanguageList["Current"];
                    #endregion "菜单控制区界面"

                    #region "快速设置界面"
                    tabFastSet.Text = FlanguageList["FastSet"];

                    grpHotKey.Text = FlanguageList["HotKey"];

                    grpScan.Text  = FlanguageList["Scan"];
                    // Grid headers are addressed by column position, so these indexes must match
                    // the column order the grids are built with. A unit suffix such as (V/A/W) or
                    // (S) is appended after the translated word.
                    grdScan.Columns[0].HeaderText  = FlanguageList["Type"];
                    grdScan.Columns[1].HeaderText = FlanguageList["Start"] + "(V/A/W)";
                    grdScan.Columns[2].HeaderText = FlanguageList["Stop"] + "(V/A/W)";
                    grdScan.Columns[3].HeaderText = FlanguageList["Step"] + "(V/A/W)";
                    grdScan.Columns[4].HeaderText = FlanguageList["Delay"] + "(S)";
                    grdScan.Columns[5].HeaderText = FlanguageList["Loop"];
                    btnScanAdd.Text = FlanguageList["Add"];
                    btnScanDelete.Text  = FlanguageList["Delete"];
                    btnScanRun.Text = FlanguageList["Run"];
                    #endregion "快速设置界面"

                    #region "程控界面"
                    tabProgram.Text = FlanguageList["Program"];
                    grdProgram.Columns[0].HeaderText = FlanguageList["Step"];
                    grdProgram.Columns[1].HeaderText = FlanguageList["Voltage"] + "(V)";
                    grdProgram.Columns[2].HeaderText = FlanguageList["Current"] + "(A)";
                    grdProgram.Columns[3].HeaderText = FlanguageList["Power"] + "(W)";
                    grdProgram.Columns[4].HeaderText = FlanguageList["Delay"] + "(S)";
                    // The sixth program column combines the LoadCurrent key with an (A) suffix,
                    // while the first five follow the same Step, Voltage, Current, Power and Delay
                    // pattern as the other grids.
                    grdProgram.Columns[5].HeaderText = FlanguageList["LoadCurrent"] + "(A)";
                    btnProgramAdd.Text = FlanguageList["Add"];
                    btnProgramDelete.Text = FlanguageList["Delete"];
                    btnProgramInsert.Text = FlanguageList["Insert"];
                    btnProgramImport.Text = FlanguageList["Import"];
                    btnProgramExport.Text = FlanguageList["Export"];
                    btnProgramRun.Text = FlanguageList["Run"];
                    grpRunTimes.Text = FlanguageList["RunTimes"];
                    rdbRunTimesOnce.Text = FlanguageList["Once"];
                    rdbRunTimesRepeat.Text = FlanguageList["Repeat"];
                    rdbRunTimesCustom.Text = FlanguageList["Custom"];
                    #endregion "程控界面"

                    #region "GONG测试界面"
                    tabGONG.Text = FlanguageList["GONG"];
                    grdGONG.Columns[0].HeaderText = FlanguageList["Step"];
                    grdGONG.Columns[1].HeaderText = FlanguageList["Mode"];
                    grdGONG.Columns[2].HeaderText = FlanguageList["Set"] + "(V/A/W)";
                    grdGONG.Columns[3].HeaderText = FlanguageList["Measure"] + "(V/A/W)";
                    grdGONG.Columns[4].HeaderText = FlanguageList["Type"];
                    grdGONG.Columns[5].HeaderText = FlanguageList["Max"] + "(V/A/W)";
                    grdGONG.Columns[6].HeaderText = FlanguageList["Min"] + "(V/A/W)";
                    grdGONG.Columns[7].HeaderText = FlanguageList["Delay"] + "(S)";
                    grdGONG.Columns[8].HeaderText = FlanguageList["PASS"];
                    btnGONGAdd.Text = FlanguageList["Add"];
                    btnGONGDelete.Text = FlanguageList["Delete"];
                    btnGONGInsert.Text = FlanguageList["Insert"];
                    btnGoNGImport.Text = FlanguageList["Import"];
                    btnGoNGExport.Text = FlanguageList["Export"];
                    btnGONGRun.Text = FlanguageList["Run"];
                    #endregion "GONG测试界面"

                    #region "LIST编辑界面"
                    tabList.Text = FlanguageList["List"];
                    grdList.Columns[0].HeaderText = FlanguageList["Step"];
                    grdList.Columns[1].HeaderText = FlanguageList["Voltage"] + "(V)";
                    grdList.Columns[2].HeaderText = FlanguageList["Current"] + "(A)";
                    grdList.Columns[3].HeaderText = FlanguageList["Slope"] + "(S)";
                    grdList.Columns[4].HeaderText = FlanguageList["Delay"] + "(S)";
                    grdList.Columns[5].HeaderText = FlanguageList["Loop"];
                    popAppendSeq.Text = FlanguageList["AppendSeq"];
                    popDeleteSeq.Text = FlanguageList["DeleteSeq"];
                    popAppendLine.Text = FlanguageList["AppendLine"];
                    popInsertLine.Text = FlanguageList["InsertLine"];
                    popDeleteLine.Text = FlanguageList["DeleteLine"];
                    lblFileIndex.Text = FlanguageList["FileIndex"];
                    lblRunTimes.Text = FlanguageList["RunTimes"];
                    btnListTrig.Text = FlanguageList["Trig"];
                    btnDownLoad.Text = FlanguageList["DownLoad"];
                    btnListImport.Text = FlanguageList["Import"];
                    btnListExport.Text = FlanguageList["Export"];
                    #endregion "LIST编辑界面"

                    #region "WAVE编辑界面"
                    tabWave.Text = FlanguageList["WaveData"];
                    grdWave.Columns[0].HeaderText = FlanguageList["Step"];
                    grdWave.Columns[1].HeaderText = FlanguageList["Voltage"] + "(V)";
                    grdWave.Columns[2].HeaderText = FlanguageList["Current"] + "(A)";
                    grdWave.Columns[3].HeaderText = FlanguageList["Slope"] + "(S)";
                    grdWave.Columns[4].HeaderText = FlanguageList["Delay"] + "(S)";
                    grdWave.Columns[5].HeaderText = FlanguageList["LoadCurrent"] + "(A)";
                    btnAddWaveRow.Text = FlanguageList["Add"];
                    btnInsertWaveRow.Text = FlanguageList["Insert"];
                    btnDeleteWaveRow.Text = FlanguageList["Delete"];
                    btnImportWaveFile.Text = FlanguageList["Import"];
                    btnExportWaveFile.Text = FlanguageList["Export"];
                    btnLoadWaveFile.Text = FlanguageList["Load"];
                    btnDownLoadWaveFile.Text = FlanguageList["DownLoad"];
                    lblWaveFileIndex.Text = FlanguageList["WaveSeq"];
                    #endregion "WAVE编辑界面"

                    #region "WAVELIST编辑界面"
                    // The wave list tab takes the same List key as tabList, so both tabs show the
                    // same title.
                    tabWaveList.Text = FlanguageList["List"];
                    grdWaveList.Columns[0].HeaderText = FlanguageList["Step"];
                    grdWaveList.Columns[1].HeaderText = FlanguageList["WaveSeq"];
                    grdWaveList.Columns[2].HeaderText = FlanguageList["Loop"];
                    btnAddWaveList.Text = FlanguageList["Add"];
                    btnInsertWaveList.Text = FlanguageList["Insert"];
                    btnDeleteWaveList.Text = FlanguageList["Delete"];
                    btnWaveListLoad.Text = FlanguageList["Load"];
                    btnWaveListDownLoad.Text = FlanguageList["DownLoad"];
                    lblWaveListFileIndex.Text = FlanguageList["FileIndex"];
                    lblWaveListRunTimes.Text = FlanguageList["RunTimes"];
                    btnWaveListTrig.Text = FlanguageList["Trig"];
                    #endregion "WAVELIST编辑界面"

                    #region "右键菜单"
                    // Three groups of menu items receive the same four keys, so Resume, ZoomOut,
                    // ZoomIn and PartialZoom read identically in each group.
                    popResume.Text  = FlanguageList["Resume"];
                    popZoomOut.Text = FlanguageList["ZoomOut"];
                    popZoomIn.Text = FlanguageList["ZoomIn"];
                    popPartialZoom.Text = FlanguageList["PartialZoom"];

                    popCurrentMenuResume.Text = FlanguageList["Resume"];
                    popCurrentMenuZoomOut.Text = FlanguageList["ZoomOut"];
                    popCurrentMenuZoomIn.Text = FlanguageList["ZoomIn"];
                    popCurrentMenuZoomBox.Text = FlanguageList["PartialZoom"];

                    popBatteryResume.Text = FlanguageList["Resume"];
                    popBatteryZoomOut.Text = FlanguageList["ZoomOut"];
                    popBatteryZoomIn.Text = FlanguageList["ZoomIn"];
                    popBatteryPartialZoom.Text = FlanguageList["PartialZoom"];
                    #endregion "右键菜单"

                    #region "物理量界面"
                    lblPower.Text = FlanguageList["Power"];
                    #endregion "物理量界面"

                    #region "DCR界面"
                    // The DCR key labels both the group box and the tab.
                    grpDCR.Text = FlanguageList["DCR"];
                    tabDCR.Text = FlanguageList["DCR"];
                    grpDCROnOff.Text = FlanguageList["OnOff"];
                    rdbDCROff.Text = FlanguageList["OFF"];
                    rdbDCROn.Text = FlanguageList["ON"];
                    grpDCRCapacity.Text = FlanguageList["Capacity"];
                    btnDCRTrig.Text = FlanguageList["Trig"];
                    #endregion DCR界面

                    #region "PVSIM界面"
                    grpPVSIMOnOff.Text = FlanguageList["OnOff"];
                    rdbPVSIMOff.Text = FlanguageList["OFF"];
                    rdbPVSIMOn.Text = FlanguageList["ON"];
                    grpPVSIMCurve.Text = FlanguageList["Curve"];
                    rdbPVSIMCurve.Text = FlanguageList["Curve"];
                    // The user-defined PV option reuses the UserDefine key that the DIN40839
                    // option also uses.
                    rdbPVSIMList.Text = FlanguageList["UserDefine"];
                    grpPVSIMCurveSet.Text = FlanguageList["CurveSet"];
                    lblPVSIMIsc.Text = FlanguageList["Isc"];
                    lblPVSIMVoc.Text = FlanguageList["Voc"];
                    lblPVSIMImp.Text = FlanguageList["Imp"];
                    lblPVSIMVmp.Text = FlanguageList["Vmp"];
                    grpPVSIMList.Text = FlanguageList["List"];
                    grdPVSIMList.Columns[0].HeaderText = FlanguageList["Step"];
                    grdPVSIMList.Columns[1].HeaderText = FlanguageList["Voltage"] + "(V)";
                    grdPVSIMList.Columns[2].HeaderText = FlanguageList["Current"] + "(A)";
                    btnPVSIMListAdd.Text = FlanguageList["Add"];
                    btnPVSIMListInsert.Text = FlanguageList["Insert"];
                    btnPVSIMListDelete.Text = FlanguageList["Delete"];
                    btnPVSIMListClear.Text = FlanguageList["Clear"];
                    btnPVSIMListImport.Text = FlanguageList["Import"];
                    btnPVSIMListExport.Text = FlanguageList["Export"];
                    btnPVListLoad.Text = FlanguageList["Load"];
                    btnPVListDownload.Text = FlanguageList["DownLoad"];


                    #endregion PVSIM界面

                    #region "汽车行业模拟测试界面"
                    tabSimulationTestOfAutomobile.Text = FlanguageList["SimulationTestOfAutomobile"];

                    // Every on/off radio pair in the automotive section shares the OFF and ON
                    // keys. Only labels such as UN, US, TD, Ubmax, Ubmin and Usmin carry
                    // test-specific wording.
                    rdbDIN40839Off.Text = FlanguageList["OFF"];
                    rdbDIN40839On.Text = FlanguageList["ON"];
                    rdbDIN40839UserDefine.Text = FlanguageList["UserDefine"];

                    rdbISO16750ShortOff.Text = FlanguageList["OFF"];
                    rdbISO16750ShortOn.Text = FlanguageList["ON"];
                    rdbISO16750ResetOff.Text = FlanguageList["OFF"];
                    rdbISO16750ResetOn.Text = FlanguageList["ON"];
                    rdbISO16750StartOff.Text = FlanguageList["OFF"];
                    rdbISO16750StartOn.Text = FlanguageList["ON"];

                    rdbISO21848UmaxOff.Text = FlanguageList["OFF"];
                    rdbISO21848UmaxOn.Text = FlanguageList["ON"];
                    rdbISO21848MomentaryOff.Text = FlanguageList["OFF"];
                    rdbISO21848MomentaryOn.Text = FlanguageList["ON"];
                    rdbISO21848ResetOff.Text = FlanguageList["OFF"] ;
                    rdbISO21848ResetOn.Text = FlanguageList["ON"];
                    rdbISO21848StartOff.Text = FlanguageList["OFF"];
                    rdbISO21848StartOn.Text = FlanguageList["ON"];

                    rdbLoadDumpOff.Text = FlanguageList["OFF"];
                    rdbLoadDumpOn.Text = FlanguageList["ON"];
                    rdbLoadDumpAMode.Text = FlanguageList["AMODE"];
                    rdbLoadDumpBMode.Text = FlanguageList["BMODE"];
                    lblLoadDumpUN.Text = FlanguageList["UN"];
                    lblLoadDumpUS.Text = FlanguageList["US"];
                    lblLoadDumpTD.Text = FlanguageList["TD"];

                    rdbSAETest2BOff.Text = FlanguageList["OFF"];
                    rdbSAETest2BOn.Text = FlanguageList["ON"];
                    lbl2BTD.Text = FlanguageList["TD"];

                    rdbSAETest4Off.Text = FlanguageList["OFF"];
                    rdbSAETest4On.Text = FlanguageList["ON"];

                    rdbSAETest5Off.Text = FlanguageList["OFF"];
                    rdbSAETest5On.Text = FlanguageList["ON"];
                    rdbSAETest5AMode.Text = FlanguageList["AMODE"];
                    rdbSAETest5BMode.Text = FlanguageList["BMODE"];
                    lbl5UN.Text = FlanguageList["UN"];
                    lbl5US.Text = FlanguageList["US"];
                    lbl5TD.Text = FlanguageList["TD"];

                    rdbLV124E02Off.Text = FlanguageList["OFF"];
                    rdbLV124E02On.Text = FlanguageList["ON"];

                    rdbLV124E04Off.Text = FlanguageList["OFF"];
                    rdbLV124E04On.Text = FlanguageList["ON"];

                    rdbLV124E05Off.Text = FlanguageList["OFF"];
                    rdbLV124E05On.Text = FlanguageList["ON"];

                    rdbLV124E07Off.Text = FlanguageList["OFF"];
                    rdbLV124E07On.Text = FlanguageList["ON"];
                    lblE07Ubmax.Text = FlanguageList["Ubmax"];
                    lblE07Ubmin.Text = FlanguageList["Ubmin"];
                    lblE07Time.Text = FlanguageList["Time"];

                    rdbLV124E08Off.Text = FlanguageList["OFF"];
                    rdbLV124E08On.Text = FlanguageList["ON"];
                    lblE08Ubmax.Text = FlanguageList["Ubmax"];
                    lblE08Ubmin.Text = FlanguageList["Ubmin"];
                    lblE08Time.Text = FlanguageList["Time"];

                    rdbLV124E09Off.Text = FlanguageList["OFF"];
                    rdbLV124E09On.Text = FlanguageList["ON"];
                    lblE09Ubmin.Text = FlanguageList["Ubmin"];

                    rdbLV124E11Off.Text = FlanguageList["OFF"];
                    rdbLV124E11On.Text = FlanguageList["ON"];
                    grpLV124E011TestMode.Text = FlanguageList["TestMode"];
                    grpLV124E011PulseMode.Text = FlanguageList["PulseMode"];

                    grpISO16750LoadDump.Text = FlanguageList["LOADDUMP"];

                    rdbLV124E12Off.Text = FlanguageList["OFF"];
                    rdbLV124E12On.Text = FlanguageList["ON"];
                    lblUsmin.Text = FlanguageList["Usmin"];
                    lblISO21848Usmin.Text = FlanguageList["Usmin"];
                    lblISO167502StartingRateRange.Text = FlanguageList["RateRange"];

                    btnSimulationTestOfAutomobileTrig.Text = FlanguageList["Trig"];
                    #endregion "汽车行业模拟测试界面"

                    #region "电池充放电测试界面"
                    tabBattery.Text = FlanguageList["Battery"];
                    grpBatteryMode.Text = FlanguageList["BatteryMode"];
                    rdbBatteryCharge.Text = FlanguageList["Charge"];
                    rdbBatteryDisCharge.Text = FlanguageList["DisCharge"];
                    grpBatteryWorkSetting.Text = FlanguageList["WorkSetting"];
                    lblBatteryWorkSettingV.Text = FlanguageList["Voltage"];
                    lblBatteryWorkSettingA.Text = FlanguageList["Current"];
                    grpBatteryStopCondition.Text = FlanguageList["StopCondition"];
                    // The stop-condition check boxes reuse the Voltage, Current, Capacity and Time
                    // keys, so they read like the work-setting labels above them.
                    ckxBatteryStopV.Text = FlanguageList["Voltage"];
                    ckxBatteryStopI.Text = FlanguageList["Current"];
                    ckxBatteryStopQ.Text = FlanguageList["Capacity"];
                    ckxBatteryStopTime.Text = FlanguageList["Time"];
                    lblBatteryMeasA.Text = FlanguageList["Current"];
                    lblBatteryMeasQ.Text = FlanguageList["Capacity"];
                    lblBatteryRunTime.Text = FlanguageList["RunTime"];
                    btnBatteryRun.Text = FlanguageList["Run"];

                    #endregion "电池充放电测试界面"

                    #region "ISO16750界面"
                    grpISO16750Short.Text = FlanguageList["Short"];
                    grpISO16750Reset.Text = FlanguageList["Reset"];
                    grpISO16750Start.Text = FlanguageList["StartMode"];
                    #endregion "ISO16750界面"

                    #region "ISO21848界面"
                    grpISO21848Umax.Text = FlanguageList["Umaxdyn"];
                    grpISO21848Momentary.Text = FlanguageList["Momentary"];
                    grpISO21848Reset.Text = FlanguageList["Reset"];
                    grpISO21848Start.Text = FlanguageList["StartMode"];
                    #endregion "ISO21848界面"
                }
            }
            catch (Exception ex)
            {
                // Any exception thrown by the lookups or assignments ends up here as a message
                // box, and the method returns without rethrowing.
                MessageBox.Show(ex.Message);
            }
        }
        //关闭IT6500对话框
        public void CloseForm()
        {
            // btnOffLine.Enabled serves as the online flag here. When it is disabled, the form is
            // treated as offline and closing sends nothing to the instrument.
            if (!(btnOffLine.Enabled))
            {
                return;//如果已经是脱机模式，则直接return
            }
            // All six worker threads are closed before the session lock is taken for the
            // local-mode command. Unlike UnLinkDevice, this path leaves the run buttons and online
            // mode untouched, skips the one-second pause, and ignores the return value of
            // ItePow_LocalMode.
            CloseMeasureDataThread();
            CloseScanThread();
            CloseProgramThread();
            CloseGoNGThread();
            CloseBatteryThread();//关闭电池线程
            CloseDCRThread();//关闭DCR线程
            try
            {
                // WaitOne blocks until the shared session is free. The Set in finally releases it
                // even when the driver call throws.
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.ItePow_LocalMode(FiHardwareAddr);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }
        /// <summary>
        /// Builds the form for the instrument at iHardwareAddr and keeps the MeasureData object
        /// passed in. FbFirstRun starts true, so the switch and knob handlers ignore change events
        /// raised while controls are initialized; they stay muted until the flag is cleared.
        /// </summary>
        public IT6500Form(int iHardwareAddr,CMeasureData MeasureData,bool bSingle)
        {
            FbFirstRun = true;
            // This default is replaced by bSingle a few lines below.
            FbSingle = true;
            FbLoadStaticCurrent = true;
            // Both separators are overwritten at the end of the constructor, from the current
            // culture and from the system list separator.
            FsDecimalPoint = ".";//小数点设置成"."
            FsCSV = ',';//逗号设置成","
            InitializeComponent();
            FiHardwareAddr = iHardwareAddr;
            FcMeasureData = MeasureData;
            FbSingle = bSingle;
            FcMaxMinValue = new CMaxMinValue();
            FSetParamter = new CSetParamter();
            FbKeyChangePosition = false;
            
            FlMergeCellsInfoList = new Dictionary<int, MergeCellsInformation>();
            FlPowerType = new Dictionary<string, DeviceFunction>();//声明POWER_TYPE设备类型
            FCurrentDeviceFunction = new DeviceFunction();//声明当前设备功能
            // Sequence numbers 1 to 10 inclusive, ten entries in all.
            FlSeqNumList = new List<int>();
            for (int iSeqNum = 1; iSeqNum <= 10; iSeqNum++)
            {
                FlSeqNumList.Add(iSeqNum);
            }
            // Selecting index 0 requires each combo box to already hold items after
            // InitializeComponent; it picks the first file index.
            cbxFileIndex.SelectedIndex = 0;
            cbxWaveFileIndex.SelectedIndex = 0;
            cbxWaveListFileIndex.SelectedIndex = 0;
            // Column 5 is the one UpdateUILanguage labels Loop.
            grdList.SetCanMergeCellColumn(5);
            // Channel 0 of each plot keeps up to 10000 points in its ring buffer.
            pltVoltage.get_Channel(0).RingBufferSize = 10000;//绘图缓冲增大
            pltCurrent.get_Channel(0).RingBufferSize = 10000;//绘图缓冲增大


            //单通道的情况下显示WaveData,其余页面隐藏
            if (!bSingle)
            {
                // When bSingle is false, these five tabs are hidden, so the wave, wave list,
                // automotive, battery and DCR pages appear only on the single-channel form.
                tabWave.Visible = false;
                tabWaveList.Visible = false;
                tabSimulationTestOfAutomobile.Visible = false;
                tabBattery.Visible = false;
                tabDCR.Visible = false;
            }

            //兼容欧系语言区域设置
            FsDecimalPoint = System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;

            StringBuilder csvDetails = new StringBuilder(255);
            // GetLocaleInfo fills csvDetails with the system default list separator, within the
            // 255-character capacity. Only its first character is kept as the CSV delimiter, for
            // example ";" on many European locales.
            GetLocaleInfo(LOCALE_SYSTEM_DEFAULT, LOCALE_SLIST, csvDetails, csvDetails.Capacity);
            string csvDelimiter = csvDetails.ToString();
            FsCSV = csvDelimiter[0];
        }
        private void btnOnLine_Click(object sender, EventArgs e)
        {
            // Goes online only after IsCommunicationSuccess passes. On failure the form stays
            // offline and shows the localized error.
            if (!IsCommunicationSuccess())
            {
                MessageBox.Show(FlanguageList["CommunicationError"]);
                return;
            }
            // Online mode is set before the instrument status is read. If GetMachineInitStatus
            // fails, the method returns with the form still in online mode and no measurement
            // thread started.
            SetOnLineMode(true);
            //获取仪器模式
            if (!GetMachineInitStatus())
            {
                return;
            }
            // Measurement reading starts last, only after the status read succeeded.
            StartReadMeasureDataThread();
        }
        /// <summary>
        /// Returns the form to offline. It resets the scan, program, GoNG and battery run buttons
        /// to their idle colour and Run caption, stops the worker threads, waits one second, then
        /// disables protection clearing and leaves online mode.
        /// </summary>
        private void UnLinkDevice()
        {
            //相关区域的按钮处于未运行状态
            btnScanRun.ColorTable = eButtonColor.Office2007WithBackground;
            btnScanRun.Text = FlanguageList["Run"];
            SetScanRunFormStatue(false);
            // The program run button uses BlueWithBackground as its idle colour, while the other
            // three use Office2007WithBackground.
            btnProgramRun.ColorTable = eButtonColor.BlueWithBackground;
            btnProgramRun.Text = FlanguageList["Run"];
            SetProgramRunFormStatue(false);
            btnGONGRun.ColorTable = eButtonColor.Office2007WithBackground;
            btnGONGRun.Text = FlanguageList["Run"];
            SetGoNGRunFormStatue(false);
            btnBatteryRun.ColorTable = eButtonColor.Office2007WithBackground;
            btnBatteryRun.Text = FlanguageList["Run"];
            SetBatteryRunFormStatue(false);

            CloseMeasureDataThread();
            CloseScanThread();
            CloseProgramThread();
            CloseGoNGThread();
            CloseBatteryThread();//关闭电池线程
            CloseDCRThread();    //关闭DCR线程
            // Sleep runs on the calling thread, so when called from the button handler the UI
            // stays unresponsive for one second before offline mode is applied.
            System.Threading.Thread.Sleep(1000);
            //脱机模式清除过压保护按钮无效
            btnClearProtect.Enabled = false;
            SetOnLineMode(false);
        }
        private void btnOffLine_Click(object sender, EventArgs e)
        {
            // Puts the form offline first, then asks the instrument to return to local control.
            UnLinkDevice();

            int flag = 0;
            try
            {
                GlobalVariable.LockSession.WaitOne();
                flag = IteVirtualLayerClass.ItePow_LocalMode(FiHardwareAddr);
                // A return value of 0 is treated as a communication failure; any other value
                // passes silently.
                if (flag == 0)
                {
                    MessageBox.Show(FlanguageList["CommunicationError"]);
                }
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void btnClearProtect_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalVariable.LockSession.WaitOne();
                // Sends the raw command PROT:CLE to clear the instrument's protection state; its
                // result is not checked. UnLinkDevice disables this button while offline.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "PROT:CLE");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void btnLoadParamter_Click(object sender, EventArgs e)
        {
            OpenFileDialog FileOpenDialog = new OpenFileDialog();
            // Only files with the .PV6500 extension are listed. Cancelling loads nothing, and the
            // dialog is disposed either way.
            FileOpenDialog.Filter = "*.PV6500|*.PV6500";
            if (FileOpenDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                LoadXMLToParamter(FileOpenDialog.FileName);
            }
            FileOpenDialog.Dispose();
        }

        private void btnSaveParamter_Click(object sender, EventArgs e)
        {
            SaveFileDialog FileSaveDialog = new SaveFileDialog();
            FileSaveDialog.Filter = "*.PV6500|*.PV6500";
            if (FileSaveDialog.ShowDialog() == DialogResult.OK)
            {
                // SaveCurrentSet runs before SaveParamterToXML, so keep that order when changing
                // either one. Cancelling writes nothing.
                SaveCurrentSet();
                SaveParamterToXML(FileSaveDialog.FileName);
            }
            FileSaveDialog.Dispose();
        }

        private void IT6500Form_Shown(object sender, EventArgs e)
        {
            // InitForm runs once the form is first displayed, after the constructor has finished.
            InitForm();
        }

        private void switchOutputOnOff_OnChange(object sender, EventArgs e)
        {
            // Returns while FbFirstRun is set, so changing Active from code, as
            // switchListOnOff_OnChange does, sends nothing. Otherwise it sends "1" for on or "0"
            // for off.
            if (FbFirstRun)
            {
                return;
            }
            try
            {
                GlobalVariable.LockSession.WaitOne();
                if(switchOutputOnOff.Active)
                {
                    IteVirtualLayerClass.ItePow_SetOutputState(FiHardwareAddr, "1");
                }
                else
                {
                    IteVirtualLayerClass.ItePow_SetOutputState(FiHardwareAddr, "0");
                }
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void switchListOnOff_OnChange(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }

            try
            {
                GlobalVariable.LockSession.WaitOne();
                // Sends the list state, then enforces the interlock with the other modes after the
                // lock is released.
                if (switchListOnOff.Active)
                {
                    IteVirtualLayerClass.ItePow_SetListState(FiHardwareAddr, "1");
                }
                else
                {
                    IteVirtualLayerClass.ItePow_SetListState(FiHardwareAddr, "0");
                }
                // Both download buttons are enabled only while the list switch is off.
                btnWaveListDownLoad.Enabled = !switchListOnOff.Active;
                btnDownLoadWaveFile.Enabled = !switchListOnOff.Active;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }

            // FbFirstRun is raised so the output switch change below returns early in
            // switchOutputOnOff_OnChange and sends no command; any other handler that checks the
            // flag skips too. If the try block throws, this point is not reached and the flag
            // keeps its value.
            FbFirstRun = true;
            //四个按钮联锁
            switchOutputOnOff.Active = false;
            // Turning the list on forces every PV simulation, DCR and automotive test selection to
            // Off and clears the shared bExtCtrlOnOff setting.
            if (switchListOnOff.Active)
            {
                rdbPVSIMOff.Checked = true;
                rdbDCROff.Checked = true;
                rdbDIN40839Off.Checked = true;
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
                GlobalVariable.ConfigParamter.Config.bExtCtrlOnOff = false;
            }
            // The handler only got this far with the flag false, so this restores it.
            FbFirstRun = false;
        }

        private void switchLoadOnOff_OnChange(object sender, EventArgs e)
        {
            if (FbFirstRun)
            {
                return;
            }

            try
            {
                GlobalVariable.LockSession.WaitOne();
                // Besides the instrument command, the shared
                // GlobalVariable.ConfigParamter.Config.bLoadOnOff mirrors the switch, so code
                // reading that configuration sees the current load state.
                if (switchLoadOnOff.Active)
                {
                    IteVirtualLayerClass.ItePow_SetLoadState(FiHardwareAddr, "1");
                    GlobalVariable.ConfigParamter.Config.bLoadOnOff = true;
                }
                else
                {
                    IteVirtualLayerClass.ItePow_SetLoadState(FiHardwareAddr, "0");
                    GlobalVariable.ConfigParamter.Config.bLoadOnOff = false;
                }
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void IT6500Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is never cancelled here. CloseForm does the offline work only if the form is
            // still online.
            CloseForm();
        }

        //调整数据到电压上
        private void knobSetVValue_OnPositionChange(object sender, EventArgs e)
        {
            // Handles knob movement that follows a key press. FbKeyChangePosition, which
            // knobSetAValue_OnKeyDown sets, makes this change send at once. Without the flag, the
            // voltage is sent by knobSetVValue_OnPositionChangeFinished instead.
            if (FbFirstRun)
            {
                return;
            }
 
            if (FbKeyChangePosition)
            {
                // The flag is consumed so only the change that follows a key press is sent from
                // here. FbFirstRun is raised for the whole send so the events caused by this
                // update are ignored.
                FbKeyChangePosition = false;
                FbFirstRun = true;
                try
                {
                    GlobalVariable.LockSession.WaitOne();
                    // Adding 0.00001 before rounding to three decimals lifts a value stored just
                    // under a midpoint: 1.2345 held as 1.23449999... becomes 1.23450999... and
                    // formats as 1.235. A position of 12.5 formats as 12.500.
                    string sCommand = string.Format("{0:F3}", knobSetVValue.Position + 0.00001);
                    // Formatting uses the current culture, so on a "," locale the text 12,500
                    // becomes 12.500 for the instrument.
                    sCommand = sCommand.Replace(FsDecimalPoint, ".");//小数点设置成"."
                    IteVirtualLayerClass.ItePow_SetVoltage(FiHardwareAddr, "", sCommand);
                    //相当于点击Enter
                    FcMaxMinValue.fSetVoltage = knobSetVValue.Position;
                    // The edit box is updated with FbFirstRun raised, so a change handler on
                    // edtSetVValue that checks the flag does not send the value a second time.
                    // FcMaxMinValue keeps the voltage just sent.
                    FbFirstRun = true;
                    edtSetVValue.Value = knobSetVValue.Position;
                    FbFirstRun = false;
                }
                finally
                {
                    GlobalVariable.LockSession.Set();
                }
                FbFirstRun = false;
            }
        }
        private void knobSetVValue_OnPositionChangeFinished(object sender, EventArgs e)
        {
            // Sends the knob's final position whenever FbFirstRun is clear, without checking
            // FbKeyChangePosition. Formatting, separator replacement and the edit-box update work
            // as in knobSetVValue_OnPositionChange.
            if (FbFirstRun)
            {
                return;
            }

            try
            {
                GlobalVariable.LockSession.WaitOne();
                string sCommand = string.Format("{0:F3}", knobSetVValue.Position+0.00001);
                sCommand = sCommand.Replace(FsDecimalPoint, ".");//小数点设置成"."
                IteVirtualLayerClass.ItePow_SetVoltage(FiHardwareAddr, "", sCommand);
                //相当于点击Enter
                FcMaxMinValue.fSetVoltage = knobSetVValue.Position;
                FbFirstRun = true;
                edtSetVValue.Value = knobSetVValue.Position;
                FbFirstRun = false;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        private void knobSetAValue_OnKeyDown(object sender, AxisAnalogLibrary.IiKnobXEvents_OnKeyDownEvent e)
        {
            // Any key on the current knob arms FbKeyChangePosition. The same field also gates
            // knobSetVValue_OnPositionChange, so the next change of either knob that sees the flag
            // sends immediately and clears it.
            FbKeyChangePosition = true;
        }
        private void knobSetAValue_OnPositionChange(object sender, EventArgs e)
        {
            // Current counterpart of the voltage handler: sends through ItePow_SetCurrent, caches
            // fSetCurrent and mirrors the position into edtSetAValue, only when a key press armed
            // FbKeyChangePosition.
            if (FbFirstRun)
            {
                return;
            }

            if (FbKeyChangePosition)
            {
                FbKeyChangePosition = false;
                FbFirstRun = true;
                try
                {
                    GlobalVariable.LockSession.WaitOne();
                    // Same 0.00001 offset and three-decimal format as the voltage knob: a position
                    // of 3.2 is sent as 3.200.
                    string sCommand = string.Format("{0:F3}", knobSetAValue.Position + 0.00001);
                    sCommand = sCommand.Replace(FsDecimalPoint, ".");//小数点设置成"."
                    IteVirtualLayerClass.ItePow_SetCurrent(FiHardwareAddr, "", sCommand);
                    FcMaxMinValue.fSetCurrent = knobSetAValue.Position;
                    // Raised around the edit-box update so its change event does not resend the
                    // current.
                    FbFirstRun = true;
                    edtSetAValue.Value = knobSetAValue.Position;
                    FbFirstRun = false;
                }
                finally
                {
                    GlobalVariable.LockSession.Set();
                }
                FbFirstRun = false;
            }
        }

        private void knobSetAValue_OnPositionChangeFinished(object sender, EventArgs e)
        {
            // Sends the final current setting on every finished knob change while FbFirstRun is
            // clear, whether or not a key started the move.
            if (FbFirstRun)
            {
                return;
            }

            try
            {
                GlobalVariable.LockSession.WaitOne();
                // A position of 0.0005 becomes 0.00051 and is sent as 0.001.
                string sCommand = string.Format("{0:F3}", knobSetAValue.Position + 0.00001);
                sCommand = sCommand.Replace(FsDecimalPoint, ".");//小数点设置成"."
                IteVirtualLayerClass.ItePow_SetCurrent(FiHardwareAddr, "", sCommand);
                FcMaxMinValue.fSetCurrent = knobSetAValue.Position;
                FbFirstRun = true;
                edtSetAValue.Value = knobSetAValue.Position;
                FbFirstRun = false;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

    }
}
