/*
 * Edits an ARCMICPushToTalk setting through one checkbox and previews it on a ModularArc whose
 * module type comes from ArcType. ArcType should be set before MenuData, because it updates the
 * module, title and help text and picks micInsert for Mic or XLR. The checkbox handler then shows
 * or clears a push-to-talk label on that gang 1 button. A page-station panel holds a combo and a
 * frame painted in picFrame_Paint from images that myManager loads, but the constructor hides that
 * panel, so a combo change only repaints.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using UtilityLibrary.Wizards;
using UtilityLibrary;
using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.ModularARCs
{
	public class SelectARCMicPushToTalkPage : WizardPageBase
	{
        System.Reflection.Assembly myAssembly ;
        /// <summary>
        /// Built in the constructor from this page's assembly. picFrame_Paint fetches the frame and
        /// highlight images from it by name on every repaint.
        /// </summary>
        ResourceManager myManager;
        ConfigData m_ConfigData;

        /// <summary>
        /// Last value assigned through MenuData. The getter rewrites only PageStationNumber and
        /// PushToTalk, so other fields come back as they were set.
        /// </summary>
        ARCMICPushToTalk m_Data;


        private System.ComponentModel.IContainer components;
        private Belvirix.Mars.ControllerWizard.ModularArc modularArc;
		private Label lblModularArc;
		private Panel panel760;
        /// <summary>
        /// Stays null until ArcType is set to Mic or XLR, and chkPushToTalk_CheckedChanged leaves
        /// the preview alone while it is null.
        /// </summary>
        private Belvirix.Mars.ControllerWizard.ARC_Mic micInsert;
		private ComboBox cboPageStation;
		private Label lblPushHelp;
		private Label label6;
        private PictureBox picFrame;
		private CheckBox chkPushToTalk;

		public SelectARCMicPushToTalkPage()
		{
			InitializeComponent();
            myAssembly = this.GetType().Assembly;
            myManager = new System.Resources.ResourceManager("Belvirix.Mars.ControllerWizard.ContWizGraphics", myAssembly);

            // While this panel is hidden, cboPageStation_SelectedIndexChanged only repaints and
            // never touches the mic button.
            panel760.Visible = false;
            panel760.Enabled = false;
        }
        internal void setConfigData(ConfigData configData)
        {
            m_ConfigData = configData;
        }
        [System.ComponentModel.Browsable(false)]
        public eARCType ArcType
        {
            set
            {
                modularArc.ArcType = value;
                lblModularArc.Text = Controller.getModularARCToString(value);

                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectARCMicPushToTalkPage));
                // Tag holds the format text and stays unchanged, so each set rebuilds the help
                // from it. {0} is the zone mix number and {1} is the module name.
                lblPushHelp.Text = string.Format((string)lblPushHelp.Tag, ResourceMgr.getZoneMixNumber(), Controller.getModularARCToString(value));

                Belvirix.Mars.ControllerWizard.ARCSW4 pushtotalk = modularArc.getGangControl(0) as Belvirix.Mars.ControllerWizard.ARCSW4;
                // Gang 0 is fetched as ARCSW4, and its tooltips are turned off on this page.
                pushtotalk.TooltipsEnabled = false;

                // micInsert is only set for the Mic types. Otherwise it keeps its previous value,
                // which the checkbox handler tests for null.
                if (value == eARCType.Mic || value == eARCType.XLR)
                {
                    micInsert = modularArc.getGangControl(1) as Belvirix.Mars.ControllerWizard.ARC_Mic;
                }
            }
        }

        #region Properties
        public ARCMICPushToTalk MenuData
        {
            get 
            {
                // The page station number is always reported as 1, whatever the combo shows.
                m_Data.PageStationNumber = 1;
                m_Data.PushToTalk = chkPushToTalk.Checked;
                return m_Data; 
            }
            set 
            {
                m_Data = value;
                // This can fire chkPushToTalk_CheckedChanged. The preview only follows if ArcType
                // was set first.
                chkPushToTalk.Checked = m_Data.PushToTalk;
            }
        }

        #endregion
        /// <summary>
        /// Runs on each repaint of picFrame, including those that
        /// cboPageStation_SelectedIndexChanged forces through Invalidate.
        /// </summary>
        private void picFrame_Paint(object sender, PaintEventArgs e)
        {
            //Page Station
            Image pageStationFrame = (Image)myManager.GetObject("PageStationTopFade");
            Image pageStationButton = (Image)myManager.GetObject("PushToTalkLit");
            
            Graphics g = e.Graphics;

            // Skips the top 100 pixels of the frame image and draws the rest at the picFrame size.
            RectangleF srcRect = new RectangleF(0, 100, 504, 322);
            RectangleF dstRect = new RectangleF(0, 0, 504, 322);
            // PictureBox draws its own designer Image before raising Paint, so this cropped copy
            // is drawn over the uncropped one.
            g.DrawImage(pageStationFrame, dstRect, srcRect, GraphicsUnit.Pixel);

            if (cboPageStation.SelectedIndex > 0)
            { 
                // Index 0 gets no highlight. Index 1 is drawn at x 35 and index 2 at 35 + 154 =
                // 189.
                int offset = 35 + ((cboPageStation.SelectedIndex -1) * 154);
                g.DrawImage(pageStationButton, offset, 262, 127, 24);
            }
        }
        private void cboPageStation_SelectedIndexChanged(object sender, EventArgs e)
        {
            picFrame.Invalidate();

            //Dont do if initializing! (Also this would overwrite the selected button)
            if (panel760.Visible)
            {
                // Clearing first means that when nothing is selected (index -1), the button is
                // left empty instead of keeping the previous station.
                micInsert.setButtonParam("");
                if (cboPageStation.SelectedIndex > -1)
                {
                    micInsert.setButtonParam(cboPageStation.SelectedItem.ToString());
                }
            }
        }
        private void chkPushToTalk_CheckedChanged(object sender, EventArgs e)
        {
            if (micInsert != null)
            { 
                if (chkPushToTalk.Checked)
                {
                    // This zone only labels the preview button and is hidden from the GUI.
                    Zone z = new Zone("Push to Talk", 0, 0, eZoneControlType.toggle, eZoneLocation.all);
                    micInsert.setButtonParam(z);
                }
                else
                {
                    // The cast selects the Zone overload of setButtonParam. A bare null would be
                    // ambiguous with the string overload used by the page-station handler.
                    micInsert.setButtonParam((Zone)null);
                }
            }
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
		#region Designer generated code
        /// <summary>
        /// lblPushHelp.Tag is loaded from resources here and is the format text that the ArcType
        /// setter fills in each time.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectARCMicPushToTalkPage));
            this.lblModularArc = new System.Windows.Forms.Label();
            this.modularArc = new Belvirix.Mars.ControllerWizard.ModularArc();
            this.panel760 = new System.Windows.Forms.Panel();
            this.cboPageStation = new System.Windows.Forms.ComboBox();
            this.lblPushHelp = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.picFrame = new System.Windows.Forms.PictureBox();
            this.chkPushToTalk = new System.Windows.Forms.CheckBox();
            this.panel760.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFrame)).BeginInit();
            this.SuspendLayout();
            // 
            // lblModularArc
            // 
            this.lblModularArc.BackColor = System.Drawing.Color.Transparent;
            this.lblModularArc.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModularArc.Location = new System.Drawing.Point(10, 39);
            this.lblModularArc.Name = "lblModularArc";
            this.lblModularArc.Size = new System.Drawing.Size(180, 24);
            this.lblModularArc.TabIndex = 141;
            this.lblModularArc.Text = "ARC-MIC";
            this.lblModularArc.TextAlign = System.Drawing.ContentAlignment.TopCenter;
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
            this.modularArc.TabIndex = 142;
            this.modularArc.TabStop = false;
            this.modularArc.TooltipsEnabled = true;
            // 
            // panel760
            // 
            this.panel760.BackColor = System.Drawing.Color.Transparent;
            this.panel760.Controls.Add(this.cboPageStation);
            this.panel760.Controls.Add(this.lblPushHelp);
            this.panel760.Controls.Add(this.label6);
            this.panel760.Controls.Add(this.picFrame);
            this.panel760.Location = new System.Drawing.Point(238, 276);
            this.panel760.Name = "panel760";
            this.panel760.Size = new System.Drawing.Size(751, 523);
            this.panel760.TabIndex = 170;
            // 
            // cboPageStation
            // 
            this.cboPageStation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPageStation.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPageStation.FormattingEnabled = true;
            this.cboPageStation.Items.AddRange(new object[] {
            "Page Station 1",
            "Page Station 2",
            "Page Station 3"});
            this.cboPageStation.Location = new System.Drawing.Point(155, 1);
            this.cboPageStation.Name = "cboPageStation";
            this.cboPageStation.Size = new System.Drawing.Size(386, 28);
            this.cboPageStation.TabIndex = 172;
            // 
            // lblPushHelp
            // 
            this.lblPushHelp.BackColor = System.Drawing.Color.Transparent;
            this.lblPushHelp.Location = new System.Drawing.Point(5, 36);
            this.lblPushHelp.Name = "lblPushHelp";
            this.lblPushHelp.Size = new System.Drawing.Size(579, 46);
            this.lblPushHelp.TabIndex = 170;
            this.lblPushHelp.Tag = resources.GetString("lblPushHelp.Tag");
            this.lblPushHelp.Text = resources.GetString("lblPushHelp.Text");
            this.lblPushHelp.UseMnemonic = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(4, 1);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(139, 24);
            this.label6.TabIndex = 171;
            this.label6.Text = "&Push To Talk:";
            // 
            // picFrame
            // 
            this.picFrame.BackColor = System.Drawing.Color.Transparent;
            this.picFrame.Image = global::Belvirix.Mars.ControllerWizard.ContWizGraphics.PageStationTopFade;
            this.picFrame.Location = new System.Drawing.Point(26, 90);
            this.picFrame.Name = "picFrame";
            this.picFrame.Size = new System.Drawing.Size(504, 322);
            this.picFrame.TabIndex = 173;
            this.picFrame.TabStop = false;
            // 
            // chkPushToTalk
            // 
            this.chkPushToTalk.AutoSize = true;
            this.chkPushToTalk.BackColor = System.Drawing.Color.Transparent;
            this.chkPushToTalk.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPushToTalk.Location = new System.Drawing.Point(238, 103);
            this.chkPushToTalk.Name = "chkPushToTalk";
            this.chkPushToTalk.Size = new System.Drawing.Size(224, 28);
            this.chkPushToTalk.TabIndex = 171;
            this.chkPushToTalk.Text = "&Enable Push To Talk";
            this.chkPushToTalk.UseVisualStyleBackColor = false;
            this.chkPushToTalk.CheckedChanged += new System.EventHandler(this.chkPushToTalk_CheckedChanged);
            // 
            // SelectARCMicPushToTalkPage
            // 
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.chkPushToTalk);
            this.Controls.Add(this.panel760);
            this.Controls.Add(this.modularArc);
            this.Controls.Add(this.lblModularArc);
            this.Name = "SelectARCMicPushToTalkPage";
            this.Size = new System.Drawing.Size(1297, 436);
            this.panel760.ResumeLayout(false);
            this.panel760.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFrame)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
