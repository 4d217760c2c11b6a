namespace Belvirix.Mars.PresetWizard
{
    partial class SetPowerOnDefaultsForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblHelp = new System.Windows.Forms.Label();
            this.optLastKnown = new System.Windows.Forms.RadioButton();
            this.optPreset = new System.Windows.Forms.RadioButton();
            this.presetComboBox = new Belvirix.Mars.CommonLib.PresetComboBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblHelp
            // 
            this.lblHelp.Location = new System.Drawing.Point(12, 12);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(370, 30);
            this.lblHelp.TabIndex = 0;
            this.lblHelp.Text = "Choose what the device does when it is powered on.";
            // 
            // optLastKnown
            // 
            this.optLastKnown.AutoSize = true;
            this.optLastKnown.Location = new System.Drawing.Point(24, 48);
            this.optLastKnown.Name = "optLastKnown";
            this.optLastKnown.Size = new System.Drawing.Size(164, 17);
            this.optLastKnown.TabIndex = 1;
            this.optLastKnown.TabStop = true;
            this.optLastKnown.Text = "Restore the &last known state";
            this.optLastKnown.UseVisualStyleBackColor = true;
            // 
            // optPreset
            // 
            this.optPreset.AutoSize = true;
            this.optPreset.Location = new System.Drawing.Point(24, 76);
            this.optPreset.Name = "optPreset";
            this.optPreset.Size = new System.Drawing.Size(99, 17);
            this.optPreset.TabIndex = 2;
            this.optPreset.TabStop = true;
            this.optPreset.Text = "Recall &preset:";
            this.optPreset.UseVisualStyleBackColor = true;
            this.optPreset.CheckedChanged += new System.EventHandler(this.optPreset_CheckedChanged);
            // 
            // presetComboBox
            // 
            this.presetComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.presetComboBox.FirstItemText = "";
            this.presetComboBox.FormattingEnabled = true;
            this.presetComboBox.Location = new System.Drawing.Point(42, 99);
            this.presetComboBox.Name = "presetComboBox";
            this.presetComboBox.Size = new System.Drawing.Size(250, 21);
            this.presetComboBox.TabIndex = 3;
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(226, 140);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 4;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(307, 140);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 5;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // SetPowerOnDefaultsForm
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(394, 175);
            this.Controls.Add(this.lblHelp);
            this.Controls.Add(this.optLastKnown);
            this.Controls.Add(this.optPreset);
            this.Controls.Add(this.presetComboBox);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetPowerOnDefaultsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Power On Defaults";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblHelp;
        private System.Windows.Forms.RadioButton optLastKnown;
        private System.Windows.Forms.RadioButton optPreset;
        private Belvirix.Mars.CommonLib.PresetComboBox presetComboBox;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
    }
}
