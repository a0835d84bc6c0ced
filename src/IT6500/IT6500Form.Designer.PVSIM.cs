/*
 * Lays out the PV simulation and automotive test panels, wiring each control's events to form
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace IT6500
{
    public partial class IT6500Form : Form
    {
        /// <summary>
        /// Loads the ActiveX plot and edit controls' saved states from the form's resources.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IT6500Form));
            this.colPVSIMVoltage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPVSIMVoltage.Width = 140;
            this.colPVSIMCurrent.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colPVSIMCurrent.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle6.Format = "N3";
            dataGridViewCellStyle6.NullValue = null;
            this.colPVSIMCurrent.DefaultCellStyle = dataGridViewCellStyle6;
            this.colPVSIMCurrent.DisplayFormat = "N3";
            this.colPVSIMCurrent.HeaderText = "Current(A)";
            this.colPVSIMCurrent.Increment = 1D;
            this.colPVSIMCurrent.MaxValue = 5D;
            this.colPVSIMCurrent.MinValue = 0.001D;
            this.colPVSIMCurrent.Name = "colPVSIMCurrent";
            this.colPVSIMCurrent.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colPVSIMCurrent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPVSIMCurrent.Width = 140;
            // 
            // panOperationPVSIMGridView
            // 
            this.panOperationPVSIMGridView.Controls.Add(this.btnPVSIMListClear);
            this.panOperationPVSIMGridView.Controls.Add(this.btnPVSIMListInsert);
            this.panOperationPVSIMGridView.Controls.Add(this.btnPVSIMListDelete);
            this.panOperationPVSIMGridView.Controls.Add(this.btnPVSIMListAdd);
            this.panOperationPVSIMGridView.Controls.Add(this.btnPVSIMListExport);
            this.panOperationPVSIMGridView.Controls.Add(this.btnPVSIMListImport);
            this.panOperationPVSIMGridView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panOperationPVSIMGridView.Location = new System.Drawing.Point(0, 453);
            this.panOperationPVSIMGridView.Name = "panOperationPVSIMGridView";
            this.panOperationPVSIMGridView.Size = new System.Drawing.Size(388, 29);
            this.panOperationPVSIMGridView.TabIndex = 1;
            // 
            // btnPVSIMListClear
            // 
            this.btnPVSIMListClear.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPVSIMListClear.Location = new System.Drawing.Point(195, 2);
            this.btnPVSIMListClear.Name = "btnPVSIMListClear";
            this.btnPVSIMListClear.Size = new System.Drawing.Size(57, 26);
            this.btnPVSIMListClear.TabIndex = 174;
            this.btnPVSIMListClear.Text = "Clear";
            this.btnPVSIMListClear.UseVisualStyleBackColor = true;
            this.btnPVSIMListClear.Click += new System.EventHandler(this.btnPVSIMListClear_Click);
            // 
            // btnPVSIMListInsert
            // 
            this.btnPVSIMListInsert.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPVSIMListInsert.Location = new System.Drawing.Point(71, 2);
            this.btnPVSIMListInsert.Name = "btnPVSIMListInsert";
            this.btnPVSIMListInsert.Size = new System.Drawing.Size(57, 26);
            this.btnPVSIMListInsert.TabIndex = 173;
            this.btnPVSIMListInsert.Text = "Insert";
            this.btnPVSIMListInsert.UseVisualStyleBackColor = true;
            this.btnPVSIMListInsert.Click += new System.EventHandler(this.btnPVSIMListInsert_Click);
            // 
            // btnPVSIMListDelete
            // 
            this.btnPVSIMListDelete.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPVSIMListDelete.Location = new System.Drawing.Point(133, 2);
            this.btnPVSIMListDelete.Name = "btnPVSIMListDelete";
            this.btnPVSIMListDelete.Size = new System.Drawing.Size(57, 26);
            this.btnPVSIMListDelete.TabIndex = 172;
            this.btnPVSIMListDelete.Text = "Delete";
            this.btnPVSIMListDelete.UseVisualStyleBackColor = true;
            this.btnPVSIMListDelete.Click += new System.EventHandler(this.btnPVSIMListDelete_Click);
            // 
            // btnPVSIMListAdd
            // 
            this.btnPVSIMListAdd.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPVSIMListAdd.Location = new System.Drawing.Point(9, 2);
            this.btnPVSIMListAdd.Name = "btnPVSIMListAdd";
            this.btnPVSIMListAdd.Size = new System.Drawing.Size(57, 26);
            this.btnPVSIMListAdd.TabIndex = 171;
            this.btnPVSIMListAdd.Text = "Add";
            this.btnPVSIMListAdd.UseVisualStyleBackColor = true;
            this.btnPVSIMListAdd.Click += new System.EventHandler(this.btnPVSIMListAdd_Click);
            // 
            // btnPVSIMListExport
            // 
            this.btnPVSIMListExport.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPVSIMListExport.Location = new System.Drawing.Point(319, 2);
            this.btnPVSIMListExport.Name = "btnPVSIMListExport";
            this.btnPVSIMListExport.Size = new System.Drawing.Size(57, 26);
            this.btnPVSIMListExport.TabIndex = 170;
            this.btnPVSIMListExport.Text = "Export";
            this.btnPVSIMListExport.UseVisualStyleBackColor = true;
            this.btnPVSIMListExport.Click += new System.EventHandler(this.btnPVSIMListExport_Click);
            // 
            // btnPVSIMListImport
            // 
            this.btnPVSIMListImport.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPVSIMListImport.Location = new System.Drawing.Point(257, 2);
            this.btnPVSIMListImport.Name = "btnPVSIMListImport";
            this.btnPVSIMListImport.Size = new System.Drawing.Size(57, 26);
            this.btnPVSIMListImport.TabIndex = 169;
            this.btnPVSIMListImport.Text = "Import";
            this.btnPVSIMListImport.UseVisualStyleBackColor = true;
            this.btnPVSIMListImport.Click += new System.EventHandler(this.btnPVSIMListImport_Click);
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.pltPVSIMList);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel18.Location = new System.Drawing.Point(0, 0);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(388, 231);
            this.panel18.TabIndex = 0;
            // 
            // pltPVSIMList
            // 
            this.pltPVSIMList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pltPVSIMList.Enabled = true;
            this.pltPVSIMList.Location = new System.Drawing.Point(0, 0);
            this.pltPVSIMList.Name = "pltPVSIMList";
            this.pltPVSIMList.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("pltPVSIMList.OcxState")));
            this.pltPVSIMList.Size = new System.Drawing.Size(388, 231);
            this.pltPVSIMList.TabIndex = 6;
            // 
            // panPVSIMControl
            //             
            this.panPVSIMControl.BackColor = System.Drawing.Color.Transparent;
            this.panPVSIMControl.Controls.Add(this.pgbDownPVSIM);
            this.panPVSIMControl.Controls.Add(this.btnPVListLoad);
            this.panPVSIMControl.Controls.Add(this.btnPVListDownload);
            this.panPVSIMControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panPVSIMControl.Location = new System.Drawing.Point(0, 649);
            this.panPVSIMControl.Name = "panPVSIMControl";
            this.panPVSIMControl.Size = new System.Drawing.Size(394, 34);
            this.panPVSIMControl.TabIndex = 162;
            // 
            // pgbDownPVSIM
            // 
            this.pgbDownPVSIM.Location = new System.Drawing.Point(9, 3);
            this.pgbDownPVSIM.Name = "pgbDownPVSIM";
            this.pgbDownPVSIM.Size = new System.Drawing.Size(372, 30);
            this.pgbDownPVSIM.Step = 1;
            this.pgbDownPVSIM.TabIndex = 171;
            this.pgbDownPVSIM.Visible = false;
            // 
            // btnPVListLoad
            //
            this.btnPVListLoad.Location = new System.Drawing.Point(14, 6);
            this.btnPVListLoad.Name = "btnPVListLoad";
            this.btnPVListLoad.Size = new System.Drawing.Size(118, 26);
            this.btnPVListLoad.TabIndex = 170;
            this.btnPVListLoad.Text = "Load";
            this.btnPVListLoad.UseVisualStyleBackColor = true;
            this.btnPVListLoad.Click += new System.EventHandler(this.btnPVListLoad_Click);
            // 
            // btnPVListDownload            
            this.btnPVListDownload.Location = new System.Drawing.Point(136, 6);
            this.btnPVListDownload.Name = "btnPVListDownload";
            this.btnPVListDownload.Size = new System.Drawing.Size(118, 26);
            this.btnPVListDownload.TabIndex = 165;
            this.btnPVListDownload.Text = "DownLoad";
            this.btnPVListDownload.UseVisualStyleBackColor = true;
            this.btnPVListDownload.Click += new System.EventHandler(this.btnPVListDownload_Click);
            // 
            // grpPVSIMCurveSet
            // 
            this.grpPVSIMCurveSet.BackColor = System.Drawing.Color.Transparent;
            this.grpPVSIMCurveSet.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpPVSIMCurveSet.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpPVSIMCurveSet.Controls.Add(this.edtPVSIMVmp);
            this.grpPVSIMCurveSet.Controls.Add(this.lblPVSIMVmp);
            this.grpPVSIMCurveSet.Controls.Add(this.edtPVSIMImp);
            this.grpPVSIMCurveSet.Controls.Add(this.lblPVSIMImp);
            this.grpPVSIMCurveSet.Controls.Add(this.edtPVSIMVoc);
            this.grpPVSIMCurveSet.Controls.Add(this.lblPVSIMVoc);
            this.grpPVSIMCurveSet.Controls.Add(this.edtPVSIMIsc);
            this.grpPVSIMCurveSet.Controls.Add(this.lblPVSIMIsc);
            this.grpPVSIMCurveSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpPVSIMCurveSet.Location = new System.Drawing.Point(0, 62);
            this.grpPVSIMCurveSet.Name = "grpPVSIMCurveSet";
            this.grpPVSIMCurveSet.Size = new System.Drawing.Size(394, 80);
            this.grpPVSIMCurveSet.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpPVSIMCurveSet.Style.BackColorGradientAngle = 90;
            this.grpPVSIMCurveSet.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpPVSIMCurveSet.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpPVSIMCurveSet.Style.BorderBottomWidth = 1;
            this.grpPVSIMCurveSet.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpPVSIMCurveSet.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpPVSIMCurveSet.Style.BorderLeftWidth = 1;
            this.grpPVSIMCurveSet.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpPVSIMCurveSet.Style.BorderRightWidth = 1;
            this.grpPVSIMCurveSet.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpPVSIMCurveSet.Style.BorderTopWidth = 1;
            this.grpPVSIMCurveSet.Style.CornerDiameter = 4;
            this.grpPVSIMCurveSet.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpPVSIMCurveSet.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpPVSIMCurveSet.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpPVSIMCurveSet.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpPVSIMCurveSet.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpPVSIMCurveSet.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpPVSIMCurveSet.TabIndex = 160;
            this.grpPVSIMCurveSet.Text = "Curve Set";
            // 
            // edtPVSIMVmp
            // 
            this.edtPVSIMVmp.Location = new System.Drawing.Point(278, 33);
            this.edtPVSIMVmp.Name = "edtPVSIMVmp";
            this.edtPVSIMVmp.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtPVSIMVmp.OcxState")));
            this.edtPVSIMVmp.Size = new System.Drawing.Size(68, 23);
            this.edtPVSIMVmp.TabIndex = 10;
            this.edtPVSIMVmp.OnChange += new System.EventHandler(this.edtPVSIMVmp_OnChange);
            // 
            // lblPVSIMVmp
            // 
            this.lblPVSIMVmp.AutoSize = true;
            this.lblPVSIMVmp.Location = new System.Drawing.Point(199, 37);
            this.lblPVSIMVmp.Name = "lblPVSIMVmp";
            this.lblPVSIMVmp.Size = new System.Drawing.Size(23, 12);
            this.lblPVSIMVmp.TabIndex = 9;
            this.lblPVSIMVmp.Text = "Vmp";
            // 
            // edtPVSIMImp
            // 
            this.edtPVSIMImp.Location = new System.Drawing.Point(82, 33);
            this.edtPVSIMImp.Name = "edtPVSIMImp";
            this.edtPVSIMImp.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtPVSIMImp.OcxState")));
            this.edtPVSIMImp.Size = new System.Drawing.Size(68, 23);
            this.edtPVSIMImp.TabIndex = 8;
            this.edtPVSIMImp.OnChange += new System.EventHandler(this.edtPVSIMImp_OnChange);
            // 
            // lblPVSIMImp
            // 
            this.lblPVSIMImp.AutoSize = true;
            this.lblPVSIMImp.Location = new System.Drawing.Point(2, 37);
            this.lblPVSIMImp.Name = "lblPVSIMImp";
            this.lblPVSIMImp.Size = new System.Drawing.Size(23, 12);
            this.lblPVSIMImp.TabIndex = 7;
            this.lblPVSIMImp.Text = "Imp";
            // 
            // edtPVSIMVoc
            // 
            this.edtPVSIMVoc.Location = new System.Drawing.Point(278, 5);
            this.edtPVSIMVoc.Name = "edtPVSIMVoc";
            this.edtPVSIMVoc.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtPVSIMVoc.OcxState")));
            this.edtPVSIMVoc.Size = new System.Drawing.Size(68, 23);
            this.edtPVSIMVoc.TabIndex = 6;
            this.edtPVSIMVoc.OnChange += new System.EventHandler(this.edtPVSIMVoc_OnChange);
            // 
            // lblPVSIMVoc
            // 
            this.lblPVSIMVoc.AutoSize = true;
            this.lblPVSIMVoc.Location = new System.Drawing.Point(199, 9);
            this.lblPVSIMVoc.Name = "lblPVSIMVoc";
            this.lblPVSIMVoc.Size = new System.Drawing.Size(23, 12);
            this.lblPVSIMVoc.TabIndex = 5;
            this.lblPVSIMVoc.Text = "Voc";
            // 
            // edtPVSIMIsc
            // 
            this.edtPVSIMIsc.Location = new System.Drawing.Point(82, 5);
            this.edtPVSIMIsc.Name = "edtPVSIMIsc";
            this.edtPVSIMIsc.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtPVSIMIsc.OcxState")));
            this.edtPVSIMIsc.Size = new System.Drawing.Size(68, 23);
            this.edtPVSIMIsc.TabIndex = 4;
            this.edtPVSIMIsc.OnChange += new System.EventHandler(this.edtPVSIMIsc_OnChange);
            // 
            // lblPVSIMIsc
            // 
            this.lblPVSIMIsc.AutoSize = true;
            this.lblPVSIMIsc.Location = new System.Drawing.Point(2, 9);
            this.lblPVSIMIsc.Name = "lblPVSIMIsc";
            this.lblPVSIMIsc.Size = new System.Drawing.Size(23, 12);
            this.lblPVSIMIsc.TabIndex = 0;
            this.lblPVSIMIsc.Text = "Isc";
            // 
            // panPVSIMOnOff
            // 
            this.panPVSIMOnOff.BackColor = System.Drawing.Color.Transparent;
            this.panPVSIMOnOff.Controls.Add(this.grpPVSIMCurve);
            this.panPVSIMOnOff.Controls.Add(this.grpPVSIMOnOff);
            this.panPVSIMOnOff.Dock = System.Windows.Forms.DockStyle.Top;
            this.panPVSIMOnOff.Location = new System.Drawing.Point(0, 0);
            this.panPVSIMOnOff.Name = "panPVSIMOnOff";
            this.panPVSIMOnOff.Size = new System.Drawing.Size(394, 62);
            this.panPVSIMOnOff.TabIndex = 0;
            // 
            // grpPVSIMCurve
            // 
            this.grpPVSIMCurve.BackColor = System.Drawing.Color.Transparent;
            this.grpPVSIMCurve.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpPVSIMCurve.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpPVSIMCurve.Controls.Add(this.cbxPVSIMCurve);
            this.grpPVSIMCurve.Controls.Add(this.rdbPVSIMList);
            this.grpPVSIMCurve.Controls.Add(this.rdbPVSIMCurve);
            this.grpPVSIMCurve.Location = new System.Drawing.Point(140, 3);
            this.grpPVSIMCurve.Name = "grpPVSIMCurve";
            this.grpPVSIMCurve.Size = new System.Drawing.Size(246, 53);
            this.grpPVSIMCurve.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpPVSIMCurve.Style.BackColorGradientAngle = 90;
            this.grpPVSIMCurve.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpPVSIMCurve.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpPVSIMCurve.Style.BorderBottomWidth = 1;
            this.grpPVSIMCurve.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpPVSIMCurve.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpPVSIMCurve.Style.BorderLeftWidth = 1;
            this.grpPVSIMCurve.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpPVSIMCurve.Style.BorderRightWidth = 1;
            this.grpPVSIMCurve.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpPVSIMCurve.Style.BorderTopWidth = 1;
            this.grpPVSIMCurve.Style.CornerDiameter = 4;
            this.grpPVSIMCurve.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpPVSIMCurve.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpPVSIMCurve.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpPVSIMCurve.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpPVSIMCurve.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpPVSIMCurve.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpPVSIMCurve.TabIndex = 159;
            this.grpPVSIMCurve.Text = "Curve";
            // 
            // cbxPVSIMCurve
            // 
            this.cbxPVSIMCurve.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPVSIMCurve.FormattingEnabled = true;
            this.cbxPVSIMCurve.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16"});
            this.cbxPVSIMCurve.Location = new System.Drawing.Point(66, 7);
            this.cbxPVSIMCurve.Name = "cbxPVSIMCurve";
            this.cbxPVSIMCurve.Size = new System.Drawing.Size(57, 20);
            this.cbxPVSIMCurve.TabIndex = 104;
            this.cbxPVSIMCurve.SelectedIndexChanged += new System.EventHandler(this.cbxPVSIMCurve_SelectedIndexChanged);
            // 
            // rdbPVSIMList
            // 
            this.rdbPVSIMList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbPVSIMList.AutoSize = true;
            this.rdbPVSIMList.BackColor = System.Drawing.Color.Transparent;
            this.rdbPVSIMList.Location = new System.Drawing.Point(148, 8);
            this.rdbPVSIMList.Name = "rdbPVSIMList";
            this.rdbPVSIMList.Size = new System.Drawing.Size(89, 16);
            this.rdbPVSIMList.TabIndex = 19;
            this.rdbPVSIMList.Text = "User-Define";
            this.rdbPVSIMList.UseVisualStyleBackColor = false;
            this.rdbPVSIMList.Click += new System.EventHandler(this.rdbPVSIMList_Click);
            // 
            // rdbPVSIMCurve
            // 
            this.rdbPVSIMCurve.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbPVSIMCurve.AutoSize = true;
            this.rdbPVSIMCurve.BackColor = System.Drawing.Color.Transparent;
            this.rdbPVSIMCurve.Checked = true;
            this.rdbPVSIMCurve.Location = new System.Drawing.Point(7, 8);
            this.rdbPVSIMCurve.Name = "rdbPVSIMCurve";
            this.rdbPVSIMCurve.Size = new System.Drawing.Size(53, 16);
            this.rdbPVSIMCurve.TabIndex = 18;
            this.rdbPVSIMCurve.TabStop = true;
            this.rdbPVSIMCurve.Text = "Curve";
            this.rdbPVSIMCurve.UseVisualStyleBackColor = false;
            this.rdbPVSIMCurve.Click += new System.EventHandler(this.rdbPVSIMCurve_Click);
            // 
            // grpPVSIMOnOff
            // 
            this.grpPVSIMOnOff.BackColor = System.Drawing.Color.Transparent;
            this.grpPVSIMOnOff.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpPVSIMOnOff.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpPVSIMOnOff.Controls.Add(this.rdbPVSIMOn);
            this.grpPVSIMOnOff.Controls.Add(this.rdbPVSIMOff);
            this.grpPVSIMOnOff.Location = new System.Drawing.Point(4, 3);
            this.grpPVSIMOnOff.Name = "grpPVSIMOnOff";
            this.grpPVSIMOnOff.Size = new System.Drawing.Size(126, 53);
            this.grpPVSIMOnOff.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpPVSIMOnOff.Style.BackColorGradientAngle = 90;
            this.grpPVSIMOnOff.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpPVSIMOnOff.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpPVSIMOnOff.Style.BorderBottomWidth = 1;
            this.grpPVSIMOnOff.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpPVSIMOnOff.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpPVSIMOnOff.Style.BorderLeftWidth = 1;
            this.grpPVSIMOnOff.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpPVSIMOnOff.Style.BorderRightWidth = 1;
            this.grpPVSIMOnOff.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpPVSIMOnOff.Style.BorderTopWidth = 1;
            this.grpPVSIMOnOff.Style.CornerDiameter = 4;
            this.grpPVSIMOnOff.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpPVSIMOnOff.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpPVSIMOnOff.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpPVSIMOnOff.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpPVSIMOnOff.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpPVSIMOnOff.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpPVSIMOnOff.TabIndex = 158;
            this.grpPVSIMOnOff.Text = "On/Off";
            // 
            // rdbPVSIMOn
            // 
            this.rdbPVSIMOn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbPVSIMOn.AutoSize = true;
            this.rdbPVSIMOn.BackColor = System.Drawing.Color.Transparent;
            this.rdbPVSIMOn.Location = new System.Drawing.Point(76, 8);
            this.rdbPVSIMOn.Name = "rdbPVSIMOn";
            this.rdbPVSIMOn.Size = new System.Drawing.Size(35, 16);
            this.rdbPVSIMOn.TabIndex = 19;
            this.rdbPVSIMOn.Text = "On";
            this.rdbPVSIMOn.UseVisualStyleBackColor = false;
            this.rdbPVSIMOn.Click += new System.EventHandler(this.rdbPVSIMOn_Click);
            // 
            // rdbPVSIMOff
            // 
            this.rdbPVSIMOff.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbPVSIMOff.AutoSize = true;
            this.rdbPVSIMOff.BackColor = System.Drawing.Color.Transparent;
            this.rdbPVSIMOff.Checked = true;
            this.rdbPVSIMOff.Location = new System.Drawing.Point(7, 8);
            this.rdbPVSIMOff.Name = "rdbPVSIMOff";
            this.rdbPVSIMOff.Size = new System.Drawing.Size(41, 16);
            this.rdbPVSIMOff.TabIndex = 18;
            this.rdbPVSIMOff.TabStop = true;
            this.rdbPVSIMOff.Text = "Off";
            this.rdbPVSIMOff.UseVisualStyleBackColor = false;
            this.rdbPVSIMOff.Click += new System.EventHandler(this.rdbPVSIMOff_Click);
            // 
            // tabPVSIM
            // 
            this.tabPVSIM.AttachedControl = this.superTabPVSim;
            this.tabPVSIM.GlobalItem = false;
            this.tabPVSIM.Name = "tabPVSIM";
            this.tabPVSIM.Text = "PVSIM";
            this.tabPVSIM.Visible = false;
            // 
            // superTabCar
            // 
            this.superTabCar.Controls.Add(this.imgAutoCar);
            this.superTabCar.Controls.Add(this.panSimulationTest);
            this.superTabCar.Controls.Add(this.panCarControl);
            this.superTabCar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabCar.Location = new System.Drawing.Point(0, 56);
            this.superTabCar.Name = "superTabCar";
            this.superTabCar.Size = new System.Drawing.Size(394, 627);
            this.superTabCar.TabIndex = 0;
            this.superTabCar.TabItem = this.tabSimulationTestOfAutomobile;
            // 
            // imgAutoCar
            //             
            this.imgAutoCar.BackColor = System.Drawing.Color.Transparent;
            this.imgAutoCar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imgAutoCar.Location = new System.Drawing.Point(0, 0);
            this.imgAutoCar.Name = "imgAutoCar";
            this.imgAutoCar.Size = new System.Drawing.Size(394, 150);
            this.imgAutoCar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgAutoCar.TabIndex = 173;
            this.imgAutoCar.TabStop = false;
            this.panSimulationTest.ControlBox.CloseBox.Name = "";
            this.panSimulationTest.ControlBox.MenuBox.Name = "";
            this.panSimulationTest.ControlBox.Name = "";
            this.panSimulationTest.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.panSimulationTest.ControlBox.MenuBox,
            this.panSimulationTest.ControlBox.CloseBox});
            this.panSimulationTest.Controls.Add(this.superTabControlPanel6);
            this.panSimulationTest.Controls.Add(this.grpSAE);
            this.panSimulationTest.Controls.Add(this.grpISO21848);
            this.panSimulationTest.Controls.Add(this.grpISO16750);
            this.panSimulationTest.Controls.Add(this.superTabControlPanel5);
            this.panSimulationTest.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panSimulationTest.Location = new System.Drawing.Point(0, 150);
            this.panSimulationTest.Name = "panSimulationTest";
            this.panSimulationTest.ReorderTabsEnabled = true;
            this.panSimulationTest.SelectedTabFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.panSimulationTest.SelectedTabIndex = 2;
            this.panSimulationTest.Size = new System.Drawing.Size(394, 443);
            this.panSimulationTest.TabFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panSimulationTest.TabIndex = 172;
            this.panSimulationTest.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.grpDIN40839,
            this.superTabItem1,
            this.superTabItem2,
            this.superTabItem3,
            this.grpLV124});
            this.panSimulationTest.Text = "superTabControl1";
            // 
            // superTabControlPanel5
            // 
            this.superTabControlPanel5.Controls.Add(this.panDIN40839);
            this.superTabControlPanel5.Controls.Add(this.rdbDIN40839On);
            this.superTabControlPanel5.Controls.Add(this.rdbDIN40839Off);
            this.superTabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel5.Location = new System.Drawing.Point(0, 29);
            this.superTabControlPanel5.Name = "superTabControlPanel5";
            this.superTabControlPanel5.Size = new System.Drawing.Size(394, 414);
            this.superTabControlPanel5.TabIndex = 1;
            this.superTabControlPanel5.TabItem = this.grpDIN40839;
            // 
            // panDIN40839
            //             
            this.panDIN40839.BackColor = System.Drawing.Color.Transparent;
            this.panDIN40839.Controls.Add(this.edtDIN40839UserDefine);
            this.panDIN40839.Controls.Add(this.rdbDIN40839UserDefine);
            this.panDIN40839.Controls.Add(this.rdbDIN4083912V);
            this.panDIN40839.Controls.Add(this.rdbDIN4083924V);
            this.panDIN40839.Location = new System.Drawing.Point(3, 42);
            this.panDIN40839.Name = "panDIN40839";
            this.panDIN40839.Size = new System.Drawing.Size(368, 32);
            this.panDIN40839.TabIndex = 14;
            // 
            // edtDIN40839UserDefine
            // 
            this.edtDIN40839UserDefine.Location = new System.Drawing.Point(291, 5);
            this.edtDIN40839UserDefine.Name = "edtDIN40839UserDefine";
            this.edtDIN40839UserDefine.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtDIN40839UserDefine.OcxState")));
            this.edtDIN40839UserDefine.Size = new System.Drawing.Size(62, 21);
            this.edtDIN40839UserDefine.TabIndex = 110;
            this.edtDIN40839UserDefine.OnChange += new System.EventHandler(this.edtDIN40839UserDefine_OnChange);
            // 
            // rdbDIN40839UserDefine
            // 
            this.rdbDIN40839UserDefine.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbDIN40839UserDefine.AutoSize = true;
            this.rdbDIN40839UserDefine.BackColor = System.Drawing.Color.Transparent;
            this.rdbDIN40839UserDefine.Location = new System.Drawing.Point(200, 9);
            this.rdbDIN40839UserDefine.Name = "rdbDIN40839UserDefine";
            this.rdbDIN40839UserDefine.Size = new System.Drawing.Size(89, 16);
            this.rdbDIN40839UserDefine.TabIndex = 109;
            this.rdbDIN40839UserDefine.Text = "User-Define";
            this.rdbDIN40839UserDefine.UseVisualStyleBackColor = false;
            this.rdbDIN40839UserDefine.Click += new System.EventHandler(this.rdbDIN40839UserDefine_Click);
            // 
            // rdbDIN4083912V
            // 
            this.rdbDIN4083912V.AutoSize = true;
            this.rdbDIN4083912V.Checked = true;
            this.rdbDIN4083912V.ForeColor = System.Drawing.Color.Black;
            this.rdbDIN4083912V.Location = new System.Drawing.Point(11, 9);
            this.rdbDIN4083912V.Name = "rdbDIN4083912V";
            this.rdbDIN4083912V.Size = new System.Drawing.Size(41, 16);
            this.rdbDIN4083912V.TabIndex = 7;
            this.rdbDIN4083912V.TabStop = true;
            this.rdbDIN4083912V.Text = "12V";
            this.rdbDIN4083912V.UseVisualStyleBackColor = true;
            this.rdbDIN4083912V.Click += new System.EventHandler(this.rdbDIN4083912V_Click);
            // 
            // rdbDIN4083924V
            // 
            this.rdbDIN4083924V.AutoSize = true;
            this.rdbDIN4083924V.ForeColor = System.Drawing.Color.Black;
            this.rdbDIN4083924V.Location = new System.Drawing.Point(104, 9);
            this.rdbDIN4083924V.Name = "rdbDIN4083924V";
            this.rdbDIN4083924V.Size = new System.Drawing.Size(41, 16);
            this.rdbDIN4083924V.TabIndex = 9;
            this.rdbDIN4083924V.Text = "24V";
            this.rdbDIN4083924V.UseVisualStyleBackColor = true;
            this.rdbDIN4083924V.Click += new System.EventHandler(this.rdbDIN4083924V_Click);
            // 
            // rdbDIN40839On
            // 
            this.rdbDIN40839On.AutoSize = true;
            this.rdbDIN40839On.BackColor = System.Drawing.Color.Transparent;
            this.rdbDIN40839On.ForeColor = System.Drawing.Color.Black;
            this.rdbDIN40839On.Location = new System.Drawing.Point(107, 17);
            this.rdbDIN40839On.Name = "rdbDIN40839On";
            this.rdbDIN40839On.Size = new System.Drawing.Size(35, 16);
            this.rdbDIN40839On.TabIndex = 13;
            this.rdbDIN40839On.Text = "On";
            this.rdbDIN40839On.UseVisualStyleBackColor = false;
            this.rdbDIN40839On.Click += new System.EventHandler(this.rdbDIN40839On_Click);
            // 
            // rdbDIN40839Off
            // 
            this.rdbDIN40839Off.AutoSize = true;
            this.rdbDIN40839Off.BackColor = System.Drawing.Color.Transparent;
            this.rdbDIN40839Off.Checked = true;
            this.rdbDIN40839Off.ForeColor = System.Drawing.Color.Black;
            this.rdbDIN40839Off.Location = new System.Drawing.Point(14, 17);
            this.rdbDIN40839Off.Name = "rdbDIN40839Off";
            this.rdbDIN40839Off.Size = new System.Drawing.Size(41, 16);
            this.rdbDIN40839Off.TabIndex = 12;
            this.rdbDIN40839Off.TabStop = true;
            this.rdbDIN40839Off.Text = "Off";
            this.rdbDIN40839Off.UseVisualStyleBackColor = false;
            this.rdbDIN40839Off.Click += new System.EventHandler(this.rdbDIN40839Off_Click);
            // 
            // grpDIN40839
            // 
            this.grpDIN40839.AttachedControl = this.superTabControlPanel5;
            this.grpDIN40839.GlobalItem = false;
            this.grpDIN40839.Name = "grpDIN40839";
            this.grpDIN40839.Text = "DIN40839";
            // 
            // superTabControlPanel6
            // 
            this.superTabControlPanel6.Controls.Add(this.grpLV124E12);
            this.superTabControlPanel6.Controls.Add(this.grpLV124E011);
            this.superTabControlPanel6.Controls.Add(this.grpLV124E09);
            this.superTabControlPanel6.Controls.Add(this.grpLV124E08);
            this.superTabControlPanel6.Controls.Add(this.grpLV124E07);
            this.superTabControlPanel6.Controls.Add(this.grpLV124E05);
            this.superTabControlPanel6.Controls.Add(this.grpLV124E04);
            this.superTabControlPanel6.Controls.Add(this.grpLV124E02);
            this.superTabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel6.Location = new System.Drawing.Point(0, 29);
            this.superTabControlPanel6.Name = "superTabControlPanel6";
            this.superTabControlPanel6.Size = new System.Drawing.Size(394, 414);
            this.superTabControlPanel6.TabIndex = 0;
            this.superTabControlPanel6.TabItem = this.grpLV124;
            // 
            // grpLV124E12
            // 
            this.grpLV124E12.BackColor = System.Drawing.Color.Transparent;
            this.grpLV124E12.Controls.Add(this.panLV124E12);
            this.grpLV124E12.Controls.Add(this.rdbLV124E12On);
            this.grpLV124E12.Controls.Add(this.rdbLV124E12Off);
            this.grpLV124E12.ForeColor = System.Drawing.Color.Maroon;
            this.grpLV124E12.Location = new System.Drawing.Point(4, 351);
            this.grpLV124E12.Name = "grpLV124E12";
            this.grpLV124E12.Size = new System.Drawing.Size(378, 54);
            this.grpLV124E12.TabIndex = 20;
            this.grpLV124E12.TabStop = false;
            this.grpLV124E12.Text = "E12";
            // 
            // panLV124E12
            // 
            this.panLV124E12.Controls.Add(this.edtLV124E12Deltau);
            this.panLV124E12.Controls.Add(this.lblE12Deltau);
            this.panLV124E12.Location = new System.Drawing.Point(213, 12);
            this.panLV124E12.Name = "panLV124E12";
            this.panLV124E12.Size = new System.Drawing.Size(168, 34);
            this.panLV124E12.TabIndex = 109;
            // 
            // edtLV124E12Deltau
            // 
            this.edtLV124E12Deltau.Location = new System.Drawing.Point(94, 6);
            this.edtLV124E12Deltau.Name = "edtLV124E12Deltau";
            this.edtLV124E12Deltau.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLV124E12Deltau.OcxState")));
            this.edtLV124E12Deltau.Size = new System.Drawing.Size(60, 21);
            this.edtLV124E12Deltau.TabIndex = 113;
            this.edtLV124E12Deltau.OnChange += new System.EventHandler(this.edtLV124E12Deltau_OnChange);
            // 
            // lblE12Deltau
            // 
            this.lblE12Deltau.AutoSize = true;
            this.lblE12Deltau.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblE12Deltau.ForeColor = System.Drawing.Color.Black;
            this.lblE12Deltau.Location = new System.Drawing.Point(55, 9);
            this.lblE12Deltau.Name = "lblE12Deltau";
            this.lblE12Deltau.Size = new System.Drawing.Size(28, 14);
            this.lblE12Deltau.TabIndex = 112;
            this.lblE12Deltau.Text = "ΔU";
            // 
            // rdbLV124E12On
            // 
            this.rdbLV124E12On.AutoSize = true;
            this.rdbLV124E12On.ForeColor = System.Drawing.Color.Black;
            this.rdbLV124E12On.Location = new System.Drawing.Point(100, 21);
            this.rdbLV124E12On.Name = "rdbLV124E12On";
            this.rdbLV124E12On.Size = new System.Drawing.Size(35, 16);
            this.rdbLV124E12On.TabIndex = 10;
            this.rdbLV124E12On.Text = "On";
            this.rdbLV124E12On.UseVisualStyleBackColor = true;
            this.rdbLV124E12On.Click += new System.EventHandler(this.rdbLV124E12On_Click);
            // 
            // rdbLV124E12Off
            // 
            this.rdbLV124E12Off.AutoSize = true;
            this.rdbLV124E12Off.Checked = true;
            this.rdbLV124E12Off.ForeColor = System.Drawing.Color.Black;
            this.rdbLV124E12Off.Location = new System.Drawing.Point(7, 21);
            this.rdbLV124E12Off.Name = "rdbLV124E12Off";
            this.rdbLV124E12Off.Size = new System.Drawing.Size(41, 16);
            this.rdbLV124E12Off.TabIndex = 8;
            this.rdbLV124E12Off.TabStop = true;
            this.rdbLV124E12Off.Text = "Off";
            this.rdbLV124E12Off.UseVisualStyleBackColor = true;
            this.rdbLV124E12Off.Click += new System.EventHandler(this.rdbLV124E12Off_Click);
            // 
            // grpLV124E011
            // 
            this.grpLV124E011.BackColor = System.Drawing.Color.Transparent;
            this.grpLV124E011.Controls.Add(this.grpLV124E011PulseMode);
            this.grpLV124E011.Controls.Add(this.grpLV124E011TestMode);
            this.grpLV124E011.Controls.Add(this.rdbLV124E11On);
            this.grpLV124E011.Controls.Add(this.rdbLV124E11Off);
            this.grpLV124E011.ForeColor = System.Drawing.Color.Maroon;
            this.grpLV124E011.Location = new System.Drawing.Point(4, 260);
            this.grpLV124E011.Name = "grpLV124E011";
            this.grpLV124E011.Size = new System.Drawing.Size(378, 89);
            this.grpLV124E011.TabIndex = 19;
            this.grpLV124E011.TabStop = false;
            this.grpLV124E011.Text = "E11";
            // 
            // grpLV124E011PulseMode
            // 
            this.grpLV124E011PulseMode.BackColor = System.Drawing.Color.Transparent;
            this.grpLV124E011PulseMode.Controls.Add(this.rdbLV124E011PulseModeSevere);
            this.grpLV124E011PulseMode.Controls.Add(this.rdbLV124E011PulseModeNormal);
            this.grpLV124E011PulseMode.ForeColor = System.Drawing.Color.Maroon;
            this.grpLV124E011PulseMode.Location = new System.Drawing.Point(224, 42);
            this.grpLV124E011PulseMode.Name = "grpLV124E011PulseMode";
            this.grpLV124E011PulseMode.Size = new System.Drawing.Size(150, 44);
            this.grpLV124E011PulseMode.TabIndex = 13;
            this.grpLV124E011PulseMode.TabStop = false;
            this.grpLV124E011PulseMode.Text = "Pulse Mode";
            // 
            // rdbLV124E011PulseModeSevere
            // 
            this.rdbLV124E011PulseModeSevere.AutoSize = true;
            this.rdbLV124E011PulseModeSevere.ForeColor = System.Drawing.Color.Black;
            this.rdbLV124E011PulseModeSevere.Location = new System.Drawing.Point(85, 20);
            this.rdbLV124E011PulseModeSevere.Name = "rdbLV124E011PulseModeSevere";
            this.rdbLV124E011PulseModeSevere.Size = new System.Drawing.Size(59, 16);
            this.rdbLV124E011PulseModeSevere.TabIndex = 10;
            this.rdbLV124E011PulseModeSevere.Text = "Severe";
            this.rdbLV124E011PulseModeSevere.UseVisualStyleBackColor = true;
            this.rdbLV124E011PulseModeSevere.Click += new System.EventHandler(this.rdbLV124E011PulseModeSevere_Click);
            // 
            // rdbLV124E011PulseModeNormal
            // 
            this.rdbLV124E011PulseModeNormal.AutoSize = true;
            this.rdbLV124E011PulseModeNormal.Checked = true;
            this.rdbLV124E011PulseModeNormal.ForeColor = System.Drawing.Color.Black;
            this.rdbLV124E011PulseModeNormal.Location = new System.Drawing.Point(7, 21);
            this.rdbLV124E011PulseModeNormal.Name = "rdbLV124E011PulseModeNormal";
            this.rdbLV124E011PulseModeNormal.Size = new System.Drawing.Size(65, 16);
            this.rdbLV124E011PulseModeNormal.TabIndex = 8;
            this.rdbLV124E011PulseModeNormal.TabStop = true;
            this.rdbLV124E011PulseModeNormal.Text = "Normal ";
            this.rdbLV124E011PulseModeNormal.UseVisualStyleBackColor = true;
            this.rdbLV124E011PulseModeNormal.Click += new System.EventHandler(this.rdbLV124E011PulseModeNormal_Click);
            // 
            // grpLV124E011TestMode
            // 
            this.grpLV124E011TestMode.BackColor = System.Drawing.Color.Transparent;
            this.grpLV124E011TestMode.Controls.Add(this.rdbLV124E011TestModeWarm);
            this.grpLV124E011TestMode.Controls.Add(this.rdbLV124E011TestModeCold);
            this.grpLV124E011TestMode.ForeColor = System.Drawing.Color.Maroon;
            this.grpLV124E011TestMode.Location = new System.Drawing.Point(1, 42);
            this.grpLV124E011TestMode.Name = "grpLV124E011TestMode";
            this.grpLV124E011TestMode.Size = new System.Drawing.Size(150, 44);
            this.grpLV124E011TestMode.TabIndex = 12;
            this.grpLV124E011TestMode.TabStop = false;
            this.grpLV124E011TestMode.Text = "Test Mode";
            // 
            // rdbLV124E011TestModeWarm
            // 
            this.rdbLV124E011TestModeWarm.AutoSize = true;
            this.rdbLV124E011TestModeWarm.ForeColor = System.Drawing.Color.Black;
            this.rdbLV124E011TestModeWarm.Location = new System.Drawing.Point(99, 21);
            this.rdbLV124E011TestModeWarm.Name = "rdbLV124E011TestModeWarm";
            this.rdbLV124E011TestModeWarm.Size = new System.Drawing.Size(53, 16);
            this.rdbLV124E011TestModeWarm.TabIndex = 10;
            this.rdbLV124E011TestModeWarm.Text = "Warm ";
            this.rdbLV124E011TestModeWarm.UseVisualStyleBackColor = true;
            this.rdbLV124E011TestModeWarm.Click += new System.EventHandler(this.rdbLV124E011TestModeWarm_Click);
            // 
            // rdbLV124E011TestModeCold
            // 
            this.rdbLV124E011TestModeCold.AutoSize = true;
            this.rdbLV124E011TestModeCold.Checked = true;
            this.rdbLV124E011TestModeCold.ForeColor = System.Drawing.Color.Black;
            this.rdbLV124E011TestModeCold.Location = new System.Drawing.Point(6, 21);
            this.rdbLV124E011TestModeCold.Name = "rdbLV124E011TestModeCold";
            this.rdbLV124E011TestModeCold.Size = new System.Drawing.Size(47, 16);
            this.rdbLV124E011TestModeCold.TabIndex = 8;
            this.rdbLV124E011TestModeCold.TabStop = true;
            this.rdbLV124E011TestModeCold.Text = "Cold";
            this.rdbLV124E011TestModeCold.UseVisualStyleBackColor = true;
            this.rdbLV124E011TestModeCold.Click += new System.EventHandler(this.rdbLV124E011TestModeCold_Click);
            // 
            // rdbLV124E11On
            // 
            this.rdbLV124E11On.AutoSize = true;
            this.rdbLV124E11On.ForeColor = System.Drawing.Color.Black;
            this.rdbLV124E11On.Location = new System.Drawing.Point(100, 21);
            this.rdbLV124E11On.Name = "rdbLV124E11On";
            this.rdbLV124E11On.Size = new System.Drawing.Size(35, 16);
            this.rdbLV124E11On.TabIndex = 10;
            this.rdbLV124E11On.Text = "On";
            this.rdbLV124E11On.UseVisualStyleBackColor = true;
            this.rdbLV124E11On.Click += new System.EventHandler(this.rdbLV124E11On_Click);
            // 
            // rdbLV124E11Off
            // 
            this.rdbLV124E11Off.AutoSize = true;
            this.rdbLV124E11Off.Checked = true;
            this.rdbLV124E11Off.ForeColor = System.Drawing.Color.Black;
            this.rdbLV124E11Off.Location = new System.Drawing.Point(7, 21);
            this.rdbLV124E11Off.Name = "rdbLV124E11Off";
            this.rdbLV124E11Off.Size = new System.Drawing.Size(41, 16);
            this.rdbLV124E11Off.TabIndex = 8;
            this.rdbLV124E11Off.TabStop = true;
            this.rdbLV124E11Off.Text = "Off";
            this.rdbLV124E11Off.UseVisualStyleBackColor = true;
            this.rdbLV124E11Off.Click += new System.EventHandler(this.rdbLV124E11Off_Click);
            // 
            // grpLV124E09
            // 
            this.grpLV124E09.BackColor = System.Drawing.Color.Transparent;
            this.grpLV124E09.Controls.Add(this.panLV124E09);
            this.grpLV124E09.Controls.Add(this.rdbLV124E09On);
            this.grpLV124E09.Controls.Add(this.rdbLV124E09Off);
            this.grpLV124E09.ForeColor = System.Drawing.Color.Maroon;
            this.grpLV124E09.Location = new System.Drawing.Point(4, 210);
            this.grpLV124E09.Name = "grpLV124E09";
            this.grpLV124E09.Size = new System.Drawing.Size(378, 48);
            this.grpLV124E09.TabIndex = 18;
            this.grpLV124E09.TabStop = false;
            this.grpLV124E09.Text = "E09";
            // 
            // panLV124E09
            // 
            this.panLV124E09.Controls.Add(this.edtLV124E09Ubmin);
            this.panLV124E09.Controls.Add(this.lblE09Ubmin);
            this.panLV124E09.Location = new System.Drawing.Point(231, 12);
            this.panLV124E09.Name = "panLV124E09";
            this.panLV124E09.Size = new System.Drawing.Size(150, 32);
            this.panLV124E09.TabIndex = 108;
            // 
            // edtLV124E09Ubmin
            // 
            this.edtLV124E09Ubmin.Location = new System.Drawing.Point(76, 5);
            this.edtLV124E09Ubmin.Name = "edtLV124E09Ubmin";
            this.edtLV124E09Ubmin.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLV124E09Ubmin.OcxState")));
            this.edtLV124E09Ubmin.Size = new System.Drawing.Size(60, 21);
            this.edtLV124E09Ubmin.TabIndex = 113;
            this.edtLV124E09Ubmin.OnChange += new System.EventHandler(this.edtLV124E09Ubmin_OnChange);
            // 
            // lblE09Ubmin
            // 
            this.lblE09Ubmin.AutoSize = true;
            this.lblE09Ubmin.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblE09Ubmin.ForeColor = System.Drawing.Color.Black;
            this.lblE09Ubmin.Location = new System.Drawing.Point(3, 9);
            this.lblE09Ubmin.Name = "lblE09Ubmin";
            this.lblE09Ubmin.Size = new System.Drawing.Size(42, 14);
            this.lblE09Ubmin.TabIndex = 112;
            this.lblE09Ubmin.Text = "Ubmin";
            // 
            // rdbLV124E09On
            // 
            this.rdbLV124E09On.AutoSize = true;
            this.rdbLV124E09On.ForeColor = System.Drawing.Color.Black;
            this.rdbLV124E09On.Location = new System.Drawing.Point(100, 21);
            this.rdbLV124E09On.Name = "rdbLV124E09On";
            this.rdbLV124E09On.Size = new System.Drawing.Size(35, 16);
            this.rdbLV124E09On.TabIndex = 10;
            this.rdbLV124E09On.Text = "On";
            this.rdbLV124E09On.UseVisualStyleBackColor = true;
            this.rdbLV124E09On.Click += new System.EventHandler(this.rdbLV124E09On_Click);
            // 
            // rdbLV124E09Off
            // 
            this.rdbLV124E09Off.AutoSize = true;
            this.rdbLV124E09Off.Checked = true;
            this.rdbLV124E09Off.ForeColor = System.Drawing.Color.Black;
            this.rdbLV124E09Off.Location = new System.Drawing.Point(7, 21);
            this.rdbLV124E09Off.Name = "rdbLV124E09Off";
            this.rdbLV124E09Off.Size = new System.Drawing.Size(41, 16);
            this.rdbLV124E09Off.TabIndex = 8;
            this.rdbLV124E09Off.TabStop = true;
            this.rdbLV124E09Off.Text = "Off";
            this.rdbLV124E09Off.UseVisualStyleBackColor = true;
            this.rdbLV124E09Off.Click += new System.EventHandler(this.rdbLV124E09Off_Click);
            // 
            // grpLV124E08
            // 
            this.grpLV124E08.BackColor = System.Drawing.Color.Transparent;
            this.grpLV124E08.Controls.Add(this.panLV124E08);
            this.grpLV124E08.Controls.Add(this.rdbLV124E08On);
            this.grpLV124E08.Controls.Add(this.rdbLV124E08Off);
            this.grpLV124E08.ForeColor = System.Drawing.Color.Maroon;
            this.grpLV124E08.Location = new System.Drawing.Point(4, 127);
            this.grpLV124E08.Name = "grpLV124E08";
            this.grpLV124E08.Size = new System.Drawing.Size(378, 82);
            this.grpLV124E08.TabIndex = 17;
            this.grpLV124E08.TabStop = false;
            this.grpLV124E08.Text = "E08";
            // 
            // panLV124E08
            // 
            this.panLV124E08.Controls.Add(this.edtLV124E08Time);
            this.panLV124E08.Controls.Add(this.lblE08Time);
            this.panLV124E08.Controls.Add(this.edtLV124E08Ubmin);
            this.panLV124E08.Controls.Add(this.lblE08Ubmin);
            this.panLV124E08.Controls.Add(this.edtLV124E08Ubmax);
            this.panLV124E08.Controls.Add(this.lblE08Ubmax);
            this.panLV124E08.Location = new System.Drawing.Point(6, 43);
            this.panLV124E08.Name = "panLV124E08";
            this.panLV124E08.Size = new System.Drawing.Size(366, 32);
            this.panLV124E08.TabIndex = 108;
            // 
            // edtLV124E08Time
            // 
            this.edtLV124E08Time.Location = new System.Drawing.Point(301, 6);
            this.edtLV124E08Time.Name = "edtLV124E08Time";
            this.edtLV124E08Time.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLV124E08Time.OcxState")));
            this.edtLV124E08Time.Size = new System.Drawing.Size(60, 21);
            this.edtLV124E08Time.TabIndex = 111;
            this.edtLV124E08Time.OnChange += new System.EventHandler(this.edtLV124E08Time_OnChange);
            // 
            // lblE08Time
            // 
            this.lblE08Time.AutoSize = true;
            this.lblE08Time.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblE08Time.ForeColor = System.Drawing.Color.Black;
            this.lblE08Time.Location = new System.Drawing.Point(262, 9);
            this.lblE08Time.Name = "lblE08Time";
            this.lblE08Time.Size = new System.Drawing.Size(35, 14);
            this.lblE08Time.TabIndex = 110;
            this.lblE08Time.Text = "Time";
            // 
            // edtLV124E08Ubmin
            // 
            this.edtLV124E08Ubmin.Location = new System.Drawing.Point(200, 6);
            this.edtLV124E08Ubmin.Name = "edtLV124E08Ubmin";
            this.edtLV124E08Ubmin.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLV124E08Ubmin.OcxState")));
            this.edtLV124E08Ubmin.Size = new System.Drawing.Size(60, 21);
            this.edtLV124E08Ubmin.TabIndex = 109;
            this.edtLV124E08Ubmin.OnChange += new System.EventHandler(this.edtLV124E08Ubmin_OnChange);
            // 
            // lblE08Ubmin
            // 
            this.lblE08Ubmin.AutoSize = true;
            this.lblE08Ubmin.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblE08Ubmin.ForeColor = System.Drawing.Color.Black;
            this.lblE08Ubmin.Location = new System.Drawing.Point(131, 9);
            this.lblE08Ubmin.Name = "lblE08Ubmin";
            this.lblE08Ubmin.Size = new System.Drawing.Size(42, 14);
            this.lblE08Ubmin.TabIndex = 108;
            this.lblE08Ubmin.Text = "Ubmin";
            // 
            // edtLV124E08Ubmax
            // 
            this.edtLV124E08Ubmax.Location = new System.Drawing.Point(69, 6);
            this.edtLV124E08Ubmax.Name = "edtLV124E08Ubmax";
            this.edtLV124E08Ubmax.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLV124E08Ubmax.OcxState")));
            this.edtLV124E08Ubmax.Size = new System.Drawing.Size(60, 21);
            this.edtLV124E08Ubmax.TabIndex = 107;
            this.edtLV124E08Ubmax.OnChange += new System.EventHandler(this.edtLV124E08Ubmax_OnChange);
            // 
            // lblE08Ubmax
            // 
            this.lblE08Ubmax.AutoSize = true;
            this.lblE08Ubmax.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblE08Ubmax.ForeColor = System.Drawing.Color.Black;
            this.lblE08Ubmax.Location = new System.Drawing.Point(3, 9);
            this.lblE08Ubmax.Name = "lblE08Ubmax";
            this.lblE08Ubmax.Size = new System.Drawing.Size(42, 14);
            this.lblE08Ubmax.TabIndex = 105;
            this.lblE08Ubmax.Text = "Ubmax";
            // 
            // rdbLV124E08On
            // 
            this.rdbLV124E08On.AutoSize = true;
            this.rdbLV124E08On.ForeColor = System.Drawing.Color.Black;
            this.rdbLV124E08On.Location = new System.Drawing.Point(100, 21);
            this.rdbLV124E08On.Name = "rdbLV124E08On";
            this.rdbLV124E08On.Size = new System.Drawing.Size(35, 16);
            this.rdbLV124E08On.TabIndex = 10;
            this.rdbLV124E08On.Text = "On";
            this.rdbLV124E08On.UseVisualStyleBackColor = true;
            this.rdbLV124E08On.Click += new System.EventHandler(this.rdbLV124E08On_Click);
            // 
            // rdbLV124E08Off
            // 
            this.rdbLV124E08Off.AutoSize = true;
            this.rdbLV124E08Off.Checked = true;
            this.rdbLV124E08Off.ForeColor = System.Drawing.Color.Black;
            this.rdbLV124E08Off.Location = new System.Drawing.Point(7, 21);
            this.rdbLV124E08Off.Name = "rdbLV124E08Off";
            this.rdbLV124E08Off.Size = new System.Drawing.Size(41, 16);
            this.rdbLV124E08Off.TabIndex = 8;
            this.rdbLV124E08Off.TabStop = true;
            this.rdbLV124E08Off.Text = "Off";
            this.rdbLV124E08Off.UseVisualStyleBackColor = true;
            this.rdbLV124E08Off.Click += new System.EventHandler(this.rdbLV124E08Off_Click);
            // 
            // grpLV124E07
            // 
            this.grpLV124E07.BackColor = System.Drawing.Color.Transparent;
            this.grpLV124E07.Controls.Add(this.panLV124E07);
            this.grpLV124E07.Controls.Add(this.rdbLV124E07On);
            this.grpLV124E07.Controls.Add(this.rdbLV124E07Off);
            this.grpLV124E07.ForeColor = System.Drawing.Color.Maroon;
            this.grpLV124E07.Location = new System.Drawing.Point(4, 44);
            this.grpLV124E07.Name = "grpLV124E07";
            this.grpLV124E07.Size = new System.Drawing.Size(378, 82);
            this.grpLV124E07.TabIndex = 16;
            this.grpLV124E07.TabStop = false;
            this.grpLV124E07.Text = "E07";
            // 
            // panLV124E07
            // 
            this.panLV124E07.Controls.Add(this.edtLV124E07Time);
            this.panLV124E07.Controls.Add(this.lblE07Time);
            this.panLV124E07.Controls.Add(this.edtLV124E07Ubmin);
            this.panLV124E07.Controls.Add(this.lblE07Ubmin);
            this.panLV124E07.Controls.Add(this.edtLV124E07Ubmax);
            this.panLV124E07.Controls.Add(this.lblE07Ubmax);
            this.panLV124E07.Location = new System.Drawing.Point(6, 43);
            this.panLV124E07.Name = "panLV124E07";
            this.panLV124E07.Size = new System.Drawing.Size(366, 32);
            this.panLV124E07.TabIndex = 108;
            // 
            // edtLV124E07Time
            // 
            this.edtLV124E07Time.Location = new System.Drawing.Point(301, 6);
            this.edtLV124E07Time.Name = "edtLV124E07Time";
            this.edtLV124E07Time.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtLV124E07Time.OcxState")));
            this.edtLV124E07Time.Size = new System.Drawing.Size(60, 21);
            this.edtLV124E07Time.TabIndex = 111;
            this.edtLV124E07Time.OnChange += new System.EventHandler(this.edtLV124E07Time_OnChange);
            // 
            // lblE07Time
            // 
            this.lblE07Time.AutoSize = true;
            this.lblE07Time.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblE07Time.ForeColor = System.Drawing.Color.Black;
            this.lblE07Time.Location = new System.Drawing.Point(262, 10);
            this.lblE07Time.Name = "lblE07Time";
        }
    }
}
