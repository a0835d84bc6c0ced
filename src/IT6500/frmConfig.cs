/*
 * Declares the controls of a settings form built with DotNetBar tab controls. One tab holds
 * radio-button groups, and a second tab holds a nested tab control whose pages carry labelled
 * AxiAnalogOutputX fields. Four plain fields hold state beside the controls: an integer, a
 * string-to-string dictionary, a reference to an IT6500Form and a flag. Dispose releases the
 * designer component container and then hands off to the Form base class, which releases the child
 * controls.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace IT6500
{
    public partial class frmConfig : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button btnOK;
        /// <summary>
        /// A SuperTabControl pairs each SuperTabControlPanel, which holds the page content, with a
        /// SuperTabItem, which is the clickable header, so pages are declared here as panel and
        /// item pairs.
        /// </summary>
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel5;
        private DevComponents.DotNetBar.SuperTabItem tabConfig;
        /// <summary>
        /// WinForms makes radio buttons mutually exclusive per parent container, so which buttons
        /// exclude each other depends on where each one is placed. That includes
        /// rdbLoadStatusExternal and edtLoadStatusExternal, which are declared further down.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel grpLoadStatus;
        private System.Windows.Forms.RadioButton rdbLoadStatusInternal;
        private System.Windows.Forms.RadioButton rdbLoadStatusOff;
        private DevComponents.DotNetBar.Controls.GroupPanel grpMonitor;
        private System.Windows.Forms.RadioButton rdbMonitor5V;
        private System.Windows.Forms.RadioButton rdbMonitor10V;
        /// <summary>
        /// The four rdbExtCtrl buttons and the two panels that follow are separate controls, so a
        /// selection in one panel does not clear a selection in another.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel grpExtCtrl;
        private System.Windows.Forms.RadioButton rdbExtCtrlVolt;
        private System.Windows.Forms.RadioButton rdbExtCtrlRes;
        private System.Windows.Forms.RadioButton rdbExtCtrlOn;
        private System.Windows.Forms.RadioButton rdbExtCtrlOff;
        /// <summary>
        /// A Panel is its own radio-button container, so the 5K and 10K buttons placed in it
        /// exclude only each other and not the outer ExtCtrl buttons.
        /// </summary>
        private System.Windows.Forms.Panel panResistance;
        private System.Windows.Forms.RadioButton rdbExtCtrlRes5K;
        private System.Windows.Forms.RadioButton rdbExtCtrlRes10K;
        /// <summary>
        /// Like panResistance, this panel keeps its two voltage buttons in their own exclusive set.
        /// </summary>
        private System.Windows.Forms.Panel panVoltage;
        private System.Windows.Forms.RadioButton rdbExtCtrlVolt5V;
        private System.Windows.Forms.RadioButton rdbExtCtrlVolt10V;
        private DevComponents.DotNetBar.Controls.GroupPanel grpParallel;
        private System.Windows.Forms.RadioButton rdbParallelSlave;
        private System.Windows.Forms.RadioButton rdbParallelMaster;
        private System.Windows.Forms.RadioButton rdbParallelSingle;
        private DevComponents.DotNetBar.Controls.GroupPanel grpFilter;
        private System.Windows.Forms.RadioButton rdbFilterFast;
        private System.Windows.Forms.RadioButton rdbFilterMid;
        private System.Windows.Forms.RadioButton rdbFilterLow;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel7;
        private DevComponents.DotNetBar.SuperTabItem tabSetup;
        /// <summary>
        /// This is a second SuperTabControl, distinct from superTabControl1, and its pages are the
        /// source, load and resistance items declared below.
        /// </summary>
        private DevComponents.DotNetBar.SuperTabControl tabSteupControl;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel8;
        private DevComponents.DotNetBar.SuperTabItem tabSource;
        /// <summary>
        /// Each slope setting is a Label followed by an AxiAnalogOutputX field. Rise and fall are
        /// declared for power, current and voltage.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel grpSourceSlope;
        private System.Windows.Forms.Label lblSourceSlopePFall;
        private AxisAnalogLibrary.AxiAnalogOutputX edtSourceSlopePFall;
        private System.Windows.Forms.Label lblSourceSlopePRise;
        private AxisAnalogLibrary.AxiAnalogOutputX edtSourceSlopePRise;
        private System.Windows.Forms.Label lblSourceSlopeIFall;
        private AxisAnalogLibrary.AxiAnalogOutputX edtSourceSlopeIFall;
        private System.Windows.Forms.Label lblSourceSlopeIRise;
        private AxisAnalogLibrary.AxiAnalogOutputX edtSourceSlopeIRise;
        private System.Windows.Forms.Label lblSourceSlopeVFall;
        private AxisAnalogLibrary.AxiAnalogOutputX edtSourceSlopeVFall;
        private System.Windows.Forms.Label lblSourceSlopeVRise;
        private AxisAnalogLibrary.AxiAnalogOutputX edtSourceSlopeVRise;
        /// <summary>
        /// The OVP, OPP and OCP groups share one shape: an On/Off radio pair, a threshold field and
        /// a delay field, each with its label.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel grpSourceOVP;
        private System.Windows.Forms.Label lblSourceOVPDelay;
        private AxisAnalogLibrary.AxiAnalogOutputX edtSourceOVPDelay;
        private System.Windows.Forms.RadioButton rdbSourceOVPOn;
        private System.Windows.Forms.RadioButton rdbSourceOVPOff;
        private System.Windows.Forms.Label lblSourceOVPV;
        private AxisAnalogLibrary.AxiAnalogOutputX edtSourceOVPV;
        private DevComponents.DotNetBar.Controls.GroupPanel grpSourceOPP;
        private System.Windows.Forms.Label lblSourceOPPDelay;
        private AxisAnalogLibrary.AxiAnalogOutputX edtSourceOPPDelay;
        private System.Windows.Forms.RadioButton rdbSourceOPPOn;
        private System.Windows.Forms.RadioButton rdbSourceOPPOff;
        private System.Windows.Forms.Label lblSourceOPPP;
        private AxisAnalogLibrary.AxiAnalogOutputX edtSourceOPPP;
        private DevComponents.DotNetBar.Controls.GroupPanel grpSourceOCP;
        private System.Windows.Forms.Label lblSourceOCPDelay;
        private AxisAnalogLibrary.AxiAnalogOutputX edtSourceOCPDelay;
        private System.Windows.Forms.RadioButton rdbSourceOCPOn;
        private System.Windows.Forms.RadioButton rdbSourceOCPOff;
        private System.Windows.Forms.Label lblSourceOCPI;
        private AxisAnalogLibrary.AxiAnalogOutputX edtSourceOCPI;
        private DevComponents.DotNetBar.Controls.GroupPanel grpSourceLimit;
        /// <summary>
        /// label13 to label17 have generic names, while their last neighbour is lblSourceLimitVMax,
        /// so these labels cannot be matched to fields by name. Declaration order does not tie a
        /// label to a field either.
        /// </summary>
        private System.Windows.Forms.Label label13;
        private AxisAnalogLibrary.AxiAnalogOutputX edtSourceLimitPMin;
        private System.Windows.Forms.Label label14;
        private AxisAnalogLibrary.AxiAnalogOutputX edtSourceLimitPMax;
        private System.Windows.Forms.Label label15;
        private AxisAnalogLibrary.AxiAnalogOutputX edtSourceLimitIMin;
        private System.Windows.Forms.Label label16;
        private AxisAnalogLibrary.AxiAnalogOutputX edtSourceLimitIMax;
        private System.Windows.Forms.Label label17;
        private AxisAnalogLibrary.AxiAnalogOutputX edtSourceLimitVMin;
        private System.Windows.Forms.Label lblSourceLimitVMax;
        private AxisAnalogLibrary.AxiAnalogOutputX edtSourceLimitVMax;
        /// <summary>
        /// Despite its name, tabLoadControl is a SuperTabControlPanel, the content page for the
        /// tabLoad item, and not a tab control.
        /// </summary>
        private DevComponents.DotNetBar.SuperTabControlPanel tabLoadControl;
        private DevComponents.DotNetBar.Controls.GroupPanel grpLoadOPP;
        /// <summary>
        /// The names cross here: lblLoadPower is declared beside edtLoadOPPTime and lblLoadOPPTime
        /// beside edtLoadOPPPower. Declaration order sets no layout or pairing.
        /// </summary>
        private System.Windows.Forms.Label lblLoadPower;
        private AxisAnalogLibrary.AxiAnalogOutputX edtLoadOPPTime;
        private System.Windows.Forms.Label lblLoadOPPTime;
        private AxisAnalogLibrary.AxiAnalogOutputX edtLoadOPPPower;
        private System.Windows.Forms.RadioButton rdbLoadOPPOn;
        private System.Windows.Forms.RadioButton rdbLoadOPPOff;
        private DevComponents.DotNetBar.Controls.GroupPanel grpLoadOCP;
        /// <summary>
        /// Same crossed naming as the OPP group: lblLoadCurrent sits beside edtLoadOCPTime.
        /// </summary>
        private System.Windows.Forms.Label lblLoadCurrent;
        private AxisAnalogLibrary.AxiAnalogOutputX edtLoadOCPTime;
        private System.Windows.Forms.Label lblLoadOCPTime;
        private AxisAnalogLibrary.AxiAnalogOutputX edtLoadOCPCurrent;
        private System.Windows.Forms.RadioButton rdbLoadOCPOn;
        private System.Windows.Forms.RadioButton rdbLoadOCPOff;
        private DevComponents.DotNetBar.SuperTabItem tabLoad;
        private System.Windows.Forms.Label lblISet;
        private AxisAnalogLibrary.AxiAnalogOutputX edtLoadISet;
        private System.Windows.Forms.Label lblPSet;
        private AxisAnalogLibrary.AxiAnalogOutputX edtLoadPSet;
        /// <summary>
        /// Unlike the source slope group, the load slope group declares only power and current rise
        /// and fall, with no voltage pair.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel grpLoadSlope;
        private System.Windows.Forms.Label lblLoadPFall;
        private AxisAnalogLibrary.AxiAnalogOutputX edtLoadSlopePFall;
        private System.Windows.Forms.Label lblLoadPRise;
        private AxisAnalogLibrary.AxiAnalogOutputX edtLoadSlopePRise;
        private System.Windows.Forms.Label lblLoadIFall;
        private AxisAnalogLibrary.AxiAnalogOutputX edtLoadSlopeIFall;
        private System.Windows.Forms.Label lblLoadIRise;
        private AxisAnalogLibrary.AxiAnalogOutputX edtLoadSlopeIRise;
        /// <summary>
        /// The load limits cover power and current minimum and maximum only, again with no voltage
        /// entries.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel grpLoadLimit;
        private System.Windows.Forms.Label lblLoadPMin;
        private AxisAnalogLibrary.AxiAnalogOutputX edtLoadLimitPMin;
        private System.Windows.Forms.Label lblLoadPMax;
        private AxisAnalogLibrary.AxiAnalogOutputX edtLoadLimitPMax;
        private System.Windows.Forms.Label lblLoadIMin;
        private AxisAnalogLibrary.AxiAnalogOutputX edtLoadLimitIMin;
        private System.Windows.Forms.Label lblLoadIMax;
        private AxisAnalogLibrary.AxiAnalogOutputX edtLoadLimitIMax;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel10;
        private AxisAnalogLibrary.AxiAnalogOutputX edtResistance;
        private System.Windows.Forms.Label lblResistance;
        private DevComponents.DotNetBar.SuperTabItem tabResistance;
        /// <summary>
        /// edtParallelMaster is declared apart from grpParallel, so its container cannot be read
        /// from these declarations.
        /// </summary>
        private AxisAnalogLibrary.AxiAnalogOutputX edtParallelMaster;
        /// <summary>
        /// The loop mode group splits its buttons into three panels: CV loop, CC loop and priority.
        /// Each high/low or CV/CC pair is therefore exclusive on its own.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel grpLoopMode;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.RadioButton rdbLoopModePriorityCV;
        private System.Windows.Forms.RadioButton rdbLoopModePriorityCC;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton rdbLoopModeCCLoopHigh;
        private System.Windows.Forms.RadioButton rdbLoopModeCCLoopLow;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rdbLoopModeCVLoopHigh;
        private System.Windows.Forms.RadioButton rdbLoopModeCVLoopLow;
        private System.Windows.Forms.RadioButton rdbLoadStatusExternal;
        private AxisAnalogLibrary.AxiAnalogOutputX edtLoadStatusExternal;
        private System.Windows.Forms.Label lblLoopModeCCLoop;
        private System.Windows.Forms.Label lblLoopModeCVLoop;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label lblLoopModePriority;

        /// <summary>
        /// Starts at 0 until something assigns it.
        /// </summary>
        int FiHardwareAddr = 0;
        /// <summary>
        /// Not initialised, so it stays null until assigned, and any lookup before that throws
        /// NullReferenceException.
        /// </summary>
        Dictionary<string, string> FlanguageList;
        /// <summary>
        /// Also null until assigned, so members of the main form cannot be reached through it
        /// before then.
        /// </summary>
        IT6500Form FMainForm;
        /// <summary>
        /// Starts false.
        /// </summary>
        bool FbLoad = false;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // disposing is true when called through Dispose() and false from the finalizer.
            // Managed objects are released only in the first case. components stays null when the
            // designer registered nothing in it.
            if (disposing && (components != null))
            {
                // This releases only the objects registered in the container. Child controls in
                // the Controls collection are released by the base Form dispose instead.
                components.Dispose();
            }
            // This runs on both paths, including the finalizer path, so base cleanup happens even
            // when the container is skipped.
            base.Dispose(disposing);
        }
    }
}
