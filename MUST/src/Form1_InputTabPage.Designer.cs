#pragma warning disable IDE1006 // 命名规则违例

namespace MUST
{
    partial class Form1
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.dataGridView_Input_Domain.AllowUserToAddRows = false;
            this.dataGridView_Input_Domain.AllowUserToDeleteRows = false;
            this.dataGridView_Input_Domain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.dataGridView_Input_Domain.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Input_Domain.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView_Input_Domain.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView_Input_Domain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Input_Domain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DG_Domain_variable,
            this.DG_Domain_Value,
            this.DG_Domain_Unit});
            this.dataGridView_Input_Domain.Location = new System.Drawing.Point(24, 361);
            this.dataGridView_Input_Domain.Name = "dataGridView_Input_Domain";
            this.dataGridView_Input_Domain.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dataGridView_Input_Domain.RowTemplate.Height = 27;
            this.dataGridView_Input_Domain.Size = new System.Drawing.Size(540, 88);
            this.dataGridView_Input_Domain.TabIndex = 2;
            this.dataGridView_Input_Domain.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Input_Domain_CellValueChanged);
            // 
            // DG_Domain_variable
            // 
            this.DG_Domain_variable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DG_Domain_variable.HeaderText = "Variable";
            this.DG_Domain_variable.MinimumWidth = 100;
            this.DG_Domain_variable.Name = "DG_Domain_variable";
            // 
            // DG_Domain_Value
            // 
            this.DG_Domain_Value.HeaderText = "Value";
            this.DG_Domain_Value.MinimumWidth = 6;
            this.DG_Domain_Value.Name = "DG_Domain_Value";
            // 
            // DG_Domain_Unit
            // 
            this.DG_Domain_Unit.HeaderText = "Unit";
            this.DG_Domain_Unit.MinimumWidth = 6;
            this.DG_Domain_Unit.Name = "DG_Domain_Unit";
            // 
            // groupBox_Input_Dimension
            // 
            this.groupBox_Input_Dimension.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_Input_Dimension.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox_Input_Dimension.Controls.Add(this.tableLayoutPanel1);
            this.groupBox_Input_Dimension.Location = new System.Drawing.Point(24, 58);
            this.groupBox_Input_Dimension.Margin = new System.Windows.Forms.Padding(10, 10, 3, 3);
            this.groupBox_Input_Dimension.Name = "groupBox_Input_Dimension";
            this.groupBox_Input_Dimension.Size = new System.Drawing.Size(540, 297);
            this.groupBox_Input_Dimension.TabIndex = 0;
            this.groupBox_Input_Dimension.TabStop = false;
            this.groupBox_Input_Dimension.Text = "Dimension";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44.44444F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55.55556F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.radioButton_dimension_1D, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.radioButton_dimension_3D, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.radioButton_dimension_2D, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox_dimension_1D, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox_dimension_2D, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox_dimension_3D, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(534, 277);
            this.tableLayoutPanel1.TabIndex = 15;
            // 
            // pictureBox_dimension_1D
            // 
            this.pictureBox_dimension_1D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_dimension_1D.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_dimension_1D.Image")));
            this.pictureBox_dimension_1D.Location = new System.Drawing.Point(240, 3);
            this.pictureBox_dimension_1D.Name = "pictureBox_dimension_1D";
            this.pictureBox_dimension_1D.Size = new System.Drawing.Size(291, 86);
            this.pictureBox_dimension_1D.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_dimension_1D.TabIndex = 15;
            this.pictureBox_dimension_1D.TabStop = false;
            this.pictureBox_dimension_1D.Click += new System.EventHandler(this.pictureBox_dimension_1D_Click);
            // 
            // pictureBox_dimension_2D
            // 
            this.pictureBox_dimension_2D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_dimension_2D.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_dimension_2D.Image")));
            this.pictureBox_dimension_2D.Location = new System.Drawing.Point(240, 95);
            this.pictureBox_dimension_2D.Name = "pictureBox_dimension_2D";
            this.pictureBox_dimension_2D.Size = new System.Drawing.Size(291, 86);
            this.pictureBox_dimension_2D.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_dimension_2D.TabIndex = 16;
            this.pictureBox_dimension_2D.TabStop = false;
            this.pictureBox_dimension_2D.Click += new System.EventHandler(this.pictureBox_dimension_2D_Click);
            // 
            // pictureBox_dimension_3D
            // 
            this.pictureBox_dimension_3D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_dimension_3D.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_dimension_3D.Image")));
            this.pictureBox_dimension_3D.Location = new System.Drawing.Point(240, 187);
            this.pictureBox_dimension_3D.Name = "pictureBox_dimension_3D";
            this.pictureBox_dimension_3D.Size = new System.Drawing.Size(291, 87);
            this.pictureBox_dimension_3D.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_dimension_3D.TabIndex = 17;
            this.pictureBox_dimension_3D.TabStop = false;
            this.pictureBox_dimension_3D.Click += new System.EventHandler(this.pictureBox_dimension_3D_Click);
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.BackColor = System.Drawing.SystemColors.Window;
            this.label122.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label122.Location = new System.Drawing.Point(5, 15);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(63, 18);
            this.label122.TabIndex = 19;
            this.label122.Text = "Domain";
            // 
            // panel_Input_Coc
            // 
            this.panel_Input_Coc.Controls.Add(this.comboBox_COCs_type);
            this.panel_Input_Coc.Controls.Add(this.bt_COCs_deleteCOCs);
            this.panel_Input_Coc.Controls.Add(this.bt_COCs_addCOCs);
            this.panel_Input_Coc.Controls.Add(this.dataGridView_Input_COCs);
            this.panel_Input_Coc.Controls.Add(this.label12);
            this.panel_Input_Coc.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Input_Coc.Location = new System.Drawing.Point(0, 50);
            this.panel_Input_Coc.Name = "panel_Input_Coc";
            this.panel_Input_Coc.Size = new System.Drawing.Size(606, 250);
            this.panel_Input_Coc.TabIndex = 2;
            // 
            // comboBox_COCs_type
            // 
            this.comboBox_COCs_type.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.comboBox_COCs_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_COCs_type.FormattingEnabled = true;
            this.comboBox_COCs_type.Items.AddRange(new object[] {
            "Chlorinated solvents ",
            "Radio nuclide",
            "Manually"});
            this.comboBox_COCs_type.Location = new System.Drawing.Point(42, 66);
            this.comboBox_COCs_type.Name = "comboBox_COCs_type";
            this.comboBox_COCs_type.Size = new System.Drawing.Size(299, 23);
            this.comboBox_COCs_type.TabIndex = 23;
            // 
            // bt_COCs_deleteCOCs
            // 
            this.bt_COCs_deleteCOCs.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.bt_COCs_deleteCOCs.Location = new System.Drawing.Point(314, 123);
            this.bt_COCs_deleteCOCs.Name = "bt_COCs_deleteCOCs";
            this.bt_COCs_deleteCOCs.Size = new System.Drawing.Size(27, 27);
            this.bt_COCs_deleteCOCs.TabIndex = 22;
            this.bt_COCs_deleteCOCs.Text = "-";
            this.bt_COCs_deleteCOCs.UseVisualStyleBackColor = true;
            this.bt_COCs_deleteCOCs.Click += new System.EventHandler(this.bt_COCs_deleteCOCs_Click);
            // 
            // bt_COCs_addCOCs
            // 
            this.bt_COCs_addCOCs.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.bt_COCs_addCOCs.Location = new System.Drawing.Point(280, 123);
            this.bt_COCs_addCOCs.Name = "bt_COCs_addCOCs";
            this.bt_COCs_addCOCs.Size = new System.Drawing.Size(27, 27);
            this.bt_COCs_addCOCs.TabIndex = 21;
            this.bt_COCs_addCOCs.Text = "+";
            this.bt_COCs_addCOCs.UseVisualStyleBackColor = true;
            this.bt_COCs_addCOCs.Click += new System.EventHandler(this.bt_COCs_addCOCs_Click);
            // 
            // dataGridView_Input_COCs
            // 
            this.dataGridView_Input_COCs.AllowUserToAddRows = false;
            this.dataGridView_Input_COCs.AllowUserToDeleteRows = false;
            this.dataGridView_Input_COCs.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.dataGridView_Input_COCs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Input_COCs.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView_Input_COCs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Input_COCs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DG_COCs_name});
            this.dataGridView_Input_COCs.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView_Input_COCs.Location = new System.Drawing.Point(42, 156);
            this.dataGridView_Input_COCs.Name = "dataGridView_Input_COCs";
            this.dataGridView_Input_COCs.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dataGridView_Input_COCs.RowTemplate.Height = 27;
            this.dataGridView_Input_COCs.Size = new System.Drawing.Size(299, 88);
            this.dataGridView_Input_COCs.TabIndex = 2;
            this.dataGridView_Input_COCs.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Input_COCs_CellValueChanged);
            // 
            // DG_COCs_name
            // 
            this.DG_COCs_name.FillWeight = 150F;
            this.DG_COCs_name.HeaderText = "Constituents of concern";
            this.DG_COCs_name.MinimumWidth = 50;
            this.DG_COCs_name.Name = "DG_COCs_name";
            // 
            // panel_Input_Title
            // 
            this.panel_Input_Title.BackColor = System.Drawing.SystemColors.Info;
            this.panel_Input_Title.Controls.Add(this.tableLayoutPanel_Input_Title);
            this.panel_Input_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Input_Title.Location = new System.Drawing.Point(0, 0);
            this.panel_Input_Title.Name = "panel_Input_Title";
            this.panel_Input_Title.Size = new System.Drawing.Size(606, 50);
            this.panel_Input_Title.TabIndex = 0;
            // 
            // tableLayoutPanel_Input_Title
            // 
            this.tableLayoutPanel_Input_Title.ColumnCount = 3;
            this.tableLayoutPanel_Input_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel_Input_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Input_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel_Input_Title.Controls.Add(this.bt_prepage, 0, 0);
            this.tableLayoutPanel_Input_Title.Controls.Add(this.bt_nextpage, 2, 0);
            this.tableLayoutPanel_Input_Title.Controls.Add(this.label_Title_input, 1, 0);
            this.tableLayoutPanel_Input_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Input_Title.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Input_Title.Name = "tableLayoutPanel_Input_Title";
            this.tableLayoutPanel_Input_Title.RowCount = 1;
            this.tableLayoutPanel_Input_Title.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Input_Title.Size = new System.Drawing.Size(606, 50);
            this.tableLayoutPanel_Input_Title.TabIndex = 0;
            // 
            // bt_prepage
            // 
            this.bt_prepage.BackColor = System.Drawing.SystemColors.Info;
            this.bt_prepage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bt_prepage.FlatAppearance.BorderColor = System.Drawing.SystemColors.Info;
            this.bt_prepage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_prepage.Image = ((System.Drawing.Image)(resources.GetObject("bt_prepage.Image")));
            this.bt_prepage.Location = new System.Drawing.Point(3, 3);
            this.bt_prepage.Name = "bt_prepage";
            this.bt_prepage.Size = new System.Drawing.Size(44, 44);
            this.bt_prepage.TabIndex = 0;
            this.bt_prepage.UseVisualStyleBackColor = false;
            this.bt_prepage.Click += new System.EventHandler(this.bt_prepage_Click);
            // 
            // bt_nextpage
            // 
            this.bt_nextpage.FlatAppearance.BorderColor = System.Drawing.SystemColors.Info;
            this.bt_nextpage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_nextpage.Image = ((System.Drawing.Image)(resources.GetObject("bt_nextpage.Image")));
            this.bt_nextpage.Location = new System.Drawing.Point(559, 3);
            this.bt_nextpage.Name = "bt_nextpage";
            this.bt_nextpage.Size = new System.Drawing.Size(44, 44);
            this.bt_nextpage.TabIndex = 1;
            this.bt_nextpage.UseVisualStyleBackColor = true;
            this.bt_nextpage.Click += new System.EventHandler(this.bt_nextpage_Click);
            // 
            // label_Title_input
            // 
            this.label_Title_input.AutoSize = true;
            this.label_Title_input.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Title_input.Font = new System.Drawing.Font("Arial", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Title_input.Location = new System.Drawing.Point(53, 0);
            this.label_Title_input.Name = "label_Title_input";
            this.label_Title_input.Size = new System.Drawing.Size(500, 50);
            this.label_Title_input.TabIndex = 2;
            this.label_Title_input.Text = "Consitituents of Concern";
            this.label_Title_input.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitContainer_Input_left
            // 
            this.splitContainer_Input_left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_Input_left.IsSplitterFixed = true;
            this.splitContainer_Input_left.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_Input_left.Name = "splitContainer_Input_left";
            this.splitContainer_Input_left.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer_Input_left.Panel1
            // 
            this.splitContainer_Input_left.Panel1.AutoScroll = true;
            this.splitContainer_Input_left.Panel1.Controls.Add(this.chart_sourcefunction);
            this.splitContainer_Input_left.Panel1.Controls.Add(this.panel_interationarea_resetchart);
            this.splitContainer_Input_left.Panel1.Controls.Add(this.pictureBox_InterArea_Information);
            this.splitContainer_Input_left.Panel1.Controls.Add(this.tableLayoutPanel_InterArea_COCs);
            // 
            // splitContainer_Input_left.Panel2
            // 
            this.splitContainer_Input_left.Panel2.Controls.Add(this.pictureBox_input_left_info);
            this.splitContainer_Input_left.Size = new System.Drawing.Size(540, 347);
            this.splitContainer_Input_left.SplitterDistance = 258;
            this.splitContainer_Input_left.TabIndex = 23;
            // 
            // panel_interationarea_resetchart
            // 
            this.panel_interationarea_resetchart.BackColor = System.Drawing.SystemColors.Info;
            this.panel_interationarea_resetchart.Controls.Add(this.bt_interationarea_resetchart);
            this.panel_interationarea_resetchart.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_interationarea_resetchart.Location = new System.Drawing.Point(0, 68);
            this.panel_interationarea_resetchart.Name = "panel_interationarea_resetchart";
            this.panel_interationarea_resetchart.Size = new System.Drawing.Size(523, 35);
            this.panel_interationarea_resetchart.TabIndex = 36;
            this.panel_interationarea_resetchart.Visible = false;
            // 
            // bt_interationarea_resetchart
            // 
            this.bt_interationarea_resetchart.Location = new System.Drawing.Point(3, 6);
            this.bt_interationarea_resetchart.Name = "bt_interationarea_resetchart";
            this.bt_interationarea_resetchart.Size = new System.Drawing.Size(135, 23);
            this.bt_interationarea_resetchart.TabIndex = 0;
            this.bt_interationarea_resetchart.Text = "Reset";
            this.bt_interationarea_resetchart.UseVisualStyleBackColor = true;
            this.bt_interationarea_resetchart.Click += new System.EventHandler(this.bt_interationarea_resetchart_Click);
            // 
            // pictureBox_InterArea_Information
            // 
            this.pictureBox_InterArea_Information.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox_InterArea_Information.Location = new System.Drawing.Point(0, 45);
            this.pictureBox_InterArea_Information.Name = "pictureBox_InterArea_Information";
            this.pictureBox_InterArea_Information.Size = new System.Drawing.Size(523, 23);
            this.pictureBox_InterArea_Information.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_InterArea_Information.TabIndex = 4;
            this.pictureBox_InterArea_Information.TabStop = false;
            this.pictureBox_InterArea_Information.Visible = false;
            // 
            // tableLayoutPanel_InterArea_COCs
            // 
            this.tableLayoutPanel_InterArea_COCs.ColumnCount = 2;
            this.tableLayoutPanel_InterArea_COCs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33355F));
            this.tableLayoutPanel_InterArea_COCs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.66645F));
            this.tableLayoutPanel_InterArea_COCs.Controls.Add(this.pictureBox_InterArea_COCs_C1, 0, 0);
            this.tableLayoutPanel_InterArea_COCs.Controls.Add(this.pictureBox_InterArea_COCs_C2, 0, 1);
            this.tableLayoutPanel_InterArea_COCs.Controls.Add(this.pictureBox_InterArea_COCs_C3, 0, 2);
            this.tableLayoutPanel_InterArea_COCs.Controls.Add(this.pictureBox_InterArea_COCs_C4, 0, 3);
            this.tableLayoutPanel_InterArea_COCs.Controls.Add(this.pictureBox_InterArea_COCs_C5, 0, 4);
            this.tableLayoutPanel_InterArea_COCs.Controls.Add(this.label_InterArea_COCs_C1, 1, 0);
            this.tableLayoutPanel_InterArea_COCs.Controls.Add(this.label_InterArea_COCs_C2, 1, 1);
            this.tableLayoutPanel_InterArea_COCs.Controls.Add(this.label_InterArea_COCs_C3, 1, 2);
            this.tableLayoutPanel_InterArea_COCs.Controls.Add(this.label_InterArea_COCs_C4, 1, 3);
            this.tableLayoutPanel_InterArea_COCs.Controls.Add(this.label_InterArea_COCs_C5, 1, 4);
            this.tableLayoutPanel_InterArea_COCs.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel_InterArea_COCs.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_InterArea_COCs.Name = "tableLayoutPanel_InterArea_COCs";
            this.tableLayoutPanel_InterArea_COCs.RowCount = 5;
            this.tableLayoutPanel_InterArea_COCs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_InterArea_COCs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_InterArea_COCs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_InterArea_COCs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_InterArea_COCs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel_InterArea_COCs.Size = new System.Drawing.Size(523, 45);
            this.tableLayoutPanel_InterArea_COCs.TabIndex = 1;
            // 
            // pictureBox_InterArea_COCs_C1
            // 
            this.pictureBox_InterArea_COCs_C1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_InterArea_COCs_C1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_InterArea_COCs_C1.Image")));
            this.pictureBox_InterArea_COCs_C1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox_InterArea_COCs_C1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.pictureBox_InterArea_COCs_C1.Name = "pictureBox_InterArea_COCs_C1";
            this.pictureBox_InterArea_COCs_C1.Size = new System.Drawing.Size(168, 6);
            this.pictureBox_InterArea_COCs_C1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_InterArea_COCs_C1.TabIndex = 0;
            this.pictureBox_InterArea_COCs_C1.TabStop = false;
            // 
            // pictureBox_InterArea_COCs_C2
            // 
            this.pictureBox_InterArea_COCs_C2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_InterArea_COCs_C2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_InterArea_COCs_C2.Image")));
            this.pictureBox_InterArea_COCs_C2.Location = new System.Drawing.Point(3, 9);
            this.pictureBox_InterArea_COCs_C2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.pictureBox_InterArea_COCs_C2.Name = "pictureBox_InterArea_COCs_C2";
            this.pictureBox_InterArea_COCs_C2.Size = new System.Drawing.Size(168, 9);
            this.pictureBox_InterArea_COCs_C2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_InterArea_COCs_C2.TabIndex = 1;
            this.pictureBox_InterArea_COCs_C2.TabStop = false;
            // 
            // pictureBox_InterArea_COCs_C3
            // 
            this.pictureBox_InterArea_COCs_C3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_InterArea_COCs_C3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_InterArea_COCs_C3.Image")));
            this.pictureBox_InterArea_COCs_C3.Location = new System.Drawing.Point(3, 18);
            this.pictureBox_InterArea_COCs_C3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.pictureBox_InterArea_COCs_C3.Name = "pictureBox_InterArea_COCs_C3";
            this.pictureBox_InterArea_COCs_C3.Size = new System.Drawing.Size(168, 9);
            this.pictureBox_InterArea_COCs_C3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_InterArea_COCs_C3.TabIndex = 2;
            this.pictureBox_InterArea_COCs_C3.TabStop = false;
            // 
            // pictureBox_InterArea_COCs_C4
            // 
            this.pictureBox_InterArea_COCs_C4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_InterArea_COCs_C4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_InterArea_COCs_C4.Image")));
            this.pictureBox_InterArea_COCs_C4.Location = new System.Drawing.Point(3, 27);
            this.pictureBox_InterArea_COCs_C4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.pictureBox_InterArea_COCs_C4.Name = "pictureBox_InterArea_COCs_C4";
            this.pictureBox_InterArea_COCs_C4.Size = new System.Drawing.Size(168, 9);
            this.pictureBox_InterArea_COCs_C4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_InterArea_COCs_C4.TabIndex = 3;
            this.pictureBox_InterArea_COCs_C4.TabStop = false;
            // 
            // pictureBox_InterArea_COCs_C5
            // 
            this.pictureBox_InterArea_COCs_C5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_InterArea_COCs_C5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_InterArea_COCs_C5.Image")));
            this.pictureBox_InterArea_COCs_C5.Location = new System.Drawing.Point(3, 36);
            this.pictureBox_InterArea_COCs_C5.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.pictureBox_InterArea_COCs_C5.Name = "pictureBox_InterArea_COCs_C5";
            this.pictureBox_InterArea_COCs_C5.Size = new System.Drawing.Size(168, 9);
            this.pictureBox_InterArea_COCs_C5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_InterArea_COCs_C5.TabIndex = 4;
            this.pictureBox_InterArea_COCs_C5.TabStop = false;
            // 
            // label_InterArea_COCs_C1
            // 
            this.label_InterArea_COCs_C1.AutoSize = true;
            this.label_InterArea_COCs_C1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_InterArea_COCs_C1.Font = new System.Drawing.Font("Arial", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_InterArea_COCs_C1.Location = new System.Drawing.Point(177, 0);
            this.label_InterArea_COCs_C1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label_InterArea_COCs_C1.Name = "label_InterArea_COCs_C1";
            this.label_InterArea_COCs_C1.Size = new System.Drawing.Size(343, 6);
            this.label_InterArea_COCs_C1.TabIndex = 5;
            this.label_InterArea_COCs_C1.Text = "C1";
            this.label_InterArea_COCs_C1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label_InterArea_COCs_C2
            // 
            this.label_InterArea_COCs_C2.AutoSize = true;
            this.label_InterArea_COCs_C2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_InterArea_COCs_C2.Font = new System.Drawing.Font("Arial", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_InterArea_COCs_C2.Location = new System.Drawing.Point(177, 9);
            this.label_InterArea_COCs_C2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label_InterArea_COCs_C2.Name = "label_InterArea_COCs_C2";
            this.label_InterArea_COCs_C2.Size = new System.Drawing.Size(343, 6);
            this.label_InterArea_COCs_C2.TabIndex = 6;
            this.label_InterArea_COCs_C2.Text = "C2";
            this.label_InterArea_COCs_C2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label_InterArea_COCs_C3
            // 
            this.label_InterArea_COCs_C3.AutoSize = true;
            this.label_InterArea_COCs_C3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_InterArea_COCs_C3.Font = new System.Drawing.Font("Arial", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_InterArea_COCs_C3.Location = new System.Drawing.Point(177, 18);
            this.label_InterArea_COCs_C3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label_InterArea_COCs_C3.Name = "label_InterArea_COCs_C3";
            this.label_InterArea_COCs_C3.Size = new System.Drawing.Size(343, 6);
            this.label_InterArea_COCs_C3.TabIndex = 7;
            this.label_InterArea_COCs_C3.Text = "C3";
            this.label_InterArea_COCs_C3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label_InterArea_COCs_C4
            // 
            this.label_InterArea_COCs_C4.AutoSize = true;
            this.label_InterArea_COCs_C4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_InterArea_COCs_C4.Font = new System.Drawing.Font("Arial", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_InterArea_COCs_C4.Location = new System.Drawing.Point(177, 27);
            this.label_InterArea_COCs_C4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label_InterArea_COCs_C4.Name = "label_InterArea_COCs_C4";
            this.label_InterArea_COCs_C4.Size = new System.Drawing.Size(343, 6);
            this.label_InterArea_COCs_C4.TabIndex = 8;
            this.label_InterArea_COCs_C4.Text = "C4";
            this.label_InterArea_COCs_C4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label_InterArea_COCs_C5
            // 
            this.label_InterArea_COCs_C5.AutoSize = true;
            this.label_InterArea_COCs_C5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_InterArea_COCs_C5.Font = new System.Drawing.Font("Arial", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_InterArea_COCs_C5.Location = new System.Drawing.Point(177, 36);
            this.label_InterArea_COCs_C5.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label_InterArea_COCs_C5.Name = "label_InterArea_COCs_C5";
            this.label_InterArea_COCs_C5.Size = new System.Drawing.Size(343, 6);
            this.label_InterArea_COCs_C5.TabIndex = 9;
            this.label_InterArea_COCs_C5.Text = "C5";
            this.label_InterArea_COCs_C5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pictureBox_input_left_info
            // 
            this.pictureBox_input_left_info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_input_left_info.Image = global::MUST.Properties.Resources.Domain_1D_figure_info;
            this.pictureBox_input_left_info.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_input_left_info.Name = "pictureBox_input_left_info";
            this.pictureBox_input_left_info.Size = new System.Drawing.Size(540, 85);
            this.pictureBox_input_left_info.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_input_left_info.TabIndex = 0;
            this.pictureBox_input_left_info.TabStop = false;
            // 
            // panel_Result
            // 
            this.panel_Result.AutoScroll = true;
            this.panel_Result.Controls.Add(this.tableLayoutPanel_result_datagrid);
            this.panel_Result.Controls.Add(this.tableLayoutPanel_result_chart);
            this.panel_Result.Controls.Add(this.panel7);
            this.panel_Result.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Result.Location = new System.Drawing.Point(81, 373);
            this.panel_Result.Name = "panel_Result";
            this.panel_Result.Size = new System.Drawing.Size(1167, 339);
            this.panel_Result.TabIndex = 11;
            this.panel_Result.VisibleChanged += new System.EventHandler(this.panel_Result_VisibleChanged);
            //
            // panel7
            //
            this.panel7.BackColor = System.Drawing.SystemColors.Info;
            this.panel7.Controls.Add(this.panel_result_CBResetchart);
            this.panel7.Controls.Add(this.panel_result_CBSelectRisk);
            this.panel7.Controls.Add(this.panel_result_CBSelectCOCs);
            this.panel7.Controls.Add(this.panel_result_CBgraph);
            this.panel7.Controls.Add(this.bt_result_ShowValue);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1150, 50);
            this.panel7.TabIndex = 1;
            //
            // panel_result_CBResetchart
            //
            this.panel_result_CBResetchart.Controls.Add(this.bt_result_resetchart);
            this.panel_result_CBResetchart.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_result_CBResetchart.Location = new System.Drawing.Point(276, 0);
            this.panel_result_CBResetchart.Name = "panel_result_CBResetchart";
            this.panel_result_CBResetchart.Size = new System.Drawing.Size(200, 50);
            this.panel_result_CBResetchart.TabIndex = 4;
            // bt_result_resetchart
            this.bt_result_resetchart.Location = new System.Drawing.Point(25, 13);
            this.bt_result_resetchart.Name = "bt_result_resetchart";
            this.bt_result_resetchart.Size = new System.Drawing.Size(159, 23);
            this.bt_result_resetchart.TabIndex = 0;
            this.bt_result_resetchart.Text = "Reset";
            this.bt_result_resetchart.UseVisualStyleBackColor = true;
            this.bt_result_resetchart.Click += new System.EventHandler(this.bt_result_resetchart_Click);
            //
            // panel_result_CBSelectRisk
            //
            this.panel_result_CBSelectRisk.Controls.Add(this.comboBox_result_SelectRisk);
            this.panel_result_CBSelectRisk.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_result_CBSelectRisk.Location = new System.Drawing.Point(476, 0);
            this.panel_result_CBSelectRisk.Name = "panel_result_CBSelectRisk";
            this.panel_result_CBSelectRisk.Size = new System.Drawing.Size(223, 50);
            this.panel_result_CBSelectRisk.TabIndex = 3;
            this.panel_result_CBSelectRisk.Visible = false;
            // comboBox_result_SelectRisk
            this.comboBox_result_SelectRisk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_result_SelectRisk.FormattingEnabled = true;
            this.comboBox_result_SelectRisk.Location = new System.Drawing.Point(29, 13);
            this.comboBox_result_SelectRisk.Name = "comboBox_result_SelectRisk";
            this.comboBox_result_SelectRisk.Size = new System.Drawing.Size(165, 23);
            this.comboBox_result_SelectRisk.TabIndex = 27;
            this.comboBox_result_SelectRisk.SelectionChangeCommitted += new System.EventHandler(this.comboBox_result_SelectRisk_SelectionChangeCommitted);
            //
            // panel_result_CBSelectCOCs
            //
            this.panel_result_CBSelectCOCs.Controls.Add(this.comboBox_result_SelectCOCs);
            this.panel_result_CBSelectCOCs.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_result_CBSelectCOCs.Location = new System.Drawing.Point(699, 0);
            this.panel_result_CBSelectCOCs.Name = "panel_result_CBSelectCOCs";
            this.panel_result_CBSelectCOCs.Size = new System.Drawing.Size(251, 50);
            this.panel_result_CBSelectCOCs.TabIndex = 2;
            // comboBox_result_SelectCOCs
            this.comboBox_result_SelectCOCs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_result_SelectCOCs.FormattingEnabled = true;
            this.comboBox_result_SelectCOCs.Location = new System.Drawing.Point(43, 13);
            this.comboBox_result_SelectCOCs.Name = "comboBox_result_SelectCOCs";
            this.comboBox_result_SelectCOCs.Size = new System.Drawing.Size(165, 23);
            this.comboBox_result_SelectCOCs.TabIndex = 26;
            this.comboBox_result_SelectCOCs.SelectionChangeCommitted += new System.EventHandler(this.comboBox_result_SelectCOCs_SelectionChangeCommitted);
            //
            // panel_result_CBgraph
            //
            this.panel_result_CBgraph.Controls.Add(this.comboBox_result_graph);
            this.panel_result_CBgraph.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_result_CBgraph.Location = new System.Drawing.Point(950, 0);
            this.panel_result_CBgraph.Name = "panel_result_CBgraph";
            this.panel_result_CBgraph.Size = new System.Drawing.Size(200, 50);
            this.panel_result_CBgraph.TabIndex = 1;
            // comboBox_result_graph
            this.comboBox_result_graph.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_result_graph.FormattingEnabled = true;
            this.comboBox_result_graph.Location = new System.Drawing.Point(18, 13);
            this.comboBox_result_graph.Name = "comboBox_result_graph";
            this.comboBox_result_graph.Size = new System.Drawing.Size(165, 23);
            this.comboBox_result_graph.TabIndex = 25;
            this.comboBox_result_graph.SelectionChangeCommitted += new System.EventHandler(this.comboBox_result_graph_SelectionChangeCommitted);
            //
            // bt_result_ShowValue
            this.bt_result_ShowValue.Location = new System.Drawing.Point(10, 13);
            this.bt_result_ShowValue.Name = "bt_result_ShowValue";
            this.bt_result_ShowValue.Size = new System.Drawing.Size(140, 23);
            this.bt_result_ShowValue.TabIndex = 0;
            this.bt_result_ShowValue.Text = "Show Value";
            this.bt_result_ShowValue.UseVisualStyleBackColor = true;
            this.bt_result_ShowValue.Click += new System.EventHandler(this.bt_result_ShowValue_Click);
            // 
            // panel_left_toolbar
            // 
            this.panel_left_toolbar.AutoScroll = true;
            this.panel_left_toolbar.BackColor = System.Drawing.SystemColors.Info;
            this.panel_left_toolbar.Controls.Add(this.bt_back);
            this.panel_left_toolbar.Controls.Add(this.bt_Result_risk);
            this.panel_left_toolbar.Controls.Add(this.bt_concentration);
            this.panel_left_toolbar.Controls.Add(this.bt_OutputMethod);
            this.panel_left_toolbar.Controls.Add(this.bt_ExposureCalculation);
            this.panel_left_toolbar.Controls.Add(this.bt_Transport);
            this.panel_left_toolbar.Controls.Add(this.bt_Source);
            this.panel_left_toolbar.Controls.Add(this.bt_Geometry);
            this.panel_left_toolbar.Controls.Add(this.bt_COCs);
            this.panel_left_toolbar.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_left_toolbar.Location = new System.Drawing.Point(0, 26);
            this.panel_left_toolbar.Name = "panel_left_toolbar";
            this.panel_left_toolbar.Size = new System.Drawing.Size(81, 690);
            this.panel_left_toolbar.TabIndex = 12;
            // 
            // bt_back
            // 
            this.bt_back.BackColor = System.Drawing.Color.PaleTurquoise;
            this.bt_back.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bt_back.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bt_back.Image = ((System.Drawing.Image)(resources.GetObject("bt_back.Image")));
            this.bt_back.Location = new System.Drawing.Point(0, 615);
            this.bt_back.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bt_back.Name = "bt_back";
            this.bt_back.Size = new System.Drawing.Size(81, 75);
            this.bt_back.TabIndex = 10;
            this.bt_back.UseVisualStyleBackColor = false;
            this.bt_back.Visible = false;
            this.bt_back.Click += new System.EventHandler(this.bt_back_Click);
            // 
            // bt_Result_risk
            // 
            this.bt_Result_risk.BackColor = System.Drawing.Color.PaleTurquoise;
            this.bt_Result_risk.Dock = System.Windows.Forms.DockStyle.Top;
            this.bt_Result_risk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bt_Result_risk.Image = ((System.Drawing.Image)(resources.GetObject("bt_Result_risk.Image")));
            this.bt_Result_risk.Location = new System.Drawing.Point(0, 525);
            this.bt_Result_risk.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bt_Result_risk.Name = "bt_Result_risk";
            this.bt_Result_risk.Size = new System.Drawing.Size(81, 71);
            this.bt_Result_risk.TabIndex = 11;
            this.bt_Result_risk.UseVisualStyleBackColor = false;
            this.bt_Result_risk.Visible = false;
            this.bt_Result_risk.Click += new System.EventHandler(this.bt_Result_risk_Click);
            // 
            // bt_concentration
            // 
            this.bt_concentration.BackColor = System.Drawing.Color.PaleTurquoise;
            this.bt_concentration.Dock = System.Windows.Forms.DockStyle.Top;
            this.bt_concentration.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bt_concentration.Image = ((System.Drawing.Image)(resources.GetObject("bt_concentration.Image")));
            this.bt_concentration.Location = new System.Drawing.Point(0, 450);
            this.bt_concentration.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bt_concentration.Name = "bt_concentration";
            this.bt_concentration.Size = new System.Drawing.Size(81, 75);
            this.bt_concentration.TabIndex = 7;
            this.bt_concentration.UseVisualStyleBackColor = false;
            this.bt_concentration.Visible = false;
            this.bt_concentration.Click += new System.EventHandler(this.bt_concentration_Click);
            // 
            // bt_OutputMethod
            // 
            this.bt_OutputMethod.BackColor = System.Drawing.Color.PaleTurquoise;
            this.bt_OutputMethod.Dock = System.Windows.Forms.DockStyle.Top;
            this.bt_OutputMethod.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bt_OutputMethod.Image = ((System.Drawing.Image)(resources.GetObject("bt_OutputMethod.Image")));
            this.bt_OutputMethod.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.bt_OutputMethod.Location = new System.Drawing.Point(0, 375);
            this.bt_OutputMethod.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bt_OutputMethod.Name = "bt_OutputMethod";
            this.bt_OutputMethod.Size = new System.Drawing.Size(81, 75);
            this.bt_OutputMethod.TabIndex = 8;
            this.bt_OutputMethod.UseVisualStyleBackColor = false;
            this.bt_OutputMethod.Click += new System.EventHandler(this.bt_OutputMethod_Click);
            // 
            // bt_ExposureCalculation
            // 
            this.bt_ExposureCalculation.BackColor = System.Drawing.Color.PaleTurquoise;
            this.bt_ExposureCalculation.Dock = System.Windows.Forms.DockStyle.Top;
            this.bt_ExposureCalculation.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bt_ExposureCalculation.Image = ((System.Drawing.Image)(resources.GetObject("bt_ExposureCalculation.Image")));
            this.bt_ExposureCalculation.Location = new System.Drawing.Point(0, 300);
            this.bt_ExposureCalculation.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bt_ExposureCalculation.Name = "bt_ExposureCalculation";
            this.bt_ExposureCalculation.Size = new System.Drawing.Size(81, 75);
            this.bt_ExposureCalculation.TabIndex = 6;
            this.bt_ExposureCalculation.UseVisualStyleBackColor = false;
            this.bt_ExposureCalculation.Click += new System.EventHandler(this.bt_ExposureCalculation_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(1248, 716);
            this.Controls.Add(this.panel_Result);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel_left_toolbar);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "Form1";
            this.Text = "MUST";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chart_sourcefunction)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.tableLayoutPanel_result_chart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart_c5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_c4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_c3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_c2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_c1)).EndInit();
            this.panel_result_chart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart_result_together)).EndInit();
            this.tableLayoutPanel_result_datagrid.ResumeLayout(false);
            this.panel_datagrid_c5.ResumeLayout(false);
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_c5)).EndInit();
            this.panel_datagrid_c4.ResumeLayout(false);
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_c4)).EndInit();
            this.panel_datagrid_c3.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_c3)).EndInit();
            this.panel_datagrid_c2.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_c2)).EndInit();
            this.panel_datagrid_c1.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_c1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_timedependent_source1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_timedependent_source2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_timedependent_source3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_timedependent_source4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_timedependent_source5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Input_SourceConcentration)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel_Input_OutputMethod.ResumeLayout(false);
            this.panel_Input_OutputMethod.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Input_PlotType)).EndInit();
            this.panel_Input_Exposure.ResumeLayout(false);
            this.panel_Input_Exposure.PerformLayout();
            this.panel_Input_Exposure_ToxicologicalDBpart.ResumeLayout(false);
            this.panel_Input_Exposure_ReferenceDoseDBpart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Input_Exposure_ReferenceDose)).EndInit();
            this.panel_Input_Exposure_ReferenceDoseBtpart.ResumeLayout(false);
            this.panel_Input_Exposure_SlopeFactorDBpart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Input_Exposure_SlopeFactor)).EndInit();
            this.panel_Input_Exposure_SlopeFactorBtpart.ResumeLayout(false);
            this.panel_Input_Exposure_ToxicologicalBtpart.ResumeLayout(false);
            this.panel_Input_Exposure_exposureParameterDBpart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Input_Exposure_exposureParameter)).EndInit();
            this.panel_Input_Exposure_exposureParameterBtpart.ResumeLayout(false);
            this.panel_Input_Exposure_exposureParameterBtpart.PerformLayout();
            this.panel_Input_Transport.ResumeLayout(false);
            this.panel_Input_Transport.PerformLayout();
            this.panel_Input_Transport_RetardationDBpart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Input_Retardation)).EndInit();
            this.panel_Input_Transport_RetardationBtpart.ResumeLayout(false);
            this.panel_Input_Transport_decayDBpart_All.ResumeLayout(false);
            this.panel_Input_Transport_yieldcofficientDBpart.ResumeLayout(false);
            this.panel_Input_Transport_yieldcoefficientBtpart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Input_yieldcoeficient)).EndInit();
            this.panel_Input_Transport_DecayDBpart.ResumeLayout(false);
            this.panel_Input_Transport_DecayDBpart.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Input_TransportDecayrate)).EndInit();

            this.panel_Input_Transport_DecayBtpart.ResumeLayout(false);
            this.panel_Input_Transport_DispersionDBpart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Input_Dispersion)).EndInit();
            this.panel_Input_Transport_DispersionBtpart.ResumeLayout(false);
            this.panel_Input_Transport_velocityDBpart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Input_Velocity)).EndInit();
            this.panel_Input_Transport_velocityBtpart.ResumeLayout(false);
            this.panel_Input_Source.ResumeLayout(false);
            this.panel_Input_Source.PerformLayout();
            this.panel_Input_Source_manuallyDBpart.ResumeLayout(false);

            this.panel_Input_Source_manually_DbC5.ResumeLayout(false);
            this.panel_Input_Source_manually_btC5.ResumeLayout(false);

            this.panel_Input_Source_manually_DbC4.ResumeLayout(false);
            this.panel_Input_Source_manually_btC4.ResumeLayout(false);

            this.panel_Input_Source_manually_DbC3.ResumeLayout(false);
            this.panel_Input_Source_manually_btC3.ResumeLayout(false);

            this.panel_Input_Source_manually_DbC2.ResumeLayout(false);
            this.panel_Input_Source_manually_btC2.ResumeLayout(false);

            this.panel_Input_Source_manually_DbC1.ResumeLayout(false);
            this.panel_Input_Source_manually_btC1.ResumeLayout(false);

            this.panel_Input_Source_DecayDBpart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Input_SourceDecay)).EndInit();

            this.panel_Input_Source_ConstantDBpart.ResumeLayout(false);
            this.panel_Input_Source_HistoryDBpart.ResumeLayout(false);
            this.panel_Input_Source_HistoryDBpart.PerformLayout();

            this.panel_Input_Source_HistoryBTpart.ResumeLayout(false);
            this.panel_Input_Source_BoundaryDBpart.ResumeLayout(false);
            this.panel_Input_Source_BoundaryBTpart.ResumeLayout(false);

            this.panel_Input_Source_RegionDBpart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Input_SourceRegion)).EndInit();


            this.panel_Input_Source_RegionBTpart.ResumeLayout(false);
            this.panel_Input_Geometry.ResumeLayout(false);
            this.panel_Input_Geometry.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Input_Domain)).EndInit();
            this.groupBox_Input_Dimension.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_dimension_1D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_dimension_2D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_dimension_3D)).EndInit();
            this.panel_Input_Coc.ResumeLayout(false);
            this.panel_Input_Coc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Input_COCs)).EndInit();
            this.panel_Input_Title.ResumeLayout(false);
            this.tableLayoutPanel_Input_Title.ResumeLayout(false);
            this.tableLayoutPanel_Input_Title.PerformLayout();
            this.splitContainer_Input_left.Panel1.ResumeLayout(false);
            this.splitContainer_Input_left.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Input_left)).EndInit();
            this.splitContainer_Input_left.ResumeLayout(false);

            this.panel_interationarea_resetchart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_InterArea_Information)).EndInit();
            this.tableLayoutPanel_InterArea_COCs.ResumeLayout(false);
            this.tableLayoutPanel_InterArea_COCs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_InterArea_COCs_C1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_InterArea_COCs_C2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_InterArea_COCs_C3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_InterArea_COCs_C4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_InterArea_COCs_C5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_input_left_info)).EndInit();

            this.panel_Result.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel_result_CBResetchart.ResumeLayout(false);
            this.panel_result_CBSelectRisk.ResumeLayout(false);
            this.panel_result_CBSelectCOCs.ResumeLayout(false);
            this.panel_result_CBgraph.ResumeLayout(false);
          
            this.panel_left_toolbar.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

}
#pragma warning restore IDE1006 // 命名规则违例
