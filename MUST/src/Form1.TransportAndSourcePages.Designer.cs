namespace MUST
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void InitializeComponentPart3()
        {
            this.dataGridView_Input_Exposure_exposureParameter.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Input_Exposure_exposureParameter_CellValueChanged);
            // 
            // DG_Exposure_Parameter_variable
            // 
            this.DG_Exposure_Parameter_variable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DG_Exposure_Parameter_variable.HeaderText = "Variable";
            this.DG_Exposure_Parameter_variable.MinimumWidth = 100;
            this.DG_Exposure_Parameter_variable.Name = "DG_Exposure_Parameter_variable";
            // 
            // DG_Exposure_Parameter_value
            // 
            this.DG_Exposure_Parameter_value.HeaderText = "Value";
            this.DG_Exposure_Parameter_value.MinimumWidth = 6;
            this.DG_Exposure_Parameter_value.Name = "DG_Exposure_Parameter_value";
            // 
            // DG_Exposure_Parameter_Unit
            // 
            this.DG_Exposure_Parameter_Unit.HeaderText = "Unit";
            this.DG_Exposure_Parameter_Unit.MinimumWidth = 6;
            this.DG_Exposure_Parameter_Unit.Name = "DG_Exposure_Parameter_Unit";
            // 
            // panel_Input_Exposure_exposureParameterBtpart
            // 
            this.panel_Input_Exposure_exposureParameterBtpart.Controls.Add(this.checkBox_Input_Risk_assessment);
            this.panel_Input_Exposure_exposureParameterBtpart.Controls.Add(this.bt_Input_Exposure_exposureParameter);
            this.panel_Input_Exposure_exposureParameterBtpart.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Input_Exposure_exposureParameterBtpart.Location = new System.Drawing.Point(10, 38);
            this.panel_Input_Exposure_exposureParameterBtpart.Name = "panel_Input_Exposure_exposureParameterBtpart";
            this.panel_Input_Exposure_exposureParameterBtpart.Size = new System.Drawing.Size(579, 86);
            this.panel_Input_Exposure_exposureParameterBtpart.TabIndex = 30;
            // 
            // checkBox_Input_Risk_assessment
            // 
            this.checkBox_Input_Risk_assessment.AutoSize = true;
            this.checkBox_Input_Risk_assessment.Location = new System.Drawing.Point(17, 15);
            this.checkBox_Input_Risk_assessment.Name = "checkBox_Input_Risk_assessment";
            this.checkBox_Input_Risk_assessment.Size = new System.Drawing.Size(118, 19);
            this.checkBox_Input_Risk_assessment.TabIndex = 3;
            this.checkBox_Input_Risk_assessment.Text = "Risk Assessment";
            this.checkBox_Input_Risk_assessment.UseVisualStyleBackColor = true;
            this.checkBox_Input_Risk_assessment.CheckedChanged += new System.EventHandler(this.checkBox_Input_Risk_assessment_CheckedChanged);
            // 
            // bt_Input_Exposure_exposureParameter
            // 
            this.bt_Input_Exposure_exposureParameter.Location = new System.Drawing.Point(17, 45);
            this.bt_Input_Exposure_exposureParameter.Name = "bt_Input_Exposure_exposureParameter";
            this.bt_Input_Exposure_exposureParameter.Size = new System.Drawing.Size(179, 29);
            this.bt_Input_Exposure_exposureParameter.TabIndex = 2;
            this.bt_Input_Exposure_exposureParameter.Text = "Exposure Parameter";
            this.bt_Input_Exposure_exposureParameter.UseVisualStyleBackColor = true;
            this.bt_Input_Exposure_exposureParameter.Visible = false;
            this.bt_Input_Exposure_exposureParameter.Click += new System.EventHandler(this.bt_Input_Exposure_exposureParameter_Click);
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.BackColor = System.Drawing.SystemColors.Window;
            this.label125.Dock = System.Windows.Forms.DockStyle.Top;
            this.label125.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label125.Location = new System.Drawing.Point(10, 20);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(579, 18);
            this.label125.TabIndex = 19;
            this.label125.Text = "Exposure Calculation";
            // 
            // panel_Input_Transport
            // 
            this.panel_Input_Transport.AutoScroll = true;
            this.panel_Input_Transport.Controls.Add(this.panel_Input_Transport_RetardationDBpart);
            this.panel_Input_Transport.Controls.Add(this.panel_Input_Transport_RetardationBtpart);
            this.panel_Input_Transport.Controls.Add(this.panel_Input_Transport_decayDBpart_All);
            this.panel_Input_Transport.Controls.Add(this.panel_Input_Transport_DecayBtpart);
            this.panel_Input_Transport.Controls.Add(this.panel_Input_Transport_DispersionDBpart);
            this.panel_Input_Transport.Controls.Add(this.panel_Input_Transport_DispersionBtpart);
            this.panel_Input_Transport.Controls.Add(this.panel_Input_Transport_velocityDBpart);
            this.panel_Input_Transport.Controls.Add(this.panel_Input_Transport_velocityBtpart);
            this.panel_Input_Transport.Controls.Add(this.label124);
            this.panel_Input_Transport.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Input_Transport.Location = new System.Drawing.Point(0, 1900);
            this.panel_Input_Transport.Name = "panel_Input_Transport";
            this.panel_Input_Transport.Padding = new System.Windows.Forms.Padding(10, 20, 0, 0);
            this.panel_Input_Transport.Size = new System.Drawing.Size(606, 1196);
            this.panel_Input_Transport.TabIndex = 5;
            // 
            // panel_Input_Transport_RetardationDBpart
            // 
            this.panel_Input_Transport_RetardationDBpart.Controls.Add(this.dataGridView_Input_Retardation);
            this.panel_Input_Transport_RetardationDBpart.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Input_Transport_RetardationDBpart.Location = new System.Drawing.Point(10, 920);
            this.panel_Input_Transport_RetardationDBpart.Name = "panel_Input_Transport_RetardationDBpart";
            this.panel_Input_Transport_RetardationDBpart.Size = new System.Drawing.Size(579, 198);
            this.panel_Input_Transport_RetardationDBpart.TabIndex = 38;
            // 
            // dataGridView_Input_Retardation
            // 
            this.dataGridView_Input_Retardation.AllowUserToAddRows = false;
            this.dataGridView_Input_Retardation.AllowUserToDeleteRows = false;
            this.dataGridView_Input_Retardation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_Input_Retardation.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Input_Retardation.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView_Input_Retardation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Input_Retardation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DG_Transport_Retardation_Retardation,
            this.DG_Transport_Retardation_Valur,
            this.DG_Transport_Retardation_Value,
            this.DG_Transport_Retardation_Unit});
            this.dataGridView_Input_Retardation.Location = new System.Drawing.Point(31, 6);
            this.dataGridView_Input_Retardation.Name = "dataGridView_Input_Retardation";
            this.dataGridView_Input_Retardation.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dataGridView_Input_Retardation.RowTemplate.Height = 27;
            this.dataGridView_Input_Retardation.Size = new System.Drawing.Size(506, 186);
            this.dataGridView_Input_Retardation.TabIndex = 21;
            this.dataGridView_Input_Retardation.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Input_Retardation_CellValueChanged);
            // 
            // DG_Transport_Retardation_Retardation
            // 
            this.DG_Transport_Retardation_Retardation.HeaderText = "Retardation";
            this.DG_Transport_Retardation_Retardation.MinimumWidth = 6;
            this.DG_Transport_Retardation_Retardation.Name = "DG_Transport_Retardation_Retardation";
            // 
            // DG_Transport_Retardation_Valur
            // 
            this.DG_Transport_Retardation_Valur.HeaderText = "Variable";
            this.DG_Transport_Retardation_Valur.MinimumWidth = 6;
            this.DG_Transport_Retardation_Valur.Name = "DG_Transport_Retardation_Valur";
            this.DG_Transport_Retardation_Valur.ReadOnly = true;
            // 
            // DG_Transport_Retardation_Value
            // 
            this.DG_Transport_Retardation_Value.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DG_Transport_Retardation_Value.HeaderText = "Value";
            this.DG_Transport_Retardation_Value.MinimumWidth = 100;
            this.DG_Transport_Retardation_Value.Name = "DG_Transport_Retardation_Value";
            // 
            // DG_Transport_Retardation_Unit
            // 
            this.DG_Transport_Retardation_Unit.HeaderText = "Unit";
            this.DG_Transport_Retardation_Unit.MinimumWidth = 6;
            this.DG_Transport_Retardation_Unit.Name = "DG_Transport_Retardation_Unit";
            // 
            // panel_Input_Transport_RetardationBtpart
            // 
            this.panel_Input_Transport_RetardationBtpart.Controls.Add(this.bt_Input_Transport_Retardation);
            this.panel_Input_Transport_RetardationBtpart.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Input_Transport_RetardationBtpart.Location = new System.Drawing.Point(10, 866);
            this.panel_Input_Transport_RetardationBtpart.Name = "panel_Input_Transport_RetardationBtpart";
            this.panel_Input_Transport_RetardationBtpart.Size = new System.Drawing.Size(579, 54);
            this.panel_Input_Transport_RetardationBtpart.TabIndex = 37;
            this.panel_Input_Transport_RetardationBtpart.MouseEnter += new System.EventHandler(this.panel_Input_Transport_RetardationBtpart_MouseEnter);
            // 
            // bt_Input_Transport_Retardation
            // 
            this.bt_Input_Transport_Retardation.Location = new System.Drawing.Point(17, 15);
            this.bt_Input_Transport_Retardation.Name = "bt_Input_Transport_Retardation";
            this.bt_Input_Transport_Retardation.Size = new System.Drawing.Size(179, 29);
            this.bt_Input_Transport_Retardation.TabIndex = 2;
            this.bt_Input_Transport_Retardation.Text = "Retardation";
            this.bt_Input_Transport_Retardation.UseVisualStyleBackColor = true;
            this.bt_Input_Transport_Retardation.Click += new System.EventHandler(this.bt_Input_Transport_Retardation_Click);
            // 
            // panel_Input_Transport_decayDBpart_All
            // 
            this.panel_Input_Transport_decayDBpart_All.Controls.Add(this.panel_Input_Transport_yieldcofficientDBpart);
            this.panel_Input_Transport_decayDBpart_All.Controls.Add(this.panel_Input_Transport_yieldcoefficientBtpart);
            this.panel_Input_Transport_decayDBpart_All.Controls.Add(this.panel_Input_Transport_DecayDBpart);
            this.panel_Input_Transport_decayDBpart_All.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Input_Transport_decayDBpart_All.Location = new System.Drawing.Point(10, 413);
            this.panel_Input_Transport_decayDBpart_All.Name = "panel_Input_Transport_decayDBpart_All";
            this.panel_Input_Transport_decayDBpart_All.Size = new System.Drawing.Size(579, 453);
            this.panel_Input_Transport_decayDBpart_All.TabIndex = 36;
            // 
            // panel_Input_Transport_yieldcofficientDBpart
            // 
            this.panel_Input_Transport_yieldcofficientDBpart.Controls.Add(this.dataGridView_Input_yieldcoeficient);
            this.panel_Input_Transport_yieldcofficientDBpart.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Input_Transport_yieldcofficientDBpart.Location = new System.Drawing.Point(0, 281);
            this.panel_Input_Transport_yieldcofficientDBpart.Name = "panel_Input_Transport_yieldcofficientDBpart";
            this.panel_Input_Transport_yieldcofficientDBpart.Size = new System.Drawing.Size(579, 167);
            this.panel_Input_Transport_yieldcofficientDBpart.TabIndex = 35;
            // 
            // panel_Input_Transport_yieldcoefficientBtpart
            // 
            this.panel_Input_Transport_yieldcoefficientBtpart.Controls.Add(this.bt_Input_Transport_yieldcoefficient);
            this.panel_Input_Transport_yieldcoefficientBtpart.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Input_Transport_yieldcoefficientBtpart.Location = new System.Drawing.Point(0, 227);
            this.panel_Input_Transport_yieldcoefficientBtpart.Name = "panel_Input_Transport_yieldcoefficientBtpart";
            this.panel_Input_Transport_yieldcoefficientBtpart.Size = new System.Drawing.Size(579, 54);
            this.panel_Input_Transport_yieldcoefficientBtpart.TabIndex = 34;
            // 
            // bt_Input_Transport_yieldcoefficient
            // 
            this.bt_Input_Transport_yieldcoefficient.Location = new System.Drawing.Point(17, 15);
            this.bt_Input_Transport_yieldcoefficient.Name = "bt_Input_Transport_yieldcoefficient";
            this.bt_Input_Transport_yieldcoefficient.Size = new System.Drawing.Size(179, 29);
            this.bt_Input_Transport_yieldcoefficient.TabIndex = 2;
            this.bt_Input_Transport_yieldcoefficient.Text = "Yield Coefficient";
            this.bt_Input_Transport_yieldcoefficient.UseVisualStyleBackColor = true;
            this.bt_Input_Transport_yieldcoefficient.Click += new System.EventHandler(this.bt_Input_Transport_yieldcoefficient_Click);
            // 
            // dataGridView_Input_yieldcoeficient
            // 
            this.dataGridView_Input_yieldcoeficient.AllowUserToAddRows = false;
            this.dataGridView_Input_yieldcoeficient.AllowUserToDeleteRows = false;
            this.dataGridView_Input_yieldcoeficient.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_Input_yieldcoeficient.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Input_yieldcoeficient.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView_Input_yieldcoeficient.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Input_yieldcoeficient.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DG_Transport_DecayRate_Yieldcoefficient,
            this.DG_Transport_DecayRate_Yieldcoefficient_variable,
            this.DG_Transport_DecayRate_Yieldcoefficient_Value,
            this.DG_Transport_DecayRate_Yieldcoefficient_Unit});
            this.dataGridView_Input_yieldcoeficient.Location = new System.Drawing.Point(31, 6);
            this.dataGridView_Input_yieldcoeficient.Name = "dataGridView_Input_yieldcoeficient";
            this.dataGridView_Input_yieldcoeficient.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dataGridView_Input_yieldcoeficient.RowTemplate.Height = 27;
            this.dataGridView_Input_yieldcoeficient.Size = new System.Drawing.Size(506, 155);
            this.dataGridView_Input_yieldcoeficient.TabIndex = 21;
            this.dataGridView_Input_yieldcoeficient.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Input_yieldcoeficient_CellValueChanged);
            // 
            // DG_Transport_DecayRate_Yieldcoefficient
            // 
            this.DG_Transport_DecayRate_Yieldcoefficient.HeaderText = "Yield Coefficient";
            this.DG_Transport_DecayRate_Yieldcoefficient.MinimumWidth = 6;
            this.DG_Transport_DecayRate_Yieldcoefficient.Name = "DG_Transport_DecayRate_Yieldcoefficient";
            // 
            // DG_Transport_DecayRate_Yieldcoefficient_variable
            // 
            this.DG_Transport_DecayRate_Yieldcoefficient_variable.HeaderText = "Variable";
            this.DG_Transport_DecayRate_Yieldcoefficient_variable.MinimumWidth = 6;
            this.DG_Transport_DecayRate_Yieldcoefficient_variable.Name = "DG_Transport_DecayRate_Yieldcoefficient_variable";
            this.DG_Transport_DecayRate_Yieldcoefficient_variable.ReadOnly = true;
            // 
            // DG_Transport_DecayRate_Yieldcoefficient_Value
            // 
            this.DG_Transport_DecayRate_Yieldcoefficient_Value.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DG_Transport_DecayRate_Yieldcoefficient_Value.HeaderText = "Value";
            this.DG_Transport_DecayRate_Yieldcoefficient_Value.MinimumWidth = 100;
            this.DG_Transport_DecayRate_Yieldcoefficient_Value.Name = "DG_Transport_DecayRate_Yieldcoefficient_Value";
            // 
            // DG_Transport_DecayRate_Yieldcoefficient_Unit
            // 
            this.DG_Transport_DecayRate_Yieldcoefficient_Unit.HeaderText = "Unit";
            this.DG_Transport_DecayRate_Yieldcoefficient_Unit.MinimumWidth = 6;
            this.DG_Transport_DecayRate_Yieldcoefficient_Unit.Name = "DG_Transport_DecayRate_Yieldcoefficient_Unit";
            // 
            // panel_Input_Transport_DecayDBpart
            // 
            this.panel_Input_Transport_DecayDBpart.Controls.Add(this.radioButton_Input_Transportphase_2);
            this.panel_Input_Transport_DecayDBpart.Controls.Add(this.radioButton_Input_Transportphase_1);
            this.panel_Input_Transport_DecayDBpart.Controls.Add(this.dataGridView_Input_TransportDecayrate);
            this.panel_Input_Transport_DecayDBpart.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Input_Transport_DecayDBpart.Location = new System.Drawing.Point(0, 0);
            this.panel_Input_Transport_DecayDBpart.Name = "panel_Input_Transport_DecayDBpart";
            this.panel_Input_Transport_DecayDBpart.Size = new System.Drawing.Size(579, 227);
            this.panel_Input_Transport_DecayDBpart.TabIndex = 33;
            // 
            // radioButton_Input_Transportphase_2
            // 
            this.radioButton_Input_Transportphase_2.AutoSize = true;
            this.radioButton_Input_Transportphase_2.Location = new System.Drawing.Point(200, 6);
            this.radioButton_Input_Transportphase_2.Name = "radioButton_Input_Transportphase_2";
            this.radioButton_Input_Transportphase_2.Size = new System.Drawing.Size(99, 19);
            this.radioButton_Input_Transportphase_2.TabIndex = 23;
            this.radioButton_Input_Transportphase_2.Text = "Sorbed phase";
            this.radioButton_Input_Transportphase_2.UseVisualStyleBackColor = true;
            // 
            // radioButton_Input_Transportphase_1
            // 
            this.radioButton_Input_Transportphase_1.AutoSize = true;
            this.radioButton_Input_Transportphase_1.Checked = true;
            this.radioButton_Input_Transportphase_1.Location = new System.Drawing.Point(31, 6);
            this.radioButton_Input_Transportphase_1.Name = "radioButton_Input_Transportphase_1";
            this.radioButton_Input_Transportphase_1.Size = new System.Drawing.Size(104, 19);
            this.radioButton_Input_Transportphase_1.TabIndex = 22;
            this.radioButton_Input_Transportphase_1.TabStop = true;
            this.radioButton_Input_Transportphase_1.Text = "Aqueous phase";
            this.radioButton_Input_Transportphase_1.UseVisualStyleBackColor = true;
            this.radioButton_Input_Transportphase_1.CheckedChanged += new System.EventHandler(this.radioButton_Input_Transportphase_1_CheckedChanged);
            // 
            // dataGridView_Input_TransportDecayrate
            // 
            this.dataGridView_Input_TransportDecayrate.AllowUserToAddRows = false;
            this.dataGridView_Input_TransportDecayrate.AllowUserToDeleteRows = false;
            this.dataGridView_Input_TransportDecayrate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_Input_TransportDecayrate.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Input_TransportDecayrate.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView_Input_TransportDecayrate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Input_TransportDecayrate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DG_Transport_DecayRate_DecayRate,
            this.DG_Transport_DecayRate_variable,
            this.DG_Transport_DecayRate_value,
            this.DG_Transport_DecayRate_Unit});
            this.dataGridView_Input_TransportDecayrate.Location = new System.Drawing.Point(31, 33);
            this.dataGridView_Input_TransportDecayrate.Name = "dataGridView_Input_TransportDecayrate";
            this.dataGridView_Input_TransportDecayrate.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dataGridView_Input_TransportDecayrate.RowTemplate.Height = 27;
            this.dataGridView_Input_TransportDecayrate.Size = new System.Drawing.Size(506, 186);
            this.dataGridView_Input_TransportDecayrate.TabIndex = 21;
            this.dataGridView_Input_TransportDecayrate.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Input_TransportDecayrate_CellValueChanged);
            // 
            // DG_Transport_DecayRate_DecayRate
            // 
            this.DG_Transport_DecayRate_DecayRate.HeaderText = "Decay Rate";
            this.DG_Transport_DecayRate_DecayRate.MinimumWidth = 6;
            this.DG_Transport_DecayRate_DecayRate.Name = "DG_Transport_DecayRate_DecayRate";
            // 
            // DG_Transport_DecayRate_variable
            // 
            this.DG_Transport_DecayRate_variable.HeaderText = "Variable";
            this.DG_Transport_DecayRate_variable.MinimumWidth = 6;
            this.DG_Transport_DecayRate_variable.Name = "DG_Transport_DecayRate_variable";
            this.DG_Transport_DecayRate_variable.ReadOnly = true;
            // 
            // DG_Transport_DecayRate_value
            // 
            this.DG_Transport_DecayRate_value.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DG_Transport_DecayRate_value.HeaderText = "Value";
            this.DG_Transport_DecayRate_value.MinimumWidth = 100;
            this.DG_Transport_DecayRate_value.Name = "DG_Transport_DecayRate_value";
            // 
            // DG_Transport_DecayRate_Unit
            // 
            this.DG_Transport_DecayRate_Unit.HeaderText = "Unit";
            this.DG_Transport_DecayRate_Unit.MinimumWidth = 6;
            this.DG_Transport_DecayRate_Unit.Name = "DG_Transport_DecayRate_Unit";
            // 
            // panel_Input_Transport_DecayBtpart
            // 
            this.panel_Input_Transport_DecayBtpart.Controls.Add(this.bt_Input_Transport_DecayRate);
            this.panel_Input_Transport_DecayBtpart.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Input_Transport_DecayBtpart.Location = new System.Drawing.Point(10, 359);
            this.panel_Input_Transport_DecayBtpart.Name = "panel_Input_Transport_DecayBtpart";
            this.panel_Input_Transport_DecayBtpart.Size = new System.Drawing.Size(579, 54);
            this.panel_Input_Transport_DecayBtpart.TabIndex = 32;
            this.panel_Input_Transport_DecayBtpart.MouseEnter += new System.EventHandler(this.panel_Input_Transport_DecayBtpart_MouseEnter);
            // 
            // bt_Input_Transport_DecayRate
            // 
            this.bt_Input_Transport_DecayRate.Location = new System.Drawing.Point(17, 15);
            this.bt_Input_Transport_DecayRate.Name = "bt_Input_Transport_DecayRate";
            this.bt_Input_Transport_DecayRate.Size = new System.Drawing.Size(179, 29);
            this.bt_Input_Transport_DecayRate.TabIndex = 2;
            this.bt_Input_Transport_DecayRate.Text = "Decay Rate";
            this.bt_Input_Transport_DecayRate.UseVisualStyleBackColor = true;
            this.bt_Input_Transport_DecayRate.Click += new System.EventHandler(this.bt_Input_Transport_DecayRate_Click);
            // 
            // panel_Input_Transport_DispersionDBpart
            // 
            this.panel_Input_Transport_DispersionDBpart.Controls.Add(this.dataGridView_Input_Dispersion);
            this.panel_Input_Transport_DispersionDBpart.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Input_Transport_DispersionDBpart.Location = new System.Drawing.Point(10, 222);
            this.panel_Input_Transport_DispersionDBpart.Name = "panel_Input_Transport_DispersionDBpart";
            this.panel_Input_Transport_DispersionDBpart.Size = new System.Drawing.Size(579, 137);
            this.panel_Input_Transport_DispersionDBpart.TabIndex = 31;
            // 
            // dataGridView_Input_Dispersion
            // 
            this.dataGridView_Input_Dispersion.AllowUserToAddRows = false;
            this.dataGridView_Input_Dispersion.AllowUserToDeleteRows = false;
            this.dataGridView_Input_Dispersion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_Input_Dispersion.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Input_Dispersion.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView_Input_Dispersion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Input_Dispersion.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DG_Transport_Dispersion_variable,
            this.DG_Transport_Dispersion_value,
            this.DG_Transport_Dispersion_Unit});
            this.dataGridView_Input_Dispersion.Location = new System.Drawing.Point(31, 6);
            this.dataGridView_Input_Dispersion.Name = "dataGridView_Input_Dispersion";
            this.dataGridView_Input_Dispersion.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dataGridView_Input_Dispersion.RowTemplate.Height = 27;
            this.dataGridView_Input_Dispersion.Size = new System.Drawing.Size(506, 125);
            this.dataGridView_Input_Dispersion.TabIndex = 21;
            this.dataGridView_Input_Dispersion.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Input_Dispersion_CellValueChanged);
            // 
            // DG_Transport_Dispersion_variable
            // 
            this.DG_Transport_Dispersion_variable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DG_Transport_Dispersion_variable.HeaderText = "Variable";
            this.DG_Transport_Dispersion_variable.MinimumWidth = 100;
            this.DG_Transport_Dispersion_variable.Name = "DG_Transport_Dispersion_variable";
            // 
            // DG_Transport_Dispersion_value
            // 
            this.DG_Transport_Dispersion_value.HeaderText = "Value";
            this.DG_Transport_Dispersion_value.MinimumWidth = 6;
            this.DG_Transport_Dispersion_value.Name = "DG_Transport_Dispersion_value";
            // 
            // DG_Transport_Dispersion_Unit
            // 
            this.DG_Transport_Dispersion_Unit.HeaderText = "Unit";
            this.DG_Transport_Dispersion_Unit.MinimumWidth = 6;
            this.DG_Transport_Dispersion_Unit.Name = "DG_Transport_Dispersion_Unit";
            // 
            // panel_Input_Transport_DispersionBtpart
            // 
            this.panel_Input_Transport_DispersionBtpart.Controls.Add(this.bt_Input_Transport_Dispersion);
            this.panel_Input_Transport_DispersionBtpart.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Input_Transport_DispersionBtpart.Location = new System.Drawing.Point(10, 168);
            this.panel_Input_Transport_DispersionBtpart.Name = "panel_Input_Transport_DispersionBtpart";
            this.panel_Input_Transport_DispersionBtpart.Size = new System.Drawing.Size(579, 54);
            this.panel_Input_Transport_DispersionBtpart.TabIndex = 30;
            this.panel_Input_Transport_DispersionBtpart.MouseEnter += new System.EventHandler(this.panel_Input_Transport_DispersionBtpart_MouseEnter);
            // 
            // bt_Input_Transport_Dispersion
            // 
            this.bt_Input_Transport_Dispersion.Location = new System.Drawing.Point(17, 15);
            this.bt_Input_Transport_Dispersion.Name = "bt_Input_Transport_Dispersion";
            this.bt_Input_Transport_Dispersion.Size = new System.Drawing.Size(179, 29);
            this.bt_Input_Transport_Dispersion.TabIndex = 2;
            this.bt_Input_Transport_Dispersion.Text = "Dispersion";
            this.bt_Input_Transport_Dispersion.UseVisualStyleBackColor = true;
            this.bt_Input_Transport_Dispersion.Click += new System.EventHandler(this.bt_Input_Transport_Dispersion_Click);
            // 
            // panel_Input_Transport_velocityDBpart
            // 
            this.panel_Input_Transport_velocityDBpart.Controls.Add(this.dataGridView_Input_Velocity);
            this.panel_Input_Transport_velocityDBpart.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Input_Transport_velocityDBpart.Location = new System.Drawing.Point(10, 92);
            this.panel_Input_Transport_velocityDBpart.Name = "panel_Input_Transport_velocityDBpart";
            this.panel_Input_Transport_velocityDBpart.Size = new System.Drawing.Size(579, 76);
            this.panel_Input_Transport_velocityDBpart.TabIndex = 29;
            // 
            // dataGridView_Input_Velocity
            // 
            this.dataGridView_Input_Velocity.AllowUserToAddRows = false;
            this.dataGridView_Input_Velocity.AllowUserToDeleteRows = false;
            this.dataGridView_Input_Velocity.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_Input_Velocity.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Input_Velocity.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView_Input_Velocity.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Input_Velocity.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DG_Transport_Groundwatervelocity_variable,
            this.DG_Transport_Groundwatervelocity_value,
            this.DG_Transport_Groundwatervelocity_Unit});
            this.dataGridView_Input_Velocity.Location = new System.Drawing.Point(31, 6);
            this.dataGridView_Input_Velocity.Name = "dataGridView_Input_Velocity";
            this.dataGridView_Input_Velocity.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dataGridView_Input_Velocity.RowTemplate.Height = 27;
            this.dataGridView_Input_Velocity.Size = new System.Drawing.Size(506, 64);
            this.dataGridView_Input_Velocity.TabIndex = 21;
            this.dataGridView_Input_Velocity.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Input_Velocity_CellValueChanged);
            // 
            // DG_Transport_Groundwatervelocity_variable
            // 
            this.DG_Transport_Groundwatervelocity_variable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DG_Transport_Groundwatervelocity_variable.HeaderText = "Variable";
            this.DG_Transport_Groundwatervelocity_variable.MinimumWidth = 100;
            this.DG_Transport_Groundwatervelocity_variable.Name = "DG_Transport_Groundwatervelocity_variable";
            // 
            // DG_Transport_Groundwatervelocity_value
            // 
            this.DG_Transport_Groundwatervelocity_value.HeaderText = "Value";
            this.DG_Transport_Groundwatervelocity_value.MinimumWidth = 6;
            this.DG_Transport_Groundwatervelocity_value.Name = "DG_Transport_Groundwatervelocity_value";
            // 
            // DG_Transport_Groundwatervelocity_Unit
            // 
            this.DG_Transport_Groundwatervelocity_Unit.HeaderText = "Unit";
            this.DG_Transport_Groundwatervelocity_Unit.MinimumWidth = 6;
            this.DG_Transport_Groundwatervelocity_Unit.Name = "DG_Transport_Groundwatervelocity_Unit";
            // 
            // panel_Input_Transport_velocityBtpart
            // 
            this.panel_Input_Transport_velocityBtpart.Controls.Add(this.bt_Input_Transport_velocity);
            this.panel_Input_Transport_velocityBtpart.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Input_Transport_velocityBtpart.Location = new System.Drawing.Point(10, 38);
            this.panel_Input_Transport_velocityBtpart.Name = "panel_Input_Transport_velocityBtpart";
            this.panel_Input_Transport_velocityBtpart.Size = new System.Drawing.Size(579, 54);
            this.panel_Input_Transport_velocityBtpart.TabIndex = 28;
            this.panel_Input_Transport_velocityBtpart.MouseEnter += new System.EventHandler(this.panel_Input_Transport_velocityBtpart_MouseEnter);
            // 
            // bt_Input_Transport_velocity
            // 
            this.bt_Input_Transport_velocity.Location = new System.Drawing.Point(17, 15);
            this.bt_Input_Transport_velocity.Name = "bt_Input_Transport_velocity";
            this.bt_Input_Transport_velocity.Size = new System.Drawing.Size(179, 29);
            this.bt_Input_Transport_velocity.TabIndex = 2;
            this.bt_Input_Transport_velocity.Text = "Groundwater Velocity";
            this.bt_Input_Transport_velocity.UseVisualStyleBackColor = true;
            this.bt_Input_Transport_velocity.Click += new System.EventHandler(this.bt_Input_Transport_velocity_Click);
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.BackColor = System.Drawing.SystemColors.Window;
            this.label124.Dock = System.Windows.Forms.DockStyle.Top;
            this.label124.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label124.Location = new System.Drawing.Point(10, 20);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(579, 18);
            this.label124.TabIndex = 19;
            this.label124.Text = "Transport Properties";
            // 
            // panel_Input_Source
            // 
            this.panel_Input_Source.AutoScroll = true;
            this.panel_Input_Source.Controls.Add(this.panel_Input_Source_manuallyDBpart);
            this.panel_Input_Source.Controls.Add(this.panel_Input_Source_DecayDBpart);
            this.panel_Input_Source.Controls.Add(this.panel_Input_Source_ConstantDBpart);
            this.panel_Input_Source.Controls.Add(this.panel_Input_Source_HistoryDBpart);
            this.panel_Input_Source.Controls.Add(this.panel_Input_Source_HistoryBTpart);
            this.panel_Input_Source.Controls.Add(this.panel_Input_Source_BoundaryDBpart);
            this.panel_Input_Source.Controls.Add(this.panel_Input_Source_BoundaryBTpart);
            this.panel_Input_Source.Controls.Add(this.panel_Input_Source_RegionDBpart);
            this.panel_Input_Source.Controls.Add(this.panel_Input_Source_RegionBTpart);
            this.panel_Input_Source.Controls.Add(this.label123);
            this.panel_Input_Source.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Input_Source.Location = new System.Drawing.Point(0, 800);
            this.panel_Input_Source.Name = "panel_Input_Source";
            this.panel_Input_Source.Padding = new System.Windows.Forms.Padding(10, 20, 0, 0);
            this.panel_Input_Source.Size = new System.Drawing.Size(606, 1100);
            this.panel_Input_Source.TabIndex = 4;
            // 
            // panel_Input_Source_manuallyDBpart
            // 
            this.panel_Input_Source_manuallyDBpart.Controls.Add(this.panel_Input_Source_manually_DbC5);
            this.panel_Input_Source_manuallyDBpart.Controls.Add(this.panel_Input_Source_manually_btC5);
            this.panel_Input_Source_manuallyDBpart.Controls.Add(this.panel_Input_Source_manually_DbC4);
            this.panel_Input_Source_manuallyDBpart.Controls.Add(this.panel_Input_Source_manually_btC4);
            this.panel_Input_Source_manuallyDBpart.Controls.Add(this.panel_Input_Source_manually_DbC3);
            this.panel_Input_Source_manuallyDBpart.Controls.Add(this.panel_Input_Source_manually_btC3);
            this.panel_Input_Source_manuallyDBpart.Controls.Add(this.panel_Input_Source_manually_DbC2);
            this.panel_Input_Source_manuallyDBpart.Controls.Add(this.panel_Input_Source_manually_btC2);
            this.panel_Input_Source_manuallyDBpart.Controls.Add(this.panel_Input_Source_manually_DbC1);
            this.panel_Input_Source_manuallyDBpart.Controls.Add(this.panel_Input_Source_manually_btC1);
            this.panel_Input_Source_manuallyDBpart.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Input_Source_manuallyDBpart.Location = new System.Drawing.Point(10, 872);
            this.panel_Input_Source_manuallyDBpart.Name = "panel_Input_Source_manuallyDBpart";
            this.panel_Input_Source_manuallyDBpart.Size = new System.Drawing.Size(579, 437);
            this.panel_Input_Source_manuallyDBpart.TabIndex = 38;
            this.panel_Input_Source_manuallyDBpart.Visible = false;
            // 
            // panel_Input_Source_manually_DbC5
            // 
            this.panel_Input_Source_manually_DbC5.Controls.Add(this.dataGridView_timedependent_source5);
            this.panel_Input_Source_manually_DbC5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Input_Source_manually_DbC5.Location = new System.Drawing.Point(0, 1037);
            this.panel_Input_Source_manually_DbC5.Name = "panel_Input_Source_manually_DbC5";
            this.panel_Input_Source_manually_DbC5.Size = new System.Drawing.Size(579, 200);
            this.panel_Input_Source_manually_DbC5.TabIndex = 19;
            this.panel_Input_Source_manually_DbC5.Visible = false;
            // 
            // panel_Input_Source_manually_btC5
            // 
            this.panel_Input_Source_manually_btC5.Controls.Add(this.bt_Input_Source_manually_btC5);
            this.panel_Input_Source_manually_btC5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Input_Source_manually_btC5.Location = new System.Drawing.Point(0, 995);
            this.panel_Input_Source_manually_btC5.Name = "panel_Input_Source_manually_btC5";
            this.panel_Input_Source_manually_btC5.Size = new System.Drawing.Size(579, 42);
            this.panel_Input_Source_manually_btC5.TabIndex = 18;
            this.panel_Input_Source_manually_btC5.Visible = false;
            // 
            // bt_Input_Source_manually_btC5
            // 
            this.bt_Input_Source_manually_btC5.Location = new System.Drawing.Point(17, 6);
            this.bt_Input_Source_manually_btC5.Name = "bt_Input_Source_manually_btC5";
            this.bt_Input_Source_manually_btC5.Size = new System.Drawing.Size(179, 29);
            this.bt_Input_Source_manually_btC5.TabIndex = 0;
            this.bt_Input_Source_manually_btC5.Text = "Region 5";
            this.bt_Input_Source_manually_btC5.UseVisualStyleBackColor = true;
            this.bt_Input_Source_manually_btC5.Click += new System.EventHandler(this.bt_Input_Source_manually_btC5_Click);
            // 
            // panel_Input_Source_manually_DbC4
            // 
            this.panel_Input_Source_manually_DbC4.Controls.Add(this.dataGridView_timedependent_source4);
            this.panel_Input_Source_manually_DbC4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Input_Source_manually_DbC4.Location = new System.Drawing.Point(0, 795);
            this.panel_Input_Source_manually_DbC4.Name = "panel_Input_Source_manually_DbC4";
            this.panel_Input_Source_manually_DbC4.Size = new System.Drawing.Size(579, 200);
            this.panel_Input_Source_manually_DbC4.TabIndex = 17;
            this.panel_Input_Source_manually_DbC4.Visible = false;
            // 
            // panel_Input_Source_manually_btC4
            // 
            this.panel_Input_Source_manually_btC4.Controls.Add(this.bt_Input_Source_manually_btC4);
            this.panel_Input_Source_manually_btC4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Input_Source_manually_btC4.Location = new System.Drawing.Point(0, 753);
            this.panel_Input_Source_manually_btC4.Name = "panel_Input_Source_manually_btC4";
            this.panel_Input_Source_manually_btC4.Size = new System.Drawing.Size(579, 42);
            this.panel_Input_Source_manually_btC4.TabIndex = 16;
            this.panel_Input_Source_manually_btC4.Visible = false;
            // 
            // bt_Input_Source_manually_btC4
            // 
            this.bt_Input_Source_manually_btC4.Location = new System.Drawing.Point(17, 6);
            this.bt_Input_Source_manually_btC4.Name = "bt_Input_Source_manually_btC4";
            this.bt_Input_Source_manually_btC4.Size = new System.Drawing.Size(179, 29);
            this.bt_Input_Source_manually_btC4.TabIndex = 0;
            this.bt_Input_Source_manually_btC4.Text = "Region 4";
            this.bt_Input_Source_manually_btC4.UseVisualStyleBackColor = true;
            this.bt_Input_Source_manually_btC4.Click += new System.EventHandler(this.bt_Input_Source_manually_btC4_Click);
            // 
            // panel_Input_Source_manually_DbC3
            // 
            this.panel_Input_Source_manually_DbC3.Controls.Add(this.dataGridView_timedependent_source3);
            this.panel_Input_Source_manually_DbC3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Input_Source_manually_DbC3.Location = new System.Drawing.Point(0, 553);
            this.panel_Input_Source_manually_DbC3.Name = "panel_Input_Source_manually_DbC3";
            this.panel_Input_Source_manually_DbC3.Size = new System.Drawing.Size(579, 200);
            this.panel_Input_Source_manually_DbC3.TabIndex = 15;
            this.panel_Input_Source_manually_DbC3.Visible = false;
            // 
            // panel_Input_Source_manually_btC3
            // 
            this.panel_Input_Source_manually_btC3.Controls.Add(this.bt_Input_Source_manually_btC3);
            this.panel_Input_Source_manually_btC3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Input_Source_manually_btC3.Location = new System.Drawing.Point(0, 511);
            this.panel_Input_Source_manually_btC3.Name = "panel_Input_Source_manually_btC3";
            this.panel_Input_Source_manually_btC3.Size = new System.Drawing.Size(579, 42);
            this.panel_Input_Source_manually_btC3.TabIndex = 14;
            this.panel_Input_Source_manually_btC3.Visible = false;
            // 
            // bt_Input_Source_manually_btC3
            // 
            this.bt_Input_Source_manually_btC3.Location = new System.Drawing.Point(17, 6);
            this.bt_Input_Source_manually_btC3.Name = "bt_Input_Source_manually_btC3";
            this.bt_Input_Source_manually_btC3.Size = new System.Drawing.Size(179, 29);
            this.bt_Input_Source_manually_btC3.TabIndex = 0;
            this.bt_Input_Source_manually_btC3.Text = "Region 3";
            this.bt_Input_Source_manually_btC3.UseVisualStyleBackColor = true;
            this.bt_Input_Source_manually_btC3.Click += new System.EventHandler(this.bt_Input_Source_manually_btC3_Click);
            // 
            // panel_Input_Source_manually_DbC2
            // 
            this.panel_Input_Source_manually_DbC2.Controls.Add(this.dataGridView_timedependent_source2);
            this.panel_Input_Source_manually_DbC2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Input_Source_manually_DbC2.Location = new System.Drawing.Point(0, 311);
            this.panel_Input_Source_manually_DbC2.Name = "panel_Input_Source_manually_DbC2";
            this.panel_Input_Source_manually_DbC2.Size = new System.Drawing.Size(579, 200);
            this.panel_Input_Source_manually_DbC2.TabIndex = 13;
            this.panel_Input_Source_manually_DbC2.Visible = false;
            // 
            // panel_Input_Source_manually_btC2
            // 
            this.panel_Input_Source_manually_btC2.Controls.Add(this.bt_Input_Source_manually_btC2);
            this.panel_Input_Source_manually_btC2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Input_Source_manually_btC2.Location = new System.Drawing.Point(0, 269);
            this.panel_Input_Source_manually_btC2.Name = "panel_Input_Source_manually_btC2";
            this.panel_Input_Source_manually_btC2.Size = new System.Drawing.Size(579, 42);
            this.panel_Input_Source_manually_btC2.TabIndex = 12;
            this.panel_Input_Source_manually_btC2.Visible = false;
            // 
            // bt_Input_Source_manually_btC2
            // 
            this.bt_Input_Source_manually_btC2.Location = new System.Drawing.Point(17, 6);
            this.bt_Input_Source_manually_btC2.Name = "bt_Input_Source_manually_btC2";
            this.bt_Input_Source_manually_btC2.Size = new System.Drawing.Size(179, 29);
            this.bt_Input_Source_manually_btC2.TabIndex = 0;
            this.bt_Input_Source_manually_btC2.Text = "Region 2";
            this.bt_Input_Source_manually_btC2.UseVisualStyleBackColor = true;
            this.bt_Input_Source_manually_btC2.Click += new System.EventHandler(this.bt_Input_Source_manually_btC2_Click);
            // 
            // panel_Input_Source_manually_DbC1
            // 
            this.panel_Input_Source_manually_DbC1.Controls.Add(this.bt_SourceHistory_deleteTime);
            this.panel_Input_Source_manually_DbC1.Controls.Add(this.bt_SourceHistory_addTime);
            this.panel_Input_Source_manually_DbC1.Controls.Add(this.dataGridView_timedependent_source1);
            this.panel_Input_Source_manually_DbC1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Input_Source_manually_DbC1.Location = new System.Drawing.Point(0, 42);
            this.panel_Input_Source_manually_DbC1.Name = "panel_Input_Source_manually_DbC1";
            this.panel_Input_Source_manually_DbC1.Size = new System.Drawing.Size(579, 227);
            this.panel_Input_Source_manually_DbC1.TabIndex = 11;
            // 
            // bt_SourceHistory_deleteTime
            // 
            this.bt_SourceHistory_deleteTime.Location = new System.Drawing.Point(99, 3);
            this.bt_SourceHistory_deleteTime.Name = "bt_SourceHistory_deleteTime";
            this.bt_SourceHistory_deleteTime.Size = new System.Drawing.Size(75, 27);
            this.bt_SourceHistory_deleteTime.TabIndex = 2;
            this.bt_SourceHistory_deleteTime.Text = "- Time";
            this.bt_SourceHistory_deleteTime.UseVisualStyleBackColor = true;
            this.bt_SourceHistory_deleteTime.Click += new System.EventHandler(this.bt_SourceHistory_deleteTime_Click);
            // 
            // bt_SourceHistory_addTime
            // 
            this.bt_SourceHistory_addTime.Location = new System.Drawing.Point(18, 3);
            this.bt_SourceHistory_addTime.Name = "bt_SourceHistory_addTime";
            this.bt_SourceHistory_addTime.Size = new System.Drawing.Size(75, 27);
            this.bt_SourceHistory_addTime.TabIndex = 1;
            this.bt_SourceHistory_addTime.Text = "+ Time";
            this.bt_SourceHistory_addTime.UseVisualStyleBackColor = true;
            this.bt_SourceHistory_addTime.Click += new System.EventHandler(this.bt_SourceHistory_addTime_Click);
            // 
            // panel_Input_Source_manually_btC1
            // 
            this.panel_Input_Source_manually_btC1.Controls.Add(this.bt_Input_Source_manually_btC1);
            this.panel_Input_Source_manually_btC1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Input_Source_manually_btC1.Location = new System.Drawing.Point(0, 0);
            this.panel_Input_Source_manually_btC1.Name = "panel_Input_Source_manually_btC1";
            this.panel_Input_Source_manually_btC1.Size = new System.Drawing.Size(579, 42);
            this.panel_Input_Source_manually_btC1.TabIndex = 10;
            // 
            // bt_Input_Source_manually_btC1
            // 
            this.bt_Input_Source_manually_btC1.Location = new System.Drawing.Point(17, 6);
            this.bt_Input_Source_manually_btC1.Name = "bt_Input_Source_manually_btC1";
            this.bt_Input_Source_manually_btC1.Size = new System.Drawing.Size(179, 29);
            this.bt_Input_Source_manually_btC1.TabIndex = 0;
            this.bt_Input_Source_manually_btC1.Text = "Region 1";
            this.bt_Input_Source_manually_btC1.UseVisualStyleBackColor = true;
            this.bt_Input_Source_manually_btC1.Click += new System.EventHandler(this.bt_Input_Source_manually_btC1_Click);
            // 
            // panel_Input_Source_DecayDBpart
            // 
            this.panel_Input_Source_DecayDBpart.Controls.Add(this.dataGridView_Input_SourceDecay);
            this.panel_Input_Source_DecayDBpart.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Input_Source_DecayDBpart.Location = new System.Drawing.Point(10, 674);
            this.panel_Input_Source_DecayDBpart.Name = "panel_Input_Source_DecayDBpart";
            this.panel_Input_Source_DecayDBpart.Size = new System.Drawing.Size(579, 198);
            this.panel_Input_Source_DecayDBpart.TabIndex = 37;
            this.panel_Input_Source_DecayDBpart.Visible = false;
            // 
            // dataGridView_Input_SourceDecay
            // 
            this.dataGridView_Input_SourceDecay.AllowUserToAddRows = false;
            this.dataGridView_Input_SourceDecay.AllowUserToDeleteRows = false;
            this.dataGridView_Input_SourceDecay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_Input_SourceDecay.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Input_SourceDecay.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView_Input_SourceDecay.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Input_SourceDecay.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DG_SourceHistory_Exp_SourceDecayRate,
            this.DG_SourceHistory_Exp_Variable,
            this.DG_SourceHistory_Exp_Value,
            this.DG_SourceHistory_Exp_Unit});
            this.dataGridView_Input_SourceDecay.Location = new System.Drawing.Point(31, 6);
            this.dataGridView_Input_SourceDecay.Name = "dataGridView_Input_SourceDecay";
            this.dataGridView_Input_SourceDecay.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dataGridView_Input_SourceDecay.RowTemplate.Height = 27;
            this.dataGridView_Input_SourceDecay.Size = new System.Drawing.Size(506, 186);
            this.dataGridView_Input_SourceDecay.TabIndex = 21;
            this.dataGridView_Input_SourceDecay.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Input_SourceDecay_CellValueChanged);
            // 
            // DG_SourceHistory_Exp_SourceDecayRate
            // 
            this.DG_SourceHistory_Exp_SourceDecayRate.HeaderText = "Source Decay Rate";
            this.DG_SourceHistory_Exp_SourceDecayRate.MinimumWidth = 6;
            this.DG_SourceHistory_Exp_SourceDecayRate.Name = "DG_SourceHistory_Exp_SourceDecayRate";
            // 
            // DG_SourceHistory_Exp_Variable
            // 
            this.DG_SourceHistory_Exp_Variable.HeaderText = "Variable";
            this.DG_SourceHistory_Exp_Variable.MinimumWidth = 6;
            this.DG_SourceHistory_Exp_Variable.Name = "DG_SourceHistory_Exp_Variable";
            this.DG_SourceHistory_Exp_Variable.ReadOnly = true;
            // 
            // DG_SourceHistory_Exp_Value
            // 
            this.DG_SourceHistory_Exp_Value.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DG_SourceHistory_Exp_Value.HeaderText = "Value";
            this.DG_SourceHistory_Exp_Value.MinimumWidth = 100;
            this.DG_SourceHistory_Exp_Value.Name = "DG_SourceHistory_Exp_Value";
            // 
            // DG_SourceHistory_Exp_Unit
            // 
            this.DG_SourceHistory_Exp_Unit.HeaderText = "Unit";
            this.DG_SourceHistory_Exp_Unit.MinimumWidth = 6;
            this.DG_SourceHistory_Exp_Unit.Name = "DG_SourceHistory_Exp_Unit";
            // 
            // panel_Input_Source_ConstantDBpart
            // 
            this.panel_Input_Source_ConstantDBpart.Controls.Add(this.dataGridView_Input_SourceConcentration);
            this.panel_Input_Source_ConstantDBpart.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Input_Source_ConstantDBpart.Location = new System.Drawing.Point(10, 472);
            this.panel_Input_Source_ConstantDBpart.Name = "panel_Input_Source_ConstantDBpart";
            this.panel_Input_Source_ConstantDBpart.Size = new System.Drawing.Size(579, 202);
            this.panel_Input_Source_ConstantDBpart.TabIndex = 36;
            // 
            // panel_Input_Source_HistoryDBpart
            // 
            this.panel_Input_Source_HistoryDBpart.Controls.Add(this.radioBotton_boundary_timedependent);
            this.panel_Input_Source_HistoryDBpart.Controls.Add(this.radioButton_boundary_Exponential);
            this.panel_Input_Source_HistoryDBpart.Controls.Add(this.radioButton_boundary_constant);
            this.panel_Input_Source_HistoryDBpart.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Input_Source_HistoryDBpart.Location = new System.Drawing.Point(10, 417);
            this.panel_Input_Source_HistoryDBpart.Name = "panel_Input_Source_HistoryDBpart";
            this.panel_Input_Source_HistoryDBpart.Size = new System.Drawing.Size(579, 55);
            this.panel_Input_Source_HistoryDBpart.TabIndex = 35;
            // 
            // panel_Input_Source_HistoryBTpart
            // 
            this.panel_Input_Source_HistoryBTpart.Controls.Add(this.bt_Input_SourceHistory);
            this.panel_Input_Source_HistoryBTpart.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Input_Source_HistoryBTpart.Location = new System.Drawing.Point(10, 363);
            this.panel_Input_Source_HistoryBTpart.Name = "panel_Input_Source_HistoryBTpart";
            this.panel_Input_Source_HistoryBTpart.Size = new System.Drawing.Size(579, 54);
            this.panel_Input_Source_HistoryBTpart.TabIndex = 34;
            this.panel_Input_Source_HistoryBTpart.MouseEnter += new System.EventHandler(this.panel_Input_Source_HistoryBTpart_MouseEnter);
            // 
            // bt_Input_SourceHistory
            // 
            this.bt_Input_SourceHistory.Location = new System.Drawing.Point(17, 15);
            this.bt_Input_SourceHistory.Name = "bt_Input_SourceHistory";
            this.bt_Input_SourceHistory.Size = new System.Drawing.Size(179, 29);
            this.bt_Input_SourceHistory.TabIndex = 2;
            this.bt_Input_SourceHistory.Text = "Source History";
            this.bt_Input_SourceHistory.UseVisualStyleBackColor = true;
            this.bt_Input_SourceHistory.Click += new System.EventHandler(this.bt_Input_SourceHistory_Click);
            // 
            // panel_Input_Source_BoundaryDBpart
            // 
            this.panel_Input_Source_BoundaryDBpart.Controls.Add(this.radioButton_boundary_thirdtype);
            this.panel_Input_Source_BoundaryDBpart.Controls.Add(this.radioButton_boundary_firsttype);
            this.panel_Input_Source_BoundaryDBpart.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Input_Source_BoundaryDBpart.Location = new System.Drawing.Point(10, 313);
            this.panel_Input_Source_BoundaryDBpart.Name = "panel_Input_Source_BoundaryDBpart";
            this.panel_Input_Source_BoundaryDBpart.Size = new System.Drawing.Size(579, 50);
            this.panel_Input_Source_BoundaryDBpart.TabIndex = 33;
            // 
            // panel_Input_Source_BoundaryBTpart
            // 
            this.panel_Input_Source_BoundaryBTpart.Controls.Add(this.bt_Input_SourceBoundary);
            this.panel_Input_Source_BoundaryBTpart.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Input_Source_BoundaryBTpart.Location = new System.Drawing.Point(10, 259);
            this.panel_Input_Source_BoundaryBTpart.Name = "panel_Input_Source_BoundaryBTpart";
            this.panel_Input_Source_BoundaryBTpart.Size = new System.Drawing.Size(579, 54);
            this.panel_Input_Source_BoundaryBTpart.TabIndex = 32;
            this.panel_Input_Source_BoundaryBTpart.MouseEnter += new System.EventHandler(this.panel_Input_Source_BoundaryBTpart_MouseEnter);
            // 
            // bt_Input_SourceBoundary
            // 
            this.bt_Input_SourceBoundary.Location = new System.Drawing.Point(17, 15);
            this.bt_Input_SourceBoundary.Name = "bt_Input_SourceBoundary";
            this.bt_Input_SourceBoundary.Size = new System.Drawing.Size(179, 29);
            this.bt_Input_SourceBoundary.TabIndex = 2;
            this.bt_Input_SourceBoundary.Text = "Source Boundary";
            this.bt_Input_SourceBoundary.UseVisualStyleBackColor = true;
            this.bt_Input_SourceBoundary.Click += new System.EventHandler(this.bt_Input_SourceBoundary_Click);
            // 
            // panel_Input_Source_RegionDBpart
            // 
            this.panel_Input_Source_RegionDBpart.Controls.Add(this.dataGridView_Input_SourceRegion);
            this.panel_Input_Source_RegionDBpart.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Input_Source_RegionDBpart.Location = new System.Drawing.Point(10, 92);
            this.panel_Input_Source_RegionDBpart.Name = "panel_Input_Source_RegionDBpart";
            this.panel_Input_Source_RegionDBpart.Size = new System.Drawing.Size(579, 167);
            this.panel_Input_Source_RegionDBpart.TabIndex = 31;
            // 
            // dataGridView_Input_SourceRegion
            // 
            this.dataGridView_Input_SourceRegion.AllowUserToAddRows = false;
            this.dataGridView_Input_SourceRegion.AllowUserToDeleteRows = false;
            this.dataGridView_Input_SourceRegion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_Input_SourceRegion.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Input_SourceRegion.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView_Input_SourceRegion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Input_SourceRegion.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DG_SourceRegion_SourcePosition,
            this.DG_SourceRegion_Region,
            this.DG_SourceRegion_Unit});
            this.dataGridView_Input_SourceRegion.Location = new System.Drawing.Point(31, 6);
            this.dataGridView_Input_SourceRegion.Name = "dataGridView_Input_SourceRegion";
            this.dataGridView_Input_SourceRegion.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dataGridView_Input_SourceRegion.RowTemplate.Height = 27;
            this.dataGridView_Input_SourceRegion.Size = new System.Drawing.Size(506, 155);
            this.dataGridView_Input_SourceRegion.TabIndex = 21;
            this.dataGridView_Input_SourceRegion.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Input_SourceRegion_CellValueChanged);
            // 
            // DG_SourceRegion_SourcePosition
            // 
            this.DG_SourceRegion_SourcePosition.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DG_SourceRegion_SourcePosition.HeaderText = "Source Position";
            this.DG_SourceRegion_SourcePosition.MinimumWidth = 100;
            this.DG_SourceRegion_SourcePosition.Name = "DG_SourceRegion_SourcePosition";
            // 
            // DG_SourceRegion_Region
            // 
            this.DG_SourceRegion_Region.HeaderText = "Region";
            this.DG_SourceRegion_Region.MinimumWidth = 6;
            this.DG_SourceRegion_Region.Name = "DG_SourceRegion_Region";
            // 
            // DG_SourceRegion_Unit
            // 
            this.DG_SourceRegion_Unit.HeaderText = "Unit";
            this.DG_SourceRegion_Unit.MinimumWidth = 6;
            this.DG_SourceRegion_Unit.Name = "DG_SourceRegion_Unit";
            // 
            // panel_Input_Source_RegionBTpart
            // 
            this.panel_Input_Source_RegionBTpart.Controls.Add(this.bt_Source_addRegion);
            this.panel_Input_Source_RegionBTpart.Controls.Add(this.bt_Source_DeleteRegion);
            this.panel_Input_Source_RegionBTpart.Controls.Add(this.bt_Input_SourceRegion);
            this.panel_Input_Source_RegionBTpart.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Input_Source_RegionBTpart.Location = new System.Drawing.Point(10, 38);
            this.panel_Input_Source_RegionBTpart.Name = "panel_Input_Source_RegionBTpart";
            this.panel_Input_Source_RegionBTpart.Size = new System.Drawing.Size(579, 54);
            this.panel_Input_Source_RegionBTpart.TabIndex = 30;
            this.panel_Input_Source_RegionBTpart.MouseEnter += new System.EventHandler(this.panel_Input_Source_RegionBTpart_MouseEnter);
            // 
            // bt_Source_addRegion
            // 
            this.bt_Source_addRegion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_Source_addRegion.Location = new System.Drawing.Point(476, 17);
            this.bt_Source_addRegion.Name = "bt_Source_addRegion";
            this.bt_Source_addRegion.Size = new System.Drawing.Size(27, 27);
            this.bt_Source_addRegion.TabIndex = 4;
            this.bt_Source_addRegion.Text = "+";
            this.bt_Source_addRegion.UseVisualStyleBackColor = true;
            this.bt_Source_addRegion.Click += new System.EventHandler(this.bt_Source_addRegion_Click);
            // 
            // bt_Source_DeleteRegion
            // 
            this.bt_Source_DeleteRegion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_Source_DeleteRegion.Location = new System.Drawing.Point(510, 17);
            this.bt_Source_DeleteRegion.Name = "bt_Source_DeleteRegion";
            this.bt_Source_DeleteRegion.Size = new System.Drawing.Size(27, 27);
            this.bt_Source_DeleteRegion.TabIndex = 3;
            this.bt_Source_DeleteRegion.Text = "-";
            this.bt_Source_DeleteRegion.UseVisualStyleBackColor = true;
            this.bt_Source_DeleteRegion.Click += new System.EventHandler(this.bt_Source_DeleteRegion_Click);
            // 
            // bt_Input_SourceRegion
            // 
            this.bt_Input_SourceRegion.Location = new System.Drawing.Point(17, 15);
            this.bt_Input_SourceRegion.Name = "bt_Input_SourceRegion";
            this.bt_Input_SourceRegion.Size = new System.Drawing.Size(179, 29);
            this.bt_Input_SourceRegion.TabIndex = 2;
            this.bt_Input_SourceRegion.Text = "Source Region";
            this.bt_Input_SourceRegion.UseVisualStyleBackColor = true;
            this.bt_Input_SourceRegion.Click += new System.EventHandler(this.bt_Input_SourceRegion_Click);
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.BackColor = System.Drawing.SystemColors.Window;
            this.label123.Dock = System.Windows.Forms.DockStyle.Top;
            this.label123.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label123.Location = new System.Drawing.Point(10, 20);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(579, 18);
            this.label123.TabIndex = 19;
            this.label123.Text = "Source";
            // 
            // panel_Input_Geometry
            // 
            this.panel_Input_Geometry.AutoScroll = true;
            this.panel_Input_Geometry.Controls.Add(this.bt_Domain_information);
            this.panel_Input_Geometry.Controls.Add(this.dataGridView_Input_Domain);
            this.panel_Input_Geometry.Controls.Add(this.groupBox_Input_Dimension);
            this.panel_Input_Geometry.Controls.Add(this.label122);
            this.panel_Input_Geometry.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Input_Geometry.Location = new System.Drawing.Point(0, 300);
            this.panel_Input_Geometry.Name = "panel_Input_Geometry";
            this.panel_Input_Geometry.Size = new System.Drawing.Size(606, 500);
            this.panel_Input_Geometry.TabIndex = 3;
            // 
            // bt_Domain_information
            // 
            this.bt_Domain_information.Location = new System.Drawing.Point(24, 470);
            this.bt_Domain_information.Name = "bt_Domain_information";
            this.bt_Domain_information.Size = new System.Drawing.Size(179, 29);
            this.bt_Domain_information.TabIndex = 3;
            this.bt_Domain_information.Text = "Domain Information";
            this.bt_Domain_information.UseVisualStyleBackColor = true;
            this.bt_Domain_information.Click += new System.EventHandler(this.bt_Domain_information_Click);
        }
    }
}
