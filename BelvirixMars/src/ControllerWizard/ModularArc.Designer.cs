namespace Belvirix.Mars.ControllerWizard
{
    partial class ModularArc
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

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ModularArc
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "ModularArc";
            this.Size = new System.Drawing.Size(218, 353);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ModularArc_Paint);
            this.Resize += new System.EventHandler(this.ModularArc_Resize);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
