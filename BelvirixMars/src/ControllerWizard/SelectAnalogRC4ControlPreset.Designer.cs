namespace Belvirix.Mars.ControllerWizard
{
    partial class SelectAnalogRC4ControlPreset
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
            this.lblPosition1 = new System.Windows.Forms.Label();
            this.position1 = new Belvirix.Mars.CommonLib.PresetComboBox();
            this.lblPosition2 = new System.Windows.Forms.Label();
            this.position2 = new Belvirix.Mars.CommonLib.PresetComboBox();
            this.lblPosition3 = new System.Windows.Forms.Label();
            this.position3 = new Belvirix.Mars.CommonLib.PresetComboBox();
            this.lblPosition4 = new System.Windows.Forms.Label();
            this.position4 = new Belvirix.Mars.CommonLib.PresetComboBox();
            this.lblPosition5 = new System.Windows.Forms.Label();
            this.position5 = new Belvirix.Mars.CommonLib.PresetComboBox();
            this.lblPosition6 = new System.Windows.Forms.Label();
            this.position6 = new Belvirix.Mars.CommonLib.PresetComboBox();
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
            // lblPosition1
            // 
            this.lblPosition1.Name = "lblPosition1";
            this.lblPosition1.AutoSize = true;
            this.lblPosition1.BackColor = System.Drawing.Color.Transparent;
            this.lblPosition1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosition1.Location = new System.Drawing.Point(262, 42);
            this.lblPosition1.Size = new System.Drawing.Size(120, 24);
            this.lblPosition1.Text = "Position &1:";
            // 
            // position1
            // 
            this.position1.Name = "position1";
            this.position1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.position1.FirstItemText = "<None>";
            this.position1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.position1.Location = new System.Drawing.Point(400, 39);
            this.position1.Size = new System.Drawing.Size(360, 28);
            this.position1.TabIndex = 1;
            // 
            // lblPosition2
            // 
            this.lblPosition2.Name = "lblPosition2";
            this.lblPosition2.AutoSize = true;
            this.lblPosition2.BackColor = System.Drawing.Color.Transparent;
            this.lblPosition2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosition2.Location = new System.Drawing.Point(262, 78);
            this.lblPosition2.Size = new System.Drawing.Size(120, 24);
            this.lblPosition2.Text = "Position &2:";
            // 
            // position2
            // 
            this.position2.Name = "position2";
            this.position2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.position2.FirstItemText = "<None>";
            this.position2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.position2.Location = new System.Drawing.Point(400, 75);
            this.position2.Size = new System.Drawing.Size(360, 28);
            this.position2.TabIndex = 2;
            // 
            // lblPosition3
            // 
            this.lblPosition3.Name = "lblPosition3";
            this.lblPosition3.AutoSize = true;
            this.lblPosition3.BackColor = System.Drawing.Color.Transparent;
            this.lblPosition3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosition3.Location = new System.Drawing.Point(262, 114);
            this.lblPosition3.Size = new System.Drawing.Size(120, 24);
            this.lblPosition3.Text = "Position &3:";
            // 
            // position3
            // 
            this.position3.Name = "position3";
            this.position3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.position3.FirstItemText = "<None>";
            this.position3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.position3.Location = new System.Drawing.Point(400, 111);
            this.position3.Size = new System.Drawing.Size(360, 28);
            this.position3.TabIndex = 3;
            // 
            // lblPosition4
            // 
            this.lblPosition4.Name = "lblPosition4";
            this.lblPosition4.AutoSize = true;
            this.lblPosition4.BackColor = System.Drawing.Color.Transparent;
            this.lblPosition4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosition4.Location = new System.Drawing.Point(262, 150);
            this.lblPosition4.Size = new System.Drawing.Size(120, 24);
            this.lblPosition4.Text = "Position &4:";
            // 
            // position4
            // 
            this.position4.Name = "position4";
            this.position4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.position4.FirstItemText = "<None>";
            this.position4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.position4.Location = new System.Drawing.Point(400, 147);
            this.position4.Size = new System.Drawing.Size(360, 28);
            this.position4.TabIndex = 4;
            // 
            // lblPosition5
            // 
            this.lblPosition5.Name = "lblPosition5";
            this.lblPosition5.AutoSize = true;
            this.lblPosition5.BackColor = System.Drawing.Color.Transparent;
            this.lblPosition5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosition5.Location = new System.Drawing.Point(262, 186);
            this.lblPosition5.Size = new System.Drawing.Size(120, 24);
            this.lblPosition5.Text = "Position &5:";
            // 
            // position5
            // 
            this.position5.Name = "position5";
            this.position5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.position5.FirstItemText = "<None>";
            this.position5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.position5.Location = new System.Drawing.Point(400, 183);
            this.position5.Size = new System.Drawing.Size(360, 28);
            this.position5.TabIndex = 5;
            // 
            // lblPosition6
            // 
            this.lblPosition6.Name = "lblPosition6";
            this.lblPosition6.AutoSize = true;
            this.lblPosition6.BackColor = System.Drawing.Color.Transparent;
            this.lblPosition6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosition6.Location = new System.Drawing.Point(262, 222);
            this.lblPosition6.Size = new System.Drawing.Size(120, 24);
            this.lblPosition6.Text = "Position &6:";
            // 
            // position6
            // 
            this.position6.Name = "position6";
            this.position6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.position6.FirstItemText = "<None>";
            this.position6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.position6.Location = new System.Drawing.Point(400, 219);
            this.position6.Size = new System.Drawing.Size(360, 28);
            this.position6.TabIndex = 6;
            // 
            // SelectAnalogRC4ControlPreset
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
            this.Controls.Add(this.analogController1);
            this.Description = "Select the preset each position of the RC-4 selector recalls.";
            this.HeaderImage = Belvirix.Mars.ControllerWizard.ContWizGraphics.WizardSW4CornerBadge;
            this.Name = "SelectAnalogRC4ControlPreset";
            this.Size = new System.Drawing.Size(893, 427);
            this.Title = "External Controller Wizard - Edit RC-4 Preset";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Belvirix.Mars.ControllerWizard.AnalogController analogController1;
        private System.Windows.Forms.Label lblPosition1;
        private Belvirix.Mars.CommonLib.PresetComboBox position1;
        private System.Windows.Forms.Label lblPosition2;
        private Belvirix.Mars.CommonLib.PresetComboBox position2;
        private System.Windows.Forms.Label lblPosition3;
        private Belvirix.Mars.CommonLib.PresetComboBox position3;
        private System.Windows.Forms.Label lblPosition4;
        private Belvirix.Mars.CommonLib.PresetComboBox position4;
        private System.Windows.Forms.Label lblPosition5;
        private Belvirix.Mars.CommonLib.PresetComboBox position5;
        private System.Windows.Forms.Label lblPosition6;
        private Belvirix.Mars.CommonLib.PresetComboBox position6;
    }
}
