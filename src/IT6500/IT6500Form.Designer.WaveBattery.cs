/*
 * Builds the wave list, battery, DCR and PV simulation tabs and wires their controls to form
 * handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using Microsoft.Win32;
using IT9000InterfaceDll;
using DevComponents.DotNetBar.Controls;


namespace IT6500
{
	public partial class IT6500Form : System.Windows.Forms.Form
	{
		/// <summary>
		/// ActiveX editors and plots restore their OcxState from form resources under
		/// "name.OcxState" keys.
		/// </summary>
		private void InitializeComponentPart3()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IT6500Form));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
			this.lblWaveFileIndex.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblWaveFileIndex.Location = new System.Drawing.Point(2, 40);
			this.lblWaveFileIndex.Name = "lblWaveFileIndex";
			this.lblWaveFileIndex.Size = new System.Drawing.Size(70, 14);
			this.lblWaveFileIndex.TabIndex = 102;
			this.lblWaveFileIndex.Text = "FileIndex";
			this.tabWave.AttachedControl = this.superTabControlPanel8;
			this.tabWave.GlobalItem = false;
			this.tabWave.Name = "tabWave";
			this.tabWave.Text = "Wave";
			this.superTabControlPanel9.Controls.Add(this.grdWaveList);
			this.superTabControlPanel9.Controls.Add(this.panWaveListControl);
			this.superTabControlPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.superTabControlPanel9.Location = new System.Drawing.Point(0, 0);
			this.superTabControlPanel9.Name = "superTabControlPanel9";
			this.superTabControlPanel9.Size = new System.Drawing.Size(394, 683);
			this.superTabControlPanel9.TabIndex = 0;
			this.superTabControlPanel9.TabItem = this.tabWaveList;
			// 
			// grdWaveList
			// 
			this.grdWaveList.AllowUserToAddRows = false;
			this.grdWaveList.AllowUserToResizeRows = false;
			dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle20.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdWaveList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle20;
			this.grdWaveList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdWaveList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colWaveListStep,
			this.colWaveListWaveSeq,
			this.colWaveListLoop});
			this.grdWaveList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdWaveList.Location = new System.Drawing.Point(0, 0);
			this.grdWaveList.MultiSelect = false;
			this.grdWaveList.Name = "grdWaveList";
			this.grdWaveList.RowHeadersVisible = false;
			this.grdWaveList.RowHeadersWidth = 50;
			this.grdWaveList.RowTemplate.Height = 23;
			this.grdWaveList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdWaveList.Size = new System.Drawing.Size(394, 617);
			this.grdWaveList.TabIndex = 35;
			// 
			// colWaveListStep
			// 
			dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.colWaveListStep.DefaultCellStyle = dataGridViewCellStyle21;
			this.colWaveListStep.HeaderText = "Step";
			this.colWaveListStep.Name = "colWaveListStep";
			this.colWaveListStep.ReadOnly = true;
			this.colWaveListStep.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colWaveListStep.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colWaveListStep.Width = 80;
			// 
			// colWaveListWaveSeq
			// 
			this.colWaveListWaveSeq.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.colWaveListWaveSeq.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.colWaveListWaveSeq.DefaultCellStyle = dataGridViewCellStyle22;
			this.colWaveListWaveSeq.HeaderText = "WaveSeq";
			this.colWaveListWaveSeq.MaxValue = 100;
			this.colWaveListWaveSeq.MinValue = 1;
			this.colWaveListWaveSeq.Name = "colWaveListWaveSeq";
			this.colWaveListWaveSeq.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colWaveListWaveSeq.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colWaveListWaveSeq.Width = 150;
			// 
			// colWaveListLoop
			// 
			this.colWaveListLoop.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.colWaveListLoop.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.colWaveListLoop.DefaultCellStyle = dataGridViewCellStyle23;
			this.colWaveListLoop.HeaderText = "Loop";
			this.colWaveListLoop.MaxValue = 65535;
			this.colWaveListLoop.MinValue = 1;
			this.colWaveListLoop.Name = "colWaveListLoop";
			this.colWaveListLoop.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colWaveListLoop.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colWaveListLoop.Width = 150;
			// 
			// panWaveListControl
			// 
			this.panWaveListControl.Controls.Add(this.btnInsertWaveList);
			this.panWaveListControl.Controls.Add(this.btnDeleteWaveList);
			this.panWaveListControl.Controls.Add(this.btnAddWaveList);
			this.panWaveListControl.Controls.Add(this.btnWaveListLoad);
			this.panWaveListControl.Controls.Add(this.btnWaveListDownLoad);
			this.panWaveListControl.Controls.Add(this.btnWaveListTrig);
			this.panWaveListControl.Controls.Add(this.edtWaveListRunTimes);
			this.panWaveListControl.Controls.Add(this.lblWaveListRunTimes);
			this.panWaveListControl.Controls.Add(this.cbxWaveListFileIndex);
			this.panWaveListControl.Controls.Add(this.lblWaveListFileIndex);
			this.panWaveListControl.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panWaveListControl.Location = new System.Drawing.Point(0, 617);
			this.panWaveListControl.Name = "panWaveListControl";
			this.panWaveListControl.Size = new System.Drawing.Size(394, 66);
			this.panWaveListControl.TabIndex = 4;
			// 
			// btnInsertWaveList
			// 
			this.btnInsertWaveList.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnInsertWaveList.Location = new System.Drawing.Point(83, 6);
			this.btnInsertWaveList.Name = "btnInsertWaveList";
			this.btnInsertWaveList.Size = new System.Drawing.Size(59, 26);
			this.btnInsertWaveList.TabIndex = 132;
			this.btnInsertWaveList.Text = "Insert";
			this.btnInsertWaveList.UseVisualStyleBackColor = true;
			this.btnInsertWaveList.Click += new System.EventHandler(this.btnInsertWaveList_Click);
			// 
			// btnDeleteWaveList
			// 
			this.btnDeleteWaveList.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnDeleteWaveList.Location = new System.Drawing.Point(162, 5);
			this.btnDeleteWaveList.Name = "btnDeleteWaveList";
			this.btnDeleteWaveList.Size = new System.Drawing.Size(59, 26);
			this.btnDeleteWaveList.TabIndex = 131;
			this.btnDeleteWaveList.Text = "Delete";
			this.btnDeleteWaveList.UseVisualStyleBackColor = true;
			this.btnDeleteWaveList.Click += new System.EventHandler(this.btnDeleteWaveList_Click);
			// 
			// btnAddWaveList
			// 
			this.btnAddWaveList.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnAddWaveList.Location = new System.Drawing.Point(4, 6);
			this.btnAddWaveList.Name = "btnAddWaveList";
			this.btnAddWaveList.Size = new System.Drawing.Size(59, 26);
			this.btnAddWaveList.TabIndex = 130;
			this.btnAddWaveList.Text = "Add";
			this.btnAddWaveList.UseVisualStyleBackColor = true;
			this.btnAddWaveList.Click += new System.EventHandler(this.btnAddWaveList_Click);
			// 
			// btnWaveListLoad
			// 
			this.btnWaveListLoad.Location = new System.Drawing.Point(162, 38);
			this.btnWaveListLoad.Name = "btnWaveListLoad";
			this.btnWaveListLoad.Size = new System.Drawing.Size(60, 26);
			this.btnWaveListLoad.TabIndex = 128;
			this.btnWaveListLoad.Text = "Load";
			this.btnWaveListLoad.UseVisualStyleBackColor = true;
			this.btnWaveListLoad.Click += new System.EventHandler(this.btnWaveListLoad_Click);
			// 
			// btnWaveListDownLoad
			// 
			this.btnWaveListDownLoad.Location = new System.Drawing.Point(235, 38);
			this.btnWaveListDownLoad.Name = "btnWaveListDownLoad";
			this.btnWaveListDownLoad.Size = new System.Drawing.Size(79, 26);
			this.btnWaveListDownLoad.TabIndex = 127;
			this.btnWaveListDownLoad.Text = "DownLoad";
			this.btnWaveListDownLoad.UseVisualStyleBackColor = true;
			this.btnWaveListDownLoad.Click += new System.EventHandler(this.btnWaveListDownLoad_Click);
			// 
			// btnWaveListTrig
			// 
			this.btnWaveListTrig.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnWaveListTrig.BackColor = System.Drawing.Color.Transparent;
			this.btnWaveListTrig.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
			this.btnWaveListTrig.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnWaveListTrig.Location = new System.Drawing.Point(320, 38);
			this.btnWaveListTrig.Name = "btnWaveListTrig";
			this.btnWaveListTrig.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
			this.btnWaveListTrig.Size = new System.Drawing.Size(62, 24);
			this.btnWaveListTrig.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
			this.btnWaveListTrig.TabIndex = 108;
			this.btnWaveListTrig.Tag = "3";
			this.btnWaveListTrig.Text = "Trig";
			this.btnWaveListTrig.TextColor = System.Drawing.Color.Black;
			this.btnWaveListTrig.Click += new System.EventHandler(this.btnWaveListTrig_Click);
			// 
			// edtWaveListRunTimes
			// 
			this.edtWaveListRunTimes.Location = new System.Drawing.Point(320, 8);
			this.edtWaveListRunTimes.Name = "edtWaveListRunTimes";
			this.edtWaveListRunTimes.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtWaveListRunTimes.OcxState")));
			this.edtWaveListRunTimes.Size = new System.Drawing.Size(62, 22);
			this.edtWaveListRunTimes.TabIndex = 105;
			// 
			// lblWaveListRunTimes
			// 
			this.lblWaveListRunTimes.AutoSize = true;
			this.lblWaveListRunTimes.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblWaveListRunTimes.Location = new System.Drawing.Point(235, 11);
			this.lblWaveListRunTimes.Name = "lblWaveListRunTimes";
			this.lblWaveListRunTimes.Size = new System.Drawing.Size(63, 14);
			this.lblWaveListRunTimes.TabIndex = 104;
			this.lblWaveListRunTimes.Text = "RunTimes";
			// 
			// cbxWaveListFileIndex
			// 
			this.cbxWaveListFileIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxWaveListFileIndex.FormattingEnabled = true;
			this.cbxWaveListFileIndex.Items.AddRange(new object[] {
			"1",
			"2",
			"3",
			"4",
			"5",
			"6",
			"7",
			"8",
			"9",
			"10"});
			this.cbxWaveListFileIndex.Location = new System.Drawing.Point(83, 41);
			this.cbxWaveListFileIndex.Name = "cbxWaveListFileIndex";
			this.cbxWaveListFileIndex.Size = new System.Drawing.Size(59, 20);
			this.cbxWaveListFileIndex.TabIndex = 103;
			// 
			// lblWaveListFileIndex
			// 
			this.lblWaveListFileIndex.AutoSize = true;
			this.lblWaveListFileIndex.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblWaveListFileIndex.Location = new System.Drawing.Point(3, 42);
			this.lblWaveListFileIndex.Name = "lblWaveListFileIndex";
			this.lblWaveListFileIndex.Size = new System.Drawing.Size(70, 14);
			this.lblWaveListFileIndex.TabIndex = 102;
			this.lblWaveListFileIndex.Text = "FileIndex";
			// 
			// tabWaveList
			// 
			this.tabWaveList.AttachedControl = this.superTabControlPanel9;
			this.tabWaveList.GlobalItem = false;
			this.tabWaveList.Name = "tabWaveList";
			this.tabWaveList.Text = "List";
			this.superTabControlPanel7.Controls.Add(this.pltBattery);
			this.superTabControlPanel7.Controls.Add(this.panBatteryControl);
			this.superTabControlPanel7.Controls.Add(this.panel28);
			this.superTabControlPanel7.Controls.Add(this.grpBatteryStopCondition);
			this.superTabControlPanel7.Controls.Add(this.grpBatteryWorkSetting);
			this.superTabControlPanel7.Controls.Add(this.grpBatteryMode);
			this.superTabControlPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.superTabControlPanel7.Location = new System.Drawing.Point(0, 0);
			this.superTabControlPanel7.Name = "superTabControlPanel7";
			this.superTabControlPanel7.Size = new System.Drawing.Size(394, 683);
			this.superTabControlPanel7.TabIndex = 0;
			this.superTabControlPanel7.TabItem = this.tabBattery;
			// 
			// pltBattery
			// 
			this.pltBattery.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pltBattery.Enabled = true;
			this.pltBattery.Location = new System.Drawing.Point(0, 292);
			this.pltBattery.Name = "pltBattery";
			this.pltBattery.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("pltBattery.OcxState")));
			this.pltBattery.Size = new System.Drawing.Size(394, 358);
			this.pltBattery.TabIndex = 22;
			this.pltBattery.OnMouseDown += new AxiPlotLibrary.IiPlotXEvents_OnMouseDownEventHandler(this.pltBattery_OnMouseDown);
			// 
			// panBatteryControl
			// 
			this.panBatteryControl.Controls.Add(this.btnBatteryRun);
			this.panBatteryControl.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panBatteryControl.Location = new System.Drawing.Point(0, 650);
			this.panBatteryControl.Name = "panBatteryControl";
			this.panBatteryControl.Size = new System.Drawing.Size(394, 33);
			this.panBatteryControl.TabIndex = 21;
			// 
			// btnBatteryRun
			// 
			this.btnBatteryRun.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnBatteryRun.BackColor = System.Drawing.Color.Transparent;
			this.btnBatteryRun.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
			this.btnBatteryRun.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnBatteryRun.Location = new System.Drawing.Point(321, 6);
			this.btnBatteryRun.Name = "btnBatteryRun";
			this.btnBatteryRun.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
			this.btnBatteryRun.Size = new System.Drawing.Size(65, 24);
			this.btnBatteryRun.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
			this.btnBatteryRun.TabIndex = 105;
			this.btnBatteryRun.Tag = "3";
			this.btnBatteryRun.Text = "Run";
			this.btnBatteryRun.TextColor = System.Drawing.Color.Black;
			this.btnBatteryRun.Click += new System.EventHandler(this.btnBatteryRun_Click);
			// 
			// panel28
			// 
			this.panel28.BackColor = System.Drawing.Color.Transparent;
			this.panel28.Controls.Add(this.lblBatteryMeasA);
			this.panel28.Controls.Add(this.label5);
			this.panel28.Controls.Add(this.edtBatteryA);
			this.panel28.Controls.Add(this.edtBatteryRunTime);
			this.panel28.Controls.Add(this.lblBatteryRunTime);
			this.panel28.Controls.Add(this.lblBatteryMeasQ);
			this.panel28.Controls.Add(this.label2);
			this.panel28.Controls.Add(this.edtBatteryAH);
			this.panel28.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel28.Location = new System.Drawing.Point(0, 183);
			this.panel28.Name = "panel28";
			this.panel28.Size = new System.Drawing.Size(394, 109);
			this.panel28.TabIndex = 20;
			// 
			// lblBatteryMeasA
			// 
			this.lblBatteryMeasA.AutoSize = true;
			this.lblBatteryMeasA.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblBatteryMeasA.Location = new System.Drawing.Point(1, 8);
			this.lblBatteryMeasA.Name = "lblBatteryMeasA";
			this.lblBatteryMeasA.Size = new System.Drawing.Size(94, 21);
			this.lblBatteryMeasA.TabIndex = 84;
			this.lblBatteryMeasA.Text = "Current";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label5.Location = new System.Drawing.Point(311, 8);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(22, 21);
			this.label5.TabIndex = 83;
			this.label5.Text = "A";
			// 
			// edtBatteryA
			// 
			this.edtBatteryA.Enabled = true;
			this.edtBatteryA.Location = new System.Drawing.Point(137, 4);
			this.edtBatteryA.Name = "edtBatteryA";
			this.edtBatteryA.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtBatteryA.OcxState")));
			this.edtBatteryA.Size = new System.Drawing.Size(166, 32);
			this.edtBatteryA.TabIndex = 82;
			// 
			// edtBatteryRunTime
			// 
			this.edtBatteryRunTime.Location = new System.Drawing.Point(137, 72);
			this.edtBatteryRunTime.Name = "edtBatteryRunTime";
			this.edtBatteryRunTime.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtBatteryRunTime.OcxState")));
			this.edtBatteryRunTime.Size = new System.Drawing.Size(168, 32);
			this.edtBatteryRunTime.TabIndex = 81;
			// 
			// lblBatteryRunTime
			// 
			this.lblBatteryRunTime.AutoSize = true;
			this.lblBatteryRunTime.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblBatteryRunTime.Location = new System.Drawing.Point(2, 75);
			this.lblBatteryRunTime.Name = "lblBatteryRunTime";
			this.lblBatteryRunTime.Size = new System.Drawing.Size(106, 21);
			this.lblBatteryRunTime.TabIndex = 80;
			this.lblBatteryRunTime.Text = "Run Time";
			// 
			// lblBatteryMeasQ
			// 
			this.lblBatteryMeasQ.AutoSize = true;
			this.lblBatteryMeasQ.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblBatteryMeasQ.Location = new System.Drawing.Point(1, 44);
			this.lblBatteryMeasQ.Name = "lblBatteryMeasQ";
			this.lblBatteryMeasQ.Size = new System.Drawing.Size(106, 21);
			this.lblBatteryMeasQ.TabIndex = 77;
			this.lblBatteryMeasQ.Text = "Capacity";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label2.Location = new System.Drawing.Point(311, 43);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(34, 21);
			this.label2.TabIndex = 76;
			this.label2.Text = "AH";
			// 
			// edtBatteryAH
			// 
			this.edtBatteryAH.Enabled = true;
			this.edtBatteryAH.Location = new System.Drawing.Point(137, 38);
			this.edtBatteryAH.Name = "edtBatteryAH";
			this.edtBatteryAH.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtBatteryAH.OcxState")));
			this.edtBatteryAH.Size = new System.Drawing.Size(168, 32);
			this.edtBatteryAH.TabIndex = 75;
			// 
			// grpBatteryStopCondition
			// 
			this.grpBatteryStopCondition.BackColor = System.Drawing.Color.Transparent;
			this.grpBatteryStopCondition.Controls.Add(this.edtBatterySecond);
			this.grpBatteryStopCondition.Controls.Add(this.edtBatteryMin);
			this.grpBatteryStopCondition.Controls.Add(this.label7);
			this.grpBatteryStopCondition.Controls.Add(this.edtBatteryHour);
			this.grpBatteryStopCondition.Controls.Add(this.label6);
			this.grpBatteryStopCondition.Controls.Add(this.edtBatteryStopQ);
			this.grpBatteryStopCondition.Controls.Add(this.edtBatteryStopI);
			this.grpBatteryStopCondition.Controls.Add(this.edtBatteryStopV);
			this.grpBatteryStopCondition.Controls.Add(this.ckxBatteryStopTime);
			this.grpBatteryStopCondition.Controls.Add(this.ckxBatteryStopQ);
			this.grpBatteryStopCondition.Controls.Add(this.ckxBatteryStopI);
			this.grpBatteryStopCondition.Controls.Add(this.ckxBatteryStopV);
			this.grpBatteryStopCondition.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpBatteryStopCondition.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.grpBatteryStopCondition.Location = new System.Drawing.Point(0, 96);
			this.grpBatteryStopCondition.Name = "grpBatteryStopCondition";
			this.grpBatteryStopCondition.Size = new System.Drawing.Size(394, 87);
			this.grpBatteryStopCondition.TabIndex = 19;
			this.grpBatteryStopCondition.TabStop = false;
			this.grpBatteryStopCondition.Text = "Stop Condition";
			// 
			// edtBatterySecond
			// 
			this.edtBatterySecond.Location = new System.Drawing.Point(355, 51);
			this.edtBatterySecond.Name = "edtBatterySecond";
			this.edtBatterySecond.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtBatterySecond.OcxState")));
			this.edtBatterySecond.Size = new System.Drawing.Size(31, 21);
			this.edtBatterySecond.TabIndex = 157;
			// 
			// edtBatteryMin
			// 
			this.edtBatteryMin.Location = new System.Drawing.Point(320, 51);
			this.edtBatteryMin.Name = "edtBatteryMin";
			this.edtBatteryMin.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtBatteryMin.OcxState")));
			this.edtBatteryMin.Size = new System.Drawing.Size(31, 21);
			this.edtBatteryMin.TabIndex = 156;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label7.Location = new System.Drawing.Point(343, 51);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(20, 19);
			this.label7.TabIndex = 155;
			this.label7.Text = ":";
			// 
			// edtBatteryHour
			// 
			this.edtBatteryHour.Location = new System.Drawing.Point(284, 51);
			this.edtBatteryHour.Name = "edtBatteryHour";
			this.edtBatteryHour.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtBatteryHour.OcxState")));
			this.edtBatteryHour.Size = new System.Drawing.Size(31, 22);
			this.edtBatteryHour.TabIndex = 153;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label6.Location = new System.Drawing.Point(307, 50);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(20, 19);
			this.label6.TabIndex = 152;
			this.label6.Text = ":";
			// 
			// edtBatteryStopQ
			// 
			this.edtBatteryStopQ.Location = new System.Drawing.Point(90, 51);
			this.edtBatteryStopQ.Name = "edtBatteryStopQ";
			this.edtBatteryStopQ.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtBatteryStopQ.OcxState")));
			this.edtBatteryStopQ.Size = new System.Drawing.Size(94, 21);
			this.edtBatteryStopQ.TabIndex = 147;
			// 
			// edtBatteryStopI
			// 
			this.edtBatteryStopI.Location = new System.Drawing.Point(284, 19);
			this.edtBatteryStopI.Name = "edtBatteryStopI";
			this.edtBatteryStopI.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtBatteryStopI.OcxState")));
			this.edtBatteryStopI.Size = new System.Drawing.Size(100, 21);
			this.edtBatteryStopI.TabIndex = 146;
			// 
			// edtBatteryStopV
			// 
			this.edtBatteryStopV.Location = new System.Drawing.Point(90, 19);
			this.edtBatteryStopV.Name = "edtBatteryStopV";
			this.edtBatteryStopV.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtBatteryStopV.OcxState")));
			this.edtBatteryStopV.Size = new System.Drawing.Size(94, 21);
			this.edtBatteryStopV.TabIndex = 145;
			// 
			// ckxBatteryStopTime
			// 
			this.ckxBatteryStopTime.AutoSize = true;
			this.ckxBatteryStopTime.Checked = true;
			this.ckxBatteryStopTime.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ckxBatteryStopTime.Location = new System.Drawing.Point(208, 55);
			this.ckxBatteryStopTime.Name = "ckxBatteryStopTime";
			this.ckxBatteryStopTime.Size = new System.Drawing.Size(52, 16);
			this.ckxBatteryStopTime.TabIndex = 138;
			this.ckxBatteryStopTime.Text = "Time";
			this.ckxBatteryStopTime.UseVisualStyleBackColor = true;
			// 
			// ckxBatteryStopQ
			// 
			this.ckxBatteryStopQ.AutoSize = true;
			this.ckxBatteryStopQ.Location = new System.Drawing.Point(6, 55);
			this.ckxBatteryStopQ.Name = "ckxBatteryStopQ";
			this.ckxBatteryStopQ.Size = new System.Drawing.Size(80, 16);
			this.ckxBatteryStopQ.TabIndex = 135;
			this.ckxBatteryStopQ.Text = "Capacity";
			this.ckxBatteryStopQ.UseVisualStyleBackColor = true;
			// 
			// ckxBatteryStopI
			// 
			this.ckxBatteryStopI.AutoSize = true;
			this.ckxBatteryStopI.Location = new System.Drawing.Point(208, 22);
			this.ckxBatteryStopI.Name = "ckxBatteryStopI";
			this.ckxBatteryStopI.Size = new System.Drawing.Size(73, 16);
			this.ckxBatteryStopI.TabIndex = 132;
			this.ckxBatteryStopI.Text = "Current";
			this.ckxBatteryStopI.UseVisualStyleBackColor = true;
			// 
			// ckxBatteryStopV
			// 
			this.ckxBatteryStopV.AutoSize = true;
			this.ckxBatteryStopV.Location = new System.Drawing.Point(6, 22);
			this.ckxBatteryStopV.Name = "ckxBatteryStopV";
			this.ckxBatteryStopV.Size = new System.Drawing.Size(73, 16);
			this.ckxBatteryStopV.TabIndex = 129;
			this.ckxBatteryStopV.Text = "Voltage";
			this.ckxBatteryStopV.UseVisualStyleBackColor = true;
			// 
			// grpBatteryWorkSetting
			// 
			this.grpBatteryWorkSetting.BackColor = System.Drawing.Color.Transparent;
			this.grpBatteryWorkSetting.Controls.Add(this.edtBatteryISet);
			this.grpBatteryWorkSetting.Controls.Add(this.edtBatteryVSet);
			this.grpBatteryWorkSetting.Controls.Add(this.lblBatteryWorkSettingA);
			this.grpBatteryWorkSetting.Controls.Add(this.lblBatteryWorkSettingV);
			this.grpBatteryWorkSetting.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpBatteryWorkSetting.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.grpBatteryWorkSetting.Location = new System.Drawing.Point(0, 45);
			this.grpBatteryWorkSetting.Name = "grpBatteryWorkSetting";
			this.grpBatteryWorkSetting.Size = new System.Drawing.Size(394, 51);
			this.grpBatteryWorkSetting.TabIndex = 18;
			this.grpBatteryWorkSetting.TabStop = false;
			this.grpBatteryWorkSetting.Text = "Work Setting";
			// 
			// edtBatteryISet
			// 
			this.edtBatteryISet.Location = new System.Drawing.Point(284, 19);
			this.edtBatteryISet.Name = "edtBatteryISet";
			this.edtBatteryISet.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtBatteryISet.OcxState")));
			this.edtBatteryISet.Size = new System.Drawing.Size(100, 21);
			this.edtBatteryISet.TabIndex = 134;
			// 
			// edtBatteryVSet
			// 
			this.edtBatteryVSet.Location = new System.Drawing.Point(90, 19);
			this.edtBatteryVSet.Name = "edtBatteryVSet";
			this.edtBatteryVSet.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtBatteryVSet.OcxState")));
			this.edtBatteryVSet.Size = new System.Drawing.Size(94, 21);
			this.edtBatteryVSet.TabIndex = 133;
			// 
			// lblBatteryWorkSettingA
			// 
			this.lblBatteryWorkSettingA.AutoSize = true;
			this.lblBatteryWorkSettingA.Location = new System.Drawing.Point(208, 22);
			this.lblBatteryWorkSettingA.Name = "lblBatteryWorkSettingA";
			this.lblBatteryWorkSettingA.Size = new System.Drawing.Size(54, 12);
			this.lblBatteryWorkSettingA.TabIndex = 1;
			this.lblBatteryWorkSettingA.Text = "Current";
			// 
			// lblBatteryWorkSettingV
			// 
			this.lblBatteryWorkSettingV.AutoSize = true;
			this.lblBatteryWorkSettingV.Location = new System.Drawing.Point(6, 22);
			this.lblBatteryWorkSettingV.Name = "lblBatteryWorkSettingV";
			this.lblBatteryWorkSettingV.Size = new System.Drawing.Size(54, 12);
			this.lblBatteryWorkSettingV.TabIndex = 0;
			this.lblBatteryWorkSettingV.Text = "Voltage";
			// 
			// grpBatteryMode
			// 
			this.grpBatteryMode.BackColor = System.Drawing.Color.Transparent;
			this.grpBatteryMode.Controls.Add(this.rdbBatteryDisCharge);
			this.grpBatteryMode.Controls.Add(this.rdbBatteryCharge);
			this.grpBatteryMode.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpBatteryMode.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.grpBatteryMode.Location = new System.Drawing.Point(0, 0);
			this.grpBatteryMode.Name = "grpBatteryMode";
			this.grpBatteryMode.Size = new System.Drawing.Size(394, 45);
			this.grpBatteryMode.TabIndex = 17;
			this.grpBatteryMode.TabStop = false;
			this.grpBatteryMode.Text = "Battery Mode";
			// 
			// rdbBatteryDisCharge
			// 
			this.rdbBatteryDisCharge.AutoSize = true;
			this.rdbBatteryDisCharge.Location = new System.Drawing.Point(296, 20);
			this.rdbBatteryDisCharge.Name = "rdbBatteryDisCharge";
			this.rdbBatteryDisCharge.Size = new System.Drawing.Size(86, 16);
			this.rdbBatteryDisCharge.TabIndex = 1;
			this.rdbBatteryDisCharge.Text = "DisCharge";
			this.rdbBatteryDisCharge.UseVisualStyleBackColor = true;
			this.rdbBatteryDisCharge.Click += new System.EventHandler(this.rdbBatteryDisCharge_Click);
			// 
			// rdbBatteryCharge
			// 
			this.rdbBatteryCharge.AutoSize = true;
			this.rdbBatteryCharge.Checked = true;
			this.rdbBatteryCharge.Location = new System.Drawing.Point(8, 21);
			this.rdbBatteryCharge.Name = "rdbBatteryCharge";
			this.rdbBatteryCharge.Size = new System.Drawing.Size(65, 16);
			this.rdbBatteryCharge.TabIndex = 0;
			this.rdbBatteryCharge.TabStop = true;
			this.rdbBatteryCharge.Text = "Charge";
			this.rdbBatteryCharge.UseVisualStyleBackColor = true;
			this.rdbBatteryCharge.Click += new System.EventHandler(this.rdbBatteryCharge_Click);
			// 
			// tabBattery
			// 
			this.tabBattery.AttachedControl = this.superTabControlPanel7;
			this.tabBattery.GlobalItem = false;
			this.tabBattery.Name = "tabBattery";
			this.tabBattery.Text = "Battery";
			this.superTabDCR.Controls.Add(this.pltDCR);
			this.superTabDCR.Controls.Add(this.panel7);
			this.superTabDCR.Controls.Add(this.panDCRControl);
			this.superTabDCR.Controls.Add(this.grpDCR);
			this.superTabDCR.Dock = System.Windows.Forms.DockStyle.Fill;
			this.superTabDCR.Location = new System.Drawing.Point(0, 0);
			this.superTabDCR.Name = "superTabDCR";
			this.superTabDCR.Size = new System.Drawing.Size(394, 683);
			this.superTabDCR.TabIndex = 0;
			this.superTabDCR.TabItem = this.tabDCR;
			// 
			// pltDCR
			// 
			this.pltDCR.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pltDCR.Enabled = true;
			this.pltDCR.Location = new System.Drawing.Point(0, 126);
			this.pltDCR.Name = "pltDCR";
			this.pltDCR.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("pltDCR.OcxState")));
			this.pltDCR.Size = new System.Drawing.Size(394, 524);
			this.pltDCR.TabIndex = 169;
			// 
			// panel7
			// 
			this.panel7.BackColor = System.Drawing.Color.Transparent;
			this.panel7.Controls.Add(this.grpDCROnOff);
			this.panel7.Controls.Add(this.grpDCRCapacity);
			this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel7.Location = new System.Drawing.Point(0, 59);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(394, 67);
			this.panel7.TabIndex = 168;
			// 
			// grpDCROnOff
			// 
			this.grpDCROnOff.BackColor = System.Drawing.Color.Transparent;
			this.grpDCROnOff.CanvasColor = System.Drawing.SystemColors.Control;
			this.grpDCROnOff.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.grpDCROnOff.Controls.Add(this.rdbDCROn);
			this.grpDCROnOff.Controls.Add(this.rdbDCROff);
			this.grpDCROnOff.Location = new System.Drawing.Point(4, 6);
			this.grpDCROnOff.Name = "grpDCROnOff";
			this.grpDCROnOff.Size = new System.Drawing.Size(183, 53);
			this.grpDCROnOff.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.grpDCROnOff.Style.BackColorGradientAngle = 90;
			this.grpDCROnOff.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.grpDCROnOff.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.grpDCROnOff.Style.BorderBottomWidth = 1;
			this.grpDCROnOff.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.grpDCROnOff.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.grpDCROnOff.Style.BorderLeftWidth = 1;
			this.grpDCROnOff.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.grpDCROnOff.Style.BorderRightWidth = 1;
			this.grpDCROnOff.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.grpDCROnOff.Style.BorderTopWidth = 1;
			this.grpDCROnOff.Style.CornerDiameter = 4;
			this.grpDCROnOff.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.grpDCROnOff.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.grpDCROnOff.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.grpDCROnOff.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.grpDCROnOff.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.grpDCROnOff.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.grpDCROnOff.TabIndex = 169;
			this.grpDCROnOff.Text = "On/Off";
			// 
			// rdbDCROn
			// 
			this.rdbDCROn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left)) 
			| System.Windows.Forms.AnchorStyles.Right);
			this.rdbDCROn.AutoSize = true;
			this.rdbDCROn.BackColor = System.Drawing.Color.Transparent;
			this.rdbDCROn.Location = new System.Drawing.Point(134, 8);
			this.rdbDCROn.Name = "rdbDCROn";
			this.rdbDCROn.Size = new System.Drawing.Size(35, 16);
			this.rdbDCROn.TabIndex = 19;
			this.rdbDCROn.Text = "On";
			this.rdbDCROn.UseVisualStyleBackColor = false;
			this.rdbDCROn.Click += new System.EventHandler(this.rdbDCROn_Click);
			// 
			// rdbDCROff
			// 
			this.rdbDCROff.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left)) 
			| System.Windows.Forms.AnchorStyles.Right);
			this.rdbDCROff.AutoSize = true;
			this.rdbDCROff.BackColor = System.Drawing.Color.Transparent;
			this.rdbDCROff.Checked = true;
			this.rdbDCROff.Location = new System.Drawing.Point(7, 8);
			this.rdbDCROff.Name = "rdbDCROff";
			this.rdbDCROff.Size = new System.Drawing.Size(41, 16);
			this.rdbDCROff.TabIndex = 18;
			this.rdbDCROff.TabStop = true;
			this.rdbDCROff.Text = "Off";
			this.rdbDCROff.UseVisualStyleBackColor = false;
			this.rdbDCROff.Click += new System.EventHandler(this.rdbDCROff_Click);
			// 
			// grpDCRCapacity
			// 
			this.grpDCRCapacity.BackColor = System.Drawing.Color.Transparent;
			this.grpDCRCapacity.CanvasColor = System.Drawing.SystemColors.Control;
			this.grpDCRCapacity.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.grpDCRCapacity.Controls.Add(this.edtDCRCapacity);
			this.grpDCRCapacity.Enabled = false;
			this.grpDCRCapacity.Location = new System.Drawing.Point(202, 6);
			this.grpDCRCapacity.Name = "grpDCRCapacity";
			this.grpDCRCapacity.Size = new System.Drawing.Size(183, 53);
			this.grpDCRCapacity.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.grpDCRCapacity.Style.BackColorGradientAngle = 90;
			this.grpDCRCapacity.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.grpDCRCapacity.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.grpDCRCapacity.Style.BorderBottomWidth = 1;
			this.grpDCRCapacity.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.grpDCRCapacity.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.grpDCRCapacity.Style.BorderLeftWidth = 1;
			this.grpDCRCapacity.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.grpDCRCapacity.Style.BorderRightWidth = 1;
			this.grpDCRCapacity.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.grpDCRCapacity.Style.BorderTopWidth = 1;
			this.grpDCRCapacity.Style.CornerDiameter = 4;
			this.grpDCRCapacity.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.grpDCRCapacity.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.grpDCRCapacity.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.grpDCRCapacity.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.grpDCRCapacity.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.grpDCRCapacity.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.grpDCRCapacity.TabIndex = 168;
			this.grpDCRCapacity.Text = "Capacity";
			// 
			// edtDCRCapacity
			// 
			this.edtDCRCapacity.Location = new System.Drawing.Point(16, 2);
			this.edtDCRCapacity.Name = "edtDCRCapacity";
			this.edtDCRCapacity.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtDCRCapacity.OcxState")));
			this.edtDCRCapacity.Size = new System.Drawing.Size(147, 24);
			this.edtDCRCapacity.TabIndex = 149;
			this.edtDCRCapacity.OnChange += new System.EventHandler(this.edtDCRCapacity_OnChange);
			// 
			// panDCRControl
			// 
			this.panDCRControl.Controls.Add(this.btnDCRTrig);
			this.panDCRControl.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panDCRControl.Location = new System.Drawing.Point(0, 650);
			this.panDCRControl.Name = "panDCRControl";
			this.panDCRControl.Size = new System.Drawing.Size(394, 33);
			this.panDCRControl.TabIndex = 166;
			// 
			// btnDCRTrig
			// 
			this.btnDCRTrig.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnDCRTrig.BackColor = System.Drawing.Color.Transparent;
			this.btnDCRTrig.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
			this.btnDCRTrig.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.btnDCRTrig.Location = new System.Drawing.Point(320, 6);
			this.btnDCRTrig.Name = "btnDCRTrig";
			this.btnDCRTrig.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
			this.btnDCRTrig.Size = new System.Drawing.Size(62, 24);
			this.btnDCRTrig.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
			this.btnDCRTrig.TabIndex = 166;
			this.btnDCRTrig.Tag = "3";
			this.btnDCRTrig.Text = "Trig";
			this.btnDCRTrig.TextColor = System.Drawing.Color.Black;
			this.btnDCRTrig.Click += new System.EventHandler(this.btnDCRTrig_Click);
			// 
			// grpDCR
			// 
			this.grpDCR.BackColor = System.Drawing.Color.Transparent;
			this.grpDCR.CanvasColor = System.Drawing.SystemColors.Control;
			this.grpDCR.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.grpDCR.Controls.Add(this.label13);
			this.grpDCR.Controls.Add(this.edtMeasureDCR);
			this.grpDCR.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpDCR.Location = new System.Drawing.Point(0, 0);
			this.grpDCR.Name = "grpDCR";
			this.grpDCR.Size = new System.Drawing.Size(394, 59);
			this.grpDCR.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.grpDCR.Style.BackColorGradientAngle = 90;
			this.grpDCR.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.grpDCR.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.grpDCR.Style.BorderBottomWidth = 1;
			this.grpDCR.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.grpDCR.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.grpDCR.Style.BorderLeftWidth = 1;
			this.grpDCR.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.grpDCR.Style.BorderRightWidth = 1;
			this.grpDCR.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.grpDCR.Style.BorderTopWidth = 1;
			this.grpDCR.Style.CornerDiameter = 4;
			this.grpDCR.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.grpDCR.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.grpDCR.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.grpDCR.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.grpDCR.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.grpDCR.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.grpDCR.TabIndex = 164;
			this.grpDCR.Text = "DCR";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label13.Location = new System.Drawing.Point(185, 10);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(32, 21);
			this.label13.TabIndex = 163;
			this.label13.Text = "Ω";
			// 
			// edtMeasureDCR
			// 
			this.edtMeasureDCR.Enabled = true;
			this.edtMeasureDCR.Location = new System.Drawing.Point(6, 3);
			this.edtMeasureDCR.Name = "edtMeasureDCR";
			this.edtMeasureDCR.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtMeasureDCR.OcxState")));
			this.edtMeasureDCR.Size = new System.Drawing.Size(178, 28);
			this.edtMeasureDCR.TabIndex = 161;
			// 
			// tabDCR
			// 
			this.tabDCR.AttachedControl = this.superTabDCR;
			this.tabDCR.GlobalItem = false;
			this.tabDCR.Name = "tabDCR";
			this.tabDCR.Text = "DCR";
			this.superTabPVSim.Controls.Add(this.grpPVSIMList);
			this.superTabPVSim.Controls.Add(this.panPVSIMControl);
			this.superTabPVSim.Controls.Add(this.grpPVSIMCurveSet);
			this.superTabPVSim.Controls.Add(this.panPVSIMOnOff);
			this.superTabPVSim.Dock = System.Windows.Forms.DockStyle.Fill;
			this.superTabPVSim.Location = new System.Drawing.Point(0, 0);
			this.superTabPVSim.Name = "superTabPVSim";
			this.superTabPVSim.Size = new System.Drawing.Size(394, 683);
			this.superTabPVSim.TabIndex = 0;
			this.superTabPVSim.TabItem = this.tabPVSIM;
			// 
			// grpPVSIMList
			// 
			this.grpPVSIMList.BackColor = System.Drawing.Color.Transparent;
			this.grpPVSIMList.CanvasColor = System.Drawing.SystemColors.Control;
			this.grpPVSIMList.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.grpPVSIMList.Controls.Add(this.grdPVSIMList);
			this.grpPVSIMList.Controls.Add(this.panOperationPVSIMGridView);
			this.grpPVSIMList.Controls.Add(this.panel18);
			this.grpPVSIMList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpPVSIMList.Location = new System.Drawing.Point(0, 142);
			this.grpPVSIMList.Name = "grpPVSIMList";
			this.grpPVSIMList.Size = new System.Drawing.Size(394, 507);
			this.grpPVSIMList.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.grpPVSIMList.Style.BackColorGradientAngle = 90;
			this.grpPVSIMList.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.grpPVSIMList.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.grpPVSIMList.Style.BorderBottomWidth = 1;
			this.grpPVSIMList.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.grpPVSIMList.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.grpPVSIMList.Style.BorderLeftWidth = 1;
			this.grpPVSIMList.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.grpPVSIMList.Style.BorderRightWidth = 1;
			this.grpPVSIMList.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.grpPVSIMList.Style.BorderTopWidth = 1;
			this.grpPVSIMList.Style.CornerDiameter = 4;
			this.grpPVSIMList.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.grpPVSIMList.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.grpPVSIMList.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.grpPVSIMList.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.grpPVSIMList.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.grpPVSIMList.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.grpPVSIMList.TabIndex = 164;
			this.grpPVSIMList.Text = "List";
			// 
			// grdPVSIMList
			// 
			this.grdPVSIMList.AllowUserToAddRows = false;
			this.grdPVSIMList.AllowUserToResizeRows = false;
			dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle24.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdPVSIMList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle24;
			this.grdPVSIMList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdPVSIMList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colPVSIMStep,
			this.colPVSIMVoltage,
			this.colPVSIMCurrent});
			this.grdPVSIMList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdPVSIMList.Location = new System.Drawing.Point(0, 231);
			this.grdPVSIMList.MultiSelect = false;
			this.grdPVSIMList.Name = "grdPVSIMList";
			this.grdPVSIMList.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPVSIMList_CellEndEdit);
			this.grdPVSIMList.RowHeadersVisible = false;
			this.grdPVSIMList.RowHeadersWidth = 50;
			this.grdPVSIMList.RowTemplate.Height = 23;
			this.grdPVSIMList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdPVSIMList.Size = new System.Drawing.Size(388, 222);
			this.grdPVSIMList.TabIndex = 36;
			// 
			// colPVSIMStep
			// 
			this.colPVSIMStep.HeaderText = "Step";
			this.colPVSIMStep.Name = "colPVSIMStep";
			this.colPVSIMStep.ReadOnly = true;
			this.colPVSIMStep.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colPVSIMStep.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colPVSIMStep.Width = 80;
			// 
			// colPVSIMVoltage
			// 
			this.colPVSIMVoltage.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.colPVSIMVoltage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			dataGridViewCellStyle25.Format = "N3";
			dataGridViewCellStyle25.NullValue = null;
			this.colPVSIMVoltage.DefaultCellStyle = dataGridViewCellStyle25;
			this.colPVSIMVoltage.DisplayFormat = "N3";
			this.colPVSIMVoltage.HeaderText = "Voltage(V)";
			this.colPVSIMVoltage.Increment = 1D;
			this.colPVSIMVoltage.MaxValue = 65535D;
			this.colPVSIMVoltage.MinValue = 0D;
			this.colPVSIMVoltage.Name = "colPVSIMVoltage";
			this.colPVSIMVoltage.Resizable = System.Windows.Forms.DataGridViewTriState.False;
		}
	}
}
