/*
 * Draws a preset button as two images: a 27-pixel button graphic on the left and a function label
 * image beside it. Both images are picked from PresetControlGraphics by function, enabled, pressed
 * and lit state. Pressing the mouse marks the button down and raises ButtonClicked right away.
 * Releasing the mouse or losing capture clears the pressed state. With AutoLight, a press lights
 * the label, and a release clears the lit flag but starts a 500 ms delayedEvent timer, so the
 * label stays lit until that timer ticks. Blinking toggles Lit every 500 ms, and setting
 * ButtonFunction resizes the control to fit its label image.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Summary description for PresetLabelButton.
	/// </summary>
	public class PresetLabelButton : System.Windows.Forms.Control
	{

		public delegate void ButtonClickedDelegate(object sender, System.EventArgs e);
		public event ButtonClickedDelegate ButtonClicked;
		/// <summary>
		/// Holds the enum's default value until something assigns it. The constructor then pushes
		/// it through the ButtonFunction setter so the control gets sized.
		/// </summary>
		private eButtonFunction buttonFunction;
		private bool mbLit = false;
		private bool mbSavedLit = false;
		private bool mbBlinking = false;
		private static readonly int ButtonWidth = 27;
		/// <summary>
		/// The label is drawn from x = 27, just right of the button graphic.
		/// </summary>
		private static readonly int TextLeft = ButtonWidth;
		private bool mbButtonDown = false;
		private Rectangle buttonRegion;
		/// <summary>
		/// Records whether the ButtonFunction setter has run yet.
		/// </summary>
		private bool mbFunctionSet = false;
		private bool mbAutoLight = false;
		private bool mbButtonEnabled = true;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Timer blinkTimer;
		private System.Windows.Forms.Timer delayedEvent;
		

		public PresetLabelButton()
		{
			InitializeComponent();
			EnableDoubleBuffering();
			
			buttonRegion = new Rectangle(0, 0, ButtonWidth, this.getButtonImage().Height);
			// InitializeComponent never sets ButtonFunction, so this branch runs the setter with
			// the current value to size the control to its label image.
			if (!mbFunctionSet){
				ButtonFunction = buttonFunction;
			}
		}
		private void EnableDoubleBuffering()
		{
			// Set the value of the double-buffering style bits to true.
			this.SetStyle(ControlStyles.DoubleBuffer | 
				ControlStyles.UserPaint | 
				ControlStyles.AllPaintingInWmPaint,
				true);
			this.UpdateStyles();
		}

		/// <summary>
		/// Drawing goes to an offscreen bitmap first and is then copied in one step. For non-arrow
		/// functions, the label's left 27 pixels are skipped because the button covers them. For
		/// arrow functions, the whole label is shifted right instead: a 100-pixel label runs from x
		/// = 27 to x = 127.
		/// </summary>
		protected override void OnPaint(PaintEventArgs pe)
		{	
			Bitmap offscreenImage = new Bitmap(this.Width, this.Height);
			Graphics offscreenGraphics = Graphics.FromImage(offscreenImage);

			Image bImage = this.getButtonImage();
			Rectangle srcRect = new Rectangle(0, 0, ButtonWidth, bImage.Height);
			Rectangle destRect = new Rectangle(0, 0, ButtonWidth, bImage.Height);
			offscreenGraphics.DrawImage(bImage, destRect, srcRect, GraphicsUnit.Pixel);
			
			Image tImage = this.getButtonFunctionImage();
			srcRect = new Rectangle(TextLeft, 0, tImage.Width - TextLeft, tImage.Height);
			destRect = new Rectangle(TextLeft, 0, tImage.Width - TextLeft, tImage.Height);
			if (this.ArrowButton)
			{
				srcRect = new Rectangle(0, 0, tImage.Width, tImage.Height);
				destRect = new Rectangle(TextLeft, 0, tImage.Width, tImage.Height);
			}
			offscreenGraphics.DrawImage(tImage, destRect, srcRect, GraphicsUnit.Pixel);

			pe.Graphics.DrawImageUnscaled(offscreenImage, 0, 0);
			offscreenGraphics.Dispose();
			offscreenImage.Dispose();
		}

		public System.Drawing.Image getButtonImage()
		{

			Image image = null;
			// The disabled check comes first, so a disabled button shows the disabled image even
			// while it is held down.
			if (this.ButtonEnabled)
			{
				if (this.ArrowButton)
				{
					if (this.ButtonDown)
					{
						image = PresetControlGraphics.PresetNudgeRightPush;

					}
					else
					{
						image = PresetControlGraphics.PresetNudgeRight;
					}
				}
				else if (this.ButtonDown)
				{
					image = PresetControlGraphics.ManagePresetsLitAlt;
				}
				else
				{
					image = PresetControlGraphics.ManagePresets;
				}
			}
			else
			{
				if (this.ArrowButton)
				{
					image = PresetControlGraphics.PresetNudgeRightDisabled;
				}
				else
				{
					image = PresetControlGraphics.ManagePresetsDisabled;
				}
			}
			return image;
		}

		public System.Drawing.Image getButtonFunctionImage()
		{
			Image image = null;

			// The label is drawn unlit when Lit is false and either AutoLight is off or the
			// delayedEvent timer is not running. So after an AutoLight release, the lit label
			// stays visible until that timer ticks.
			if (((!this.Lit) && (!this.AutoLight)) || ((!this.Lit) && (this.AutoLight) && (!this.delayedEvent.Enabled)))
			{
				if (this.buttonFunction == eButtonFunction.Recall)
				{
					image = PresetControlGraphics.Recall;
				}
				else if (this.buttonFunction == eButtonFunction.Manage)
				{
					image = PresetControlGraphics.ManagePresets;
				}
				else if (this.buttonFunction == eButtonFunction.Store)
				{
					image = PresetControlGraphics.Store;
				}
				else if (this.buttonFunction == eButtonFunction.Clear)
				{
					image = PresetControlGraphics.ClearSelected;
				}
				else if (this.buttonFunction == eButtonFunction.Copy)
				{
					image = PresetControlGraphics.CopySelected;
				}
				else if (this.buttonFunction == eButtonFunction.Rename)
				{
					image = PresetControlGraphics.RenameSelected;
				}
				else if (this.buttonFunction == eButtonFunction.Import)
				{
					image = PresetControlGraphics.Import;
				}
				else if (this.buttonFunction == eButtonFunction.Export)
				{
					image = PresetControlGraphics.Export;
				}
			
				
			}
			else
			{

				if (this.buttonFunction == eButtonFunction.Recall)
				{
					image = PresetControlGraphics.RecallLit;
					System.Console.WriteLine("Recall Lit");
				}
				else if (this.buttonFunction == eButtonFunction.Manage)
				{
					image = PresetControlGraphics.ManagePresetsLitAlt;
				}
				else if (this.buttonFunction == eButtonFunction.Store)
				{
					image = PresetControlGraphics.StoreLit;
				}
				else if (this.buttonFunction == eButtonFunction.Clear)
				{
					image = PresetControlGraphics.ClearSelectedLit;
				}
				else if (this.buttonFunction == eButtonFunction.Copy)
				{
					image = PresetControlGraphics.CopySelectedLit;
				}
				else if (this.buttonFunction == eButtonFunction.Rename)
				{
					image = PresetControlGraphics.RenameSelectedLit;
				}
				else if (this.buttonFunction == eButtonFunction.Import)
				{
					image = PresetControlGraphics.ImportLit;
				}
				else if (this.buttonFunction == eButtonFunction.Export)
				{
					image = PresetControlGraphics.ExportLit;
				}

				
			}
		
			return image;
		}

		[
		Browsable(true),
		DefaultValue(eButtonFunction.Recall),
		Category("Behavior"),
		Description("ButtonFunction"),
		EditorBrowsable(EditorBrowsableState.Always),
		]		
		public eButtonFunction ButtonFunction
		{
			get{return buttonFunction;}
			set{
				// The flag is set before sizing, so the constructor does not apply the default
				// function a second time.
				this.buttonFunction = value;
				mbFunctionSet = true;
				GraphicsUnit gu = GraphicsUnit.Pixel;
				RectangleF rF = this.getButtonFunctionImage().GetBounds(ref gu);
				// Arrow labels are drawn 27 pixels to the right, so the width grows by that
				// amount: an 80-pixel label gives a control 107 pixels wide.
				if (ArrowButton)
				{
					rF.Width += ButtonWidth;
				}
				this.SetClientSizeCore((int)rF.Width, (int)rF.Height);
				Invalidate();
			}
		}
		[
		Browsable(true),
		DefaultValue(false),
		Category("Behavior"),
		Description("AutoLight"),
		EditorBrowsable(EditorBrowsableState.Always),
		]		
		public bool AutoLight
		{
			get{return mbAutoLight;}
			// Changing AutoLight does not repaint; the new value only takes effect on the next
			// press or release.
			set{mbAutoLight = value;}
		}
		[
		Browsable(true),
		DefaultValue(false),
		Category("Behavior"),
		Description("Lit"),
		EditorBrowsable(EditorBrowsableState.Always),
		]		
		public bool Lit
		{
			get{return mbLit;}
			set{
				this.mbLit = value;
				Console.WriteLine("Lit="+this.mbLit);
				this.Invalidate();
			}
		}
		[
		Browsable(true),
		DefaultValue(false),
		Category("Behavior"),
		Description("Blinking"),
		EditorBrowsable(EditorBrowsableState.Always),
		]		
		public bool Blinking
		{
			get{return mbBlinking;}
			set{
				this.mbBlinking = value;
				if (this.mbBlinking)
				{
					// Starting to blink stores the current Lit value. Stopping just halts the
					// timer and leaves Lit as the last tick set it.
					this.SavedLit = this.Lit;
				}
				this.blinkTimer.Enabled = this.mbBlinking;
			}
		}
		[
		Browsable(true),
		DefaultValue(true),
		Category("Behavior"),
		Description("ButtonEnabled"),
		EditorBrowsable(EditorBrowsableState.Always),
		]		
		public bool ButtonEnabled
		{
			get{return mbButtonEnabled;}
			set{
				// Repaints only when the value actually changes.
				if (mbButtonEnabled != value)
				{
					mbButtonEnabled = value;
					Invalidate();
				}
			}
		}
		private bool ArrowButton
		{
			get{
				bool arrow = false;
				// Clear, Copy, Rename, Import and Export use the arrow layout; Recall, Manage and
				// Store do not.
				if ((this.ButtonFunction == eButtonFunction.Clear)
					|| (this.ButtonFunction == eButtonFunction.Copy)
					|| (this.ButtonFunction == eButtonFunction.Rename)
					|| (this.buttonFunction == eButtonFunction.Import)
					|| (this.ButtonFunction == eButtonFunction.Export))
				{
					arrow = true;
				}
				return arrow;
			}
		}
		private	bool ButtonDown
		{
			get{return mbButtonDown;}
			set{
				mbButtonDown = value;
				// With AutoLight, a press sets Lit through its setter, which repaints. A release
				// clears the field directly and starts the 500 ms delay, so the lit label is still
				// shown until the delay ends.
				if (this.AutoLight)
				{
					if (mbButtonDown)
					{
						this.Lit = mbButtonDown;
					}
					else
					{
						mbLit = false;
						delayedEvent.Enabled = true;
					}
				}

				Invalidate();
				// DoEvents handles pending messages now, so the pressed or released image is
				// painted before the caller goes on. On a press, that caller raises ButtonClicked
				// next.
				Application.DoEvents();
			}
		}
		private bool SavedLit
		{
			get{return mbSavedLit;}
			set{mbSavedLit = value;}
		}

		private void blinkTimer_Tick(object sender, System.EventArgs e)
		{
			// Each 500 ms tick flips Lit, and the Lit setter repaints.
			this.Lit = !this.Lit;
			this.Invalidate();
		}

		private void PresetLabelButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (!this.ButtonEnabled)
			{
				return;
			}
			// The click fires on press, not on release, and only after the pressed state has been
			// applied and painted.
			ButtonDown = true;
			EventArgs empty = new EventArgs();
			if (ButtonClicked != null)
			{
				ButtonClicked(this, empty);
			}	
		}

		private void PresetLabelButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (!this.ButtonEnabled)
			{
				return;
			}
			ButtonDown = false;
		}

		private void delayedEvent_Tick(object sender, System.EventArgs e)
		{
			// The timer runs once and then turns itself off. It repaints only if nothing has lit
			// the button again in the meantime.
			this.delayedEvent.Enabled = false;
			if (!this.Lit)
			{
				Invalidate();
			}
		}

		/// <summary>
		/// Losing mouse capture releases the button, so it is not left drawn as pressed when the
		/// mouse-up goes elsewhere.
		/// </summary>
		private void PresetLabelButton_MouseCaptureChanged(object sender, System.EventArgs e)
		{
			if (!this.ButtonEnabled)
			{
				return;
			}
			ButtonDown = false;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Both timers were created with components as their container, so disposing it also
			// disposes them.
			if( disposing )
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
			this.components = new System.ComponentModel.Container();
			this.blinkTimer = new System.Windows.Forms.Timer(this.components);
			this.delayedEvent = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// blinkTimer
			// 
			this.blinkTimer.Interval = 500;
			this.blinkTimer.Tick += new System.EventHandler(this.blinkTimer_Tick);
			// 
			// delayedEvent
			// 
			this.delayedEvent.Interval = 500;
			this.delayedEvent.Tick += new System.EventHandler(this.delayedEvent_Tick);
			// 
			// PresetLabelButton
			// 
			this.MouseCaptureChanged += new System.EventHandler(this.PresetLabelButton_MouseCaptureChanged);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PresetLabelButton_MouseDown);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PresetLabelButton_MouseUp);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
