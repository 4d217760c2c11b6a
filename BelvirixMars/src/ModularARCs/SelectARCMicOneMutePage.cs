/*
 * Edits an ARCMicMute setting with a toggle-zone combo and two checkboxes, and previews the chosen
 * parameter on the gang 1 mic button of a ModularArc. setZoneData fills the combo, the MenuData
 * setter pushes a stored value into the controls, and the getter reads them back. The delayRefresh
 * flag is shared by setZoneData, the MenuData setter and the combo handler, so that changes made
 * in code do not update the preview partway through.
 */
using System;
using System.Windows.Forms;
using UtilityLibrary.Wizards;
using UtilityLibrary;
using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.ModularARCs
{
	public class SelectARCMicOneMutePage : WizardPageBase
	{
        /// <summary>
        /// Holds the last value assigned through MenuData. The getter overwrites only Parameter,
        /// Momentary and Invert, so any other fields are returned as they were set.
        /// </summary>
        ARCMicMute m_MenuData2;
        /// <summary>
        /// True only between the paired assignments in setZoneData and the MenuData setter. While
        /// it is true, the combo handler returns without touching the preview.
        /// </summary>
        bool delayRefresh;

        private System.ComponentModel.IContainer components;
        private Belvirix.Mars.ControllerWizard.ARC_Mic micInsert;
        private Belvirix.Mars.ControllerWizard.ModularArc modularArc;
        private Label lblModularArc;
        private CheckBox chkMicInvert;
        private CheckBox chkMicMomentary;
        private Label lblInvert;
        private Label lblMomentary;
        private Belvirix.Mars.ControllerWizard.ZonesComboBox cboMicButton;
        private Label label3;
        private Label label2;

        public SelectARCMicOneMutePage()
		{
			InitializeComponent();
            // modularArc is created in InitializeComponent, so this must run after it. Gang 1 of
            // the module is cast to ARC_Mic, and its button is drawn pressed.
            micInsert = (Belvirix.Mars.ControllerWizard.ARC_Mic)modularArc.getGangControl(1);
            micInsert.ButtonState = true;
		}
        public void setZoneData(Zones zoneData)
        {
            // Suppresses cboMicButton_SelectedIndexChanged while the list is refilled, so the
            // preview is not updated from a half-loaded list.
            delayRefresh = true;
            // Replaces the designer's "<Select>" entry before the items load.
            cboMicButton.FirstItemText = "<Disabled>";
            cboMicButton.setZoneData(zoneData);
            cboMicButton.loadFilteredItems(eZoneControlType.toggle);
            delayRefresh = false;
        }
        #region Properties
        [System.ComponentModel.Browsable(false)]
        public ARCMicMute MenuData
        {
            // Each read copies the current combo and checkbox state into the stored struct, so
            // callers always get what the page shows.
            get 
            {
                m_MenuData2.Parameter = cboMicButton.getSelectedZone();
                m_MenuData2.Momentary = chkMicMomentary.Checked;
                m_MenuData2.Invert = chkMicInvert.Checked;
                return m_MenuData2; 
            }
            set 
            {
                m_MenuData2 = value;

                delayRefresh = true;
                cboMicButton.setSelectedZone(m_MenuData2.Parameter);
                chkMicMomentary.Checked = m_MenuData2.Momentary;
                chkMicInvert.Checked = m_MenuData2.Invert;
                delayRefresh = false;

                // The preview is updated once here because the change handler was muted while the
                // controls were set.
                micInsert.setButtonParam(m_MenuData2.Parameter);
            }
        }
        #endregion
        private void cboMicButton_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (delayRefresh)
                return;
            // Reading MenuData also writes the current checkbox state into m_MenuData2, not just
            // the selected zone.
            micInsert.setButtonParam(MenuData.Parameter);
        }
        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose call, not from a
			// finalizer. The base class then frees its own resources.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Designer generated code
		/// <summary>
		/// Creates the controls and wires the combo's change event. The constructor relies on this
		/// having built modularArc.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectARCMicOneMutePage));
            this.lblModularArc = new System.Windows.Forms.Label();
            this.chkMicInvert = new System.Windows.Forms.CheckBox();
            this.chkMicMomentary = new System.Windows.Forms.CheckBox();
            this.lblInvert = new System.Windows.Forms.Label();
            this.lblMomentary = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cboMicButton = new Belvirix.Mars.ControllerWizard.ZonesComboBox();
            this.modularArc = new Belvirix.Mars.ControllerWizard.ModularArc();
            this.SuspendLayout();
            // 
            // lblModularArc
            // 
            this.lblModularArc.BackColor = System.Drawing.Color.Transparent;
            this.lblModularArc.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModularArc.Location = new System.Drawing.Point(10, 39);
            this.lblModularArc.Name = "lblModularArc";
            this.lblModularArc.Size = new System.Drawing.Size(180, 24);
            this.lblModularArc.TabIndex = 0;
            this.lblModularArc.Text = "ARC-XLR";
            this.lblModularArc.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // chkMicInvert
            // 
            this.chkMicInvert.AutoSize = true;
            this.chkMicInvert.BackColor = System.Drawing.Color.Transparent;
            this.chkMicInvert.Location = new System.Drawing.Point(844, 81);
            this.chkMicInvert.Name = "chkMicInvert";
            this.chkMicInvert.Size = new System.Drawing.Size(15, 14);
            this.chkMicInvert.TabIndex = 7;
            this.chkMicInvert.Tag = "MainControls";
            this.chkMicInvert.UseVisualStyleBackColor = false;
            // 
            // chkMicMomentary
            // 
            this.chkMicMomentary.AutoSize = true;
            this.chkMicMomentary.BackColor = System.Drawing.Color.Transparent;
            this.chkMicMomentary.Location = new System.Drawing.Point(771, 81);
            this.chkMicMomentary.Name = "chkMicMomentary";
            this.chkMicMomentary.Size = new System.Drawing.Size(15, 14);
            this.chkMicMomentary.TabIndex = 5;
            this.chkMicMomentary.Tag = "MainControls";
            this.chkMicMomentary.UseVisualStyleBackColor = false;
            // 
            // lblInvert
            // 
            this.lblInvert.AutoSize = true;
            this.lblInvert.BackColor = System.Drawing.Color.Transparent;
            this.lblInvert.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInvert.Location = new System.Drawing.Point(832, 54);
            this.lblInvert.Name = "lblInvert";
            this.lblInvert.Size = new System.Drawing.Size(40, 13);
            this.lblInvert.TabIndex = 6;
            this.lblInvert.Tag = "MainControls";
            this.lblInvert.Text = "Invert";
            // 
            // lblMomentary
            // 
            this.lblMomentary.AutoSize = true;
            this.lblMomentary.BackColor = System.Drawing.Color.Transparent;
            this.lblMomentary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMomentary.Location = new System.Drawing.Point(745, 54);
            this.lblMomentary.Name = "lblMomentary";
            this.lblMomentary.Size = new System.Drawing.Size(68, 13);
            this.lblMomentary.TabIndex = 4;
            this.lblMomentary.Tag = "MainControls";
            this.lblMomentary.Text = "Momentary";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(227, 113);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(189, 19);
            this.label3.TabIndex = 8;
            this.label3.Tag = "MainControls";
            this.label3.Text = "Select the parameter to be controlled.";
            this.label3.UseMnemonic = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(226, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(114, 24);
            this.label2.TabIndex = 2;
            this.label2.Tag = "MainControls";
            this.label2.Text = "&Mic Button:";
            // 
            // cboMicButton
            // 
            this.cboMicButton.FirstItemText = "<Select>";
            this.cboMicButton.Location = new System.Drawing.Point(343, 72);
            this.cboMicButton.Name = "cboMicButton";
            this.cboMicButton.ShowFilter = false;
            this.cboMicButton.Size = new System.Drawing.Size(384, 28);
            this.cboMicButton.TabIndex = 3;
            this.cboMicButton.Tag = "MainControls";
            this.cboMicButton.SelectedIndexChanged += new System.EventHandler(this.cboMicButton_SelectedIndexChanged);
            // 
            // modularArc
            // 
            this.modularArc.ArcType = Belvirix.Mars.CommonLib.eARCType.Mic;
            this.modularArc.BackColor = System.Drawing.Color.Transparent;
            this.modularArc.ControlSize = Belvirix.Mars.CommonLib.eControlSize._6Buttons;
            this.modularArc.Gang1Covered = true;
            this.modularArc.Gang2Covered = false;
            this.modularArc.Location = new System.Drawing.Point(10, 66);
            this.modularArc.MouseEnabled = false;
            this.modularArc.Name = "modularArc";
            this.modularArc.Size = new System.Drawing.Size(187, 183);
            this.modularArc.TabIndex = 1;
            this.modularArc.TabStop = false;
            this.modularArc.TooltipsEnabled = true;
            // 
            // SelectARCMicOneMutePage
            // 
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.chkMicInvert);
            this.Controls.Add(this.chkMicMomentary);
            this.Controls.Add(this.lblInvert);
            this.Controls.Add(this.lblMomentary);
            this.Controls.Add(this.cboMicButton);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.modularArc);
            this.Controls.Add(this.lblModularArc);
            this.Name = "SelectARCMicOneMutePage";
            this.Size = new System.Drawing.Size(1269, 726);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
