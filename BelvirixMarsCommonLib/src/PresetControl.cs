using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// The PresetControl object handles all the preset recall readout for
	/// a 26.
	/// </summary>
	public partial class PresetControl : UserControl
	{
		// Local/private vars
		static public readonly int DirtyController = 701;
		/// <summary>
		/// Both dirty-flag controller numbers are kept out of the value dictionary in
		/// checkForDirty, so they are never compared as levels.
		/// </summary>
		static public readonly int DirtyChann2Controller = 1701;
		private int            currentPresetNumber;
		private ePresetChannel presetChannel = ePresetChannel.One;
		private int            lastRecalledControlerNum = ControlNetCom._2XPreset1Indicator;
		private Presets        presets = null;
		/// <summary>
		/// Preset number restored when the blink timer expires; it is captured when a scroll run
		/// starts.
		/// </summary>
		private int			   savedPresetNumber = 0;
		private bool		   mbDirty = false;

		// Global constants
		static readonly int ReadoutWidth       = 306;
		static readonly int ControlCenterWidth = 195;
		/// <summary>
		/// Button positions are offsets into the center section, which starts at ReadoutWidth, so
		/// Recall lands at x 314 and Store at x 404.
		/// </summary>
		static readonly Point RecallLocation   = new Point(ReadoutWidth + 8, 22);    
		static readonly Point StoreLocation    = new Point(ReadoutWidth + 98, 22);    
		static readonly Point ManageLocation   = new Point(ReadoutWidth + 8, 54);    
		static readonly int ControlWidth       = ReadoutWidth + ControlCenterWidth;
		static readonly int ControlHeight      = 98;
		static readonly int ControlCenterLeft  = ReadoutWidth;
		static readonly Rectangle Line1Rect    = new Rectangle(55, 22, 200, 19);
		static readonly Rectangle Line2Rect    = new Rectangle(55, 42, 200, 19);
		static readonly int MaxReadoutPreset   = Presets.MAX_PRESETS;
		/// <summary>
		/// Channel two presets are shown with this subtracted, so preset 105 reads as Preset 5.
		/// </summary>
		static readonly int PresetChannelOffset = 100;

		// Delegates/Events
		public delegate void                    PresetButtonClickedDelegate(object sender, PresetClickEventArgs e);
		public delegate void                    ManagePresetButtonClickedDelegate(object sender, EventArgs e);
		public event PresetButtonClickedDelegate        RecallButtonClicked;
		public event PresetButtonClickedDelegate        StoreButtonClicked;
		public event ManagePresetButtonClickedDelegate  ManageButtonClicked;

		public PresetControl()
		{
			InitializeComponent();

			// Set constant buttons positions
			recallButton.Location = RecallLocation;
			storeButton.Location = StoreLocation;
			manageButton.Location = ManageLocation;

			// Set control's size
			this.SetClientSizeCore(ControlWidth, ControlHeight);

			// Ensure double-buffering is set
			EnableDoubleBuffering();

			// Set locations of readout labels
			lblReadout1.Bounds = Line1Rect;
			lblReadout2.Bounds = Line2Rect;
			
			// Internal button controls	
			recallButton.AutoLight = true;
			storeButton.AutoLight = true;
			manageButton.AutoLight = true;

			// Set constant arrow buttons
			scrollDownButton.PressAndHold = true;    
			scrollUpButton.PressAndHold = true;

			// PresetControl_Paint draws the number at this panel's position, so the panel itself
			// stays hidden.
			pnlPresetNumber.Visible = false;
		}

		private void EnableDoubleBuffering()
		{
			// Set the appropriate styles
			SetStyle(ControlStyles.UserPaint | 
			ControlStyles.AllPaintingInWmPaint | 
			ControlStyles.DoubleBuffer | 
			ControlStyles.OptimizedDoubleBuffer, 
			true);

			// Force the above styles to take effect
			UpdateStyles();
		}

		private void PresetControl_Paint(object sender, PaintEventArgs e)
		{
			// Create an offscreen bitmap and graphics object to
			// write to (buffer) before writing to the control.
			Bitmap bmp = new Bitmap(ControlWidth, ControlHeight);
			Graphics g = Graphics.FromImage(bmp);

			// Draw the readout (preset number/name)
			Image bmpReadout = PresetControlGraphics.PresetReadout2m;

			Rectangle crop = new Rectangle(0, 0, ReadoutWidth, ControlHeight);
			Rectangle dest = new Rectangle(0, 0, ReadoutWidth, ControlHeight);
			g.DrawImage(bmpReadout, dest, crop, GraphicsUnit.Pixel);

			// Draw the center portion with preset name and buttons
			Image bmpCenter = PresetControlGraphics.PresetManager2m;
			if (PresetChannel == ePresetChannel.Two)
				bmpCenter = PresetControlGraphics.ChannelTwoPreset;

			crop = new Rectangle(0, 0, ControlCenterWidth, ControlHeight);
			dest = new Rectangle(ControlCenterLeft, 0, ControlCenterWidth, ControlHeight);
			g.DrawImage(bmpCenter, dest, crop, GraphicsUnit.Pixel);

			drawPresetNumber(g, pnlPresetNumber.Left, pnlPresetNumber.Top);

			// Draw the buffered bitmap ("g"/"bmp") onto the control and then dispose
			e.Graphics.DrawImageUnscaled(bmp, 0, 0);
			g.Dispose();
			bmp.Dispose();
		}

		// Read-only properties
		public Preset CurrentPreset
		{
			get
			{
				try
				{
					return PresetList[currentPresetNumber];
				}
				catch (ArgumentOutOfRangeException ex)
				{
					System.Console.WriteLine(ex.Message);
					return null;
				}
			}
		}

		public Presets PresetList
		{
			get { return presets; }
			set 
			{
				presets = value;

				// A new list starts at preset 0 with no pending scroll and no dirty mark.
				currentPresetNumber = 0;
				savedPresetNumber = 0;
				mbDirty = false;
				stopBlinkTimer();
				updateReadout();
			}
		}

		public void checkForDirty(ushort[] currentValues)
		{
			// If the user hasn't pressed buttons, revert, etc, and the preset we're 
			// on is currently recalled on the machine, we
			// need to check to see if any of the current preset's values no longer match
			// our preset list.  This indicates that the preset is dirty on the machine.

			// don't do dirty detect if blink timer is running. 
			// it'll revert all by itself
			if (blinkTimeout.Enabled)
				return;

			// With four values, index 1 is the recalled preset number and index 3 is the dirty
			// flag.
			if (currentValues.Length == 4)
			{
				if (currentPresetNumber != currentValues[1])
				{
					// The setter refreshes the readout; the dirty flag is left as it is until a
					// call arrives with a matching number.
					CurrentPresetNumber = currentValues[1];
					return;
				}

				mbDirty = false;

				// the preset is dirty
				if (currentValues[3] == ControlNetCom.CN_TRUE)
					mbDirty = true;

				updateReadout();
			}
			else
			{
				#region support for old, dirty mechanism
				Dictionary<ushort, ushort> setDictionary = new Dictionary<ushort, ushort>();

				// Values come as controller/value pairs, so an odd length leaves the last value
				// unread; 7 values give 3 pairs. A controller number appearing twice makes the
				// dictionary Add throw.
				int loopLimit = currentValues.Length / 2;

				// build a dictionary of current values
				for (int i = 0; i < loopLimit; i++)
				{
					// A change of recalled preset takes priority over dirty detection: switch to
					// it and return, leaving the comparison to the next call.
					if (currentValues[i * 2] == lastRecalledControlerNum)
						if (currentPresetNumber != currentValues[(i * 2) + 1])
						{
							CurrentPresetNumber = currentValues[(i * 2) + 1];
							return;
						}

					if (currentValues[i*2] != DirtyController && currentValues[i*2] != DirtyChann2Controller)
						setDictionary.Add(currentValues[i * 2], currentValues[(i * 2) + 1]);
				}

				// enum through the preset to see if our current values have changed
				// if any single (relevent) value in the current preset differs from the machine,
				// we need to show that preset is dirty

				// We can't use the entire preset data because one preset can save multiple
				// levels.  The global/zone presets should be exclusive of each other, or we
				// need to revisit how current levels are compared in this function.

				Preset currentPreset = CurrentPreset;

				if (currentPreset != null)
				{
					// only bother to check unprefixed presets when they are set
					if (currentPreset.IsSet)
					{
						// presetData holds the same controller/value pairs; controllers not
						// reported in currentValues are skipped, and the first mismatch ends the
						// scan.
						for (int i = 0; i < currentPreset.presetData.Length / 2; i++)
						{
							ushort actualValue = 0;

							if (setDictionary.TryGetValue(currentPreset.presetData[i * 2], out actualValue))
							{
								// check to see if those values in the dictionary match
								// the current preset information
								if(actualValue != currentPreset.presetData[(i * 2) + 1])
								{
									mbDirty = true;
									// the preset is dirty

									System.Console.WriteLine("DirtyPreset: Number={0}, ValuePreset={1}, ValuePanel={2}",
										currentPreset.presetData[i * 2],
										currentPreset.presetData[(i * 2) + 1],
										actualValue);
									updateReadout();
									return;
								}
							}
						}
					}
				}
				#endregion

				// the preset is not dirty
				mbDirty = false;
				updateReadout();
			}
		}

		private void drawPresetNumber(Graphics g, int left, int top)
		{
			if (PresetList == null)
				return;

			string text = CurrentPreset.Number.ToString();

			if (presetChannel == ePresetChannel.Two)
			{
				int adjustedPresetNum = CurrentPreset.Number - PresetChannelOffset;
				text = adjustedPresetNum.ToString();
			}

			StringFormat stringFormat = new StringFormat();
			stringFormat.FormatFlags = StringFormatFlags.NoWrap;
			stringFormat.LineAlignment = StringAlignment.Center; 
			stringFormat.Alignment = StringAlignment.Center; 
			g.DrawString(text, pnlPresetNumber.Font, new SolidBrush(pnlPresetNumber.ForeColor), new Rectangle(left, top, pnlPresetNumber.Width, pnlPresetNumber.Height), stringFormat); 
		}

		private void pnlPresetNumber_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Nothing is drawn while the panel is hidden, which it is from construction.
			if( !pnlPresetNumber.Visible )
				return;

			Bitmap bmp = new Bitmap(pnlPresetNumber.Width, pnlPresetNumber.Height);
			Graphics g = Graphics.FromImage(bmp);
			System.Console.WriteLine("pnlPresetNumber_Paint");
			drawPresetNumber(g, 0, 0);

			// Draw the buffered bitmap ("g"/"bmp") onto the control and then dispose
			e.Graphics.DrawImageUnscaled(bmp, 0, 0);
			g.Dispose();
			bmp.Dispose();
		}

		public void updateReadout()
		{
			if (PresetList == null)
				return;

			// prepend a literal star
			string preStar = "";
			
			// While the blink timer runs, the star appears only when the readout is back on the
			// preset saved at the start of scrolling.
			if( mbDirty )
				if( !blinkTimeout.Enabled || ( blinkTimeout.Enabled && (currentPresetNumber == savedPresetNumber)))
					preStar = "*";

			

			Invalidate();

			if (presetChannel == ePresetChannel.One)
				lblReadout1.Text = string.Format("{1}Preset {0}", CurrentPreset.Number, preStar );
			else
			{
				int adjustedPresetNum = CurrentPreset.Number - PresetChannelOffset;
				lblReadout1.Text = string.Format("{1}Preset {0}", adjustedPresetNum, preStar );
			}

			if (CurrentPreset.IsSet)
				lblReadout2.Text = CurrentPreset.Name;
			else
				lblReadout2.Text = "Empty";

			// Only a set preset can be recalled.
			if (CurrentPreset.IsSet == true)
				recallButton.ButtonEnabled = true;
			else
				recallButton.ButtonEnabled = false;
		}

		public ePresetChannel PresetChannel
		{
			get { return presetChannel; }
			set 
			{ 
				presetChannel = value;

				setControlTextLabels(presetChannel);

				// The indicator controller chosen here is the one the older pair format in
				// checkForDirty looks for.
				if (presetChannel == ePresetChannel.One)
					lastRecalledControlerNum = ControlNetCom._2XPreset1Indicator;
				else
					lastRecalledControlerNum = ControlNetCom._2XPreset2Indicator;
				Invalidate();
			}
		}

		private void setControlTextLabels(ePresetChannel presetChannel)
		{
			// target the image variables based upon the active channel
			string target = "One";

			if (presetChannel == ePresetChannel.Two )
				target = "Two";

			// update the control's text properties
			recallButton.Text = "recallButton" + target;
			storeButton.Text = "storeButton" + target;
			manageButton.Text = "manageButton" + target;
			scrollDownButton.Text = "scrollDownButton" + target;
			scrollUpButton.Text = "scrollUpButton" + target;
		}


		public int CurrentPresetNumber
		{
			get
			{ 
				return currentPresetNumber; 
			}
			set
			{
				// Scrolling wraps: below 0 goes to the last preset and past the last goes to 0, so
				// the range check below only ever sees values in range.
				if (value < 0)
					value = MaxReadoutPreset - 1;
				else if (value >= MaxReadoutPreset)
				{
					value = 0;
				}

				if ((value >= 0) && (value <= (Presets.MAX_PRESETS - 1)))
				{
					{
						currentPresetNumber = value;
						updateReadout();
					}

				}
				else
				{
					throw new ArgumentOutOfRangeException("Preset Number Out of Range.");
				}
			}
		}

		private void startBlinkTimer()
		{
			// Only the first press of a scroll run saves the number, so a revert returns to where
			// scrolling started.
			if (!blinkTimeout.Enabled)
				savedPresetNumber = CurrentPresetNumber;

			// Disabling and re-enabling restarts the 10 second interval, so each press extends the
			// window.
			blinkTimeout.Enabled = false;
			blinkTimeout.Enabled = true;
			recallButton.Blinking = true;
		}

		private void stopBlinkTimer()
		{
			recallButton.Blinking = false; 
			blinkTimeout.Enabled = false;
		}

		private void revertPreset()
		{
			if(blinkTimeout.Enabled)
			{
				recallButton.Blinking = false;
				recallButton.Lit = false;
				blinkTimeout.Enabled = false;
				CurrentPresetNumber = savedPresetNumber;
				updateReadout();
			}
		}

		private void scrollUpButton_ButtonClicked(object sender, System.EventArgs e)
		{
			// The timer has to start before the number changes so that the number before scrolling
			// is the one saved.
			startBlinkTimer();
			CurrentPresetNumber += 1;
			if (CurrentPreset.IsSet)
				recallButton.Blinking = true; 
			else
			{
				recallButton.Blinking = false;
				recallButton.Lit = false;
			}
			updateReadout();
		}

		private void scrollDownButton_ButtonClicked(object sender, System.EventArgs e)
		{
			startBlinkTimer();
			CurrentPresetNumber -= 1;
			if (CurrentPreset.IsSet)
				recallButton.Blinking = true; 
			else
			{
				recallButton.Blinking = false;
				recallButton.Lit = false;
			}
			updateReadout();
		}

		private void recallButton_ButtonClicked(object sender, System.EventArgs e)
		{
			if (RecallButtonClicked != null)
			{
				// Stopping the timer keeps the scrolled-to number instead of letting it revert.
				stopBlinkTimer();
				// This is how the consumer of this user control gets 
				// the Recall button clicked event.  So we need to call
				// that and send the current preset number.
				PresetClickEventArgs recallEvent = new PresetClickEventArgs(CurrentPresetNumber);
				if (RecallButtonClicked != null)
					RecallButtonClicked(this, recallEvent);
			}
		}

		private void storeButton_ButtonClicked(object sender, System.EventArgs e)
		{
			if (StoreButtonClicked != null)
			{
				int currentPreset = CurrentPresetNumber;
				stopBlinkTimer();
				recallButton.Lit = false;
				PresetClickEventArgs storeEvent = new PresetClickEventArgs(currentPreset);
				if (StoreButtonClicked != null)
					StoreButtonClicked(this, storeEvent);
				storeButton.Lit = false;
			}
		}

		private void manageButton_ButtonClicked(object sender, System.EventArgs e)
		{
			if (ManageButtonClicked != null)
			{
				// Any pending scroll is undone before the manage event, so the readout shows the
				// saved preset.
				revertPreset();
				EventArgs manageEvent = new EventArgs();
				ManageButtonClicked(this, manageEvent);
				manageButton.Lit = false;
			}
		}

		private void blinkTimeout_Tick(object sender, System.EventArgs e)
		{
			// revertPreset disables the timer, so each scroll run reverts only once.
			revertPreset();
		}

		private void lblPresetNumber_DoubleClick(object sender, System.EventArgs e)
		{
	
		}

		private void pnlPresetNumber_StyleChanged(object sender, System.EventArgs e)
		{
			
		}
	}

	/// <summary>
	/// This event is exposed so that a parent window can subscribe to preset recall
	/// clicks or preset store clicks.  It allows that window to know what preset number
	/// was selected.
	/// </summary>
	public class PresetClickEventArgs : EventArgs
	{
		private int m_presetNumber;

		public int PresetNumber
		{
			get { return m_presetNumber; }
			set { m_presetNumber = value; }
		}

		// constructors 
		public PresetClickEventArgs(int presetNumber)
		{
			PresetNumber = presetNumber;
		}
	}
}
