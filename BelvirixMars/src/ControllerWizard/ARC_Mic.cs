/*
 * Draws one microphone or XLR insert image and emulates its single round button and LED, turning
 * clicks into controller values or preset recalls. startEmulation must run first: it reads the
 * menu item to set the controller number, click mode, invert flag and LED colour, stores the
 * ControlNetCom and HostControl, and starts a 250 ms timer that keeps the LED in step with the
 * controller state. getEmulationControllerValue is the shared read path used by clicks, the timer
 * and startEmulation; it uses the host while online and otherwise ControlNetCom offline. The
 * IModularArcInsert setters pick the image and LED layout, and hovering the label area shows a
 * tooltip.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.ControllerWizard
{
	/// <summary>
	/// Summary description for ARC_Mic.
	/// </summary>
	public class ARC_Mic : UserControl, IModularArcInsert
	{
		/// <summary>
		/// The button hit area is a 37-pixel circle whose bounding box starts at (28, 20) in
		/// picture-box pixels.
		/// </summary>
		private const int buttonLeft = 28;
		private const int buttonTop = 20;
		private const int buttonSize = 37;

		private Assembly myAssembly;
		private ResourceManager myManager;
		/// <summary>
		/// LED diameter in pixels. The IsLarge setter switches it between 6 and 4.
		/// </summary>
		private int ledSize = 6;

		private SW4Button micButton;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Until the MouseEnabled setter turns this on, both mouse handlers return at once.
		/// </summary>
		private bool m_mouseEnabled = false;
		private eControlSize m_controlSize;
		private bool m_isCovered = false;
		/// <summary>
		/// The controller number the button drives. Zero or less means there is no controller, so
		/// clicks and timer polling skip ControlNetCom.
		/// </summary>
		private int buttonControllerNum = 0;
		private ControlNetCom controlNet;
		private HostControl hostControl;
		/// <summary>
		/// Set from hostControl.IsConnected in startEmulation and cleared by
		/// getEmulationControllerValue once the host drops. Nothing else in this class sets it back
		/// to true.
		/// </summary>
		private bool mbOnline=false;
		/// <summary>
		/// When set, the LED is lit for a CN_FALSE controller value instead of CN_TRUE.
		/// </summary>
		private bool mbInvert=false;
		private PictureBox pictureBox;
		private Timer updateTimer;
		/// <summary>
		/// Set only for PresetMic items; in that mode clicks recall presets instead of sending a
		/// controller value.
		/// </summary>
		private ARCMicPreset presetData = null;
		/// <summary>
		/// The square tooltip hotspot over the label. IsLarge copies in either the small pair
		/// (1,10, 13 px) or the large pair (1,20, 24 px).
		/// </summary>
		private Point ptLabel = new Point();
		private int sizeLabel;
		private readonly Point ptSmallLabel = new Point(1, 10);
		private readonly int sizeSmallLabel = 13;
		private readonly Point ptLargeLabel = new Point(1, 20);
		private readonly int sizeLargeLabel = 24;
		private eMICType m_micType = eMICType.MIC;
		private eModARCSwitchClickMode m_switchClickMode = eModARCSwitchClickMode.Momentary;
		private Belvirix.Mars.CommonLib.Zone m_zone = null;
		/// <summary>
		/// Marks a press that began on the button, so MouseUp sends a release only for a press it
		/// saw.
		/// </summary>
		private bool m_mouseDown=false;
		private System.Windows.Forms.ToolTip toolTip;
		private bool m_tooltipsEnabled = true;
		private bool m_isLarge = true;

		/// <summary>
		/// The last mouse position and the TickCount of the last tooltip show. A value of -1 means
		/// none yet.
		/// </summary>
		private int lastX = -1;
		private int lastY = -1;
		private int lastShow = -1;

		public ARC_Mic()
		{

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Images are looked up by name from the ContWizGraphics resource set in this assembly,
			// in setImage and for the covered overlay in Paint.
			myAssembly = this.GetType().Assembly;
			myManager = new ResourceManager("Belvirix.Mars.ControllerWizard.ContWizGraphics", myAssembly);

			// The button is not a child control. Its ellipse path is used only for hit tests, and
			// Paint draws just the LED.
			micButton = new SW4Button();
			micButton.buttonState = false;
			micButton.colorLED = LEDColor.GreenLED;
			micButton.pathButton = new System.Drawing.Drawing2D.GraphicsPath();
			micButton.pathButton.AddEllipse(ARC_Mic.buttonLeft,
				ARC_Mic.buttonTop,
				ARC_Mic.buttonSize,
				ARC_Mic.buttonSize);

		}
		
		/// <summary>
		/// Stays MicMute until startEmulation copies the item's MenuType.
		/// </summary>
		private Belvirix.Mars.CommonLib.ModARCMenuType menuType = Belvirix.Mars.CommonLib.ModARCMenuType.MicMute;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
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
			this.pictureBox = new System.Windows.Forms.PictureBox();
			this.updateTimer = new System.Windows.Forms.Timer(this.components);
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox
			// 
			this.pictureBox.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox.Location = new System.Drawing.Point(0, 0);
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.Size = new System.Drawing.Size(74, 92);
			this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox.TabIndex = 0;
			this.pictureBox.TabStop = false;
			this.pictureBox.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
			this.pictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseMove);
			this.pictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseDown);
			this.pictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox_Paint);
			this.pictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseUp);
			// 
			// updateTimer
			// 
			this.updateTimer.Interval = 250;
			this.updateTimer.Tick += new System.EventHandler(this.updateTimer_Tick);
			// 
			// ARC_Mic
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.pictureBox);
			this.Name = "ARC_Mic";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.ARC_Mic_Paint);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ARC_Mic_MouseDown);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Picks the mic or XLR image for the current control size, then resizes this control to
		/// the picture box, which auto-sizes to the image. Any size other than Large or Small keeps
		/// the previous image.
		/// </summary>
		private void setImage()
		{
			if (this.m_micType == eMICType.MIC)
			{
				if (this.m_controlSize == eControlSize.Large)
				{
					this.pictureBox.Image = (Image)this.myManager.GetObject("Mic_InsertLg"); 
				}
				else if (this.m_controlSize == eControlSize.Small)
				{
					this.pictureBox.Image = (Image)this.myManager.GetObject("Mic_InsertSm"); 
				}

			}
			else
			{
				if (this.m_controlSize == eControlSize.Large)
				{
					this.pictureBox.Image = (Image)this.myManager.GetObject("XLR_InsertLg"); 
				}
				else if (this.m_controlSize == eControlSize.Small)
				{
					this.pictureBox.Image = (Image)this.myManager.GetObject("XLR_InsertSm"); 
				}
			}

			this.Width = this.pictureBox.Width;
			this.Height = this.pictureBox.Height;
		}

		/// <summary>
		/// Setting the mode always clears the lit state and repaints. The timer or the next click
		/// sets the state again.
		/// </summary>
		public eModARCSwitchClickMode SwitchClickMode 
		{
			get {return this.m_switchClickMode;}
			set 
			{
				this.m_switchClickMode = value;

				this.micButton.buttonState = false;
				this.pictureBox.Invalidate();
			}
		}

		public eMICType MicType
		{
			get {return this.m_micType;}
			set
			{
				this.m_micType = value;
				this.pictureBox.Invalidate();
			}
		}

		public bool ButtonState
		{
			get 
			{
				return this.micButton.buttonState;
			}
			set
			{
				this.micButton.buttonState = value;
				this.pictureBox.Invalidate();
			}
		}

		private void ARC_Mic_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{

		}

		private void ARC_Mic_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		/// <summary>
		/// Null or unset presets are ignored. Online recall passes Number as is, while offline
		/// recall passes Number-1, so preset 3 becomes index 2 offline.
		/// </summary>
		private void recallPreset(Preset thePreset)
		{
			if (thePreset != null && thePreset.IsSet == true)
			{
				if (this.mbOnline)
					this.controlNet.recallPreset(thePreset.Number);
				else
				{
					// Pending window messages are processed first so earlier repaints show while
					// the offline recall runs under a wait cursor.
					Application.DoEvents();
					this.Cursor = Cursors.WaitCursor;
					this.controlNet.recallOfflinePreset(thePreset.Number-1);
					this.Cursor = Cursors.Default;
				}
			}
		}

		private void pictureBox_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (this.m_mouseEnabled == false)
			{
				return;							
			}

			// Only presses inside the round button count; clicks elsewhere on the image do
			// nothing.
			if (micButton.pathButton.IsVisible(e.X, e.Y))
			{
				if (this.menuType == Belvirix.Mars.CommonLib.ModARCMenuType.PresetMic && this.presetData != null)
				{
					this.m_mouseDown = true;
					// With off presets on, the click toggles the stored state and recalls the on
					// or off preset to match. Otherwise the LED shows lit during the single
					// on-preset recall and is cleared before the final repaint.
					if (this.presetData.EnableOffPresets)
					{
						this.presetData.ButtonState = !this.presetData.ButtonState;
						Preset p = this.presetData.OnPreset;
						if (this.presetData.ButtonState == false)
							p = this.presetData.OffPreset;

						this.recallPreset(p);
					}
					else
					{
						this.micButton.buttonState = true;
						this.pictureBox.Invalidate();
						System.Windows.Forms.Application.DoEvents();
						this.recallPreset(this.presetData.OnPreset);
						this.micButton.buttonState = false;
					}
				}
				else
				{
					this.m_mouseDown = true;
					if (this.controlNet != null && this.buttonControllerNum > 0)
					{
						int controllerValue = this.getEmulationControllerValue(this.buttonControllerNum);
						// Inverted: a momentary press always sends CN_FALSE and lights the LED. In
						// toggle mode it sends the opposite of the current value and lights the
						// LED when CN_FALSE is sent; for example, a current CN_TRUE sends CN_FALSE
						// and lights the LED.
						if (this.mbInvert)
						{
							if (this.SwitchClickMode == eModARCSwitchClickMode.Momentary)
							{
								controllerValue = ControlNetCom.CN_FALSE;
								this.micButton.buttonState = true;

							}
							else if (controllerValue == ControlNetCom.CN_TRUE)
							{
								controllerValue = ControlNetCom.CN_FALSE;
								this.micButton.buttonState = true;

							}
							else
							{
								controllerValue = ControlNetCom.CN_TRUE;
								this.micButton.buttonState = false;

							}
						}
						else
						{
							// Not inverted: the sent value is the opposite of the current one, and
							// the LED follows the sent value in both click modes.
							if (controllerValue == ControlNetCom.CN_TRUE)
							{
								controllerValue = ControlNetCom.CN_FALSE;
								this.micButton.buttonState = false;

							}
							else
							{
								controllerValue = ControlNetCom.CN_TRUE;
								this.micButton.buttonState = true;

							}

						}
						this.controlNet.sendControllerValue(this.buttonControllerNum, controllerValue);
					}
				}

				pictureBox.Invalidate();

			}
		}

		private void pictureBox_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (this.m_mouseEnabled == false)
			{
				return;							
			}

			// Only momentary presses that began on the button send a release; toggle mode does all
			// its work in MouseDown.
			if ((this.SwitchClickMode == eModARCSwitchClickMode.Momentary) && this.m_mouseDown)
			{
				if (this.controlNet != null && this.buttonControllerNum > 0)
				{
					int controllerValue = this.getEmulationControllerValue(this.buttonControllerNum);
					// An inverted release always sends CN_TRUE and turns the LED off, undoing the
					// CN_FALSE sent on the press.
					if (this.mbInvert)
					{
						controllerValue = ControlNetCom.CN_TRUE;
						this.micButton.buttonState = false;
					}
					else
					{
						// Not inverted, the value flips again. For example, if the press sent
						// CN_TRUE and the read returns it, the release sends CN_FALSE and clears
						// the LED.
						if (controllerValue == ControlNetCom.CN_TRUE)
						{
							controllerValue = ControlNetCom.CN_FALSE;
							this.micButton.buttonState = false;

						}
						else
						{
							controllerValue = ControlNetCom.CN_TRUE;
							this.micButton.buttonState = true;
						}
					}
					this.controlNet.sendControllerValue(this.buttonControllerNum, controllerValue);
				}
			
				pictureBox.Invalidate();


			}

			// Cleared on every release, even when nothing was sent, so a later MouseUp cannot
			// reuse an old press.
			this.m_mouseDown = false;
		}

		private void pictureBox_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			System.Drawing.Drawing2D.GraphicsPath p1;
			System.Drawing.Drawing2D.PathGradientBrush pgb;
			// Uncovered, only a lit LED is drawn, as a gradient dot moved to ptLED by a
			// translation matrix. Covered, the whitening overlay for the IsLarge size is stretched
			// over the picture box bounds, and no LED is drawn.
			if (this.m_isCovered == false)
			{
				if (this.micButton.buttonState)		
				{
					p1 = new System.Drawing.Drawing2D.GraphicsPath();
					p1.AddEllipse(0, 0, this.ledSize, this.ledSize);
					pgb = new System.Drawing.Drawing2D.PathGradientBrush(p1);
					pgb.CenterColor = System.Drawing.Color.White;
					pgb.CenterPoint = new PointF(-1.5f, -1.5f);
					pgb.SurroundColors = new Color[] { micButton.colorLED };
					g.Transform = new System.Drawing.Drawing2D.Matrix(1, 0, 0, 1, this.micButton.ptLED.X, this.micButton.ptLED.Y);
					g.FillEllipse(pgb, 0, 0, this.ledSize, this.ledSize);
				}
			}
			else
			{
				Image imgWhiten;
				if (this.m_isLarge == true)
				{
					imgWhiten = (Image)this.myManager.GetObject("Whiten_InsertLg70");
				}
				else
				{
					imgWhiten = (Image)this.myManager.GetObject("Whiten_InsertSm70");
				}

				GraphicsUnit pixel = GraphicsUnit.Pixel;
				RectangleF bound = imgWhiten.GetBounds(ref pixel);

				g.DrawImage(imgWhiten, 
					this.pictureBox.Bounds,
					bound, 
					GraphicsUnit.Pixel);

			}	

		}


		public bool TooltipsEnabled
		{
			get
			{
				return this.m_tooltipsEnabled;
			}
			set
			{
				this.m_tooltipsEnabled = value;
			}
		}


		#region IModularArcInsert Members

		bool IModularArcInsert.MouseEnabled
		{
			get
			{
				return this.m_mouseEnabled;
			}
			set
			{
				this.m_mouseEnabled = value;
			}
		}

		/// <summary>
		/// Large places the LED at (16, 36) with diameter 6 and uses the large label hotspot; small
		/// uses (8, 18), diameter 4 and the small hotspot. setImage then chooses the image from
		/// ControlSize, not from this flag.
		/// </summary>
		bool IModularArcInsert.IsLarge
		{
			get
			{
				return this.m_isLarge;
			}
			set
			{
				this.m_isLarge = value;

				if (this.m_isLarge == true)
				{
					micButton.ptLED.X = 16;
					micButton.ptLED.Y = 36;
					this.ledSize = 6;

					this.ptLabel = this.ptLargeLabel;
					this.sizeLabel = this.sizeLargeLabel;

				}
				else
				{
					micButton.ptLED.X = 8;
					micButton.ptLED.Y = 18;
					this.ledSize = 4;

					this.ptLabel = this.ptSmallLabel;
					this.sizeLabel = this.sizeSmallLabel;
				}

				this.setImage();
			}
		}

		eControlSize IModularArcInsert.ControlSize
		{
			get
			{
				return this.m_controlSize;
			}
			set
			{
				this.m_controlSize = value;
				this.setImage();
			}
		}

		/// <summary>
		/// Refreshes the image through setImage; the overlay itself is drawn in Paint.
		/// </summary>
		bool IModularArcInsert.IsCovered
		{
			get
			{
				return this.m_isCovered;
			
			}
			set
			{
				this.m_isCovered = value;
				this.setImage();
			}
		}

		#endregion

		/// <summary>
		/// Gets the state of the switch emulator non-GUI thread safe.
		/// Checks the host connection first, then controlnet.
		/// </summary>
		/// <param name="controllerNumber">controller number to check</param>
		/// <returns>Returns the state of the emulated switch.</returns>
		private int getEmulationControllerValue(int controllerNumber)
		{
			// Reads from the host only while mbOnline is still true and the host reports
			// connected, switching ControlNetCom to online if needed. Any other case clears
			// mbOnline and reads ControlNetCom in offline mode, so after one disconnect all later
			// reads stay offline until startEmulation runs again.
			if (mbOnline && this.hostControl.IsConnected())
			{
				if (this.controlNet.ConnectionMode == CN_CONNECTION_MODE.cnOffLine) this.controlNet.ConnectionMode = CN_CONNECTION_MODE.cnOnLine;
				return this.hostControl.getControllerValue(controllerNumber);
			}
			else
			{
				mbOnline = false;
				if (this.controlNet.ConnectionMode == CN_CONNECTION_MODE.cnOnLine) this.controlNet.ConnectionMode = CN_CONNECTION_MODE.cnOffLine;
				return this.controlNet.getControllerValue(controllerNumber);
			}
		}



		public void startEmulation(ARCMenuItemData data, ARCPreferences prefs, ControlNetCom ctrlNet, HostControl hostControl, bool bOnline)
		{
			// Same as the full overload, with no SW4 insert.
			startEmulation(data, prefs, ctrlNet, hostControl, bOnline, null);
		}

		public void startEmulation(ARCMenuItemData data, ARCPreferences prefs, ControlNetCom ctrlNet, HostControl hostControl, bool bOnline,ARCSW4 sw4Insert)
		{
			// Clicks and the timer depend on the controller number, mode and preset data set here.
			this.menuType = data.MenuType;
			// Init button state
			if (data.MenuType == Belvirix.Mars.CommonLib.ModARCMenuType.PushToTalk)
			{
				// Push-to-talk drives the page station controller and always toggles.
				ARCMICPushToTalk mic =(Belvirix.Mars.CommonLib.ARCMICPushToTalk) data;
				buttonControllerNum = mic.getPageStationControllerNumber();
				SwitchClickMode = eModARCSwitchClickMode.Toggle;
			}else if (data.MenuType == Belvirix.Mars.CommonLib.ModARCMenuType.PresetMic)
			{
				// Preset items leave buttonControllerNum unchanged, and their click mode follows
				// EnableOffPresets.
				this.presetData = data as Belvirix.Mars.CommonLib.ARCMicPreset;
				if (this.presetData.EnableOffPresets)
				{
					SwitchClickMode = eModARCSwitchClickMode.Toggle;
				}
				else
				{
					SwitchClickMode = eModARCSwitchClickMode.Momentary;
				}
			}
			else if (data.MenuType == Belvirix.Mars.CommonLib.ModARCMenuType.MicMute || data.MenuType == ModARCMenuType.Mute )
			{
				// A mute with no parameter gets controller 0, which turns off sending and polling.
				Belvirix.Mars.CommonLib.ARCMicMute mute =(Belvirix.Mars.CommonLib.ARCMicMute) data;
				if (mute.Parameter != null)
				{	
					buttonControllerNum = mute.Parameter.ControllerNumber;
				}
				else
				{
					buttonControllerNum = 0;
				}

				if (mute.Momentary)
				{
					SwitchClickMode = eModARCSwitchClickMode.Momentary;
				}
				else
				{
					SwitchClickMode = eModARCSwitchClickMode.Toggle;
				}
				this.mbInvert = mute.Invert;
				// Inverted mutes use a green LED and normal mutes a red one.
				if (this.mbInvert) 
				{
					this.micButton.colorLED = LEDColor.GreenLED;
				}
				else
				{
					this.micButton.colorLED = LEDColor.RedLED;

				}


			}
			micButton.buttonState = false;

			controlNet = ctrlNet;
			this.hostControl = hostControl;
			// The online flag is taken from the live host state at start.
			mbOnline = hostControl.IsConnected();

			int controllerValue = this.getEmulationControllerValue(this.buttonControllerNum);
			// Only toggle mode shows the starting value; a momentary button always starts dark.
			if (controllerValue == ControlNetCom.CN_TRUE && (this.SwitchClickMode == eModARCSwitchClickMode.Toggle))
			{
				this.micButton.buttonState = true;
			}

			pictureBox.Invalidate();
			updateTimer.Enabled = true;
		}

		public void startEmulationWithSW4InsertList(ARCMenuItemData data, ARCPreferences prefs, ControlNetCom ctrlNet, HostControl hostControl, bool bOnline,System.Collections.Generic.List<ARCSW4> sw4InsertList)
		{
		}


		public void startEmulation(Controller k1Controller,
			ControlNetCom ctrlNet,
			HostControl hostControl, 
			bool bOnline)
		{
			throw new Exception("The method or operation is not implemented.");
		}


		public void stopEmulation()
		{
			// Stops polling; the LED keeps its last drawn state.
			updateTimer.Enabled = false;
		}

		private void updateTimer_Tick(object sender, System.EventArgs e)
		{

			// Preset items mirror the stored toggle state only when off presets are on, and
			// momentary preset buttons are not refreshed.
			if (menuType == Belvirix.Mars.CommonLib.ModARCMenuType.PresetMic)
			{
				if (this.presetData.EnableOffPresets)
				{
					this.micButton.buttonState = this.presetData.ButtonState;
					pictureBox.Invalidate();
				}
			}
			else if (controlNet != null && buttonControllerNum > 0 && (this.SwitchClickMode == eModARCSwitchClickMode.Toggle))
			{
				// Momentary buttons are not polled, so their LED changes only on clicks. For
				// inverted items the LED is lit when the value is CN_FALSE.
				int controllerValue = this.getEmulationControllerValue(this.buttonControllerNum);
				int onState = ControlNetCom.CN_TRUE;
				if (this.mbInvert)
				{
					onState = ControlNetCom.CN_FALSE;
				}

				if (controllerValue == onState)
				{
					this.micButton.buttonState = true;
				}
				else
				{
					this.micButton.buttonState = false;
				}
				pictureBox.Invalidate();
			}
		}

		/// <summary>
		/// Builds the tooltip text from the presets, such as "On: &lt;on preset text&gt;, Off:
		/// &lt;Disabled&gt;" when the off preset is unset, wraps it in a page Zone and stores it
		/// through the Zone overload.
		/// </summary>
		public void setButtonParam(Belvirix.Mars.CommonLib.ARCMicPreset preset)
		{
			Preset onPreset = preset.OnPreset;
			if (preset.EnableOffPresets)
			{
				Preset offPreset = preset.OffPreset;
				string onPresetString = "<Disabled>";
				string offPresetString = "<Disabled>";
				if (onPreset != null && onPreset.IsSet)
				{
					onPresetString = onPreset.ToString();
				}

				if (offPreset != null && offPreset.IsSet)
				{
					offPresetString = offPreset.ToString();
				}

				string pageString = string.Format("On: {0}, Off: {1}",
					onPresetString,
					offPresetString);

				Belvirix.Mars.CommonLib.Zone z;
				z = new Belvirix.Mars.CommonLib.Zone(pageString, 0, 0, 
					Belvirix.Mars.CommonLib.eZoneControlType.Page, 
					Belvirix.Mars.CommonLib.eZoneLocation.all);

				this.setButtonParam(z);
			}
			else
			{
				string pageString = "<Disabled>";
				if (onPreset != null && onPreset.IsSet)
				{
					pageString = onPreset.ToString();
				}

				Belvirix.Mars.CommonLib.Zone z;
				z = new Belvirix.Mars.CommonLib.Zone(pageString, 0, 0, 
					Belvirix.Mars.CommonLib.eZoneControlType.Page, 
					Belvirix.Mars.CommonLib.eZoneLocation.all);

				this.setButtonParam(z);
			}
		}

		public void setButtonParam(string pageString)
		{
			Belvirix.Mars.CommonLib.Zone z = null;
			// A null or empty string clears the zone, so the tooltip falls back to <Disabled>.
			if (pageString != null && pageString.Length > 0)
			{
				z = new Belvirix.Mars.CommonLib.Zone(pageString, 0, 0, 
					Belvirix.Mars.CommonLib.eZoneControlType.Page, 
					Belvirix.Mars.CommonLib.eZoneLocation.all);
			}

			this.m_zone = z;
			// Any visible tooltip is hidden; the next hover shows the new text.
			this.toolTip.Hide(this.pictureBox);
		}

		public void setButtonParam(Belvirix.Mars.CommonLib.Zone zone)
		{
			this.m_zone = zone;
			this.toolTip.Hide(this.pictureBox);
		}

		private string getToolTipStr()
		{
			// A missing zone or an empty label both give "<Disabled>".
			string returnString = "<Disabled>";
			if (m_zone != null && m_zone.Label != null && m_zone.Label.Length > 0)
			{
				returnString = m_zone.Label;
			}
			return returnString;
		}

		private void pictureBox_MouseLeave(object sender, System.EventArgs e)
		{
			// The tooltip is hidden on leave only if it was shown at least 3000 ms ago; otherwise
			// it stays until the 5000 ms show time passes.
			if (this.lastShow > 0 && Environment.TickCount - this.lastShow >= 3000)
			{
				Console.WriteLine("Hide Tooltip");
				this.toolTip.Hide(this.pictureBox);
			}

		}

		private void pictureBox_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (this.m_tooltipsEnabled == false)
			{
				return;
			}
			// Repeat events at the same position are ignored so the tooltip is not re-shown on
			// every move.
			if (e.X == this.lastX && e.Y == this.lastY)
			{
				return; 
			}



			this.lastX = e.X;
			this.lastY = e.Y;

			// The hotspot is a square at ptLabel sized by sizeLabel. In large mode it covers x 1
			// to 24 and y 20 to 43, since Contains excludes the right and bottom edges.
			Rectangle rect = new Rectangle(this.ptLabel, new Size(this.sizeLabel, this.sizeLabel));
			
			if (rect.Contains(e.X, e.Y))
			{

				string toolTipStr = this.getToolTipStr();
				int toolX = this.ptLabel.X;
				// The tooltip appears at the label's x and at y 25 for large inserts or y 5 for
				// small ones, relative to the picture box.
				int toolY = 25;
				if (this.m_isLarge == false) toolY = 5;

				this.lastShow = Environment.TickCount;
				this.toolTip.Show(toolTipStr, this.pictureBox, toolX, toolY, 5000);
			}
		}

		

	}
}
