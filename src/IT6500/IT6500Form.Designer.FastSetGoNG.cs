namespace IT6500 {
    using System.Collections.Generic;

    public partial class IT6500Form : System.Windows.Forms.Form {
        private void InitializeComponentPart2() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IT6500Form));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewDoubleInputColumn16.HeaderText = "Measure";
            this.dataGridViewDoubleInputColumn16.Increment = 1;
            this.dataGridViewDoubleInputColumn16.MaxValue = 99999;
            this.dataGridViewDoubleInputColumn16.MinValue = -99999;
            this.dataGridViewDoubleInputColumn16.Name = "dataGridViewDoubleInputColumn16";
            this.dataGridViewDoubleInputColumn16.ReadOnly = true;
            this.dataGridViewDoubleInputColumn16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colType.HeaderText = "Type";
            this.colType.Items.AddRange(new object[] { "V", "I", "P" });
            this.colType.Name = "colType";
            this.colType.Width = 80;
            this.colMax.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colMax.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colMax.DisplayFormat = "N3";
            this.colMax.HeaderText = "Max";
            this.colMax.Increment = 1;
            this.colMax.MaxValue = 65535;
            this.colMax.MinValue = 0;
            this.colMax.Name = "colMax";
            this.colMax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMin.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colMin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colMin.DisplayFormat = "N3";
            this.colMin.HeaderText = "Min";
            this.colMin.Increment = 1;
            this.colMin.MaxValue = 65535;
            this.colMin.MinValue = 0;
            this.colMin.Name = "colMin";
            this.colMin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDelay.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colDelay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colDelay.HeaderText = "Delay(S)";
            this.colDelay.Increment = 1;
            this.colDelay.MaxValue = 65535;
            this.colDelay.MinValue = 0.1;
            this.colDelay.Name = "colDelay";
            this.colDelay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDelay.Width = 80;
            this.colPass.HeaderText = "Pass";
            this.colPass.Name = "colPass";
            this.colPass.ReadOnly = true;
            this.colPass.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPass.Width = 80;
            // 
            // panGoNGControl
            // 
            this.panGoNGControl.Controls.Add(this.btnGoNGExport);
            this.panGoNGControl.Controls.Add(this.btnGoNGImport);
            this.panGoNGControl.Controls.Add(this.btnGONGInsert);
            this.panGoNGControl.Controls.Add(this.btnGONGDelete);
            this.panGoNGControl.Controls.Add(this.btnGONGAdd);
            this.panGoNGControl.Controls.Add(this.btnGONGRun);
            this.panGoNGControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panGoNGControl.Location = new System.Drawing.Point(0, 650);
            this.panGoNGControl.Name = "panGoNGControl";
            this.panGoNGControl.Size = new System.Drawing.Size(394, 33);
            this.panGoNGControl.TabIndex = 0;
            // 
            // btnGoNGExport
            // 
            this.btnGoNGExport.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGoNGExport.Location = new System.Drawing.Point(258, 4);
            this.btnGoNGExport.Name = "btnGoNGExport";
            this.btnGoNGExport.Size = new System.Drawing.Size(57, 26);
            this.btnGoNGExport.TabIndex = 123;
            this.btnGoNGExport.Text = "Export";
            this.btnGoNGExport.UseVisualStyleBackColor = true;
            this.btnGoNGExport.Click += new System.EventHandler(this.btnGoNGExport_Click);
            // 
            // btnGoNGImport
            // 
            this.btnGoNGImport.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGoNGImport.Location = new System.Drawing.Point(196, 4);
            this.btnGoNGImport.Name = "btnGoNGImport";
            this.btnGoNGImport.Size = new System.Drawing.Size(57, 26);
            this.btnGoNGImport.TabIndex = 122;
            this.btnGoNGImport.Text = "Import";
            this.btnGoNGImport.UseVisualStyleBackColor = true;
            this.btnGoNGImport.Click += new System.EventHandler(this.btnGoNGImport_Click);
            // 
            // btnGONGInsert
            // 
            this.btnGONGInsert.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGONGInsert.Location = new System.Drawing.Point(68, 4);
            this.btnGONGInsert.Name = "btnGONGInsert";
            this.btnGONGInsert.Size = new System.Drawing.Size(59, 26);
            this.btnGONGInsert.TabIndex = 108;
            this.btnGONGInsert.Text = "Insert";
            this.btnGONGInsert.UseVisualStyleBackColor = true;
            this.btnGONGInsert.Click += new System.EventHandler(this.btnGONGInsert_Click);
            // 
            // btnGONGDelete
            // 
            this.btnGONGDelete.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGONGDelete.Location = new System.Drawing.Point(132, 4);
            this.btnGONGDelete.Name = "btnGONGDelete";
            this.btnGONGDelete.Size = new System.Drawing.Size(59, 26);
            this.btnGONGDelete.TabIndex = 107;
            this.btnGONGDelete.Text = "Delete";
            this.btnGONGDelete.UseVisualStyleBackColor = true;
            this.btnGONGDelete.Click += new System.EventHandler(this.btnGONGDelete_Click);
            // 
            // btnGONGAdd
            // 
            this.btnGONGAdd.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGONGAdd.Location = new System.Drawing.Point(4, 4);
            this.btnGONGAdd.Name = "btnGONGAdd";
            this.btnGONGAdd.Size = new System.Drawing.Size(59, 26);
            this.btnGONGAdd.TabIndex = 106;
            this.btnGONGAdd.Text = "Add";
            this.btnGONGAdd.UseVisualStyleBackColor = true;
            this.btnGONGAdd.Click += new System.EventHandler(this.btnGONGAdd_Click);
            // 
            // btnGONGRun
            // 
            this.btnGONGRun.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGONGRun.BackColor = System.Drawing.Color.Transparent;
            this.btnGONGRun.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnGONGRun.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnGONGRun.Location = new System.Drawing.Point(322, 6);
            this.btnGONGRun.Name = "btnGONGRun";
            this.btnGONGRun.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnGONGRun.Size = new System.Drawing.Size(65, 24);
            this.btnGONGRun.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnGONGRun.TabIndex = 105;
            this.btnGONGRun.Tag = "3";
            this.btnGONGRun.Text = "Run";
            this.btnGONGRun.TextColor = System.Drawing.Color.Black;
            this.btnGONGRun.Click += new System.EventHandler(this.btnGONGRun_Click);
            // 
            // tabGONG
            // 
            this.tabGONG.AttachedControl = this.superTabControlPanel4;
            this.tabGONG.GlobalItem = false;
            this.tabGONG.Name = "tabGONG";
            this.tabGONG.Text = "GO/NG";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.panel9);
            this.superTabControlPanel1.Controls.Add(this.panel8);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 56);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(394, 627);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.tabFastSet;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.grpScan);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(0, 125);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(394, 502);
            this.panel9.TabIndex = 1;
            // 
            // grpScan
            // 
            this.grpScan.Controls.Add(this.panel13);
            this.grpScan.Controls.Add(this.panScanControl);
            this.grpScan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpScan.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grpScan.Location = new System.Drawing.Point(0, 0);
            this.grpScan.Name = "grpScan";
            this.grpScan.Size = new System.Drawing.Size(394, 502);
            this.grpScan.TabIndex = 92;
            this.grpScan.TabStop = false;
            this.grpScan.Text = "Scan";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.grdScan);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Location = new System.Drawing.Point(3, 21);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(388, 445);
            this.panel13.TabIndex = 1;
            // 
            // grdScan
            // 
            this.grdScan.AllowUserToAddRows = false;
            this.grdScan.AllowUserToResizeRows = false;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdScan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle26;
            this.grdScan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdScan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colScanType,
            this.dataGridViewDoubleInputColumn7,
            this.dataGridViewDoubleInputColumn8,
            this.dataGridViewDoubleInputColumn9,
            this.dataGridViewDoubleInputColumn10,
            this.colScanLoop});
            this.grdScan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdScan.Location = new System.Drawing.Point(0, 0);
            this.grdScan.MultiSelect = false;
            this.grdScan.Name = "grdScan";
            this.grdScan.RowHeadersVisible = false;
            this.grdScan.RowHeadersWidth = 50;
            this.grdScan.RowTemplate.Height = 23;
            this.grdScan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdScan.Size = new System.Drawing.Size(388, 445);
            this.grdScan.TabIndex = 35;
            this.grdScan.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grdScan_CellValidating);
            this.grdScan.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdScan_EditingControlShowing);
            // 
            // colScanType
            // 
            this.colScanType.HeaderText = "Type";
            this.colScanType.Items.AddRange(new object[] { "V", "I", "P" });
            this.colScanType.Name = "colScanType";
            this.colScanType.Width = 70;
            // 
            // dataGridViewDoubleInputColumn7
            // 
            this.dataGridViewDoubleInputColumn7.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dataGridViewDoubleInputColumn7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewDoubleInputColumn7.DefaultCellStyle = dataGridViewCellStyle29;
            this.dataGridViewDoubleInputColumn7.DisplayFormat = "N3";
            this.dataGridViewDoubleInputColumn7.HeaderText = "Start";
            this.dataGridViewDoubleInputColumn7.Increment = 1;
            this.dataGridViewDoubleInputColumn7.MaxValue = 65535;
            this.dataGridViewDoubleInputColumn7.MinValue = 0;
            this.dataGridViewDoubleInputColumn7.Name = "dataGridViewDoubleInputColumn7";
            this.dataGridViewDoubleInputColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewDoubleInputColumn8
            // 
            this.dataGridViewDoubleInputColumn8.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dataGridViewDoubleInputColumn8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewDoubleInputColumn8.DefaultCellStyle = dataGridViewCellStyle30;
            this.dataGridViewDoubleInputColumn8.DisplayFormat = "N3";
            this.dataGridViewDoubleInputColumn8.HeaderText = "Stop";
            this.dataGridViewDoubleInputColumn8.Increment = 1;
            this.dataGridViewDoubleInputColumn8.MaxValue = 65535;
            this.dataGridViewDoubleInputColumn8.MinValue = 0;
            this.dataGridViewDoubleInputColumn8.Name = "dataGridViewDoubleInputColumn8";
            this.dataGridViewDoubleInputColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewDoubleInputColumn9
            // 
            this.dataGridViewDoubleInputColumn9.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dataGridViewDoubleInputColumn9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewDoubleInputColumn9.DefaultCellStyle = dataGridViewCellStyle31;
            this.dataGridViewDoubleInputColumn9.DisplayFormat = "N3";
            this.dataGridViewDoubleInputColumn9.HeaderText = "Step";
            this.dataGridViewDoubleInputColumn9.Increment = 1;
            this.dataGridViewDoubleInputColumn9.MaxValue = 65535;
            this.dataGridViewDoubleInputColumn9.MinValue = 0;
            this.dataGridViewDoubleInputColumn9.Name = "dataGridViewDoubleInputColumn9";
            this.dataGridViewDoubleInputColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewDoubleInputColumn10
            // 
            this.dataGridViewDoubleInputColumn10.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.dataGridViewDoubleInputColumn10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewDoubleInputColumn10.DefaultCellStyle = dataGridViewCellStyle32;
            this.dataGridViewDoubleInputColumn10.HeaderText = "Delay";
            this.dataGridViewDoubleInputColumn10.Increment = 1;
            this.dataGridViewDoubleInputColumn10.MaxValue = 65535;
            this.dataGridViewDoubleInputColumn10.MinValue = 0.1;
            this.dataGridViewDoubleInputColumn10.Name = "dataGridViewDoubleInputColumn10";
            this.dataGridViewDoubleInputColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colScanLoop
            // 
            this.colScanLoop.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colScanLoop.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colScanLoop.DefaultCellStyle = dataGridViewCellStyle33;
            this.colScanLoop.HeaderText = "Loop";
            this.colScanLoop.MaxValue = 99999;
            this.colScanLoop.MinValue = 1;
            this.colScanLoop.Name = "colScanLoop";
            this.colScanLoop.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colScanLoop.Width = 60;
            // 
            // panScanControl
            // 
            this.panScanControl.Controls.Add(this.btnScanRun);
            this.panScanControl.Controls.Add(this.btnScanDelete);
            this.panScanControl.Controls.Add(this.btnScanAdd);
            this.panScanControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panScanControl.Location = new System.Drawing.Point(3, 466);
            this.panScanControl.Name = "panScanControl";
            this.panScanControl.Size = new System.Drawing.Size(388, 33);
            this.panScanControl.TabIndex = 0;
            // 
            // btnScanRun
            // 
            this.btnScanRun.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnScanRun.BackColor = System.Drawing.Color.Transparent;
            this.btnScanRun.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnScanRun.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnScanRun.Location = new System.Drawing.Point(311, 4);
            this.btnScanRun.Name = "btnScanRun";
            this.btnScanRun.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnScanRun.Size = new System.Drawing.Size(65, 24);
            this.btnScanRun.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnScanRun.TabIndex = 103;
            this.btnScanRun.Tag = "3";
            this.btnScanRun.Text = "Run";
            this.btnScanRun.TextColor = System.Drawing.Color.Black;
            this.btnScanRun.Click += new System.EventHandler(this.btnScanRun_Click);
            // 
            // btnScanDelete
            // 
            this.btnScanDelete.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnScanDelete.Location = new System.Drawing.Point(69, 4);
            this.btnScanDelete.Name = "btnScanDelete";
            this.btnScanDelete.Size = new System.Drawing.Size(59, 26);
            this.btnScanDelete.TabIndex = 62;
            this.btnScanDelete.Text = "Delete";
            this.btnScanDelete.UseVisualStyleBackColor = true;
            this.btnScanDelete.Click += new System.EventHandler(this.btnScanDelete_Click);
            // 
            // btnScanAdd
            // 
            this.btnScanAdd.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnScanAdd.Location = new System.Drawing.Point(6, 4);
            this.btnScanAdd.Name = "btnScanAdd";
            this.btnScanAdd.Size = new System.Drawing.Size(59, 26);
            this.btnScanAdd.TabIndex = 61;
            this.btnScanAdd.Text = "Add";
            this.btnScanAdd.UseVisualStyleBackColor = true;
            this.btnScanAdd.Click += new System.EventHandler(this.btnScanAdd_Click);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.grpHotKey);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(394, 125);
            this.panel8.TabIndex = 0;
            // 
            // grpHotKey
            // 
            this.grpHotKey.Controls.Add(this.btnHotKey4);
            this.grpHotKey.Controls.Add(this.btnHotKey3);
            this.grpHotKey.Controls.Add(this.btnHotKey2);
            this.grpHotKey.Controls.Add(this.btnHotKey1);
            this.grpHotKey.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grpHotKey.Location = new System.Drawing.Point(4, 7);
            this.grpHotKey.Name = "grpHotKey";
            this.grpHotKey.Size = new System.Drawing.Size(381, 112);
            this.grpHotKey.TabIndex = 90;
            this.grpHotKey.TabStop = false;
            this.grpHotKey.Text = "HotKey";
            // 
            // btnHotKey4
            // 
            this.btnHotKey4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHotKey4.BackColor = System.Drawing.Color.Transparent;
            this.btnHotKey4.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnHotKey4.Font = new System.Drawing.Font("Calibri", 9F);
            this.btnHotKey4.Location = new System.Drawing.Point(194, 68);
            this.btnHotKey4.Name = "btnHotKey4";
            this.btnHotKey4.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnHotKey4.Size = new System.Drawing.Size(181, 36);
            this.btnHotKey4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHotKey4.TabIndex = 106;
            this.btnHotKey4.Tag = "3";
            this.btnHotKey4.Text = "1.000V/1.000A/1900.00W";
            this.btnHotKey4.TextColor = System.Drawing.Color.Black;
            this.btnHotKey4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnHotKey1_MouseDown);
            // 
            // btnHotKey3
            // 
            this.btnHotKey3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHotKey3.BackColor = System.Drawing.Color.Transparent;
            this.btnHotKey3.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnHotKey3.Font = new System.Drawing.Font("Calibri", 9F);
            this.btnHotKey3.Location = new System.Drawing.Point(2, 68);
            this.btnHotKey3.Name = "btnHotKey3";
            this.btnHotKey3.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnHotKey3.Size = new System.Drawing.Size(181, 36);
            this.btnHotKey3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHotKey3.TabIndex = 105;
            this.btnHotKey3.Tag = "2";
            this.btnHotKey3.Text = "1.000V/1.000A/1900.00W";
            this.btnHotKey3.TextColor = System.Drawing.Color.Black;
            this.btnHotKey3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnHotKey1_MouseDown);
            // 
            // btnHotKey2
            // 
            this.btnHotKey2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHotKey2.BackColor = System.Drawing.Color.Transparent;
            this.btnHotKey2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnHotKey2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHotKey2.Location = new System.Drawing.Point(194, 18);
            this.btnHotKey2.Name = "btnHotKey2";
            this.btnHotKey2.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnHotKey2.Size = new System.Drawing.Size(181, 36);
            this.btnHotKey2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHotKey2.TabIndex = 104;
            this.btnHotKey2.Tag = "1";
            this.btnHotKey2.Text = "1.000V/1.000A/1900.00W";
            this.btnHotKey2.TextColor = System.Drawing.Color.Black;
            this.btnHotKey2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnHotKey1_MouseDown);
            // 
            // btnHotKey1
            // 
            this.btnHotKey1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHotKey1.BackColor = System.Drawing.Color.Transparent;
            this.btnHotKey1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnHotKey1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHotKey1.Location = new System.Drawing.Point(2, 18);
            this.btnHotKey1.Name = "btnHotKey1";
            this.btnHotKey1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnHotKey1.Size = new System.Drawing.Size(181, 36);
            this.btnHotKey1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHotKey1.TabIndex = 103;
            this.btnHotKey1.Tag = "0";
            this.btnHotKey1.Text = "1.000V/1.000A/1900.00W";
            this.btnHotKey1.TextColor = System.Drawing.Color.Black;
            this.btnHotKey1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnHotKey1_MouseDown);
            // 
            // tabFastSet
            // 
            this.tabFastSet.AttachedControl = this.superTabControlPanel1;
            this.tabFastSet.GlobalItem = false;
            this.tabFastSet.Name = "tabFastSet";
            this.tabFastSet.Text = "FastSet";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.panel15);
            this.superTabControlPanel2.Controls.Add(this.panProgramControl);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(394, 683);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.tabProgram;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.grdProgram);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(0, 0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(394, 587);
            this.panel15.TabIndex = 2;
            // 
            // grdProgram
            // 
            this.grdProgram.AllowUserToAddRows = false;
            this.grdProgram.AllowUserToResizeRows = false;
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle34.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle34.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle34.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle34.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdProgram.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle34;
            this.grdProgram.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdProgram.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colStep,
            this.colProgramSetVValue,
            this.colProgramSetAValue,
            this.colProgramSetWValue,
            this.colDelayValue,
            this.colProgramLoadCurrent});
            this.grdProgram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdProgram.Location = new System.Drawing.Point(0, 0);
            this.grdProgram.MultiSelect = false;
            this.grdProgram.Name = "grdProgram";
            this.grdProgram.RowHeadersVisible = false;
            this.grdProgram.RowHeadersWidth = 50;
            this.grdProgram.RowTemplate.Height = 23;
            this.grdProgram.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdProgram.Size = new System.Drawing.Size(394, 587);
            this.grdProgram.TabIndex = 33;
            this.grdProgram.Resize += new System.EventHandler(this.grdProgram_Resize);
            // 
            // colStep
            // 
            this.colStep.HeaderText = "Step";
            this.colStep.Name = "colStep";
            this.colStep.ReadOnly = true;
            this.colStep.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colStep.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colStep.Width = 80;
            // 
            // colProgramSetVValue
            // 
            this.colProgramSetVValue.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colProgramSetVValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle35.Format = "N3";
            dataGridViewCellStyle35.NullValue = null;
            this.colProgramSetVValue.DefaultCellStyle = dataGridViewCellStyle35;
            this.colProgramSetVValue.DisplayFormat = "N3";
            this.colProgramSetVValue.HeaderText = "Voltage(V)";
            this.colProgramSetVValue.Increment = 1;
            this.colProgramSetVValue.MaxValue = 65535;
            this.colProgramSetVValue.MinValue = 0;
            this.colProgramSetVValue.Name = "colProgramSetVValue";
            this.colProgramSetVValue.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colProgramSetVValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colProgramSetVValue.Width = 80;
            // 
            // colProgramSetAValue
            // 
            this.colProgramSetAValue.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colProgramSetAValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle36.Format = "N3";
            dataGridViewCellStyle36.NullValue = null;
            this.colProgramSetAValue.DefaultCellStyle = dataGridViewCellStyle36;
            this.colProgramSetAValue.DisplayFormat = "N3";
            this.colProgramSetAValue.HeaderText = "Current(A)";
            this.colProgramSetAValue.Increment = 1;
            this.colProgramSetAValue.MaxValue = 5;
            this.colProgramSetAValue.MinValue = 0.001;
            this.colProgramSetAValue.Name = "colProgramSetAValue";
            this.colProgramSetAValue.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colProgramSetAValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colProgramSetAValue.Width = 80;
            // 
            // colProgramSetWValue
            // 
            this.colProgramSetWValue.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colProgramSetWValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colProgramSetWValue.DisplayFormat = "N2";
            this.colProgramSetWValue.HeaderText = "Power(W)";
            this.colProgramSetWValue.Increment = 1;
            this.colProgramSetWValue.Name = "colProgramSetWValue";
            this.colProgramSetWValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colProgramSetWValue.Width = 80;
            // 
            // colDelayValue
            // 
            this.colDelayValue.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colDelayValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle37.Format = "N5";
            dataGridViewCellStyle37.NullValue = null;
            this.colDelayValue.DefaultCellStyle = dataGridViewCellStyle37;
            this.colDelayValue.DisplayFormat = "N1";
            this.colDelayValue.HeaderText = "Delay(S)";
            this.colDelayValue.Increment = 1;
            this.colDelayValue.MaxValue = 3600;
            this.colDelayValue.MinValue = 0.1;
            this.colDelayValue.Name = "colDelayValue";
            this.colDelayValue.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDelayValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDelayValue.Width = 80;
            // 
            // colProgramLoadCurrent
            // 
            this.colProgramLoadCurrent.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colProgramLoadCurrent.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colProgramLoadCurrent.DisplayFormat = "N3";
            this.colProgramLoadCurrent.HeaderText = "LoadCurrent(A)";
            this.colProgramLoadCurrent.Increment = 1;
            this.colProgramLoadCurrent.MinValue = 0.001;
            this.colProgramLoadCurrent.Name = "colProgramLoadCurrent";
            this.colProgramLoadCurrent.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colProgramLoadCurrent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panProgramControl
            // 
            this.panProgramControl.Controls.Add(this.btnProgramExport);
            this.panProgramControl.Controls.Add(this.btnProgramImport);
            this.panProgramControl.Controls.Add(this.btnProgramRun);
            this.panProgramControl.Controls.Add(this.btnProgramInsert);
            this.panProgramControl.Controls.Add(this.btnProgramDelete);
            this.panProgramControl.Controls.Add(this.btnProgramAdd);
            this.panProgramControl.Controls.Add(this.grpRunTimes);
            this.panProgramControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panProgramControl.Location = new System.Drawing.Point(0, 587);
            this.panProgramControl.Name = "panProgramControl";
            this.panProgramControl.Size = new System.Drawing.Size(394, 96);
            this.panProgramControl.TabIndex = 0;
            // 
            // btnProgramExport
            // 
            this.btnProgramExport.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnProgramExport.Location = new System.Drawing.Point(257, 6);
            this.btnProgramExport.Name = "btnProgramExport";
            this.btnProgramExport.Size = new System.Drawing.Size(57, 26);
            this.btnProgramExport.TabIndex = 121;
            this.btnProgramExport.Text = "Export";
            this.btnProgramExport.UseVisualStyleBackColor = true;
            this.btnProgramExport.Click += new System.EventHandler(this.btnProgramExport_Click);
            // 
            // btnProgramImport
            // 
            this.btnProgramImport.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnProgramImport.Location = new System.Drawing.Point(195, 6);
            this.btnProgramImport.Name = "btnProgramImport";
            this.btnProgramImport.Size = new System.Drawing.Size(57, 26);
            this.btnProgramImport.TabIndex = 120;
            this.btnProgramImport.Text = "Import";
            this.btnProgramImport.UseVisualStyleBackColor = true;
            this.btnProgramImport.Click += new System.EventHandler(this.btnProgramImport_Click);
            // 
            // btnProgramRun
            // 
            this.btnProgramRun.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnProgramRun.BackColor = System.Drawing.Color.Transparent;
            this.btnProgramRun.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnProgramRun.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnProgramRun.Location = new System.Drawing.Point(320, 6);
            this.btnProgramRun.Name = "btnProgramRun";
            this.btnProgramRun.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnProgramRun.Size = new System.Drawing.Size(65, 24);
            this.btnProgramRun.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnProgramRun.TabIndex = 104;
            this.btnProgramRun.Tag = "3";
            this.btnProgramRun.Text = "Run";
            this.btnProgramRun.TextColor = System.Drawing.Color.Black;
            this.btnProgramRun.Click += new System.EventHandler(this.btnProgramRun_Click);
            // 
            // btnProgramInsert
            // 
            this.btnProgramInsert.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnProgramInsert.Location = new System.Drawing.Point(67, 6);
            this.btnProgramInsert.Name = "btnProgramInsert";
            this.btnProgramInsert.Size = new System.Drawing.Size(59, 26);
            this.btnProgramInsert.TabIndex = 65;
            this.btnProgramInsert.Text = "Insert";
            this.btnProgramInsert.UseVisualStyleBackColor = true;
            this.btnProgramInsert.Click += new System.EventHandler(this.btnProgramInsert_Click);
            // 
            // btnProgramDelete
            // 
            this.btnProgramDelete.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnProgramDelete.Location = new System.Drawing.Point(131, 6);
            this.btnProgramDelete.Name = "btnProgramDelete";
            this.btnProgramDelete.Size = new System.Drawing.Size(59, 26);
            this.btnProgramDelete.TabIndex = 64;
            this.btnProgramDelete.Text = "Delete";
            this.btnProgramDelete.UseVisualStyleBackColor = true;
            this.btnProgramDelete.Click += new System.EventHandler(this.btnProgramDelete_Click);
            // 
            // btnProgramAdd
            // 
            this.btnProgramAdd.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnProgramAdd.Location = new System.Drawing.Point(3, 6);
            this.btnProgramAdd.Name = "btnProgramAdd";
            this.btnProgramAdd.Size = new System.Drawing.Size(59, 26);
            this.btnProgramAdd.TabIndex = 63;
            this.btnProgramAdd.Text = "Add";
            this.btnProgramAdd.UseVisualStyleBackColor = true;
            this.btnProgramAdd.Click += new System.EventHandler(this.btnProgramAdd_Click);
            // 
            // grpRunTimes
            // 
            this.grpRunTimes.Controls.Add(this.lblProgramRunCount);
            this.grpRunTimes.Controls.Add(this.edtRunTimes);
            this.grpRunTimes.Controls.Add(this.rdbRunTimesCustom);
            this.grpRunTimes.Controls.Add(this.rdbRunTimesRepeat);
            this.grpRunTimes.Controls.Add(this.rdbRunTimesOnce);
            this.grpRunTimes.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grpRunTimes.Location = new System.Drawing.Point(4, 37);
            this.grpRunTimes.Name = "grpRunTimes";
            this.grpRunTimes.Size = new System.Drawing.Size(380, 54);
            this.grpRunTimes.TabIndex = 62;
            this.grpRunTimes.TabStop = false;
            this.grpRunTimes.Text = "RunTimes";
            // 
            // lblProgramRunCount
            // 
            this.lblProgramRunCount.AutoSize = true;
            this.lblProgramRunCount.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblProgramRunCount.ForeColor = System.Drawing.Color.Blue;
            this.lblProgramRunCount.Location = new System.Drawing.Point(317, 24);
            this.lblProgramRunCount.Name = "lblProgramRunCount";
            this.lblProgramRunCount.Size = new System.Drawing.Size(20, 19);
            this.lblProgramRunCount.TabIndex = 71;
            this.lblProgramRunCount.Text = "1";
            // 
            // edtRunTimes
            // 
            this.edtRunTimes.Location = new System.Drawing.Point(250, 22);
            this.edtRunTimes.Name = "edtRunTimes";
            this.edtRunTimes.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtRunTimes.OcxState")));
            this.edtRunTimes.Size = new System.Drawing.Size(59, 22);
            this.edtRunTimes.TabIndex = 70;
            // 
            // rdbRunTimesCustom
            // 
            this.rdbRunTimesCustom.AutoSize = true;
            this.rdbRunTimesCustom.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbRunTimesCustom.Location = new System.Drawing.Point(177, 22);
            this.rdbRunTimesCustom.Name = "rdbRunTimesCustom";
            this.rdbRunTimesCustom.Size = new System.Drawing.Size(67, 18);
            this.rdbRunTimesCustom.TabIndex = 69;
            this.rdbRunTimesCustom.Text = "Custom";
            this.rdbRunTimesCustom.UseVisualStyleBackColor = true;
            // 
            // rdbRunTimesRepeat
            // 
            this.rdbRunTimesRepeat.AutoSize = true;
            this.rdbRunTimesRepeat.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbRunTimesRepeat.Location = new System.Drawing.Point(89, 22);
            this.rdbRunTimesRepeat.Name = "rdbRunTimesRepeat";
            this.rdbRunTimesRepeat.Size = new System.Drawing.Size(67, 18);
            this.rdbRunTimesRepeat.TabIndex = 68;
            this.rdbRunTimesRepeat.Text = "Repeat";
            this.rdbRunTimesRepeat.UseVisualStyleBackColor = true;
            // 
            // rdbRunTimesOnce
            // 
            this.rdbRunTimesOnce.AutoSize = true;
            this.rdbRunTimesOnce.Checked = true;
            this.rdbRunTimesOnce.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbRunTimesOnce.Location = new System.Drawing.Point(15, 22);
            this.rdbRunTimesOnce.Name = "rdbRunTimesOnce";
            this.rdbRunTimesOnce.Size = new System.Drawing.Size(53, 18);
            this.rdbRunTimesOnce.TabIndex = 67;
            this.rdbRunTimesOnce.TabStop = true;
            this.rdbRunTimesOnce.Text = "Once";
            this.rdbRunTimesOnce.UseVisualStyleBackColor = true;
            // 
            // tabProgram
            // 
            this.tabProgram.AttachedControl = this.superTabControlPanel2;
            this.tabProgram.GlobalItem = false;
            this.tabProgram.Name = "tabProgram";
            this.tabProgram.Text = "Program";
            // 
            // superTabControlPanel8
            // 
            this.superTabControlPanel8.Controls.Add(this.grdWave);
            this.superTabControlPanel8.Controls.Add(this.panWaveControl);
            this.superTabControlPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel8.Location = new System.Drawing.Point(0, 56);
            this.superTabControlPanel8.Name = "superTabControlPanel8";
            this.superTabControlPanel8.Size = new System.Drawing.Size(394, 627);
            this.superTabControlPanel8.TabIndex = 0;
            this.superTabControlPanel8.TabItem = this.tabWave;
            // 
            // grdWave
            // 
            this.grdWave.AllowUserToAddRows = false;
            this.grdWave.AllowUserToResizeRows = false;
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle38.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle38.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle38.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle38.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle38.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdWave.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle38;
            this.grdWave.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdWave.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.colWaveVoltage,
            this.colWaveCurrent,
            this.colWaveSlope,
            this.colWaveDelay,
            this.colWaveLoadCurrent});
            this.grdWave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdWave.Location = new System.Drawing.Point(0, 0);
            this.grdWave.MultiSelect = false;
            this.grdWave.Name = "grdWave";
            this.grdWave.RowHeadersVisible = false;
            this.grdWave.RowHeadersWidth = 50;
            this.grdWave.RowTemplate.Height = 23;
            this.grdWave.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdWave.Size = new System.Drawing.Size(394, 561);
            this.grdWave.TabIndex = 34;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Step";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 80;
            // 
            // colWaveVoltage
            // 
            this.colWaveVoltage.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colWaveVoltage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle39.Format = "N3";
            dataGridViewCellStyle39.NullValue = null;
            this.colWaveVoltage.DefaultCellStyle = dataGridViewCellStyle39;
            this.colWaveVoltage.DisplayFormat = "N3";
            this.colWaveVoltage.HeaderText = "Voltage(V)";
            this.colWaveVoltage.Increment = 1;
            this.colWaveVoltage.MaxValue = 65535;
            this.colWaveVoltage.MinValue = 0;
            this.colWaveVoltage.Name = "colWaveVoltage";
            this.colWaveVoltage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colWaveCurrent
            // 
            this.colWaveCurrent.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colWaveCurrent.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle40.Format = "N3";
            dataGridViewCellStyle40.NullValue = null;
            this.colWaveCurrent.DefaultCellStyle = dataGridViewCellStyle40;
            this.colWaveCurrent.DisplayFormat = "N3";
            this.colWaveCurrent.HeaderText = "Current(A)";
            this.colWaveCurrent.Increment = 1;
            this.colWaveCurrent.MaxValue = 5;
            this.colWaveCurrent.MinValue = 0.001;
            this.colWaveCurrent.Name = "colWaveCurrent";
            this.colWaveCurrent.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colWaveCurrent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colWaveSlope
            // 
            this.colWaveSlope.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colWaveSlope.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle42.Format = "N3";
            this.colWaveSlope.DefaultCellStyle = dataGridViewCellStyle42;
            this.colWaveSlope.DisplayFormat = "N3";
            this.colWaveSlope.HeaderText = "Slope(S)";
            this.colWaveSlope.Increment = 1;
            this.colWaveSlope.MaxValue = 86400;
            this.colWaveSlope.MinValue = 0.001;
            this.colWaveSlope.Name = "colWaveSlope";
            this.colWaveSlope.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colWaveDelay
            // 
            this.colWaveDelay.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colWaveDelay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle43.Format = "N3";
            dataGridViewCellStyle43.NullValue = null;
            this.colWaveDelay.DefaultCellStyle = dataGridViewCellStyle43;
            this.colWaveDelay.DisplayFormat = "N3";
            this.colWaveDelay.HeaderText = "Delay(S)";
            this.colWaveDelay.Increment = 1;
            this.colWaveDelay.MaxValue = 86400;
            this.colWaveDelay.MinValue = 0.001;
            this.colWaveDelay.Name = "colWaveDelay";
            this.colWaveDelay.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colWaveDelay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colWaveDelay.Width = 80;
            // 
            // colWaveLoadCurrent
            // 
            this.colWaveLoadCurrent.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colWaveLoadCurrent.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colWaveLoadCurrent.HeaderText = "LoadCurrent(A)";
            this.colWaveLoadCurrent.Increment = 1;
            this.colWaveLoadCurrent.Name = "colWaveLoadCurrent";
            this.colWaveLoadCurrent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panWaveControl
            // 
            this.panWaveControl.Controls.Add(this.btnInsertWaveRow);
            this.panWaveControl.Controls.Add(this.btnDeleteWaveRow);
            this.panWaveControl.Controls.Add(this.btnAddWaveRow);
            this.panWaveControl.Controls.Add(this.btnLoadWaveFile);
            this.panWaveControl.Controls.Add(this.btnExportWaveFile);
            this.panWaveControl.Controls.Add(this.btnImportWaveFile);
            this.panWaveControl.Controls.Add(this.btnDownLoadWaveFile);
            this.panWaveControl.Controls.Add(this.cbxWaveFileIndex);
            this.panWaveControl.Controls.Add(this.lblWaveFileIndex);
            this.panWaveControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panWaveControl.Location = new System.Drawing.Point(0, 561);
            this.panWaveControl.Name = "panWaveControl";
            this.panWaveControl.Size = new System.Drawing.Size(394, 66);
            this.panWaveControl.TabIndex = 4;
            // 
            // btnInsertWaveRow
            // 
            this.btnInsertWaveRow.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnInsertWaveRow.Location = new System.Drawing.Point(76, 5);
            this.btnInsertWaveRow.Name = "btnInsertWaveRow";
            this.btnInsertWaveRow.Size = new System.Drawing.Size(59, 26);
            this.btnInsertWaveRow.TabIndex = 129;
            this.btnInsertWaveRow.Text = "Insert";
            this.btnInsertWaveRow.UseVisualStyleBackColor = true;
            this.btnInsertWaveRow.Click += new System.EventHandler(this.btnInsertWaveRow_Click);
            // 
            // btnDeleteWaveRow
            // 
            this.btnDeleteWaveRow.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDeleteWaveRow.Location = new System.Drawing.Point(149, 5);
            this.btnDeleteWaveRow.Name = "btnDeleteWaveRow";
            this.btnDeleteWaveRow.Size = new System.Drawing.Size(59, 26);
            this.btnDeleteWaveRow.TabIndex = 128;
            this.btnDeleteWaveRow.Text = "Delete";
            this.btnDeleteWaveRow.UseVisualStyleBackColor = true;
            this.btnDeleteWaveRow.Click += new System.EventHandler(this.btnDeleteWaveRow_Click);
            // 
            // btnAddWaveRow
            // 
            this.btnAddWaveRow.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAddWaveRow.Location = new System.Drawing.Point(3, 5);
            this.btnAddWaveRow.Name = "btnAddWaveRow";
            this.btnAddWaveRow.Size = new System.Drawing.Size(59, 26);
            this.btnAddWaveRow.TabIndex = 127;
            this.btnAddWaveRow.Text = "Add";
            this.btnAddWaveRow.UseVisualStyleBackColor = true;
            this.btnAddWaveRow.Click += new System.EventHandler(this.btnAddWaveRow_Click);
            // 
            // btnLoadWaveFile
            // 
            this.btnLoadWaveFile.Location = new System.Drawing.Point(149, 35);
            this.btnLoadWaveFile.Name = "btnLoadWaveFile";
            this.btnLoadWaveFile.Size = new System.Drawing.Size(60, 26);
            this.btnLoadWaveFile.TabIndex = 126;
            this.btnLoadWaveFile.Text = "Load";
            this.btnLoadWaveFile.UseVisualStyleBackColor = true;
            this.btnLoadWaveFile.Click += new System.EventHandler(this.btnLoadWaveFile_Click);
            // 
            // btnExportWaveFile
            // 
            this.btnExportWaveFile.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExportWaveFile.Location = new System.Drawing.Point(295, 5);
            this.btnExportWaveFile.Name = "btnExportWaveFile";
            this.btnExportWaveFile.Size = new System.Drawing.Size(59, 26);
            this.btnExportWaveFile.TabIndex = 125;
            this.btnExportWaveFile.Text = "Export";
            this.btnExportWaveFile.UseVisualStyleBackColor = true;
            this.btnExportWaveFile.Click += new System.EventHandler(this.btnExportWaveFile_Click);
            // 
            // btnImportWaveFile
            // 
            this.btnImportWaveFile.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnImportWaveFile.Location = new System.Drawing.Point(222, 5);
            this.btnImportWaveFile.Name = "btnImportWaveFile";
            this.btnImportWaveFile.Size = new System.Drawing.Size(60, 26);
            this.btnImportWaveFile.TabIndex = 124;
            this.btnImportWaveFile.Text = "Import";
            this.btnImportWaveFile.UseVisualStyleBackColor = true;
            this.btnImportWaveFile.Click += new System.EventHandler(this.btnImportWaveFile_Click);
            // 
            // btnDownLoadWaveFile
            // 
            this.btnDownLoadWaveFile.Location = new System.Drawing.Point(221, 35);
            this.btnDownLoadWaveFile.Name = "btnDownLoadWaveFile";
            this.btnDownLoadWaveFile.Size = new System.Drawing.Size(133, 26);
            this.btnDownLoadWaveFile.TabIndex = 110;
            this.btnDownLoadWaveFile.Text = "DownLoad";
            this.btnDownLoadWaveFile.UseVisualStyleBackColor = true;
            this.btnDownLoadWaveFile.Click += new System.EventHandler(this.btnDownLoadWaveFile_Click);
            // 
            // cbxWaveFileIndex
            // 
            this.cbxWaveFileIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxWaveFileIndex.FormattingEnabled = true;
            this.cbxWaveFileIndex.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" });
            this.cbxWaveFileIndex.Location = new System.Drawing.Point(79, 38);
            this.cbxWaveFileIndex.Name = "cbxWaveFileIndex";
            this.cbxWaveFileIndex.Size = new System.Drawing.Size(54, 20);
            this.cbxWaveFileIndex.TabIndex = 103;
            // 
            // lblWaveFileIndex
            // 
            this.lblWaveFileIndex.AutoSize = true;
        }
    }
}
