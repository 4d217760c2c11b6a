/*
 * A wizard page that configures a modular ARC as a selector with four buttons: the zone combo
 * picks the controlled parameter, and four button combos pick the menu item each button selects.
 * Setting ArcType sizes and labels the ARC picture, and ModularArcActiveGangIndex uncovers one
 * gang, renumbers the button labels and fetches that gang's ARCSW4 control into sw4Insert. The
 * MenuData setter clones the incoming data, loads it into the combos and pushes it to sw4Insert.
 * The getter writes the current combo selections back into that clone. Combo events mirror each
 * change onto sw4Insert as it happens.
 */
using System;
using System.Drawing;
using System.Resources;
using System.ComponentModel;
using System.Windows.Forms;
using UtilityLibrary.Wizards;
using Belvirix.Mars.CommonLib;
using Belvirix.Mars.ControllerWizard;

namespace Belvirix.Mars.ModularARCs
{
	public class SelectSW4SelectPage : WizardPageBase
	{
		/// <summary>
		/// Private clone of the caller's data. The MenuData getter overwrites it in place and
		/// returns this same instance.
		/// </summary>
		private ARCSW4Select m_MenuData;
		private ConfigData m_ConfigData;
		/// <summary>
		/// The ARCSW4 gang control for the active gang. It is replaced only by createInsert, and
		/// every button event writes to it.
		/// </summary>
		private ARCSW4 sw4Insert;
		private ARC_Mic micInsert;
		private eARCType m_ArcType;

		/// <summary>
		/// Width of the strip the ARC picture and its title are centred in, so the centre line is x
		/// = 160.
		/// </summary>
		const int HORIZONTAL_SPACE_FOR_ARC_MODULE = 320;
        const int K1E_FIRST_EX4E_INDEX = 2;
        const int SW4E_FIRST_EX4E_INDEX = 1;

		/// <summary>
		/// Copied into modularArc only when ArcType is set to SW4e or K1. Setting ArcEx4eCount
		/// later does not update the picture until ArcType is set again.
		/// </summary>
		private int arcEx4eCount = 0;
		private System.Windows.Forms.Label lblModularArc;

		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components;

		//create list of inputselectcombobox controls - for dynamically loading selection inputs
		private InputSelectComboBox[] itemCombos = new InputSelectComboBox[4];

		/// <summary>
		/// Parallel to itemCombos: index i in both arrays belongs to button i+1 on the insert.
		/// </summary>
		private System.Windows.Forms.Label[] buttonLabels = new System.Windows.Forms.Label[4];		
		private ModularArc modularArc;

		private System.Windows.Forms.Label lblParameterNote;
		private System.Windows.Forms.Label lblParameter;
		private ZonesComboBox cboZonesList;
		private System.Windows.Forms.Label lblButton4;
		private System.Windows.Forms.Label lblButton3;
		private System.Windows.Forms.Label lblButton2;
		private System.Windows.Forms.Label lblButton1;
		private InputSelectComboBox button1;
		private InputSelectComboBox button2;
		private InputSelectComboBox button3;
		private InputSelectComboBox button4;

        /// <summary>
        /// One-based gang number, while getGangControl takes a zero-based index.
        /// </summary>
        private int modularArcActiveGangIndex = 1;

		/// <summary>
		/// Constructor
		/// </summary>
		public SelectSW4SelectPage()
		{
			// Must run first, because the ArcType assignment below uses modularArc and
			// lblModularArc.
			InitializeComponent();

			//insert combos into list
			itemCombos[0] = button1;
			itemCombos[1] = button2;
			itemCombos[2] = button3;
			itemCombos[3] = button4;
			buttonLabels[0] = lblButton1;
			buttonLabels[1] = lblButton2;
			buttonLabels[2] = lblButton3;
			buttonLabels[3] = lblButton4;

			// Runs createInsert and centring, so sw4Insert already holds gang 1's control before
			// any data is loaded.
			ArcType = eARCType.eArcSW4e;
		}

		private void createInsert()
		{
			// On a K1 at gang 1 this returns without touching sw4Insert, so sw4Insert keeps
			// whatever control it held before.
			if ((modularArc.ArcType == eARCType.eArcK1) && (modularArcActiveGangIndex == SelectSW4SelectPage.SW4E_FIRST_EX4E_INDEX))
			{
				return;
			}

			// Converts to a zero-based index: active gang 2 gives getGangControl(1).
			sw4Insert = (ARCSW4)modularArc.getGangControl(modularArcActiveGangIndex-1);
            sw4Insert.SwitchMode = eSwitchMode.Radio;
		}



		/// <summary>
		/// gets or sets the modular ARC type (SW2, SW4, K1, Mic)
		/// </summary>
		[Browsable(false)]
		public eARCType ArcType
		{
			get
			{
				return m_ArcType;
			}
			set
			{
				m_ArcType = value;

				// Determine which insert is needed.
				if (m_ArcType == eARCType.eArcSW4e)
				{
					// SW4e and K1 keep the large designer size and only pass on the type and ex4e
					// count.
					modularArc.ArcType = m_ArcType;
					modularArc.ArcEx4eCount = this.ArcEx4eCount;
					lblModularArc.Text = Controller.getModularARCToString(m_ArcType);
				}
				else if ((m_ArcType == eARCType.SWK) || (m_ArcType == eARCType.XLR) || (m_ArcType == eARCType.MIC))
				{
					// For the SW2, MIC, or K2e, we use a single gang box of size 1 (180x177).
					modularArc.ControlSize = eControlSize.eControlSizeMedium;
					// Single-gang types show only gang 1, so gang 2 is covered.
					modularArc.Gang1Covered = false;
					modularArc.Gang2Covered = true;
					modularArc.ArcType = m_ArcType;
					modularArc.Size = new System.Drawing.Size(180, 177);
					// The title gets the module's width so that both centre on the same line in
					// AdjustModuleAndLabelPosition.
					lblModularArc.Width = modularArc.Width;
					lblModularArc.Text = Controller.getModularARCToString(m_ArcType);

				}
				else if (m_ArcType == eARCType.eArcK1)
				{
					// Lastly, the ARC-K1, take the SW4e approach
					modularArc.ArcType = m_ArcType;
					modularArc.ArcEx4eCount = this.ArcEx4eCount;
					lblModularArc.Text = Controller.getModularARCToString(m_ArcType);
				}


				// Runs for every type, including the single-gang ones, and uses the current active
				// gang index.
				createInsert();
				AdjustModuleAndLabelPosition();

			} // End of ArcType
		} // End of ArcType property

		public void AdjustModuleAndLabelPosition()
		{
			// Centres each control on x = 160. The 300-wide module gets x = 160 - 150 = 10, which
			// matches its designer position, and the 180-wide single-gang box gets x = 70.
			lblModularArc.Location = new Point((SelectSW4SelectPage.HORIZONTAL_SPACE_FOR_ARC_MODULE / 2) - lblModularArc.Size.Width / 2, lblModularArc.Location.Y);
			modularArc.Location = new Point((SelectSW4SelectPage.HORIZONTAL_SPACE_FOR_ARC_MODULE / 2) - modularArc.Size.Width / 2, modularArc.Location.Y);
		}

		/// <summary>
		/// Assign Zone Data
		/// </summary>
		/// <param name="zones"></param>
		internal void setZoneData(Zones zones)
		{	
			cboZonesList.setZoneData(zones);
			// Only selector zones are listed.
			cboZonesList.loadFilteredItems(eZoneControlType.selector);

			bool bHasControlPoints = cboZonesList.getSelectedZone() != null;

			if (bHasControlPoints)
			{
				Zone z = cboZonesList.getSelectedZone();
				for (int i = 0; i < itemCombos.Length; i++)
				{
					// The button combos offer the selected zone's enum items. Setting
					// SelectedIndex may raise Selection_Change, which writes to sw4Insert.
					itemCombos[i].setSelectData((EnumMenuItem[])z.getEnumItemsArray());
					itemCombos[i].SelectedIndex = 0;
				}
			}
			else
			{
				for (int i = 0; i < itemCombos.Length; i++)
				{
					itemCombos[i].Items.Clear();
					// With no zone, each combo holds only its FirstItemText placeholder, which the
					// designer sets to "<Disabled>".
					if (itemCombos[i].FirstItemText.Length > 0)
						itemCombos[i].Items.Add(itemCombos[i].FirstItemText);
				}
			}
		}

		/// <summary>
		/// Assign config data
		/// </summary>
		/// <param name="configData">configuration data</param>
		internal void setConfigData(ConfigData configData)
		{
			m_ConfigData = configData;
			for (int i = 0; i < itemCombos.Length; i++)
			{
				itemCombos[i].setSelectData(m_ConfigData);
			}
		}

		/// <summary>
		/// returns the configuration for the dsp channel level page (zone, and items associated)
		/// </summary>
		[Browsable(false)]
		public ARCSW4Select MenuData
		{
			get
			{
				// Parameter becomes null when no zone is selected.
				m_MenuData.Parameter = cboZonesList.getSelectedZone();
				for (int i = 0; i < itemCombos.Length; i++)
				{
					// Combo i becomes button index i. The selected item is cast, so a combo
					// showing only the placeholder may yield null.
					m_MenuData.SetButton((EnumMenuItem)itemCombos[i].getSelectedEnumItem(),i); 
				}
				return m_MenuData;
			}
			set
			{
				// Cloned so that later getter writes do not change the caller's object.
				m_MenuData = (ARCSW4Select)value.Clone();
				// The combos are loaded first. Then sw4Insert gets the whole parameter set, and
				// its buttons are cleared last.
				LoadControls();
				sw4Insert.setButtonParams(m_MenuData);
				sw4Insert.clearButtons();
			}
		}

		private void UpdateButtonLabels()
		{
            // SW4e gang n shows buttons 4(n-1)+1 to 4n: for example, gang 3 shows 9 to 12. A K1's
            // first ex4e is gang 2, so K1 gang n shows 4(n-2)+1 to 4(n-1): gang 3 shows 5 to 8.
            // For a K1 at gang 1 or other ARC types, the labels keep their previous text.
            switch (modularArcActiveGangIndex)
            { 
                case 1:
                    if (modularArc.ArcType == eARCType.eArcSW4e)
                    {
                        lblButton1.Text = "Button &1:";
                        lblButton2.Text = "Button &2:";
                        lblButton3.Text = "Button &3:";
                        lblButton4.Text = "Button &4:";
                    }
                    break;
                case 2:
                    if (modularArc.ArcType == eARCType.eArcSW4e)
                    {
                        lblButton1.Text = "Button &5:";
                        lblButton2.Text = "Button &6:";
                        lblButton3.Text = "Button &7:";
                        lblButton4.Text = "Button &8:";
                    }
                    else if (modularArc.ArcType == eARCType.eArcK1)
                    {
                        lblButton1.Text = "Button &1:";
                        lblButton2.Text = "Button &2:";
                        lblButton3.Text = "Button &3:";
                        lblButton4.Text = "Button &4:";
                    }
                    break;
                case 3:
                    if (modularArc.ArcType == eARCType.eArcSW4e)
                    {
                        lblButton1.Text = "Button &9:";
                        lblButton2.Text = "Button &10:";
                        lblButton3.Text = "Button &11:";
                        lblButton4.Text = "Button &12:";
                    }
                    else if (modularArc.ArcType == eARCType.eArcK1)
                    {
                        lblButton1.Text = "Button &5:";
                        lblButton2.Text = "Button &6:";
                        lblButton3.Text = "Button &7:";
                        lblButton4.Text = "Button &8:";
                    }
                    break;
                case 4:
                    if (modularArc.ArcType == eARCType.eArcSW4e)
                    {
                        lblButton1.Text = "Button &13:";
                        lblButton2.Text = "Button &14:";
                        lblButton3.Text = "Button &15:";
                        lblButton4.Text = "Button &16:";
                    }
                    else if (modularArc.ArcType == eARCType.eArcK1)
                    {
                        lblButton1.Text = "Button &9:";
                        lblButton2.Text = "Button &10:";
                        lblButton3.Text = "Button &11:";
                        lblButton4.Text = "Button &12:";
                    }
                    break;
                // Both types show 13 to 16 here, which fits both formulas only for the K1, whose
                // gang 5 is its fourth ex4e.
                case 5:
                    lblButton1.Text = "Button &13:";
                    lblButton2.Text = "Button &14:";
                    lblButton3.Text = "Button &15:";
                    lblButton4.Text = "Button &16:";
                    break;
            }
		}


        /// <summary>
        /// This method determines which of the ARC-SW4e or ARC-K1 components should be covered.
        /// The gang control (sw4/k1) should be uncovered but the others should be covered.
        /// </summary>
        private void CoverArcEx4eComponents()
        {
            // Exactly one of the five gangs is uncovered for indexes 1 to 5. Any other value
            // leaves the covers as they were but still relabels.
            switch (this.ModularArcActiveGangIndex)
            {
                case 1:
                    this.modularArc.Gang1Covered = false;
                    this.modularArc.Gang2Covered = true;
                    this.modularArc.Gang3Covered = true;
                    this.modularArc.Gang4Covered = true;
                    this.modularArc.Gang5Covered = true;
                    break;
                case 2:
                    this.modularArc.Gang1Covered = true;
                    this.modularArc.Gang2Covered = false;
                    this.modularArc.Gang3Covered = true;
                    this.modularArc.Gang4Covered = true;
                    this.modularArc.Gang5Covered = true;
                    break;
                case 3:
                    this.modularArc.Gang1Covered = true;
                    this.modularArc.Gang2Covered = true;
                    this.modularArc.Gang3Covered = false;
                    this.modularArc.Gang4Covered = true;
                    this.modularArc.Gang5Covered = true;
                    break;
                case 4:
                    this.modularArc.Gang1Covered = true;
                    this.modularArc.Gang2Covered = true;
                    this.modularArc.Gang3Covered = true;
                    this.modularArc.Gang4Covered = false;
                    this.modularArc.Gang5Covered = true;
                    break;
                case 5:
                    this.modularArc.Gang1Covered = true;
                    this.modularArc.Gang2Covered = true;
                    this.modularArc.Gang3Covered = true;
                    this.modularArc.Gang4Covered = true;
                    this.modularArc.Gang5Covered = false;
                    break;
            }

            // Labels follow the gang that is now active.
            UpdateButtonLabels();
        }

        private void SetParameterDropDownAndLabelsEnableValue(bool bEnable)
        {
            this.cboZonesList.Enabled = bEnable;
            this.lblParameter.Enabled = bEnable;
            this.lblParameterNote.Enabled = bEnable;
        }

        /// <summary>
        /// If the ARC type is an ARC-K1 and the active gang is 2 or if the ARC type
        /// is an ARC-SW4e and the active gang is 1, then the Parameter drop down control
        /// and the associated labels should be enabled.
        /// </summary>
        private void DetermineWhetherParameterDropDownShouldBeEnabled()
        {
            if (
                    ((this.ArcType == eARCType.eArcK1) && (modularArcActiveGangIndex == 2))
                    ||
                     ((this.ArcType == eARCType.eArcSW4e) && (modularArcActiveGangIndex == 1))
               )
            {
                SetParameterDropDownAndLabelsEnableValue(true);
            }
            else
            {
                SetParameterDropDownAndLabelsEnableValue(false);
            }
        }

        public void ResetModularArcActiveGangIndex()
        {
            // Writes the field directly, skipping the property setter. createInsert and the
            // parameter enabling do not rerun, so sw4Insert still holds the previous gang's
            // control.
            modularArcActiveGangIndex = 1;
            CoverArcEx4eComponents();
        }


        public int ModularArcActiveGangIndex
        {
            get
            {
                return this.modularArcActiveGangIndex;
            }
            set
            {
                // Order: covers and labels first, then fetch the gang control, then enable or
                // disable the parameter controls. The value is not range-checked.
                this.modularArcActiveGangIndex = value;
                CoverArcEx4eComponents();
                this.createInsert();
                DetermineWhetherParameterDropDownShouldBeEnabled();
            }
        }

        public int ArcEx4eCount
        {
            get
            {
                return this.arcEx4eCount;
            }
            set
            {
                this.arcEx4eCount = value;
            }
        }


		/// <summary>
		/// Loads control values from linked config data
		/// </summary>
		private void LoadControls()
		{
			// True when the stored parameter is in the list. Otherwise index 0 is selected, which
			// raises cboZonesList_SelectedIndexChanged and refills the button combos before the
			// loop below runs.
			bool bDataInCombo = cboZonesList.setSelectedZone(m_MenuData.Parameter);

			if (!bDataInCombo)
				cboZonesList.SelectedIndex = 0;


			// This loop indexes itemCombos by the Buttons position, so Buttons holds at most four
			// entries.
			EnumMenuItem[] linkTo = m_MenuData.Buttons;
			bool enabled = bDataInCombo;

			for (int i = 0; i < linkTo.Length;i++)
			{
				// An empty combo cannot show a selection, so its stored item is skipped.
				if (itemCombos[i].Items.Count > 0)
				{
					itemCombos[i].setSelectedItem(linkTo[i]); 
				}
				// Enabling follows whether the saved parameter was found, not the zone now shown.
				// If the saved zone is missing, all four buttons stay disabled even when index 0
				// is a real zone.
				itemCombos[i].Enabled = enabled;
				buttonLabels[i].Enabled = enabled;
			}
		}

		private void cboZonesList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Zone z = ((ZonesComboBox)sender).getSelectedZone();
			// A null zone means no parameter is chosen, and the button combos and labels are
			// disabled.
			bool bHasControlPoints = z != null;

			for (int i = 0; i < itemCombos.Length; i++)
			{
				itemCombos[i].Enabled = bHasControlPoints;
				buttonLabels[i].Enabled = bHasControlPoints;
			}

			if (bHasControlPoints)
			{
				Zone zone = cboZonesList.getSelectedZone();
				for (int i = 0; i < itemCombos.Length; i++)
				{
					// Refilling resets each button to its first item, which discards the earlier
					// picks for the old zone.
					itemCombos[i].setSelectData((EnumMenuItem[])zone.getEnumItemsArray());
					itemCombos[i].SelectedIndex = 0;
				}
			}
			
		}

		private void Button_Focus(object sender, System.EventArgs e)
		{
			for (int i = 0; i < itemCombos.Length; i++)
			{
				if (sender == itemCombos[i])
				{
					// Lights the insert button matching the focused combo: combo index 2 lights
					// button 3.
					sw4Insert.setButtonState(i+1,true);
				}
			}
		}

		//handle events
		private void Selection_Change(object sender, System.EventArgs e)
		{
			InputSelectComboBox isc = (InputSelectComboBox)sender;

			for (int i = 0; i < itemCombos.Length; i++)
			{
				if (sender == itemCombos[i])
				{
					EnumMenuItem item = isc.getSelectedEnumItem();
				
					if ( (item != null) && (cboZonesList.getSelectedZone() != null) )
					{
						// The button's parameter is a selector zone named after the chosen item's
						// label, on the same controller as the selected parameter zone.
						Zone z = new Zone(item.label, 0, cboZonesList.getSelectedZone().ControllerNumber, eZoneControlType.selector, eZoneLocation.all);
						sw4Insert.setButtonParam(i+1, z);
					}
					else
					{
						//clear param
						sw4Insert.setButtonParam(i+1, null);
					}
				}
			}
		}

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
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectSW4SelectPage));
			this.lblModularArc = new System.Windows.Forms.Label();
			this.lblParameterNote = new System.Windows.Forms.Label();
			this.lblParameter = new System.Windows.Forms.Label();
			this.lblButton4 = new System.Windows.Forms.Label();
			this.lblButton3 = new System.Windows.Forms.Label();
			this.lblButton2 = new System.Windows.Forms.Label();
			this.lblButton1 = new System.Windows.Forms.Label();
			this.button4 = new Belvirix.Mars.CommonLib.InputSelectComboBox(this.components);
			this.button3 = new Belvirix.Mars.CommonLib.InputSelectComboBox(this.components);
			this.button2 = new Belvirix.Mars.CommonLib.InputSelectComboBox(this.components);
			this.button1 = new Belvirix.Mars.CommonLib.InputSelectComboBox(this.components);
			this.cboZonesList = new Belvirix.Mars.ControllerWizard.ZonesComboBox();
			this.modularArc = new Belvirix.Mars.ControllerWizard.ModularArc();
			this.SuspendLayout();
			// 
			// lblModularArc
			// 
			this.lblModularArc.BackColor = System.Drawing.Color.Transparent;
			this.lblModularArc.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblModularArc.Location = new System.Drawing.Point(10, 23);
			this.lblModularArc.Name = "lblModularArc";
			this.lblModularArc.Size = new System.Drawing.Size(115, 24);
			this.lblModularArc.TabIndex = 0;
			this.lblModularArc.Text = "ARC-SW4e";
			this.lblModularArc.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblParameterNote
			// 
			this.lblParameterNote.AutoSize = true;
			this.lblParameterNote.BackColor = System.Drawing.Color.Transparent;
			this.lblParameterNote.Location = new System.Drawing.Point(322, 82);
			this.lblParameterNote.Name = "lblParameterNote";
			this.lblParameterNote.Size = new System.Drawing.Size(184, 13);
			this.lblParameterNote.TabIndex = 4;
			this.lblParameterNote.Text = "Select the parameter to be controlled.";
			// 
			// lblParameter
			// 
			this.lblParameter.AutoSize = true;
			this.lblParameter.BackColor = System.Drawing.Color.Transparent;
			this.lblParameter.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblParameter.Location = new System.Drawing.Point(321, 55);
			this.lblParameter.Name = "lblParameter";
			this.lblParameter.Size = new System.Drawing.Size(105, 24);
			this.lblParameter.TabIndex = 2;
			this.lblParameter.Text = "&Parameter";
			// 
			// lblButton4
			// 
			this.lblButton4.AutoSize = true;
			this.lblButton4.BackColor = System.Drawing.Color.Transparent;
			this.lblButton4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblButton4.Location = new System.Drawing.Point(334, 303);
			this.lblButton4.Name = "lblButton4";
			this.lblButton4.Size = new System.Drawing.Size(92, 24);
			this.lblButton4.TabIndex = 11;
			this.lblButton4.Text = "Button &4:";
			// 
			// lblButton3
			// 
			this.lblButton3.AutoSize = true;
			this.lblButton3.BackColor = System.Drawing.Color.Transparent;
			this.lblButton3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblButton3.Location = new System.Drawing.Point(334, 247);
			this.lblButton3.Name = "lblButton3";
			this.lblButton3.Size = new System.Drawing.Size(92, 24);
			this.lblButton3.TabIndex = 9;
			this.lblButton3.Text = "Button &3:";
			// 
			// lblButton2
			// 
			this.lblButton2.AutoSize = true;
			this.lblButton2.BackColor = System.Drawing.Color.Transparent;
			this.lblButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblButton2.Location = new System.Drawing.Point(334, 191);
			this.lblButton2.Name = "lblButton2";
			this.lblButton2.Size = new System.Drawing.Size(92, 24);
			this.lblButton2.TabIndex = 7;
			this.lblButton2.Text = "Button &2:";
			// 
			// lblButton1
			// 
			this.lblButton1.AutoSize = true;
			this.lblButton1.BackColor = System.Drawing.Color.Transparent;
			this.lblButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblButton1.Location = new System.Drawing.Point(334, 135);
			this.lblButton1.Name = "lblButton1";
			this.lblButton1.Size = new System.Drawing.Size(92, 24);
			this.lblButton1.TabIndex = 5;
			this.lblButton1.Text = "Button &1:";
			// 
			// button4
			// 
			this.button4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.button4.FirstItemText = "<Disabled>";
			this.button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.button4.FormattingEnabled = true;
			this.button4.Location = new System.Drawing.Point(458, 299);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(162, 28);
			this.button4.TabIndex = 12;
			this.button4.SelectedIndexChanged += new System.EventHandler(this.Selection_Change);
			this.button4.Enter += new System.EventHandler(this.Button_Focus);
			// 
			// button3
			// 
			this.button3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.button3.FirstItemText = "<Disabled>";
			this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.button3.FormattingEnabled = true;
			this.button3.Location = new System.Drawing.Point(458, 243);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(162, 28);
			this.button3.TabIndex = 10;
			this.button3.SelectedIndexChanged += new System.EventHandler(this.Selection_Change);
			this.button3.Enter += new System.EventHandler(this.Button_Focus);
			// 
			// button2
			// 
			this.button2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.button2.FirstItemText = "<Disabled>";
			this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.button2.FormattingEnabled = true;
			this.button2.Location = new System.Drawing.Point(458, 187);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(162, 28);
			this.button2.TabIndex = 8;
			this.button2.SelectedIndexChanged += new System.EventHandler(this.Selection_Change);
			this.button2.Enter += new System.EventHandler(this.Button_Focus);
			// 
			// button1
			// 
			this.button1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.button1.FirstItemText = "<Disabled>";
			this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.button1.FormattingEnabled = true;
			this.button1.Location = new System.Drawing.Point(458, 131);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(162, 28);
			this.button1.TabIndex = 6;
			this.button1.SelectedIndexChanged += new System.EventHandler(this.Selection_Change);
			this.button1.Enter += new System.EventHandler(this.Button_Focus);
			// 
			// cboZonesList
			// 
			this.cboZonesList.FirstItemText = "<Disabled>";
			this.cboZonesList.Location = new System.Drawing.Point(458, 51);
			this.cboZonesList.Name = "cboZonesList";
			this.cboZonesList.ShowFilter = false;
			this.cboZonesList.Size = new System.Drawing.Size(415, 28);
			this.cboZonesList.TabIndex = 3;
			this.cboZonesList.SelectedIndexChanged += new System.EventHandler(this.cboZonesList_SelectedIndexChanged);
			// 
			// modularArc
			// 
			this.modularArc.ArcEx4eCount = 0;
			this.modularArc.ArcType = Belvirix.Mars.CommonLib.eARCType.eArcSW4e;
			this.modularArc.BackColor = System.Drawing.Color.Transparent;
			this.modularArc.ControlSize = Belvirix.Mars.CommonLib.eControlSize.eControlSizeLarge;
			this.modularArc.Gang1Covered = false;
			this.modularArc.Gang2Covered = false;
			this.modularArc.Gang3Covered = false;
			this.modularArc.Gang4Covered = false;
			this.modularArc.Gang5Covered = false;
			this.modularArc.Location = new System.Drawing.Point(10, 50);
			this.modularArc.MouseEnabled = false;
			this.modularArc.Name = "modularArc";
			this.modularArc.Size = new System.Drawing.Size(300, 353);
			this.modularArc.TabIndex = 1;
			this.modularArc.TabStop = false;
			this.modularArc.TooltipsEnabled = true;
			this.modularArc.UseLargeArcEx4eControls = false;
			// 
			// SelectSW4SelectPage
			// 
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.button4);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.lblButton4);
			this.Controls.Add(this.lblButton3);
			this.Controls.Add(this.lblButton2);
			this.Controls.Add(this.lblButton1);
			this.Controls.Add(this.lblParameterNote);
			this.Controls.Add(this.lblParameter);
			this.Controls.Add(this.cboZonesList);
			this.Controls.Add(this.lblModularArc);
			this.Controls.Add(this.modularArc);
			this.Description = "Select the zone (Parameter) that the ARC-SW4e will control.  The ARC-SW4e can selec" +
	"t from up to four sources.";
			this.Name = "SelectSW4SelectPage";
			this.Size = new System.Drawing.Size(1157, 684);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
