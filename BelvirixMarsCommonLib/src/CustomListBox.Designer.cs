namespace Belvirix.Mars.CommonLib
{
    partial class CustomListBox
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listBoxControl = new System.Windows.Forms.ListBox();
            this.timerScrollPos = new System.Windows.Forms.Timer(this.components);
            this.vScrollBar = new CustomScrollbar();
            this.SuspendLayout();
            // 
            // listBoxControl
            // 
            this.listBoxControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(44)))), ((int)(((byte)(56)))));
            this.listBoxControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBoxControl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBoxControl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.listBoxControl.FormattingEnabled = true;
            this.listBoxControl.IntegralHeight = false;
            this.listBoxControl.ItemHeight = 19;
            this.listBoxControl.Location = new System.Drawing.Point(18, 18);
            this.listBoxControl.Name = "listBoxControl";
            this.listBoxControl.Size = new System.Drawing.Size(200, 194);
            this.listBoxControl.TabIndex = 4;
            // 
            // timerScrollPos
            // 
            this.timerScrollPos.Interval = 250;
            this.timerScrollPos.Tick += new System.EventHandler(this.timerScrollPos_Tick);
            // 
            // vScrollBar
            // 
            this.vScrollBar.ChannelColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.vScrollBar.DownArrowDownImage = PresetControlGraphics.PresetNudgeDnPush;
            this.vScrollBar.DownArrowImage = PresetControlGraphics.PresetNudgeDn;
            this.vScrollBar.LargeChange = 10;
            this.vScrollBar.Location = new System.Drawing.Point(193, 18);
            this.vScrollBar.Maximum = 100;
            this.vScrollBar.Minimum = 0;
            this.vScrollBar.MinimumSize = new System.Drawing.Size(15, 92);
            this.vScrollBar.Name = "vScrollBar";
            this.vScrollBar.Size = new System.Drawing.Size(25, 200);
            this.vScrollBar.SmallChange = 1;
            this.vScrollBar.TabIndex = 5;
            this.vScrollBar.ThumbBottomImage = PresetControlGraphics.ThumbBottomImage;
            this.vScrollBar.ThumbBottomSpanImage = PresetControlGraphics.ThumbBottomSpanImage;
            this.vScrollBar.ThumbMiddleImage = PresetControlGraphics.ThumbMiddleImage;
            this.vScrollBar.ThumbTopImage = PresetControlGraphics.ThumbTopImage;
            this.vScrollBar.ThumbTopSpanImage = PresetControlGraphics.ThumbTopSpanImage;
            this.vScrollBar.UpArrowDownImage = PresetControlGraphics.PresetNudgeUpPush;
            this.vScrollBar.UpArrowImage = PresetControlGraphics.PresetNudgeUp;
            this.vScrollBar.Value = 0;
            this.vScrollBar.ValueChanged += new System.EventHandler(this.vScrollBar_ValueChanged);
            // 
            // CustomListBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vScrollBar);
            this.Controls.Add(this.listBoxControl);
            this.Name = "CustomListBox";
            this.Size = new System.Drawing.Size(282, 337);
            this.Resize += new System.EventHandler(this.CustomListBox_Resize);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox listBoxControl;
        private CustomScrollbar vScrollBar;
        private System.Windows.Forms.Timer timerScrollPos;
    }
}
