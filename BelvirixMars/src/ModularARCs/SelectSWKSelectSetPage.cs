/*
 * Wizard page for editing eight volume-knob menu entries of a modular ARC controller. Each entry
 * is shown as a radio button and stored in the knobs table under index 0 to 7. Picking a knob
 * first writes the volume control's value back into the copied menu data. It then loads that
 * knob's volume and updates the SW4 button and K1 knob shown on the pictured module. Setting
 * ArcType or ModularArcActiveGangIndex fetches the SW4 and K1 gang controls that the MenuData
 * setter then uses, so one of them must be set before MenuData.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Belvirix.Mars.ModularARCs
{
	public class SelectSWKSelectSetPage : UtilityLibrary.Wizards.WizardPageBase
	{
		//================================================================================
		//Constants
		//================================================================================
		private const int KNOB_TEXT_LENGTH_LIMIT = 27;
		/// <summary>
		/// Width of the left column in which the label and module image are centred;
		/// AdjustModuleAndLabelPosition uses half of it, 160.
		/// </summary>
		private const int HORIZONTAL_SPACE_FOR_ARC_MODULE = 320;
		private const string KNOB = "Knob ";

		//================================================================================
		//Attributes
		//================================================================================
		private CommonLib.ARCSWKSelectSet m_MenuData;
		/// <summary>
		/// -1 means no knob is selected; otherwise it is a key of knobs, 0 to 7.
		/// </summary>
		private int currentKnobSelected = -1; // which ARC volume knob's data we're editing
		/// <summary>
		/// Keys run 1a, 1b, 2a, 2b, ..., so even keys are A knobs and odd keys are B knobs, which
		/// refreshModArcLEDs and setK1ToolTips rely on.
		/// </summary>
		private Hashtable knobs;
		private ControllerWizard.ARCK1 k1Insert;
		private ControllerWizard.ARCSW4 sw4Insert;
		/// <summary>
		/// Ranges 1 to 5; it picks which gang is left uncovered, which knob numbers the tags show
		/// and, for K1, which gang is read as the SW4.
		/// </summary>
		private int modularArcActiveGangIndex = 1;
		private CommonLib.eARCType m_ArcType;
		/// <summary>
		/// Passed to the module only when the type is K1.
		/// </summary>
		private int arcEx4eCount = 0;
		
		private System.ComponentModel.IContainer components;

		//================================================================================
		//Methods
		//================================================================================
		public SelectSWKSelectSetPage()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Edits in the volume control relabel the selected knob and are saved through
			// volumeControl_ParameterChanged.
			volumeControl.ParameterChanged += new ModularARCVolumeControl.ParameterChangedHandler(volumeControl_ParameterChanged);
			knobs = new Hashtable(8);
			knobs.Add(0, knob1a);
			knobs.Add(1, knob1b);
			knobs.Add(2, knob2a);
			knobs.Add(3, knob2b);
			knobs.Add(4, knob3a);
			knobs.Add(5, knob3b);
			knobs.Add(6, knob4a);
			knobs.Add(7, knob4b);
		}

		private void createInsert()
		{
			// For ArcSwk, gang 0 is the SW4 and gang 1 the K1; Toggle and Radio modes keep a
			// single SW4 button lit, matching one selected knob.
			if (modularArc.ArcType == CommonLib.eARCType.ArcSwk) {
				sw4Insert = (ControllerWizard.ARCSW4)modularArc.getGangControl(0);
                k1Insert = (ControllerWizard.ARCK1)modularArc.getGangControl(1);
                sw4Insert.SwitchClickMode = ControllerWizard.eModARCSwitchClickMode.Toggle;
                sw4Insert.SwitchMode = ControllerWizard.eSwitchMode.Radio;

			} else if (modularArc.ArcType == CommonLib.eARCType.K1) {
				k1Insert = (ControllerWizard.ARCK1)modularArc.getGangControl(0);
				// For K1, gang 0 is K1. An SW4 is fetched only when a later gang is active, at
				// gang index - 1. With gang 1 active, sw4Insert keeps its previous value.
				if (modularArcActiveGangIndex != 1) {
					sw4Insert = (ControllerWizard.ARCSW4)modularArc.getGangControl(modularArcActiveGangIndex - 1);
					sw4Insert.SwitchClickMode = ControllerWizard.eModARCSwitchClickMode.Toggle;
					sw4Insert.SwitchMode = ControllerWizard.eSwitchMode.Radio;
				} 
			}
		}
		[Browsable(false)]
		public CommonLib.eARCType ArcType{
			set{
				this.m_ArcType = value;
                // The type goes to the module first, because createInsert reads the gang controls
                // by modularArc.ArcType.
                this.modularArc.ArcType = this.m_ArcType;
				this.lblModularArc.Text = Belvirix.Mars.CommonLib.Controller.getModularARCToString(m_ArcType);
				if(this.m_ArcType == CommonLib.eARCType.ArcSwk){
					this.modularArc.ControlSize = CommonLib.eControlSize.Large;
				}else if (this.m_ArcType == CommonLib.eARCType.K1){
                    this.modularArc.ArcEx4eCount = this.ArcEx4eCount;
                }
				createInsert();
                // The label autosizes to its new text, so it is centred again after the text
                // changes.
                AdjustModuleAndLabelPosition();
			}
			get{
				return m_ArcType;
			}
		}
		
		public void AdjustModuleAndLabelPosition(){
			// Example: a label 104 wide gives x = 160 - 52 = 108.
			int x_coor = (HORIZONTAL_SPACE_FOR_ARC_MODULE/2) - (lblModularArc.Size.Width/2);
			lblModularArc.Location = new Point(x_coor, lblModularArc.Location.Y);

			x_coor = (HORIZONTAL_SPACE_FOR_ARC_MODULE/2) - (modularArc.Size.Width/2);
			modularArc.Location = new Point(x_coor, modularArc.Location.Y);
		}

		public void setZoneData(CommonLib.Zones zoneData) 
		{
			// When this is not the page being shown, the selection is cleared, so the next
			// MenuData set starts again at knob 0.
			if (this.WizardPageParent.PageIndex != this.Index)
				currentKnobSelected = -1;
			this.volumeControl.setZoneData(zoneData, CommonLib.eZoneControlType.continuous);
		}

		private void UpdateKnobTags(){
			// Gang index n tags the buttons with knob numbers 4(n-2)+1 to 4(n-1); for example, 3
			// gives 5 to 8. Any other index leaves the tags unchanged. Only the tags change here;
			// button text is rebuilt from them in PopulateKnobs and
			// volumeControl_ParameterChanged.
			switch(modularArcActiveGangIndex){
				case 2:
					this.knob1a.Tag = "Knob 1A";
					this.knob2a.Tag = "Knob 2A";
					this.knob3a.Tag = "Knob 3A";
					this.knob4a.Tag = "Knob 4A";
					this.knob1b.Tag = "Knob 1B";
					this.knob2b.Tag = "Knob 2B";
					this.knob3b.Tag = "Knob 3B";
					this.knob4b.Tag = "Knob 4B";
					break;
				case 3:
					this.knob1a.Tag = "Knob 5A";
					this.knob2a.Tag = "Knob 6A";
					this.knob3a.Tag = "Knob 7A";
					this.knob4a.Tag = "Knob 8A";
					this.knob1b.Tag = "Knob 5B";
					this.knob2b.Tag = "Knob 6B";
					this.knob3b.Tag = "Knob 7B";
					this.knob4b.Tag = "Knob 8B";
					break;
				case 4:
					this.knob1a.Tag = "Knob 9A";
					this.knob2a.Tag = "Knob 10A";
					this.knob3a.Tag = "Knob 11A";
					this.knob4a.Tag = "Knob 12A";
					this.knob1b.Tag = "Knob 9B";
					this.knob2b.Tag = "Knob 10B";
					this.knob3b.Tag = "Knob 11B";
					this.knob4b.Tag = "Knob 12B";
					break;
				case 5:
					this.knob1a.Tag = "Knob 13A";
					this.knob2a.Tag = "Knob 14A";
					this.knob3a.Tag = "Knob 15A";
					this.knob4a.Tag = "Knob 16A";
					this.knob1b.Tag = "Knob 13B";
					this.knob2b.Tag = "Knob 14B";
					this.knob3b.Tag = "Knob 15B";
					this.knob4b.Tag = "Knob 16B";
					break;
			}
		}

		private void CoverArcEx4eComponents(){
			// Only the active gang among 2 to 5 is uncovered; index 1 covers all four.
			switch(this.ModularArcActiveGangIndex){
				case 1:
					modularArc.Gang2Covered = true;
					modularArc.Gang3Covered = true;
					modularArc.Gang4Covered = true;
					modularArc.Gang5Covered = true;
					break;
				case 2:
					modularArc.Gang2Covered = false;
					modularArc.Gang3Covered = true;
					modularArc.Gang4Covered = true;
					modularArc.Gang5Covered = true;
					break;
				case 3:
					modularArc.Gang2Covered = true;
					modularArc.Gang3Covered = false;
					modularArc.Gang4Covered = true;
					modularArc.Gang5Covered = true;
					break;
				case 4:
					modularArc.Gang2Covered = true;
					modularArc.Gang3Covered = true;
					modularArc.Gang4Covered = false;
					modularArc.Gang5Covered = true;
					break;
				case 5:
					modularArc.Gang2Covered = true;
					modularArc.Gang3Covered = true;
					modularArc.Gang4Covered = true;
					modularArc.Gang5Covered = false;
					break;
			}
			UpdateKnobTags();
		}

		public void ResetModularArcActiveGangIndex(){
			// Unlike the property setter, this sets only the field; it neither recovers gangs nor
			// refetches the inserts.
			this.modularArcActiveGangIndex = 1;
		}
		public int ModularArcActiveGangIndex{
			set{
				this.modularArcActiveGangIndex = value;
				// Covering runs before createInsert, which for K1 reads the SW4 at the new index
				// minus 1.
				this.CoverArcEx4eComponents();
				createInsert();
			}
			get{
				return modularArcActiveGangIndex;
			}
		}
		public int ArcEx4eCount{
			set{
				this.arcEx4eCount = value;
			}
			get{
				return this.arcEx4eCount;
			}
		}
		[Browsable(false)]
		public CommonLib.ARCSWKSelectSet MenuData
		{
			set{
				// The clone is edited; the caller sees changes only by reading MenuData back.
				m_MenuData = (CommonLib.ARCSWKSelectSet)value.Clone();
				this.PopulateKnobs();
				if (currentKnobSelected == -1)
					currentKnobSelected = 0;
				this.volumeControl.Volume = m_MenuData.GetVolume(currentKnobSelected);
				((RadioButton)knobs[currentKnobSelected]).Checked = true;
				sw4Insert.setButtonParams(m_MenuData.Volumes);
				// Tooltips start from the first pair, volumes 0 and 1.
				k1Insert.setTooltipData(m_MenuData.Volumes[0],m_MenuData.Volumes[1]);
			}
			get{
				// Writes back any pending edit of the selected knob before the copy is returned.
				UpdateMenuData();
				return m_MenuData;
			}
		}
		private void UpdateMenuData() 
		{
			if (currentKnobSelected != -1)
			{
				// The SW4 button parameters are refreshed after every save, so the module reflects
				// the edited volumes.
				m_MenuData.SetVolume(volumeControl.Volume, currentKnobSelected);
				sw4Insert.setButtonParams(m_MenuData.Volumes);
			}

		}

		private void PopulateKnobs()
		{
			CommonLib.ARCVolume[] volumes = m_MenuData.Volumes;
			// Each index must have a button in knobs, so volumes holds at most eight entries.
			for (int i = 0; i < volumes.Length; i++)
			{
				CommonLib.Zone knobZone = volumes[i].ControlParameter;
				RadioButton knobRB = (RadioButton) knobs[i];
				// Text is rebuilt from the tag prefix, followed by the zone label or "<Disabled>"
				// when the label is empty.
				knobRB.Text = knobRB.Tag + " - ";
				if (knobZone.Label.Length > 0)
					knobRB.Text += knobZone.Label;
				else
					knobRB.Text += "<Disabled>";
			}
		}

		private void setK1ToolTips(int selIndex){
			int buttonFirst = selIndex;
			// The pair starts at the even index. Example: selIndex 5 becomes 4, and tooltips come
			// from volumes 4 and 5, knobs 3A and 3B.
			if (buttonFirst % 2 == 1)
				buttonFirst--;
			k1Insert.setTooltipData(m_MenuData.Volumes[buttonFirst],m_MenuData.Volumes[buttonFirst+1]);
		}
		private void volumeControl_ParameterChanged(CommonLib.Zone zone)
		{
			// Changes made before any knob is chosen are not stored.
			if (currentKnobSelected >= 0)
			{
				RadioButton knobRB = (RadioButton)knobs[currentKnobSelected];
				knobRB.Text = knobRB.Tag + (zone.Label.Length > 0 ? " - " + zone.Label : " - <Disabled>");
				// Only the B column is cut to 27 characters plus "...", with the full text put in
				// a tooltip.
				if (knobRB.Text.Length > KNOB_TEXT_LENGTH_LIMIT)
					if (knobRB == knob1b || knobRB == knob2b || knobRB == knob3b || knobRB == knob4b){
						toolTip.SetToolTip(knobRB ,knobRB.Text);
						knobRB.Text = knobRB.Text.Substring(0, KNOB_TEXT_LENGTH_LIMIT) + "...";
					}
				// Saving before the tooltip refresh lets setK1ToolTips read the new label.
				UpdateMenuData();
				setK1ToolTips(currentKnobSelected);		// refresh tooltips
			}
		}


		
		private void knobs_CheckedChanged(object sender, System.EventArgs e)
		{
			// Saving runs before currentKnobSelected changes, so the pending edit goes to the knob
			// selected until now.
			UpdateMenuData();
			foreach(int key in knobs.Keys)
			{
				// The casts compare references, so the key found is the sender's index.
				if ((RadioButton)sender == (RadioButton)knobs[key])
				{
					currentKnobSelected = Convert.ToInt32(key);
					setK1ToolTips(currentKnobSelected);
					volumeControl.Volume = m_MenuData.GetVolume(currentKnobSelected);
					refreshModArcLEDs(currentKnobSelected);
					break;
				}
			}

		}

		private void refreshModArcLEDs(int index){
			if (sw4Insert == null)		return;
			ControllerWizard.K1Knob knob = ControllerWizard.K1Knob.KnobB;
			if (index % 2 == 0)			knob = ControllerWizard.K1Knob.KnobA;

			// Example: index 5 gives button 5/2+1 = 3 and knob B, since 5 is odd.
			int buttonIndex = index / 2 + 1;
			sw4Insert.setButtonState(buttonIndex, true);
			k1Insert.setCurrentKnob(knob);
		}

		#region Component Designer generated code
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

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblModularArc = new System.Windows.Forms.Label();
			this.knob1a = new System.Windows.Forms.RadioButton();
			this.knob2a = new System.Windows.Forms.RadioButton();
			this.knob3a = new System.Windows.Forms.RadioButton();
			this.knob4a = new System.Windows.Forms.RadioButton();
			this.knob1b = new System.Windows.Forms.RadioButton();
			this.knob2b = new System.Windows.Forms.RadioButton();
			this.knob3b = new System.Windows.Forms.RadioButton();
			this.knob4b = new System.Windows.Forms.RadioButton();
			this.volumeControl = new Belvirix.Mars.ModularARCs.ModularARCVolumeControl();
			this.modularArc = new Belvirix.Mars.ControllerWizard.ModularArc();
			this.dividingLine = new System.Windows.Forms.GroupBox();
			this.toolTip = new System.Windows.Forms.ToolTip();
			this.SuspendLayout();
			// 
			// label19
			// 
			this.lblModularArc.AutoSize = true;
			this.lblModularArc.BackColor = System.Drawing.Color.Transparent;
			this.lblModularArc.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblModularArc.Location = new System.Drawing.Point(40, 23);
			this.lblModularArc.Name = "label19";
			this.lblModularArc.Size = new System.Drawing.Size(104, 24);
			this.lblModularArc.TabIndex = 130;
			this.lblModularArc.Text = "ARC-SWK";
			// 
			// knob1a
			// 
			this.knob1a.AutoEllipsis = true;
			this.knob1a.BackColor = System.Drawing.Color.Transparent;
			this.knob1a.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.knob1a.Location = new System.Drawing.Point(321, 23);
			this.knob1a.Name = "knob1a";
			this.knob1a.Size = new System.Drawing.Size(330, 25);
			this.knob1a.TabIndex = 1;
			this.knob1a.TabStop = true;
			this.knob1a.Tag = "Knob 1A";
			this.knob1a.UseVisualStyleBackColor = false;
			this.knob1a.CheckedChanged += new System.EventHandler(this.knobs_CheckedChanged);
			// 
			// knob2a
			// 
			this.knob2a.AutoEllipsis = true;
			this.knob2a.BackColor = System.Drawing.Color.Transparent;
			this.knob2a.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.knob2a.Location = new System.Drawing.Point(321, 54);
			this.knob2a.Name = "knob2a";
			this.knob2a.Size = new System.Drawing.Size(330, 25);
			this.knob2a.TabIndex = 3;
			this.knob2a.TabStop = true;
			this.knob2a.Tag = "Knob 2A";
			this.knob2a.UseVisualStyleBackColor = false;
			this.knob2a.CheckedChanged += new System.EventHandler(this.knobs_CheckedChanged);
			// 
			// knob3a
			// 
			this.knob3a.AutoEllipsis = true;
			this.knob3a.BackColor = System.Drawing.Color.Transparent;
			this.knob3a.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.knob3a.Location = new System.Drawing.Point(321, 85);
			this.knob3a.Name = "knob3a";
			this.knob3a.Size = new System.Drawing.Size(330, 25);
			this.knob3a.TabIndex = 5;
			this.knob3a.TabStop = true;
			this.knob3a.Tag = "Knob 3A";
			this.knob3a.UseVisualStyleBackColor = false;
			this.knob3a.CheckedChanged += new System.EventHandler(this.knobs_CheckedChanged);
			// 
			// knob4a
			// 
			this.knob4a.AutoEllipsis = true;
			this.knob4a.BackColor = System.Drawing.Color.Transparent;
			this.knob4a.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.knob4a.Location = new System.Drawing.Point(321, 116);
			this.knob4a.Name = "knob4a";
			this.knob4a.Size = new System.Drawing.Size(330, 25);
			this.knob4a.TabIndex = 7;
			this.knob4a.TabStop = true;
			this.knob4a.Tag = "Knob 4A";
			this.knob4a.UseVisualStyleBackColor = false;
			this.knob4a.CheckedChanged += new System.EventHandler(this.knobs_CheckedChanged);
			// 
			// knob1b
			// 
			this.knob1b.AutoEllipsis = true;
			this.knob1b.BackColor = System.Drawing.Color.Transparent;
			this.knob1b.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.knob1b.Location = new System.Drawing.Point(668, 23);
			this.knob1b.Name = "knob1b";
			this.knob1b.Size = new System.Drawing.Size(330, 25);
			this.knob1b.TabIndex = 2;
			this.knob1b.TabStop = true;
			this.knob1b.Tag = "Knob 1B";
			this.knob1b.UseVisualStyleBackColor = false;
			this.knob1b.CheckedChanged += new System.EventHandler(this.knobs_CheckedChanged);
			// 
			// knob2b
			// 
			this.knob2b.AutoEllipsis = true;
			this.knob2b.BackColor = System.Drawing.Color.Transparent;
			this.knob2b.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.knob2b.Location = new System.Drawing.Point(668, 54);
			this.knob2b.Name = "knob2b";
			this.knob2b.Size = new System.Drawing.Size(330, 25);
			this.knob2b.TabIndex = 4;
			this.knob2b.TabStop = true;
			this.knob2b.Tag = "Knob 2B";
			this.knob2b.UseVisualStyleBackColor = false;
			this.knob2b.CheckedChanged += new System.EventHandler(this.knobs_CheckedChanged);
			// 
			// knob3b
			// 
			this.knob3b.AutoEllipsis = true;
			this.knob3b.BackColor = System.Drawing.Color.Transparent;
			this.knob3b.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.knob3b.Location = new System.Drawing.Point(668, 85);
			this.knob3b.Name = "knob3b";
			this.knob3b.Size = new System.Drawing.Size(330, 25);
			this.knob3b.TabIndex = 6;
			this.knob3b.TabStop = true;
			this.knob3b.Tag = "Knob 3B";
			this.knob3b.UseVisualStyleBackColor = false;
			this.knob3b.CheckedChanged += new System.EventHandler(this.knobs_CheckedChanged);
			// 
			// knob4b
			// 
			this.knob4b.AutoEllipsis = true;
			this.knob4b.BackColor = System.Drawing.Color.Transparent;
			this.knob4b.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.knob4b.Location = new System.Drawing.Point(668, 116);
			this.knob4b.Name = "knob4b";
			this.knob4b.Size = new System.Drawing.Size(330, 25);
			this.knob4b.TabIndex = 8;
			this.knob4b.TabStop = true;
			this.knob4b.Tag = "Knob 4B";
			this.knob4b.UseVisualStyleBackColor = false;
			this.knob4b.CheckedChanged += new System.EventHandler(this.knobs_CheckedChanged);
			// 
			// volumeControl
			// 
			this.volumeControl.BackColor = System.Drawing.Color.Transparent;
			this.volumeControl.Location = new System.Drawing.Point(321, 165);
			this.volumeControl.Name = "volumeControl";
			this.volumeControl.ParameterLabel = "&Parameter";
			this.volumeControl.Size = new System.Drawing.Size(573, 322);
			this.volumeControl.TabIndex = 0;
			CommonLib.ARCVolume arcVolume1 = new Belvirix.Mars.CommonLib.ARCVolume();
			CommonLib.Zone zone1 = new Belvirix.Mars.CommonLib.Zone();
			arcVolume1.ControlParameter = zone1;
			arcVolume1.MenuName = "Volume";
			arcVolume1.MenuType = CommonLib.ModARCMenuType.Volume;
			this.volumeControl.Volume = arcVolume1;
			// 
			// modularArc
			// 
			this.modularArc.ArcType = CommonLib.eARCType.ArcSwk;
			this.modularArc.BackColor = System.Drawing.Color.Transparent;
            this.modularArc.ControlSize = CommonLib.eControlSize.Large;
			this.modularArc.Gang1Covered = false;
			this.modularArc.Gang2Covered = false;
			this.modularArc.Location = new System.Drawing.Point(10, 50);
			this.modularArc.MouseEnabled = false;
			this.modularArc.Name = "modularArc";
			this.modularArc.Size = new System.Drawing.Size(300, 353);
			this.modularArc.TabIndex = 137;
			this.modularArc.TabStop = false;
			this.modularArc.TooltipsEnabled = true;
			// 
			// dividingLine
			// 
			this.dividingLine.BackColor = System.Drawing.Color.Transparent;
			this.dividingLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dividingLine.Location = new System.Drawing.Point(321, 157);
			this.dividingLine.Name = "dividingLine";
			this.dividingLine.Size = new System.Drawing.Size(567, 2);
			this.dividingLine.TabIndex = 138;
			this.dividingLine.TabStop = false;
			// 
			// SelectSWKSelectSetPage
			// 
			this.Controls.Add(this.dividingLine);
			this.Controls.Add(this.modularArc);
			this.Controls.Add(this.knob4b);
			this.Controls.Add(this.knob4a);
			this.Controls.Add(this.knob3b);
			this.Controls.Add(this.knob2b);
			this.Controls.Add(this.knob3a);
			this.Controls.Add(this.knob1b);
			this.Controls.Add(this.knob2a);
			this.Controls.Add(this.knob1a);
			this.Controls.Add(this.lblModularArc);
			this.Controls.Add(this.volumeControl);
			this.Name = "SelectSWKSelectSetPage";
			this.Size = new System.Drawing.Size(1205, 1020);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		private ModularARCVolumeControl volumeControl;
		private System.Windows.Forms.Label lblModularArc;
		private System.Windows.Forms.RadioButton knob1a;
		private System.Windows.Forms.RadioButton knob2a;
		private System.Windows.Forms.RadioButton knob3a;
		private System.Windows.Forms.RadioButton knob4a;
		private System.Windows.Forms.RadioButton knob1b;
		private System.Windows.Forms.RadioButton knob2b;
		private System.Windows.Forms.RadioButton knob3b;
		private System.Windows.Forms.RadioButton knob4b;
		private ControllerWizard.ModularArc modularArc;
		private System.Windows.Forms.GroupBox dividingLine;
		/// <summary>
		/// Holds full text only for B labels that volumeControl_ParameterChanged shortened.
		/// </summary>
		private System.Windows.Forms.ToolTip toolTip;
	}
}
