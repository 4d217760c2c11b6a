namespace Belvirix.Mars.CommonLib
{
    partial class RoomCombineNAReadout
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
            this.lblReadout = new System.Windows.Forms.Label();
            this.combineButton = new Belvirix.Mars.CommonLib.CombineButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cmdClose = new Belvirix.Mars.CommonLib.ImageButton();
            this.SuspendLayout();
            // 
            // lblReadout
            // 
            this.lblReadout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReadout.Location = new System.Drawing.Point(83, -1);
            this.lblReadout.Name = "lblReadout";
            this.lblReadout.Size = new System.Drawing.Size(50, 28);
            this.lblReadout.TabIndex = 1;
            this.lblReadout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblReadout.Click += new System.EventHandler(this.lblReadout_Click);
            // 
            // combineButton
            // 
            this.combineButton.BackColor = System.Drawing.Color.Transparent;
            this.combineButton.ButtonType = Belvirix.Mars.CommonLib.eCombineType.Indirect;
            this.combineButton.Location = new System.Drawing.Point(27, 3);
            this.combineButton.Moveable = false;
            this.combineButton.Name = "combineButton";
            this.combineButton.Room1 = 0;
            this.combineButton.Room2 = 0;
            this.combineButton.Selected = false;
            this.combineButton.ShowCloseButton = false;
            this.combineButton.ShowContextMenu = false;
            this.combineButton.Size = new System.Drawing.Size(47, 21);
            this.combineButton.TabIndex = 0;
            this.combineButton.TabStop = false;
            this.combineButton.OnCombineButtonDeleted += new Belvirix.Mars.CommonLib.CombineButton.CombineEventDelegate(this.combineButton_OnCombineButtonDeleted);
            this.combineButton.Click += new System.EventHandler(this.combineButton_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.DownImage = Belvirix.Mars.CommonLib.GenericResources.CloseButtonDown;
            this.cmdClose.Location = new System.Drawing.Point(3, 3);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(21, 21);
            this.cmdClose.TabIndex = 2;
            this.cmdClose.UpImage = Belvirix.Mars.CommonLib.GenericResources.CloseButton1;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click_1);
            // 
            // RoomCombineNAReadout
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.lblReadout);
            this.Controls.Add(this.combineButton);
            this.Name = "RoomCombineNAReadout";
            this.Size = new System.Drawing.Size(130, 28);
            this.Click += new System.EventHandler(this.RoomCombineNAReadout_Click);
            this.ResumeLayout(false);

        }
        private Belvirix.Mars.CommonLib.CombineButton combineButton;
        private System.Windows.Forms.Label lblReadout;
        private System.Windows.Forms.ToolTip toolTip1;
        private ImageButton cmdClose;
        #endregion
    }
}
