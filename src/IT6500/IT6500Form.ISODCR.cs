/*
 * Event handlers of the main form that send command strings to an instrument. They cover a set of
 * automotive waveform tests (ISO 16750, ISO 21848, DIN 40839), a DCR battery mode, the voltage and
 * power setpoints, and two layout resizes. Each instrument handler returns early while
 * FiHardwareAddr is 0 or FbFirstRun is set, then writes its command between
 * GlobalVariable.LockSession.WaitOne and Set, so writes are serialised with other code that waits
 * on the same handle. Turning a mode on writes the command, then, with FbFirstRun raised, switches
 * off list mode and the other modes' radio buttons and enables the trigger controls; turning it
 * off writes the command and disables them. Numeric parameters are rewritten with a dot as decimal
 * separator before they are sent.
 */
using DevComponents.DotNetBar;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using PV6500;
namespace IT6500
{
	public partial class IT6500Form : Form
	{		
		/// <summary>
		/// Turns on the ISO 16750 short-drop test, makes it the only active mode on the form, then
		/// shows the 12 V or 24 V diagram according to rdbISO16750Short12V.
		/// </summary>
		private void rdbISO16750ShortOn_Click(object sender, EventArgs e)
		{
			// No instrument is addressed while FiHardwareAddr is 0. FbFirstRun is raised while the
			// form changes its own controls, so this early return keeps those programmatic changes
			// from sending commands.
			if (this.FiHardwareAddr == 0 || this.FbFirstRun)
			{
				return;
			}
			try
			{
				// WaitOne sits inside the try, so the finally calls Set on every exit path. A
				// write that throws still releases the handle, and its exception then reaches the
				// caller.
				GlobalVariable.LockSession.WaitOne();
				IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, "CARW:ISO16750:SHOR:DROP:STAT 1");
			}
			finally
			{
				GlobalVariable.LockSession.Set();
			}
			// The instrument write comes before this block, so if it throws, none of the UI below
			// changes. FbFirstRun stays true through every assignment up to its reset, so any
			// guarded handler of this form that those assignments raise returns at its guard
			// instead of sending its own Off command.
			this.FbFirstRun = true;
			this.switchListOnOff.Active = false;
			this.rdbPVSIMOff.Checked = true;
			// Each mode's Off radio button is checked here except this handler's own, which leaves
			// the short-drop test as the one mode selected.
			this.rdbDCROff.Checked = true;
			this.rdbDIN40839Off.Checked = true;
			this.rdbISO16750StartOff.Checked = true;
			this.rdbISO16750ResetOff.Checked = true;
			this.rdbISO21848UmaxOff.Checked = true;
			this.rdbISO21848MomentaryOff.Checked = true;
			this.rdbISO21848ResetOff.Checked = true;
			this.rdbISO21848StartOff.Checked = true;
			this.rdbLoadDumpOff.Checked = true;
			this.rdbSAETest2BOff.Checked = true;
			this.rdbSAETest4Off.Checked = true;
			this.rdbSAETest5Off.Checked = true;
			this.rdbLV124E02Off.Checked = true;
			this.rdbLV124E04Off.Checked = true;
			this.rdbLV124E05Off.Checked = true;
			this.rdbLV124E07Off.Checked = true;
			this.rdbLV124E08Off.Checked = true;
			this.rdbLV124E09Off.Checked = true;
			this.rdbLV124E11Off.Checked = true;
			this.rdbLV124E12Off.Checked = true;
			// External control is cleared in the shared configuration each time a test mode is
			// turned on.
			GlobalVariable.ConfigParamter.Config.bExtCtrlOnOff = false;
			// FbFirstRun must return to false before the handler ends; otherwise every guarded
			// handler would go on ignoring the user.
			this.FbFirstRun = false;
			this.btnSimulationTestOfAutomobileTrig.Enabled = true;
			this.SetSimulationTestOfAutomobileEnabled(true);
			// Any state other than the 12 V button being checked, including neither being checked,
			// falls through to the 24 V image.
			if (this.rdbISO16750Short12V.Checked)
			{
				this.imgAutoCar.Image = Resource.ShortVoltageDrop_12V_ISO167502;
				return;
			}
			this.imgAutoCar.Image = Resource.ShortVoltageDrop_24V_ISO167502;
		}
		
		/// <summary>
		/// The diagram is swapped before the write, so the picture changes even if the write then
		/// throws.
		/// </summary>
		private void rdbISO16750Short12V_Click(object sender, EventArgs e)
		{
			if (this.FiHardwareAddr == 0 || this.FbFirstRun)
			{
				return;
			}
			this.imgAutoCar.Image = Resource.ShortVoltageDrop_12V_ISO167502;
			try
			{
				GlobalVariable.LockSession.WaitOne();
				// The voltage is a fixed literal with its unit, so no decimal-separator conversion
				// is needed.
				IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, "CARW:ISO16750:SHOR:DROP:VOLT 12V");
			}
			finally
			{
				GlobalVariable.LockSession.Set();
			}
		}
		
		private void rdbISO16750Short24V_Click(object sender, EventArgs e)
		{
			if (this.FiHardwareAddr == 0 || this.FbFirstRun)
			{
				return;
			}
			this.imgAutoCar.Image = Resource.ShortVoltageDrop_24V_ISO167502;
			try
			{
				GlobalVariable.LockSession.WaitOne();
				IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, "CARW:ISO16750:SHOR:DROP:VOLT 24V");
			}
			finally
			{
				GlobalVariable.LockSession.Set();
			}
		}
		
		/// <summary>
		/// Turning the reset test off only writes STAT 0 and disables the trigger controls; the
		/// other modes' buttons are left as they are.
		/// </summary>
		private void rdbISO16750ResetOff_Click(object sender, EventArgs e)
		{
			if (this.FiHardwareAddr == 0 || this.FbFirstRun)
			{
				return;
			}
			try
			{
				GlobalVariable.LockSession.WaitOne();
				IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, "CARW:ISO16750:RES:STAT 0");
			}
			finally
			{
				GlobalVariable.LockSession.Set();
			}
			// The trigger button and SetSimulationTestOfAutomobileEnabled are switched together,
			// with false here and true in the matching On handler.
			this.btnSimulationTestOfAutomobileTrig.Enabled = false;
			this.SetSimulationTestOfAutomobileEnabled(false);
		}
		
		/// <summary>
		/// Uses the same exclusive-mode sequence as the short-drop On handler, with
		/// rdbISO16750ShortOff in the list in place of the reset button, and ends on one fixed
		/// reset-profile diagram.
		/// </summary>
		private void rdbISO16750ResetOn_Click(object sender, EventArgs e)
		{
			if (this.FiHardwareAddr == 0 || this.FbFirstRun)
			{
				return;
			}
			try
			{
				GlobalVariable.LockSession.WaitOne();
				IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, "CARW:ISO16750:RES:STAT 1");
			}
			finally
			{
				GlobalVariable.LockSession.Set();
			}
			this.FbFirstRun = true;
			this.switchListOnOff.Active = false;
			this.rdbPVSIMOff.Checked = true;
			this.rdbDCROff.Checked = true;
			this.rdbDIN40839Off.Checked = true;
			this.rdbISO16750StartOff.Checked = true;
			this.rdbISO16750ShortOff.Checked = true;
			this.rdbISO21848UmaxOff.Checked = true;
			this.rdbISO21848MomentaryOff.Checked = true;
			this.rdbISO21848ResetOff.Checked = true;
			this.rdbISO21848StartOff.Checked = true;
			this.rdbLoadDumpOff.Checked = true;
			this.rdbSAETest2BOff.Checked = true;
			this.rdbSAETest4Off.Checked = true;
			this.rdbSAETest5Off.Checked = true;
			this.rdbLV124E02Off.Checked = true;
			this.rdbLV124E04Off.Checked = true;
			this.rdbLV124E05Off.Checked = true;
			this.rdbLV124E07Off.Checked = true;
			this.rdbLV124E08Off.Checked = true;
			this.rdbLV124E09Off.Checked = true;
			this.rdbLV124E11Off.Checked = true;
			this.rdbLV124E12Off.Checked = true;
			GlobalVariable.ConfigParamter.Config.bExtCtrlOnOff = false;
			this.FbFirstRun = false;
			this.btnSimulationTestOfAutomobileTrig.Enabled = true;
			this.SetSimulationTestOfAutomobileEnabled(true);
			this.imgAutoCar.Image = Resource.ProfileForTheResetTest;
		}
		
		/// <summary>
		/// Sends the ISO 16750 reset minimum-voltage edit to the instrument whenever its value
		/// changes.
		/// </summary>
		private void edtISO167502ResetUsmin_OnChange(object sender, EventArgs e)
		{
			if (this.FiHardwareAddr == 0 || this.FbFirstRun)
			{
				return;
			}
			try
			{
				GlobalVariable.LockSession.WaitOne();
				// ToString formats with the current culture. If FsDecimalPoint is "," a value of
				// 12.5 becomes "12,5", the Replace turns it into "12.5", and the command sent is
				// CARW:ISO16750:RES:VOLT 12.5.
				string text = this.edtISO167502ResetUsmin.Value.ToString();
				text = text.Replace(this.FsDecimalPoint, ".");
				IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, "CARW:ISO16750:RES:VOLT " + text);
			}
			finally
			{
				GlobalVariable.LockSession.Set();
			}
		}
		
		/// <summary>
		/// Turns the ISO 16750 starting profile off and disables the automotive trigger controls.
		/// </summary>
		private void rdbISO16750StartOff_Click(object sender, EventArgs e)
		{
			if (this.FiHardwareAddr == 0 || this.FbFirstRun)
			{
				return;
			}
			try
			{
				GlobalVariable.LockSession.WaitOne();
				IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, "CARW:ISO16750:STAR:PROF:STAT 0");
			}
			finally
			{
				GlobalVariable.LockSession.Set();
			}
			this.btnSimulationTestOfAutomobileTrig.Enabled = false;
			this.SetSimulationTestOfAutomobileEnabled(false);
		}
		
		/// <summary>
		/// Turns the ISO 16750 starting profile on through the exclusive-mode sequence, then picks
		/// the diagram from the voltage choice and the starting-rate combo box.
		/// </summary>
		private void rdbISO16750StartOn_Click(object sender, EventArgs e)
		{
			if (this.FiHardwareAddr == 0 || this.FbFirstRun)
			{
				return;
			}
			try
			{
				GlobalVariable.LockSession.WaitOne();
				IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, "CARW:ISO16750:STAR:PROF:STAT 1");
			}
			finally
			{
				GlobalVariable.LockSession.Set();
			}
			this.FbFirstRun = true;
			this.switchListOnOff.Active = false;
			this.rdbPVSIMOff.Checked = true;
			this.rdbDCROff.Checked = true;
			this.rdbDIN40839Off.Checked = true;
			this.rdbISO16750ResetOff.Checked = true;
			this.rdbISO16750ShortOff.Checked = true;
			this.rdbISO21848UmaxOff.Checked = true;
			this.rdbISO21848MomentaryOff.Checked = true;
			this.rdbISO21848ResetOff.Checked = true;
			this.rdbISO21848StartOff.Checked = true;
			this.rdbLoadDumpOff.Checked = true;
			this.rdbSAETest2BOff.Checked = true;
			this.rdbSAETest4Off.Checked = true;
			this.rdbSAETest5Off.Checked = true;
			this.rdbLV124E02Off.Checked = true;
			this.rdbLV124E04Off.Checked = true;
			this.rdbLV124E05Off.Checked = true;
			this.rdbLV124E07Off.Checked = true;
			this.rdbLV124E08Off.Checked = true;
			this.rdbLV124E09Off.Checked = true;
			this.rdbLV124E11Off.Checked = true;
			this.rdbLV124E12Off.Checked = true;
			GlobalVariable.ConfigParamter.Config.bExtCtrlOnOff = false;
			this.FbFirstRun = false;
			this.btnSimulationTestOfAutomobileTrig.Enabled = true;
			this.SetSimulationTestOfAutomobileEnabled(true);
			// The image depends on both the 12 V/24 V choice and
			// cbxISO167502StartingRateRange.SelectedIndex; 12 V has four images (indexes 0 to 3)
			// and 24 V has three (0 to 2).
			if (this.rdbISO16750Start12V.Checked)
			{
				int selectedIndex = this.cbxISO167502StartingRateRange.SelectedIndex;
				// An index with no case, such as -1 when nothing is selected, leaves the current
				// image in place.
				switch (selectedIndex)
				{
				case 0:
					this.imgAutoCar.Image = Resource.ISO16750_2Starting_12V_1;
					break;
				case 1:
					this.imgAutoCar.Image = Resource.ISO16750_2Starting_12V_2;
					break;
				case 2:
					this.imgAutoCar.Image = Resource.ISO16750_2Starting_12V_3;
					break;
				case 3:
					this.imgAutoCar.Image = Resource.ISO16750_2Starting_12V_4;
					break;
				}
			}
			else
			{
				// Index 3 has no 24 V case; rdbISO16750Start24V_Click removes the fourth item, so
				// after that handler has run, index 3 is not offered.
				switch (this.cbxISO167502StartingRateRange.SelectedIndex)
				{
				case 0:
					this.imgAutoCar.Image = Resource.ISO16750_2Starting_24V_1;
					break;
				case 1:
					this.imgAutoCar.Image = Resource.ISO16750_2Starting_24V_2;
					break;
				case 2:
					this.imgAutoCar.Image = Resource.ISO16750_2Starting_24V_3;
					break;
				}
			}
		}
		
		/// <summary>
		/// Switching the starting profile to 12 V restores the fourth starting-rate item if it is
		/// missing, shows the diagram for the current index, and then sends the voltage choice.
		/// </summary>
		private void rdbISO16750Start12V_Click(object sender, EventArgs e)
		{
			if (this.FiHardwareAddr == 0 || this.FbFirstRun)
			{
				return;
			}
			// Testing Count == 3 keeps repeated clicks from adding "4" more than once.
			if (this.cbxISO167502StartingRateRange.Items.Count == 3)
			{
				this.cbxISO167502StartingRateRange.Items.Add("4");
			}
			switch (this.cbxISO167502StartingRateRange.SelectedIndex)
			{
			case 0:
				this.imgAutoCar.Image = Resource.ISO16750_2Starting_12V_1;
				break;
			case 1:
				this.imgAutoCar.Image = Resource.ISO16750_2Starting_12V_2;
				break;
			case 2:
				this.imgAutoCar.Image = Resource.ISO16750_2Starting_12V_3;
				break;
			case 3:
				this.imgAutoCar.Image = Resource.ISO16750_2Starting_12V_4;
				break;
			}
			try
			{
				GlobalVariable.LockSession.WaitOne();
				IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, "CARW:ISO16750:STAR:PROF:VOLT 12V");
			}
			finally
			{
				GlobalVariable.LockSession.Set();
			}
		}
		
		private void rdbISO16750Start24V_Click(object sender, EventArgs e)
		{
			if (this.FiHardwareAddr == 0 || this.FbFirstRun)
			{
				return;
			}
			// Whenever the fourth item exists it is removed and the selection reset to 0, even if
			// another index was chosen. Index 3 and index 1 both become 0, which keeps the index
			// inside the three 24 V cases below.
			if (this.cbxISO167502StartingRateRange.Items.Count == 4)
			{
				this.cbxISO167502StartingRateRange.Items.RemoveAt(3);
				this.cbxISO167502StartingRateRange.SelectedIndex = 0;
			}
			switch (this.cbxISO167502StartingRateRange.SelectedIndex)
			{
			case 0:
				this.imgAutoCar.Image = Resource.ISO16750_2Starting_24V_1;
				break;
			case 1:
				this.imgAutoCar.Image = Resource.ISO16750_2Starting_24V_2;
				break;
			case 2:
				this.imgAutoCar.Image = Resource.ISO16750_2Starting_24V_3;
				break;
			}
			try
			{
				GlobalVariable.LockSession.WaitOne();
				IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, "CARW:ISO16750:STAR:PROF:VOLT 24V");
			}
			finally
			{
				GlobalVariable.LockSession.Set();
			}
		}
		
		/// <summary>
		/// Turns the ISO 21848 Umax pulse test off and disables the automotive trigger controls.
		/// </summary>
		private void rdbISO21848UmaxOff_Click(object sender, EventArgs e)
		{
			if (this.FiHardwareAddr == 0 || this.FbFirstRun)
			{
				return;
			}
			try
			{
				GlobalVariable.LockSession.WaitOne();
				IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, "CARW:ISO21848:U:TEST:PULS:STAT 0");
			}
			finally
			{
				GlobalVariable.LockSession.Set();
			}
			this.btnSimulationTestOfAutomobileTrig.Enabled = false;
			this.SetSimulationTestOfAutomobileEnabled(false);
		}
		
		/// <summary>
		/// Turns the ISO 21848 Umax pulse test on through the exclusive-mode sequence and shows its
		/// fixed diagram.
		/// </summary>
		private void rdbISO21848UmaxOn_Click(object sender, EventArgs e)
		{
			if (this.FiHardwareAddr == 0 || this.FbFirstRun)
			{
				return;
			}
			try
			{
				GlobalVariable.LockSession.WaitOne();
				IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, "CARW:ISO21848:U:TEST:PULS:STAT 1");
			}
			finally
			{
				GlobalVariable.LockSession.Set();
			}
			this.FbFirstRun = true;
			this.switchListOnOff.Active = false;
			this.rdbPVSIMOff.Checked = true;
			this.rdbDCROff.Checked = true;
			this.rdbDIN40839Off.Checked = true;
			this.rdbISO16750ShortOff.Checked = true;
			this.rdbISO16750StartOff.Checked = true;
			this.rdbISO16750ResetOff.Checked = true;
			this.rdbISO21848MomentaryOff.Checked = true;
			this.rdbISO21848ResetOff.Checked = true;
			this.rdbISO21848StartOff.Checked = true;
			this.rdbLoadDumpOff.Checked = true;
			this.rdbSAETest2BOff.Checked = true;
			this.rdbSAETest4Off.Checked = true;
			this.rdbSAETest5Off.Checked = true;
			this.rdbLV124E02Off.Checked = true;
			this.rdbLV124E04Off.Checked = true;
			this.rdbLV124E05Off.Checked = true;
			this.rdbLV124E07Off.Checked = true;
			this.rdbLV124E08Off.Checked = true;
			this.rdbLV124E09Off.Checked = true;
			this.rdbLV124E11Off.Checked = true;
			this.rdbLV124E12Off.Checked = true;
			GlobalVariable.ConfigParamter.Config.bExtCtrlOnOff = false;
			this.FbFirstRun = false;
			this.btnSimulationTestOfAutomobileTrig.Enabled = true;
			this.SetSimulationTestOfAutomobileEnabled(true);
			this.imgAutoCar.Image = Resource.ISO21848_Umaxdyn;
		}
		
		/// <summary>
		/// Turns the ISO 21848 momentary voltage-drop test off and disables the automotive trigger
		/// controls.
		/// </summary>
		private void rdbISO21848MomentaryOff_Click(object sender, EventArgs e)
		{
			if (this.FiHardwareAddr == 0 || this.FbFirstRun)
			{
				return;
			}
			try
			{
				GlobalVariable.LockSession.WaitOne();
				IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, "CARW:ISO21848:MOMENT:VOLT:DROP:STAT 0");
			}
			finally
			{
				GlobalVariable.LockSession.Set();
			}
			this.btnSimulationTestOfAutomobileTrig.Enabled = false;
			this.SetSimulationTestOfAutomobileEnabled(false);
		}
		
		/// <summary>
		/// Turns the ISO 21848 momentary drop on. Its list omits its own Off button and includes
		/// the Umax one, then it shows the momentary diagram.
		/// </summary>
		private void rdbISO21848MomentaryOn_Click(object sender, EventArgs e)
		{
			if (this.FiHardwareAddr == 0 || this.FbFirstRun)
			{
				return;
			}
			try
			{
				GlobalVariable.LockSession.WaitOne();
				IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, "CARW:ISO21848:MOMENT:VOLT:DROP:STAT 1");
			}
			finally
			{
				GlobalVariable.LockSession.Set();
			}
			this.FbFirstRun = true;
			this.switchListOnOff.Active = false;
			this.rdbPVSIMOff.Checked = true;
			this.rdbDCROff.Checked = true;
			this.rdbDIN40839Off.Checked = true;
			this.rdbISO16750ShortOff.Checked = true;
			this.rdbISO16750StartOff.Checked = true;
			this.rdbISO16750ResetOff.Checked = true;
			this.rdbISO21848UmaxOff.Checked = true;
			this.rdbISO21848ResetOff.Checked = true;
			this.rdbISO21848StartOff.Checked = true;
			this.rdbLoadDumpOff.Checked = true;
			this.rdbSAETest2BOff.Checked = true;
			this.rdbSAETest4Off.Checked = true;
			this.rdbSAETest5Off.Checked = true;
			this.rdbLV124E02Off.Checked = true;
			this.rdbLV124E04Off.Checked = true;
			this.rdbLV124E05Off.Checked = true;
			this.rdbLV124E07Off.Checked = true;
			this.rdbLV124E08Off.Checked = true;
			this.rdbLV124E09Off.Checked = true;
			this.rdbLV124E11Off.Checked = true;
			this.rdbLV124E12Off.Checked = true;
			GlobalVariable.ConfigParamter.Config.bExtCtrlOnOff = false;
			this.FbFirstRun = false;
			this.btnSimulationTestOfAutomobileTrig.Enabled = true;
			this.SetSimulationTestOfAutomobileEnabled(true);
			this.imgAutoCar.Image = Resource.ISO21848_MOMENTary;
		}
		
		/// <summary>
		/// Turns the ISO 21848 reset test off and disables the automotive trigger controls.
		/// </summary>
		private void rdbISO21848ResetOff_Click(object sender, EventArgs e)
		{
			if (this.FiHardwareAddr == 0 || this.FbFirstRun)
			{
				return;
			}
			try
			{
				GlobalVariable.LockSession.WaitOne();
				IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, "CARW:ISO21848:RES:STAT 0");
			}
			finally
			{
				GlobalVariable.LockSession.Set();
			}
			this.btnSimulationTestOfAutomobileTrig.Enabled = false;
			this.SetSimulationTestOfAutomobileEnabled(false);
		}
		
		/// <summary>
		/// Turns the ISO 21848 reset test on with the same exclusive-mode sequence and shows its
		/// reset diagram.
		/// </summary>
		private void rdbISO21848ResetOn_Click(object sender, EventArgs e)
		{
			if (this.FiHardwareAddr == 0 || this.FbFirstRun)
			{
				return;
			}
			try
			{
				GlobalVariable.LockSession.WaitOne();
				IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, "CARW:ISO21848:RES:STAT 1");
			}
			finally
			{
				GlobalVariable.LockSession.Set();
			}
			this.FbFirstRun = true;
			this.switchListOnOff.Active = false;
			this.rdbPVSIMOff.Checked = true;
			this.rdbDCROff.Checked = true;
			this.rdbDIN40839Off.Checked = true;
			this.rdbISO16750ShortOff.Checked = true;
			this.rdbISO16750StartOff.Checked = true;
			this.rdbISO16750ResetOff.Checked = true;
			this.rdbISO21848UmaxOff.Checked = true;
			this.rdbISO21848MomentaryOff.Checked = true;
			this.rdbISO21848StartOff.Checked = true;
			this.rdbLoadDumpOff.Checked = true;
			this.rdbSAETest2BOff.Checked = true;
			this.rdbSAETest4Off.Checked = true;
			this.rdbSAETest5Off.Checked = true;
			this.rdbLV124E02Off.Checked = true;
			this.rdbLV124E04Off.Checked = true;
			this.rdbLV124E05Off.Checked = true;
			this.rdbLV124E07Off.Checked = true;
			this.rdbLV124E08Off.Checked = true;
			this.rdbLV124E09Off.Checked = true;
			this.rdbLV124E11Off.Checked = true;
			this.rdbLV124E12Off.Checked = true;
			GlobalVariable.ConfigParamter.Config.bExtCtrlOnOff = false;
			this.FbFirstRun = false;
			this.btnSimulationTestOfAutomobileTrig.Enabled = true;
			this.SetSimulationTestOfAutomobileEnabled(true);
			this.imgAutoCar.Image = Resource.ISO21848_RESet;
		}
		
		/// <summary>
		/// Turns the ISO 21848 starting profile off and disables the automotive trigger controls.
		/// </summary>
		private void rdbISO21848StartOff_Click(object sender, EventArgs e)
		{
			if (this.FiHardwareAddr == 0 || this.FbFirstRun)
			{
				return;
			}
			try
			{
				GlobalVariable.LockSession.WaitOne();
				IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, "CARW:ISO21848:STAR:PROF:STAT 0");
			}
			finally
			{
				GlobalVariable.LockSession.Set();
			}
			this.btnSimulationTestOfAutomobileTrig.Enabled = false;
			this.SetSimulationTestOfAutomobileEnabled(false);
		}
		
		/// <summary>
		/// Turns the ISO 21848 starting profile on with the exclusive-mode sequence and shows its
		/// startup diagram.
		/// </summary>
		private void rdbISO21848StartOn_Click(object sender, EventArgs e)
		{
			if (this.FiHardwareAddr == 0 || this.FbFirstRun)
			{
				return;
			}
			try
			{
				GlobalVariable.LockSession.WaitOne();
				IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, "CARW:ISO21848:STAR:PROF:STAT 1");
			}
			finally
			{
				GlobalVariable.LockSession.Set();
			}
			this.FbFirstRun = true;
			this.switchListOnOff.Active = false;
			this.rdbPVSIMOff.Checked = true;
			this.rdbDCROff.Checked = true;
			this.rdbDIN40839Off.Checked = true;
			this.rdbISO16750ShortOff.Checked = true;
			this.rdbISO16750StartOff.Checked = true;
			this.rdbISO16750ResetOff.Checked = true;
			this.rdbISO21848UmaxOff.Checked = true;
			this.rdbISO21848MomentaryOff.Checked = true;
			this.rdbISO21848ResetOff.Checked = true;
			this.rdbLoadDumpOff.Checked = true;
			this.rdbSAETest2BOff.Checked = true;
			this.rdbSAETest4Off.Checked = true;
			this.rdbSAETest5Off.Checked = true;
			this.rdbLV124E02Off.Checked = true;
			this.rdbLV124E04Off.Checked = true;
			this.rdbLV124E05Off.Checked = true;
			this.rdbLV124E07Off.Checked = true;
			this.rdbLV124E08Off.Checked = true;
			this.rdbLV124E09Off.Checked = true;
			this.rdbLV124E11Off.Checked = true;
			this.rdbLV124E12Off.Checked = true;
			GlobalVariable.ConfigParamter.Config.bExtCtrlOnOff = false;
			this.FbFirstRun = false;
			this.btnSimulationTestOfAutomobileTrig.Enabled = true;
			this.SetSimulationTestOfAutomobileEnabled(true);
			this.imgAutoCar.Image = Resource.ISO21848_STARtup;
		}
		
		/// <summary>
		/// Sends the ISO 21848 reset minimum voltage with the same dot conversion as the ISO 16750
		/// edit, under the ISO21848 RES:VOLT command.
		/// </summary>
		private void edtISO21848Usmin_OnChange(object sender, EventArgs e)
		{
			if (this.FiHardwareAddr == 0 || this.FbFirstRun)
			{
				return;
			}
			try
			{
				GlobalVariable.LockSession.WaitOne();
				string text = this.edtISO21848Usmin.Value.ToString();
				text = text.Replace(this.FsDecimalPoint, ".");
				IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, "CARW:ISO21848:RES:VOLT " + text);
			}
			finally
			{
				GlobalVariable.LockSession.Set();
			}
		}
		
		/// <summary>
		/// Reads the numeric edit and sends two commands under one hold of the handle, so no other
		/// waiter can slip in between them: first the USER_ voltage selection, then the start level
		/// with a V suffix. A value of 8.5 gives CARW:STAR:DIN40839:VOLT:STAR:LEV 8.5V.
		/// </summary>
		private void rdbDIN40839UserDefine_Click(object sender, EventArgs e)
		{
			if (this.FiHardwareAddr == 0 || this.FbFirstRun)
			{
				return;
			}
			try
			{
				GlobalVariable.LockSession.WaitOne();
				string text = this.edtDIN40839UserDefine.Value.ToString();
				text = text.Replace(this.FsDecimalPoint, ".");
				IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, "CARW:STAR:DIN40839:VOLT USER_");
				IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, "CARW:STAR:DIN40839:VOLT:STAR:LEV " + text + "V");
			}
			finally
			{
				GlobalVariable.LockSession.Set();
			}
		}
		
		/// <summary>
		/// Freezes the rest of the form while DCR mode is on. With bRun true, each listed control
		/// except grpDCRCapacity and btnDCRTrig is disabled and those two are enabled; false
		/// reverses every one.
		/// </summary>
		private void SetDCREnabled(bool bRun)
		{
			this.grpHotKey.Enabled = !bRun;
			this.btnScanRun.Enabled = !bRun;
			this.btnProgramRun.Enabled = !bRun;
			this.btnGONGRun.Enabled = !bRun;
			this.knobSetVValue.Enabled = !bRun;
			this.edtSetVValue.Enabled = !bRun;
			this.knobSetAValue.Enabled = !bRun;
			this.edtSetAValue.Enabled = !bRun;
			this.knobSetWValue.Enabled = !bRun;
			this.edtSetWValue.Enabled = !bRun;
			this.switchListOnOff.Enabled = !bRun;
			this.switchLoadOnOff.Enabled = !bRun;
			this.btnLoadParamter.Enabled = !bRun;
			this.btnSaveParamter.Enabled = !bRun;
			this.btnDownLoad.Enabled = !bRun;
			this.btnConfig.Enabled = !bRun;
			this.btnWaveListLoad.Enabled = !bRun;
			this.btnLoadWaveFile.Enabled = !bRun;
			this.btnWaveListTrig.Enabled = !bRun;
			this.superTabPVSim.Enabled = !bRun;
			this.superTabCar.Enabled = !bRun;
			this.btnBatteryRun.Enabled = !bRun;
			this.grpDCRCapacity.Enabled = bRun;
			this.btnDCRTrig.Enabled = bRun;
			this.switchOutputOnOff.Enabled = !bRun;
			this.btnDownLoadWaveFile.Enabled = !bRun;
			this.btnWaveListDownLoad.Enabled = !bRun;
		}
		
		/// <summary>
		/// Turning DCR on follows the exclusive-mode sequence without rdbDCROff in its list, and
		/// enables the DCR controls through SetDCREnabled instead of the automotive trigger.
		/// </summary>
		private void rdbDCROn_Click(object sender, EventArgs e)
		{
			if (this.FiHardwareAddr == 0 || this.FbFirstRun)
			{
				return;
			}
			try
			{
				GlobalVariable.LockSession.WaitOne();
				IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, "DCR:STAT 1");
			}
			finally
			{
				GlobalVariable.LockSession.Set();
			}
			this.FbFirstRun = true;
			this.switchListOnOff.Active = false;
			this.rdbPVSIMOff.Checked = true;
			this.rdbDIN40839Off.Checked = true;
			this.rdbISO16750ShortOff.Checked = true;
			this.rdbISO16750ResetOff.Checked = true;
			this.rdbISO16750StartOff.Checked = true;
			this.rdbISO21848UmaxOff.Checked = true;
			this.rdbISO21848MomentaryOff.Checked = true;
			this.rdbISO21848ResetOff.Checked = true;
			this.rdbISO21848StartOff.Checked = true;
			this.rdbLoadDumpOff.Checked = true;
			this.rdbSAETest2BOff.Checked = true;
			this.rdbSAETest4Off.Checked = true;
			this.rdbSAETest5Off.Checked = true;
			this.rdbLV124E02Off.Checked = true;
			this.rdbLV124E04Off.Checked = true;
			this.rdbLV124E05Off.Checked = true;
			this.rdbLV124E07Off.Checked = true;
			this.rdbLV124E08Off.Checked = true;
			this.rdbLV124E09Off.Checked = true;
			this.rdbLV124E11Off.Checked = true;
			this.rdbLV124E12Off.Checked = true;
			GlobalVariable.ConfigParamter.Config.bExtCtrlOnOff = false;
			this.FbFirstRun = false;
			this.btnDCRTrig.Enabled = true;
			this.SetDCREnabled(true);
		}
		
		/// <summary>
		/// Turning DCR off writes DCR:STAT 0, disables its trigger, and hands the other controls
		/// back through SetDCREnabled(false).
		/// </summary>
		private void rdbDCROff_Click(object sender, EventArgs e)
		{
			if (this.FiHardwareAddr == 0 || this.FbFirstRun)
			{
				return;
			}
			try
			{
				GlobalVariable.LockSession.WaitOne();
				IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, "DCR:STAT 0");
			}
			finally
			{
				GlobalVariable.LockSession.Set();
			}
			this.btnDCRTrig.Enabled = false;
			this.SetDCREnabled(false);
		}
		
		/// <summary>
		/// Sends the battery capacity edit as DCR:BATT:CAPA followed by the dot-separated value.
		/// </summary>
		private void edtDCRCapacity_OnChange(object sender, EventArgs e)
		{
			if (this.FiHardwareAddr == 0 || this.FbFirstRun)
			{
				return;
			}
			try
			{
				GlobalVariable.LockSession.WaitOne();
				string text = this.edtDCRCapacity.Value.ToString();
				text = text.Replace(this.FsDecimalPoint, ".");
				IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, "DCR:BATT:CAPA " + text);
			}
			finally
			{
				GlobalVariable.LockSession.Set();
			}
		}
		
		/// <summary>
		/// Integer division splits the panel width. At 901 px the three knob panels get 300 each
		/// and the two plot panels 450 each, so a pixel can be left over.
		/// </summary>
		private void panelGeneralSet_Resize(object sender, EventArgs e)
		{
			int width = this.panelGeneralSet.Width / 3;
			this.panKnokSetVValue.Width = width;
			this.panKnokSetAValue.Width = width;
			this.panKnokSetWValue.Width = width;
			width = this.panelGeneralSet.Width / 2;
			this.panPlotV.Width = width;
			this.panPlotA.Width = width;
		}
		
		/// <summary>
		/// Disables the DCR control panel, on/off group and capacity group while a measurement
		/// runs; false re-enables them.
		/// </summary>
		private void SetDCRRunFormStatue(bool bRun)
		{
			this.panDCRControl.Enabled = !bRun;
			this.grpDCROnOff.Enabled = !bRun;
			this.grpDCRCapacity.Enabled = !bRun;
		}
		
		/// <summary>
		/// Starts a DCR measurement: it freezes the DCR controls, triggers the instrument, waits
		/// 1000 ms, resets the plot, and starts the reading thread if none exists yet.
		/// </summary>
		private void btnDCRTrig_Click(object sender, EventArgs e)
		{
			this.SetDCRRunFormStatue(true);
			IteVirtualLayerClass.ItePow_SetTrigger(this.FiHardwareAddr);
			this.DelayMS(1000u);
			// The plot is cleared and its channel's elapsed time restarted only after DelayMS
			// returns.
			this.pltDCR.ClearAllData();
			this.pltDCR.get_Channel(0).ResetElapsedStartTime();
			// Min 0 with Span 1 sets the Y axis to the range 0 to 1.
			this.pltDCR.get_YAxis(0).Min = 0.0;
			this.pltDCR.get_YAxis(0).Span = 1.0;
			// The thread is created only once; while FDCRThread is non-null, a later trigger
			// starts no new thread and leaves fDCR as it is.
			if (this.FDCRThread == null)
			{
				this.FcMeasureData.fDCR = 0.0;
				this.FDCRThread = new Thread(new ParameterizedThreadStart(this.DCRThread));
				// As a background thread it does not keep the process alive when the form's
				// foreground threads end.
				this.FDCRThread.IsBackground = true;
				// Start is called without an argument, so DCRThread receives null as its
				// parameter.
				this.FDCRThread.Start();
			}
			this.FiTrigType = 3;
		}
		
		/// <summary>
		/// Column 0 is fixed at 40 px and the other columns share the width minus 60. Width 660
		/// with 4 columns gives (660 - 60) / 3 = 200 px each for columns 1 to 3.
		/// </summary>
		private void grdProgram_Resize(object sender, EventArgs e)
		{
			int num = (this.grdProgram.Width - 60) / (this.grdProgram.ColumnCount - 1);
			for (int i = 1; i < this.grdProgram.ColumnCount; i++)
			{
				this.grdProgram.Columns[i].Width = num;
			}
			this.grdProgram.Columns[0].Width = 40;
		}
		
		/// <summary>
		/// Sends the voltage setpoint, then moves the knob to match. FbFirstRun is raised during
		/// the knob update, so a knob change handler that uses the same guard does not send the
		/// value again.
		/// </summary>
		private void edtSetVValue_OnChange(object sender, EventArgs e)
		{
			if (this.FiHardwareAddr == 0 || this.FbFirstRun)
			{
				return;
			}
			try
			{
				GlobalVariable.LockSession.WaitOne();
				IteVirtualLayerClass.ItePow_SetVoltage(this.FiHardwareAddr, "", this.edtSetVValue.Value.ToString());
				this.FbFirstRun = true;
				this.knobSetVValue.Position = this.edtSetVValue.Value;
				this.FbFirstRun = false;
				// fSetVoltage records the value just sent to the instrument.
				this.FcMaxMinValue.fSetVoltage = this.edtSetVValue.Value;
			}
			finally
			{
				GlobalVariable.LockSession.Set();
			}
		}
		
		/// <summary>
		/// The power setpoint goes out as a plain POW command with the edit's value. The knob is
		/// then synced under FbFirstRun the same way as for voltage, and fSetPower records the
		/// value.
		/// </summary>
		private void edtSetWValue_OnChange(object sender, EventArgs e)
		{
			if (this.FiHardwareAddr == 0 || this.FbFirstRun)
			{
				return;
			}
			try
			{
				GlobalVariable.LockSession.WaitOne();
				IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, "POW " + this.edtSetWValue.Value.ToString());
				this.FbFirstRun = true;
				this.knobSetWValue.Position = this.edtSetWValue.Value;
				this.FbFirstRun = false;
				this.FcMaxMinValue.fSetPower = this.edtSetWValue.Value;
			}
			finally
			{
				GlobalVariable.LockSession.Set();
			}
		}
	}
}
