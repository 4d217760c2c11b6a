namespace Belvirix.Mars.ControllerWizard
{
    partial class SelectAnalogRC4ControlSourceSelect
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.analogController1 = new Belvirix.Mars.ControllerWizard.AnalogController();
            this.lblParameter = new System.Windows.Forms.Label();
            this.cboZonesList = new Belvirix.Mars.ControllerWizard.ZonesComboBox();
            this.lblParameterNote = new System.Windows.Forms.Label();
            this.lblPosition1 = new System.Windows.Forms.Label();
            this.position1 = new Belvirix.Mars.CommonLib.InputSelectComboBox();
            this.lblPosition2 = new System.Windows.Forms.Label();
            this.position2 = new Belvirix.Mars.CommonLib.InputSelectComboBox();
            this.lblPosition3 = new System.Windows.Forms.Label();
            this.position3 = new Belvirix.Mars.CommonLib.InputSelectComboBox();
            this.lblPosition4 = new System.Windows.Forms.Label();
            this.position4 = new Belvirix.Mars.CommonLib.InputSelectComboBox();
            this.lblPosition5 = new System.Windows.Forms.Label();
            this.position5 = new Belvirix.Mars.CommonLib.InputSelectComboBox();
            this.lblPosition6 = new System.Windows.Forms.Label();
            this.position6 = new Belvirix.Mars.CommonLib.InputSelectComboBox();
            this.SuspendLayout();
            // 
            // analogController1
            // 
            this.analogController1.Name = "analogController1";
            this.analogController1.BackColor = System.Drawing.Color.Transparent;
            this.analogController1.ControllerType = Belvirix.Mars.ControllerWizard.eAnalogControllerType.rc4Switches;
            this.analogController1.Location = new System.Drawing.Point(12, 78);
            this.analogController1.Size = new System.Drawing.Size(219, 359);
            this.analogController1.TabIndex = 0;
            this.analogController1.TabStop = false;
            // 
            // lblParameter
            // 
            this.lblParameter.Name = "lblParameter";
            this.lblParameter.AutoSize = true;
            this.lblParameter.BackColor = System.Drawing.Color.Transparent;
            this.lblParameter.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParameter.Location = new System.Drawing.Point(250, 20);
            this.lblParameter.Size = new System.Drawing.Size(105, 24);
            this.lblParameter.Text = "&Parameter";
            // 
            // cboZonesList
            // 
            this.cboZonesList.Name = "cboZonesList";
            this.cboZonesList.FirstItemText = "<Disabled>";
            this.cboZonesList.Location = new System.Drawing.Point(384, 17);
            this.cboZonesList.Size = new System.Drawing.Size(415, 28);
            this.cboZonesList.TabIndex = 1;
            this.cboZonesList.SelectedIndexChanged += new System.EventHandler(this.cboZonesList_SelectedIndexChanged);
            // 
            // lblParameterNote
            // 
            this.lblParameterNote.Name = "lblParameterNote";
            this.lblParameterNote.AutoSize = true;
            this.lblParameterNote.BackColor = System.Drawing.Color.Transparent;
            this.lblParameterNote.Location = new System.Drawing.Point(250, 51);
            this.lblParameterNote.Size = new System.Drawing.Size(400, 13);
            this.lblParameterNote.Text = "Select the source selector the RC-4 will control.";
            // 
            // lblPosition1
            // 
            this.lblPosition1.Name = "lblPosition1";
            this.lblPosition1.AutoSize = true;
            this.lblPosition1.BackColor = System.Drawing.Color.Transparent;
            this.lblPosition1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosition1.Location = new System.Drawing.Point(262, 75);
            this.lblPosition1.Size = new System.Drawing.Size(120, 24);
            this.lblPosition1.Text = "Position &1:";
            // 
            // position1
            // 
            this.position1.Name = "position1";
            this.position1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.position1.FirstItemText = "<Disabled>";
            this.position1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.position1.FormattingEnabled = true;
            this.position1.Location = new System.Drawing.Point(400, 72);
            this.position1.Size = new System.Drawing.Size(260, 28);
            this.position1.TabIndex = 2;
            // 
            // lblPosition2
            // 
            this.lblPosition2.Name = "lblPosition2";
            this.lblPosition2.AutoSize = true;
            this.lblPosition2.BackColor = System.Drawing.Color.Transparent;
            this.lblPosition2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosition2.Location = new System.Drawing.Point(262, 111);
            this.lblPosition2.Size = new System.Drawing.Size(120, 24);
            this.lblPosition2.Text = "Position &2:";
            // 
            // position2
            // 
            this.position2.Name = "position2";
            this.position2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.position2.FirstItemText = "<Disabled>";
            this.position2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.position2.FormattingEnabled = true;
            this.position2.Location = new System.Drawing.Point(400, 108);
            this.position2.Size = new System.Drawing.Size(260, 28);
            this.position2.TabIndex = 3;
            // 
            // lblPosition3
            // 
            this.lblPosition3.Name = "lblPosition3";
            this.lblPosition3.AutoSize = true;
            this.lblPosition3.BackColor = System.Drawing.Color.Transparent;
            this.lblPosition3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosition3.Location = new System.Drawing.Point(262, 147);
            this.lblPosition3.Size = new System.Drawing.Size(120, 24);
            this.lblPosition3.Text = "Position &3:";
            // 
            // position3
            // 
            this.position3.Name = "position3";
            this.position3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.position3.FirstItemText = "<Disabled>";
            this.position3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.position3.FormattingEnabled = true;
            this.position3.Location = new System.Drawing.Point(400, 144);
            this.position3.Size = new System.Drawing.Size(260, 28);
            this.position3.TabIndex = 4;
            // 
            // lblPosition4
            // 
            this.lblPosition4.Name = "lblPosition4";
            this.lblPosition4.AutoSize = true;
            this.lblPosition4.BackColor = System.Drawing.Color.Transparent;
            this.lblPosition4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosition4.Location = new System.Drawing.Point(262, 183);
            this.lblPosition4.Size = new System.Drawing.Size(120, 24);
            this.lblPosition4.Text = "Position &4:";
            // 
            // position4
            // 
            this.position4.Name = "position4";
            this.position4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.position4.FirstItemText = "<Disabled>";
            this.position4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.position4.FormattingEnabled = true;
            this.position4.Location = new System.Drawing.Point(400, 180);
            this.position4.Size = new System.Drawing.Size(260, 28);
            this.position4.TabIndex = 5;
            // 
            // lblPosition5
            // 
            this.lblPosition5.Name = "lblPosition5";
            this.lblPosition5.AutoSize = true;
            this.lblPosition5.BackColor = System.Drawing.Color.Transparent;
            this.lblPosition5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosition5.Location = new System.Drawing.Point(262, 219);
            this.lblPosition5.Size = new System.Drawing.Size(120, 24);
            this.lblPosition5.Text = "Position &5:";
            // 
            // position5
            // 
            this.position5.Name = "position5";
            this.position5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.position5.FirstItemText = "<Disabled>";
            this.position5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.position5.FormattingEnabled = true;
            this.position5.Location = new System.Drawing.Point(400, 216);
            this.position5.Size = new System.Drawing.Size(260, 28);
            this.position5.TabIndex = 6;
            // 
            // lblPosition6
            // 
            this.lblPosition6.Name = "lblPosition6";
            this.lblPosition6.AutoSize = true;
            this.lblPosition6.BackColor = System.Drawing.Color.Transparent;
            this.lblPosition6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosition6.Location = new System.Drawing.Point(262, 255);
            this.lblPosition6.Size = new System.Drawing.Size(120, 24);
            this.lblPosition6.Text = "Position &6:";
            // 
            // position6
            // 
            this.position6.Name = "position6";
            this.position6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.position6.FirstItemText = "<Disabled>";
            this.position6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.position6.FormattingEnabled = true;
            this.position6.Location = new System.Drawing.Point(400, 252);
            this.position6.Size = new System.Drawing.Size(260, 28);
            this.position6.TabIndex = 7;
            // 
            // SelectAnalogRC4ControlSourceSelect
            // 
            this.Controls.Add(this.position6);
            this.Controls.Add(this.lblPosition6);
            this.Controls.Add(this.position5);
            this.Controls.Add(this.lblPosition5);
            this.Controls.Add(this.position4);
            this.Controls.Add(this.lblPosition4);
            this.Controls.Add(this.position3);
            this.Controls.Add(this.lblPosition3);
            this.Controls.Add(this.position2);
            this.Controls.Add(this.lblPosition2);
            this.Controls.Add(this.position1);
            this.Controls.Add(this.lblPosition1);
            this.Controls.Add(this.lblParameterNote);
            this.Controls.Add(this.cboZonesList);
            this.Controls.Add(this.lblParameter);
            this.Controls.Add(this.analogController1);
            this.Description = "Select the source for each position of the RC-4 selector.";
            this.HeaderImage = Belvirix.Mars.ControllerWizard.ContWizGraphics.WizardSW4CornerBadge;
            this.Name = "SelectAnalogRC4ControlSourceSelect";
            this.Size = new System.Drawing.Size(893, 427);
            this.Title = "External Controller Wizard - Edit RC-4 Source Select";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Belvirix.Mars.ControllerWizard.AnalogController analogController1;
        private System.Windows.Forms.Label lblParameter;
        private Belvirix.Mars.ControllerWizard.ZonesComboBox cboZonesList;
        private System.Windows.Forms.Label lblParameterNote;
        private System.Windows.Forms.Label lblPosition1;
        private Belvirix.Mars.CommonLib.InputSelectComboBox position1;
        private System.Windows.Forms.Label lblPosition2;
        private Belvirix.Mars.CommonLib.InputSelectComboBox position2;
        private System.Windows.Forms.Label lblPosition3;
        private Belvirix.Mars.CommonLib.InputSelectComboBox position3;
        private System.Windows.Forms.Label lblPosition4;
        private Belvirix.Mars.CommonLib.InputSelectComboBox position4;
        private System.Windows.Forms.Label lblPosition5;
        private Belvirix.Mars.CommonLib.InputSelectComboBox position5;
        private System.Windows.Forms.Label lblPosition6;
        private Belvirix.Mars.CommonLib.InputSelectComboBox position6;
    }
}
