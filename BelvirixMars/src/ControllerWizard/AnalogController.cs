#region Using directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
#endregion

namespace Belvirix.Mars.ControllerWizard
{
	/// <summary>This Control displays the image of an analog controller. 
	/// It uses the enum eAnalogControllerType to choose the image from the ContWizGraphics resources and sizes itself to that image.</summary>
	public class AnalogController : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// The picture box stays empty until ControllerType is set; this default alone loads no
		/// image.
		/// </summary>
		private eAnalogControllerType m_ctlType = eAnalogControllerType.pot;
		#region components
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox pictureBox;
		#endregion

		/// <summary> 
		/// Sets up the control with a transparent background
		/// </summary>
		public AnalogController()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Purely a picture, so it takes no focus and lets the parent show through its
			// transparent background.
			TabStop = false;
			BackColor = Color.Transparent;
		
		}

		#region class functions
		/// <summary>
		/// Returns null for encoder and encoderIncDec, which have no image here.
		/// </summary>
		private Image getImageFromControllerEnum(eAnalogControllerType ctlType)
		{
			Image retImg = null; 
			switch(ctlType)
			{
				case eAnalogControllerType.pot:
					retImg = ContWizGraphics.AnalogPot;
					break;
				case eAnalogControllerType.switchType: //switch is a keyword for C# 
					retImg = ContWizGraphics.AnalogSwitch2;
					break;
				case eAnalogControllerType.openCollector:
					retImg = ContWizGraphics.JupLogicOutputClip1;
					break;
				case eAnalogControllerType.rc4:
					retImg = ContWizGraphics.RC_4Front_LF;
					break;
				case eAnalogControllerType.rc4Switches:
					retImg = ContWizGraphics.RC_4Front_Select;
					break;
				case eAnalogControllerType.rc4Pot:
					retImg = ContWizGraphics.RC_4Front_Volume;
					break;
				case eAnalogControllerType.encoder:
					break;
				case eAnalogControllerType.encoderIncDec:
					break;
			}
			return retImg;
		}
		#endregion

		#region properties
		public eAnalogControllerType ControllerType
		{
			set 
			{
				try
				{
					// The image is assigned first and the control is resized to it, and the type
					// is stored only if both steps succeed. With no image the size call throws,
					// the message goes to the console, and the previous type is kept.
					pictureBox.Image = getImageFromControllerEnum(value);
					SetClientSizeCore(pictureBox.Image.Width, pictureBox.Image.Height); 
					m_ctlType = value;
				}

				catch(Exception ex)
				{
					Console.WriteLine(ex.Message); 
				}
				
			}
			
			get
			{
				return m_ctlType; 
			}
		}

		#endregion

		private void AnalogController_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			
		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
			this.pictureBox = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox
			// 
			this.pictureBox.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox.Location = new System.Drawing.Point(0, 0);
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.Size = new System.Drawing.Size(150, 150);
			this.pictureBox.TabIndex = 0;
			this.pictureBox.TabStop = false;
			// 
			// AnalogController
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.pictureBox);
			this.Name = "AnalogController";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.AnalogController_Paint);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}


	#region AnalogController Enumerator 
	/// <summary>This enum defines analog controllers that are available for the <see cref="AnalogController"/></summary>
	public enum eAnalogControllerType 
	{
		/// <summary>RC-2 Analog Pot</summary>
		pot = 0x06,
		/// <summary>Three Position Rotary switch</summary>
		switchType = 0x08,
		/// <summary>Open Collector Output</summary>
		openCollector = 0x0B,
		/// <summary>RC-4 Front Surface</summary>
		rc4 = 0x0C,
		/// <summary>RC-4 Front Surface Switches Only</summary>
		rc4Switches = 0x63,
		/// <summary>RC-4 Front Surface Pot Only</summary>
		rc4Pot = 0x64,
		/// <summary>Analog Encoder</summary>
		encoder = 0x07,
		/// <summary>Analog Encoder Increment Decrement</summary>
		encoderIncDec = 0x65
	}
	#endregion
}
