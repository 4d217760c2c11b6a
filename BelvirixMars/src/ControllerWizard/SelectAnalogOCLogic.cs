/*
 * A wizard page that shows a logic output's contact-closure setting as two radio buttons and lets
 * the user drive that output on the device while it is online. The host calls setOCData with the
 * data object, the connection and the online flag before the page is used. That call fills the
 * radio buttons, the test button caption and the offline notice. getOCData later writes the chosen
 * mode back into the same object. The test toggle sends values through the stored connection, to
 * the controller number that the data object reports.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using UtilityLibrary;
using UtilityLibrary.Wizards;
using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.ControllerWizard
{
	/// <summary>
	/// Wizard page where the user picks Active Low (Open) or Active High (Closed) for a logic
	/// output, and can toggle it on the device when online.
	/// </summary>
	public class SelectAnalogOCLogic : UtilityLibrary.Wizards.WizardPageBase
	{
		/// <summary>
		/// Held by reference, so the caller's own object ends up holding the choice that getOCData
		/// writes back.
		/// </summary>
		private AnalogOpenCollectorData m_ocData;
        /// <summary>
        /// Checked again in the test handler, so a checked box while offline sends 0 rather than
        /// the full-scale value.
        /// </summary>
        private bool mbOnline;

        private ControlNetCom controlNet;

		private System.ComponentModel.IContainer components;
		private ControllerWizard.AnalogController analogController1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblClosedExample2B;
        private System.Windows.Forms.Label lblClosedExample2A;
        private System.Windows.Forms.Label lblClosedExample1B;
        private System.Windows.Forms.Label lblClosedExample1A;
        private System.Windows.Forms.Label lblClosedExample2Title;
        private System.Windows.Forms.Label lblClosedExample1Title;
        private System.Windows.Forms.Label lblOpenExample2B;
        private System.Windows.Forms.Label lblOpenExample2A;
        private System.Windows.Forms.Label lblOpenExample1B;
        private System.Windows.Forms.Label lblOpenExample1A;
        private System.Windows.Forms.RadioButton optClosed;
        private System.Windows.Forms.RadioButton optOpen;
        private System.Windows.Forms.Label lblOffline;
        private System.Windows.Forms.GroupBox dividingLine;
        private System.Windows.Forms.Label lblOpenExample1Title;
        private System.Windows.Forms.Label lblOpenExample2Title;
        private System.Windows.Forms.CheckBox chkTest;
        private System.Windows.Forms.Label lblOpen;
        private System.Windows.Forms.Label lblClosed;

        /// <summary>
        /// Used only in the test button caption, which reads "&amp;Test Logic Output (X)", where X
        /// is the text that getInputToString gives for the output number.
        /// </summary>
        private string controllerName = "Logic Output";
		public SelectAnalogOCLogic() : base()
		{
			InitializeComponent();

            // The designer texts hold a {0} placeholder, so they can be formatted only once.
            lblOpenExample2A.Text = String.Format(lblOpenExample2A.Text, "an automixer channel LED");
            lblOpenExample2B.Text = String.Format(lblOpenExample2B.Text, "an automixer channel LED");
            lblClosedExample2A.Text = String.Format(lblClosedExample2A.Text, "an automixer channel LED");
            lblClosedExample2B.Text = String.Format(lblClosedExample2B.Text, "an automixer channel LED");
        }

        public void setOCData(AnalogOpenCollectorData ocData, ControlNetCom controlNet, bool bOnline)
        {
            mbOnline = bOnline;
			m_ocData = ocData;
            this.controlNet = controlNet;
			// This replaces the designer caption. The & keeps Alt+T as the button's access key.
			chkTest.Text = String.Format("&Test {0} ({1})", controllerName, AnalogOpenCollectorData.getInputToString(m_ocData.OutputNum));
            lblOffline.Visible = !mbOnline;
            // The test button works only while the device is online.
            chkTest.Enabled = (mbOnline);

			// Open is checked first so any value other than Closed shows as Active Low. Checking
			// optClosed then clears optOpen because they share a radio group.
			optOpen.Checked = true;
			// Only NormallyClosed selects Active High. Any other enum value stays on Active Low.
			if (m_ocData.ContactClosure == eSwitchContactClosure.NormallyClosed)
			{
				optClosed.Checked = true;
			}
		}

		public AnalogOpenCollectorData getOCData()
		{
			// Writes the choice back into the object given to setOCData and returns that same
			// object. setOCData must run first.
			m_ocData.ContactClosure = eSwitchContactClosure.NormallyOpen;
			if (optClosed.Checked)
			{
				m_ocData.ContactClosure = eSwitchContactClosure.NormallyClosed;
			}

			return m_ocData;
		}

        /// <summary>
        /// The check box has button appearance, so it works as a latch. The output stays driven
        /// while the button is pressed in and is released when the button pops out.
        /// </summary>
        private void chkTest_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkTest.Checked && mbOnline)
            {
                // 65535 drives the simulated controller to full scale (output on). Unchecking
                // always sends 0 (off).
                controlNet.sendControllerValue(m_ocData.getOutputSimulateControllerNumber(), 65535);
            }
            else
            {
                // This branch also runs when the box is checked while mbOnline is false, so this
                // handler sends 65535 only while online.
                controlNet.sendControllerValue(m_ocData.getOutputSimulateControllerNumber(), 0);
            }
        }

		/// <summary>
		/// Disposes the designer's component container when disposing is true, then lets the base
		/// class release the rest.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectAnalogOCLogic));
            this.label1 = new System.Windows.Forms.Label();
            this.lblClosedExample2B = new System.Windows.Forms.Label();
            this.lblClosedExample2A = new System.Windows.Forms.Label();
            this.lblClosedExample1B = new System.Windows.Forms.Label();
            this.lblClosedExample1A = new System.Windows.Forms.Label();
            this.lblClosedExample2Title = new System.Windows.Forms.Label();
            this.lblClosedExample1Title = new System.Windows.Forms.Label();
            this.lblOpenExample2B = new System.Windows.Forms.Label();
            this.lblOpenExample2A = new System.Windows.Forms.Label();
            this.lblOpenExample1B = new System.Windows.Forms.Label();
            this.lblOpenExample1A = new System.Windows.Forms.Label();
            this.optClosed = new System.Windows.Forms.RadioButton();
            this.optOpen = new System.Windows.Forms.RadioButton();
            this.lblOffline = new System.Windows.Forms.Label();
            this.dividingLine = new System.Windows.Forms.GroupBox();
            this.lblOpenExample1Title = new System.Windows.Forms.Label();
            this.lblOpenExample2Title = new System.Windows.Forms.Label();
            this.chkTest = new System.Windows.Forms.CheckBox();
            this.lblOpen = new System.Windows.Forms.Label();
            this.lblClosed = new System.Windows.Forms.Label();
            this.analogController1 = new Belvirix.Mars.ControllerWizard.AnalogController();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(283, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(584, 30);
            this.label1.TabIndex = 16;
            this.label1.Text = "Select the logic function:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblClosedExample2B
            // 
            this.lblClosedExample2B.BackColor = System.Drawing.Color.Transparent;
            this.lblClosedExample2B.Location = new System.Drawing.Point(639, 317);
            this.lblClosedExample2B.Name = "lblClosedExample2B";
            this.lblClosedExample2B.Size = new System.Drawing.Size(241, 38);
            this.lblClosedExample2B.TabIndex = 28;
            this.lblClosedExample2B.Text = "When {0} goes off, the Logic Output goes low.";
            // 
            // lblClosedExample2A
            // 
            this.lblClosedExample2A.BackColor = System.Drawing.Color.Transparent;
            this.lblClosedExample2A.Location = new System.Drawing.Point(639, 282);
            this.lblClosedExample2A.Name = "lblClosedExample2A";
            this.lblClosedExample2A.Size = new System.Drawing.Size(241, 32);
            this.lblClosedExample2A.TabIndex = 27;
            this.lblClosedExample2A.Text = "When {0} goes on, the Logic Output goes high.";
            // 
            // lblClosedExample1B
            // 
            this.lblClosedExample1B.BackColor = System.Drawing.Color.Transparent;
            this.lblClosedExample1B.Location = new System.Drawing.Point(639, 222);
            this.lblClosedExample1B.Name = "lblClosedExample1B";
            this.lblClosedExample1B.Size = new System.Drawing.Size(241, 38);
            this.lblClosedExample1B.TabIndex = 25;
            this.lblClosedExample1B.Text = "When a mute button is inactive (un-muted), the Logic Output goes low.";
            // 
            // lblClosedExample1A
            // 
            this.lblClosedExample1A.BackColor = System.Drawing.Color.Transparent;
            this.lblClosedExample1A.Location = new System.Drawing.Point(639, 191);
            this.lblClosedExample1A.Name = "lblClosedExample1A";
            this.lblClosedExample1A.Size = new System.Drawing.Size(254, 29);
            this.lblClosedExample1A.TabIndex = 24;
            this.lblClosedExample1A.Text = "When a mute button is active (muted), the Logic Output goes high.";
            // 
            // lblClosedExample2Title
            // 
            this.lblClosedExample2Title.AutoSize = true;
            this.lblClosedExample2Title.BackColor = System.Drawing.Color.Transparent;
            this.lblClosedExample2Title.Location = new System.Drawing.Point(634, 265);
            this.lblClosedExample2Title.Name = "lblClosedExample2Title";
            this.lblClosedExample2Title.Size = new System.Drawing.Size(59, 13);
            this.lblClosedExample2Title.TabIndex = 26;
            this.lblClosedExample2Title.Text = "Example 2:";
            // 
            // lblClosedExample1Title
            // 
            this.lblClosedExample1Title.AutoSize = true;
            this.lblClosedExample1Title.BackColor = System.Drawing.Color.Transparent;
            this.lblClosedExample1Title.Location = new System.Drawing.Point(634, 176);
            this.lblClosedExample1Title.Name = "lblClosedExample1Title";
            this.lblClosedExample1Title.Size = new System.Drawing.Size(59, 13);
            this.lblClosedExample1Title.TabIndex = 23;
            this.lblClosedExample1Title.Text = "Example 1:";
            // 
            // lblOpenExample2B
            // 
            this.lblOpenExample2B.BackColor = System.Drawing.Color.Transparent;
            this.lblOpenExample2B.Location = new System.Drawing.Point(293, 317);
            this.lblOpenExample2B.Name = "lblOpenExample2B";
            this.lblOpenExample2B.Size = new System.Drawing.Size(241, 40);
            this.lblOpenExample2B.TabIndex = 22;
            this.lblOpenExample2B.Text = "When {0} goes off, the Logic Output goes high.";
            // 
            // lblOpenExample2A
            // 
            this.lblOpenExample2A.BackColor = System.Drawing.Color.Transparent;
            this.lblOpenExample2A.Location = new System.Drawing.Point(293, 282);
            this.lblOpenExample2A.Name = "lblOpenExample2A";
            this.lblOpenExample2A.Size = new System.Drawing.Size(241, 31);
            this.lblOpenExample2A.TabIndex = 21;
            this.lblOpenExample2A.Text = "When {0} goes on, the Logic Output goes low.";
            // 
            // lblOpenExample1B
            // 
            this.lblOpenExample1B.BackColor = System.Drawing.Color.Transparent;
            this.lblOpenExample1B.Location = new System.Drawing.Point(293, 222);
            this.lblOpenExample1B.Name = "lblOpenExample1B";
            this.lblOpenExample1B.Size = new System.Drawing.Size(241, 39);
            this.lblOpenExample1B.TabIndex = 20;
            this.lblOpenExample1B.Text = "When a mute button is inactive (un-muted), the Logic Output goes high.";
            // 
            // lblOpenExample1A
            // 
            this.lblOpenExample1A.BackColor = System.Drawing.Color.Transparent;
            this.lblOpenExample1A.Location = new System.Drawing.Point(293, 191);
            this.lblOpenExample1A.Name = "lblOpenExample1A";
            this.lblOpenExample1A.Size = new System.Drawing.Size(241, 29);
            this.lblOpenExample1A.TabIndex = 19;
            this.lblOpenExample1A.Text = "When a mute button is active (muted), the Logic Output goes low.";
            // 
            // optClosed
            // 
            this.optClosed.AutoSize = true;
            this.optClosed.BackColor = System.Drawing.Color.Transparent;
            this.optClosed.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optClosed.Location = new System.Drawing.Point(632, 105);
            this.optClosed.Name = "optClosed";
            this.optClosed.Size = new System.Drawing.Size(118, 24);
            this.optClosed.TabIndex = 18;
            this.optClosed.TabStop = true;
            this.optClosed.Text = "Active &High";
            this.optClosed.UseVisualStyleBackColor = false;
            // 
            // optOpen
            // 
            this.optOpen.AutoSize = true;
            this.optOpen.BackColor = System.Drawing.Color.Transparent;
            this.optOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optOpen.Location = new System.Drawing.Point(283, 104);
            this.optOpen.Name = "optOpen";
            this.optOpen.Size = new System.Drawing.Size(113, 24);
            this.optOpen.TabIndex = 17;
            this.optOpen.TabStop = true;
            this.optOpen.Text = "Active &Low";
            this.optOpen.UseVisualStyleBackColor = false;
            // 
            // lblOffline
            // 
            this.lblOffline.BackColor = System.Drawing.Color.Transparent;
            this.lblOffline.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOffline.Location = new System.Drawing.Point(217, 455);
            this.lblOffline.Name = "lblOffline";
            this.lblOffline.Size = new System.Drawing.Size(738, 31);
            this.lblOffline.TabIndex = 122;
            this.lblOffline.Text = "Device is currently off-line.  Device must be online to perform Logic Output Test" +
                ".";
            this.lblOffline.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblOffline.Visible = false;
            // 
            // dividingLine
            // 
            this.dividingLine.BackColor = System.Drawing.Color.Transparent;
            this.dividingLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dividingLine.Location = new System.Drawing.Point(273, 393);
            this.dividingLine.Name = "dividingLine";
            this.dividingLine.Size = new System.Drawing.Size(620, 2);
            this.dividingLine.TabIndex = 123;
            this.dividingLine.TabStop = false;
            // 
            // lblOpenExample1Title
            // 
            this.lblOpenExample1Title.AutoSize = true;
            this.lblOpenExample1Title.BackColor = System.Drawing.Color.Transparent;
            this.lblOpenExample1Title.Location = new System.Drawing.Point(288, 176);
            this.lblOpenExample1Title.Name = "lblOpenExample1Title";
            this.lblOpenExample1Title.Size = new System.Drawing.Size(59, 13);
            this.lblOpenExample1Title.TabIndex = 124;
            this.lblOpenExample1Title.Text = "Example 1:";
            // 
            // lblOpenExample2Title
            // 
            this.lblOpenExample2Title.AutoSize = true;
            this.lblOpenExample2Title.BackColor = System.Drawing.Color.Transparent;
            this.lblOpenExample2Title.Location = new System.Drawing.Point(288, 265);
            this.lblOpenExample2Title.Name = "lblOpenExample2Title";
            this.lblOpenExample2Title.Size = new System.Drawing.Size(59, 13);
            this.lblOpenExample2Title.TabIndex = 125;
            this.lblOpenExample2Title.Text = "Example 2:";
            // 
            // chkTest
            // 
            this.chkTest.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTest.Location = new System.Drawing.Point(464, 416);
            this.chkTest.Name = "chkTest";
            this.chkTest.Size = new System.Drawing.Size(229, 23);
            this.chkTest.TabIndex = 126;
            this.chkTest.Text = "&Test Open Logic Output";
            this.chkTest.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkTest.UseVisualStyleBackColor = true;
            this.chkTest.CheckedChanged += new System.EventHandler(this.chkTest_CheckedChanged);
            // 
            // lblOpen
            // 
            this.lblOpen.BackColor = System.Drawing.Color.Transparent;
            this.lblOpen.Location = new System.Drawing.Point(280, 129);
            this.lblOpen.Name = "lblOpen";
            this.lblOpen.Size = new System.Drawing.Size(223, 47);
            this.lblOpen.TabIndex = 127;
            this.lblOpen.Text = "The Logic Output goes low (to ground) when turned on.  Use this mode for drivi" +
                "ng relays or externally-powered LEDs.";
            // 
            // lblClosed
            // 
            this.lblClosed.BackColor = System.Drawing.Color.Transparent;
            this.lblClosed.Location = new System.Drawing.Point(629, 129);
            this.lblClosed.Name = "lblClosed";
            this.lblClosed.Size = new System.Drawing.Size(223, 47);
            this.lblClosed.TabIndex = 128;
            this.lblClosed.Text = "The Logic Output goes high (to 3V) when turned on.  Use this mode for driving LE" +
                "Ds directly.";
            // 
            // analogController1
            // 
            this.analogController1.BackColor = System.Drawing.Color.Transparent;
            this.analogController1.ControllerType = eAnalogControllerType.openCollector;
            this.analogController1.Location = new System.Drawing.Point(12, 78);
            this.analogController1.Name = "analogController1";
            this.analogController1.Size = new System.Drawing.Size(254, 103);
            this.analogController1.TabIndex = 9;
            this.analogController1.TabStop = false;
            // 
            // SelectAnalogOCLogic
            // 
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.lblClosed);
            this.Controls.Add(this.lblOpen);
            this.Controls.Add(this.chkTest);
            this.Controls.Add(this.lblOpenExample2Title);
            this.Controls.Add(this.lblOpenExample1Title);
            this.Controls.Add(this.dividingLine);
            this.Controls.Add(this.lblOffline);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblClosedExample2B);
            this.Controls.Add(this.lblClosedExample2A);
            this.Controls.Add(this.lblClosedExample1B);
            this.Controls.Add(this.lblClosedExample1A);
            this.Controls.Add(this.lblClosedExample2Title);
            this.Controls.Add(this.lblClosedExample1Title);
            this.Controls.Add(this.lblOpenExample2B);
            this.Controls.Add(this.lblOpenExample2A);
            this.Controls.Add(this.lblOpenExample1B);
            this.Controls.Add(this.lblOpenExample1A);
            this.Controls.Add(this.optClosed);
            this.Controls.Add(this.optOpen);
            this.Controls.Add(this.analogController1);
            this.Description = "Select the logic type to be used.  Press the button below to simulate the Logic O" +
                "utput going high.";
            this.HeaderImage = ContWizGraphics.WizardSW4CornerBadge;
            this.Name = "SelectAnalogOCLogic";
            this.Size = new System.Drawing.Size(1183, 825);
            this.Title = "External Controller Wizard - Select Logic Output Logic";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
