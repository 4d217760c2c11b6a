namespace Belvirix.Mars.PresetWizard
{
    partial class EditLabelsForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.pic1 = new System.Windows.Forms.PictureBox();
            this.txtLabel1 = new System.Windows.Forms.TextBox();
            this.txtLabel2 = new System.Windows.Forms.TextBox();
            this.pic2 = new System.Windows.Forms.PictureBox();
            this.txtLabel4 = new System.Windows.Forms.TextBox();
            this.pic4 = new System.Windows.Forms.PictureBox();
            this.txtLabel3 = new System.Windows.Forms.TextBox();
            this.pic3 = new System.Windows.Forms.PictureBox();
            this.txtLabel8 = new System.Windows.Forms.TextBox();
            this.pic8 = new System.Windows.Forms.PictureBox();
            this.txtLabel7 = new System.Windows.Forms.TextBox();
            this.pic7 = new System.Windows.Forms.PictureBox();
            this.txtLabel6 = new System.Windows.Forms.TextBox();
            this.pic6 = new System.Windows.Forms.PictureBox();
            this.txtLabel5 = new System.Windows.Forms.TextBox();
            this.pic5 = new System.Windows.Forms.PictureBox();
            this.txtLabel10 = new System.Windows.Forms.TextBox();
            this.pic10 = new System.Windows.Forms.PictureBox();
            this.txtLabel9 = new System.Windows.Forms.TextBox();
            this.pic9 = new System.Windows.Forms.PictureBox();
            this.cmdRestore = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic9)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(216, 317);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 11;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.Enabled = false;
            this.cmdOK.Location = new System.Drawing.Point(126, 317);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 10;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // pic1
            // 
            this.pic1.Location = new System.Drawing.Point(12, 41);
            this.pic1.Name = "pic1";
            this.pic1.Size = new System.Drawing.Size(20, 20);
            this.pic1.TabIndex = 11;
            this.pic1.TabStop = false;
            this.pic1.Paint += new System.Windows.Forms.PaintEventHandler(this.thumbnail_paint);
            // 
            // txtLabel1
            // 
            this.txtLabel1.Location = new System.Drawing.Point(50, 41);
            this.txtLabel1.MaxLength = 32;
            this.txtLabel1.Name = "txtLabel1";
            this.txtLabel1.Size = new System.Drawing.Size(241, 20);
            this.txtLabel1.TabIndex = 0;
            this.txtLabel1.TextChanged += new System.EventHandler(this.textLabels_TextChanged);
            // 
            // txtLabel2
            // 
            this.txtLabel2.Location = new System.Drawing.Point(50, 67);
            this.txtLabel2.MaxLength = 32;
            this.txtLabel2.Name = "txtLabel2";
            this.txtLabel2.Size = new System.Drawing.Size(241, 20);
            this.txtLabel2.TabIndex = 1;
            this.txtLabel2.TextChanged += new System.EventHandler(this.textLabels_TextChanged);
            // 
            // pic2
            // 
            this.pic2.Location = new System.Drawing.Point(12, 67);
            this.pic2.Name = "pic2";
            this.pic2.Size = new System.Drawing.Size(20, 20);
            this.pic2.TabIndex = 13;
            this.pic2.TabStop = false;
            this.pic2.Paint += new System.Windows.Forms.PaintEventHandler(this.thumbnail_paint);
            // 
            // txtLabel4
            // 
            this.txtLabel4.Location = new System.Drawing.Point(50, 119);
            this.txtLabel4.MaxLength = 32;
            this.txtLabel4.Name = "txtLabel4";
            this.txtLabel4.Size = new System.Drawing.Size(241, 20);
            this.txtLabel4.TabIndex = 3;
            this.txtLabel4.TextChanged += new System.EventHandler(this.textLabels_TextChanged);
            // 
            // pic4
            // 
            this.pic4.Location = new System.Drawing.Point(12, 119);
            this.pic4.Name = "pic4";
            this.pic4.Size = new System.Drawing.Size(20, 20);
            this.pic4.TabIndex = 17;
            this.pic4.TabStop = false;
            this.pic4.Paint += new System.Windows.Forms.PaintEventHandler(this.thumbnail_paint);
            // 
            // txtLabel3
            // 
            this.txtLabel3.Location = new System.Drawing.Point(50, 93);
            this.txtLabel3.MaxLength = 32;
            this.txtLabel3.Name = "txtLabel3";
            this.txtLabel3.Size = new System.Drawing.Size(241, 20);
            this.txtLabel3.TabIndex = 2;
            this.txtLabel3.TextChanged += new System.EventHandler(this.textLabels_TextChanged);
            // 
            // pic3
            // 
            this.pic3.Location = new System.Drawing.Point(12, 93);
            this.pic3.Name = "pic3";
            this.pic3.Size = new System.Drawing.Size(20, 20);
            this.pic3.TabIndex = 15;
            this.pic3.TabStop = false;
            this.pic3.Paint += new System.Windows.Forms.PaintEventHandler(this.thumbnail_paint);
            // 
            // txtLabel8
            // 
            this.txtLabel8.Location = new System.Drawing.Point(50, 223);
            this.txtLabel8.MaxLength = 32;
            this.txtLabel8.Name = "txtLabel8";
            this.txtLabel8.Size = new System.Drawing.Size(241, 20);
            this.txtLabel8.TabIndex = 7;
            this.txtLabel8.TextChanged += new System.EventHandler(this.textLabels_TextChanged);
            // 
            // pic8
            // 
            this.pic8.Location = new System.Drawing.Point(12, 223);
            this.pic8.Name = "pic8";
            this.pic8.Size = new System.Drawing.Size(20, 20);
            this.pic8.TabIndex = 25;
            this.pic8.TabStop = false;
            this.pic8.Paint += new System.Windows.Forms.PaintEventHandler(this.thumbnail_paint);
            // 
            // txtLabel7
            // 
            this.txtLabel7.Location = new System.Drawing.Point(50, 197);
            this.txtLabel7.MaxLength = 32;
            this.txtLabel7.Name = "txtLabel7";
            this.txtLabel7.Size = new System.Drawing.Size(241, 20);
            this.txtLabel7.TabIndex = 6;
            this.txtLabel7.TextChanged += new System.EventHandler(this.textLabels_TextChanged);
            // 
            // pic7
            // 
            this.pic7.Location = new System.Drawing.Point(12, 197);
            this.pic7.Name = "pic7";
            this.pic7.Size = new System.Drawing.Size(20, 20);
            this.pic7.TabIndex = 23;
            this.pic7.TabStop = false;
            this.pic7.Paint += new System.Windows.Forms.PaintEventHandler(this.thumbnail_paint);
            // 
            // txtLabel6
            // 
            this.txtLabel6.Location = new System.Drawing.Point(50, 171);
            this.txtLabel6.MaxLength = 32;
            this.txtLabel6.Name = "txtLabel6";
            this.txtLabel6.Size = new System.Drawing.Size(241, 20);
            this.txtLabel6.TabIndex = 5;
            this.txtLabel6.TextChanged += new System.EventHandler(this.textLabels_TextChanged);
            // 
            // pic6
            // 
            this.pic6.Location = new System.Drawing.Point(12, 171);
            this.pic6.Name = "pic6";
            this.pic6.Size = new System.Drawing.Size(20, 20);
            this.pic6.TabIndex = 21;
            this.pic6.TabStop = false;
            this.pic6.Paint += new System.Windows.Forms.PaintEventHandler(this.thumbnail_paint);
            // 
            // txtLabel5
            // 
            this.txtLabel5.Location = new System.Drawing.Point(50, 145);
            this.txtLabel5.MaxLength = 32;
            this.txtLabel5.Name = "txtLabel5";
            this.txtLabel5.Size = new System.Drawing.Size(241, 20);
            this.txtLabel5.TabIndex = 4;
            this.txtLabel5.TextChanged += new System.EventHandler(this.textLabels_TextChanged);
            // 
            // pic5
            // 
            this.pic5.Location = new System.Drawing.Point(12, 145);
            this.pic5.Name = "pic5";
            this.pic5.Size = new System.Drawing.Size(20, 20);
            this.pic5.TabIndex = 19;
            this.pic5.TabStop = false;
            this.pic5.Paint += new System.Windows.Forms.PaintEventHandler(this.thumbnail_paint);
            // 
            // txtLabel10
            // 
            this.txtLabel10.Location = new System.Drawing.Point(50, 275);
            this.txtLabel10.MaxLength = 32;
            this.txtLabel10.Name = "txtLabel10";
            this.txtLabel10.Size = new System.Drawing.Size(241, 20);
            this.txtLabel10.TabIndex = 9;
            this.txtLabel10.TextChanged += new System.EventHandler(this.textLabels_TextChanged);
            // 
            // pic10
            // 
            this.pic10.Location = new System.Drawing.Point(12, 275);
            this.pic10.Name = "pic10";
            this.pic10.Size = new System.Drawing.Size(20, 20);
            this.pic10.TabIndex = 29;
            this.pic10.TabStop = false;
            this.pic10.Paint += new System.Windows.Forms.PaintEventHandler(this.thumbnail_paint);
            // 
            // txtLabel9
            // 
            this.txtLabel9.Location = new System.Drawing.Point(50, 249);
            this.txtLabel9.MaxLength = 32;
            this.txtLabel9.Name = "txtLabel9";
            this.txtLabel9.Size = new System.Drawing.Size(241, 20);
            this.txtLabel9.TabIndex = 8;
            this.txtLabel9.TextChanged += new System.EventHandler(this.textLabels_TextChanged);
            // 
            // pic9
            // 
            this.pic9.Location = new System.Drawing.Point(12, 249);
            this.pic9.Name = "pic9";
            this.pic9.Size = new System.Drawing.Size(20, 20);
            this.pic9.TabIndex = 27;
            this.pic9.TabStop = false;
            this.pic9.Paint += new System.Windows.Forms.PaintEventHandler(this.thumbnail_paint);
            // 
            // cmdRestore
            // 
            this.cmdRestore.Enabled = false;
            this.cmdRestore.Location = new System.Drawing.Point(188, 12);
            this.cmdRestore.Name = "cmdRestore";
            this.cmdRestore.Size = new System.Drawing.Size(105, 23);
            this.cmdRestore.TabIndex = 30;
            this.cmdRestore.Text = "Restore Defaults";
            this.cmdRestore.UseVisualStyleBackColor = true;
            this.cmdRestore.Click += new System.EventHandler(this.cmdRestore_Click);
            // 
            // EditLabelsForm
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(305, 354);
            this.Controls.Add(this.cmdRestore);
            this.Controls.Add(this.txtLabel10);
            this.Controls.Add(this.pic10);
            this.Controls.Add(this.txtLabel9);
            this.Controls.Add(this.pic9);
            this.Controls.Add(this.txtLabel8);
            this.Controls.Add(this.pic8);
            this.Controls.Add(this.txtLabel7);
            this.Controls.Add(this.pic7);
            this.Controls.Add(this.txtLabel6);
            this.Controls.Add(this.pic6);
            this.Controls.Add(this.txtLabel5);
            this.Controls.Add(this.pic5);
            this.Controls.Add(this.txtLabel4);
            this.Controls.Add(this.pic4);
            this.Controls.Add(this.txtLabel3);
            this.Controls.Add(this.pic3);
            this.Controls.Add(this.txtLabel2);
            this.Controls.Add(this.pic2);
            this.Controls.Add(this.txtLabel1);
            this.Controls.Add(this.pic1);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditLabelsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Labels";
            this.Load += new System.EventHandler(this.EditLabelsForm_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.EditLabelsForm_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic9)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.PictureBox pic1;
        private System.Windows.Forms.TextBox txtLabel1;
        private System.Windows.Forms.TextBox txtLabel2;
        private System.Windows.Forms.PictureBox pic2;
        private System.Windows.Forms.TextBox txtLabel4;
        private System.Windows.Forms.PictureBox pic4;
        private System.Windows.Forms.TextBox txtLabel3;
        private System.Windows.Forms.PictureBox pic3;
        private System.Windows.Forms.TextBox txtLabel8;
        private System.Windows.Forms.PictureBox pic8;
        private System.Windows.Forms.TextBox txtLabel7;
        private System.Windows.Forms.PictureBox pic7;
        private System.Windows.Forms.TextBox txtLabel6;
        private System.Windows.Forms.PictureBox pic6;
        private System.Windows.Forms.TextBox txtLabel5;
        private System.Windows.Forms.PictureBox pic5;
        private System.Windows.Forms.TextBox txtLabel10;
        private System.Windows.Forms.PictureBox pic10;
        private System.Windows.Forms.TextBox txtLabel9;
        private System.Windows.Forms.PictureBox pic9;
        private System.Windows.Forms.Button cmdRestore;
    }
}
