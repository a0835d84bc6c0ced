namespace IT6500
{
    using AxisAnalogLibrary;
    using AxisDigitalLibrary;
    using AxiPlotLibrary;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class IT6500Form : Form
    {
        /// <summary>
        /// Creates every control first; InitializeComponentPart2 through Part7, called at the end,
        /// finish configuring them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IT6500Form));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.barToolBar = new DevComponents.DotNetBar.Bar();
            this.btnOnLine = new DevComponents.DotNetBar.ButtonItem();
            this.btnOffLine = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.btnClearProtect = new DevComponents.DotNetBar.ButtonItem();
            this.btnConfig = new DevComponents.DotNetBar.ButtonItem();
            this.btnLoadParamter = new DevComponents.DotNetBar.ButtonItem();
            this.btnSaveParamter = new DevComponents.DotNetBar.ButtonItem();
            this.panelFastSet = new System.Windows.Forms.Panel();
            this.SuperTabControl = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.grdGONG = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMode = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewDoubleInputColumn15 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.dataGridViewDoubleInputColumn16 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colMax = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colMin = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colDelay = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colPass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panGoNGControl = new System.Windows.Forms.Panel();
            this.btnGoNGExport = new System.Windows.Forms.Button();
            this.btnGoNGImport = new System.Windows.Forms.Button();
            this.btnGONGInsert = new System.Windows.Forms.Button();
            this.btnGONGDelete = new System.Windows.Forms.Button();
            this.btnGONGAdd = new System.Windows.Forms.Button();
            this.btnGONGRun = new DevComponents.DotNetBar.ButtonX();
            this.tabGONG = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.grpScan = new System.Windows.Forms.GroupBox();
            this.panel13 = new System.Windows.Forms.Panel();
            this.grdScan = new System.Windows.Forms.DataGridView();
            this.colScanType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewDoubleInputColumn7 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.dataGridViewDoubleInputColumn8 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.dataGridViewDoubleInputColumn9 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.dataGridViewDoubleInputColumn10 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colScanLoop = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.panScanControl = new System.Windows.Forms.Panel();
            this.btnScanRun = new DevComponents.DotNetBar.ButtonX();
            this.btnScanDelete = new System.Windows.Forms.Button();
            this.btnScanAdd = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.grpHotKey = new System.Windows.Forms.GroupBox();
            this.btnHotKey4 = new DevComponents.DotNetBar.ButtonX();
            this.btnHotKey3 = new DevComponents.DotNetBar.ButtonX();
            this.btnHotKey2 = new DevComponents.DotNetBar.ButtonX();
            this.btnHotKey1 = new DevComponents.DotNetBar.ButtonX();
            this.tabFastSet = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.grdProgram = new System.Windows.Forms.DataGridView();
            this.colStep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProgramSetVValue = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colProgramSetAValue = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colProgramSetWValue = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colDelayValue = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colProgramLoadCurrent = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.panProgramControl = new System.Windows.Forms.Panel();
            this.btnProgramExport = new System.Windows.Forms.Button();
            this.btnProgramImport = new System.Windows.Forms.Button();
            this.btnProgramRun = new DevComponents.DotNetBar.ButtonX();
            this.btnProgramInsert = new System.Windows.Forms.Button();
            this.btnProgramDelete = new System.Windows.Forms.Button();
            this.btnProgramAdd = new System.Windows.Forms.Button();
            this.grpRunTimes = new System.Windows.Forms.GroupBox();
            this.lblProgramRunCount = new System.Windows.Forms.Label();
            this.edtRunTimes = new AxisDigitalLibrary.AxiIntegerOutputX();
            this.rdbRunTimesCustom = new System.Windows.Forms.RadioButton();
            this.rdbRunTimesRepeat = new System.Windows.Forms.RadioButton();
            this.rdbRunTimesOnce = new System.Windows.Forms.RadioButton();
            this.tabProgram = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel8 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.grdWave = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWaveVoltage = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colWaveCurrent = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colWaveSlope = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colWaveDelay = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colWaveLoadCurrent = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.panWaveControl = new System.Windows.Forms.Panel();
            this.btnInsertWaveRow = new System.Windows.Forms.Button();
            this.btnDeleteWaveRow = new System.Windows.Forms.Button();
            this.btnAddWaveRow = new System.Windows.Forms.Button();
            this.btnLoadWaveFile = new System.Windows.Forms.Button();
            this.btnExportWaveFile = new System.Windows.Forms.Button();
            this.btnImportWaveFile = new System.Windows.Forms.Button();
            this.btnDownLoadWaveFile = new System.Windows.Forms.Button();
            this.cbxWaveFileIndex = new System.Windows.Forms.ComboBox();
            this.lblWaveFileIndex = new System.Windows.Forms.Label();
            this.tabWave = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel9 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.grdWaveList = new System.Windows.Forms.DataGridView();
            this.colWaveListStep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWaveListWaveSeq = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.colWaveListLoop = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.panWaveListControl = new System.Windows.Forms.Panel();
            this.btnInsertWaveList = new System.Windows.Forms.Button();
            this.btnDeleteWaveList = new System.Windows.Forms.Button();
            this.btnAddWaveList = new System.Windows.Forms.Button();
            this.btnWaveListLoad = new System.Windows.Forms.Button();
            this.btnWaveListDownLoad = new System.Windows.Forms.Button();
            this.btnWaveListTrig = new DevComponents.DotNetBar.ButtonX();
            this.edtWaveListRunTimes = new AxisDigitalLibrary.AxiIntegerOutputX();
            this.lblWaveListRunTimes = new System.Windows.Forms.Label();
            this.cbxWaveListFileIndex = new System.Windows.Forms.ComboBox();
            this.lblWaveListFileIndex = new System.Windows.Forms.Label();
            this.tabWaveList = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel7 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.pltBattery = new AxiPlotLibrary.AxiPlotX();
            this.panBatteryControl = new System.Windows.Forms.Panel();
            this.btnBatteryRun = new DevComponents.DotNetBar.ButtonX();
            this.panel28 = new System.Windows.Forms.Panel();
            this.lblBatteryMeasA = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.edtBatteryA = new AxisAnalogLibrary.AxiSevenSegmentAnalogX();
            this.edtBatteryRunTime = new AxisDigitalLibrary.AxiSevenSegmentClockX();
            this.lblBatteryRunTime = new System.Windows.Forms.Label();
            this.lblBatteryMeasQ = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.edtBatteryAH = new AxisAnalogLibrary.AxiSevenSegmentAnalogX();
            this.grpBatteryStopCondition = new System.Windows.Forms.GroupBox();
            this.edtBatterySecond = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.edtBatteryMin = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.label7 = new System.Windows.Forms.Label();
            this.edtBatteryHour = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.label6 = new System.Windows.Forms.Label();
            this.edtBatteryStopQ = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.edtBatteryStopI = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.edtBatteryStopV = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.ckxBatteryStopTime = new System.Windows.Forms.CheckBox();
            this.ckxBatteryStopQ = new System.Windows.Forms.CheckBox();
            this.ckxBatteryStopI = new System.Windows.Forms.CheckBox();
            this.ckxBatteryStopV = new System.Windows.Forms.CheckBox();
            this.grpBatteryWorkSetting = new System.Windows.Forms.GroupBox();
            this.edtBatteryISet = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.edtBatteryVSet = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.lblBatteryWorkSettingA = new System.Windows.Forms.Label();
            this.lblBatteryWorkSettingV = new System.Windows.Forms.Label();
            this.grpBatteryMode = new System.Windows.Forms.GroupBox();
            this.rdbBatteryDisCharge = new System.Windows.Forms.RadioButton();
            this.rdbBatteryCharge = new System.Windows.Forms.RadioButton();
            this.tabBattery = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabDCR = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.pltDCR = new AxiPlotLibrary.AxiPlotX();
            this.panel7 = new System.Windows.Forms.Panel();
            this.grpDCROnOff = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.rdbDCROn = new System.Windows.Forms.RadioButton();
            this.rdbDCROff = new System.Windows.Forms.RadioButton();
            this.grpDCRCapacity = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.edtDCRCapacity = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.panDCRControl = new System.Windows.Forms.Panel();
            this.btnDCRTrig = new DevComponents.DotNetBar.ButtonX();
            this.grpDCR = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label13 = new System.Windows.Forms.Label();
            this.edtMeasureDCR = new AxisAnalogLibrary.AxiSevenSegmentAnalogX();
            this.tabDCR = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabPVSim = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.grpPVSIMList = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.grdPVSIMList = new System.Windows.Forms.DataGridView();
            this.colPVSIMStep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPVSIMVoltage = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colPVSIMCurrent = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.panOperationPVSIMGridView = new System.Windows.Forms.Panel();
            this.btnPVSIMListClear = new System.Windows.Forms.Button();
            this.btnPVSIMListInsert = new System.Windows.Forms.Button();
            this.btnPVSIMListDelete = new System.Windows.Forms.Button();
            this.btnPVSIMListAdd = new System.Windows.Forms.Button();
            this.btnPVSIMListExport = new System.Windows.Forms.Button();
            this.btnPVSIMListImport = new System.Windows.Forms.Button();
            this.panel18 = new System.Windows.Forms.Panel();
            this.pltPVSIMList = new AxiPlotLibrary.AxiPlotX();
            this.panPVSIMControl = new System.Windows.Forms.Panel();
            this.pgbDownPVSIM = new System.Windows.Forms.ProgressBar();
            this.btnPVListLoad = new System.Windows.Forms.Button();
            this.btnPVListDownload = new System.Windows.Forms.Button();
            this.grpPVSIMCurveSet = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.edtPVSIMVmp = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.lblPVSIMVmp = new System.Windows.Forms.Label();
            this.edtPVSIMImp = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.lblPVSIMImp = new System.Windows.Forms.Label();
            this.edtPVSIMVoc = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.lblPVSIMVoc = new System.Windows.Forms.Label();
            this.edtPVSIMIsc = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.lblPVSIMIsc = new System.Windows.Forms.Label();
            this.panPVSIMOnOff = new System.Windows.Forms.Panel();
            this.grpPVSIMCurve = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cbxPVSIMCurve = new System.Windows.Forms.ComboBox();
            this.rdbPVSIMList = new System.Windows.Forms.RadioButton();
            this.rdbPVSIMCurve = new System.Windows.Forms.RadioButton();
            this.grpPVSIMOnOff = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.rdbPVSIMOn = new System.Windows.Forms.RadioButton();
            this.rdbPVSIMOff = new System.Windows.Forms.RadioButton();
            this.tabPVSIM = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabCar = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.imgAutoCar = new System.Windows.Forms.PictureBox();
            this.panSimulationTest = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel5 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panDIN40839 = new System.Windows.Forms.Panel();
            this.edtDIN40839UserDefine = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.rdbDIN40839UserDefine = new System.Windows.Forms.RadioButton();
            this.rdbDIN4083912V = new System.Windows.Forms.RadioButton();
            this.rdbDIN4083924V = new System.Windows.Forms.RadioButton();
            this.rdbDIN40839On = new System.Windows.Forms.RadioButton();
            this.rdbDIN40839Off = new System.Windows.Forms.RadioButton();
            this.grpDIN40839 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel6 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.grpLV124E12 = new System.Windows.Forms.GroupBox();
            this.panLV124E12 = new System.Windows.Forms.Panel();
            this.edtLV124E12Deltau = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.lblE12Deltau = new System.Windows.Forms.Label();
            this.rdbLV124E12On = new System.Windows.Forms.RadioButton();
            this.rdbLV124E12Off = new System.Windows.Forms.RadioButton();
            this.grpLV124E011 = new System.Windows.Forms.GroupBox();
            this.grpLV124E011PulseMode = new System.Windows.Forms.GroupBox();
            this.rdbLV124E011PulseModeSevere = new System.Windows.Forms.RadioButton();
            this.rdbLV124E011PulseModeNormal = new System.Windows.Forms.RadioButton();
            this.grpLV124E011TestMode = new System.Windows.Forms.GroupBox();
            this.rdbLV124E011TestModeWarm = new System.Windows.Forms.RadioButton();
            this.rdbLV124E011TestModeCold = new System.Windows.Forms.RadioButton();
            this.rdbLV124E11On = new System.Windows.Forms.RadioButton();
            this.rdbLV124E11Off = new System.Windows.Forms.RadioButton();
            this.grpLV124E09 = new System.Windows.Forms.GroupBox();
            this.panLV124E09 = new System.Windows.Forms.Panel();
            this.edtLV124E09Ubmin = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.lblE09Ubmin = new System.Windows.Forms.Label();
            this.rdbLV124E09On = new System.Windows.Forms.RadioButton();
            this.rdbLV124E09Off = new System.Windows.Forms.RadioButton();
            this.grpLV124E08 = new System.Windows.Forms.GroupBox();
            this.panLV124E08 = new System.Windows.Forms.Panel();
            this.edtLV124E08Time = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.lblE08Time = new System.Windows.Forms.Label();
            this.edtLV124E08Ubmin = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.lblE08Ubmin = new System.Windows.Forms.Label();
            this.edtLV124E08Ubmax = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.lblE08Ubmax = new System.Windows.Forms.Label();
            this.rdbLV124E08On = new System.Windows.Forms.RadioButton();
            this.rdbLV124E08Off = new System.Windows.Forms.RadioButton();
            this.grpLV124E07 = new System.Windows.Forms.GroupBox();
            this.panLV124E07 = new System.Windows.Forms.Panel();
            this.edtLV124E07Time = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.lblE07Time = new System.Windows.Forms.Label();
            this.edtLV124E07Ubmin = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.lblE07Ubmin = new System.Windows.Forms.Label();
            this.edtLV124E07Ubmax = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.lblE07Ubmax = new System.Windows.Forms.Label();
            this.rdbLV124E07On = new System.Windows.Forms.RadioButton();
            this.rdbLV124E07Off = new System.Windows.Forms.RadioButton();
            this.grpLV124E05 = new System.Windows.Forms.GroupBox();
            this.rdbLV124E05On = new System.Windows.Forms.RadioButton();
            this.rdbLV124E05Off = new System.Windows.Forms.RadioButton();
            this.grpLV124E04 = new System.Windows.Forms.GroupBox();
            this.rdbLV124E04On = new System.Windows.Forms.RadioButton();
            this.rdbLV124E04Off = new System.Windows.Forms.RadioButton();
            this.grpLV124E02 = new System.Windows.Forms.GroupBox();
            this.rdbLV124E02On = new System.Windows.Forms.RadioButton();
            this.rdbLV124E02Off = new System.Windows.Forms.RadioButton();
            this.grpLV124 = new DevComponents.DotNetBar.SuperTabItem();
            this.grpISO16750 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.grpISO16750LoadDump = new System.Windows.Forms.GroupBox();
            this.panLoadDumpTD = new System.Windows.Forms.Panel();
            this.edtLoadDumpTD = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.lblLoadDumpTD = new System.Windows.Forms.Label();
            this.panLoadDumpUS = new System.Windows.Forms.Panel();
            this.edtLoadDumpUS = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.lblLoadDumpUS = new System.Windows.Forms.Label();
            this.panLoadDumpMode = new System.Windows.Forms.Panel();
            this.rdbLoadDumpAMode = new System.Windows.Forms.RadioButton();
            this.rdbLoadDumpBMode = new System.Windows.Forms.RadioButton();
            this.panLoadDumpUN = new System.Windows.Forms.Panel();
            this.edtLoadDumpUN = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.lblLoadDumpUN = new System.Windows.Forms.Label();
            this.panLoadDump12V24V = new System.Windows.Forms.Panel();
            this.rdbLoadDump12V = new System.Windows.Forms.RadioButton();
            this.rdbLoadDump24V = new System.Windows.Forms.RadioButton();
            this.rdbLoadDumpOn = new System.Windows.Forms.RadioButton();
            this.rdbLoadDumpOff = new System.Windows.Forms.RadioButton();
            this.grpISO16750Reset = new System.Windows.Forms.GroupBox();
            this.panISO16750Reset = new System.Windows.Forms.Panel();
            this.edtISO167502ResetUsmin = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.lblUsmin = new System.Windows.Forms.Label();
            this.rdbISO16750ResetOn = new System.Windows.Forms.RadioButton();
            this.rdbISO16750ResetOff = new System.Windows.Forms.RadioButton();
            this.grpISO16750Start = new System.Windows.Forms.GroupBox();
            this.panISO16750Start = new System.Windows.Forms.Panel();
            this.cbxISO167502StartingRateRange = new System.Windows.Forms.ComboBox();
            this.lblISO167502StartingRateRange = new System.Windows.Forms.Label();
            this.rdbISO16750Start12V = new System.Windows.Forms.RadioButton();
            this.rdbISO16750Start24V = new System.Windows.Forms.RadioButton();
            this.rdbISO16750StartOn = new System.Windows.Forms.RadioButton();
            this.rdbISO16750StartOff = new System.Windows.Forms.RadioButton();
            this.grpISO16750Short = new System.Windows.Forms.GroupBox();
            this.panISO16750Short = new System.Windows.Forms.Panel();
            this.rdbISO16750Short12V = new System.Windows.Forms.RadioButton();
            this.rdbISO16750Short24V = new System.Windows.Forms.RadioButton();
            this.rdbISO16750ShortOn = new System.Windows.Forms.RadioButton();
            this.rdbISO16750ShortOff = new System.Windows.Forms.RadioButton();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.grpISO21848 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.grpISO21848Start = new System.Windows.Forms.GroupBox();
            this.rdbISO21848StartOn = new System.Windows.Forms.RadioButton();
            this.rdbISO21848StartOff = new System.Windows.Forms.RadioButton();
            this.grpISO21848Reset = new System.Windows.Forms.GroupBox();
            this.panISO21848Usmin = new System.Windows.Forms.Panel();
            this.lblISO21848Usmin = new System.Windows.Forms.Label();
            this.edtISO21848Usmin = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.rdbISO21848ResetOn = new System.Windows.Forms.RadioButton();
            this.rdbISO21848ResetOff = new System.Windows.Forms.RadioButton();
            this.grpISO21848Momentary = new System.Windows.Forms.GroupBox();
            this.rdbISO21848MomentaryOn = new System.Windows.Forms.RadioButton();
            this.rdbISO21848MomentaryOff = new System.Windows.Forms.RadioButton();
            this.grpISO21848Umax = new System.Windows.Forms.GroupBox();
            this.rdbISO21848UmaxOn = new System.Windows.Forms.RadioButton();
            this.rdbISO21848UmaxOff = new System.Windows.Forms.RadioButton();
            this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            this.grpSAE = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.grpSAETest5 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdbSAETest5AMode = new System.Windows.Forms.RadioButton();
            this.rdbSAETest5BMode = new System.Windows.Forms.RadioButton();
            this.panSAETest52 = new System.Windows.Forms.Panel();
            this.lbl5TD = new System.Windows.Forms.Label();
            this.edtSAETest5US = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.lbl5US = new System.Windows.Forms.Label();
            this.edtSAETest5TD = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.edtSAETest5UN = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.lbl5UN = new System.Windows.Forms.Label();
            this.panSAETest51 = new System.Windows.Forms.Panel();
            this.rdbSAETest512V = new System.Windows.Forms.RadioButton();
            this.rdbSAETest524V = new System.Windows.Forms.RadioButton();
            this.rdbSAETest5On = new System.Windows.Forms.RadioButton();
            this.rdbSAETest5Off = new System.Windows.Forms.RadioButton();
            this.grpSAETest4 = new System.Windows.Forms.GroupBox();
            this.panSAETest41 = new System.Windows.Forms.Panel();
            this.rdbSAETest412V = new System.Windows.Forms.RadioButton();
            this.rdbSAETest424V = new System.Windows.Forms.RadioButton();
            this.panSAETest42 = new System.Windows.Forms.Panel();
            this.edtSAETest4T11 = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.label21 = new System.Windows.Forms.Label();
            this.edtSAETest4T9 = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.label20 = new System.Windows.Forms.Label();
            this.edtSAETest4T7 = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.label19 = new System.Windows.Forms.Label();
            this.edtSAETest4VA = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.label18 = new System.Windows.Forms.Label();
            this.edtSAETest4VS = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.label17 = new System.Windows.Forms.Label();
            this.rdbSAETest4On = new System.Windows.Forms.RadioButton();
            this.rdbSAETest4Off = new System.Windows.Forms.RadioButton();
            this.grpSAETest2B = new System.Windows.Forms.GroupBox();
            this.panSAETest2B = new System.Windows.Forms.Panel();
            this.edtSAETest2BTD = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.lbl2BTD = new System.Windows.Forms.Label();
            this.rdbSAETest2B12V = new System.Windows.Forms.RadioButton();
            this.rdbSAETest2B24V = new System.Windows.Forms.RadioButton();
            this.rdbSAETest2BOn = new System.Windows.Forms.RadioButton();
            this.rdbSAETest2BOff = new System.Windows.Forms.RadioButton();
            this.superTabItem3 = new DevComponents.DotNetBar.SuperTabItem();
            this.panCarControl = new System.Windows.Forms.Panel();
            this.btnSimulationTestOfAutomobileTrig = new DevComponents.DotNetBar.ButtonX();
            this.tabSimulationTestOfAutomobile = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.grdList = new MyControl.RowMergeView();
            this.colSeq = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.colListVolage = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colListCurrent = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colSlopeList = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colDelayList = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colLoopList = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.popList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.popAppendSeq = new System.Windows.Forms.ToolStripMenuItem();
            this.popDeleteSeq = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.popAppendLine = new System.Windows.Forms.ToolStripMenuItem();
            this.popInsertLine = new System.Windows.Forms.ToolStripMenuItem();
            this.popDeleteLine = new System.Windows.Forms.ToolStripMenuItem();
            this.panListControl = new System.Windows.Forms.Panel();
            this.btnListExport = new System.Windows.Forms.Button();
            this.btnListImport = new System.Windows.Forms.Button();
            this.btnDownLoad = new System.Windows.Forms.Button();
            this.btnListTrig = new DevComponents.DotNetBar.ButtonX();
            this.edtListRunTimes = new AxisDigitalLibrary.AxiIntegerOutputX();
            this.lblRunTimes = new System.Windows.Forms.Label();
            this.cbxFileIndex = new System.Windows.Forms.ComboBox();
            this.lblFileIndex = new System.Windows.Forms.Label();
            this.tabList = new DevComponents.DotNetBar.SuperTabItem();
            this.panel26 = new System.Windows.Forms.Panel();
            this.panel24 = new System.Windows.Forms.Panel();
            this.panel25 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
            this.panel23 = new System.Windows.Forms.Panel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.panel20 = new System.Windows.Forms.Panel();
            this.switchOutputOnOff = new AxisDigitalLibrary.AxiSwitchToggleX();
            this.ledOV = new AxisDigitalLibrary.AxiLedRectangleX();
            this.ledOT = new AxisDigitalLibrary.AxiLedRectangleX();
            this.ledCV = new AxisDigitalLibrary.AxiLedRectangleX();
            this.ledCC = new AxisDigitalLibrary.AxiLedRectangleX();
            this.switchListOnOff = new AxisDigitalLibrary.AxiSwitchToggleX();
            this.ledOC = new AxisDigitalLibrary.AxiLedRectangleX();
            this.ledOP = new AxisDigitalLibrary.AxiLedRectangleX();
            this.panSetStatues = new System.Windows.Forms.Panel();
            this.lblStaticCurrentOn = new System.Windows.Forms.Label();
            this.lblStaticCurrentOff = new System.Windows.Forms.Label();
            this.switchStaticCurrent = new AxisDigitalLibrary.AxiSwitchToggleX();
            this.ledSRVS = new AxisDigitalLibrary.AxiLedRectangleX();
            this.label12 = new System.Windows.Forms.Label();
            this.ledLOP = new AxisDigitalLibrary.AxiLedRectangleX();
            this.label11 = new System.Windows.Forms.Label();
            this.ledLOC = new AxisDigitalLibrary.AxiLedRectangleX();
            this.lblLOC = new System.Windows.Forms.Label();
            this.ledORVS = new AxisDigitalLibrary.AxiLedRectangleX();
            this.label10 = new System.Windows.Forms.Label();
            this.ledUV = new AxisDigitalLibrary.AxiLedRectangleX();
            this.label9 = new System.Windows.Forms.Label();
            this.ledCW = new AxisDigitalLibrary.AxiLedRectangleX();
            this.label8 = new System.Windows.Forms.Label();
            this.ledTrig = new AxisDigitalLibrary.AxiLedRectangleX();
            this.label4 = new System.Windows.Forms.Label();
            this.lblLoadOff = new System.Windows.Forms.Label();
            this.lblLoadOn = new System.Windows.Forms.Label();
            this.switchLoadOnOff = new AxisDigitalLibrary.AxiSwitchToggleX();
            this.lblOP = new System.Windows.Forms.Label();
            this.lblOC = new System.Windows.Forms.Label();
            this.lblListOff = new System.Windows.Forms.Label();
            this.lblListOn = new System.Windows.Forms.Label();
            this.lblCC = new System.Windows.Forms.Label();
            this.lblCV = new System.Windows.Forms.Label();
            this.lblOT = new System.Windows.Forms.Label();
            this.lblOV = new System.Windows.Forms.Label();
            this.lblOutputOff = new System.Windows.Forms.Label();
            this.lblOutputOn = new System.Windows.Forms.Label();
            this.panelGeneralSet = new System.Windows.Forms.Panel();
            this.panPlotA = new System.Windows.Forms.Panel();
            this.pltCurrent = new AxiPlotLibrary.AxiPlotX();
            this.panPlotV = new System.Windows.Forms.Panel();
            this.pltVoltage = new AxiPlotLibrary.AxiPlotX();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panKnokSetWValue = new System.Windows.Forms.Panel();
            this.edtSetWValue = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.knobSetWValue = new AxisAnalogLibrary.AxiKnobX();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblPower = new System.Windows.Forms.Label();
            this.lblMeasureW = new System.Windows.Forms.Label();
            this.edtMeasureW = new AxisAnalogLibrary.AxiSevenSegmentAnalogX();
            this.panKnokSetAValue = new System.Windows.Forms.Panel();
            this.edtSetAValue = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.knobSetAValue = new AxisAnalogLibrary.AxiKnobX();
            this.panel10 = new System.Windows.Forms.Panel();
            this.lblCurrent = new System.Windows.Forms.Label();
            this.lblMeasureA = new System.Windows.Forms.Label();
            this.edtMeasureA = new AxisAnalogLibrary.AxiSevenSegmentAnalogX();
            this.panKnokSetVValue = new System.Windows.Forms.Panel();
            this.edtSetVValue = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.knobSetVValue = new AxisAnalogLibrary.AxiKnobX();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblVoltage = new System.Windows.Forms.Label();
            this.lblMeasureV = new System.Windows.Forms.Label();
            this.edtMeasureV = new AxisAnalogLibrary.AxiSevenSegmentAnalogX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.popCurrentMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.popCurrentMenuResume = new System.Windows.Forms.ToolStripMenuItem();
            this.popCurrentMenuZoomOut = new System.Windows.Forms.ToolStripMenuItem();
            this.popCurrentMenuZoomIn = new System.Windows.Forms.ToolStripMenuItem();
            this.popCurrentMenuZoomBox = new System.Windows.Forms.ToolStripMenuItem();
            this.popVoltageMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.popResume = new System.Windows.Forms.ToolStripMenuItem();
            this.popZoomOut = new System.Windows.Forms.ToolStripMenuItem();
            this.popZoomIn = new System.Windows.Forms.ToolStripMenuItem();
            this.popPartialZoom = new System.Windows.Forms.ToolStripMenuItem();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.popBatteryMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.popBatteryResume = new System.Windows.Forms.ToolStripMenuItem();
            this.popBatteryZoomOut = new System.Windows.Forms.ToolStripMenuItem();
            this.popBatteryZoomIn = new System.Windows.Forms.ToolStripMenuItem();
            this.popBatteryPartialZoom = new System.Windows.Forms.ToolStripMenuItem();
            this.panAutomobile = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.barToolBar)).BeginInit();
            this.panelFastSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SuperTabControl)).BeginInit();
            this.SuperTabControl.SuspendLayout();
            this.superTabControlPanel4.SuspendLayout();
            this.panel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGONG)).BeginInit();
            this.panGoNGControl.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.panel9.SuspendLayout();
            this.grpScan.SuspendLayout();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdScan)).BeginInit();
            this.panScanControl.SuspendLayout();
            this.panel8.SuspendLayout();
            this.grpHotKey.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProgram)).BeginInit();
            this.panProgramControl.SuspendLayout();
            this.grpRunTimes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtRunTimes)).BeginInit();
            this.superTabControlPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdWave)).BeginInit();
            this.panWaveControl.SuspendLayout();
            this.superTabControlPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdWaveList)).BeginInit();
            this.panWaveListControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtWaveListRunTimes)).BeginInit();
            this.superTabControlPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pltBattery)).BeginInit();
            this.panBatteryControl.SuspendLayout();
            this.panel28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtBatteryA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBatteryRunTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBatteryAH)).BeginInit();
            this.grpBatteryStopCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtBatterySecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBatteryMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBatteryHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBatteryStopQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBatteryStopI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBatteryStopV)).BeginInit();
            this.grpBatteryWorkSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtBatteryISet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBatteryVSet)).BeginInit();
            this.grpBatteryMode.SuspendLayout();
            this.superTabDCR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pltDCR)).BeginInit();
            this.panel7.SuspendLayout();
            this.grpDCROnOff.SuspendLayout();
            this.grpDCRCapacity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDCRCapacity)).BeginInit();
            this.panDCRControl.SuspendLayout();
            this.grpDCR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtMeasureDCR)).BeginInit();
            this.superTabPVSim.SuspendLayout();
            this.grpPVSIMList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPVSIMList)).BeginInit();
            this.panOperationPVSIMGridView.SuspendLayout();
            this.panel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pltPVSIMList)).BeginInit();
            this.panPVSIMControl.SuspendLayout();
            this.grpPVSIMCurveSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPVSIMVmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPVSIMImp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPVSIMVoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPVSIMIsc)).BeginInit();
            this.panPVSIMOnOff.SuspendLayout();
            this.grpPVSIMCurve.SuspendLayout();
            this.grpPVSIMOnOff.SuspendLayout();
            this.superTabCar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgAutoCar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panSimulationTest)).BeginInit();
            this.panSimulationTest.SuspendLayout();
            this.superTabControlPanel5.SuspendLayout();
            this.panDIN40839.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDIN40839UserDefine)).BeginInit();
            this.superTabControlPanel6.SuspendLayout();
            this.grpLV124E12.SuspendLayout();
            this.panLV124E12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtLV124E12Deltau)).BeginInit();
            this.grpLV124E011.SuspendLayout();
            this.grpLV124E011PulseMode.SuspendLayout();
            this.grpLV124E011TestMode.SuspendLayout();
            this.grpLV124E09.SuspendLayout();
            this.panLV124E09.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtLV124E09Ubmin)).BeginInit();
            this.grpLV124E08.SuspendLayout();
            this.panLV124E08.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtLV124E08Time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLV124E08Ubmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLV124E08Ubmax)).BeginInit();
            this.grpLV124E07.SuspendLayout();
            this.panLV124E07.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtLV124E07Time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLV124E07Ubmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLV124E07Ubmax)).BeginInit();
            this.grpLV124E05.SuspendLayout();
            this.grpLV124E04.SuspendLayout();
            this.grpLV124E02.SuspendLayout();
            this.grpISO16750.SuspendLayout();
            this.grpISO16750LoadDump.SuspendLayout();
            this.panLoadDumpTD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoadDumpTD)).BeginInit();
            this.panLoadDumpUS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoadDumpUS)).BeginInit();
            this.panLoadDumpMode.SuspendLayout();
            this.panLoadDumpUN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoadDumpUN)).BeginInit();
            this.panLoadDump12V24V.SuspendLayout();
            this.grpISO16750Reset.SuspendLayout();
            this.panISO16750Reset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtISO167502ResetUsmin)).BeginInit();
            this.grpISO16750Start.SuspendLayout();
            this.panISO16750Start.SuspendLayout();
            this.grpISO16750Short.SuspendLayout();
            this.panISO16750Short.SuspendLayout();
            this.grpISO21848.SuspendLayout();
            this.grpISO21848Start.SuspendLayout();
            this.grpISO21848Reset.SuspendLayout();
            this.panISO21848Usmin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtISO21848Usmin)).BeginInit();
            this.grpISO21848Momentary.SuspendLayout();
            this.grpISO21848Umax.SuspendLayout();
            this.grpSAE.SuspendLayout();
            this.grpSAETest5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panSAETest52.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSAETest5US)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSAETest5TD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSAETest5UN)).BeginInit();
            this.panSAETest51.SuspendLayout();
            this.grpSAETest4.SuspendLayout();
            this.panSAETest41.SuspendLayout();
            this.panSAETest42.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSAETest4T11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSAETest4T9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSAETest4T7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSAETest4VA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSAETest4VS)).BeginInit();
            this.grpSAETest2B.SuspendLayout();
            this.panSAETest2B.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSAETest2BTD)).BeginInit();
            this.panCarControl.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            this.popList.SuspendLayout();
            this.panListControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtListRunTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchOutputOnOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledOV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledOT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledCV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledCC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchListOnOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledOC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledOP)).BeginInit();
            this.panSetStatues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchStaticCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledSRVS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledLOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledLOC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledORVS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledUV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledCW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledTrig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchLoadOnOff)).BeginInit();
            this.panelGeneralSet.SuspendLayout();
            this.panPlotA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pltCurrent)).BeginInit();
            this.panPlotV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pltVoltage)).BeginInit();
            this.panel5.SuspendLayout();
            this.panKnokSetWValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSetWValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.knobSetWValue)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtMeasureW)).BeginInit();
            this.panKnokSetAValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSetAValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.knobSetAValue)).BeginInit();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtMeasureA)).BeginInit();
            this.panKnokSetVValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSetVValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.knobSetVValue)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtMeasureV)).BeginInit();
            this.panel1.SuspendLayout();
            this.popCurrentMenu.SuspendLayout();
            this.popVoltageMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.popBatteryMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // barToolBar
            // 
            this.barToolBar.AccessibleDescription = "bar1 (bar1)";
            this.barToolBar.AccessibleName = "bar1";
            this.barToolBar.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.barToolBar.AntiAlias = true;
            this.barToolBar.ColorScheme.ItemSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.barToolBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.barToolBar.Font = new System.Drawing.Font("Calibri", 9F);
            this.barToolBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnOnLine,
            this.btnOffLine,
            this.labelItem1,
            this.labelItem3,
            this.btnClearProtect,
            this.btnConfig,
            this.btnLoadParamter,
            this.btnSaveParamter});
            this.barToolBar.Location = new System.Drawing.Point(0, 0);
            this.barToolBar.Name = "barToolBar";
            this.barToolBar.SingleLineColor = System.Drawing.SystemColors.ButtonShadow;
            this.barToolBar.Size = new System.Drawing.Size(1238, 47);
            this.barToolBar.Stretch = true;
            this.barToolBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barToolBar.TabIndex = 6;
            this.barToolBar.TabStop = false;
            this.barToolBar.Text = "bar1";
            // 
            // btnOnLine
            // 
            this.btnOnLine.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnOnLine.Image = ((System.Drawing.Image)(resources.GetObject("btnOnLine.Image")));
            this.btnOnLine.Name = "btnOnLine";
            this.btnOnLine.Text = "OnLine";
            this.btnOnLine.Click += new System.EventHandler(this.btnOnLine_Click);
            // 
            // btnOffLine
            // 
            this.btnOffLine.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnOffLine.Enabled = false;
            this.btnOffLine.Image = ((System.Drawing.Image)(resources.GetObject("btnOffLine.Image")));
            this.btnOffLine.Name = "btnOffLine";
            this.btnOffLine.Text = "OffLine";
            this.btnOffLine.Click += new System.EventHandler(this.btnOffLine_Click);
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            // 
            // labelItem3
            // 
            this.labelItem3.Name = "labelItem3";
            // 
            // btnClearProtect
            // 
            this.btnClearProtect.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnClearProtect.Enabled = false;
            this.btnClearProtect.Image = ((System.Drawing.Image)(resources.GetObject("btnClearProtect.Image")));
            this.btnClearProtect.Name = "btnClearProtect";
            this.btnClearProtect.Text = "ClearProtect";
            this.btnClearProtect.Click += new System.EventHandler(this.btnClearProtect_Click);
            // 
            // btnConfig
            // 
            this.btnConfig.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnConfig.Enabled = false;
            this.btnConfig.Image = ((System.Drawing.Image)(resources.GetObject("btnConfig.Image")));
            this.btnConfig.ImagePaddingVertical = 12;
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.Text = "Config";
            this.btnConfig.Click += new System.EventHandler(this.btnLoadSetup_Click);
            // 
            // btnLoadParamter
            // 
            this.btnLoadParamter.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnLoadParamter.Enabled = false;
            this.btnLoadParamter.Image = ((System.Drawing.Image)(resources.GetObject("btnLoadParamter.Image")));
            this.btnLoadParamter.Name = "btnLoadParamter";
            this.btnLoadParamter.Text = "LoadParamter";
            this.btnLoadParamter.Click += new System.EventHandler(this.btnLoadParamter_Click);
            // 
            // btnSaveParamter
            // 
            this.btnSaveParamter.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSaveParamter.Enabled = false;
            this.btnSaveParamter.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveParamter.Image")));
            this.btnSaveParamter.Name = "btnSaveParamter";
            this.btnSaveParamter.Text = "SaveParamter";
            this.btnSaveParamter.Click += new System.EventHandler(this.btnSaveParamter_Click);
            // 
            // panelFastSet
            // 
            this.panelFastSet.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelFastSet.Controls.Add(this.SuperTabControl);
            this.panelFastSet.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelFastSet.Location = new System.Drawing.Point(840, 47);
            this.panelFastSet.Name = "panelFastSet";
            this.panelFastSet.Size = new System.Drawing.Size(398, 687);
            this.panelFastSet.TabIndex = 7;
            // 
            // SuperTabControl
            // 
            this.SuperTabControl.ControlBox.CloseBox.Name = "";
            this.SuperTabControl.ControlBox.MenuBox.Name = "";
            this.SuperTabControl.ControlBox.Name = "";
            this.SuperTabControl.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.SuperTabControl.ControlBox.MenuBox,
            this.SuperTabControl.ControlBox.CloseBox});
            this.SuperTabControl.Controls.Add(this.superTabCar);
            this.SuperTabControl.Controls.Add(this.superTabControlPanel8);
            this.SuperTabControl.Controls.Add(this.superTabControlPanel1);
            this.SuperTabControl.Controls.Add(this.superTabControlPanel4);
            this.SuperTabControl.Controls.Add(this.superTabControlPanel2);
            this.SuperTabControl.Controls.Add(this.superTabControlPanel9);
            this.SuperTabControl.Controls.Add(this.superTabControlPanel7);
            this.SuperTabControl.Controls.Add(this.superTabDCR);
            this.SuperTabControl.Controls.Add(this.superTabPVSim);
            this.SuperTabControl.Controls.Add(this.superTabControlPanel3);
            this.SuperTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SuperTabControl.Enabled = false;
            this.SuperTabControl.Location = new System.Drawing.Point(0, 0);
            this.SuperTabControl.Name = "SuperTabControl";
            this.SuperTabControl.ReorderTabsEnabled = true;
            this.SuperTabControl.SelectedTabFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.SuperTabControl.SelectedTabIndex = 5;
            this.SuperTabControl.Size = new System.Drawing.Size(394, 683);
            this.SuperTabControl.TabFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SuperTabControl.TabIndex = 1;
            this.SuperTabControl.TabLayoutType = DevComponents.DotNetBar.eSuperTabLayoutType.MultiLine;
            this.SuperTabControl.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabFastSet,
            this.tabProgram,
            this.tabGONG,
            this.tabDCR,
            this.tabWave,
            this.tabWaveList,
            this.tabList,
            this.tabPVSIM,
            this.tabSimulationTestOfAutomobile,
            this.tabBattery});
            // 
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Controls.Add(this.panel17);
            this.superTabControlPanel4.Controls.Add(this.panGoNGControl);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(394, 683);
            this.superTabControlPanel4.TabIndex = 0;
            this.superTabControlPanel4.TabItem = this.tabGONG;
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.grdGONG);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel17.Location = new System.Drawing.Point(0, 0);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(394, 650);
            this.panel17.TabIndex = 1;
            // 
            // grdGONG
            // 
            this.grdGONG.AllowUserToAddRows = false;
            this.grdGONG.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdGONG.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdGONG.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdGONG.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.colMode,
            this.dataGridViewDoubleInputColumn15,
            this.dataGridViewDoubleInputColumn16,
            this.colType,
            this.colMax,
            this.colMin,
            this.colDelay,
            this.colPass});
            this.grdGONG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGONG.Location = new System.Drawing.Point(0, 0);
            this.grdGONG.MultiSelect = false;
            this.grdGONG.Name = "grdGONG";
            this.grdGONG.RowHeadersVisible = false;
            this.grdGONG.RowHeadersWidth = 50;
            this.grdGONG.RowTemplate.Height = 23;
            this.grdGONG.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdGONG.Size = new System.Drawing.Size(394, 650);
            this.grdGONG.TabIndex = 33;
            this.grdGONG.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdGONG_CellValidated);
            this.grdGONG.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdGONG_EditingControlShowing);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Step";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 60;
            // 
            // colMode
            // 
            this.colMode.HeaderText = "Mode";
            this.colMode.Items.AddRange(new object[] {
            "V",
            "I",
            "P"});
            this.colMode.Name = "colMode";
            this.colMode.Width = 80;
            // 
            // dataGridViewDoubleInputColumn15
            // 
            this.dataGridViewDoubleInputColumn15.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dataGridViewDoubleInputColumn15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataGridViewDoubleInputColumn15.DisplayFormat = "N3";
            this.dataGridViewDoubleInputColumn15.HeaderText = "Set";
            this.dataGridViewDoubleInputColumn15.Increment = 1D;
            this.dataGridViewDoubleInputColumn15.MaxValue = 65535D;
            this.dataGridViewDoubleInputColumn15.MinValue = 0D;
            this.dataGridViewDoubleInputColumn15.Name = "dataGridViewDoubleInputColumn15";
            this.dataGridViewDoubleInputColumn15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewDoubleInputColumn16
            // 
            this.dataGridViewDoubleInputColumn16.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dataGridViewDoubleInputColumn16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataGridViewDoubleInputColumn16.DisplayFormat = "N3";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
        }
    }
}
