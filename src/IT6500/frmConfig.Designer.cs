using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace IT6500
{
	public partial class frmConfig : Form
	{
	    /// <summary>
	    /// Builds the two-level tab layout; only OK returns a DialogResult.
	    /// </summary>
	    private void InitializeComponent()
		{
	        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfig));
	        this.btnOK = new System.Windows.Forms.Button();
	        this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
	        this.superTabControlPanel5 = new DevComponents.DotNetBar.SuperTabControlPanel();
	        this.grpLoopMode = new DevComponents.DotNetBar.Controls.GroupPanel();
	        this.lblLoopModePriority = new System.Windows.Forms.Label();
	        this.lblLoopModeCCLoop = new System.Windows.Forms.Label();
	        this.lblLoopModeCVLoop = new System.Windows.Forms.Label();
	        this.panel5 = new System.Windows.Forms.Panel();
	        this.rdbLoopModePriorityCV = new System.Windows.Forms.RadioButton();
	        this.rdbLoopModePriorityCC = new System.Windows.Forms.RadioButton();
	        this.panel4 = new System.Windows.Forms.Panel();
	        this.rdbLoopModeCCLoopHigh = new System.Windows.Forms.RadioButton();
	        this.rdbLoopModeCCLoopLow = new System.Windows.Forms.RadioButton();
	        this.panel3 = new System.Windows.Forms.Panel();
	        this.rdbLoopModeCVLoopHigh = new System.Windows.Forms.RadioButton();
	        this.rdbLoopModeCVLoopLow = new System.Windows.Forms.RadioButton();
	        this.grpFilter = new DevComponents.DotNetBar.Controls.GroupPanel();
	        this.rdbFilterFast = new System.Windows.Forms.RadioButton();
	        this.rdbFilterMid = new System.Windows.Forms.RadioButton();
	        this.rdbFilterLow = new System.Windows.Forms.RadioButton();
	        this.grpParallel = new DevComponents.DotNetBar.Controls.GroupPanel();
	        this.edtParallelMaster = new AxisAnalogLibrary.AxiAnalogOutputX();
	        this.rdbParallelSlave = new System.Windows.Forms.RadioButton();
	        this.rdbParallelMaster = new System.Windows.Forms.RadioButton();
	        this.rdbParallelSingle = new System.Windows.Forms.RadioButton();
	        this.grpExtCtrl = new DevComponents.DotNetBar.Controls.GroupPanel();
	        this.panel7 = new System.Windows.Forms.Panel();
	        this.rdbExtCtrlVolt = new System.Windows.Forms.RadioButton();
	        this.rdbExtCtrlRes = new System.Windows.Forms.RadioButton();
	        this.panel6 = new System.Windows.Forms.Panel();
	        this.rdbExtCtrlOn = new System.Windows.Forms.RadioButton();
	        this.rdbExtCtrlOff = new System.Windows.Forms.RadioButton();
	        this.panResistance = new System.Windows.Forms.Panel();
	        this.rdbExtCtrlRes5K = new System.Windows.Forms.RadioButton();
	        this.rdbExtCtrlRes10K = new System.Windows.Forms.RadioButton();
	        this.panVoltage = new System.Windows.Forms.Panel();
	        this.rdbExtCtrlVolt5V = new System.Windows.Forms.RadioButton();
	        this.rdbExtCtrlVolt10V = new System.Windows.Forms.RadioButton();
	        this.grpMonitor = new DevComponents.DotNetBar.Controls.GroupPanel();
	        this.rdbMonitor5V = new System.Windows.Forms.RadioButton();
	        this.rdbMonitor10V = new System.Windows.Forms.RadioButton();
	        this.grpLoadStatus = new DevComponents.DotNetBar.Controls.GroupPanel();
	        this.edtLoadStatusExternal = new AxisAnalogLibrary.AxiAnalogOutputX();
	        this.rdbLoadStatusExternal = new System.Windows.Forms.RadioButton();
	        this.rdbLoadStatusInternal = new System.Windows.Forms.RadioButton();
	        this.rdbLoadStatusOff = new System.Windows.Forms.RadioButton();
	        this.tabConfig = new DevComponents.DotNetBar.SuperTabItem();
	        this.superTabControlPanel7 = new DevComponents.DotNetBar.SuperTabControlPanel();
	        this.tabSteupControl = new DevComponents.DotNetBar.SuperTabControl();
	        this.superTabControlPanel8 = new DevComponents.DotNetBar.SuperTabControlPanel();
	        this.grpSourceLimit = new DevComponents.DotNetBar.Controls.GroupPanel();
	        this.label13 = new System.Windows.Forms.Label();
	        this.edtSourceLimitPMin = new AxisAnalogLibrary.AxiAnalogOutputX();
	        this.label14 = new System.Windows.Forms.Label();
	        this.edtSourceLimitPMax = new AxisAnalogLibrary.AxiAnalogOutputX();
	        this.label15 = new System.Windows.Forms.Label();
	        this.edtSourceLimitIMin = new AxisAnalogLibrary.AxiAnalogOutputX();
	        this.label16 = new System.Windows.Forms.Label();
	        this.edtSourceLimitIMax = new AxisAnalogLibrary.AxiAnalogOutputX();
	        this.label17 = new System.Windows.Forms.Label();
	        this.edtSourceLimitVMin = new AxisAnalogLibrary.AxiAnalogOutputX();
	        this.lblSourceLimitVMax = new System.Windows.Forms.Label();
	        this.edtSourceLimitVMax = new AxisAnalogLibrary.AxiAnalogOutputX();
	        this.grpSourceOPP = new DevComponents.DotNetBar.Controls.GroupPanel();
	        this.lblSourceOPPDelay = new System.Windows.Forms.Label();
	        this.edtSourceOPPDelay = new AxisAnalogLibrary.AxiAnalogOutputX();
	        this.rdbSourceOPPOn = new System.Windows.Forms.RadioButton();
	        this.rdbSourceOPPOff = new System.Windows.Forms.RadioButton();
	        this.lblSourceOPPP = new System.Windows.Forms.Label();
	        this.edtSourceOPPP = new AxisAnalogLibrary.AxiAnalogOutputX();
	        this.grpSourceOCP = new DevComponents.DotNetBar.Controls.GroupPanel();
	        this.lblSourceOCPDelay = new System.Windows.Forms.Label();
	        this.edtSourceOCPDelay = new AxisAnalogLibrary.AxiAnalogOutputX();
	        this.rdbSourceOCPOn = new System.Windows.Forms.RadioButton();
	        this.rdbSourceOCPOff = new System.Windows.Forms.RadioButton();
	        this.lblSourceOCPI = new System.Windows.Forms.Label();
	        this.edtSourceOCPI = new AxisAnalogLibrary.AxiAnalogOutputX();
	        this.grpSourceSlope = new DevComponents.DotNetBar.Controls.GroupPanel();
	        this.lblSourceSlopePFall = new System.Windows.Forms.Label();
	        this.edtSourceSlopePFall = new AxisAnalogLibrary.AxiAnalogOutputX();
	        this.lblSourceSlopePRise = new System.Windows.Forms.Label();
	        this.edtSourceSlopePRise = new AxisAnalogLibrary.AxiAnalogOutputX();
	        this.lblSourceSlopeIFall = new System.Windows.Forms.Label();
	        this.edtSourceSlopeIFall = new AxisAnalogLibrary.AxiAnalogOutputX();
	        this.lblSourceSlopeIRise = new System.Windows.Forms.Label();
	        this.edtSourceSlopeIRise = new AxisAnalogLibrary.AxiAnalogOutputX();
	        this.lblSourceSlopeVFall = new System.Windows.Forms.Label();
	        this.edtSourceSlopeVFall = new AxisAnalogLibrary.AxiAnalogOutputX();
	        this.lblSourceSlopeVRise = new System.Windows.Forms.Label();
	        this.edtSourceSlopeVRise = new AxisAnalogLibrary.AxiAnalogOutputX();
	        this.grpSourceOVP = new DevComponents.DotNetBar.Controls.GroupPanel();
	        this.lblSourceOVPDelay = new System.Windows.Forms.Label();
	        this.edtSourceOVPDelay = new AxisAnalogLibrary.AxiAnalogOutputX();
	        this.rdbSourceOVPOn = new System.Windows.Forms.RadioButton();
	        this.rdbSourceOVPOff = new System.Windows.Forms.RadioButton();
	        this.lblSourceOVPV = new System.Windows.Forms.Label();
	        this.edtSourceOVPV = new AxisAnalogLibrary.AxiAnalogOutputX();
	        this.tabSource = new DevComponents.DotNetBar.SuperTabItem();
	        this.tabLoadControl = new DevComponents.DotNetBar.SuperTabControlPanel();
	        this.grpLoadLimit = new DevComponents.DotNetBar.Controls.GroupPanel();
	        this.lblLoadPMin = new System.Windows.Forms.Label();
	        this.edtLoadLimitPMin = new AxisAnalogLibrary.AxiAnalogOutputX();
	        this.lblLoadPMax = new System.Windows.Forms.Label();
	        this.edtLoadLimitPMax = new AxisAnalogLibrary.AxiAnalogOutputX();
	        this.lblLoadIMin = new System.Windows.Forms.Label();
	        this.edtLoadLimitIMin = new AxisAnalogLibrary.AxiAnalogOutputX();
	        this.lblLoadIMax = new System.Windows.Forms.Label();
	        this.edtLoadLimitIMax = new AxisAnalogLibrary.AxiAnalogOutputX();
	        this.grpLoadSlope = new DevComponents.DotNetBar.Controls.GroupPanel();
	        this.lblLoadPFall = new System.Windows.Forms.Label();
	        this.edtLoadSlopePFall = new AxisAnalogLibrary.AxiAnalogOutputX();
	        this.lblLoadPRise = new System.Windows.Forms.Label();
	        this.edtLoadSlopePRise = new AxisAnalogLibrary.AxiAnalogOutputX();
	        this.lblLoadIFall = new System.Windows.Forms.Label();
	        this.edtLoadSlopeIFall = new AxisAnalogLibrary.AxiAnalogOutputX();
	        this.lblLoadIRise = new System.Windows.Forms.Label();
	        this.edtLoadSlopeIRise = new AxisAnalogLibrary.AxiAnalogOutputX();
	        this.lblISet = new System.Windows.Forms.Label();
	        this.edtLoadISet = new AxisAnalogLibrary.AxiAnalogOutputX();
	        this.lblPSet = new System.Windows.Forms.Label();
	        this.edtLoadPSet = new AxisAnalogLibrary.AxiAnalogOutputX();
	        this.grpLoadOPP = new DevComponents.DotNetBar.Controls.GroupPanel();
	        this.lblLoadPower = new System.Windows.Forms.Label();
	        this.edtLoadOPPTime = new AxisAnalogLibrary.AxiAnalogOutputX();
	        this.lblLoadOPPTime = new System.Windows.Forms.Label();
	        this.edtLoadOPPPower = new AxisAnalogLibrary.AxiAnalogOutputX();
	        this.rdbLoadOPPOn = new System.Windows.Forms.RadioButton();
	        this.rdbLoadOPPOff = new System.Windows.Forms.RadioButton();
	        this.grpLoadOCP = new DevComponents.DotNetBar.Controls.GroupPanel();
	        this.lblLoadCurrent = new System.Windows.Forms.Label();
	        this.edtLoadOCPTime = new AxisAnalogLibrary.AxiAnalogOutputX();
	        this.lblLoadOCPTime = new System.Windows.Forms.Label();
	        this.edtLoadOCPCurrent = new AxisAnalogLibrary.AxiAnalogOutputX();
	        this.rdbLoadOCPOn = new System.Windows.Forms.RadioButton();
	        this.rdbLoadOCPOff = new System.Windows.Forms.RadioButton();
	        this.tabLoad = new DevComponents.DotNetBar.SuperTabItem();
	        this.superTabControlPanel10 = new DevComponents.DotNetBar.SuperTabControlPanel();
	        this.edtResistance = new AxisAnalogLibrary.AxiAnalogOutputX();
	        this.lblResistance = new System.Windows.Forms.Label();
	        this.tabResistance = new DevComponents.DotNetBar.SuperTabItem();
	        this.tabSetup = new DevComponents.DotNetBar.SuperTabItem();
	        ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
	        this.superTabControl1.SuspendLayout();
	        this.superTabControlPanel5.SuspendLayout();
	        this.grpLoopMode.SuspendLayout();
	        this.panel5.SuspendLayout();
	        this.panel4.SuspendLayout();
	        this.panel3.SuspendLayout();
	        this.grpFilter.SuspendLayout();
	        this.grpParallel.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.edtParallelMaster)).BeginInit();
	        this.grpExtCtrl.SuspendLayout();
	        this.panel7.SuspendLayout();
	        this.panel6.SuspendLayout();
	        this.panResistance.SuspendLayout();
	        this.panVoltage.SuspendLayout();
	        this.grpMonitor.SuspendLayout();
	        this.grpLoadStatus.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.edtLoadStatusExternal)).BeginInit();
	        this.superTabControlPanel7.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.tabSteupControl)).BeginInit();
	        this.tabSteupControl.SuspendLayout();
	        this.superTabControlPanel8.SuspendLayout();
	        this.grpSourceLimit.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.edtSourceLimitPMin)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtSourceLimitPMax)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtSourceLimitIMin)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtSourceLimitIMax)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtSourceLimitVMin)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtSourceLimitVMax)).BeginInit();
	        this.grpSourceOPP.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.edtSourceOPPDelay)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtSourceOPPP)).BeginInit();
	        this.grpSourceOCP.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.edtSourceOCPDelay)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtSourceOCPI)).BeginInit();
	        this.grpSourceSlope.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.edtSourceSlopePFall)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtSourceSlopePRise)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtSourceSlopeIFall)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtSourceSlopeIRise)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtSourceSlopeVFall)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtSourceSlopeVRise)).BeginInit();
	        this.grpSourceOVP.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.edtSourceOVPDelay)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtSourceOVPV)).BeginInit();
	        this.tabLoadControl.SuspendLayout();
	        this.grpLoadLimit.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.edtLoadLimitPMin)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtLoadLimitPMax)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtLoadLimitIMin)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtLoadLimitIMax)).BeginInit();
	        this.grpLoadSlope.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.edtLoadSlopePFall)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtLoadSlopePRise)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtLoadSlopeIFall)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtLoadSlopeIRise)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtLoadISet)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtLoadPSet)).BeginInit();
	        this.grpLoadOPP.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.edtLoadOPPTime)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtLoadOPPPower)).BeginInit();
	        this.grpLoadOCP.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.edtLoadOCPTime)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtLoadOCPCurrent)).BeginInit();
	        this.superTabControlPanel10.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.edtResistance)).BeginInit();
	        this.SuspendLayout();
	        // btnOK
	        this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
	        this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
	        this.btnOK.Location = new System.Drawing.Point(551, 416);
	        this.btnOK.Name = "btnOK";
	        this.btnOK.Size = new System.Drawing.Size(75, 23);
	        this.btnOK.TabIndex = 26;
	        this.btnOK.Text = "OK";
	        this.btnOK.UseVisualStyleBackColor = true;
	        // superTabControl1
	        this.superTabControl1.ControlBox.CloseBox.Name = "";
	        this.superTabControl1.ControlBox.MenuBox.Name = "";
	        this.superTabControl1.ControlBox.Name = "";
	        this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
	                    this.superTabControl1.ControlBox.MenuBox,
	                    this.superTabControl1.ControlBox.CloseBox});
	        this.superTabControl1.Controls.Add(this.superTabControlPanel5);
	        this.superTabControl1.Controls.Add(this.superTabControlPanel7);
	        this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Top;
	        this.superTabControl1.Location = new System.Drawing.Point(0, 0);
	        this.superTabControl1.Name = "superTabControl1";
	        this.superTabControl1.ReorderTabsEnabled = true;
	        this.superTabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
	        this.superTabControl1.SelectedTabIndex = 1;
	        this.superTabControl1.Size = new System.Drawing.Size(642, 410);
	        this.superTabControl1.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	        this.superTabControl1.TabIndex = 153;
	        this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
	                    this.tabConfig,
	                    this.tabSetup});
	        this.superTabControl1.Text = "superTabControl1";
	        // superTabControlPanel5
	        this.superTabControlPanel5.Controls.Add(this.grpLoopMode);
	        this.superTabControlPanel5.Controls.Add(this.grpFilter);
	        this.superTabControlPanel5.Controls.Add(this.grpParallel);
	        this.superTabControlPanel5.Controls.Add(this.grpExtCtrl);
	        this.superTabControlPanel5.Controls.Add(this.grpMonitor);
	        this.superTabControlPanel5.Controls.Add(this.grpLoadStatus);
	        this.superTabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
	        this.superTabControlPanel5.Location = new System.Drawing.Point(0, 26);
	        this.superTabControlPanel5.Name = "superTabControlPanel5";
	        this.superTabControlPanel5.Size = new System.Drawing.Size(642, 384);
	        this.superTabControlPanel5.TabIndex = 0;
	        this.superTabControlPanel5.TabItem = this.tabConfig;
	        // grpLoopMode
	        this.grpLoopMode.BackColor = System.Drawing.Color.Transparent;
	        this.grpLoopMode.CanvasColor = System.Drawing.SystemColors.Control;
	        this.grpLoopMode.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
	        this.grpLoopMode.Controls.Add(this.lblLoopModePriority);
	        this.grpLoopMode.Controls.Add(this.lblLoopModeCCLoop);
	        this.grpLoopMode.Controls.Add(this.lblLoopModeCVLoop);
	        this.grpLoopMode.Controls.Add(this.panel5);
	        this.grpLoopMode.Controls.Add(this.panel4);
	        this.grpLoopMode.Controls.Add(this.panel3);
	        this.grpLoopMode.Location = new System.Drawing.Point(10, 268);
	        this.grpLoopMode.Name = "grpLoopMode";
	        this.grpLoopMode.Size = new System.Drawing.Size(281, 107);
	        this.grpLoopMode.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
	        this.grpLoopMode.Style.BackColorGradientAngle = 90;
	        this.grpLoopMode.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
	        this.grpLoopMode.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpLoopMode.Style.BorderBottomWidth = 1;
	        this.grpLoopMode.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
	        this.grpLoopMode.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpLoopMode.Style.BorderLeftWidth = 1;
	        this.grpLoopMode.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpLoopMode.Style.BorderRightWidth = 1;
	        this.grpLoopMode.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpLoopMode.Style.BorderTopWidth = 1;
	        this.grpLoopMode.Style.CornerDiameter = 4;
	        this.grpLoopMode.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
	        this.grpLoopMode.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
	        this.grpLoopMode.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
	        this.grpLoopMode.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
	        this.grpLoopMode.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.grpLoopMode.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.grpLoopMode.TabIndex = 159;
	        this.grpLoopMode.Text = "Loop-Mode";
	        // lblLoopModePriority
	        this.lblLoopModePriority.AutoSize = true;
	        this.lblLoopModePriority.BackColor = System.Drawing.Color.Transparent;
	        this.lblLoopModePriority.Location = new System.Drawing.Point(10, 67);
	        this.lblLoopModePriority.Name = "lblLoopModePriority";
	        this.lblLoopModePriority.Size = new System.Drawing.Size(53, 12);
	        this.lblLoopModePriority.TabIndex = 167;
	        this.lblLoopModePriority.Text = "Priority";
	        // lblLoopModeCCLoop
	        this.lblLoopModeCCLoop.AutoSize = true;
	        this.lblLoopModeCCLoop.BackColor = System.Drawing.Color.Transparent;
	        this.lblLoopModeCCLoop.Location = new System.Drawing.Point(10, 37);
	        this.lblLoopModeCCLoop.Name = "lblLoopModeCCLoop";
	        this.lblLoopModeCCLoop.Size = new System.Drawing.Size(47, 12);
	        this.lblLoopModeCCLoop.TabIndex = 166;
	        this.lblLoopModeCCLoop.Text = "CC-Loop";
	        // lblLoopModeCVLoop
	        this.lblLoopModeCVLoop.AutoSize = true;
	        this.lblLoopModeCVLoop.BackColor = System.Drawing.Color.Transparent;
	        this.lblLoopModeCVLoop.Location = new System.Drawing.Point(10, 7);
	        this.lblLoopModeCVLoop.Name = "lblLoopModeCVLoop";
	        this.lblLoopModeCVLoop.Size = new System.Drawing.Size(47, 12);
	        this.lblLoopModeCVLoop.TabIndex = 165;
	        this.lblLoopModeCVLoop.Text = "CV-Loop";
	        // panel5
	        this.panel5.Controls.Add(this.rdbLoopModePriorityCV);
	        this.panel5.Controls.Add(this.rdbLoopModePriorityCC);
	        this.panel5.Location = new System.Drawing.Point(95, 63);
	        this.panel5.Name = "panel5";
	        this.panel5.Size = new System.Drawing.Size(172, 21);
	        this.panel5.TabIndex = 5;
	        // rdbLoopModePriorityCV
	        this.rdbLoopModePriorityCV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
	        this.rdbLoopModePriorityCV.AutoSize = true;
	        this.rdbLoopModePriorityCV.BackColor = System.Drawing.Color.Transparent;
	        this.rdbLoopModePriorityCV.Checked = true;
	        this.rdbLoopModePriorityCV.Location = new System.Drawing.Point(23, 2);
	        this.rdbLoopModePriorityCV.Name = "rdbLoopModePriorityCV";
	        this.rdbLoopModePriorityCV.Size = new System.Drawing.Size(35, 16);
	        this.rdbLoopModePriorityCV.TabIndex = 2;
	        this.rdbLoopModePriorityCV.TabStop = true;
	        this.rdbLoopModePriorityCV.Text = "CV";
	        this.rdbLoopModePriorityCV.UseVisualStyleBackColor = false;
	        this.rdbLoopModePriorityCV.Click += new System.EventHandler(this.rdbLoopModePriorityCV_Click);
	        // rdbLoopModePriorityCC
	        this.rdbLoopModePriorityCC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
	        this.rdbLoopModePriorityCC.AutoSize = true;
	        this.rdbLoopModePriorityCC.BackColor = System.Drawing.Color.Transparent;
	        this.rdbLoopModePriorityCC.Location = new System.Drawing.Point(114, 2);
	        this.rdbLoopModePriorityCC.Name = "rdbLoopModePriorityCC";
	        this.rdbLoopModePriorityCC.Size = new System.Drawing.Size(35, 16);
	        this.rdbLoopModePriorityCC.TabIndex = 1;
	        this.rdbLoopModePriorityCC.Text = "CC";
	        this.rdbLoopModePriorityCC.UseVisualStyleBackColor = false;
	        this.rdbLoopModePriorityCC.Click += new System.EventHandler(this.rdbLoopModePriorityCC_Click);
	        // panel4
	        this.panel4.Controls.Add(this.rdbLoopModeCCLoopHigh);
	        this.panel4.Controls.Add(this.rdbLoopModeCCLoopLow);
	        this.panel4.Location = new System.Drawing.Point(95, 33);
	        this.panel4.Name = "panel4";
	        this.panel4.Size = new System.Drawing.Size(172, 21);
	        this.panel4.TabIndex = 4;
	        // rdbLoopModeCCLoopHigh
	        this.rdbLoopModeCCLoopHigh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
	        this.rdbLoopModeCCLoopHigh.AutoSize = true;
	        this.rdbLoopModeCCLoopHigh.BackColor = System.Drawing.Color.Transparent;
	        this.rdbLoopModeCCLoopHigh.Checked = true;
	        this.rdbLoopModeCCLoopHigh.Location = new System.Drawing.Point(23, 2);
	        this.rdbLoopModeCCLoopHigh.Name = "rdbLoopModeCCLoopHigh";
	        this.rdbLoopModeCCLoopHigh.Size = new System.Drawing.Size(47, 16);
	        this.rdbLoopModeCCLoopHigh.TabIndex = 2;
	        this.rdbLoopModeCCLoopHigh.TabStop = true;
	        this.rdbLoopModeCCLoopHigh.Text = "High";
	        this.rdbLoopModeCCLoopHigh.UseVisualStyleBackColor = false;
	        this.rdbLoopModeCCLoopHigh.Click += new System.EventHandler(this.rdbLoopModeCCLoopHigh_Click);
	        // rdbLoopModeCCLoopLow
	        this.rdbLoopModeCCLoopLow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
	        this.rdbLoopModeCCLoopLow.AutoSize = true;
	        this.rdbLoopModeCCLoopLow.BackColor = System.Drawing.Color.Transparent;
	        this.rdbLoopModeCCLoopLow.Location = new System.Drawing.Point(114, 2);
	        this.rdbLoopModeCCLoopLow.Name = "rdbLoopModeCCLoopLow";
	        this.rdbLoopModeCCLoopLow.Size = new System.Drawing.Size(41, 16);
	        this.rdbLoopModeCCLoopLow.TabIndex = 1;
	        this.rdbLoopModeCCLoopLow.Text = "Low";
	        this.rdbLoopModeCCLoopLow.UseVisualStyleBackColor = false;
	        this.rdbLoopModeCCLoopLow.Click += new System.EventHandler(this.rdbLoopModeCCLoopLow_Click);
	        // panel3
	        this.panel3.Controls.Add(this.rdbLoopModeCVLoopHigh);
	        this.panel3.Controls.Add(this.rdbLoopModeCVLoopLow);
	        this.panel3.Location = new System.Drawing.Point(95, 3);
	        this.panel3.Name = "panel3";
	        this.panel3.Size = new System.Drawing.Size(172, 21);
	        this.panel3.TabIndex = 3;
	        // rdbLoopModeCVLoopHigh
	        this.rdbLoopModeCVLoopHigh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
	        this.rdbLoopModeCVLoopHigh.AutoSize = true;
	        this.rdbLoopModeCVLoopHigh.BackColor = System.Drawing.Color.Transparent;
	        this.rdbLoopModeCVLoopHigh.Checked = true;
	        this.rdbLoopModeCVLoopHigh.Location = new System.Drawing.Point(23, 2);
	        this.rdbLoopModeCVLoopHigh.Name = "rdbLoopModeCVLoopHigh";
	        this.rdbLoopModeCVLoopHigh.Size = new System.Drawing.Size(47, 16);
	        this.rdbLoopModeCVLoopHigh.TabIndex = 2;
	        this.rdbLoopModeCVLoopHigh.TabStop = true;
	        this.rdbLoopModeCVLoopHigh.Text = "High";
	        this.rdbLoopModeCVLoopHigh.UseVisualStyleBackColor = false;
	        this.rdbLoopModeCVLoopHigh.Click += new System.EventHandler(this.rdbLoopModeCVLoopHigh_Click);
	        // rdbLoopModeCVLoopLow
	        this.rdbLoopModeCVLoopLow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
	        this.rdbLoopModeCVLoopLow.AutoSize = true;
	        this.rdbLoopModeCVLoopLow.BackColor = System.Drawing.Color.Transparent;
	        this.rdbLoopModeCVLoopLow.Location = new System.Drawing.Point(114, 2);
	        this.rdbLoopModeCVLoopLow.Name = "rdbLoopModeCVLoopLow";
	        this.rdbLoopModeCVLoopLow.Size = new System.Drawing.Size(41, 16);
	        this.rdbLoopModeCVLoopLow.TabIndex = 1;
	        this.rdbLoopModeCVLoopLow.Text = "Low";
	        this.rdbLoopModeCVLoopLow.UseVisualStyleBackColor = false;
	        this.rdbLoopModeCVLoopLow.Click += new System.EventHandler(this.rdbLoopModeCVLoopLow_Click);
	        // grpFilter
	        this.grpFilter.BackColor = System.Drawing.Color.Transparent;
	        this.grpFilter.CanvasColor = System.Drawing.SystemColors.Control;
	        this.grpFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
	        this.grpFilter.Controls.Add(this.rdbFilterFast);
	        this.grpFilter.Controls.Add(this.rdbFilterMid);
	        this.grpFilter.Controls.Add(this.rdbFilterLow);
	        this.grpFilter.Location = new System.Drawing.Point(345, 141);
	        this.grpFilter.Name = "grpFilter";
	        this.grpFilter.Size = new System.Drawing.Size(281, 49);
	        this.grpFilter.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
	        this.grpFilter.Style.BackColorGradientAngle = 90;
	        this.grpFilter.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
	        this.grpFilter.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpFilter.Style.BorderBottomWidth = 1;
	        this.grpFilter.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
	        this.grpFilter.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpFilter.Style.BorderLeftWidth = 1;
	        this.grpFilter.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpFilter.Style.BorderRightWidth = 1;
	        this.grpFilter.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpFilter.Style.BorderTopWidth = 1;
	        this.grpFilter.Style.CornerDiameter = 4;
	        this.grpFilter.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
	        this.grpFilter.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
	        this.grpFilter.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
	        this.grpFilter.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
	        this.grpFilter.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.grpFilter.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.grpFilter.TabIndex = 157;
	        this.grpFilter.Text = "Filter";
	        // rdbFilterFast
	        this.rdbFilterFast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
	        this.rdbFilterFast.AutoSize = true;
	        this.rdbFilterFast.BackColor = System.Drawing.Color.Transparent;
	        this.rdbFilterFast.Checked = true;
	        this.rdbFilterFast.Location = new System.Drawing.Point(212, 5);
	        this.rdbFilterFast.Name = "rdbFilterFast";
	        this.rdbFilterFast.Size = new System.Drawing.Size(47, 16);
	        this.rdbFilterFast.TabIndex = 2;
	        this.rdbFilterFast.TabStop = true;
	        this.rdbFilterFast.Text = "Fast";
	        this.rdbFilterFast.UseVisualStyleBackColor = false;
	        this.rdbFilterFast.Click += new System.EventHandler(this.rdbFilterFast_Click);
	        // rdbFilterMid
	        this.rdbFilterMid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
	        this.rdbFilterMid.AutoSize = true;
	        this.rdbFilterMid.BackColor = System.Drawing.Color.Transparent;
	        this.rdbFilterMid.Location = new System.Drawing.Point(109, 5);
	        this.rdbFilterMid.Name = "rdbFilterMid";
	        this.rdbFilterMid.Size = new System.Drawing.Size(41, 16);
	        this.rdbFilterMid.TabIndex = 1;
	        this.rdbFilterMid.Text = "Mid";
	        this.rdbFilterMid.UseVisualStyleBackColor = false;
	        this.rdbFilterMid.Click += new System.EventHandler(this.rdbFilterMid_Click);
	        // rdbFilterLow
	        this.rdbFilterLow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
	        this.rdbFilterLow.AutoSize = true;
	        this.rdbFilterLow.BackColor = System.Drawing.Color.Transparent;
	        this.rdbFilterLow.Location = new System.Drawing.Point(10, 5);
	        this.rdbFilterLow.Name = "rdbFilterLow";
	        this.rdbFilterLow.Size = new System.Drawing.Size(41, 16);
	        this.rdbFilterLow.TabIndex = 0;
	        this.rdbFilterLow.Text = "Low";
	        this.rdbFilterLow.UseVisualStyleBackColor = false;
	        this.rdbFilterLow.Click += new System.EventHandler(this.rdbFilterLow_Click);
	        // grpParallel
	        this.grpParallel.BackColor = System.Drawing.Color.Transparent;
	        this.grpParallel.CanvasColor = System.Drawing.SystemColors.Control;
	        this.grpParallel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
	        this.grpParallel.Controls.Add(this.edtParallelMaster);
	        this.grpParallel.Controls.Add(this.rdbParallelSlave);
	        this.grpParallel.Controls.Add(this.rdbParallelMaster);
	        this.grpParallel.Controls.Add(this.rdbParallelSingle);
	        this.grpParallel.Enabled = false;
	        this.grpParallel.Location = new System.Drawing.Point(345, 78);
	        this.grpParallel.Name = "grpParallel";
	        this.grpParallel.Size = new System.Drawing.Size(281, 49);
	        this.grpParallel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
	        this.grpParallel.Style.BackColorGradientAngle = 90;
	        this.grpParallel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
	        this.grpParallel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpParallel.Style.BorderBottomWidth = 1;
	        this.grpParallel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
	        this.grpParallel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpParallel.Style.BorderLeftWidth = 1;
	        this.grpParallel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpParallel.Style.BorderRightWidth = 1;
	        this.grpParallel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpParallel.Style.BorderTopWidth = 1;
	        this.grpParallel.Style.CornerDiameter = 4;
	        this.grpParallel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
	        this.grpParallel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
	        this.grpParallel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
	        this.grpParallel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
	        this.grpParallel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.grpParallel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.grpParallel.TabIndex = 156;
	        this.grpParallel.Text = "Parallel";
	        // edtParallelMaster
	        this.edtParallelMaster.Location = new System.Drawing.Point(170, 4);
	        this.edtParallelMaster.Name = "edtParallelMaster";
	        this.edtParallelMaster.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtParallelMaster.OcxState")));
	        this.edtParallelMaster.Size = new System.Drawing.Size(27, 21);
	        this.edtParallelMaster.TabIndex = 170;
	        this.edtParallelMaster.OnChange += new System.EventHandler(this.edtParallelMaster_OnChange);
	        // rdbParallelSlave
	        this.rdbParallelSlave.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
	        this.rdbParallelSlave.AutoSize = true;
	        this.rdbParallelSlave.BackColor = System.Drawing.Color.Transparent;
	        this.rdbParallelSlave.Checked = true;
	        this.rdbParallelSlave.Location = new System.Drawing.Point(212, 6);
	        this.rdbParallelSlave.Name = "rdbParallelSlave";
	        this.rdbParallelSlave.Size = new System.Drawing.Size(53, 16);
	        this.rdbParallelSlave.TabIndex = 2;
	        this.rdbParallelSlave.TabStop = true;
	        this.rdbParallelSlave.Text = "Slave";
	        this.rdbParallelSlave.UseVisualStyleBackColor = false;
	        this.rdbParallelSlave.Click += new System.EventHandler(this.rdbParallelSlave_Click);
	        // rdbParallelMaster
	        this.rdbParallelMaster.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
	        this.rdbParallelMaster.AutoSize = true;
	        this.rdbParallelMaster.BackColor = System.Drawing.Color.Transparent;
	        this.rdbParallelMaster.Location = new System.Drawing.Point(109, 6);
	        this.rdbParallelMaster.Name = "rdbParallelMaster";
	        this.rdbParallelMaster.Size = new System.Drawing.Size(59, 16);
	        this.rdbParallelMaster.TabIndex = 1;
	        this.rdbParallelMaster.Text = "Master";
	        this.rdbParallelMaster.UseVisualStyleBackColor = false;
	        this.rdbParallelMaster.Click += new System.EventHandler(this.rdbParallelMaster_Click);
	        // rdbParallelSingle
	        this.rdbParallelSingle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
	        this.rdbParallelSingle.AutoSize = true;
	        this.rdbParallelSingle.BackColor = System.Drawing.Color.Transparent;
	        this.rdbParallelSingle.Location = new System.Drawing.Point(10, 6);
	        this.rdbParallelSingle.Name = "rdbParallelSingle";
	        this.rdbParallelSingle.Size = new System.Drawing.Size(59, 16);
	        this.rdbParallelSingle.TabIndex = 0;
	        this.rdbParallelSingle.Text = "Single";
	        this.rdbParallelSingle.UseVisualStyleBackColor = false;
	        this.rdbParallelSingle.Click += new System.EventHandler(this.rdbParallelSingle_Click);
	        // grpExtCtrl
	        this.grpExtCtrl.BackColor = System.Drawing.Color.Transparent;
	        this.grpExtCtrl.CanvasColor = System.Drawing.SystemColors.Control;
	        this.grpExtCtrl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
	        this.grpExtCtrl.Controls.Add(this.panel7);
	        this.grpExtCtrl.Controls.Add(this.panel6);
	        this.grpExtCtrl.Controls.Add(this.panResistance);
	        this.grpExtCtrl.Controls.Add(this.panVoltage);
	        this.grpExtCtrl.Location = new System.Drawing.Point(12, 79);
	        this.grpExtCtrl.Name = "grpExtCtrl";
	        this.grpExtCtrl.Size = new System.Drawing.Size(281, 174);
	        this.grpExtCtrl.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
	        this.grpExtCtrl.Style.BackColorGradientAngle = 90;
	        this.grpExtCtrl.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
	        this.grpExtCtrl.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpExtCtrl.Style.BorderBottomWidth = 1;
	        this.grpExtCtrl.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
	        this.grpExtCtrl.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpExtCtrl.Style.BorderLeftWidth = 1;
	        this.grpExtCtrl.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpExtCtrl.Style.BorderRightWidth = 1;
	        this.grpExtCtrl.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpExtCtrl.Style.BorderTopWidth = 1;
	        this.grpExtCtrl.Style.CornerDiameter = 4;
	        this.grpExtCtrl.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
	        this.grpExtCtrl.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
	        this.grpExtCtrl.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
	        this.grpExtCtrl.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
	        this.grpExtCtrl.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.grpExtCtrl.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.grpExtCtrl.TabIndex = 155;
	        this.grpExtCtrl.Text = "Ext- Ctrl";
	        // panel7
	        this.panel7.Controls.Add(this.rdbExtCtrlVolt);
	        this.panel7.Controls.Add(this.rdbExtCtrlRes);
	        this.panel7.Location = new System.Drawing.Point(2, 44);
	        this.panel7.Name = "panel7";
	        this.panel7.Size = new System.Drawing.Size(263, 25);
	        this.panel7.TabIndex = 7;
	        // rdbExtCtrlVolt
	        this.rdbExtCtrlVolt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
	        this.rdbExtCtrlVolt.AutoSize = true;
	        this.rdbExtCtrlVolt.BackColor = System.Drawing.Color.Transparent;
	        this.rdbExtCtrlVolt.Checked = true;
	        this.rdbExtCtrlVolt.Location = new System.Drawing.Point(10, 1);
	        this.rdbExtCtrlVolt.Name = "rdbExtCtrlVolt";
	        this.rdbExtCtrlVolt.Size = new System.Drawing.Size(65, 16);
	        this.rdbExtCtrlVolt.TabIndex = 3;
	        this.rdbExtCtrlVolt.TabStop = true;
	        this.rdbExtCtrlVolt.Text = "Voltage";
	        this.rdbExtCtrlVolt.UseVisualStyleBackColor = false;
	        this.rdbExtCtrlVolt.Click += new System.EventHandler(this.rdbExtCtrlVolt_Click);
	        // rdbExtCtrlRes
	        this.rdbExtCtrlRes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
	        this.rdbExtCtrlRes.AutoSize = true;
	        this.rdbExtCtrlRes.BackColor = System.Drawing.Color.Transparent;
	        this.rdbExtCtrlRes.Location = new System.Drawing.Point(116, 1);
	        this.rdbExtCtrlRes.Name = "rdbExtCtrlRes";
	        this.rdbExtCtrlRes.Size = new System.Drawing.Size(83, 16);
	        this.rdbExtCtrlRes.TabIndex = 2;
	        this.rdbExtCtrlRes.Text = "Resistance";
	        this.rdbExtCtrlRes.UseVisualStyleBackColor = false;
	        this.rdbExtCtrlRes.Click += new System.EventHandler(this.rdbExtCtrlRes_Click);
	        // panel6
	        this.panel6.Controls.Add(this.rdbExtCtrlOn);
	        this.panel6.Controls.Add(this.rdbExtCtrlOff);
	        this.panel6.Location = new System.Drawing.Point(7, 7);
	        this.panel6.Name = "panel6";
	        this.panel6.Size = new System.Drawing.Size(259, 31);
	        this.panel6.TabIndex = 6;
	        // rdbExtCtrlOn
	        this.rdbExtCtrlOn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
	        this.rdbExtCtrlOn.AutoSize = true;
	        this.rdbExtCtrlOn.BackColor = System.Drawing.Color.Transparent;
	        this.rdbExtCtrlOn.Checked = true;
	        this.rdbExtCtrlOn.Location = new System.Drawing.Point(5, 6);
	        this.rdbExtCtrlOn.Name = "rdbExtCtrlOn";
	        this.rdbExtCtrlOn.Size = new System.Drawing.Size(35, 16);
	        this.rdbExtCtrlOn.TabIndex = 1;
	        this.rdbExtCtrlOn.TabStop = true;
	        this.rdbExtCtrlOn.Text = "On";
	        this.rdbExtCtrlOn.UseVisualStyleBackColor = false;
	        this.rdbExtCtrlOn.Click += new System.EventHandler(this.rdbExtCtrlOn_Click);
	        // rdbExtCtrlOff
	        this.rdbExtCtrlOff.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
	        this.rdbExtCtrlOff.AutoSize = true;
	        this.rdbExtCtrlOff.BackColor = System.Drawing.Color.Transparent;
	        this.rdbExtCtrlOff.Location = new System.Drawing.Point(202, 7);
	        this.rdbExtCtrlOff.Name = "rdbExtCtrlOff";
	        this.rdbExtCtrlOff.Size = new System.Drawing.Size(41, 16);
	        this.rdbExtCtrlOff.TabIndex = 0;
	        this.rdbExtCtrlOff.Text = "Off";
	        this.rdbExtCtrlOff.UseVisualStyleBackColor = false;
	        this.rdbExtCtrlOff.Click += new System.EventHandler(this.rdbExtCtrlOff_Click);
	        // panResistance
	        this.panResistance.Controls.Add(this.rdbExtCtrlRes5K);
	        this.panResistance.Controls.Add(this.rdbExtCtrlRes10K);
	        this.panResistance.Enabled = false;
	        this.panResistance.Location = new System.Drawing.Point(109, 72);
	        this.panResistance.Name = "panResistance";
	        this.panResistance.Size = new System.Drawing.Size(73, 70);
	        this.panResistance.TabIndex = 5;
	        // rdbExtCtrlRes5K
	        this.rdbExtCtrlRes5K.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
	        this.rdbExtCtrlRes5K.AutoSize = true;
	        this.rdbExtCtrlRes5K.BackColor = System.Drawing.Color.Transparent;
	        this.rdbExtCtrlRes5K.Location = new System.Drawing.Point(9, 47);
	        this.rdbExtCtrlRes5K.Name = "rdbExtCtrlRes5K";
	        this.rdbExtCtrlRes5K.Size = new System.Drawing.Size(35, 16);
	        this.rdbExtCtrlRes5K.TabIndex = 5;
	        this.rdbExtCtrlRes5K.Text = "5K";
	        this.rdbExtCtrlRes5K.UseVisualStyleBackColor = false;
	        this.rdbExtCtrlRes5K.Click += new System.EventHandler(this.rdbExtCtrlRes5K_Click);
	        // rdbExtCtrlRes10K
	        this.rdbExtCtrlRes10K.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
	        this.rdbExtCtrlRes10K.AutoSize = true;
	        this.rdbExtCtrlRes10K.BackColor = System.Drawing.Color.Transparent;
	        this.rdbExtCtrlRes10K.Checked = true;
	        this.rdbExtCtrlRes10K.Location = new System.Drawing.Point(9, 15);
	        this.rdbExtCtrlRes10K.Name = "rdbExtCtrlRes10K";
	        this.rdbExtCtrlRes10K.Size = new System.Drawing.Size(41, 16);
	        this.rdbExtCtrlRes10K.TabIndex = 4;
	        this.rdbExtCtrlRes10K.TabStop = true;
	        this.rdbExtCtrlRes10K.Text = "10K";
	        this.rdbExtCtrlRes10K.UseVisualStyleBackColor = false;
	        this.rdbExtCtrlRes10K.Click += new System.EventHandler(this.rdbExtCtrlRes10K_Click);
	        // panVoltage
	        this.panVoltage.Controls.Add(this.rdbExtCtrlVolt5V);
	        this.panVoltage.Controls.Add(this.rdbExtCtrlVolt10V);
	        this.panVoltage.Location = new System.Drawing.Point(3, 72);
	        this.panVoltage.Name = "panVoltage";
	        this.panVoltage.Size = new System.Drawing.Size(73, 67);
	        this.panVoltage.TabIndex = 4;
	        // rdbExtCtrlVolt5V
	        this.rdbExtCtrlVolt5V.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
	        this.rdbExtCtrlVolt5V.AutoSize = true;
	        this.rdbExtCtrlVolt5V.BackColor = System.Drawing.Color.Transparent;
	        this.rdbExtCtrlVolt5V.Location = new System.Drawing.Point(9, 47);
	        this.rdbExtCtrlVolt5V.Name = "rdbExtCtrlVolt5V";
	        this.rdbExtCtrlVolt5V.Size = new System.Drawing.Size(35, 16);
	        this.rdbExtCtrlVolt5V.TabIndex = 5;
	        this.rdbExtCtrlVolt5V.Text = "5V";
	        this.rdbExtCtrlVolt5V.UseVisualStyleBackColor = false;
	        this.rdbExtCtrlVolt5V.Click += new System.EventHandler(this.rdbExtCtrlVolt5V_Click);
	        // rdbExtCtrlVolt10V
	        this.rdbExtCtrlVolt10V.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
	        this.rdbExtCtrlVolt10V.AutoSize = true;
	        this.rdbExtCtrlVolt10V.BackColor = System.Drawing.Color.Transparent;
	        this.rdbExtCtrlVolt10V.Checked = true;
	        this.rdbExtCtrlVolt10V.Location = new System.Drawing.Point(9, 15);
	        this.rdbExtCtrlVolt10V.Name = "rdbExtCtrlVolt10V";
	        this.rdbExtCtrlVolt10V.Size = new System.Drawing.Size(41, 16);
	        this.rdbExtCtrlVolt10V.TabIndex = 4;
	        this.rdbExtCtrlVolt10V.TabStop = true;
	        this.rdbExtCtrlVolt10V.Text = "10V";
	        this.rdbExtCtrlVolt10V.UseVisualStyleBackColor = false;
	        this.rdbExtCtrlVolt10V.Click += new System.EventHandler(this.rdbExtCtrlVolt10V_Click);
	        // grpMonitor
	        this.grpMonitor.BackColor = System.Drawing.Color.Transparent;
	        this.grpMonitor.CanvasColor = System.Drawing.SystemColors.Control;
	        this.grpMonitor.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
	        this.grpMonitor.Controls.Add(this.rdbMonitor5V);
	        this.grpMonitor.Controls.Add(this.rdbMonitor10V);
	        this.grpMonitor.Location = new System.Drawing.Point(345, 15);
	        this.grpMonitor.Name = "grpMonitor";
	        this.grpMonitor.Size = new System.Drawing.Size(281, 49);
	        this.grpMonitor.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
	        this.grpMonitor.Style.BackColorGradientAngle = 90;
	        this.grpMonitor.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
	        this.grpMonitor.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpMonitor.Style.BorderBottomWidth = 1;
	        this.grpMonitor.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
	        this.grpMonitor.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpMonitor.Style.BorderLeftWidth = 1;
	        this.grpMonitor.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpMonitor.Style.BorderRightWidth = 1;
	        this.grpMonitor.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpMonitor.Style.BorderTopWidth = 1;
	        this.grpMonitor.Style.CornerDiameter = 4;
	        this.grpMonitor.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
	        this.grpMonitor.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
	        this.grpMonitor.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
	        this.grpMonitor.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
	        this.grpMonitor.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.grpMonitor.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.grpMonitor.TabIndex = 154;
	        this.grpMonitor.Text = "Monitor";
	        // rdbMonitor5V
	        this.rdbMonitor5V.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
	        this.rdbMonitor5V.AutoSize = true;
	        this.rdbMonitor5V.BackColor = System.Drawing.Color.Transparent;
	        this.rdbMonitor5V.Checked = true;
	        this.rdbMonitor5V.Location = new System.Drawing.Point(206, 3);
	        this.rdbMonitor5V.Name = "rdbMonitor5V";
	        this.rdbMonitor5V.Size = new System.Drawing.Size(35, 16);
	        this.rdbMonitor5V.TabIndex = 1;
	        this.rdbMonitor5V.TabStop = true;
	        this.rdbMonitor5V.Text = "5V";
	        this.rdbMonitor5V.UseVisualStyleBackColor = false;
	        this.rdbMonitor5V.Click += new System.EventHandler(this.rdbMonitor5V_Click);
	        // rdbMonitor10V
	        this.rdbMonitor10V.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
	        this.rdbMonitor10V.AutoSize = true;
	        this.rdbMonitor10V.BackColor = System.Drawing.Color.Transparent;
	        this.rdbMonitor10V.Location = new System.Drawing.Point(10, 3);
	        this.rdbMonitor10V.Name = "rdbMonitor10V";
	        this.rdbMonitor10V.Size = new System.Drawing.Size(41, 16);
	        this.rdbMonitor10V.TabIndex = 0;
	        this.rdbMonitor10V.Text = "10V";
	        this.rdbMonitor10V.UseVisualStyleBackColor = false;
	        this.rdbMonitor10V.Click += new System.EventHandler(this.rdbMonitor10V_Click);
	        // grpLoadStatus
	        this.grpLoadStatus.BackColor = System.Drawing.Color.Transparent;
	        this.grpLoadStatus.CanvasColor = System.Drawing.SystemColors.Control;
	        this.grpLoadStatus.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
	        this.grpLoadStatus.Controls.Add(this.edtLoadStatusExternal);
	        this.grpLoadStatus.Controls.Add(this.rdbLoadStatusExternal);
	        this.grpLoadStatus.Controls.Add(this.rdbLoadStatusInternal);
	        this.grpLoadStatus.Controls.Add(this.rdbLoadStatusOff);
	        this.grpLoadStatus.Location = new System.Drawing.Point(11, 15);
	        this.grpLoadStatus.Name = "grpLoadStatus";
	        this.grpLoadStatus.Size = new System.Drawing.Size(281, 49);
	        this.grpLoadStatus.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
	        this.grpLoadStatus.Style.BackColorGradientAngle = 90;
	        this.grpLoadStatus.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
	        this.grpLoadStatus.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpLoadStatus.Style.BorderBottomWidth = 1;
	        this.grpLoadStatus.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
	        this.grpLoadStatus.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpLoadStatus.Style.BorderLeftWidth = 1;
	        this.grpLoadStatus.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpLoadStatus.Style.BorderRightWidth = 1;
	        this.grpLoadStatus.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpLoadStatus.Style.BorderTopWidth = 1;
	        this.grpLoadStatus.Style.CornerDiameter = 4;
	        this.grpLoadStatus.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
	        this.grpLoadStatus.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
	        this.grpLoadStatus.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
	        this.grpLoadStatus.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
	        this.grpLoadStatus.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.grpLoadStatus.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.grpLoadStatus.TabIndex = 153;
	        this.grpLoadStatus.Text = "Load-Status";
	        // edtLoadStatusExternal
	        this.edtLoadStatusExternal.Location = new System.Drawing.Point(243, 3);
	        this.edtLoadStatusExternal.Name = "edtLoadStatusExternal";
	        this.edtLoadStatusExternal.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadStatusExternal.OcxState")));
	        this.edtLoadStatusExternal.Size = new System.Drawing.Size(27, 21);
	        this.edtLoadStatusExternal.TabIndex = 171;
	        this.edtLoadStatusExternal.OnChange += new System.EventHandler(this.edtLoadStatusExternal_OnChange);
	        // rdbLoadStatusExternal
	        this.rdbLoadStatusExternal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
	        this.rdbLoadStatusExternal.AutoSize = true;
	        this.rdbLoadStatusExternal.BackColor = System.Drawing.Color.Transparent;
	        this.rdbLoadStatusExternal.Location = new System.Drawing.Point(168, 6);
	        this.rdbLoadStatusExternal.Name = "rdbLoadStatusExternal";
	        this.rdbLoadStatusExternal.Size = new System.Drawing.Size(71, 16);
	        this.rdbLoadStatusExternal.TabIndex = 2;
	        this.rdbLoadStatusExternal.Text = "External";
	        this.rdbLoadStatusExternal.UseVisualStyleBackColor = false;
	        this.rdbLoadStatusExternal.Click += new System.EventHandler(this.rdbLoadStatusExternal_Click);
	        // rdbLoadStatusInternal
	        this.rdbLoadStatusInternal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
	        this.rdbLoadStatusInternal.AutoSize = true;
	        this.rdbLoadStatusInternal.BackColor = System.Drawing.Color.Transparent;
	        this.rdbLoadStatusInternal.Checked = true;
	        this.rdbLoadStatusInternal.Location = new System.Drawing.Point(79, 6);
	        this.rdbLoadStatusInternal.Name = "rdbLoadStatusInternal";
	        this.rdbLoadStatusInternal.Size = new System.Drawing.Size(71, 16);
	        this.rdbLoadStatusInternal.TabIndex = 1;
	        this.rdbLoadStatusInternal.TabStop = true;
	        this.rdbLoadStatusInternal.Text = "Internal";
	        this.rdbLoadStatusInternal.UseVisualStyleBackColor = false;
	        this.rdbLoadStatusInternal.Click += new System.EventHandler(this.rdbLoadStatusInternal_Click);
	        // rdbLoadStatusOff
	        this.rdbLoadStatusOff.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
	        this.rdbLoadStatusOff.AutoSize = true;
	        this.rdbLoadStatusOff.BackColor = System.Drawing.Color.Transparent;
	        this.rdbLoadStatusOff.Location = new System.Drawing.Point(12, 6);
	        this.rdbLoadStatusOff.Name = "rdbLoadStatusOff";
	        this.rdbLoadStatusOff.Size = new System.Drawing.Size(41, 16);
	        this.rdbLoadStatusOff.TabIndex = 0;
	        this.rdbLoadStatusOff.Text = "Off";
	        this.rdbLoadStatusOff.UseVisualStyleBackColor = false;
	        this.rdbLoadStatusOff.Click += new System.EventHandler(this.rdbLoadStatusOff_Click);
	        // tabConfig
	        this.tabConfig.AttachedControl = this.superTabControlPanel5;
	        this.tabConfig.GlobalItem = false;
	        this.tabConfig.Name = "tabConfig";
	        this.tabConfig.Text = "Config";
	        // superTabControlPanel7
	        this.superTabControlPanel7.Controls.Add(this.tabSteupControl);
	        this.superTabControlPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
	        this.superTabControlPanel7.Location = new System.Drawing.Point(0, 0);
	        this.superTabControlPanel7.Name = "superTabControlPanel7";
	        this.superTabControlPanel7.Size = new System.Drawing.Size(642, 410);
	        this.superTabControlPanel7.TabIndex = 0;
	        this.superTabControlPanel7.TabItem = this.tabSetup;
	        // tabSteupControl
	        this.tabSteupControl.ControlBox.CloseBox.Name = "";
	        this.tabSteupControl.ControlBox.MenuBox.Name = "";
	        this.tabSteupControl.ControlBox.Name = "";
	        this.tabSteupControl.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
	                    this.tabSteupControl.ControlBox.MenuBox,
	                    this.tabSteupControl.ControlBox.CloseBox});
	        this.tabSteupControl.Controls.Add(this.superTabControlPanel8);
	        this.tabSteupControl.Controls.Add(this.tabLoadControl);
	        this.tabSteupControl.Controls.Add(this.superTabControlPanel10);
	        this.tabSteupControl.Dock = System.Windows.Forms.DockStyle.Top;
	        this.tabSteupControl.Location = new System.Drawing.Point(0, 0);
	        this.tabSteupControl.Name = "tabSteupControl";
	        this.tabSteupControl.ReorderTabsEnabled = true;
	        this.tabSteupControl.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
	        this.tabSteupControl.SelectedTabIndex = 1;
	        this.tabSteupControl.Size = new System.Drawing.Size(642, 391);
	        this.tabSteupControl.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	        this.tabSteupControl.TabIndex = 154;
	        this.tabSteupControl.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
	                    this.tabSource,
	                    this.tabLoad,
	                    this.tabResistance});
	        this.tabSteupControl.Text = "superTabControl2";
	        // superTabControlPanel8
	        this.superTabControlPanel8.Controls.Add(this.grpSourceLimit);
	        this.superTabControlPanel8.Controls.Add(this.grpSourceOPP);
	        this.superTabControlPanel8.Controls.Add(this.grpSourceOCP);
	        this.superTabControlPanel8.Controls.Add(this.grpSourceSlope);
	        this.superTabControlPanel8.Controls.Add(this.grpSourceOVP);
	        this.superTabControlPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
	        this.superTabControlPanel8.Location = new System.Drawing.Point(0, 26);
	        this.superTabControlPanel8.Name = "superTabControlPanel8";
	        this.superTabControlPanel8.Size = new System.Drawing.Size(642, 365);
	        this.superTabControlPanel8.TabIndex = 0;
	        this.superTabControlPanel8.TabItem = this.tabSource;
	        // grpSourceLimit
	        this.grpSourceLimit.BackColor = System.Drawing.Color.Transparent;
	        this.grpSourceLimit.CanvasColor = System.Drawing.SystemColors.Control;
	        this.grpSourceLimit.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
	        this.grpSourceLimit.Controls.Add(this.label13);
	        this.grpSourceLimit.Controls.Add(this.edtSourceLimitPMin);
	        this.grpSourceLimit.Controls.Add(this.label14);
	        this.grpSourceLimit.Controls.Add(this.edtSourceLimitPMax);
	        this.grpSourceLimit.Controls.Add(this.label15);
	        this.grpSourceLimit.Controls.Add(this.edtSourceLimitIMin);
	        this.grpSourceLimit.Controls.Add(this.label16);
	        this.grpSourceLimit.Controls.Add(this.edtSourceLimitIMax);
	        this.grpSourceLimit.Controls.Add(this.label17);
	        this.grpSourceLimit.Controls.Add(this.edtSourceLimitVMin);
	        this.grpSourceLimit.Controls.Add(this.lblSourceLimitVMax);
	        this.grpSourceLimit.Controls.Add(this.edtSourceLimitVMax);
	        this.grpSourceLimit.Location = new System.Drawing.Point(6, 238);
	        this.grpSourceLimit.Name = "grpSourceLimit";
	        this.grpSourceLimit.Size = new System.Drawing.Size(301, 111);
	        this.grpSourceLimit.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
	        this.grpSourceLimit.Style.BackColorGradientAngle = 90;
	        this.grpSourceLimit.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
	        this.grpSourceLimit.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpSourceLimit.Style.BorderBottomWidth = 1;
	        this.grpSourceLimit.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
	        this.grpSourceLimit.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpSourceLimit.Style.BorderLeftWidth = 1;
	        this.grpSourceLimit.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpSourceLimit.Style.BorderRightWidth = 1;
	        this.grpSourceLimit.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpSourceLimit.Style.BorderTopWidth = 1;
	        this.grpSourceLimit.Style.CornerDiameter = 4;
	        this.grpSourceLimit.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
	        this.grpSourceLimit.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
	        this.grpSourceLimit.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
	        this.grpSourceLimit.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
	        this.grpSourceLimit.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.grpSourceLimit.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.grpSourceLimit.TabIndex = 159;
	        this.grpSourceLimit.Text = "Limit";
	        // label13
	        this.label13.AutoSize = true;
	        this.label13.BackColor = System.Drawing.Color.Transparent;
	        this.label13.Location = new System.Drawing.Point(153, 65);
	        this.label13.Name = "label13";
	        this.label13.Size = new System.Drawing.Size(35, 12);
	        this.label13.TabIndex = 170;
	        this.label13.Text = "P-Min";
	        // edtSourceLimitPMin
	        this.edtSourceLimitPMin.Location = new System.Drawing.Point(212, 60);
	        this.edtSourceLimitPMin.Name = "edtSourceLimitPMin";
	        this.edtSourceLimitPMin.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtSourceLimitPMin.OcxState")));
	        this.edtSourceLimitPMin.Size = new System.Drawing.Size(74, 23);
	        this.edtSourceLimitPMin.TabIndex = 169;
	        this.edtSourceLimitPMin.OnChange += new System.EventHandler(this.edtSourceLimitPMin_OnChange);
	        // label14
	        this.label14.AutoSize = true;
	        this.label14.BackColor = System.Drawing.Color.Transparent;
	        this.label14.Location = new System.Drawing.Point(6, 65);
	        this.label14.Name = "label14";
	        this.label14.Size = new System.Drawing.Size(35, 12);
	        this.label14.TabIndex = 168;
	        this.label14.Text = "P-Max";
	        // edtSourceLimitPMax
	        this.edtSourceLimitPMax.Location = new System.Drawing.Point(51, 60);
	        this.edtSourceLimitPMax.Name = "edtSourceLimitPMax";
	        this.edtSourceLimitPMax.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtSourceLimitPMax.OcxState")));
	        this.edtSourceLimitPMax.Size = new System.Drawing.Size(74, 23);
	        this.edtSourceLimitPMax.TabIndex = 167;
	        this.edtSourceLimitPMax.OnChange += new System.EventHandler(this.edtSourceLimitPMax_OnChange);
	        // label15
	        this.label15.AutoSize = true;
	        this.label15.BackColor = System.Drawing.Color.Transparent;
	        this.label15.Location = new System.Drawing.Point(153, 37);
	        this.label15.Name = "label15";
	        this.label15.Size = new System.Drawing.Size(35, 12);
	        this.label15.TabIndex = 166;
	        this.label15.Text = "I-Min";
	        // edtSourceLimitIMin
	        this.edtSourceLimitIMin.Location = new System.Drawing.Point(212, 33);
	        this.edtSourceLimitIMin.Name = "edtSourceLimitIMin";
	        this.edtSourceLimitIMin.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtSourceLimitIMin.OcxState")));
	        this.edtSourceLimitIMin.Size = new System.Drawing.Size(74, 23);
	        this.edtSourceLimitIMin.TabIndex = 165;
	        this.edtSourceLimitIMin.OnChange += new System.EventHandler(this.edtSourceLimitIMin_OnChange);
	        // label16
	        this.label16.AutoSize = true;
	        this.label16.BackColor = System.Drawing.Color.Transparent;
	        this.label16.Location = new System.Drawing.Point(6, 37);
	        this.label16.Name = "label16";
	        this.label16.Size = new System.Drawing.Size(35, 12);
	        this.label16.TabIndex = 164;
	        this.label16.Text = "I-Max";
	        // edtSourceLimitIMax
	        this.edtSourceLimitIMax.Location = new System.Drawing.Point(51, 33);
	        this.edtSourceLimitIMax.Name = "edtSourceLimitIMax";
	        this.edtSourceLimitIMax.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtSourceLimitIMax.OcxState")));
	        this.edtSourceLimitIMax.Size = new System.Drawing.Size(74, 23);
	        this.edtSourceLimitIMax.TabIndex = 163;
	        this.edtSourceLimitIMax.OnChange += new System.EventHandler(this.edtSourceLimitIMax_OnChange);
	        // label17
	        this.label17.AutoSize = true;
	        this.label17.BackColor = System.Drawing.Color.Transparent;
	        this.label17.Location = new System.Drawing.Point(153, 10);
	        this.label17.Name = "label17";
	        this.label17.Size = new System.Drawing.Size(35, 12);
	        this.label17.TabIndex = 162;
	        this.label17.Text = "V-Min";
	        // edtSourceLimitVMin
	        this.edtSourceLimitVMin.Location = new System.Drawing.Point(212, 6);
	        this.edtSourceLimitVMin.Name = "edtSourceLimitVMin";
	        this.edtSourceLimitVMin.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtSourceLimitVMin.OcxState")));
	        this.edtSourceLimitVMin.Size = new System.Drawing.Size(74, 23);
	        this.edtSourceLimitVMin.TabIndex = 161;
	        this.edtSourceLimitVMin.OnChange += new System.EventHandler(this.edtSourceLimitVMin_OnChange);
	        // lblSourceLimitVMax
	        this.lblSourceLimitVMax.AutoSize = true;
	        this.lblSourceLimitVMax.BackColor = System.Drawing.Color.Transparent;
	        this.lblSourceLimitVMax.Location = new System.Drawing.Point(6, 10);
	        this.lblSourceLimitVMax.Name = "lblSourceLimitVMax";
	        this.lblSourceLimitVMax.Size = new System.Drawing.Size(35, 12);
	        this.lblSourceLimitVMax.TabIndex = 160;
	        this.lblSourceLimitVMax.Text = "V-Max";
	        // edtSourceLimitVMax
	        this.edtSourceLimitVMax.Location = new System.Drawing.Point(51, 6);
	        this.edtSourceLimitVMax.Name = "edtSourceLimitVMax";
	        this.edtSourceLimitVMax.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtSourceLimitVMax.OcxState")));
	        this.edtSourceLimitVMax.Size = new System.Drawing.Size(74, 23);
	        this.edtSourceLimitVMax.TabIndex = 159;
	        this.edtSourceLimitVMax.OnChange += new System.EventHandler(this.edtSourceLimitVMax_OnChange);
	        // grpSourceOPP
	        this.grpSourceOPP.BackColor = System.Drawing.Color.Transparent;
	        this.grpSourceOPP.CanvasColor = System.Drawing.SystemColors.Control;
	        this.grpSourceOPP.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
	        this.grpSourceOPP.Controls.Add(this.lblSourceOPPDelay);
	        this.grpSourceOPP.Controls.Add(this.edtSourceOPPDelay);
	        this.grpSourceOPP.Controls.Add(this.rdbSourceOPPOn);
	        this.grpSourceOPP.Controls.Add(this.rdbSourceOPPOff);
	        this.grpSourceOPP.Controls.Add(this.lblSourceOPPP);
	        this.grpSourceOPP.Controls.Add(this.edtSourceOPPP);
	        this.grpSourceOPP.Location = new System.Drawing.Point(329, 4);
	        this.grpSourceOPP.Name = "grpSourceOPP";
	        this.grpSourceOPP.Size = new System.Drawing.Size(301, 111);
	        this.grpSourceOPP.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
	        this.grpSourceOPP.Style.BackColorGradientAngle = 90;
	        this.grpSourceOPP.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
	        this.grpSourceOPP.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpSourceOPP.Style.BorderBottomWidth = 1;
	        this.grpSourceOPP.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
	        this.grpSourceOPP.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpSourceOPP.Style.BorderLeftWidth = 1;
	        this.grpSourceOPP.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpSourceOPP.Style.BorderRightWidth = 1;
	        this.grpSourceOPP.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpSourceOPP.Style.BorderTopWidth = 1;
	        this.grpSourceOPP.Style.CornerDiameter = 4;
	        this.grpSourceOPP.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
	        this.grpSourceOPP.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
	        this.grpSourceOPP.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
	        this.grpSourceOPP.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
	        this.grpSourceOPP.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.grpSourceOPP.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.grpSourceOPP.TabIndex = 158;
	        this.grpSourceOPP.Text = "OPP";
	        // lblSourceOPPDelay
	        this.lblSourceOPPDelay.AutoSize = true;
	        this.lblSourceOPPDelay.BackColor = System.Drawing.Color.Transparent;
	        this.lblSourceOPPDelay.Location = new System.Drawing.Point(21, 64);
	        this.lblSourceOPPDelay.Name = "lblSourceOPPDelay";
	        this.lblSourceOPPDelay.Size = new System.Drawing.Size(35, 12);
	        this.lblSourceOPPDelay.TabIndex = 174;
	        this.lblSourceOPPDelay.Text = "Delay";
	        // edtSourceOPPDelay
	        this.edtSourceOPPDelay.Location = new System.Drawing.Point(80, 60);
	        this.edtSourceOPPDelay.Name = "edtSourceOPPDelay";
	        this.edtSourceOPPDelay.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtSourceOPPDelay.OcxState")));
	        this.edtSourceOPPDelay.Size = new System.Drawing.Size(74, 23);
	        this.edtSourceOPPDelay.TabIndex = 173;
	        this.edtSourceOPPDelay.OnChange += new System.EventHandler(this.edtSourceOPPDelay_OnChange);
	        // rdbSourceOPPOn
	        this.rdbSourceOPPOn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
	        this.rdbSourceOPPOn.AutoSize = true;
	        this.rdbSourceOPPOn.BackColor = System.Drawing.Color.Transparent;
	        this.rdbSourceOPPOn.Checked = true;
	        this.rdbSourceOPPOn.Location = new System.Drawing.Point(23, 6);
	        this.rdbSourceOPPOn.Name = "rdbSourceOPPOn";
	        this.rdbSourceOPPOn.Size = new System.Drawing.Size(35, 16);
	        this.rdbSourceOPPOn.TabIndex = 172;
	        this.rdbSourceOPPOn.TabStop = true;
	        this.rdbSourceOPPOn.Text = "On";
	        this.rdbSourceOPPOn.UseVisualStyleBackColor = false;
	        this.rdbSourceOPPOn.Click += new System.EventHandler(this.rdbSourceOPPOn_Click);
	        // rdbSourceOPPOff
	        this.rdbSourceOPPOff.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
	        this.rdbSourceOPPOff.AutoSize = true;
	        this.rdbSourceOPPOff.BackColor = System.Drawing.Color.Transparent;
	        this.rdbSourceOPPOff.Location = new System.Drawing.Point(227, 3);
	        this.rdbSourceOPPOff.Name = "rdbSourceOPPOff";
	        this.rdbSourceOPPOff.Size = new System.Drawing.Size(41, 16);
	        this.rdbSourceOPPOff.TabIndex = 171;
	        this.rdbSourceOPPOff.Text = "Off";
	        this.rdbSourceOPPOff.UseVisualStyleBackColor = false;
	        this.rdbSourceOPPOff.Click += new System.EventHandler(this.rdbSourceOPPOff_Click);
	        // lblSourceOPPP
	        this.lblSourceOPPP.AutoSize = true;
	        this.lblSourceOPPP.BackColor = System.Drawing.Color.Transparent;
	        this.lblSourceOPPP.Location = new System.Drawing.Point(21, 37);
	        this.lblSourceOPPP.Name = "lblSourceOPPP";
	        this.lblSourceOPPP.Size = new System.Drawing.Size(11, 12);
	        this.lblSourceOPPP.TabIndex = 170;
	        this.lblSourceOPPP.Text = "P";
	        // edtSourceOPPP
	        this.edtSourceOPPP.Location = new System.Drawing.Point(80, 33);
	        this.edtSourceOPPP.Name = "edtSourceOPPP";
	        this.edtSourceOPPP.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtSourceOPPP.OcxState")));
	        this.edtSourceOPPP.Size = new System.Drawing.Size(74, 23);
	        this.edtSourceOPPP.TabIndex = 169;
	        this.edtSourceOPPP.OnChange += new System.EventHandler(this.edtSourceOPPP_OnChange);
	        // grpSourceOCP
	        this.grpSourceOCP.BackColor = System.Drawing.Color.Transparent;
	        this.grpSourceOCP.CanvasColor = System.Drawing.SystemColors.Control;
	        this.grpSourceOCP.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
	        this.grpSourceOCP.Controls.Add(this.lblSourceOCPDelay);
	        this.grpSourceOCP.Controls.Add(this.edtSourceOCPDelay);
	        this.grpSourceOCP.Controls.Add(this.rdbSourceOCPOn);
	        this.grpSourceOCP.Controls.Add(this.rdbSourceOCPOff);
	        this.grpSourceOCP.Controls.Add(this.lblSourceOCPI);
	        this.grpSourceOCP.Controls.Add(this.edtSourceOCPI);
	        this.grpSourceOCP.Location = new System.Drawing.Point(329, 121);
	        this.grpSourceOCP.Name = "grpSourceOCP";
	        this.grpSourceOCP.Size = new System.Drawing.Size(301, 111);
	        this.grpSourceOCP.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
	        this.grpSourceOCP.Style.BackColorGradientAngle = 90;
	        this.grpSourceOCP.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
	        this.grpSourceOCP.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpSourceOCP.Style.BorderBottomWidth = 1;
	        this.grpSourceOCP.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
	        this.grpSourceOCP.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpSourceOCP.Style.BorderLeftWidth = 1;
	        this.grpSourceOCP.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpSourceOCP.Style.BorderRightWidth = 1;
	        this.grpSourceOCP.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpSourceOCP.Style.BorderTopWidth = 1;
	        this.grpSourceOCP.Style.CornerDiameter = 4;
	        this.grpSourceOCP.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
	        this.grpSourceOCP.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
	        this.grpSourceOCP.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
	        this.grpSourceOCP.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
	        this.grpSourceOCP.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.grpSourceOCP.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.grpSourceOCP.TabIndex = 157;
	        this.grpSourceOCP.Text = "OCP";
	        // lblSourceOCPDelay
	        this.lblSourceOCPDelay.AutoSize = true;
	        this.lblSourceOCPDelay.BackColor = System.Drawing.Color.Transparent;
	        this.lblSourceOCPDelay.Location = new System.Drawing.Point(21, 64);
	        this.lblSourceOCPDelay.Name = "lblSourceOCPDelay";
	        this.lblSourceOCPDelay.Size = new System.Drawing.Size(35, 12);
	        this.lblSourceOCPDelay.TabIndex = 174;
	        this.lblSourceOCPDelay.Text = "Delay";
	        // edtSourceOCPDelay
	        this.edtSourceOCPDelay.Location = new System.Drawing.Point(80, 60);
	        this.edtSourceOCPDelay.Name = "edtSourceOCPDelay";
	        this.edtSourceOCPDelay.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtSourceOCPDelay.OcxState")));
	        this.edtSourceOCPDelay.Size = new System.Drawing.Size(74, 23);
	        this.edtSourceOCPDelay.TabIndex = 173;
	        this.edtSourceOCPDelay.OnChange += new System.EventHandler(this.edtSourceOCPDelay_OnChange);
	        // rdbSourceOCPOn
	        this.rdbSourceOCPOn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
	        this.rdbSourceOCPOn.AutoSize = true;
	        this.rdbSourceOCPOn.BackColor = System.Drawing.Color.Transparent;
	        this.rdbSourceOCPOn.Checked = true;
	        this.rdbSourceOCPOn.Location = new System.Drawing.Point(23, 6);
	        this.rdbSourceOCPOn.Name = "rdbSourceOCPOn";
	        this.rdbSourceOCPOn.Size = new System.Drawing.Size(35, 16);
	        this.rdbSourceOCPOn.TabIndex = 172;
	        this.rdbSourceOCPOn.TabStop = true;
	        this.rdbSourceOCPOn.Text = "On";
	        this.rdbSourceOCPOn.UseVisualStyleBackColor = false;
	        this.rdbSourceOCPOn.Click += new System.EventHandler(this.rdbSourceOCPOn_Click);
	        // rdbSourceOCPOff
	        this.rdbSourceOCPOff.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
	        this.rdbSourceOCPOff.AutoSize = true;
	        this.rdbSourceOCPOff.BackColor = System.Drawing.Color.Transparent;
	        this.rdbSourceOCPOff.Location = new System.Drawing.Point(227, 3);
	        this.rdbSourceOCPOff.Name = "rdbSourceOCPOff";
	        this.rdbSourceOCPOff.Size = new System.Drawing.Size(41, 16);
	        this.rdbSourceOCPOff.TabIndex = 171;
	        this.rdbSourceOCPOff.Text = "Off";
	        this.rdbSourceOCPOff.UseVisualStyleBackColor = false;
	        this.rdbSourceOCPOff.Click += new System.EventHandler(this.rdbSourceOCPOff_Click);
	        // lblSourceOCPI
	        this.lblSourceOCPI.AutoSize = true;
	        this.lblSourceOCPI.BackColor = System.Drawing.Color.Transparent;
	        this.lblSourceOCPI.Location = new System.Drawing.Point(21, 37);
	        this.lblSourceOCPI.Name = "lblSourceOCPI";
	        this.lblSourceOCPI.Size = new System.Drawing.Size(11, 12);
	        this.lblSourceOCPI.TabIndex = 170;
	        this.lblSourceOCPI.Text = "I";
	        // edtSourceOCPI
	        this.edtSourceOCPI.Location = new System.Drawing.Point(80, 33);
	        this.edtSourceOCPI.Name = "edtSourceOCPI";
	        this.edtSourceOCPI.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtSourceOCPI.OcxState")));
	        this.edtSourceOCPI.Size = new System.Drawing.Size(74, 23);
	        this.edtSourceOCPI.TabIndex = 169;
	        this.edtSourceOCPI.OnChange += new System.EventHandler(this.edtSourceOCPI_OnChange);
	        // grpSourceSlope
	        this.grpSourceSlope.BackColor = System.Drawing.Color.Transparent;
	        this.grpSourceSlope.CanvasColor = System.Drawing.SystemColors.Control;
	        this.grpSourceSlope.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
	        this.grpSourceSlope.Controls.Add(this.lblSourceSlopePFall);
	        this.grpSourceSlope.Controls.Add(this.edtSourceSlopePFall);
	        this.grpSourceSlope.Controls.Add(this.lblSourceSlopePRise);
	        this.grpSourceSlope.Controls.Add(this.edtSourceSlopePRise);
	        this.grpSourceSlope.Controls.Add(this.lblSourceSlopeIFall);
	        this.grpSourceSlope.Controls.Add(this.edtSourceSlopeIFall);
	        this.grpSourceSlope.Controls.Add(this.lblSourceSlopeIRise);
	        this.grpSourceSlope.Controls.Add(this.edtSourceSlopeIRise);
	        this.grpSourceSlope.Controls.Add(this.lblSourceSlopeVFall);
	        this.grpSourceSlope.Controls.Add(this.edtSourceSlopeVFall);
	        this.grpSourceSlope.Controls.Add(this.lblSourceSlopeVRise);
	        this.grpSourceSlope.Controls.Add(this.edtSourceSlopeVRise);
	        this.grpSourceSlope.Location = new System.Drawing.Point(6, 4);
	        this.grpSourceSlope.Name = "grpSourceSlope";
	        this.grpSourceSlope.Size = new System.Drawing.Size(301, 111);
	        this.grpSourceSlope.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
	        this.grpSourceSlope.Style.BackColorGradientAngle = 90;
	        this.grpSourceSlope.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
	        this.grpSourceSlope.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpSourceSlope.Style.BorderBottomWidth = 1;
	        this.grpSourceSlope.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
	        this.grpSourceSlope.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpSourceSlope.Style.BorderLeftWidth = 1;
	        this.grpSourceSlope.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpSourceSlope.Style.BorderRightWidth = 1;
	        this.grpSourceSlope.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpSourceSlope.Style.BorderTopWidth = 1;
	        this.grpSourceSlope.Style.CornerDiameter = 4;
	        this.grpSourceSlope.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
	        this.grpSourceSlope.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
	        this.grpSourceSlope.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
	        this.grpSourceSlope.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
	        this.grpSourceSlope.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.grpSourceSlope.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.grpSourceSlope.TabIndex = 156;
	        this.grpSourceSlope.Text = "Slope";
	        // lblSourceSlopePFall
	        this.lblSourceSlopePFall.AutoSize = true;
	        this.lblSourceSlopePFall.BackColor = System.Drawing.Color.Transparent;
	        this.lblSourceSlopePFall.Location = new System.Drawing.Point(153, 65);
	        this.lblSourceSlopePFall.Name = "lblSourceSlopePFall";
	        this.lblSourceSlopePFall.Size = new System.Drawing.Size(41, 12);
	        this.lblSourceSlopePFall.TabIndex = 170;
	        this.lblSourceSlopePFall.Text = "P-Fall";
	        // edtSourceSlopePFall
	        this.edtSourceSlopePFall.Location = new System.Drawing.Point(212, 60);
	        this.edtSourceSlopePFall.Name = "edtSourceSlopePFall";
	        this.edtSourceSlopePFall.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtSourceSlopePFall.OcxState")));
	        this.edtSourceSlopePFall.Size = new System.Drawing.Size(74, 23);
	        this.edtSourceSlopePFall.TabIndex = 169;
	        this.edtSourceSlopePFall.OnChange += new System.EventHandler(this.edtSourceSlopePFall_OnChange);
	        // lblSourceSlopePRise
	        this.lblSourceSlopePRise.AutoSize = true;
	        this.lblSourceSlopePRise.BackColor = System.Drawing.Color.Transparent;
	        this.lblSourceSlopePRise.Location = new System.Drawing.Point(6, 65);
	        this.lblSourceSlopePRise.Name = "lblSourceSlopePRise";
	        this.lblSourceSlopePRise.Size = new System.Drawing.Size(41, 12);
	        this.lblSourceSlopePRise.TabIndex = 168;
	        this.lblSourceSlopePRise.Text = "P-Rise";
	        // edtSourceSlopePRise
	        this.edtSourceSlopePRise.Location = new System.Drawing.Point(51, 60);
	        this.edtSourceSlopePRise.Name = "edtSourceSlopePRise";
	        this.edtSourceSlopePRise.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtSourceSlopePRise.OcxState")));
	        this.edtSourceSlopePRise.Size = new System.Drawing.Size(74, 23);
	        this.edtSourceSlopePRise.TabIndex = 167;
	        this.edtSourceSlopePRise.OnChange += new System.EventHandler(this.edtSourceSlopePRise_OnChange);
	        // lblSourceSlopeIFall
	        this.lblSourceSlopeIFall.AutoSize = true;
	        this.lblSourceSlopeIFall.BackColor = System.Drawing.Color.Transparent;
	        this.lblSourceSlopeIFall.Location = new System.Drawing.Point(153, 37);
	        this.lblSourceSlopeIFall.Name = "lblSourceSlopeIFall";
	        this.lblSourceSlopeIFall.Size = new System.Drawing.Size(41, 12);
	        this.lblSourceSlopeIFall.TabIndex = 166;
	        this.lblSourceSlopeIFall.Text = "I-Fall";
	        // edtSourceSlopeIFall
	        this.edtSourceSlopeIFall.Location = new System.Drawing.Point(212, 33);
	        this.edtSourceSlopeIFall.Name = "edtSourceSlopeIFall";
	        this.edtSourceSlopeIFall.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtSourceSlopeIFall.OcxState")));
	        this.edtSourceSlopeIFall.Size = new System.Drawing.Size(74, 23);
	        this.edtSourceSlopeIFall.TabIndex = 165;
	        this.edtSourceSlopeIFall.OnChange += new System.EventHandler(this.edtSourceSlopeIFall_OnChange);
	        // lblSourceSlopeIRise
	        this.lblSourceSlopeIRise.AutoSize = true;
	        this.lblSourceSlopeIRise.BackColor = System.Drawing.Color.Transparent;
	        this.lblSourceSlopeIRise.Location = new System.Drawing.Point(6, 37);
	        this.lblSourceSlopeIRise.Name = "lblSourceSlopeIRise";
	        this.lblSourceSlopeIRise.Size = new System.Drawing.Size(41, 12);
	        this.lblSourceSlopeIRise.TabIndex = 164;
	        this.lblSourceSlopeIRise.Text = "I-Rise";
	        // edtSourceSlopeIRise
	        this.edtSourceSlopeIRise.Location = new System.Drawing.Point(51, 33);
	        this.edtSourceSlopeIRise.Name = "edtSourceSlopeIRise";
	        this.edtSourceSlopeIRise.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtSourceSlopeIRise.OcxState")));
	        this.edtSourceSlopeIRise.Size = new System.Drawing.Size(74, 23);
	        this.edtSourceSlopeIRise.TabIndex = 163;
	        this.edtSourceSlopeIRise.OnChange += new System.EventHandler(this.edtSourceSlopeIRise_OnChange);
	        // lblSourceSlopeVFall
	        this.lblSourceSlopeVFall.AutoSize = true;
	        this.lblSourceSlopeVFall.BackColor = System.Drawing.Color.Transparent;
	        this.lblSourceSlopeVFall.Location = new System.Drawing.Point(153, 10);
	        this.lblSourceSlopeVFall.Name = "lblSourceSlopeVFall";
	        this.lblSourceSlopeVFall.Size = new System.Drawing.Size(41, 12);
	        this.lblSourceSlopeVFall.TabIndex = 162;
	        this.lblSourceSlopeVFall.Text = "V-Fall";
	        // edtSourceSlopeVFall
	        this.edtSourceSlopeVFall.Location = new System.Drawing.Point(212, 6);
	        this.edtSourceSlopeVFall.Name = "edtSourceSlopeVFall";
	        this.edtSourceSlopeVFall.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtSourceSlopeVFall.OcxState")));
	        this.edtSourceSlopeVFall.Size = new System.Drawing.Size(74, 23);
	        this.edtSourceSlopeVFall.TabIndex = 161;
	        this.edtSourceSlopeVFall.OnChange += new System.EventHandler(this.edtSourceSlopeVFall_OnChange);
	        // lblSourceSlopeVRise
	        this.lblSourceSlopeVRise.AutoSize = true;
	        this.lblSourceSlopeVRise.BackColor = System.Drawing.Color.Transparent;
	        this.lblSourceSlopeVRise.Location = new System.Drawing.Point(6, 10);
	        this.lblSourceSlopeVRise.Name = "lblSourceSlopeVRise";
	        this.lblSourceSlopeVRise.Size = new System.Drawing.Size(41, 12);
	        this.lblSourceSlopeVRise.TabIndex = 160;
	        this.lblSourceSlopeVRise.Text = "V-Rise";
	        // edtSourceSlopeVRise
	        this.edtSourceSlopeVRise.Location = new System.Drawing.Point(51, 6);
	        this.edtSourceSlopeVRise.Name = "edtSourceSlopeVRise";
	        this.edtSourceSlopeVRise.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtSourceSlopeVRise.OcxState")));
	        this.edtSourceSlopeVRise.Size = new System.Drawing.Size(74, 23);
	        this.edtSourceSlopeVRise.TabIndex = 159;
	        this.edtSourceSlopeVRise.OnChange += new System.EventHandler(this.edtSourceSlopeVRise_OnChange);
	        // grpSourceOVP
	        this.grpSourceOVP.BackColor = System.Drawing.Color.Transparent;
	        this.grpSourceOVP.CanvasColor = System.Drawing.SystemColors.Control;
	        this.grpSourceOVP.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
	        this.grpSourceOVP.Controls.Add(this.lblSourceOVPDelay);
	        this.grpSourceOVP.Controls.Add(this.edtSourceOVPDelay);
	        this.grpSourceOVP.Controls.Add(this.rdbSourceOVPOn);
	        this.grpSourceOVP.Controls.Add(this.rdbSourceOVPOff);
	        this.grpSourceOVP.Controls.Add(this.lblSourceOVPV);
	        this.grpSourceOVP.Controls.Add(this.edtSourceOVPV);
	        this.grpSourceOVP.Location = new System.Drawing.Point(6, 121);
	        this.grpSourceOVP.Name = "grpSourceOVP";
	        this.grpSourceOVP.Size = new System.Drawing.Size(301, 111);
	        this.grpSourceOVP.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
	        this.grpSourceOVP.Style.BackColorGradientAngle = 90;
	        this.grpSourceOVP.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
	        this.grpSourceOVP.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpSourceOVP.Style.BorderBottomWidth = 1;
	        this.grpSourceOVP.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
	        this.grpSourceOVP.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpSourceOVP.Style.BorderLeftWidth = 1;
	        this.grpSourceOVP.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpSourceOVP.Style.BorderRightWidth = 1;
	        this.grpSourceOVP.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpSourceOVP.Style.BorderTopWidth = 1;
	        this.grpSourceOVP.Style.CornerDiameter = 4;
	        this.grpSourceOVP.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
	        this.grpSourceOVP.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
	        this.grpSourceOVP.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
	        this.grpSourceOVP.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
	        this.grpSourceOVP.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.grpSourceOVP.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.grpSourceOVP.TabIndex = 155;
	        this.grpSourceOVP.Text = "OVP";
	        // lblSourceOVPDelay
	        this.lblSourceOVPDelay.AutoSize = true;
	        this.lblSourceOVPDelay.BackColor = System.Drawing.Color.Transparent;
	        this.lblSourceOVPDelay.Location = new System.Drawing.Point(21, 64);
	        this.lblSourceOVPDelay.Name = "lblSourceOVPDelay";
	        this.lblSourceOVPDelay.Size = new System.Drawing.Size(35, 12);
	        this.lblSourceOVPDelay.TabIndex = 174;
	        this.lblSourceOVPDelay.Text = "Delay";
	        // edtSourceOVPDelay
	        this.edtSourceOVPDelay.Location = new System.Drawing.Point(80, 60);
	        this.edtSourceOVPDelay.Name = "edtSourceOVPDelay";
	        this.edtSourceOVPDelay.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtSourceOVPDelay.OcxState")));
	        this.edtSourceOVPDelay.Size = new System.Drawing.Size(74, 23);
	        this.edtSourceOVPDelay.TabIndex = 173;
	        this.edtSourceOVPDelay.OnChange += new System.EventHandler(this.edtSourceOVPDelay_OnChange);
	        // rdbSourceOVPOn
	        this.rdbSourceOVPOn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
	        this.rdbSourceOVPOn.AutoSize = true;
	        this.rdbSourceOVPOn.BackColor = System.Drawing.Color.Transparent;
	        this.rdbSourceOVPOn.Checked = true;
	        this.rdbSourceOVPOn.Location = new System.Drawing.Point(23, 6);
	        this.rdbSourceOVPOn.Name = "rdbSourceOVPOn";
	        this.rdbSourceOVPOn.Size = new System.Drawing.Size(35, 16);
	        this.rdbSourceOVPOn.TabIndex = 172;
	        this.rdbSourceOVPOn.TabStop = true;
	        this.rdbSourceOVPOn.Text = "On";
	        this.rdbSourceOVPOn.UseVisualStyleBackColor = false;
	        this.rdbSourceOVPOn.Click += new System.EventHandler(this.rdbSourceOVPOn_Click);
	        // rdbSourceOVPOff
	        this.rdbSourceOVPOff.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
	        this.rdbSourceOVPOff.AutoSize = true;
	        this.rdbSourceOVPOff.BackColor = System.Drawing.Color.Transparent;
	        this.rdbSourceOVPOff.Location = new System.Drawing.Point(227, 3);
	        this.rdbSourceOVPOff.Name = "rdbSourceOVPOff";
	        this.rdbSourceOVPOff.Size = new System.Drawing.Size(41, 16);
	        this.rdbSourceOVPOff.TabIndex = 171;
	        this.rdbSourceOVPOff.Text = "Off";
	        this.rdbSourceOVPOff.UseVisualStyleBackColor = false;
	        this.rdbSourceOVPOff.Click += new System.EventHandler(this.rdbSourceOVPOff_Click);
	        // lblSourceOVPV
	        this.lblSourceOVPV.AutoSize = true;
	        this.lblSourceOVPV.BackColor = System.Drawing.Color.Transparent;
	        this.lblSourceOVPV.Location = new System.Drawing.Point(21, 37);
	        this.lblSourceOVPV.Name = "lblSourceOVPV";
	        this.lblSourceOVPV.Size = new System.Drawing.Size(11, 12);
	        this.lblSourceOVPV.TabIndex = 170;
	        this.lblSourceOVPV.Text = "V";
	        // edtSourceOVPV
	        this.edtSourceOVPV.Location = new System.Drawing.Point(80, 33);
	        this.edtSourceOVPV.Name = "edtSourceOVPV";
	        this.edtSourceOVPV.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtSourceOVPV.OcxState")));
	        this.edtSourceOVPV.Size = new System.Drawing.Size(74, 23);
	        this.edtSourceOVPV.TabIndex = 169;
	        this.edtSourceOVPV.OnChange += new System.EventHandler(this.edtSourceOVPV_OnChange);
	        // tabSource
	        this.tabSource.AttachedControl = this.superTabControlPanel8;
	        this.tabSource.GlobalItem = false;
	        this.tabSource.Name = "tabSource";
	        this.tabSource.Text = "Source";
	        // tabLoadControl
	        this.tabLoadControl.Controls.Add(this.grpLoadLimit);
	        this.tabLoadControl.Controls.Add(this.grpLoadSlope);
	        this.tabLoadControl.Controls.Add(this.lblISet);
	        this.tabLoadControl.Controls.Add(this.edtLoadISet);
	        this.tabLoadControl.Controls.Add(this.lblPSet);
	        this.tabLoadControl.Controls.Add(this.edtLoadPSet);
	        this.tabLoadControl.Controls.Add(this.grpLoadOPP);
	        this.tabLoadControl.Controls.Add(this.grpLoadOCP);
	        this.tabLoadControl.Dock = System.Windows.Forms.DockStyle.Fill;
	        this.tabLoadControl.Location = new System.Drawing.Point(0, 0);
	        this.tabLoadControl.Name = "tabLoadControl";
	        this.tabLoadControl.Size = new System.Drawing.Size(642, 391);
	        this.tabLoadControl.TabIndex = 0;
	        this.tabLoadControl.TabItem = this.tabLoad;
	        // grpLoadLimit
	        this.grpLoadLimit.BackColor = System.Drawing.Color.Transparent;
	        this.grpLoadLimit.CanvasColor = System.Drawing.SystemColors.Control;
	        this.grpLoadLimit.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
	        this.grpLoadLimit.Controls.Add(this.lblLoadPMin);
	        this.grpLoadLimit.Controls.Add(this.edtLoadLimitPMin);
	        this.grpLoadLimit.Controls.Add(this.lblLoadPMax);
	        this.grpLoadLimit.Controls.Add(this.edtLoadLimitPMax);
	        this.grpLoadLimit.Controls.Add(this.lblLoadIMin);
	        this.grpLoadLimit.Controls.Add(this.edtLoadLimitIMin);
	        this.grpLoadLimit.Controls.Add(this.lblLoadIMax);
	        this.grpLoadLimit.Controls.Add(this.edtLoadLimitIMax);
	        this.grpLoadLimit.Location = new System.Drawing.Point(329, 51);
	        this.grpLoadLimit.Name = "grpLoadLimit";
	        this.grpLoadLimit.Size = new System.Drawing.Size(301, 88);
	        this.grpLoadLimit.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
	        this.grpLoadLimit.Style.BackColorGradientAngle = 90;
	        this.grpLoadLimit.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
	        this.grpLoadLimit.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpLoadLimit.Style.BorderBottomWidth = 1;
	        this.grpLoadLimit.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
	        this.grpLoadLimit.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpLoadLimit.Style.BorderLeftWidth = 1;
	        this.grpLoadLimit.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpLoadLimit.Style.BorderRightWidth = 1;
	        this.grpLoadLimit.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpLoadLimit.Style.BorderTopWidth = 1;
	        this.grpLoadLimit.Style.CornerDiameter = 4;
	        this.grpLoadLimit.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
	        this.grpLoadLimit.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
	        this.grpLoadLimit.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
	        this.grpLoadLimit.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
	        this.grpLoadLimit.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.grpLoadLimit.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.grpLoadLimit.TabIndex = 164;
	        this.grpLoadLimit.Text = "Limit";
	        // lblLoadPMin
	        this.lblLoadPMin.AutoSize = true;
	        this.lblLoadPMin.BackColor = System.Drawing.Color.Transparent;
	        this.lblLoadPMin.Location = new System.Drawing.Point(153, 42);
	        this.lblLoadPMin.Name = "lblLoadPMin";
	        this.lblLoadPMin.Size = new System.Drawing.Size(35, 12);
	        this.lblLoadPMin.TabIndex = 170;
	        this.lblLoadPMin.Text = "P-Min";
	        // edtLoadLimitPMin
	        this.edtLoadLimitPMin.Location = new System.Drawing.Point(212, 37);
	        this.edtLoadLimitPMin.Name = "edtLoadLimitPMin";
	        this.edtLoadLimitPMin.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadLimitPMin.OcxState")));
	        this.edtLoadLimitPMin.Size = new System.Drawing.Size(74, 23);
	        this.edtLoadLimitPMin.TabIndex = 169;
	        this.edtLoadLimitPMin.OnChange += new System.EventHandler(this.edtLoadLimitPMin_OnChange);
	        // lblLoadPMax
	        this.lblLoadPMax.AutoSize = true;
	        this.lblLoadPMax.BackColor = System.Drawing.Color.Transparent;
	        this.lblLoadPMax.Location = new System.Drawing.Point(6, 42);
	        this.lblLoadPMax.Name = "lblLoadPMax";
	        this.lblLoadPMax.Size = new System.Drawing.Size(35, 12);
	        this.lblLoadPMax.TabIndex = 168;
	        this.lblLoadPMax.Text = "P-Max";
	        // edtLoadLimitPMax
	        this.edtLoadLimitPMax.Location = new System.Drawing.Point(51, 37);
	        this.edtLoadLimitPMax.Name = "edtLoadLimitPMax";
	        this.edtLoadLimitPMax.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadLimitPMax.OcxState")));
	        this.edtLoadLimitPMax.Size = new System.Drawing.Size(74, 23);
	        this.edtLoadLimitPMax.TabIndex = 167;
	        this.edtLoadLimitPMax.OnChange += new System.EventHandler(this.edtLoadLimitPMax_OnChange);
	        // lblLoadIMin
	        this.lblLoadIMin.AutoSize = true;
	        this.lblLoadIMin.BackColor = System.Drawing.Color.Transparent;
	        this.lblLoadIMin.Location = new System.Drawing.Point(153, 7);
	        this.lblLoadIMin.Name = "lblLoadIMin";
	        this.lblLoadIMin.Size = new System.Drawing.Size(35, 12);
	        this.lblLoadIMin.TabIndex = 166;
	        this.lblLoadIMin.Text = "I-Min";
	        // edtLoadLimitIMin
	        this.edtLoadLimitIMin.Location = new System.Drawing.Point(212, 3);
	        this.edtLoadLimitIMin.Name = "edtLoadLimitIMin";
	        this.edtLoadLimitIMin.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadLimitIMin.OcxState")));
	        this.edtLoadLimitIMin.Size = new System.Drawing.Size(74, 23);
	        this.edtLoadLimitIMin.TabIndex = 165;
	        this.edtLoadLimitIMin.OnChange += new System.EventHandler(this.edtLoadLimitIMin_OnChange);
	        // lblLoadIMax
	        this.lblLoadIMax.AutoSize = true;
	        this.lblLoadIMax.BackColor = System.Drawing.Color.Transparent;
	        this.lblLoadIMax.Location = new System.Drawing.Point(6, 7);
	        this.lblLoadIMax.Name = "lblLoadIMax";
	        this.lblLoadIMax.Size = new System.Drawing.Size(35, 12);
	        this.lblLoadIMax.TabIndex = 164;
	        this.lblLoadIMax.Text = "I-Max";
	        // edtLoadLimitIMax
	        this.edtLoadLimitIMax.Location = new System.Drawing.Point(51, 3);
	        this.edtLoadLimitIMax.Name = "edtLoadLimitIMax";
	        this.edtLoadLimitIMax.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadLimitIMax.OcxState")));
	        this.edtLoadLimitIMax.Size = new System.Drawing.Size(74, 23);
	        this.edtLoadLimitIMax.TabIndex = 163;
	        this.edtLoadLimitIMax.OnChange += new System.EventHandler(this.edtLoadLimitIMax_OnChange);
	        // grpLoadSlope
	        this.grpLoadSlope.BackColor = System.Drawing.Color.Transparent;
	        this.grpLoadSlope.CanvasColor = System.Drawing.SystemColors.Control;
	        this.grpLoadSlope.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
	        this.grpLoadSlope.Controls.Add(this.lblLoadPFall);
	        this.grpLoadSlope.Controls.Add(this.edtLoadSlopePFall);
	        this.grpLoadSlope.Controls.Add(this.lblLoadPRise);
	        this.grpLoadSlope.Controls.Add(this.edtLoadSlopePRise);
	        this.grpLoadSlope.Controls.Add(this.lblLoadIFall);
	        this.grpLoadSlope.Controls.Add(this.edtLoadSlopeIFall);
	        this.grpLoadSlope.Controls.Add(this.lblLoadIRise);
	        this.grpLoadSlope.Controls.Add(this.edtLoadSlopeIRise);
	        this.grpLoadSlope.Location = new System.Drawing.Point(12, 51);
	        this.grpLoadSlope.Name = "grpLoadSlope";
	        this.grpLoadSlope.Size = new System.Drawing.Size(301, 88);
	        this.grpLoadSlope.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
	        this.grpLoadSlope.Style.BackColorGradientAngle = 90;
	        this.grpLoadSlope.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
	        this.grpLoadSlope.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpLoadSlope.Style.BorderBottomWidth = 1;
	        this.grpLoadSlope.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
	        this.grpLoadSlope.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpLoadSlope.Style.BorderLeftWidth = 1;
	        this.grpLoadSlope.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpLoadSlope.Style.BorderRightWidth = 1;
	        this.grpLoadSlope.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpLoadSlope.Style.BorderTopWidth = 1;
	        this.grpLoadSlope.Style.CornerDiameter = 4;
	        this.grpLoadSlope.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
	        this.grpLoadSlope.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
	        this.grpLoadSlope.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
	        this.grpLoadSlope.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
	        this.grpLoadSlope.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.grpLoadSlope.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.grpLoadSlope.TabIndex = 163;
	        this.grpLoadSlope.Text = "Slope";
	        // lblLoadPFall
	        this.lblLoadPFall.AutoSize = true;
	        this.lblLoadPFall.BackColor = System.Drawing.Color.Transparent;
	        this.lblLoadPFall.Location = new System.Drawing.Point(153, 42);
	        this.lblLoadPFall.Name = "lblLoadPFall";
	        this.lblLoadPFall.Size = new System.Drawing.Size(41, 12);
	        this.lblLoadPFall.TabIndex = 170;
	        this.lblLoadPFall.Text = "P-Fall";
	        // edtLoadSlopePFall
	        this.edtLoadSlopePFall.Location = new System.Drawing.Point(212, 37);
	        this.edtLoadSlopePFall.Name = "edtLoadSlopePFall";
	        this.edtLoadSlopePFall.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadSlopePFall.OcxState")));
	        this.edtLoadSlopePFall.Size = new System.Drawing.Size(74, 23);
	        this.edtLoadSlopePFall.TabIndex = 169;
	        this.edtLoadSlopePFall.OnChange += new System.EventHandler(this.edtLoadSlopePFall_OnChange);
	        // lblLoadPRise
	        this.lblLoadPRise.AutoSize = true;
	        this.lblLoadPRise.BackColor = System.Drawing.Color.Transparent;
	        this.lblLoadPRise.Location = new System.Drawing.Point(6, 42);
	        this.lblLoadPRise.Name = "lblLoadPRise";
	        this.lblLoadPRise.Size = new System.Drawing.Size(41, 12);
	        this.lblLoadPRise.TabIndex = 168;
	        this.lblLoadPRise.Text = "P-Rise";
	        // edtLoadSlopePRise
	        this.edtLoadSlopePRise.Location = new System.Drawing.Point(51, 37);
	        this.edtLoadSlopePRise.Name = "edtLoadSlopePRise";
	        this.edtLoadSlopePRise.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadSlopePRise.OcxState")));
	        this.edtLoadSlopePRise.Size = new System.Drawing.Size(74, 23);
	        this.edtLoadSlopePRise.TabIndex = 167;
	        this.edtLoadSlopePRise.OnChange += new System.EventHandler(this.edtLoadSlopePRise_OnChange);
	        // lblLoadIFall
	        this.lblLoadIFall.AutoSize = true;
	        this.lblLoadIFall.BackColor = System.Drawing.Color.Transparent;
	        this.lblLoadIFall.Location = new System.Drawing.Point(153, 7);
	        this.lblLoadIFall.Name = "lblLoadIFall";
	        this.lblLoadIFall.Size = new System.Drawing.Size(41, 12);
	        this.lblLoadIFall.TabIndex = 166;
	        this.lblLoadIFall.Text = "I-Fall";
	        // edtLoadSlopeIFall
	        this.edtLoadSlopeIFall.Location = new System.Drawing.Point(212, 3);
	        this.edtLoadSlopeIFall.Name = "edtLoadSlopeIFall";
	        this.edtLoadSlopeIFall.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadSlopeIFall.OcxState")));
	        this.edtLoadSlopeIFall.Size = new System.Drawing.Size(74, 23);
	        this.edtLoadSlopeIFall.TabIndex = 165;
	        this.edtLoadSlopeIFall.OnChange += new System.EventHandler(this.edtLoadSlopeIFall_OnChange);
	        // lblLoadIRise
	        this.lblLoadIRise.AutoSize = true;
	        this.lblLoadIRise.BackColor = System.Drawing.Color.Transparent;
	        this.lblLoadIRise.Location = new System.Drawing.Point(6, 7);
	        this.lblLoadIRise.Name = "lblLoadIRise";
	        this.lblLoadIRise.Size = new System.Drawing.Size(41, 12);
	        this.lblLoadIRise.TabIndex = 164;
	        this.lblLoadIRise.Text = "I-Rise";
	        // edtLoadSlopeIRise
	        this.edtLoadSlopeIRise.Location = new System.Drawing.Point(51, 3);
	        this.edtLoadSlopeIRise.Name = "edtLoadSlopeIRise";
	        this.edtLoadSlopeIRise.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadSlopeIRise.OcxState")));
	        this.edtLoadSlopeIRise.Size = new System.Drawing.Size(74, 23);
	        this.edtLoadSlopeIRise.TabIndex = 163;
	        this.edtLoadSlopeIRise.OnChange += new System.EventHandler(this.edtLoadSlopeIRise_OnChange);
	        // lblISet
	        this.lblISet.AutoSize = true;
	        this.lblISet.BackColor = System.Drawing.Color.Transparent;
	        this.lblISet.Location = new System.Drawing.Point(170, 25);
	        this.lblISet.Name = "lblISet";
	        this.lblISet.Size = new System.Drawing.Size(35, 12);
	        this.lblISet.TabIndex = 162;
	        this.lblISet.Text = "I-set";
	        // edtLoadISet
	        this.edtLoadISet.Location = new System.Drawing.Point(219, 22);
	        this.edtLoadISet.Name = "edtLoadISet";
	        this.edtLoadISet.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadISet.OcxState")));
	        this.edtLoadISet.Size = new System.Drawing.Size(74, 23);
	        this.edtLoadISet.TabIndex = 161;
	        this.edtLoadISet.OnChange += new System.EventHandler(this.edtLoadISet_OnChange);
	        // lblPSet
	        this.lblPSet.AutoSize = true;
	        this.lblPSet.BackColor = System.Drawing.Color.Transparent;
	        this.lblPSet.Location = new System.Drawing.Point(16, 25);
	        this.lblPSet.Name = "lblPSet";
	        this.lblPSet.Size = new System.Drawing.Size(35, 12);
	        this.lblPSet.TabIndex = 160;
	        this.lblPSet.Text = "P-set";
	        // edtLoadPSet
	        this.edtLoadPSet.Location = new System.Drawing.Point(65, 22);
	        this.edtLoadPSet.Name = "edtLoadPSet";
	        this.edtLoadPSet.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadPSet.OcxState")));
	        this.edtLoadPSet.Size = new System.Drawing.Size(74, 23);
	        this.edtLoadPSet.TabIndex = 159;
	        this.edtLoadPSet.OnChange += new System.EventHandler(this.edtLoadPSet_OnChange);
	        // grpLoadOPP
	        this.grpLoadOPP.BackColor = System.Drawing.Color.Transparent;
	        this.grpLoadOPP.CanvasColor = System.Drawing.SystemColors.Control;
	        this.grpLoadOPP.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
	        this.grpLoadOPP.Controls.Add(this.lblLoadPower);
	        this.grpLoadOPP.Controls.Add(this.edtLoadOPPTime);
	        this.grpLoadOPP.Controls.Add(this.lblLoadOPPTime);
	        this.grpLoadOPP.Controls.Add(this.edtLoadOPPPower);
	        this.grpLoadOPP.Controls.Add(this.rdbLoadOPPOn);
	        this.grpLoadOPP.Controls.Add(this.rdbLoadOPPOff);
	        this.grpLoadOPP.Location = new System.Drawing.Point(329, 151);
	        this.grpLoadOPP.Name = "grpLoadOPP";
	        this.grpLoadOPP.Size = new System.Drawing.Size(301, 88);
	        this.grpLoadOPP.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
	        this.grpLoadOPP.Style.BackColorGradientAngle = 90;
	        this.grpLoadOPP.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
	        this.grpLoadOPP.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpLoadOPP.Style.BorderBottomWidth = 1;
	        this.grpLoadOPP.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
	        this.grpLoadOPP.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpLoadOPP.Style.BorderLeftWidth = 1;
	        this.grpLoadOPP.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpLoadOPP.Style.BorderRightWidth = 1;
	        this.grpLoadOPP.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpLoadOPP.Style.BorderTopWidth = 1;
	        this.grpLoadOPP.Style.CornerDiameter = 4;
	        this.grpLoadOPP.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
	        this.grpLoadOPP.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
	        this.grpLoadOPP.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
	        this.grpLoadOPP.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
	        this.grpLoadOPP.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.grpLoadOPP.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.grpLoadOPP.TabIndex = 158;
	        this.grpLoadOPP.Text = "OPP";
	        // lblLoadPower
	        this.lblLoadPower.AutoSize = true;
	        this.lblLoadPower.BackColor = System.Drawing.Color.Transparent;
	        this.lblLoadPower.Location = new System.Drawing.Point(7, 42);
	        this.lblLoadPower.Name = "lblLoadPower";
	        this.lblLoadPower.Size = new System.Drawing.Size(35, 12);
	        this.lblLoadPower.TabIndex = 158;
	        this.lblLoadPower.Text = "Power";
	        // edtLoadOPPTime
	        this.edtLoadOPPTime.Location = new System.Drawing.Point(202, 37);
	        this.edtLoadOPPTime.Name = "edtLoadOPPTime";
	        this.edtLoadOPPTime.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadOPPTime.OcxState")));
	        this.edtLoadOPPTime.Size = new System.Drawing.Size(74, 23);
	        this.edtLoadOPPTime.TabIndex = 25;
	        this.edtLoadOPPTime.OnChange += new System.EventHandler(this.edtLoadOPPTime_OnChange);
	        // lblLoadOPPTime
	        this.lblLoadOPPTime.AutoSize = true;
	        this.lblLoadOPPTime.Location = new System.Drawing.Point(167, 42);
	        this.lblLoadOPPTime.Name = "lblLoadOPPTime";
	        this.lblLoadOPPTime.Size = new System.Drawing.Size(29, 12);
	        this.lblLoadOPPTime.TabIndex = 153;
	        this.lblLoadOPPTime.Text = "Time";
	        // edtLoadOPPPower
	        this.edtLoadOPPPower.Location = new System.Drawing.Point(76, 37);
	        this.edtLoadOPPPower.Name = "edtLoadOPPPower";
	        this.edtLoadOPPPower.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadOPPPower.OcxState")));
	        this.edtLoadOPPPower.Size = new System.Drawing.Size(74, 23);
	        this.edtLoadOPPPower.TabIndex = 24;
	        this.edtLoadOPPPower.OnChange += new System.EventHandler(this.edtLoadOPPPower_OnChange);
	        // rdbLoadOPPOn
	        this.rdbLoadOPPOn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
	        this.rdbLoadOPPOn.AutoSize = true;
	        this.rdbLoadOPPOn.BackColor = System.Drawing.Color.Transparent;
	        this.rdbLoadOPPOn.Location = new System.Drawing.Point(9, 3);
	        this.rdbLoadOPPOn.Name = "rdbLoadOPPOn";
	        this.rdbLoadOPPOn.Size = new System.Drawing.Size(35, 16);
	        this.rdbLoadOPPOn.TabIndex = 23;
	        this.rdbLoadOPPOn.Text = "On";
	        this.rdbLoadOPPOn.UseVisualStyleBackColor = false;
	        this.rdbLoadOPPOn.Click += new System.EventHandler(this.rdbLoadOPPOn_Click);
	        // rdbLoadOPPOff
	        this.rdbLoadOPPOff.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
	        this.rdbLoadOPPOff.AutoSize = true;
	        this.rdbLoadOPPOff.BackColor = System.Drawing.Color.Transparent;
	        this.rdbLoadOPPOff.Checked = true;
	        this.rdbLoadOPPOff.Location = new System.Drawing.Point(76, 3);
	        this.rdbLoadOPPOff.Name = "rdbLoadOPPOff";
	        this.rdbLoadOPPOff.Size = new System.Drawing.Size(41, 16);
	        this.rdbLoadOPPOff.TabIndex = 22;
	        this.rdbLoadOPPOff.TabStop = true;
	        this.rdbLoadOPPOff.Text = "Off";
	        this.rdbLoadOPPOff.UseVisualStyleBackColor = false;
	        this.rdbLoadOPPOff.Click += new System.EventHandler(this.rdbLoadOPPOff_Click);
	        // grpLoadOCP
	        this.grpLoadOCP.BackColor = System.Drawing.Color.Transparent;
	        this.grpLoadOCP.CanvasColor = System.Drawing.SystemColors.Control;
	        this.grpLoadOCP.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
	        this.grpLoadOCP.Controls.Add(this.lblLoadCurrent);
	        this.grpLoadOCP.Controls.Add(this.edtLoadOCPTime);
	        this.grpLoadOCP.Controls.Add(this.lblLoadOCPTime);
	        this.grpLoadOCP.Controls.Add(this.edtLoadOCPCurrent);
	        this.grpLoadOCP.Controls.Add(this.rdbLoadOCPOn);
	        this.grpLoadOCP.Controls.Add(this.rdbLoadOCPOff);
	        this.grpLoadOCP.Location = new System.Drawing.Point(12, 151);
	        this.grpLoadOCP.Name = "grpLoadOCP";
	        this.grpLoadOCP.Size = new System.Drawing.Size(301, 88);
	        this.grpLoadOCP.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
	        this.grpLoadOCP.Style.BackColorGradientAngle = 90;
	        this.grpLoadOCP.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
	        this.grpLoadOCP.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpLoadOCP.Style.BorderBottomWidth = 1;
	        this.grpLoadOCP.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
	        this.grpLoadOCP.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpLoadOCP.Style.BorderLeftWidth = 1;
	        this.grpLoadOCP.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpLoadOCP.Style.BorderRightWidth = 1;
	        this.grpLoadOCP.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
	        this.grpLoadOCP.Style.BorderTopWidth = 1;
	        this.grpLoadOCP.Style.CornerDiameter = 4;
	        this.grpLoadOCP.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
	        this.grpLoadOCP.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
	        this.grpLoadOCP.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
	        this.grpLoadOCP.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
	        this.grpLoadOCP.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.grpLoadOCP.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
	        this.grpLoadOCP.TabIndex = 157;
	        this.grpLoadOCP.Text = "OCP";
	        // lblLoadCurrent
	        this.lblLoadCurrent.AutoSize = true;
	        this.lblLoadCurrent.BackColor = System.Drawing.Color.Transparent;
	        this.lblLoadCurrent.Location = new System.Drawing.Point(7, 41);
	        this.lblLoadCurrent.Name = "lblLoadCurrent";
	        this.lblLoadCurrent.Size = new System.Drawing.Size(47, 12);
	        this.lblLoadCurrent.TabIndex = 158;
	        this.lblLoadCurrent.Text = "Current";
	        // edtLoadOCPTime
	        this.edtLoadOCPTime.Location = new System.Drawing.Point(202, 37);
	        this.edtLoadOCPTime.Name = "edtLoadOCPTime";
	        this.edtLoadOCPTime.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadOCPTime.OcxState")));
	        this.edtLoadOCPTime.Size = new System.Drawing.Size(74, 23);
	        this.edtLoadOCPTime.TabIndex = 21;
	        this.edtLoadOCPTime.OnChange += new System.EventHandler(this.edtLoadOCPTime_OnChange);
	        // lblLoadOCPTime
	        this.lblLoadOCPTime.AutoSize = true;
	        this.lblLoadOCPTime.Location = new System.Drawing.Point(167, 41);
	        this.lblLoadOCPTime.Name = "lblLoadOCPTime";
	        this.lblLoadOCPTime.Size = new System.Drawing.Size(29, 12);
	        this.lblLoadOCPTime.TabIndex = 153;
	        this.lblLoadOCPTime.Text = "Time";
	        // edtLoadOCPCurrent
	        this.edtLoadOCPCurrent.Location = new System.Drawing.Point(76, 37);
	        this.edtLoadOCPCurrent.Name = "edtLoadOCPCurrent";
	        this.edtLoadOCPCurrent.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLoadOCPCurrent.OcxState")));
	        this.edtLoadOCPCurrent.Size = new System.Drawing.Size(74, 23);
	        this.edtLoadOCPCurrent.TabIndex = 20;
	        this.edtLoadOCPCurrent.OnChange += new System.EventHandler(this.edtLoadOCPCurrent_OnChange);
	        // rdbLoadOCPOn
	        this.rdbLoadOCPOn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
	        this.rdbLoadOCPOn.AutoSize = true;
	        this.rdbLoadOCPOn.BackColor = System.Drawing.Color.Transparent;
	        this.rdbLoadOCPOn.Location = new System.Drawing.Point(9, 3);
	        this.rdbLoadOCPOn.Name = "rdbLoadOCPOn";
	        this.rdbLoadOCPOn.Size = new System.Drawing.Size(35, 16);
	        this.rdbLoadOCPOn.TabIndex = 19;
	        this.rdbLoadOCPOn.Text = "On";
	        this.rdbLoadOCPOn.UseVisualStyleBackColor = false;
	        this.rdbLoadOCPOn.Click += new System.EventHandler(this.rdbLoadOCPOn_Click);
	        // rdbLoadOCPOff
	        this.rdbLoadOCPOff.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
	        this.rdbLoadOCPOff.AutoSize = true;
	        this.rdbLoadOCPOff.BackColor = System.Drawing.Color.Transparent;
	        this.rdbLoadOCPOff.Checked = true;
	        this.rdbLoadOCPOff.Location = new System.Drawing.Point(76, 3);
	        this.rdbLoadOCPOff.Name = "rdbLoadOCPOff";
	        this.rdbLoadOCPOff.Size = new System.Drawing.Size(41, 16);
	        this.rdbLoadOCPOff.TabIndex = 18;
	        this.rdbLoadOCPOff.TabStop = true;
	        this.rdbLoadOCPOff.Text = "Off";
	        this.rdbLoadOCPOff.UseVisualStyleBackColor = false;
	        this.rdbLoadOCPOff.Click += new System.EventHandler(this.rdbLoadOCPOff_Click);
	        // tabLoad
	        this.tabLoad.AttachedControl = this.tabLoadControl;
	        this.tabLoad.GlobalItem = false;
	        this.tabLoad.Name = "tabLoad";
	        this.tabLoad.Text = "Load";
	        // superTabControlPanel10
	        this.superTabControlPanel10.Controls.Add(this.edtResistance);
	        this.superTabControlPanel10.Controls.Add(this.lblResistance);
	        this.superTabControlPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
	        this.superTabControlPanel10.Location = new System.Drawing.Point(0, 0);
	        this.superTabControlPanel10.Name = "superTabControlPanel10";
	        this.superTabControlPanel10.Size = new System.Drawing.Size(642, 391);
	        this.superTabControlPanel10.TabIndex = 0;
	        this.superTabControlPanel10.TabItem = this.tabResistance;
	        // edtResistance
	        this.edtResistance.Location = new System.Drawing.Point(83, 18);
	        this.edtResistance.Name = "edtResistance";
	        this.edtResistance.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtResistance.OcxState")));
	        this.edtResistance.Size = new System.Drawing.Size(93, 23);
	        this.edtResistance.TabIndex = 152;
	        this.edtResistance.OnChange += new System.EventHandler(this.edtResistance_OnChange);
	        // lblResistance
	        this.lblResistance.AutoSize = true;
	        this.lblResistance.BackColor = System.Drawing.Color.Transparent;
	        this.lblResistance.Location = new System.Drawing.Point(12, 22);
	        this.lblResistance.Name = "lblResistance";
	        this.lblResistance.Size = new System.Drawing.Size(65, 12);
	        this.lblResistance.TabIndex = 153;
	        this.lblResistance.Text = "Resistance";
	        // tabResistance
	        this.tabResistance.AttachedControl = this.superTabControlPanel10;
	        this.tabResistance.GlobalItem = false;
	        this.tabResistance.Name = "tabResistance";
	        this.tabResistance.Text = "Resistance";
	        // tabSetup
	        this.tabSetup.AttachedControl = this.superTabControlPanel7;
	        this.tabSetup.GlobalItem = false;
	        this.tabSetup.Name = "tabSetup";
	        this.tabSetup.Text = "Setup";
	        // frmConfig
	        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
	        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	        this.ClientSize = new System.Drawing.Size(642, 442);
	        this.Controls.Add(this.superTabControl1);
	        this.Controls.Add(this.btnOK);
	        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
	        this.MaximizeBox = false;
	        this.MinimizeBox = false;
	        this.Name = "frmConfig";
	        this.ShowIcon = false;
	        this.ShowInTaskbar = false;
	        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
	        this.Text = "Config";
	        this.Shown += new System.EventHandler(this.frmLoadSetup_Shown);
	        ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
	        this.superTabControl1.ResumeLayout(false);
	        this.superTabControlPanel5.ResumeLayout(false);
	        this.grpLoopMode.ResumeLayout(false);
	        this.grpLoopMode.PerformLayout();
	        this.panel5.ResumeLayout(false);
	        this.panel5.PerformLayout();
	        this.panel4.ResumeLayout(false);
	        this.panel4.PerformLayout();
	        this.panel3.ResumeLayout(false);
	        this.panel3.PerformLayout();
	        this.grpFilter.ResumeLayout(false);
	        this.grpFilter.PerformLayout();
	        this.grpParallel.ResumeLayout(false);
	        this.grpParallel.PerformLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.edtParallelMaster)).EndInit();
	        this.grpExtCtrl.ResumeLayout(false);
	        this.panel7.ResumeLayout(false);
	        this.panel7.PerformLayout();
	        this.panel6.ResumeLayout(false);
	        this.panel6.PerformLayout();
	        this.panResistance.ResumeLayout(false);
	        this.panResistance.PerformLayout();
	        this.panVoltage.ResumeLayout(false);
	        this.panVoltage.PerformLayout();
	        this.grpMonitor.ResumeLayout(false);
	        this.grpMonitor.PerformLayout();
	        this.grpLoadStatus.ResumeLayout(false);
	        this.grpLoadStatus.PerformLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.edtLoadStatusExternal)).EndInit();
	        this.superTabControlPanel7.ResumeLayout(false);
	        ((System.ComponentModel.ISupportInitialize)(this.tabSteupControl)).EndInit();
	        this.tabSteupControl.ResumeLayout(false);
	        this.superTabControlPanel8.ResumeLayout(false);
	        this.grpSourceLimit.ResumeLayout(false);
	        this.grpSourceLimit.PerformLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.edtSourceLimitPMin)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtSourceLimitPMax)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtSourceLimitIMin)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtSourceLimitIMax)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtSourceLimitVMin)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtSourceLimitVMax)).EndInit();
	        this.grpSourceOPP.ResumeLayout(false);
	        this.grpSourceOPP.PerformLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.edtSourceOPPDelay)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtSourceOPPP)).EndInit();
	        this.grpSourceOCP.ResumeLayout(false);
	        this.grpSourceOCP.PerformLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.edtSourceOCPDelay)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtSourceOCPI)).EndInit();
	        this.grpSourceSlope.ResumeLayout(false);
	        this.grpSourceSlope.PerformLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.edtSourceSlopePFall)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtSourceSlopePRise)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtSourceSlopeIFall)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtSourceSlopeIRise)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtSourceSlopeVFall)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtSourceSlopeVRise)).EndInit();
	        this.grpSourceOVP.ResumeLayout(false);
	        this.grpSourceOVP.PerformLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.edtSourceOVPDelay)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtSourceOVPV)).EndInit();
	        this.tabLoadControl.ResumeLayout(false);
	        this.tabLoadControl.PerformLayout();
	        this.grpLoadLimit.ResumeLayout(false);
	        this.grpLoadLimit.PerformLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.edtLoadLimitPMin)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtLoadLimitPMax)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtLoadLimitIMin)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtLoadLimitIMax)).EndInit();
	        this.grpLoadSlope.ResumeLayout(false);
	        this.grpLoadSlope.PerformLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.edtLoadSlopePFall)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtLoadSlopePRise)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtLoadSlopeIFall)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtLoadSlopeIRise)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtLoadISet)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtLoadPSet)).EndInit();
	        this.grpLoadOPP.ResumeLayout(false);
	        this.grpLoadOPP.PerformLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.edtLoadOPPTime)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtLoadOPPPower)).EndInit();
	        this.grpLoadOCP.ResumeLayout(false);
	        this.grpLoadOCP.PerformLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.edtLoadOCPTime)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.edtLoadOCPCurrent)).EndInit();
	        this.superTabControlPanel10.ResumeLayout(false);
	        this.superTabControlPanel10.PerformLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.edtResistance)).EndInit();
	        this.ResumeLayout(false);

	    }
	}
}
