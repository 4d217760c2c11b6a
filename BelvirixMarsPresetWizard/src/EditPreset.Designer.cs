namespace Belvirix.Mars.PresetWizard {
	partial class EditPreset {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing ) {
			if( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		private void InitializeComponent() {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( EditPreset ) );
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			this.lblPresetNumber = new System.Windows.Forms.Label();
			this.txtPresetName = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.lblZoneHelp2 = new System.Windows.Forms.Label();
			this.zoneFlagGrid = new System.Windows.Forms.DataGridView();
			this.ZoneColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.VolumeColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.MuteColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.SelectColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.Select2Column = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.ZoneMixColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.OutputRouteColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.lblZoneHelp1 = new System.Windows.Forms.Label();
			this.lblGlobalHelp = new System.Windows.Forms.Label();
			this.optZonePresets = new System.Windows.Forms.RadioButton();
			this.optGlobalPresets = new System.Windows.Forms.RadioButton();
			this.groupBox = new System.Windows.Forms.GroupBox();
			this.lblZoneHelp3 = new System.Windows.Forms.Label();
			this.openCollectorMockPanel = new Belvirix.Mars.CommonLib.MockPanel();
			this.cboOC4 = new System.Windows.Forms.ComboBox();
			this.cboOC3 = new System.Windows.Forms.ComboBox();
			this.cboOC2 = new System.Windows.Forms.ComboBox();
			this.cboOC1 = new System.Windows.Forms.ComboBox();
			this.openCollectorFlagGrid = new System.Windows.Forms.DataGridView();
			this.columnLabelOpenCollectors = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.columnStateOpenCollectors = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cmdToggleFlags = new System.Windows.Forms.Button();
			this.mockPanel = new Belvirix.Mars.CommonLib.MockPanel();
			this.presetComboBox = new Belvirix.Mars.CommonLib.PresetComboBox();
			( (System.ComponentModel.ISupportInitialize)( this.zoneFlagGrid ) ).BeginInit();
			this.groupBox.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.openCollectorFlagGrid ) ).BeginInit();
			this.SuspendLayout();
			// 
			// lblPresetNumber
			// 
			this.lblPresetNumber.AutoSize = true;
			this.lblPresetNumber.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.lblPresetNumber.Location = new System.Drawing.Point( 286, 6 );
			this.lblPresetNumber.Name = "lblPresetNumber";
			this.lblPresetNumber.Size = new System.Drawing.Size( 60, 13 );
			this.lblPresetNumber.TabIndex = 2;
			this.lblPresetNumber.Text = "Location:";
			// 
			// txtPresetName
			// 
			this.txtPresetName.Location = new System.Drawing.Point( 72, 3 );
			this.txtPresetName.MaxLength = 32;
			this.txtPresetName.Name = "txtPresetName";
			this.txtPresetName.Size = new System.Drawing.Size( 201, 20 );
			this.txtPresetName.TabIndex = 1;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.label11.Location = new System.Drawing.Point( 13, 6 );
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size( 43, 13 );
			this.label11.TabIndex = 0;
			this.label11.Text = "&Name:";
			// 
			// lblZoneHelp2
			// 
			this.lblZoneHelp2.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.lblZoneHelp2.Location = new System.Drawing.Point( 46, 157 );
			this.lblZoneHelp2.Name = "lblZoneHelp2";
			this.lblZoneHelp2.Size = new System.Drawing.Size( 537, 28 );
			this.lblZoneHelp2.TabIndex = 9;
			this.lblZoneHelp2.Text = "Check the options for each zone(s) you wish to store in this preset. To select/un-select an entire column, double click on the column header.";
			// 
			// zoneFlagGrid
			// 
			this.zoneFlagGrid.AllowUserToAddRows = false;
			this.zoneFlagGrid.AllowUserToDeleteRows = false;
			this.zoneFlagGrid.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.zoneFlagGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.zoneFlagGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.zoneFlagGrid.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.ZoneColumn,
            this.VolumeColumn,
            this.MuteColumn,
            this.SelectColumn,
            this.Select2Column,
            this.ZoneMixColumn,
            this.OutputRouteColumn} );
			this.zoneFlagGrid.Location = new System.Drawing.Point( 49, 186 );
			this.zoneFlagGrid.MultiSelect = false;
			this.zoneFlagGrid.Name = "zoneFlagGrid";
			this.zoneFlagGrid.RowHeadersVisible = false;
			this.zoneFlagGrid.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.zoneFlagGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.zoneFlagGrid.ShowCellErrors = false;
			this.zoneFlagGrid.ShowCellToolTips = false;
			this.zoneFlagGrid.ShowEditingIcon = false;
			this.zoneFlagGrid.ShowRowErrors = false;
			this.zoneFlagGrid.Size = new System.Drawing.Size( 533, 154 );
			this.zoneFlagGrid.TabIndex = 10;
			this.zoneFlagGrid.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler( this.zoneFlagGrid_ColumnHeaderMouseDoubleClick );
			this.zoneFlagGrid.VisibleChanged += new System.EventHandler( this.zoneFlagGrid_VisibleChanged );
			// 
			// ZoneColumn
			// 
			this.ZoneColumn.HeaderText = "";
			this.ZoneColumn.Name = "ZoneColumn";
			this.ZoneColumn.ReadOnly = true;
			this.ZoneColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.ZoneColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ZoneColumn.Width = 70;
			// 
			// VolumeColumn
			// 
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.NullValue = false;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gray;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
			this.VolumeColumn.DefaultCellStyle = dataGridViewCellStyle2;
			this.VolumeColumn.HeaderText = "Volume";
			this.VolumeColumn.Name = "VolumeColumn";
			this.VolumeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.VolumeColumn.Width = 70;
			// 
			// MuteColumn
			// 
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.NullValue = false;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Gray;
			this.MuteColumn.DefaultCellStyle = dataGridViewCellStyle3;
			this.MuteColumn.HeaderText = "Mute";
			this.MuteColumn.Name = "MuteColumn";
			this.MuteColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.MuteColumn.Width = 70;
			// 
			// SelectColumn
			// 
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle4.NullValue = false;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Gray;
			this.SelectColumn.DefaultCellStyle = dataGridViewCellStyle4;
			this.SelectColumn.HeaderText = "Program 1";
			this.SelectColumn.Name = "SelectColumn";
			this.SelectColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.SelectColumn.Width = 80;
			// 
			// Select2Column
			// 
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.NullValue = false;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Gray;
			this.Select2Column.DefaultCellStyle = dataGridViewCellStyle5;
			this.Select2Column.HeaderText = "Program 2";
			this.Select2Column.Name = "Select2Column";
			this.Select2Column.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Select2Column.Width = 80;
			// 
			// ZoneMixColumn
			// 
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
			dataGridViewCellStyle6.NullValue = false;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Gray;
			this.ZoneMixColumn.DefaultCellStyle = dataGridViewCellStyle6;
			this.ZoneMixColumn.HeaderText = "Mix";
			this.ZoneMixColumn.Name = "ZoneMixColumn";
			this.ZoneMixColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.ZoneMixColumn.Width = 70;
			// 
			// OutputRouteColumn
			// 
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle7.NullValue = false;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.Gray;
			this.OutputRouteColumn.DefaultCellStyle = dataGridViewCellStyle7;
			this.OutputRouteColumn.HeaderText = "Output Rte";
			this.OutputRouteColumn.Name = "OutputRouteColumn";
			this.OutputRouteColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.OutputRouteColumn.Width = 90;
			// 
			// lblZoneHelp1
			// 
			this.lblZoneHelp1.Location = new System.Drawing.Point( 52, 156 );
			this.lblZoneHelp1.Name = "lblZoneHelp1";
			this.lblZoneHelp1.Size = new System.Drawing.Size( 382, 29 );
			this.lblZoneHelp1.TabIndex = 8;
			this.lblZoneHelp1.Text = "A zone preset only stores specified parameters for specific zone(s).  This type of preset is used for day-to-day operations.\r\n";
			// 
			// lblGlobalHelp
			// 
			this.lblGlobalHelp.BackColor = System.Drawing.Color.Transparent;
			this.lblGlobalHelp.Location = new System.Drawing.Point( 52, 76 );
			this.lblGlobalHelp.Name = "lblGlobalHelp";
			this.lblGlobalHelp.Size = new System.Drawing.Size( 427, 49 );
			this.lblGlobalHelp.TabIndex = 6;
			this.lblGlobalHelp.Tag = resources.GetString( "lblGlobalHelp.Tag" );
			this.lblGlobalHelp.Text = resources.GetString( "lblGlobalHelp.Text" );
			// 
			// optZonePresets
			// 
			this.optZonePresets.AutoSize = true;
			this.optZonePresets.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.optZonePresets.Location = new System.Drawing.Point( 32, 134 );
			this.optZonePresets.Name = "optZonePresets";
			this.optZonePresets.Size = new System.Drawing.Size( 94, 17 );
			this.optZonePresets.TabIndex = 7;
			this.optZonePresets.TabStop = true;
			this.optZonePresets.Text = "&Zone Preset";
			this.optZonePresets.UseVisualStyleBackColor = true;
			this.optZonePresets.CheckedChanged += new System.EventHandler( this.optZonePresets_CheckedChanged );
			// 
			// optGlobalPresets
			// 
			this.optGlobalPresets.AutoSize = true;
			this.optGlobalPresets.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.optGlobalPresets.Location = new System.Drawing.Point( 32, 56 );
			this.optGlobalPresets.Name = "optGlobalPresets";
			this.optGlobalPresets.Size = new System.Drawing.Size( 101, 17 );
			this.optGlobalPresets.TabIndex = 5;
			this.optGlobalPresets.TabStop = true;
			this.optGlobalPresets.Text = "&Global Preset";
			this.optGlobalPresets.UseVisualStyleBackColor = true;
			this.optGlobalPresets.CheckedChanged += new System.EventHandler( this.optGlobalPresets_CheckedChanged );
			// 
			// groupBox
			// 
			this.groupBox.Controls.Add( this.lblZoneHelp3 );
			this.groupBox.Controls.Add( this.openCollectorMockPanel );
			this.groupBox.Controls.Add( this.cboOC4 );
			this.groupBox.Controls.Add( this.cboOC3 );
			this.groupBox.Controls.Add( this.cboOC2 );
			this.groupBox.Controls.Add( this.cboOC1 );
			this.groupBox.Controls.Add( this.openCollectorFlagGrid );
			this.groupBox.Controls.Add( this.cmdToggleFlags );
			this.groupBox.Controls.Add( this.mockPanel );
			this.groupBox.Controls.Add( this.zoneFlagGrid );
			this.groupBox.Controls.Add( this.lblZoneHelp2 );
			this.groupBox.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.groupBox.Location = new System.Drawing.Point( 6, 30 );
			this.groupBox.Name = "groupBox";
			this.groupBox.Size = new System.Drawing.Size( 617, 496 );
			this.groupBox.TabIndex = 4;
			this.groupBox.TabStop = false;
			this.groupBox.Text = "Preset Type";
			// 
			// lblZoneHelp3
			// 
			this.lblZoneHelp3.AutoSize = true;
			this.lblZoneHelp3.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.lblZoneHelp3.Location = new System.Drawing.Point( 52, 356 );
			this.lblZoneHelp3.Name = "lblZoneHelp3";
			this.lblZoneHelp3.Size = new System.Drawing.Size( 369, 13 );
			this.lblZoneHelp3.TabIndex = 38;
			this.lblZoneHelp3.Text = "Select the state of the Logic Output(s) you would like to include in the preset.";
			this.lblZoneHelp3.Click += new System.EventHandler( this.lblZoneHelp3_Click );
			// 
			// openCollectorMockPanel
			// 
			this.openCollectorMockPanel.Location = new System.Drawing.Point( 479, 69 );
			this.openCollectorMockPanel.Name = "openCollectorMockPanel";
			this.openCollectorMockPanel.Size = new System.Drawing.Size( 119, 37 );
			this.openCollectorMockPanel.TabIndex = 37;
			this.openCollectorMockPanel.Visible = false;
			// 
			// cboOC4
			// 
			this.cboOC4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboOC4.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.cboOC4.FormattingEnabled = true;
			this.cboOC4.Items.AddRange( new object[] {
            "<not included>",
            "On",
            "Off"} );
			this.cboOC4.Location = new System.Drawing.Point( 254, 463 );
			this.cboOC4.Name = "cboOC4";
			this.cboOC4.Size = new System.Drawing.Size( 325, 21 );
			this.cboOC4.TabIndex = 36;
			this.cboOC4.Visible = false;
			// 
			// cboOC3
			// 
			this.cboOC3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboOC3.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.cboOC3.FormattingEnabled = true;
			this.cboOC3.Items.AddRange( new object[] {
            "<not included>",
            "On",
            "Off"} );
			this.cboOC3.Location = new System.Drawing.Point( 254, 441 );
			this.cboOC3.Name = "cboOC3";
			this.cboOC3.Size = new System.Drawing.Size( 325, 21 );
			this.cboOC3.TabIndex = 35;
			this.cboOC3.Visible = false;
			// 
			// cboOC2
			// 
			this.cboOC2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboOC2.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.cboOC2.FormattingEnabled = true;
			this.cboOC2.Items.AddRange( new object[] {
            "<not included>",
            "On",
            "Off"} );
			this.cboOC2.Location = new System.Drawing.Point( 254, 419 );
			this.cboOC2.Name = "cboOC2";
			this.cboOC2.Size = new System.Drawing.Size( 325, 21 );
			this.cboOC2.TabIndex = 34;
			this.cboOC2.Visible = false;
			// 
			// cboOC1
			// 
			this.cboOC1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboOC1.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.cboOC1.FormattingEnabled = true;
			this.cboOC1.Location = new System.Drawing.Point( 254, 397 );
			this.cboOC1.Name = "cboOC1";
			this.cboOC1.Size = new System.Drawing.Size( 325, 21 );
			this.cboOC1.TabIndex = 33;
			this.cboOC1.Visible = false;
			// 
			// openCollectorFlagGrid
			// 
			this.openCollectorFlagGrid.AllowUserToAddRows = false;
			this.openCollectorFlagGrid.AllowUserToDeleteRows = false;
			this.openCollectorFlagGrid.AllowUserToResizeRows = false;
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle8.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.openCollectorFlagGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
			this.openCollectorFlagGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.openCollectorFlagGrid.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.columnLabelOpenCollectors,
            this.columnStateOpenCollectors} );
			this.openCollectorFlagGrid.Location = new System.Drawing.Point( 49, 372 );
			this.openCollectorFlagGrid.MultiSelect = false;
			this.openCollectorFlagGrid.Name = "openCollectorFlagGrid";
			this.openCollectorFlagGrid.RowHeadersVisible = false;
			this.openCollectorFlagGrid.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.openCollectorFlagGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.openCollectorFlagGrid.ShowCellErrors = false;
			this.openCollectorFlagGrid.ShowCellToolTips = false;
			this.openCollectorFlagGrid.ShowEditingIcon = false;
			this.openCollectorFlagGrid.ShowRowErrors = false;
			this.openCollectorFlagGrid.Size = new System.Drawing.Size( 533, 114 );
			this.openCollectorFlagGrid.TabIndex = 32;
			// 
			// columnLabelOpenCollectors
			// 
			this.columnLabelOpenCollectors.Frozen = true;
			this.columnLabelOpenCollectors.HeaderText = "";
			this.columnLabelOpenCollectors.Name = "columnLabelOpenCollectors";
			this.columnLabelOpenCollectors.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.columnLabelOpenCollectors.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.columnLabelOpenCollectors.Width = 203;
			// 
			// columnStateOpenCollectors
			// 
			this.columnStateOpenCollectors.HeaderText = "State";
			this.columnStateOpenCollectors.Name = "columnStateOpenCollectors";
			this.columnStateOpenCollectors.ReadOnly = true;
			this.columnStateOpenCollectors.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.columnStateOpenCollectors.Width = 327;
			// 
			// cmdToggleFlags
			// 
			this.cmdToggleFlags.Location = new System.Drawing.Point( 160, 98 );
			this.cmdToggleFlags.Name = "cmdToggleFlags";
			this.cmdToggleFlags.Size = new System.Drawing.Size( 107, 23 );
			this.cmdToggleFlags.TabIndex = 31;
			this.cmdToggleFlags.Text = "Select &All";
			this.cmdToggleFlags.UseVisualStyleBackColor = true;
			this.cmdToggleFlags.Click += new System.EventHandler( this.cmdToggleFlags_Click );
			// 
			// mockPanel
			// 
			this.mockPanel.Location = new System.Drawing.Point( 479, 26 );
			this.mockPanel.Name = "mockPanel";
			this.mockPanel.Size = new System.Drawing.Size( 119, 37 );
			this.mockPanel.TabIndex = 15;
			this.mockPanel.Visible = false;
			// 
			// presetComboBox
			// 
			this.presetComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.presetComboBox.FirstItemText = "";
			this.presetComboBox.FormattingEnabled = true;
			this.presetComboBox.Location = new System.Drawing.Point( 363, 3 );
			this.presetComboBox.Name = "presetComboBox";
			this.presetComboBox.Size = new System.Drawing.Size( 201, 21 );
			this.presetComboBox.TabIndex = 3;
			this.presetComboBox.Visible = false;
			this.presetComboBox.SelectedIndexChanged += new System.EventHandler( this.presetComboBox_SelectedIndexChanged );
			// 
			// EditPreset
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add( this.presetComboBox );
			this.Controls.Add( this.lblPresetNumber );
			this.Controls.Add( this.txtPresetName );
			this.Controls.Add( this.label11 );
			this.Controls.Add( this.lblZoneHelp1 );
			this.Controls.Add( this.lblGlobalHelp );
			this.Controls.Add( this.optZonePresets );
			this.Controls.Add( this.optGlobalPresets );
			this.Controls.Add( this.groupBox );
			this.Name = "EditPreset";
			this.Size = new System.Drawing.Size( 635, 534 );
			this.VisibleChanged += new System.EventHandler( this.EditPreset_VisibleChanged );
			( (System.ComponentModel.ISupportInitialize)( this.zoneFlagGrid ) ).EndInit();
			this.groupBox.ResumeLayout( false );
			this.groupBox.PerformLayout();
			( (System.ComponentModel.ISupportInitialize)( this.openCollectorFlagGrid ) ).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label lblPresetNumber;
		private System.Windows.Forms.TextBox txtPresetName;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label lblZoneHelp2;
		private System.Windows.Forms.DataGridView zoneFlagGrid;
		private System.Windows.Forms.Label lblZoneHelp1;
		private System.Windows.Forms.Label lblGlobalHelp;
		private System.Windows.Forms.RadioButton optZonePresets;
		private System.Windows.Forms.RadioButton optGlobalPresets;
		private System.Windows.Forms.GroupBox groupBox;
		private Belvirix.Mars.CommonLib.PresetComboBox presetComboBox;
		private Belvirix.Mars.CommonLib.MockPanel mockPanel;
		private System.Windows.Forms.Button cmdToggleFlags;
		private System.Windows.Forms.DataGridViewTextBoxColumn ZoneColumn;
		private System.Windows.Forms.DataGridViewCheckBoxColumn VolumeColumn;
		private System.Windows.Forms.DataGridViewCheckBoxColumn MuteColumn;
		private System.Windows.Forms.DataGridViewCheckBoxColumn SelectColumn;
		private System.Windows.Forms.DataGridViewCheckBoxColumn Select2Column;
		private System.Windows.Forms.DataGridViewCheckBoxColumn ZoneMixColumn;
		private System.Windows.Forms.DataGridViewCheckBoxColumn OutputRouteColumn;
		private System.Windows.Forms.DataGridView openCollectorFlagGrid;
		private System.Windows.Forms.ComboBox cboOC4;
		private System.Windows.Forms.ComboBox cboOC3;
		private System.Windows.Forms.ComboBox cboOC2;
		private System.Windows.Forms.ComboBox cboOC1;
		private Belvirix.Mars.CommonLib.MockPanel openCollectorMockPanel;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnLabelOpenCollectors;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnStateOpenCollectors;
		private System.Windows.Forms.Label lblZoneHelp3;
	}
}
