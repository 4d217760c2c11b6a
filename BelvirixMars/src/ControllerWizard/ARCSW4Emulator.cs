/*
 * Emulates a four-button ARC-SW4 panel for one configured menu, using the first gang control of a
 * ModularArc. The menu item's type is checked in the constructor, the click handler and the LED
 * refresh. That type sets the button behaviour and decides whether a click sends a controller
 * value or recalls presets through ControlNetCom. The constructor saves only the typed menu data
 * that matches, and the later branches read that field. LED states are read back after every click
 * and on each timer tick.
 */
#region Using directives

using System;
using Belvirix.Mars.CommonLib;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using Belvirix.Mars.ControllerWizard;
#endregion

namespace Belvirix.Mars.ControllerWizard
{
	/// <summary>
	/// Emulates a four button ARC-SW4 panel.
	/// </summary>
	public class ARCSW4Emulator : System.Windows.Forms.Form
	{
		private ARCSW4Menu sw4Data = null; 
		private ControlNetCom ctrlNet = null;
		/// <summary>
		/// Must be an ARCSW4 for the event hookup in the constructor to work.
		/// </summary>
		private ARCSW4 sw4Insert = null;
		private ARCSW4Mute muteData = null; 
		private ARCSW4Select selectData = null; 
		private ARCSW4Preset presetData = null; 
		private ARCSW4PageStation pageStationData = null; 
		
		/// <summary>
		/// When true, presets are recalled by number on the network. When false, their stored
		/// controller values are sent instead. Page station buttons act only when this is true.
		/// </summary>
		private bool mbOnline = false; 
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private ModularArc modularArc;
		private System.Windows.Forms.Timer updateTimer;

		public ARCSW4Emulator(ARCSW4Menu sw4Data, ControlNetCom ctrlNet,  bool bOnline)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Replaces the designer's 1000 ms interval. The timer starts only at the end of the
			// constructor, after the typed menu data is set.
			updateTimer.Interval = 250; 
			
			this.sw4Data = sw4Data; 
			this.ctrlNet = ctrlNet; 

			sw4Insert = modularArc.getGangControl(0) as ARCSW4;
			sw4Insert.ButtonClicked += new Belvirix.Mars.ControllerWizard.ARCSW4.SW4ButtonClickedDelegate(sw4Insert_ButtonClicked);
			mbOnline = bOnline; 
			
			if(sw4Data.MenuItem.MenuType == ModARCMenuType.Mute 
				|| sw4Data.MenuItem.MenuType == ModARCMenuType.MuteNonZero)
			{
				muteData = this.sw4Data.MenuItem as ARCSW4Mute; 
				sw4Insert.SwitchClickMode = eModARCSwitchClickMode.Toggle; 
				sw4Insert.SwitchMode = eSwitchMode.Independent; 
				sw4Insert.setButtonParams(muteData.Parameters); 
			}

			else if(sw4Data.MenuItem.MenuType == ModARCMenuType.Select)
			{
				selectData = this.sw4Data.MenuItem as ARCSW4Select; 
				sw4Insert.SwitchClickMode = eModARCSwitchClickMode.Toggle; 
				sw4Insert.SwitchMode = eSwitchMode.Independent; 
				sw4Insert.setButtonParams(selectData.getZoneList()); 
				
			}
			else if(sw4Data.MenuItem.MenuType == ModARCMenuType.Preset)
			{
				presetData = this.sw4Data.MenuItem as ARCSW4Preset; 
				
				// With off presets, buttons toggle and keep an on/off state. Otherwise they are
				// momentary and each press just recalls one preset.
				if(presetData.EnableOffPresets)
				{
					sw4Insert.SwitchClickMode = eModARCSwitchClickMode.Toggle; 
				}

				else
				{
					sw4Insert.SwitchClickMode = eModARCSwitchClickMode.Momentary; 									  
				}

				sw4Insert.SwitchMode = eSwitchMode.Independent; 

				
			}

			else if(sw4Data.MenuItem.MenuType == ModARCMenuType.PageStation)
			{
				pageStationData = this.sw4Data.MenuItem as ARCSW4PageStation; 
				sw4Insert.SwitchClickMode = eModARCSwitchClickMode.Toggle; 
				sw4Insert.SwitchMode = eSwitchMode.Independent; 								
			}

			// Shows the current state right away instead of waiting for the first tick.
			refreshLEDs(); 
			updateTimer.Enabled = true; 


		}

		private void sw4Insert_ButtonClicked(object sender, SW4ButtonClickedEventArgs e)
		{
			// The event index starts at 1. The menu data uses indices from 0, and setButtonState
			// uses e+1 to go back.
			int button = e.buttonIndex-1; 

			//mutes 
			if(sw4Data.MenuItem.MenuType == ModARCMenuType.Mute 
				|| sw4Data.MenuItem.MenuType == ModARCMenuType.MuteNonZero)
			{
				// The new state is the opposite of the value read from the network. A controller
				// number of 0 or less means no controller is assigned, so nothing is sent.
				bool nextState = !getMuteState(button); 
				int controlNetNumber = muteData.Parameters[button].ControllerNumber; 
				if(controlNetNumber > 0)
				{
					ctrlNet.sendControllerValue(controlNetNumber, getMuteValFromBool(nextState)); 
				}
			}

			//selects 
			else if(sw4Data.MenuItem.MenuType == ModARCMenuType.Select)
			{

				int controlNetNumber = selectData.Parameter.ControllerNumber; 
				if(controlNetNumber > 0)
				{
					// Every select button writes its own value to the same controller. refreshLEDs
					// then lights only the button whose value matches, so the buttons act as one
					// choice.
					int value = selectData.getControlNetValue(button); 
					ctrlNet.sendControllerValue(controlNetNumber, value); 
				}
			}
			
			//preset
			else if(sw4Data.MenuItem.MenuType == ModARCMenuType.Preset)
			{
				if(presetData.EnableOffPresets)
				{
					// Turning a button on recalls PresetItems[button]. Turning it off recalls the
					// entry four further on; for example, turning button 2 off recalls
					// PresetItems[6].
					presetData.setButtonState(button, !presetData.getButtonState(button)); 
					int recallIndex = button; 
					if(!presetData.getButtonState(button))
					{
						recallIndex += 4; 
					}
					recallPreset(recallIndex); 
				}

				else
				{
					recallPreset(button);
				}
			}

			// page station
			else if(sw4Data.MenuItem.MenuType == ModARCMenuType.PageStation)
			{
				//only a real control if the control is online and active 
				if(mbOnline 
					&& pageStationData.PageStationNumber > 0)
				{

					bool nextState = !pageStationData.getButtonState(button); 
					pageStationData.setButtonState(button, nextState); 
					// The preset number depends on the button and on whether it is turning on or
					// off.
					int presetVal = pageStationData.getPresetNumber(button, nextState); 
					System.Console.WriteLine("presetVal={0}", presetVal); 
					ctrlNet.recallPreset(presetVal); 

					// if this is off, recall the presets of the others that are still on. if it happens to be a store function, it will use the last preset number in the page station 
					// since the last output enable select is checked first 
					if(!nextState)
					{
						// After an off preset, the presets of buttons that are still on are
						// recalled again so they apply once more.
						for(int other=0; other < 4; other++)
						{
							if((other != button) 
								&& pageStationData.getButtonState(other))
							{
								if(other == 3)
								{
									System.Console.WriteLine(""); 
								}
								ctrlNet.recallPreset(pageStationData.getPresetNumber(other, true)); 
							}
							
						}
					}
					
					
				}
			}

			refreshLEDs(); 
		}


		private void recallPreset(int button)
		{
			
			// A preset that is not set is ignored.
			if(presetData.PresetItems[button].IsSet)
			{
				Preset pre =  presetData.PresetItems[button]; 				
				if(mbOnline)
				{
					ctrlNet.recallPreset(pre.Number); 					
				}

				else
				{
					// Lets waiting UI messages run before the controller values are sent, with the
					// wait cursor shown during the send.
					Application.DoEvents (); 
					this.Cursor = System.Windows.Forms.Cursors.WaitCursor; 
					ctrlNet.setControllerValues(pre.presetData); 					
					this.Cursor = System.Windows.Forms.Cursors.Default; 

				}
			}
		}

		/// <summary>
		/// Maps true to CN_TRUE and false to 0.
		/// </summary>
		private int getMuteValFromBool(bool bMuteState)
		{
			int retVal = 0; 
			if(bMuteState)
			{
				retVal = ControlNetCom.CN_TRUE;				
			}

			return retVal; 
		}

		/// <summary>
		/// A button with no assigned controller reads as not muted.
		/// </summary>
		private bool getMuteState(int button)
		{
			bool bRet = false; 
			int controlNetNumber = muteData.Parameters[button].ControllerNumber; 
			if(controlNetNumber > 0)
			{
				int value = ctrlNet.getControllerValue(controlNetNumber); 
				bRet = (value == ControlNetCom.CN_TRUE); 
			}

			return bRet; 
		}

		/// <summary>
		/// Reads the state back from the network or from the menu data, never from the click
		/// itself. Momentary presets have no state to show, so their LEDs are left as they are.
		/// </summary>
		private void refreshLEDs()
		{
			if(sw4Data.MenuItem.MenuType == ModARCMenuType.Mute 
				|| sw4Data.MenuItem.MenuType == ModARCMenuType.MuteNonZero)
			{
				for(int e=0; e < muteData.Parameters.Length; e++)
				{
					sw4Insert.setButtonState(e+1, getMuteState(e));
				}
			}
			
			else if(sw4Data.MenuItem.MenuType == ModARCMenuType.Select)
			{
				int controlNetNumber = selectData.Parameter.ControllerNumber; 
				for(int e=0; e < selectData.Buttons.Length; e++)
				{
					int value = selectData.getControlNetValue(e); 
					bool bActive = (ctrlNet.getControllerValue(controlNetNumber) == value); 
					sw4Insert.setButtonState(e+1, bActive); 
				}
			}
			
			else if(sw4Data.MenuItem.MenuType == ModARCMenuType.Preset)
			{
				if(presetData.EnableOffPresets)
				{
					for(int e=0; e < 4; e++)
					{
						sw4Insert.setButtonState(e+1, presetData.getButtonState(e)); 
					}
				}
			}

			else if(sw4Data.MenuItem.MenuType == ModARCMenuType.PageStation)
			{

				//only a real control if the control is online and active 
				if(mbOnline 
					&& pageStationData.PageStationNumber > 0)
				{
					for(int e=0; e < 4; e++)
					{
						sw4Insert.setButtonState(e+1, pageStationData.getButtonState(e)); 
					}

				}
			}



		}

		/// <summary>
		/// Runs every 250 ms, so the LEDs follow controller values that changed since the last
		/// click.
		/// </summary>
		private void updateTimer_Tick(object sender, System.EventArgs e)
		{
			refreshLEDs(); 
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
			this.components = new System.ComponentModel.Container();
			this.modularArc = new Belvirix.Mars.ControllerWizard.ModularArc();
			this.updateTimer = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// modularArc
			// 
			this.modularArc.ArcType = Belvirix.Mars.CommonLib.eARCType.SW4;
			this.modularArc.BackColor = System.Drawing.Color.Transparent;
			this.modularArc.ControlSize = Belvirix.Mars.CommonLib.eControlSize.eControlSizeEconomy;
			this.modularArc.Gang1Covered = false;
			this.modularArc.Gang2Covered = false;
			this.modularArc.Location = new System.Drawing.Point(0, 0);
			this.modularArc.MouseEnabled = true;
			this.modularArc.Name = "modularArc";
			this.modularArc.Size = new System.Drawing.Size(222, 357);
			this.modularArc.TabIndex = 1;
			// 
			// updateTimer
			// 
			this.updateTimer.Interval = 1000;
			this.updateTimer.Tick += new System.EventHandler(this.updateTimer_Tick);
			// 
			// ARCSW4Emulator
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(216, 351);
			this.Controls.Add(this.modularArc);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ARCSW4Emulator";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "ARCSW4Emulator";
			this.ResumeLayout(false);

		}
		#endregion

	}



}
