/*
 * Lays out the voltage and current meter panels and the chart zoom menus, then resumes the form's
 * layout.
 */
using System;
using System.Windows.Forms;

namespace IT6500
{
    public partial class IT6500Form
    {
        #region IT6500FormPart7

        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IT6500Form));

            //
            // knobSetAValue
            //
            this.knobSetAValue.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("knobSetAValue.OcxState")));
            this.knobSetAValue.Size = new System.Drawing.Size(277, 283);
            this.knobSetAValue.TabIndex = 27;
            this.knobSetAValue.OnPositionChange += new System.EventHandler(this.knobSetAValue_OnPositionChange);
            this.knobSetAValue.OnPositionChangeFinished += new System.EventHandler(this.knobSetAValue_OnPositionChangeFinished);
            this.knobSetAValue.OnKeyDown += new AxisAnalogLibrary.IiKnobXEvents_OnKeyDownEventHandler(this.knobSetAValue_OnKeyDown);            

            this.panel10.Controls.Add(this.lblCurrent);
            this.panel10.Controls.Add(this.lblMeasureA);
            this.panel10.Controls.Add(this.edtMeasureA);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(277, 35);
            this.panel10.TabIndex = 22;

            this.lblCurrent.AutoSize = true;
            this.lblCurrent.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCurrent.Location = new System.Drawing.Point(1, 7);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Size = new System.Drawing.Size(94, 21);
            this.lblCurrent.TabIndex = 77;
            this.lblCurrent.Text = "Current";

            this.lblMeasureA.AutoSize = true;
            this.lblMeasureA.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMeasureA.Location = new System.Drawing.Point(244, 7);
            this.lblMeasureA.Name = "lblMeasureA";
            this.lblMeasureA.Size = new System.Drawing.Size(22, 21);
            this.lblMeasureA.TabIndex = 76;
            this.lblMeasureA.Text = "A";

            this.edtMeasureA.Enabled = true;
            this.edtMeasureA.Location = new System.Drawing.Point(96, 4);
            this.edtMeasureA.Name = "edtMeasureA";
            this.edtMeasureA.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtMeasureA.OcxState")));
            this.edtMeasureA.Size = new System.Drawing.Size(142, 29);
            this.edtMeasureA.TabIndex = 75;


            this.panKnokSetVValue.Controls.Add(this.edtSetVValue);
            this.panKnokSetVValue.Controls.Add(this.knobSetVValue);
            this.panKnokSetVValue.Controls.Add(this.panel6);
            this.panKnokSetVValue.Dock = System.Windows.Forms.DockStyle.Left;
            this.panKnokSetVValue.Location = new System.Drawing.Point(0, 0);
            this.panKnokSetVValue.Name = "panKnokSetVValue";
            this.panKnokSetVValue.Size = new System.Drawing.Size(264, 322);
            this.panKnokSetVValue.TabIndex = 5;

            this.edtSetVValue.Location = new System.Drawing.Point(82, 288);
            this.edtSetVValue.Name = "edtSetVValue";
            this.edtSetVValue.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtSetVValue.OcxState")));
            this.edtSetVValue.Size = new System.Drawing.Size(94, 21);
            this.edtSetVValue.TabIndex = 134;
            this.edtSetVValue.OnChange += new System.EventHandler(this.edtSetVValue_OnChange);

            this.knobSetVValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.knobSetVValue.Location = new System.Drawing.Point(0, 37);
            this.knobSetVValue.Name = "knobSetVValue";
            this.knobSetVValue.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("knobSetVValue.OcxState")));
            this.knobSetVValue.Size = new System.Drawing.Size(264, 285);
            this.knobSetVValue.TabIndex = 23;
            this.knobSetVValue.OnPositionChange += new System.EventHandler(this.knobSetVValue_OnPositionChange);
            this.knobSetVValue.OnPositionChangeFinished += new System.EventHandler(this.knobSetVValue_OnPositionChangeFinished);
            this.knobSetVValue.OnKeyDown += new AxisAnalogLibrary.IiKnobXEvents_OnKeyDownEventHandler(this.knobSetAValue_OnKeyDown);


            this.panel6.Controls.Add(this.lblVoltage);
            this.panel6.Controls.Add(this.lblMeasureV);
            this.panel6.Controls.Add(this.edtMeasureV);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(264, 37);
            this.panel6.TabIndex = 22;

            this.lblVoltage.AutoSize = true;
            this.lblVoltage.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblVoltage.Location = new System.Drawing.Point(2, 8);
            this.lblVoltage.Name = "lblVoltage";
            this.lblVoltage.Size = new System.Drawing.Size(94, 21);
            this.lblVoltage.TabIndex = 77;
            this.lblVoltage.Text = "Voltage";

            this.lblMeasureV.AutoSize = true;
            this.lblMeasureV.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMeasureV.Location = new System.Drawing.Point(240, 8);
            this.lblMeasureV.Name = "lblMeasureV";
            this.lblMeasureV.Size = new System.Drawing.Size(22, 21);
            this.lblMeasureV.TabIndex = 76;
            this.lblMeasureV.Text = "V";

            this.edtMeasureV.Enabled = true;
            this.edtMeasureV.Location = new System.Drawing.Point(96, 4);
            this.edtMeasureV.Name = "edtMeasureV";
            this.edtMeasureV.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtMeasureV.OcxState")));
            this.edtMeasureV.Size = new System.Drawing.Size(142, 29);
            this.edtMeasureV.TabIndex = 75;


            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.panelGeneralSet);
            this.panel1.Controls.Add(this.panSetStatues);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 47);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(840, 687);
            this.panel1.TabIndex = 8;

            #endregion


            // 
            // popCurrentMenu
            // 
            this.popCurrentMenu.Font = new System.Drawing.Font("Calibri", 9F);
            this.popCurrentMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.popCurrentMenuResume,
            this.popCurrentMenuZoomOut,
            this.popCurrentMenuZoomIn,
            this.popCurrentMenuZoomBox});
            this.popCurrentMenu.Name = "contextMenuStrip1";
            this.popCurrentMenu.Size = new System.Drawing.Size(140, 92);
            // 
            // popCurrentMenuResume
            // 
            this.popCurrentMenuResume.Name = "popCurrentMenuResume";
            this.popCurrentMenuResume.Size = new System.Drawing.Size(139, 22);
            this.popCurrentMenuResume.Text = "Resume";
            this.popCurrentMenuResume.Click += new System.EventHandler(this.popCurrentMenuResume_Click);
            // 
            // popCurrentMenuZoomOut
            // 
            this.popCurrentMenuZoomOut.Name = "popCurrentMenuZoomOut";
            this.popCurrentMenuZoomOut.Size = new System.Drawing.Size(139, 22);
            this.popCurrentMenuZoomOut.Text = "Zoom Out";
            this.popCurrentMenuZoomOut.Click += new System.EventHandler(this.popCurrentMenuZoomOut_Click);
            // 
            // popCurrentMenuZoomIn
            // 
            this.popCurrentMenuZoomIn.Name = "popCurrentMenuZoomIn";
            this.popCurrentMenuZoomIn.Size = new System.Drawing.Size(139, 22);
            this.popCurrentMenuZoomIn.Text = "Zoom In";
            this.popCurrentMenuZoomIn.Click += new System.EventHandler(this.popCurrentMenuZoomIn_Click);
            // 
            // popCurrentMenuZoomBox
            // 
            this.popCurrentMenuZoomBox.Name = "popCurrentMenuZoomBox";
            this.popCurrentMenuZoomBox.Size = new System.Drawing.Size(139, 22);
            this.popCurrentMenuZoomBox.Text = "PartialZoom";
            this.popCurrentMenuZoomBox.Click += new System.EventHandler(this.popCurrentMenuZoomBox_Click);
            // 
            // popVoltageMenu
            // 
            this.popVoltageMenu.Font = new System.Drawing.Font("Calibri", 9F);
            this.popVoltageMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.popResume,
            this.popZoomOut,
            this.popZoomIn,
            this.popPartialZoom});
            this.popVoltageMenu.Name = "contextMenuStrip1";
            this.popVoltageMenu.Size = new System.Drawing.Size(140, 92);
            // 
            // popResume
            // 
            this.popResume.Name = "popResume";
            this.popResume.Size = new System.Drawing.Size(139, 22);
            this.popResume.Text = "Resume";
            this.popResume.Click += new System.EventHandler(this.popResume_Click);
            // 
            // popZoomOut
            // 
            this.popZoomOut.Name = "popZoomOut";
            this.popZoomOut.Size = new System.Drawing.Size(139, 22);
            this.popZoomOut.Text = "Zoom Out";
            this.popZoomOut.Click += new System.EventHandler(this.popZoomOut_Click);
            // 
            // popZoomIn
            // 
            this.popZoomIn.Name = "popZoomIn";
            this.popZoomIn.Size = new System.Drawing.Size(139, 22);
            this.popZoomIn.Text = "Zoom In";
            this.popZoomIn.Click += new System.EventHandler(this.popZoomIn_Click);
            // 
            // popPartialZoom
            // 
            this.popPartialZoom.Name = "popPartialZoom";
            this.popPartialZoom.Size = new System.Drawing.Size(139, 22);
            this.popPartialZoom.Text = "PartialZoom";
            this.popPartialZoom.Click += new System.EventHandler(this.popPartialZoom_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // popBatteryMenu
            // 
            this.popBatteryMenu.Font = new System.Drawing.Font("Calibri", 9F);
            this.popBatteryMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.popBatteryResume,
            this.popBatteryZoomOut,
            this.popBatteryZoomIn,
            this.popBatteryPartialZoom});
            this.popBatteryMenu.Name = "contextMenuStrip1";
            this.popBatteryMenu.Size = new System.Drawing.Size(140, 92);
            // 
            // popBatteryResume
            // 
            this.popBatteryResume.Name = "popBatteryResume";
            this.popBatteryResume.Size = new System.Drawing.Size(139, 22);
            this.popBatteryResume.Text = "Resume";
            this.popBatteryResume.Click += new System.EventHandler(this.popBatteryResume_Click);
            // 
            // popBatteryZoomOut
            // 
            this.popBatteryZoomOut.Name = "popBatteryZoomOut";
            this.popBatteryZoomOut.Size = new System.Drawing.Size(139, 22);
            this.popBatteryZoomOut.Text = "Zoom Out";
            this.popBatteryZoomOut.Click += new System.EventHandler(this.popBatteryZoomOut_Click);
            // 
            // popBatteryZoomIn
            // 
            this.popBatteryZoomIn.Name = "popBatteryZoomIn";
            this.popBatteryZoomIn.Size = new System.Drawing.Size(139, 22);
            this.popBatteryZoomIn.Text = "Zoom In";
            this.popBatteryZoomIn.Click += new System.EventHandler(this.popBatteryZoomIn_Click);
            // 
            // popBatteryPartialZoom
            // 
            this.popBatteryPartialZoom.Name = "popBatteryPartialZoom";
            this.popBatteryPartialZoom.Size = new System.Drawing.Size(139, 22);
            this.popBatteryPartialZoom.Text = "PartialZoom";
            this.popBatteryPartialZoom.Click += new System.EventHandler(this.popBatteryPartialZoom_Click);
            // 
            // panAutomobile
            // 
            this.panAutomobile.BackColor = System.Drawing.Color.Transparent;
            this.panAutomobile.Dock = System.Windows.Forms.DockStyle.Top;
            this.panAutomobile.Location = new System.Drawing.Point(0, 0);
            this.panAutomobile.Name = "panAutomobile";
            this.panAutomobile.Size = new System.Drawing.Size(392, 463);
            this.panAutomobile.TabIndex = 166;
            // 
            // IT6500Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1238, 734);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelFastSet);
            this.Controls.Add(this.barToolBar);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "IT6500Form";
            this.Text = "IT6500Form";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.IT6500Form_FormClosing);
            this.Shown += new System.EventHandler(this.IT6500Form_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.barToolBar)).EndInit();
            this.panelFastSet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SuperTabControl)).EndInit();
            this.SuperTabControl.ResumeLayout(false);
            this.superTabControlPanel4.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdGONG)).EndInit();
            this.panGoNGControl.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.grpScan.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdScan)).EndInit();
            this.panScanControl.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.grpHotKey.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdProgram)).EndInit();
            this.panProgramControl.ResumeLayout(false);
            this.grpRunTimes.ResumeLayout(false);
            this.grpRunTimes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtRunTimes)).EndInit();
            this.superTabControlPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdWave)).EndInit();
            this.panWaveControl.ResumeLayout(false);
            this.panWaveControl.PerformLayout();
            this.superTabControlPanel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdWaveList)).EndInit();
            this.panWaveListControl.ResumeLayout(false);
            this.panWaveListControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtWaveListRunTimes)).EndInit();
            this.superTabControlPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pltBattery)).EndInit();
            this.panBatteryControl.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtBatteryA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBatteryRunTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBatteryAH)).EndInit();
            this.grpBatteryStopCondition.ResumeLayout(false);
            this.grpBatteryStopCondition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtBatterySecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBatteryMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBatteryHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBatteryStopQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBatteryStopI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBatteryStopV)).EndInit();
            this.grpBatteryWorkSetting.ResumeLayout(false);
            this.grpBatteryWorkSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtBatteryISet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBatteryVSet)).EndInit();
            this.grpBatteryMode.ResumeLayout(false);
            this.grpBatteryMode.PerformLayout();
            this.superTabDCR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pltDCR)).EndInit();
            this.panel7.ResumeLayout(false);
            this.grpDCROnOff.ResumeLayout(false);
            this.grpDCROnOff.PerformLayout();
            this.grpDCRCapacity.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtDCRCapacity)).EndInit();
            this.panDCRControl.ResumeLayout(false);
            this.grpDCR.ResumeLayout(false);
            this.grpDCR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtMeasureDCR)).EndInit();
            this.superTabPVSim.ResumeLayout(false);
            this.grpPVSIMList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPVSIMList)).EndInit();
            this.panOperationPVSIMGridView.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pltPVSIMList)).EndInit();
            this.panPVSIMControl.ResumeLayout(false);
            this.grpPVSIMCurveSet.ResumeLayout(false);
            this.grpPVSIMCurveSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPVSIMVmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPVSIMImp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPVSIMVoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPVSIMIsc)).EndInit();
            this.panPVSIMOnOff.ResumeLayout(false);
            this.grpPVSIMCurve.ResumeLayout(false);
            this.grpPVSIMCurve.PerformLayout();
            this.grpPVSIMOnOff.ResumeLayout(false);
            this.grpPVSIMOnOff.PerformLayout();
            this.superTabCar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgAutoCar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panSimulationTest)).EndInit();
            this.panSimulationTest.ResumeLayout(false);
            this.superTabControlPanel5.ResumeLayout(false);
            this.superTabControlPanel5.PerformLayout();
            this.panDIN40839.ResumeLayout(false);
            this.panDIN40839.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDIN40839UserDefine)).EndInit();
            this.superTabControlPanel6.ResumeLayout(false);
            this.grpLV124E12.ResumeLayout(false);
            this.grpLV124E12.PerformLayout();
            this.panLV124E12.ResumeLayout(false);
            this.panLV124E12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtLV124E12Deltau)).EndInit();
            this.grpLV124E011.ResumeLayout(false);
            this.grpLV124E011.PerformLayout();
            this.grpLV124E011PulseMode.ResumeLayout(false);
            this.grpLV124E011PulseMode.PerformLayout();
            this.grpLV124E011TestMode.ResumeLayout(false);
            this.grpLV124E011TestMode.PerformLayout();
            this.grpLV124E09.ResumeLayout(false);
            this.grpLV124E09.PerformLayout();
            this.panLV124E09.ResumeLayout(false);
            this.panLV124E09.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtLV124E09Ubmin)).EndInit();
            this.grpLV124E08.ResumeLayout(false);
            this.grpLV124E08.PerformLayout();
            this.panLV124E08.ResumeLayout(false);
            this.panLV124E08.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtLV124E08Time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLV124E08Ubmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLV124E08Ubmax)).EndInit();
            this.grpLV124E07.ResumeLayout(false);
            this.grpLV124E07.PerformLayout();
            this.panLV124E07.ResumeLayout(false);
            this.panLV124E07.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtLV124E07Time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLV124E07Ubmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLV124E07Ubmax)).EndInit();
            this.grpLV124E05.ResumeLayout(false);
            this.grpLV124E05.PerformLayout();
            this.grpLV124E04.ResumeLayout(false);
            this.grpLV124E04.PerformLayout();
            this.grpLV124E02.ResumeLayout(false);
            this.grpLV124E02.PerformLayout();
            this.grpISO16750.ResumeLayout(false);
            this.grpISO16750LoadDump.ResumeLayout(false);
            this.grpISO16750LoadDump.PerformLayout();
            this.panLoadDumpTD.ResumeLayout(false);
            this.panLoadDumpTD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoadDumpTD)).EndInit();
            this.panLoadDumpUS.ResumeLayout(false);
            this.panLoadDumpUS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoadDumpUS)).EndInit();
            this.panLoadDumpMode.ResumeLayout(false);
            this.panLoadDumpMode.PerformLayout();
            this.panLoadDumpUN.ResumeLayout(false);
            this.panLoadDumpUN.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtLoadDumpUN)).EndInit();
            this.panLoadDump12V24V.ResumeLayout(false);
            this.panLoadDump12V24V.PerformLayout();
            this.grpISO16750Reset.ResumeLayout(false);
            this.grpISO16750Reset.PerformLayout();
            this.panISO16750Reset.ResumeLayout(false);
            this.panISO16750Reset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtISO167502ResetUsmin)).EndInit();
            this.grpISO16750Start.ResumeLayout(false);
            this.grpISO16750Start.PerformLayout();
            this.panISO16750Start.ResumeLayout(false);
            this.panISO16750Start.PerformLayout();
            this.grpISO16750Short.ResumeLayout(false);
            this.grpISO16750Short.PerformLayout();
            this.panISO16750Short.ResumeLayout(false);
            this.panISO16750Short.PerformLayout();
            this.grpISO21848.ResumeLayout(false);
            this.grpISO21848Start.ResumeLayout(false);
            this.grpISO21848Start.PerformLayout();
            this.grpISO21848Reset.ResumeLayout(false);
            this.grpISO21848Reset.PerformLayout();
            this.panISO21848Usmin.ResumeLayout(false);
            this.panISO21848Usmin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtISO21848Usmin)).EndInit();
            this.grpISO21848Momentary.ResumeLayout(false);
            this.grpISO21848Momentary.PerformLayout();
            this.grpISO21848Umax.ResumeLayout(false);
            this.grpISO21848Umax.PerformLayout();
            this.grpSAE.ResumeLayout(false);
            this.grpSAETest5.ResumeLayout(false);
            this.grpSAETest5.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panSAETest52.ResumeLayout(false);
            this.panSAETest52.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSAETest5US)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSAETest5TD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSAETest5UN)).EndInit();
            this.panSAETest51.ResumeLayout(false);
            this.panSAETest51.PerformLayout();
            this.grpSAETest4.ResumeLayout(false);
            this.grpSAETest4.PerformLayout();
            this.panSAETest41.ResumeLayout(false);
            this.panSAETest41.PerformLayout();
            this.panSAETest42.ResumeLayout(false);
            this.panSAETest42.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSAETest4T11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSAETest4T9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSAETest4T7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSAETest4VA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSAETest4VS)).EndInit();
            this.grpSAETest2B.ResumeLayout(false);
            this.grpSAETest2B.PerformLayout();
            this.panSAETest2B.ResumeLayout(false);
            this.panSAETest2B.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSAETest2BTD)).EndInit();
            this.panCarControl.ResumeLayout(false);
            this.superTabControlPanel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            this.popList.ResumeLayout(false);
            this.panListControl.ResumeLayout(false);
            this.panListControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtListRunTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchOutputOnOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledOV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledOT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledCV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledCC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchListOnOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledOC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledOP)).EndInit();
            this.panSetStatues.ResumeLayout(false);
            this.panSetStatues.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchStaticCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledSRVS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledLOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledLOC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledORVS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledUV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledCW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledTrig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchLoadOnOff)).EndInit();
            this.panelGeneralSet.ResumeLayout(false);
            this.panPlotA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pltCurrent)).EndInit();
            this.panPlotV.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pltVoltage)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panKnokSetWValue.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtSetWValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.knobSetWValue)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtMeasureW)).EndInit();
            this.panKnokSetAValue.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtSetAValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.knobSetAValue)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtMeasureA)).EndInit();
            this.panKnokSetVValue.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtSetVValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.knobSetVValue)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtMeasureV)).EndInit();
            this.panel1.ResumeLayout(false);
            this.popCurrentMenu.ResumeLayout(false);
            this.popVoltageMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.popBatteryMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
