namespace Belvirix.Mars.ModularARCs
{
    partial class SelectSW4PageStationPage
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
            this.lblModularArc = new System.Windows.Forms.Label();
            this.modularArc = new Belvirix.Mars.ControllerWizard.ModularArc();
            this.lblPageStation = new System.Windows.Forms.Label();
            this.cboPageStation = new System.Windows.Forms.ComboBox();
            this.lblPageStationNote = new System.Windows.Forms.Label();
            this.lblZones = new System.Windows.Forms.Label();
            this.lblZone1 = new System.Windows.Forms.Label();
            this.lblZone2 = new System.Windows.Forms.Label();
            this.lblZone3 = new System.Windows.Forms.Label();
            this.lblZone4 = new System.Windows.Forms.Label();
            this.lblZone5 = new System.Windows.Forms.Label();
            this.lblZone6 = new System.Windows.Forms.Label();
            this.lblZone7 = new System.Windows.Forms.Label();
            this.lblZone8 = new System.Windows.Forms.Label();
            this.lblButton1 = new System.Windows.Forms.Label();
            this.chkZone11 = new System.Windows.Forms.CheckBox();
            this.chkZone12 = new System.Windows.Forms.CheckBox();
            this.chkZone13 = new System.Windows.Forms.CheckBox();
            this.chkZone14 = new System.Windows.Forms.CheckBox();
            this.chkZone15 = new System.Windows.Forms.CheckBox();
            this.chkZone16 = new System.Windows.Forms.CheckBox();
            this.chkZone17 = new System.Windows.Forms.CheckBox();
            this.chkZone18 = new System.Windows.Forms.CheckBox();
            this.lblButton2 = new System.Windows.Forms.Label();
            this.chkZone21 = new System.Windows.Forms.CheckBox();
            this.chkZone22 = new System.Windows.Forms.CheckBox();
            this.chkZone23 = new System.Windows.Forms.CheckBox();
            this.chkZone24 = new System.Windows.Forms.CheckBox();
            this.chkZone25 = new System.Windows.Forms.CheckBox();
            this.chkZone26 = new System.Windows.Forms.CheckBox();
            this.chkZone27 = new System.Windows.Forms.CheckBox();
            this.chkZone28 = new System.Windows.Forms.CheckBox();
            this.lblButton3 = new System.Windows.Forms.Label();
            this.chkZone31 = new System.Windows.Forms.CheckBox();
            this.chkZone32 = new System.Windows.Forms.CheckBox();
            this.chkZone33 = new System.Windows.Forms.CheckBox();
            this.chkZone34 = new System.Windows.Forms.CheckBox();
            this.chkZone35 = new System.Windows.Forms.CheckBox();
            this.chkZone36 = new System.Windows.Forms.CheckBox();
            this.chkZone37 = new System.Windows.Forms.CheckBox();
            this.chkZone38 = new System.Windows.Forms.CheckBox();
            this.lblButton4 = new System.Windows.Forms.Label();
            this.chkZone41 = new System.Windows.Forms.CheckBox();
            this.chkZone42 = new System.Windows.Forms.CheckBox();
            this.chkZone43 = new System.Windows.Forms.CheckBox();
            this.chkZone44 = new System.Windows.Forms.CheckBox();
            this.chkZone45 = new System.Windows.Forms.CheckBox();
            this.chkZone46 = new System.Windows.Forms.CheckBox();
            this.chkZone47 = new System.Windows.Forms.CheckBox();
            this.chkZone48 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lblModularArc
            // 
            this.lblModularArc.Name = "lblModularArc";
            this.lblModularArc.BackColor = System.Drawing.Color.Transparent;
            this.lblModularArc.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModularArc.Location = new System.Drawing.Point(10, 23);
            this.lblModularArc.Size = new System.Drawing.Size(300, 24);
            this.lblModularArc.Text = "ARC-SW4e";
            this.lblModularArc.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // modularArc
            // 
            this.modularArc.Name = "modularArc";
            this.modularArc.ArcEx4eCount = 0;
            this.modularArc.ArcType = Belvirix.Mars.CommonLib.eARCType.SW4;
            this.modularArc.BackColor = System.Drawing.Color.Transparent;
            this.modularArc.ControlSize = Belvirix.Mars.CommonLib.eControlSize.Large;
            this.modularArc.Location = new System.Drawing.Point(10, 50);
            this.modularArc.MouseEnabled = false;
            this.modularArc.Size = new System.Drawing.Size(300, 353);
            this.modularArc.TabIndex = 0;
            this.modularArc.TabStop = false;
            this.modularArc.TooltipsEnabled = true;
            this.modularArc.UseLargeArcEx4eControls = false;
            // 
            // lblPageStation
            // 
            this.lblPageStation.Name = "lblPageStation";
            this.lblPageStation.AutoSize = true;
            this.lblPageStation.BackColor = System.Drawing.Color.Transparent;
            this.lblPageStation.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPageStation.Location = new System.Drawing.Point(321, 55);
            this.lblPageStation.Size = new System.Drawing.Size(130, 24);
            this.lblPageStation.Text = "&Page Station";
            // 
            // cboPageStation
            // 
            this.cboPageStation.Name = "cboPageStation";
            this.cboPageStation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPageStation.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPageStation.FormattingEnabled = true;
            this.cboPageStation.Location = new System.Drawing.Point(458, 51);
            this.cboPageStation.Size = new System.Drawing.Size(250, 28);
            this.cboPageStation.TabIndex = 1;
            this.cboPageStation.SelectedIndexChanged += new System.EventHandler(this.cboPageStation_SelectedIndexChanged);
            // 
            // lblPageStationNote
            // 
            this.lblPageStationNote.Name = "lblPageStationNote";
            this.lblPageStationNote.AutoSize = true;
            this.lblPageStationNote.BackColor = System.Drawing.Color.Transparent;
            this.lblPageStationNote.Location = new System.Drawing.Point(322, 82);
            this.lblPageStationNote.Size = new System.Drawing.Size(400, 13);
            this.lblPageStationNote.Text = "Select the Page Station whose paging the buttons will control.";
            // 
            // lblZones
            // 
            this.lblZones.Name = "lblZones";
            this.lblZones.AutoSize = true;
            this.lblZones.BackColor = System.Drawing.Color.Transparent;
            this.lblZones.Location = new System.Drawing.Point(322, 105);
            this.lblZones.Size = new System.Drawing.Size(400, 13);
            this.lblZones.Text = "Check the zones each button pages into:";
            // 
            // lblZone1
            // 
            this.lblZone1.Name = "lblZone1";
            this.lblZone1.BackColor = System.Drawing.Color.Transparent;
            this.lblZone1.Location = new System.Drawing.Point(450, 122);
            this.lblZone1.Size = new System.Drawing.Size(52, 28);
            this.lblZone1.Text = "Zone 1";
            this.lblZone1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblZone2
            // 
            this.lblZone2.Name = "lblZone2";
            this.lblZone2.BackColor = System.Drawing.Color.Transparent;
            this.lblZone2.Location = new System.Drawing.Point(502, 122);
            this.lblZone2.Size = new System.Drawing.Size(52, 28);
            this.lblZone2.Text = "Zone 2";
            this.lblZone2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblZone3
            // 
            this.lblZone3.Name = "lblZone3";
            this.lblZone3.BackColor = System.Drawing.Color.Transparent;
            this.lblZone3.Location = new System.Drawing.Point(554, 122);
            this.lblZone3.Size = new System.Drawing.Size(52, 28);
            this.lblZone3.Text = "Zone 3";
            this.lblZone3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblZone4
            // 
            this.lblZone4.Name = "lblZone4";
            this.lblZone4.BackColor = System.Drawing.Color.Transparent;
            this.lblZone4.Location = new System.Drawing.Point(606, 122);
            this.lblZone4.Size = new System.Drawing.Size(52, 28);
            this.lblZone4.Text = "Zone 4";
            this.lblZone4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblZone5
            // 
            this.lblZone5.Name = "lblZone5";
            this.lblZone5.BackColor = System.Drawing.Color.Transparent;
            this.lblZone5.Location = new System.Drawing.Point(658, 122);
            this.lblZone5.Size = new System.Drawing.Size(52, 28);
            this.lblZone5.Text = "Zone 5";
            this.lblZone5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblZone6
            // 
            this.lblZone6.Name = "lblZone6";
            this.lblZone6.BackColor = System.Drawing.Color.Transparent;
            this.lblZone6.Location = new System.Drawing.Point(710, 122);
            this.lblZone6.Size = new System.Drawing.Size(52, 28);
            this.lblZone6.Text = "Zone 6";
            this.lblZone6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblZone7
            // 
            this.lblZone7.Name = "lblZone7";
            this.lblZone7.BackColor = System.Drawing.Color.Transparent;
            this.lblZone7.Location = new System.Drawing.Point(762, 122);
            this.lblZone7.Size = new System.Drawing.Size(52, 28);
            this.lblZone7.Text = "Zone 7";
            this.lblZone7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblZone8
            // 
            this.lblZone8.Name = "lblZone8";
            this.lblZone8.BackColor = System.Drawing.Color.Transparent;
            this.lblZone8.Location = new System.Drawing.Point(814, 122);
            this.lblZone8.Size = new System.Drawing.Size(52, 28);
            this.lblZone8.Text = "Zone 8";
            this.lblZone8.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblButton1
            // 
            this.lblButton1.Name = "lblButton1";
            this.lblButton1.AutoSize = true;
            this.lblButton1.BackColor = System.Drawing.Color.Transparent;
            this.lblButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblButton1.Location = new System.Drawing.Point(334, 160);
            this.lblButton1.Size = new System.Drawing.Size(92, 24);
            this.lblButton1.Text = "Button &1:";
            // 
            // chkZone11
            // 
            this.chkZone11.Name = "chkZone11";
            this.chkZone11.BackColor = System.Drawing.Color.Transparent;
            this.chkZone11.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkZone11.Location = new System.Drawing.Point(450, 160);
            this.chkZone11.Size = new System.Drawing.Size(52, 24);
            this.chkZone11.TabIndex = 2;
            this.chkZone11.UseVisualStyleBackColor = false;
            // 
            // chkZone12
            // 
            this.chkZone12.Name = "chkZone12";
            this.chkZone12.BackColor = System.Drawing.Color.Transparent;
            this.chkZone12.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkZone12.Location = new System.Drawing.Point(502, 160);
            this.chkZone12.Size = new System.Drawing.Size(52, 24);
            this.chkZone12.TabIndex = 3;
            this.chkZone12.UseVisualStyleBackColor = false;
            // 
            // chkZone13
            // 
            this.chkZone13.Name = "chkZone13";
            this.chkZone13.BackColor = System.Drawing.Color.Transparent;
            this.chkZone13.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkZone13.Location = new System.Drawing.Point(554, 160);
            this.chkZone13.Size = new System.Drawing.Size(52, 24);
            this.chkZone13.TabIndex = 4;
            this.chkZone13.UseVisualStyleBackColor = false;
            // 
            // chkZone14
            // 
            this.chkZone14.Name = "chkZone14";
            this.chkZone14.BackColor = System.Drawing.Color.Transparent;
            this.chkZone14.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkZone14.Location = new System.Drawing.Point(606, 160);
            this.chkZone14.Size = new System.Drawing.Size(52, 24);
            this.chkZone14.TabIndex = 5;
            this.chkZone14.UseVisualStyleBackColor = false;
            // 
            // chkZone15
            // 
            this.chkZone15.Name = "chkZone15";
            this.chkZone15.BackColor = System.Drawing.Color.Transparent;
            this.chkZone15.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkZone15.Location = new System.Drawing.Point(658, 160);
            this.chkZone15.Size = new System.Drawing.Size(52, 24);
            this.chkZone15.TabIndex = 6;
            this.chkZone15.UseVisualStyleBackColor = false;
            // 
            // chkZone16
            // 
            this.chkZone16.Name = "chkZone16";
            this.chkZone16.BackColor = System.Drawing.Color.Transparent;
            this.chkZone16.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkZone16.Location = new System.Drawing.Point(710, 160);
            this.chkZone16.Size = new System.Drawing.Size(52, 24);
            this.chkZone16.TabIndex = 7;
            this.chkZone16.UseVisualStyleBackColor = false;
            // 
            // chkZone17
            // 
            this.chkZone17.Name = "chkZone17";
            this.chkZone17.BackColor = System.Drawing.Color.Transparent;
            this.chkZone17.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkZone17.Location = new System.Drawing.Point(762, 160);
            this.chkZone17.Size = new System.Drawing.Size(52, 24);
            this.chkZone17.TabIndex = 8;
            this.chkZone17.UseVisualStyleBackColor = false;
            // 
            // chkZone18
            // 
            this.chkZone18.Name = "chkZone18";
            this.chkZone18.BackColor = System.Drawing.Color.Transparent;
            this.chkZone18.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkZone18.Location = new System.Drawing.Point(814, 160);
            this.chkZone18.Size = new System.Drawing.Size(52, 24);
            this.chkZone18.TabIndex = 9;
            this.chkZone18.UseVisualStyleBackColor = false;
            // 
            // lblButton2
            // 
            this.lblButton2.Name = "lblButton2";
            this.lblButton2.AutoSize = true;
            this.lblButton2.BackColor = System.Drawing.Color.Transparent;
            this.lblButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblButton2.Location = new System.Drawing.Point(334, 200);
            this.lblButton2.Size = new System.Drawing.Size(92, 24);
            this.lblButton2.Text = "Button &2:";
            // 
            // chkZone21
            // 
            this.chkZone21.Name = "chkZone21";
            this.chkZone21.BackColor = System.Drawing.Color.Transparent;
            this.chkZone21.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkZone21.Location = new System.Drawing.Point(450, 200);
            this.chkZone21.Size = new System.Drawing.Size(52, 24);
            this.chkZone21.TabIndex = 10;
            this.chkZone21.UseVisualStyleBackColor = false;
            // 
            // chkZone22
            // 
            this.chkZone22.Name = "chkZone22";
            this.chkZone22.BackColor = System.Drawing.Color.Transparent;
            this.chkZone22.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkZone22.Location = new System.Drawing.Point(502, 200);
            this.chkZone22.Size = new System.Drawing.Size(52, 24);
            this.chkZone22.TabIndex = 11;
            this.chkZone22.UseVisualStyleBackColor = false;
            // 
            // chkZone23
            // 
            this.chkZone23.Name = "chkZone23";
            this.chkZone23.BackColor = System.Drawing.Color.Transparent;
            this.chkZone23.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkZone23.Location = new System.Drawing.Point(554, 200);
            this.chkZone23.Size = new System.Drawing.Size(52, 24);
            this.chkZone23.TabIndex = 12;
            this.chkZone23.UseVisualStyleBackColor = false;
            // 
            // chkZone24
            // 
            this.chkZone24.Name = "chkZone24";
            this.chkZone24.BackColor = System.Drawing.Color.Transparent;
            this.chkZone24.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkZone24.Location = new System.Drawing.Point(606, 200);
            this.chkZone24.Size = new System.Drawing.Size(52, 24);
            this.chkZone24.TabIndex = 13;
            this.chkZone24.UseVisualStyleBackColor = false;
            // 
            // chkZone25
            // 
            this.chkZone25.Name = "chkZone25";
            this.chkZone25.BackColor = System.Drawing.Color.Transparent;
            this.chkZone25.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkZone25.Location = new System.Drawing.Point(658, 200);
            this.chkZone25.Size = new System.Drawing.Size(52, 24);
            this.chkZone25.TabIndex = 14;
            this.chkZone25.UseVisualStyleBackColor = false;
            // 
            // chkZone26
            // 
            this.chkZone26.Name = "chkZone26";
            this.chkZone26.BackColor = System.Drawing.Color.Transparent;
            this.chkZone26.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkZone26.Location = new System.Drawing.Point(710, 200);
            this.chkZone26.Size = new System.Drawing.Size(52, 24);
            this.chkZone26.TabIndex = 15;
            this.chkZone26.UseVisualStyleBackColor = false;
            // 
            // chkZone27
            // 
            this.chkZone27.Name = "chkZone27";
            this.chkZone27.BackColor = System.Drawing.Color.Transparent;
            this.chkZone27.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkZone27.Location = new System.Drawing.Point(762, 200);
            this.chkZone27.Size = new System.Drawing.Size(52, 24);
            this.chkZone27.TabIndex = 16;
            this.chkZone27.UseVisualStyleBackColor = false;
            // 
            // chkZone28
            // 
            this.chkZone28.Name = "chkZone28";
            this.chkZone28.BackColor = System.Drawing.Color.Transparent;
            this.chkZone28.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkZone28.Location = new System.Drawing.Point(814, 200);
            this.chkZone28.Size = new System.Drawing.Size(52, 24);
            this.chkZone28.TabIndex = 17;
            this.chkZone28.UseVisualStyleBackColor = false;
            // 
            // lblButton3
            // 
            this.lblButton3.Name = "lblButton3";
            this.lblButton3.AutoSize = true;
            this.lblButton3.BackColor = System.Drawing.Color.Transparent;
            this.lblButton3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblButton3.Location = new System.Drawing.Point(334, 240);
            this.lblButton3.Size = new System.Drawing.Size(92, 24);
            this.lblButton3.Text = "Button &3:";
            // 
            // chkZone31
            // 
            this.chkZone31.Name = "chkZone31";
            this.chkZone31.BackColor = System.Drawing.Color.Transparent;
            this.chkZone31.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkZone31.Location = new System.Drawing.Point(450, 240);
            this.chkZone31.Size = new System.Drawing.Size(52, 24);
            this.chkZone31.TabIndex = 18;
            this.chkZone31.UseVisualStyleBackColor = false;
            // 
            // chkZone32
            // 
            this.chkZone32.Name = "chkZone32";
            this.chkZone32.BackColor = System.Drawing.Color.Transparent;
            this.chkZone32.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkZone32.Location = new System.Drawing.Point(502, 240);
            this.chkZone32.Size = new System.Drawing.Size(52, 24);
            this.chkZone32.TabIndex = 19;
            this.chkZone32.UseVisualStyleBackColor = false;
            // 
            // chkZone33
            // 
            this.chkZone33.Name = "chkZone33";
            this.chkZone33.BackColor = System.Drawing.Color.Transparent;
            this.chkZone33.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkZone33.Location = new System.Drawing.Point(554, 240);
            this.chkZone33.Size = new System.Drawing.Size(52, 24);
            this.chkZone33.TabIndex = 20;
            this.chkZone33.UseVisualStyleBackColor = false;
            // 
            // chkZone34
            // 
            this.chkZone34.Name = "chkZone34";
            this.chkZone34.BackColor = System.Drawing.Color.Transparent;
            this.chkZone34.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkZone34.Location = new System.Drawing.Point(606, 240);
            this.chkZone34.Size = new System.Drawing.Size(52, 24);
            this.chkZone34.TabIndex = 21;
            this.chkZone34.UseVisualStyleBackColor = false;
            // 
            // chkZone35
            // 
            this.chkZone35.Name = "chkZone35";
            this.chkZone35.BackColor = System.Drawing.Color.Transparent;
            this.chkZone35.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkZone35.Location = new System.Drawing.Point(658, 240);
            this.chkZone35.Size = new System.Drawing.Size(52, 24);
            this.chkZone35.TabIndex = 22;
            this.chkZone35.UseVisualStyleBackColor = false;
            // 
            // chkZone36
            // 
            this.chkZone36.Name = "chkZone36";
            this.chkZone36.BackColor = System.Drawing.Color.Transparent;
            this.chkZone36.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkZone36.Location = new System.Drawing.Point(710, 240);
            this.chkZone36.Size = new System.Drawing.Size(52, 24);
            this.chkZone36.TabIndex = 23;
            this.chkZone36.UseVisualStyleBackColor = false;
            // 
            // chkZone37
            // 
            this.chkZone37.Name = "chkZone37";
            this.chkZone37.BackColor = System.Drawing.Color.Transparent;
            this.chkZone37.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkZone37.Location = new System.Drawing.Point(762, 240);
            this.chkZone37.Size = new System.Drawing.Size(52, 24);
            this.chkZone37.TabIndex = 24;
            this.chkZone37.UseVisualStyleBackColor = false;
            // 
            // chkZone38
            // 
            this.chkZone38.Name = "chkZone38";
            this.chkZone38.BackColor = System.Drawing.Color.Transparent;
            this.chkZone38.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkZone38.Location = new System.Drawing.Point(814, 240);
            this.chkZone38.Size = new System.Drawing.Size(52, 24);
            this.chkZone38.TabIndex = 25;
            this.chkZone38.UseVisualStyleBackColor = false;
            // 
            // lblButton4
            // 
            this.lblButton4.Name = "lblButton4";
            this.lblButton4.AutoSize = true;
            this.lblButton4.BackColor = System.Drawing.Color.Transparent;
            this.lblButton4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblButton4.Location = new System.Drawing.Point(334, 280);
            this.lblButton4.Size = new System.Drawing.Size(92, 24);
            this.lblButton4.Text = "Button &4:";
            // 
            // chkZone41
            // 
            this.chkZone41.Name = "chkZone41";
            this.chkZone41.BackColor = System.Drawing.Color.Transparent;
            this.chkZone41.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkZone41.Location = new System.Drawing.Point(450, 280);
            this.chkZone41.Size = new System.Drawing.Size(52, 24);
            this.chkZone41.TabIndex = 26;
            this.chkZone41.UseVisualStyleBackColor = false;
            // 
            // chkZone42
            // 
            this.chkZone42.Name = "chkZone42";
            this.chkZone42.BackColor = System.Drawing.Color.Transparent;
            this.chkZone42.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkZone42.Location = new System.Drawing.Point(502, 280);
            this.chkZone42.Size = new System.Drawing.Size(52, 24);
            this.chkZone42.TabIndex = 27;
            this.chkZone42.UseVisualStyleBackColor = false;
            // 
            // chkZone43
            // 
            this.chkZone43.Name = "chkZone43";
            this.chkZone43.BackColor = System.Drawing.Color.Transparent;
            this.chkZone43.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkZone43.Location = new System.Drawing.Point(554, 280);
            this.chkZone43.Size = new System.Drawing.Size(52, 24);
            this.chkZone43.TabIndex = 28;
            this.chkZone43.UseVisualStyleBackColor = false;
            // 
            // chkZone44
            // 
            this.chkZone44.Name = "chkZone44";
            this.chkZone44.BackColor = System.Drawing.Color.Transparent;
            this.chkZone44.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkZone44.Location = new System.Drawing.Point(606, 280);
            this.chkZone44.Size = new System.Drawing.Size(52, 24);
            this.chkZone44.TabIndex = 29;
            this.chkZone44.UseVisualStyleBackColor = false;
            // 
            // chkZone45
            // 
            this.chkZone45.Name = "chkZone45";
            this.chkZone45.BackColor = System.Drawing.Color.Transparent;
            this.chkZone45.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkZone45.Location = new System.Drawing.Point(658, 280);
            this.chkZone45.Size = new System.Drawing.Size(52, 24);
            this.chkZone45.TabIndex = 30;
            this.chkZone45.UseVisualStyleBackColor = false;
            // 
            // chkZone46
            // 
            this.chkZone46.Name = "chkZone46";
            this.chkZone46.BackColor = System.Drawing.Color.Transparent;
            this.chkZone46.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkZone46.Location = new System.Drawing.Point(710, 280);
            this.chkZone46.Size = new System.Drawing.Size(52, 24);
            this.chkZone46.TabIndex = 31;
            this.chkZone46.UseVisualStyleBackColor = false;
            // 
            // chkZone47
            // 
            this.chkZone47.Name = "chkZone47";
            this.chkZone47.BackColor = System.Drawing.Color.Transparent;
            this.chkZone47.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkZone47.Location = new System.Drawing.Point(762, 280);
            this.chkZone47.Size = new System.Drawing.Size(52, 24);
            this.chkZone47.TabIndex = 32;
            this.chkZone47.UseVisualStyleBackColor = false;
            // 
            // chkZone48
            // 
            this.chkZone48.Name = "chkZone48";
            this.chkZone48.BackColor = System.Drawing.Color.Transparent;
            this.chkZone48.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkZone48.Location = new System.Drawing.Point(814, 280);
            this.chkZone48.Size = new System.Drawing.Size(52, 24);
            this.chkZone48.TabIndex = 33;
            this.chkZone48.UseVisualStyleBackColor = false;
            // 
            // SelectSW4PageStationPage
            // 
            this.Controls.Add(this.chkZone48);
            this.Controls.Add(this.chkZone47);
            this.Controls.Add(this.chkZone46);
            this.Controls.Add(this.chkZone45);
            this.Controls.Add(this.chkZone44);
            this.Controls.Add(this.chkZone43);
            this.Controls.Add(this.chkZone42);
            this.Controls.Add(this.chkZone41);
            this.Controls.Add(this.lblButton4);
            this.Controls.Add(this.chkZone38);
            this.Controls.Add(this.chkZone37);
            this.Controls.Add(this.chkZone36);
            this.Controls.Add(this.chkZone35);
            this.Controls.Add(this.chkZone34);
            this.Controls.Add(this.chkZone33);
            this.Controls.Add(this.chkZone32);
            this.Controls.Add(this.chkZone31);
            this.Controls.Add(this.lblButton3);
            this.Controls.Add(this.chkZone28);
            this.Controls.Add(this.chkZone27);
            this.Controls.Add(this.chkZone26);
            this.Controls.Add(this.chkZone25);
            this.Controls.Add(this.chkZone24);
            this.Controls.Add(this.chkZone23);
            this.Controls.Add(this.chkZone22);
            this.Controls.Add(this.chkZone21);
            this.Controls.Add(this.lblButton2);
            this.Controls.Add(this.chkZone18);
            this.Controls.Add(this.chkZone17);
            this.Controls.Add(this.chkZone16);
            this.Controls.Add(this.chkZone15);
            this.Controls.Add(this.chkZone14);
            this.Controls.Add(this.chkZone13);
            this.Controls.Add(this.chkZone12);
            this.Controls.Add(this.chkZone11);
            this.Controls.Add(this.lblButton1);
            this.Controls.Add(this.lblZone8);
            this.Controls.Add(this.lblZone7);
            this.Controls.Add(this.lblZone6);
            this.Controls.Add(this.lblZone5);
            this.Controls.Add(this.lblZone4);
            this.Controls.Add(this.lblZone3);
            this.Controls.Add(this.lblZone2);
            this.Controls.Add(this.lblZone1);
            this.Controls.Add(this.lblZones);
            this.Controls.Add(this.lblPageStationNote);
            this.Controls.Add(this.cboPageStation);
            this.Controls.Add(this.lblPageStation);
            this.Controls.Add(this.modularArc);
            this.Controls.Add(this.lblModularArc);
            this.Description = "Choose the zones that the ARC-SW4e will select for paging.";
            this.HeaderImage = Belvirix.Mars.ControllerWizard.ContWizGraphics.WizardSW4CornerBadge;
            this.Name = "SelectSW4PageStationPage";
            this.Size = new System.Drawing.Size(1157, 684);
            this.Title = "External Controller Wizard - Edit ARC-SW4e Page Station";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblModularArc;
        private Belvirix.Mars.ControllerWizard.ModularArc modularArc;
        private System.Windows.Forms.Label lblPageStation;
        private System.Windows.Forms.ComboBox cboPageStation;
        private System.Windows.Forms.Label lblPageStationNote;
        private System.Windows.Forms.Label lblZones;
        private System.Windows.Forms.Label lblZone1;
        private System.Windows.Forms.Label lblZone2;
        private System.Windows.Forms.Label lblZone3;
        private System.Windows.Forms.Label lblZone4;
        private System.Windows.Forms.Label lblZone5;
        private System.Windows.Forms.Label lblZone6;
        private System.Windows.Forms.Label lblZone7;
        private System.Windows.Forms.Label lblZone8;
        private System.Windows.Forms.Label lblButton1;
        private System.Windows.Forms.CheckBox chkZone11;
        private System.Windows.Forms.CheckBox chkZone12;
        private System.Windows.Forms.CheckBox chkZone13;
        private System.Windows.Forms.CheckBox chkZone14;
        private System.Windows.Forms.CheckBox chkZone15;
        private System.Windows.Forms.CheckBox chkZone16;
        private System.Windows.Forms.CheckBox chkZone17;
        private System.Windows.Forms.CheckBox chkZone18;
        private System.Windows.Forms.Label lblButton2;
        private System.Windows.Forms.CheckBox chkZone21;
        private System.Windows.Forms.CheckBox chkZone22;
        private System.Windows.Forms.CheckBox chkZone23;
        private System.Windows.Forms.CheckBox chkZone24;
        private System.Windows.Forms.CheckBox chkZone25;
        private System.Windows.Forms.CheckBox chkZone26;
        private System.Windows.Forms.CheckBox chkZone27;
        private System.Windows.Forms.CheckBox chkZone28;
        private System.Windows.Forms.Label lblButton3;
        private System.Windows.Forms.CheckBox chkZone31;
        private System.Windows.Forms.CheckBox chkZone32;
        private System.Windows.Forms.CheckBox chkZone33;
        private System.Windows.Forms.CheckBox chkZone34;
        private System.Windows.Forms.CheckBox chkZone35;
        private System.Windows.Forms.CheckBox chkZone36;
        private System.Windows.Forms.CheckBox chkZone37;
        private System.Windows.Forms.CheckBox chkZone38;
        private System.Windows.Forms.Label lblButton4;
        private System.Windows.Forms.CheckBox chkZone41;
        private System.Windows.Forms.CheckBox chkZone42;
        private System.Windows.Forms.CheckBox chkZone43;
        private System.Windows.Forms.CheckBox chkZone44;
        private System.Windows.Forms.CheckBox chkZone45;
        private System.Windows.Forms.CheckBox chkZone46;
        private System.Windows.Forms.CheckBox chkZone47;
        private System.Windows.Forms.CheckBox chkZone48;
    }
}
