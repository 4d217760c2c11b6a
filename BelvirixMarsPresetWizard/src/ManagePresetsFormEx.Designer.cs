using System;

namespace Belvirix.Mars.PresetWizard
{
    partial class ManagePresetsFormEx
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
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdClearPreset = new System.Windows.Forms.Button();
            this.cmdCopyPreset = new System.Windows.Forms.Button();
            this.cmdRenamePreset = new System.Windows.Forms.Button();
            this.cmdEditPreset = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.presetMasterList = new Belvirix.Mars.CommonLib.PresetListBox();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(409, 41);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 7;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(409, 12);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 6;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdClearPreset
            // 
            this.cmdClearPreset.Location = new System.Drawing.Point(235, 165);
            this.cmdClearPreset.Name = "cmdClearPreset";
            this.cmdClearPreset.Size = new System.Drawing.Size(145, 23);
            this.cmdClearPreset.TabIndex = 5;
            this.cmdClearPreset.Text = "C&lear Selected Preset...";
            this.cmdClearPreset.UseVisualStyleBackColor = true;
            this.cmdClearPreset.Click += new System.EventHandler(this.cmdClearPreset_Click);
            // 
            // cmdCopyPreset
            // 
            this.cmdCopyPreset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCopyPreset.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdCopyPreset.Location = new System.Drawing.Point(235, 78);
            this.cmdCopyPreset.Name = "cmdCopyPreset";
            this.cmdCopyPreset.Size = new System.Drawing.Size(145, 23);
            this.cmdCopyPreset.TabIndex = 3;
            this.cmdCopyPreset.Text = "&Copy Selected Preset...";
            this.cmdCopyPreset.UseVisualStyleBackColor = true;
            this.cmdCopyPreset.Click += new System.EventHandler(this.cmdCopyPreset_Click);
            // 
            // cmdRenamePreset
            // 
            this.cmdRenamePreset.Location = new System.Drawing.Point(235, 107);
            this.cmdRenamePreset.Name = "cmdRenamePreset";
            this.cmdRenamePreset.Size = new System.Drawing.Size(145, 23);
            this.cmdRenamePreset.TabIndex = 4;
            this.cmdRenamePreset.Text = "&Rename Selected Preset...";
            this.cmdRenamePreset.UseVisualStyleBackColor = true;
            this.cmdRenamePreset.Click += new System.EventHandler(this.cmdRenamePreset_Click);
            // 
            // cmdEditPreset
            // 
            this.cmdEditPreset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEditPreset.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdEditPreset.Location = new System.Drawing.Point(235, 136);
            this.cmdEditPreset.Name = "cmdEditPreset";
            this.cmdEditPreset.Size = new System.Drawing.Size(145, 23);
            this.cmdEditPreset.TabIndex = 16;
            this.cmdEditPreset.Text = "&Edit Selected Preset...";
            this.cmdEditPreset.UseVisualStyleBackColor = true;
            this.cmdEditPreset.Click += new System.EventHandler(this.cmdEditPreset_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 62);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "&Preset Locations:";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(368, 29);
            this.label1.TabIndex = 0;
            this.label1.Text = "Select a Preset from the list then press the button corresponding to the action y" +
                "ou wish to take on that Preset.";
            // 
            // presetMasterList
            // 
            this.presetMasterList.FormattingEnabled = true;
            this.presetMasterList.Location = new System.Drawing.Point(15, 78);
            this.presetMasterList.Name = "presetMasterList";
            this.presetMasterList.Size = new System.Drawing.Size(214, 342);
            this.presetMasterList.TabIndex = 2;
            this.presetMasterList.SelectedIndexChanged += new System.EventHandler(this.presetMasterList_SelectedIndexChanged);
            // 
            // ManagePresetsFormEx
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(497, 440);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.presetMasterList);
            this.Controls.Add(this.cmdClearPreset);
            this.Controls.Add(this.cmdCopyPreset);
            this.Controls.Add(this.cmdRenamePreset);
            this.Controls.Add(this.cmdEditPreset);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ManagePresetsFormEx";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manage Presets";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdOK;
        private Belvirix.Mars.CommonLib.PresetListBox presetMasterList;
        private System.Windows.Forms.Button cmdClearPreset;
        private System.Windows.Forms.Button cmdCopyPreset;
        private System.Windows.Forms.Button cmdRenamePreset;
        private System.Windows.Forms.Button cmdEditPreset;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
    }
}
