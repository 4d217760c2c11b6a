namespace Belvirix.Mars.CommonLib
{
    partial class Store2xPresetForm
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
            this.lblPresetNumber = new System.Windows.Forms.Label();
            this.presetList = new Belvirix.Mars.CommonLib.PresetListBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtPresetName = new System.Windows.Forms.TextBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPresetNumber
            // 
            this.lblPresetNumber.AutoSize = true;
            this.lblPresetNumber.Location = new System.Drawing.Point(12, 12);
            this.lblPresetNumber.Name = "lblPresetNumber";
            this.lblPresetNumber.Size = new System.Drawing.Size(89, 13);
            this.lblPresetNumber.TabIndex = 0;
            this.lblPresetNumber.Text = "&Preset Locations:";
            // 
            // presetList
            // 
            this.presetList.FormattingEnabled = true;
            this.presetList.Location = new System.Drawing.Point(15, 28);
            this.presetList.Name = "presetList";
            this.presetList.Size = new System.Drawing.Size(214, 290);
            this.presetList.TabIndex = 1;
            this.presetList.SelectedIndexChanged += new System.EventHandler(this.presetList_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 330);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(38, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "&Name:";
            // 
            // txtPresetName
            // 
            this.txtPresetName.Location = new System.Drawing.Point(15, 346);
            this.txtPresetName.MaxLength = 32;
            this.txtPresetName.Name = "txtPresetName";
            this.txtPresetName.Size = new System.Drawing.Size(214, 20);
            this.txtPresetName.TabIndex = 3;
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(245, 28);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 4;
            this.cmdOK.Text = "&Store";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(245, 57);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 5;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // Store2xPresetForm
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(334, 380);
            this.Controls.Add(this.lblPresetNumber);
            this.Controls.Add(this.presetList);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtPresetName);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Store2xPresetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Store Preset";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblPresetNumber;
        private Belvirix.Mars.CommonLib.PresetListBox presetList;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtPresetName;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
    }
}
