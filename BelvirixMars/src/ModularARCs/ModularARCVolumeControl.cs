/*
 * Binds an ARCVolume object to a panel that picks the controlled zone, sets upper and lower dB
 * limits and sets a per-click step on a slider. Setting Volume clones the object into m_MenuData
 * and pushes it into the controls through LoadControls, setLimits and SetResolution. Edits flow
 * back into m_MenuData through the event handlers, and reading Volume returns a new clone with the
 * current box and slider values laid over it. setZoneData fills the combo that LoadControls
 * selects the stored zone from.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Belvirix.Mars;
using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.ModularARCs
{
	public partial class ModularARCVolumeControl : System.Windows.Forms.UserControl
	{		
		/// <summary>
		/// Upper cap on slider steps; at 0.5 dB per step this is 10 dB per click.
		/// </summary>
		private const int MAX_RESOLUTION_ALLOWED = 20;
	
		/// <summary>
		/// Backs ShowResolution, whose setter also resizes the control.
		/// </summary>
		bool mbShowResolution = true;
 
        public delegate void ParameterChangedHandler(Zone zone);
        /// <summary>
        /// Raised after a new zone selection has been stored in m_MenuData and the limits reloaded;
        /// the zone passed may be null.
        /// </summary>
        public event ParameterChangedHandler ParameterChanged;

		/// <summary>
		/// Working copy held by this control; callers get clones of it, never this instance.
		/// </summary>
		private ARCVolume m_MenuData;
		/// <summary>
		/// True while the combo is refilled, so its SelectedIndexChanged handler does not write
		/// into m_MenuData.
		/// </summary>
		private bool initializing_ZoneList = false;
		public ModularARCVolumeControl()
		{
			InitializeComponent();
		}
		
		
		/// <summary>
		/// After the refill, the limits panel is enabled only if a zone ends up selected.
		/// </summary>
		public void setZoneData(Belvirix.Mars.CommonLib.Zones zoneData, Belvirix.Mars.CommonLib.eZoneControlType type)
		{
			initializing_ZoneList = true;
			cboZonesList.setZoneData(zoneData);
			cboZonesList.loadFilteredItems(type);
			initializing_ZoneList = false;
			setLowerControlsState(cboZonesList.getSelectedZone());
		}

		
		public ARCVolume Volume
		{
			get
			{
				Console.WriteLine("Volume_get=Begin");

				// The clone keeps callers from changing m_MenuData; only LowLimit, HighLimit and
				// Resolution are taken from the controls.
				ARCVolume savedVolume = (ARCVolume) m_MenuData.Clone();
				savedVolume.LowLimit = txtLowLimit.NumericValue;
				savedVolume.HighLimit = txtHighLimit.NumericValue;
				savedVolume.Resolution = sldResolution.Value;
				Console.WriteLine("Volume_get=End");
				Console.WriteLine("Volume_get.LowLimit={0} ({1})", savedVolume.LowLimit,
				                  savedVolume.ControlParameter != null ? savedVolume.ControlParameter.Label : null);
				return savedVolume;
			}
			set
			{
				Console.WriteLine("Volume_set=Begin");
				if (value == null)
				{
					m_MenuData = new ARCVolume();
				}
				else
				{
					// Cloned so later edits in this control do not reach the caller's object.
					m_MenuData = (ARCVolume) value.Clone();
				}
				mbInLoadControls = true;
				LoadControls();
				mbInLoadControls = false;
				Console.WriteLine("Volume_set=End");
			}
		}

		public bool ShowResolution
		{
			get
			{
				return mbShowResolution;
			}
			set
			{
				mbShowResolution = value;
				if (mbShowResolution)
				{
					// 322 is the full designer height; 222 cuts off the bottom 100 pixels, where
					// the resolution row starts at about 224.
					SetClientSizeCore(573, 322);
					sldResolution.Enabled = true;
				}
				else
				{
					SetClientSizeCore(573, 222);
					sldResolution.Enabled = false;
				}
			}
		}

		public string ParameterLabel
		{
			get
			{
				return lblParameter.Text;
			}
			set
			{
				lblParameter.Text = value;
			}
		}
		
		/// <summary>
		/// Returns the selected zone's label, or null if reading it throws for any reason.
		/// </summary>
		public string getControlParamText()
		{
			string control = null;
			try
			{
				control = this.cboZonesList.getSelectedZone().Label;
			}
			catch (Exception)
			{}
			return control;
		}
		
		/// <summary>
		/// Selects the stored zone when its label is non-empty, otherwise the first item; a changed
		/// selection also runs cboZonesList_SelectedIndexChanged, which calls setLimits too.
		/// </summary>
		private void LoadControls()
		{
			if( m_MenuData.ControlParameter != null && m_MenuData.ControlParameter.Label != null && m_MenuData.ControlParameter.Label.Length > 0 )
			{
				cboZonesList.setSelectedZone(m_MenuData.ControlParameter);
			}
			else if( cboZonesList.Items.Count > 0 )
			{
				cboZonesList.SelectedIndex = 0;
			}
			setLimits(); 
		}
		
		/// <summary>
		/// SetResolution runs after both values are written because TotalDiff reads the span from
		/// the boxes, not from m_MenuData.
		/// </summary>
		private void setLimits()
		{
			SetLowLimitRange(m_MenuData.HighLimit);
			SetHighLimitRange(m_MenuData.LowLimit);
			
			txtHighLimit.NumericValue = m_MenuData.HighLimit;
			txtLowLimit.NumericValue = m_MenuData.LowLimit;
			
			SetResolution();
			
			setHighLowLevels();
		}

		private void SetResolution()
		{
			// Each slider step is 0.5 dB, so the span allows this many steps; limits 12 and -72
			// give 84 / 0.5 = 168.
			int maxSettingAllowed = (int)(TotalDiff() / 0.5f);
			sldResolution.Maximum = m_MenuData.ResolutionMax;
			
			// The maximum is reset to the smaller of the span's steps and 20; e.g. limits 2 and -3
			// give 10 steps, so a stored 20 becomes 10 and a slider at 10 or more sets Resolution
			// to 10, while a stored 8 with a 168-step span is raised to 20.
			if((sldResolution.Maximum > maxSettingAllowed)
				|| (sldResolution.Maximum<MAX_RESOLUTION_ALLOWED && sldResolution.Maximum < maxSettingAllowed))
			{
				sldResolution.Maximum = maxSettingAllowed < MAX_RESOLUTION_ALLOWED ? maxSettingAllowed : MAX_RESOLUTION_ALLOWED;
				m_MenuData.ResolutionMax = sldResolution.Maximum;
				if(sldResolution.Value >= maxSettingAllowed)
				{
					m_MenuData.Resolution = maxSettingAllowed;
				}
			}
			
			// Zero or negative Resolution defaults to 2 steps (1 dB), or to the maximum if that is
			// smaller.
			if(m_MenuData.Resolution <= 0)
			{
				m_MenuData.Resolution = Math.Min(2, sldResolution.Maximum);
			}
			
			// Minimum drops to 0 only when the maximum is 0, i.e. the span is under 0.5 dB.
			sldResolution.Minimum = Math.Min(1, sldResolution.Maximum);
			sldResolution.Value  = m_MenuData.Resolution;
			
			setResolutionLabel();
		}

		/// <summary>
		/// Span between the limit boxes in dB; any exception while reading them gives 0.
		/// </summary>
		private float TotalDiff()
		{
			try
			{
				return txtHighLimit.NumericValue - txtLowLimit.NumericValue;
			}
			catch
			{
				return 0;
			}
		}

		/// <summary>
		/// Shows the step in dB (slider value times 0.5) and the largest step at the slider's right
		/// end.
		/// </summary>
		private void setResolutionLabel()
		{
		    lblResolution.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                                               "{0:#0.0} dB per click", (sldResolution.Value * 0.5f));
            lblHigh.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:#0.0} dB",
                                         (sldResolution.Maximum * 0.5f));
		}

        /// <summary>
        /// Lower limit may range from MinLevel up to 1 dB below the given upper limit.
        /// </summary>
        private void SetLowLimitRange(float value)
        {
            txtLowLimit.SetRange = (new System.Drawing.SizeF(m_MenuData.MinLevel, value - 1.0f));
        }

        /// <summary>
        /// Upper limit may range from 1 dB above the given lower limit up to MaxLevel.
        /// </summary>
        private void SetHighLimitRange(float value)
        {
            txtHighLimit.SetRange = (new System.Drawing.SizeF(value + 1.0f, m_MenuData.MaxLevel));
        }

		
		
		
		/// <summary>
		/// Adds "+" for zero and positive values; 12 gives "+12.0dB", -72 gives "-72.0dB".
		/// </summary>
		private string getDbString(float dB)
		{
			string retString = "";
			if(dB >= 0)
				retString = "+";
			 
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{1}{0:#0.0}dB", dB, retString);       
		}

		
		
		public void setHighLowLevels()
		{
			this.lblMaxLevel.Text = string.Format("Default: {0}",
			                                      getDbString(m_MenuData.MaxLevel));
			this.lblMinLevel.Text = string.Format("Default: {0}",
			                                      getDbString(m_MenuData.MinLevel));
		}
		
		private void sldResolution_ValueChanged(object sender, System.EventArgs e)
		{
			if (m_MenuData == null)
				return;

			m_MenuData.Resolution = sldResolution.Value;
			setResolutionLabel();
		}
		
		#region ZONE LIST INDEX CHANGED 
		
		/// <summary>
		/// Ignored before Volume is first set and during setZoneData refills; the RS485 controller
		/// is updated only for a real zone, then the panel, limits and slider are refreshed before
		/// listeners are told.
		/// </summary>
		private void cboZonesList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (m_MenuData == null || initializing_ZoneList)
				return;

			Zone selectedZone= cboZonesList.getSelectedZone();
			this.m_MenuData.ControlParameter = selectedZone;
			if (selectedZone != null)
			{
				this.m_MenuData.setRS485Controller(selectedZone);
			}
			setLowerControlsState(selectedZone);
			setLimits();
            if (ParameterChanged != null)
            {
                ParameterChanged(m_MenuData.ControlParameter);
            }
		}
		
		#endregion
		
		
		private void setLowerControlsState(Zone selectedZone)
		{
			// The limits panel is usable only while a zone is selected.
			this.panelLowerGroup.Enabled = !(selectedZone == null);
		}
		#region reply handlers
		private bool mbInLoadControls;
		
		
		
		/// <summary>
		/// The new upper limit narrows the lower box's range and rescales the slider; TotalDiff
		/// reads the boxes, so it already sees the new value before m_MenuData.HighLimit is
		/// updated.
		/// </summary>
		private void txtHighLimit_Validated(object sender, System.EventArgs e)
		{
			SetLowLimitRange(txtHighLimit.NumericValue);
			SetResolution();
			
			m_MenuData.HighLimit = txtHighLimit.NumericValue;
		}

		private void txtLowLimit_Validated(object sender, System.EventArgs e)
		{
			SetHighLimitRange(txtLowLimit.NumericValue);
			SetResolution();
			m_MenuData.LowLimit = txtLowLimit.NumericValue;
		}
		#endregion
	}
}
