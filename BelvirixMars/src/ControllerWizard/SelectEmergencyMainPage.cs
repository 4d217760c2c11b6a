/*
 * Lets the user choose how an emergency switch acts, either muting all outputs or routing an
 * input, and keeps that choice in an AnalogSwitchData object. The SwitchData setter stores the
 * object and checks the matching radio button; the getter writes the current radio choice back
 * into that same object before returning it, so the setter must run before the getter is read.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Belvirix.Mars.CommonLib;
using UtilityLibrary.Wizards;

namespace Belvirix.Mars.ControllerWizard {
	/// <summary>
	/// Summary description for SelectEmergencyMainPage.
	/// </summary>
	public class SelectEmergencyMainPage : WizardPageBase  {
		#region screen controls
		private AnalogController analogController1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox picMuteBadge;
		private System.Windows.Forms.RadioButton optMuteAll;
		private System.Windows.Forms.RadioButton optRoute;
		#endregion

		private AnalogSwitchData m_switchData; // the data to keep track of the emergency switch info

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// default constructor
		/// </summary>
		public SelectEmergencyMainPage() {
			InitializeComponent();
		}

		/// <summary>
		/// Get the currently selected emergency type.
		/// </summary>
		/// <returns>eEmergencySwitchType</returns>
		private eEmergencySwitchType getEmergencyType() {
			// Starts at muteAll, so the result is muteAll even when neither radio button is
			// checked.
			eEmergencySwitchType emergencyType = eEmergencySwitchType.muteAll;

			if(optMuteAll.Checked)
				emergencyType = eEmergencySwitchType.muteAll;
			else if(optRoute.Checked)
				emergencyType = eEmergencySwitchType.Route;

			return emergencyType;
		}


		/// <summary>
		/// Get or set the AnalogSwitchData for this page
		/// </summary>
		public AnalogSwitchData SwitchData {
			get {
				m_switchData.EmergencyType = getEmergencyType();
				return m_switchData;
			}
			set {
				m_switchData = value;
				// Any value other than muteAll checks the route option. Checking one radio button
				// clears the other, since both sit in the same parent.
				if(m_switchData.EmergencyType == eEmergencySwitchType.muteAll)
					optMuteAll.Checked = true;
				else
					optRoute.Checked = true;
			}
		}



		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(  bool disposing  ) {
			// The container is disposed only on an explicit Dispose call, not during finalization.
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectEmergencyMainPage));
			this.optRoute = new System.Windows.Forms.RadioButton();
			this.optMuteAll = new System.Windows.Forms.RadioButton();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.picMuteBadge = new System.Windows.Forms.PictureBox();
			this.analogController1 = new Belvirix.Mars.ControllerWizard.AnalogController();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picMuteBadge)).BeginInit();
			this.SuspendLayout();
			// 
			// optRoute
			// 
			this.optRoute.BackColor = System.Drawing.Color.Transparent;
			this.optRoute.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.optRoute.Location = new System.Drawing.Point(237, 289);
			this.optRoute.Name = "optRoute";
			this.optRoute.Size = new System.Drawing.Size(682, 28);
			this.optRoute.TabIndex = 3;
			this.optRoute.TabStop = true;
			this.optRoute.Text = "&Route Input 3 to Specified Outputs at a Pre-Determined Volume Level";
			this.optRoute.UseVisualStyleBackColor = false;
			// 
			// optMuteAll
			// 
			this.optMuteAll.AutoSize = true;
			this.optMuteAll.BackColor = System.Drawing.Color.Transparent;
			this.optMuteAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.optMuteAll.Location = new System.Drawing.Point(228, 15);
			this.optMuteAll.Name = "optMuteAll";
			this.optMuteAll.Size = new System.Drawing.Size(182, 28);
			this.optMuteAll.TabIndex = 1;
			this.optMuteAll.TabStop = true;
			this.optMuteAll.Text = "&Mute All Outputs";
			this.optMuteAll.UseVisualStyleBackColor = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox2.Image = global::Belvirix.Mars.ControllerWizard.ContWizGraphics.EmergencyConfigBlockDiagram;
			this.pictureBox2.Location = new System.Drawing.Point(260, 323);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(526, 154);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox2.TabIndex = 16;
			this.pictureBox2.TabStop = false;
			// 
			// picMuteBadge
			// 
			this.picMuteBadge.BackColor = System.Drawing.Color.Transparent;
			this.picMuteBadge.Image = global::Belvirix.Mars.ControllerWizard.ContWizGraphics.EmergencyConfigSpkrDiagram;
			this.picMuteBadge.Location = new System.Drawing.Point(250, 49);
			this.picMuteBadge.Name = "picMuteBadge";
			this.picMuteBadge.Size = new System.Drawing.Size(450, 179);
			this.picMuteBadge.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picMuteBadge.TabIndex = 15;
			this.picMuteBadge.TabStop = false;
			// 
			// analogController1
			// 
			this.analogController1.BackColor = System.Drawing.Color.Transparent;
			this.analogController1.ControllerType = eAnalogControllerType.switchType;
			this.analogController1.Location = new System.Drawing.Point(12, 78);
			this.analogController1.Name = "analogController1";
			this.analogController1.Size = new System.Drawing.Size(219, 359);
			this.analogController1.TabIndex = 0;
			this.analogController1.TabStop = false;
			// 
			// SelectEmergencyMainPage
			// 
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.analogController1);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.picMuteBadge);
			this.Controls.Add(this.optRoute);
			this.Controls.Add(this.optMuteAll);
			this.Name = "SelectEmergencyMainPage";
			this.Size = new System.Drawing.Size(1301, 843);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picMuteBadge)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
