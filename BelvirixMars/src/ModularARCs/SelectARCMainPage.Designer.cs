namespace Belvirix.Mars.ModularARCs
{
    partial class SelectARCMainPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.address_descrip = new System.Windows.Forms.Label();
            this.name_descrip = new System.Windows.Forms.Label();
            this.addresses = new System.Windows.Forms.ComboBox();
            this.arcName = new System.Windows.Forms.TextBox();
            this.address_label = new System.Windows.Forms.Label();
            this.name_label = new System.Windows.Forms.Label();
            this.arc_label = new System.Windows.Forms.Label();
            this.twoDialDipSwitch = new TwoDialDipSwitch();
            this.modularArc1 = new Belvirix.Mars.ControllerWizard.ModularArc();
            this.SuspendLayout();
            // 
            // address_descrip
            // 
            this.address_descrip.BackColor = System.Drawing.Color.Transparent;
            this.address_descrip.Location = new System.Drawing.Point(322, 139);
            this.address_descrip.Name = "address_descrip";
            this.address_descrip.Size = new System.Drawing.Size(632, 19);
            this.address_descrip.TabIndex = 7;
            this.address_descrip.Text = "Select the RS-485 address for this ARC-SWK. Make sure its DIP switches are configured according to the graphic below.";
            this.address_descrip.UseMnemonic = false;
            // 
            // name_descrip
            // 
            this.name_descrip.AutoSize = true;
            this.name_descrip.BackColor = System.Drawing.Color.Transparent;
            this.name_descrip.Location = new System.Drawing.Point(321, 71);
            this.name_descrip.Name = "name_descrip";
            this.name_descrip.Size = new System.Drawing.Size(460, 13);
            this.name_descrip.TabIndex = 4;
            this.name_descrip.Text = "Enter a friendly name to help you identify this ARC-SWK. A maximum of 31 characters is allowed.";
            this.name_descrip.UseMnemonic = false;
            // 
            // addresses
            // 
            this.addresses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.addresses.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addresses.FormattingEnabled = true;
            this.addresses.Location = new System.Drawing.Point(427, 104);
            this.addresses.Name = "addresses";
            this.addresses.Size = new System.Drawing.Size(151, 32);
            this.addresses.TabIndex = 6;
            this.addresses.SelectedIndexChanged += new System.EventHandler(this.addresses_SelectedIndexChanged);
            // 
            // arcName
            // 
            this.arcName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.arcName.Location = new System.Drawing.Point(427, 42);
            this.arcName.MaxLength = 31;
            this.arcName.Name = "arcName";
            this.arcName.Size = new System.Drawing.Size(415, 29);
            this.arcName.TabIndex = 3;
            // 
            // address_label
            // 
            this.address_label.AutoSize = true;
            this.address_label.BackColor = System.Drawing.Color.Transparent;
            this.address_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.address_label.Location = new System.Drawing.Point(HORIZONTAL_SPACE_FOR_ARC_MODULE, 107);
            this.address_label.Name = "address_label";
            this.address_label.Size = new System.Drawing.Size(87, 24);
            this.address_label.TabIndex = 5;
            this.address_label.Text = "Add&ress";
            // 
            // name_label
            // 
            this.name_label.AutoSize = true;
            this.name_label.BackColor = System.Drawing.Color.Transparent;
            this.name_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.name_label.Location = new System.Drawing.Point(321, 45);
            this.name_label.Name = "name_label";
            this.name_label.Size = new System.Drawing.Size(65, 24);
            this.name_label.TabIndex = 2;
            this.name_label.Text = "N&ame";
            // 
            // arc_label
            // 
            this.arc_label.AutoSize = true;
            this.arc_label.BackColor = System.Drawing.Color.Transparent;
            this.arc_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.arc_label.Location = new System.Drawing.Point(110, 23);
            this.arc_label.Name = "arc_label";
            this.arc_label.Size = new System.Drawing.Size(104, 24);
            this.arc_label.TabIndex = 1;
            this.arc_label.Text = "ARC-SWK";
            // 
            // twoDialDipSwitch
            // 
            this.twoDialDipSwitch.BackColor = System.Drawing.Color.Transparent;
            this.twoDialDipSwitch.Location = new System.Drawing.Point(455, 161);
            this.twoDialDipSwitch.Name = "twoDialDipSwitch";
            this.twoDialDipSwitch.Size = new System.Drawing.Size(402, 340);
            this.twoDialDipSwitch.TabIndex = 13;
            this.twoDialDipSwitch.Value = 0;
            // 
            // modularArc1
            // 
            this.modularArc1.ArcEx4eCount = 0;
            this.modularArc1.ArcType = Belvirix.Mars.CommonLib.eARCType.ARCSWK;
            this.modularArc1.BackColor = System.Drawing.Color.Transparent;
            this.modularArc1.ControlSize = Belvirix.Mars.CommonLib.eControlSize.Large;
            this.modularArc1.Gang1Covered = false;
            this.modularArc1.Gang2Covered = false;
            this.modularArc1.Gang3Covered = false;
            this.modularArc1.Gang4Covered = false;
            this.modularArc1.Gang5Covered = false;
            this.modularArc1.Location = new System.Drawing.Point(10, 50);
            this.modularArc1.MouseEnabled = false;
            this.modularArc1.Name = "modularArc1";
            this.modularArc1.Size = new System.Drawing.Size(300, 353);
            this.modularArc1.TabIndex = 0;
            this.modularArc1.TabStop = false;
            this.modularArc1.TooltipsEnabled = false;
            this.modularArc1.UseLargeArcEx4eControls = false;
            // 
            // SelectARCMainPage
            // 
            this.Controls.Add(this.twoDialDipSwitch);
            this.Controls.Add(this.modularArc1);
            this.Controls.Add(this.arc_label);
            this.Controls.Add(this.address_descrip);
            this.Controls.Add(this.name_descrip);
            this.Controls.Add(this.addresses);
            this.Controls.Add(this.arcName);
            this.Controls.Add(this.address_label);
            this.Controls.Add(this.name_label);
            this.Description = "Enter a memorable name for the ARC-SWK and set its RS-485 address. Then, click next to configure.";
            this.Name = "SelectARCMainPage";
            this.Size = new System.Drawing.Size(1156, 684);
            this.Title = "External Controller Wizard - Edit ARC-SWK";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label address_descrip;
        private System.Windows.Forms.Label name_descrip;
        private System.Windows.Forms.ComboBox addresses;
        private System.Windows.Forms.TextBox arcName;
        private System.Windows.Forms.Label address_label;
        private System.Windows.Forms.Label name_label;
        private System.Windows.Forms.Label arc_label;
        private Belvirix.Mars.ControllerWizard.ModularArc modularArc1;
        private TwoDialDipSwitch twoDialDipSwitch;
    }
}
