/*
 * Handles the form controls for the set current, the static-current switch, the ISO16750 load-dump
 * test and SAE tests 2B and 4, turning each change into a text command sent through
 * IteVirtualLayerClass to the instrument at FiHardwareAddr. Each device exchange sits between
 * GlobalVariable.LockSession.WaitOne and a Set in a finally block, so the session is released even
 * when a call throws. The shared FbFirstRun flag is a guard: every handler here returns at once
 * while it is true, and handlers raise it while they change other controls in code, so those
 * changes send nothing back. Switching a test on turns the other listed modes off and enables the
 * trigger controls, and switching it off disables them. Choosing a rated voltage writes it, then
 * reads the limits and current values of the test parameters back into the edit controls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
namespace IT6500
{
	/// <summary>
	/// Class definition of IT6500 form.<br/>
	/// The class used to handle main features, such as PV simulation, List, DC... etc. <br/>
	/// </summary>
	public partial class IT6500Form : Form
	{
		/// <summary>
		/// Sends the edit box value as the set current, moves the knob to match and stores the
		/// value in FcMaxMinValue.fSetCurrent. Nothing is sent when FiHardwareAddr is 0 (no device
		/// address) or while FbFirstRun is raised.
		/// </summary>
		private void edtSetAValue_OnChange(object sender, EventArgs e)
		{
            if ((FiHardwareAddr == 0) || (FbFirstRun == true))
            {
				return;
			}
			try
			{
                GlobalVariable.LockSession.WaitOne();
                // The value is passed as its ToString text, with an empty string as the second
                // argument to ItePow_SetCurrent.
                IteVirtualLayerClass.ItePow_SetCurrent(FiHardwareAddr,"", this.edtSetAValue.Value.ToString());
				// FbFirstRun is raised while the knob moves, so any handler that checks the flag
				// returns early. The new position is therefore not sent a second time while this
				// handler still holds LockSession.
				FbFirstRun = true;
				this.knobSetAValue.Position = this.edtSetAValue.Value;
				FbFirstRun = false;
				// This runs only after the device call returns. If ItePow_SetCurrent throws,
				// fSetCurrent keeps its old value.
				FcMaxMinValue.fSetCurrent = this.edtSetAValue.Value;
			}
			finally
			{
                GlobalVariable.LockSession.Set();
			}
		}
		
		/// <summary>
		/// Writes 1 or 0 for the static-current load setting, based on the switch's Active state.
		/// Only FbFirstRun gates this handler; FiHardwareAddr is not tested here.
		/// </summary>
		private void switchStaticCurrent_OnChange(object sender, EventArgs e)
		{
			if (FbFirstRun)
			{
				return;
			}
			try
			{
                GlobalVariable.LockSession.WaitOne();

                if (this.switchStaticCurrent.Active)
				{
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "Load:STATIC:CURR 1");
				}
				else
				{
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "Load:STATIC:CURR 0");
				}
			}
			finally
			{
                GlobalVariable.LockSession.Set();
			}
		}
		
		/// <summary>
		/// Turns load dump off on the device, then disables the trigger button and the
		/// automobile-test controls through SetSimulationTestOfAutomobileEnabled(false). These UI
		/// steps run after LockSession has been released.
		/// </summary>
		private void rdbLoadDumpOff_Click(object sender, EventArgs e)
		{
            if ((FiHardwareAddr == 0) || (FbFirstRun == true))
            {
				return;
			}
			try
			{
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP 0");
			}
			finally
			{
                GlobalVariable.LockSession.Set();
			}
			btnSimulationTestOfAutomobileTrig.Enabled = false;
			this.SetSimulationTestOfAutomobileEnabled(false);
		}
		
		/// <summary>
		/// Turns load dump on, then makes it the only selected mode in the UI. It stops the list,
		/// checks the Off button of each other listed mode and clears external on/off control. It
		/// then enables the trigger and shows the picture for the current A/B mode.
		/// </summary>
		private void rdbLoadDumpOn_Click(object sender, EventArgs e)
		{
            if ((FiHardwareAddr == 0) || (FbFirstRun == true))
            {
				return;
			}
			try
			{
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP 1");
			}
			finally
			{
                GlobalVariable.LockSession.Set();
			}
			// FbFirstRun stays raised across the whole block of Off selections, so handlers fired
			// by these changes in code return before sending commands. rdbLoadDumpOff is left out
			// of the list because this mode stays on.
			FbFirstRun = true;
			this.switchListOnOff.Active = false;
			this.rdbPVSIMOff.Checked = true;
			this.rdbDCROff.Checked = true;
			this.rdbDIN40839Off.Checked = true;
			this.rdbISO16750ResetOff.Checked = true;
			this.rdbISO16750ShortOff.Checked = true;
			this.rdbISO16750StartOff.Checked = true;
			this.rdbISO21848UmaxOff.Checked = true;
			this.rdbISO21848MomentaryOff.Checked = true;
			this.rdbISO21848ResetOff.Checked = true;
			this.rdbISO21848StartOff.Checked = true;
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
			// Clears bExtCtrlOnOff in the shared configuration each time this mode is switched on.
			GlobalVariable.ConfigParamter.Config.bExtCtrlOnOff = false;
			// The flag is lowered before the trigger is enabled, so later user changes are handled
			// normally again.
			FbFirstRun = false;
			btnSimulationTestOfAutomobileTrig.Enabled = true;
			this.SetSimulationTestOfAutomobileEnabled(true);
			// The picture follows the A/B radio buttons: LoadDumpAMode when A is checked, and
			// LoadDumpBMode in every other case.
			if (this.rdbLoadDumpAMode.Checked)
			{
				this.imgAutoCar.Image = PV6500.Resource.LoadDumpAMode;
			}
			else
			{
				this.imgAutoCar.Image = PV6500.Resource.LoadDumpBMode;
			}
		}
		
		/// <summary>
		/// Selects the 12 V rating, then refreshes the UN, US and TD edit controls with the limits
		/// and current values the device reports for that rating. LockSession is held from the
		/// write through the last read.
		/// </summary>
		private void rdbLoadDump12V_Click(object sender, EventArgs e)
		{
            if ((FiHardwareAddr == 0) || (FbFirstRun == true))
            {
				return;
			}
			// One 255-byte buffer is reused for all nine queries and zeroed before each one, so
			// bytes from a longer earlier reply cannot trail into a shorter one.
			System.Byte[] byteArrayData = new System.Byte[255];
			System.String strValueString = "";
			try
			{
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP:VOLT 12V");
				// FbFirstRun stays raised while the edit controls are filled in. Their OnChange
				// handlers then return early instead of writing the values back and waiting on
				// LockSession, which this handler still holds.
				FbFirstRun = true;
				System.Array.Clear(byteArrayData, 0, byteArrayData.Length);
                // Only a return value of 1 from IteDC_ReadCmd is treated as a reply; any other
                // result leaves the control unchanged. Each parameter is read as MAX, then MIN,
                // then its current value, so the limits are set before Value.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP:UN? MAX", byteArrayData) == 1)
				{
					System.String data = System.Text.Encoding.Default.GetString(byteArrayData, 0, 255);
					strValueString = data.Trim(new[] { '\0' }).Trim().ToUpper();
					strValueString = strValueString.Replace(".", FsDecimalPoint);
					if (string.IsNullOrEmpty(strValueString) == false)
					{
						this.edtLoadDumpUN.ValueMax = System.Convert.ToDouble(strValueString);
					}
				}
				System.Array.Clear(byteArrayData, 0, byteArrayData.Length);
                // Same read, clean and parse steps as above, this time for the UN lower limit.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP:UN? MIN", byteArrayData) == 1)
				{
					System.String data = System.Text.Encoding.Default.GetString(byteArrayData, 0, 255);
					strValueString = data.Trim(new[] { '\0' }).Trim().ToUpper();
					strValueString = strValueString.Replace(".", FsDecimalPoint);
					if (string.IsNullOrEmpty(strValueString) == false)
					{
						this.edtLoadDumpUN.ValueMin = System.Convert.ToDouble(strValueString);
					}
				}
				System.Array.Clear(byteArrayData, 0, byteArrayData.Length);
                // The query without MAX or MIN returns the current UN value, which is applied
                // after both limits.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP:UN?", byteArrayData) == 1)
				{
					System.String data = System.Text.Encoding.Default.GetString(byteArrayData, 0, 255);
					strValueString = data.Trim(new[] { '\0' }).Trim().ToUpper();
					strValueString = strValueString.Replace(".", FsDecimalPoint);
					if (string.IsNullOrEmpty(strValueString) == false)
					{
						this.edtLoadDumpUN.Value = System.Convert.ToDouble(strValueString);
					}
				}
				System.Array.Clear(byteArrayData, 0, byteArrayData.Length);
                // Same three-step sequence for US: upper limit, lower limit, then value.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP:US? MAX", byteArrayData) == 1)
				{
					System.String data = System.Text.Encoding.Default.GetString(byteArrayData, 0, 255);
					strValueString = data.Trim(new[] { '\0' }).Trim().ToUpper();
					strValueString = strValueString.Replace(".", FsDecimalPoint);
					if (string.IsNullOrEmpty(strValueString) == false)
					{
						this.edtLoadDumpUS.ValueMax = System.Convert.ToDouble(strValueString);
					}
				}
				System.Array.Clear(byteArrayData, 0, byteArrayData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP:US? MIN", byteArrayData) == 1)
				{
					System.String data = System.Text.Encoding.Default.GetString(byteArrayData, 0, 255);
					strValueString = data.Trim(new[] { '\0' }).Trim().ToUpper();
					strValueString = strValueString.Replace(".", FsDecimalPoint);
					if (string.IsNullOrEmpty(strValueString) == false)
					{
						this.edtLoadDumpUS.ValueMin = System.Convert.ToDouble(strValueString);
					}
				}
				System.Array.Clear(byteArrayData, 0, byteArrayData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP:US?", byteArrayData) == 1)
				{
					System.String data = System.Text.Encoding.Default.GetString(byteArrayData, 0, 255);
					strValueString = data.Trim(new[] { '\0' }).Trim().ToUpper();
					strValueString = strValueString.Replace(".", FsDecimalPoint);
					if (string.IsNullOrEmpty(strValueString) == false)
					{
						this.edtLoadDumpUS.Value = System.Convert.ToDouble(strValueString);
					}
				}
				System.Array.Clear(byteArrayData, 0, byteArrayData.Length);
                // Same three-step sequence for TD.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP:TD? MAX", byteArrayData) == 1)
				{
					System.String data = System.Text.Encoding.Default.GetString(byteArrayData, 0, 255);
					strValueString = data.Trim(new[] { '\0' }).Trim().ToUpper();
					strValueString = strValueString.Replace(".", FsDecimalPoint);
					if (string.IsNullOrEmpty(strValueString) == false)
					{
						this.edtLoadDumpTD.ValueMax = System.Convert.ToDouble(strValueString);
					}
				}
				System.Array.Clear(byteArrayData, 0, byteArrayData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP:TD? MIN", byteArrayData) == 1)
				{
					System.String data = System.Text.Encoding.Default.GetString(byteArrayData, 0, 255);
					strValueString = data.Trim(new[] { '\0' }).Trim().ToUpper();
					strValueString = strValueString.Replace(".", FsDecimalPoint);
					if (string.IsNullOrEmpty(strValueString) == false)
					{
						this.edtLoadDumpTD.ValueMin = System.Convert.ToDouble(strValueString);
					}
				}
				System.Array.Clear(byteArrayData, 0, byteArrayData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP:TD?", byteArrayData) == 1)
				{
					System.String data = System.Text.Encoding.Default.GetString(byteArrayData, 0, 255);
					strValueString = data.Trim(new[] { '\0' }).Trim().ToUpper();
					strValueString = strValueString.Replace(".", FsDecimalPoint);
					if (string.IsNullOrEmpty(strValueString) == false)
					{
						this.edtLoadDumpTD.Value = System.Convert.ToDouble(strValueString);
					}
				}
				FbFirstRun = false;
				// With the 12 V rating, the US edit is disabled once the read finishes. The 24 V
				// handler enables it instead.
				edtLoadDumpUS.Enabled = false;
			}
			finally
			{
                GlobalVariable.LockSession.Set();
			}
		}
		
		/// <summary>
		/// Runs the same nine reads as the 12 V handler after sending VOLT 24V. The only other
		/// difference is that edtLoadDumpUS is left enabled at the end.
		/// </summary>
		private void rdbLoadDump24V_Click(object sender, EventArgs e)
		{
            if ((FiHardwareAddr == 0) || (FbFirstRun == true))
            {
				return;
			}
			System.Byte[] byteArrayData = new System.Byte[255];
			System.String strValueString = "";
			try
			{
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP:VOLT 24V");
				// Raised after the VOLT write, so the programmatic Value and limit changes below
				// skip the OnChange handlers.
				FbFirstRun = true;
				System.Array.Clear(byteArrayData, 0, byteArrayData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP:UN? MAX", byteArrayData) == 1)
				{
					System.String data = System.Text.Encoding.Default.GetString(byteArrayData, 0, 255);
					strValueString = data.Trim(new[] { '\0' }).Trim().ToUpper();
					strValueString = strValueString.Replace(".", FsDecimalPoint);
					if (string.IsNullOrEmpty(strValueString) == false)
					{
						this.edtLoadDumpUN.ValueMax = System.Convert.ToDouble(strValueString);
					}
				}
				System.Array.Clear(byteArrayData, 0, byteArrayData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP:UN? MIN", byteArrayData) == 1)
				{
					System.String data = System.Text.Encoding.Default.GetString(byteArrayData, 0, 255);
					strValueString = data.Trim(new[] { '\0' }).Trim().ToUpper();
					strValueString = strValueString.Replace(".", FsDecimalPoint);
					if (string.IsNullOrEmpty(strValueString) == false)
					{
						this.edtLoadDumpUN.ValueMin = System.Convert.ToDouble(strValueString);
					}
				}
				System.Array.Clear(byteArrayData, 0, byteArrayData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP:UN?", byteArrayData) == 1)
				{
					System.String data = System.Text.Encoding.Default.GetString(byteArrayData, 0, 255);
					strValueString = data.Trim(new[] { '\0' }).Trim().ToUpper();
					strValueString = strValueString.Replace(".", FsDecimalPoint);
					if (string.IsNullOrEmpty(strValueString) == false)
					{
						this.edtLoadDumpUN.Value = System.Convert.ToDouble(strValueString);
					}
				}
				System.Array.Clear(byteArrayData, 0, byteArrayData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP:US? MAX", byteArrayData) == 1)
				{
					System.String data = System.Text.Encoding.Default.GetString(byteArrayData, 0, 255);
					strValueString = data.Trim(new[] { '\0' }).Trim().ToUpper();
					strValueString = strValueString.Replace(".", FsDecimalPoint);
					if (string.IsNullOrEmpty(strValueString) == false)
					{
						this.edtLoadDumpUS.ValueMax = System.Convert.ToDouble(strValueString);
					}
				}
				System.Array.Clear(byteArrayData, 0, byteArrayData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP:US? MIN", byteArrayData) == 1)
				{
					System.String data = System.Text.Encoding.Default.GetString(byteArrayData, 0, 255);
					strValueString = data.Trim(new[] { '\0' }).Trim().ToUpper();
					strValueString = strValueString.Replace(".", FsDecimalPoint);
					if (string.IsNullOrEmpty(strValueString) == false)
					{
						this.edtLoadDumpUS.ValueMin = System.Convert.ToDouble(strValueString);
					}
				}
				System.Array.Clear(byteArrayData, 0, byteArrayData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP:US?", byteArrayData) == 1)
				{
					System.String data = System.Text.Encoding.Default.GetString(byteArrayData, 0, 255);
					strValueString = data.Trim(new[] { '\0' }).Trim().ToUpper();
					strValueString = strValueString.Replace(".", FsDecimalPoint);
					if (string.IsNullOrEmpty(strValueString) == false)
					{
						this.edtLoadDumpUS.Value = System.Convert.ToDouble(strValueString);
					}
				}
				System.Array.Clear(byteArrayData, 0, byteArrayData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP:TD? MAX", byteArrayData) == 1)
				{
					System.String data = System.Text.Encoding.Default.GetString(byteArrayData, 0, 255);
					strValueString = data.Trim(new[] { '\0' }).Trim().ToUpper();
					strValueString = strValueString.Replace(".", FsDecimalPoint);
					if (string.IsNullOrEmpty(strValueString) == false)
					{
						this.edtLoadDumpTD.ValueMax = System.Convert.ToDouble(strValueString);
					}
				}
				System.Array.Clear(byteArrayData, 0, byteArrayData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP:TD? MIN", byteArrayData) == 1)
				{
					System.String data = System.Text.Encoding.Default.GetString(byteArrayData, 0, 255);
					strValueString = data.Trim(new[] { '\0' }).Trim().ToUpper();
					strValueString = strValueString.Replace(".", FsDecimalPoint);
					if (string.IsNullOrEmpty(strValueString) == false)
					{
						this.edtLoadDumpTD.ValueMin = System.Convert.ToDouble(strValueString);
					}
				}
				System.Array.Clear(byteArrayData, 0, byteArrayData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP:TD?", byteArrayData) == 1)
				{
					System.String data = System.Text.Encoding.Default.GetString(byteArrayData, 0, 255);
					strValueString = data.Trim(new[] { '\0' }).Trim().ToUpper();
					strValueString = strValueString.Replace(".", FsDecimalPoint);
					if (string.IsNullOrEmpty(strValueString) == false)
					{
						this.edtLoadDumpTD.Value = System.Convert.ToDouble(strValueString);
					}
				}
				FbFirstRun = false;
				edtLoadDumpUS.Enabled = true;
			}
			finally
			{
                GlobalVariable.LockSession.Set();
			}
		}
		
		/// <summary>
		/// A mode: shows the A-mode picture and disables the US panel before sending TEST AMOD.
		/// These UI changes stay in place even if the command throws.
		/// </summary>
		private void rdbLoadDumpAMode_Click(object sender, EventArgs e)
		{
            if ((FiHardwareAddr == 0) || (FbFirstRun == true))
            {
				return;
			}
			imgAutoCar.Image = PV6500.Resource.LoadDumpAMode;
			panLoadDumpUS.Enabled = false;
			try
			{
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP:TEST AMOD");
			}
			finally
			{
                GlobalVariable.LockSession.Set();
			}
		}
		
		/// <summary>
		/// B mode enables the US panel and re-reads US, since its value applies in this mode.
		/// FbFirstRun is raised while Value is set, so edtLoadDumpUS_OnChange returns early rather
		/// than waiting on LockSession while this handler still holds it.
		/// </summary>
		private void rdbLoadDumpBMode_Click(object sender, EventArgs e)
		{
            if ((FiHardwareAddr == 0) || (FbFirstRun == true))
            {
				return;
			}
			// The picture and the US panel change before LockSession is taken, so they take effect
			// even if the write or read fails.
			imgAutoCar.Image = PV6500.Resource.LoadDumpBMode;
			panLoadDumpUS.Enabled = true;
			try
			{
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP:TEST BMOD");
				System.Byte[] byteArrayData = new System.Byte[255];
				System.Array.Clear(byteArrayData, 0, byteArrayData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP:US?", byteArrayData) == 1)
				{
					System.String data = System.Text.Encoding.Default.GetString(byteArrayData, 0, 255);
					System.String strValueString = data.Trim(new[] { '\0' }).Trim().ToUpper();
					strValueString = strValueString.Replace(".", FsDecimalPoint);
					if (string.IsNullOrEmpty(strValueString) == false)
					{
						FbFirstRun = true;
						this.edtLoadDumpUS.Value = System.Convert.ToDouble(strValueString);
						FbFirstRun = false;
					}
					// This runs only when the US read succeeded: US stays disabled while the 12 V
					// rating is checked and is enabled otherwise. If the read fails, the edit's
					// Enabled state is left as it was.
					edtLoadDumpUS.Enabled = (rdbLoadDump12V.Checked == true ? false : true);
				}
			}
			finally
			{
                GlobalVariable.LockSession.Set();
			}
		}
		/// <summary>
		/// Sends the edited UN value. Value.ToString follows the current culture, so FsDecimalPoint
		/// is swapped back to '.' for the device: with ",", a value of 13,5 goes out as
		/// "CARW:ISO16750:LOAD:DUMP:UN 13.5". The FbFirstRun check is what makes values filled in
		/// by code skip this write.
		/// </summary>
		private void edtLoadDumpUN_OnChange(object sender, EventArgs e)
		{
            if ((FiHardwareAddr == 0) || (FbFirstRun == true))
            {
				return;
			}
			try
			{
                GlobalVariable.LockSession.WaitOne();
                System.String strText = this.edtLoadDumpUN.Value.ToString();
				strText = strText.Replace(FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP:UN " + strText);
			}
			finally
			{
                GlobalVariable.LockSession.Set();
			}
		}
		
		/// <summary>
		/// Same conversion and send as the UN handler, for the US parameter. It is skipped while
		/// the voltage and B-mode handlers raise FbFirstRun to load US from the device.
		/// </summary>
		private void edtLoadDumpUS_OnChange(object sender, EventArgs e)
		{
            if ((FiHardwareAddr == 0) || (FbFirstRun == true))
            {
				return;
			}
			try
			{
                GlobalVariable.LockSession.WaitOne();
                System.String strText = edtLoadDumpUS.Value.ToString();
				strText = strText.Replace(FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP:US " + strText);
			}
			finally
			{
                GlobalVariable.LockSession.Set();
			}
		}
		
		/// <summary>
		/// Same conversion and send for TD. If FsDecimalPoint is already ".", the Replace call
		/// changes nothing.
		/// </summary>
		private void edtLoadDumpTD_OnChange(object sender, EventArgs e)
		{
            if ((FiHardwareAddr == 0) || (FbFirstRun == true))
            {
				return;
			}
			try
			{
                GlobalVariable.LockSession.WaitOne();
                System.String strText = edtLoadDumpTD.Value.ToString();
				strText = strText.Replace(FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:ISO16750:LOAD:DUMP:TD " + strText);
			}
			finally
			{
                GlobalVariable.LockSession.Set();
			}
		}
		
		/// <summary>
		/// Turns SAE test 2B off on the device, then disables the trigger button and the
		/// automobile-test controls after LockSession is released.
		/// </summary>
		private void rdbSAETest2BOff_Click(object sender, EventArgs e)
		{
            if ((FiHardwareAddr == 0) || (FbFirstRun == true))
            {
				return;
			}
			try
			{
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:SAE:2B 0");
			}
			finally
			{
                GlobalVariable.LockSession.Set();
			}
			btnSimulationTestOfAutomobileTrig.Enabled = false;
			this.SetSimulationTestOfAutomobileEnabled(false);
		}
		
		/// <summary>
		/// Turns SAE test 2B on and clears the other listed modes in the same way as the load-dump
		/// On handler. Here rdbLoadDumpOff is included in the list and this test's own Off button
		/// is left out.
		/// </summary>
		private void rdbSAETest2BOn_Click(object sender, EventArgs e)
		{
            if ((FiHardwareAddr == 0) || (FbFirstRun == true))
            {
				return;
			}
			try
			{
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:SAE:2B 1");
			}
			finally
			{
                GlobalVariable.LockSession.Set();
			}
			// Keeps the Off selections below from reaching the device through their handlers while
			// FbFirstRun is raised.
			FbFirstRun = true;
			this.switchListOnOff.Active = false;
			this.rdbPVSIMOff.Checked = true;
			this.rdbDCROff.Checked = true;
			this.rdbDIN40839Off.Checked = true;
			this.rdbISO16750ResetOff.Checked = true;
			this.rdbISO16750ShortOff.Checked = true;
			this.rdbISO16750StartOff.Checked = true;
			this.rdbISO21848UmaxOff.Checked = true;
			this.rdbISO21848MomentaryOff.Checked = true;
			this.rdbISO21848ResetOff.Checked = true;
			this.rdbISO21848StartOff.Checked = true;
			this.rdbLoadDumpOff.Checked = true;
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
			FbFirstRun = false;
			btnSimulationTestOfAutomobileTrig.Enabled = true;
			this.SetSimulationTestOfAutomobileEnabled(true);
			// The picture follows the 12 V radio button: SAE2B12V when it is checked, and SAE2B24V
			// in every other case.
			if (this.rdbSAETest2B12V.Checked)
			{
				this.imgAutoCar.Image = PV6500.Resource.SAE2B12V;
			}
			else
			{
				this.imgAutoCar.Image = PV6500.Resource.SAE2B24V;
			}
		}
		
		/// <summary>
		/// Selects the 12 V rating for SAE test 2B. It shows the matching picture, writes VOLT 12V,
		/// then loads the TD upper limit, lower limit and value into edtSAETest2BTD with FbFirstRun
		/// raised.
		/// </summary>
		private void rdbSAETest2B12V_Click(object sender, EventArgs e)
		{
            if ((FiHardwareAddr == 0) || (FbFirstRun == true))
            {
				return;
			}
			this.imgAutoCar.Image = PV6500.Resource.SAE2B12V;
			System.Byte[] byteArrayData = new System.Byte[255];
			System.String strValueString = "";
			try
			{
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:SAE:2B:VOLT 12V");
				// Raising the flag here stops edtSAETest2BTD_OnChange from writing the read-back
				// values to the device while this handler holds LockSession.
				FbFirstRun = true;
				System.Array.Clear(byteArrayData, 0, byteArrayData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:2B:TD? MAX", byteArrayData) == 1)
				{
					System.String data = System.Text.Encoding.Default.GetString(byteArrayData, 0, 255);
					strValueString = data.Trim(new[] { '\0' }).Trim().ToUpper();
					strValueString = strValueString.Replace(".", FsDecimalPoint);
					if (string.IsNullOrEmpty(strValueString) == false)
					{
						this.edtSAETest2BTD.ValueMax = System.Convert.ToDouble(strValueString);
					}
				}
				System.Array.Clear(byteArrayData, 0, byteArrayData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:2B:TD? MIN", byteArrayData) == 1)
				{
					System.String data = System.Text.Encoding.Default.GetString(byteArrayData, 0, 255);
					strValueString = data.Trim(new[] { '\0' }).Trim().ToUpper();
					strValueString = strValueString.Replace(".", FsDecimalPoint);
					if (string.IsNullOrEmpty(strValueString) == false)
					{
						this.edtSAETest2BTD.ValueMin = System.Convert.ToDouble(strValueString);
					}
				}
				System.Array.Clear(byteArrayData, 0, byteArrayData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:2B:TD?", byteArrayData) == 1)
				{
					System.String data = System.Text.Encoding.Default.GetString(byteArrayData, 0, 255);
					strValueString = data.Trim(new[] { '\0' }).Trim().ToUpper();
					strValueString = strValueString.Replace(".", FsDecimalPoint);
					if (string.IsNullOrEmpty(strValueString) == false)
					{
						this.edtSAETest2BTD.Value = System.Convert.ToDouble(strValueString);
					}
				}
				FbFirstRun = false;
			}
			finally
			{
                GlobalVariable.LockSession.Set();
			}
		}
		
		/// <summary>
		/// Same sequence as the 12 V handler, with VOLT 24V and the SAE2B24V picture.
		/// </summary>
		private void rdbSAETest2B24V_Click(object sender, EventArgs e)
		{
            if ((FiHardwareAddr == 0) || (FbFirstRun == true))
            {
				return;
			}
			this.imgAutoCar.Image = PV6500.Resource.SAE2B24V;
			System.Byte[] byteArrayData = new System.Byte[255];
			System.String strValueString = "";
			try
			{
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:SAE:2B:VOLT 24V");
				FbFirstRun = true;
				System.Array.Clear(byteArrayData, 0, byteArrayData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:2B:TD? MAX", byteArrayData) == 1)
				{
					System.String data = System.Text.Encoding.Default.GetString(byteArrayData, 0, 255);
					strValueString = data.Trim(new[] { '\0' }).Trim().ToUpper();
					strValueString = strValueString.Replace(".", FsDecimalPoint);
					if (string.IsNullOrEmpty(strValueString) == false)
					{
						this.edtSAETest2BTD.ValueMax = System.Convert.ToDouble(strValueString);
					}
				}
				System.Array.Clear(byteArrayData, 0, byteArrayData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:2B:TD? MIN", byteArrayData) == 1)
				{
					System.String data = System.Text.Encoding.Default.GetString(byteArrayData, 0, 255);
					strValueString = data.Trim(new[] { '\0' }).Trim().ToUpper();
					strValueString = strValueString.Replace(".", FsDecimalPoint);
					if (string.IsNullOrEmpty(strValueString) == false)
					{
						this.edtSAETest2BTD.ValueMin = System.Convert.ToDouble(strValueString);
					}
				}
				System.Array.Clear(byteArrayData, 0, byteArrayData.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CARW:SAE:2B:TD?", byteArrayData) == 1)
				{
					System.String data = System.Text.Encoding.Default.GetString(byteArrayData, 0, 255);
					strValueString = data.Trim(new[] { '\0' }).Trim().ToUpper();
					strValueString = strValueString.Replace(".", FsDecimalPoint);
					if (string.IsNullOrEmpty(strValueString) == false)
					{
						this.edtSAETest2BTD.Value = System.Convert.ToDouble(strValueString);
					}
				}
				FbFirstRun = false;
			}
			finally
			{
                GlobalVariable.LockSession.Set();
			}
		}
		
		/// <summary>
		/// Sends the edited 2B TD value, with FsDecimalPoint swapped back to '.'. The handler
		/// returns early while FbFirstRun is raised, for example during the voltage handlers'
		/// read-back.
		/// </summary>
		private void edtSAETest2BTD_OnChange(object sender, EventArgs e)
		{
            if ((FiHardwareAddr == 0) || (FbFirstRun == true))
            {
				return;
			}
			try
			{
                GlobalVariable.LockSession.WaitOne();
                System.String strText = edtSAETest2BTD.Value.ToString();
				strText = strText.Replace(FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:SAE:2B:TD " + strText);
			}
			finally
			{
                GlobalVariable.LockSession.Set();
			}
		}
		
		/// <summary>
		/// Turns SAE test 4 off on the device, then disables the trigger button and the
		/// automobile-test controls once LockSession is free.
		/// </summary>
		private void rdbSAETest4Off_Click(object sender, EventArgs e)
		{
            if ((FiHardwareAddr == 0) || (FbFirstRun == true))
            {
				return;
			}
			try
			{
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:SAE:4 0");
			}
			finally
			{
                GlobalVariable.LockSession.Set();
			}
			btnSimulationTestOfAutomobileTrig.Enabled = false;
			this.SetSimulationTestOfAutomobileEnabled(false);
		}
		
		/// <summary>
		/// Turns SAE test 4 on, then clears the other listed modes with FbFirstRun raised, as the
		/// other On handlers do. Unlike the other On handlers, it has no voltage or mode choice, so
		/// the picture is always SAE4.
		/// </summary>
		private void rdbSAETest4On_Click(object sender, EventArgs e)
		{
            if ((FiHardwareAddr == 0) || (FbFirstRun == true))
            {
				return;
			}
			try
			{
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CARW:SAE:4 1");
			}
			finally
			{
                GlobalVariable.LockSession.Set();
			}
			FbFirstRun = true;
			this.switchListOnOff.Active = false;
			this.rdbPVSIMOff.Checked = true;
			this.rdbDCROff.Checked = true;
			this.rdbDIN40839Off.Checked = true;
			this.rdbISO16750ResetOff.Checked = true;
			this.rdbISO16750ShortOff.Checked = true;
			this.rdbISO16750StartOff.Checked = true;
			this.rdbISO21848UmaxOff.Checked = true;
			this.rdbISO21848MomentaryOff.Checked = true;
			this.rdbISO21848ResetOff.Checked = true;
			this.rdbISO21848StartOff.Checked = true;
			this.rdbLoadDumpOff.Checked = true;
			this.rdbSAETest2BOff.Checked = true;
			this.rdbSAETest5Off.Checked = true;
			this.rdbLV124E02Off.Checked = true;
			this.rdbLV124E04Off.Checked = true;
			this.rdbLV124E05Off.Checked = true;
			this.rdbLV124E07Off.Checked = true;
			this.rdbLV124E08Off.Checked = true;
			this.rdbLV124E09Off.Checked = true;
			this.rdbLV124E11Off.Checked = true;
			this.rdbLV124E12Off.Checked = true;
			// Clears bExtCtrlOnOff in the shared configuration, as each mode's On handler here
			// does.
			GlobalVariable.ConfigParamter.Config.bExtCtrlOnOff = false;
			FbFirstRun = false;
			btnSimulationTestOfAutomobileTrig.Enabled = true;
			this.SetSimulationTestOfAutomobileEnabled(true);
			this.imgAutoCar.Image = PV6500.Resource.SAE4;
		}
	}
}
