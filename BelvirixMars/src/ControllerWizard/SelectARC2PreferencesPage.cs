/*
 * Shows and edits one ARC2Menu's preferences in a wizard page. For EMBEDDED_XP controllers the
 * page offers login security; for other controller types it offers display brightness and the
 * inactive and idle behaviour. Setting arcData stores the object, chooses which of the two panels
 * to show and loads the controls from menuPrefs. Reading arcData copies the controls back into
 * that same object and returns it. verifyUsername and verifyPassword check the security fields,
 * and both pass at once for non-embedded types. Every public member except the setter reads
 * m_arcData, so arcData must be set first.
 */
namespace Belvirix.Mars.ControllerWizard
{
    #region Using Directives

    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    using UtilityLibrary.Wizards;
    using Belvirix.Mars.CommonLib;

    #endregion

    /// <summary>
    /// SelectARC2PreferencesPage lets the user edit the ARC-2 menu preferences,
    /// or the security settings for embedded controllers.
    /// </summary>
    public class SelectARC2PreferencesPage : WizardPageBase
    {
        #region Private Fields

        /// <summary>
        /// Local reference to ARC2 menu and preferences.
        /// </summary>
        private ARC2Menu m_arcData = null;

        #endregion

        #region Member Information

        private System.ComponentModel.IContainer components;

        private MenuArc menuArc1;
		private System.Windows.Forms.Label lblMenuBrightness;
		private System.Windows.Forms.TrackBar sldBrightness;
		private System.Windows.Forms.Label lblMenuBrightnessHelp;
		/// <summary>
		/// Holds the inactive brightness slider and chkClickToReactivate, so hiding it for ARC_2E
		/// hides both.
		/// </summary>
		private System.Windows.Forms.GroupBox pnlInactive;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckBox chkClickToReactivate;
		private System.Windows.Forms.Label lblInactiveBrightnessHelp;
		private System.Windows.Forms.TrackBar sldInactiveBrightness;
		private System.Windows.Forms.Label lblInactiveBrightness;
		/// <summary>
		/// Holds the idle-time radio buttons, the revert checkbox and the idle message. The arcData
		/// setter moves it between two positions.
		/// </summary>
		private System.Windows.Forms.GroupBox pnlIdle;
        private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.CheckBox chkRevertFirstMenu;
        private System.Windows.Forms.TextBox txtIdleMessage;
        /// <summary>
        /// Paired with opt10Seconds inside pnlIdle; only opt30Seconds is read back, as
        /// menuPrefs.inactiveLong.
        /// </summary>
        private System.Windows.Forms.RadioButton opt30Seconds;
        private System.Windows.Forms.RadioButton opt10Seconds;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox SecurityGroupBox;
        private System.Windows.Forms.Label lblUsername;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtUsername;
        private System.Windows.Forms.TextBox txtConfirmPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.CheckBox chkEnableSecurity;
        private System.Windows.Forms.Label lblUsernameHelp;
        private System.Windows.Forms.Panel pnlSecurity;
        private System.Windows.Forms.CheckBox chkAutoLogoff;
        /// <summary>
        /// Hidden by the designer. verifyPassword writes its text and shows it when a check fails.
        /// </summary>
        private System.Windows.Forms.Label lblVerifyPasswordHelp;
        private System.Windows.Forms.Label lblPasswordHelp;
        private System.Windows.Forms.Label lblAutoLogoffHelp;
        private UtilityLibrary.WinControls.NumericTextBox txtAutoLogoff;
        /// <summary>
        /// Shown for every controller type except EMBEDDED_XP. It holds the brightness, inactive
        /// and idle settings.
        /// </summary>
        private System.Windows.Forms.Panel pnlHardwareArcPrefs;
        /// <summary>
        /// Set to eMenuArcType.arc2 in the designer. Nothing in this class changes it later.
        /// </summary>
        private MenuArc menuArc;
        /// <summary>
        /// Shown only for EMBEDDED_XP. It contains chkEnableSecurity and SecurityGroupBox side by
        /// side, so the checkbox is not inside the group it enables.
        /// </summary>
        private System.Windows.Forms.Panel pnlOuterSecurity;
        private System.Windows.Forms.Label lblArcName;


#endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        public SelectARC2PreferencesPage()
        {
            // m_arcData stays null until the arcData setter runs. Reading arcData, calling
            // getControllerType or calling either verify method before that throws.
            InitializeComponent();            
        }
        #region public ARC2Menu arcData 

        /// <summary>
        /// Gets/Sets the current ARC2Menu data.
        /// </summary>
        public ARC2Menu arcData
        {
            // Copies the on-screen values back into m_arcData before returning it, so callers
            // always get the edited state. Only the branch for the current controller type is
            // copied; the other branch's fields keep whatever the setter loaded. arcData must be
            // set before this is read.
            get
            {
                if (m_arcData.cType == eControllerType.EMBEDDED_XP)
                {
                    m_arcData.menuPrefs.EnableSecurity = this.chkEnableSecurity.Checked;
                    m_arcData.menuPrefs.UserName = this.txtUsername.Text;
                    m_arcData.menuPrefs.Password = this.txtPassword.Text;
                    m_arcData.menuPrefs.VerifyPassword = this.txtConfirmPassword.Text;
                    m_arcData.menuPrefs.EnableAutoLogoff = this.chkAutoLogoff.Checked;
                    // An empty box or one that is not a whole number keeps the loaded value, even
                    // when auto logoff is unchecked. The designer limits the box to 1-480.
                    int autoLogoffTime;
                    // Example: "45" stores 45. "" or "4x" leaves AutoLogoffTime as loaded.
                    if (int.TryParse(this.txtAutoLogoff.Text, out autoLogoffTime))
                        m_arcData.menuPrefs.AutoLogoffTime = autoLogoffTime;
                }
                else
                {
                    // For ARC_2E these sliders and the click-to-reactivate box are hidden, but
                    // they still hold what the setter loaded. Those values therefore come back
                    // unchanged.
                    m_arcData.menuPrefs.menuBrightness = sldBrightness.Value;
                    m_arcData.menuPrefs.inactiveBrightness = sldInactiveBrightness.Value;
                    m_arcData.menuPrefs.clickOnceToReactivate = chkClickToReactivate.Checked;
                    m_arcData.menuPrefs.revertToFirstMenu = chkRevertFirstMenu.Checked;
                    // Trimmed, so leading or trailing spaces never reach the controller. MaxLength
                    // already caps the text at 31 characters.
                    m_arcData.menuPrefs.idleMessage = this.txtIdleMessage.Text.Trim();
                    // inactiveLong true means the 30-second idle time, false means 10 seconds.
                    m_arcData.menuPrefs.inactiveLong = this.opt30Seconds.Checked;
                }

                // This is the very object the setter received, edited in place, so any other
                // reference to it already sees these edits.
                return m_arcData;
            }
            set
            {
                // Only the reference is kept. Later getter calls write the on-screen values back
                // into this same object.
                this.m_arcData = value;

                if (this.m_arcData.cType == eControllerType.EMBEDDED_XP)
                {
                    // Exactly one of the two panels ends up visible, and the else branch reverses
                    // both settings. Together with the controller type, this decides which half of
                    // the getter runs.
                    this.pnlOuterSecurity.Visible = true;
                    this.pnlHardwareArcPrefs.Visible = false;

                    SecurityGroupBox.Visible = true;
                    // Clears any error left by an earlier verifyPassword call. Only this setter
                    // hides the label again.
                    lblVerifyPasswordHelp.Visible = false;

                    chkEnableSecurity.Checked = m_arcData.menuPrefs.EnableSecurity;
                    // Assigned directly because setting Checked to its current value raises no
                    // CheckedChanged, so the handler alone would leave the group's state stale.
                    SecurityGroupBox.Enabled = chkEnableSecurity.Checked;
                    txtUsername.Text = m_arcData.menuPrefs.UserName;
                    txtPassword.Text = m_arcData.menuPrefs.Password;
                    txtConfirmPassword.Text = m_arcData.menuPrefs.VerifyPassword;
                    chkAutoLogoff.Checked = m_arcData.menuPrefs.EnableAutoLogoff;
                    // Same reason as the security group: the handler does not fire when Checked is
                    // unchanged.
                    txtAutoLogoff.Enabled =
                        lblAutoLogoffHelp.Enabled =
                        chkAutoLogoff.Checked;
                    // Shown as decimal text. The getter parses it back with int.TryParse.
                    txtAutoLogoff.Text = m_arcData.menuPrefs.AutoLogoffTime.ToString();
                }
                else
                {
                    // Every non-embedded type except ARC_2E counts as isARC1. ARC_2E hides the
                    // brightness sliders and the inactive group.
                    bool isARC1 = (value.cType != eControllerType.arcMenu2e);

                    this.pnlOuterSecurity.Visible = false;
                    this.pnlHardwareArcPrefs.Visible = true;

                    lblMenuBrightness.Visible = isARC1;
                    sldBrightness.Visible = isARC1;
                    lblMenuBrightnessHelp.Visible = isARC1;

                    lblInactiveBrightness.Visible = isARC1;
                    sldInactiveBrightness.Visible = isARC1;
                    lblInactiveBrightnessHelp.Visible = isARC1;
                    // Because chkClickToReactivate lives in this group, ARC_2E users cannot change
                    // it either.
                    pnlInactive.Visible = isARC1;
                    if (!isARC1)
                    {
                        // Moves the idle group up into the hidden inactive group's slot so no gap
                        // is left.
                        pnlIdle.Location = pnlInactive.Location;
                    }else
                    {
                        // Must match the idle group's designer location, or switching back from
                        // ARC_2E leaves it misplaced.
                        pnlIdle.Location = new System.Drawing.Point(16, 249);
                    }


                    // TrackBar.Value throws ArgumentOutOfRangeException outside 1-7, the sliders'
                    // designer range. Values are loaded even when the sliders are hidden.
                    sldBrightness.Value = m_arcData.menuPrefs.menuBrightness;
                    sldInactiveBrightness.Value = m_arcData.menuPrefs.inactiveBrightness;

                    chkClickToReactivate.Checked = m_arcData.menuPrefs.clickOnceToReactivate;
                    chkRevertFirstMenu.Checked = m_arcData.menuPrefs.revertToFirstMenu;
                    txtIdleMessage.Text = m_arcData.menuPrefs.idleMessage;

                    // Both buttons share pnlIdle, so checking one unchecks the other.
                    if (m_arcData.menuPrefs.inactiveLong)
                        opt30Seconds.Checked = true;
                    else
                        opt10Seconds.Checked = true;

                }
            }
        }

        #endregion

        #region public eControllerType getControllerType()

        /// <summary>
        /// Gets the local controller type.
        /// </summary>
        /// <returns>ControllerType as eControllerType</returns>
        public eControllerType getControllerType()
        {
            // Throws NullReferenceException if arcData has not been set yet.
            return this.m_arcData.cType;
        }

        #endregion

        #region public bool verifyUsername()

        /// <summary>
        /// Verifies the username meets requirements.
        /// </summary>
        /// <returns>True if verified.</returns>
        public bool verifyUsername()
        {
            // Only embedded controllers have login security; other types always pass.
            if (this.getControllerType() != eControllerType.EMBEDDED_XP)
                return true;

            // Failures return early, so reaching the end means every check passed or security is
            // off.
            bool valid = true;

            // With security off, any username passes, including an empty one.
            if(this.chkEnableSecurity.Checked == true)
            {
                // Verify Username
                if (this.txtUsername.Text.Length < 4)
                {
                    // Only the 4-character minimum is checked here. The 15-character maximum comes
                    // from the text box's MaxLength.
                    return false;
                }
            }

            return valid;
        }

        #endregion

        #region public bool verifyPassword()

        /// <summary>
        /// Verifies the password and conformation by 
        /// checking length and ensuring that both passwords match.
        /// </summary>
        /// <returns>True if verified.</returns>
        public bool verifyPassword()
        {
            // Same guard as verifyUsername: non-embedded controllers skip all checks and leave the
            // error label untouched.
            if (this.getControllerType() != eControllerType.EMBEDDED_XP)
                return true;

            bool valid = true;

            // With security off, neither box is checked and the label keeps whatever state it had.
            if(this.chkEnableSecurity.Checked == true)
            {
                // Verify Password
                if(this.txtPassword.Text.Length < 4 || this.txtConfirmPassword.Text.Length < 4)
                {
                    // The length test runs first. For example, "abc" against "abd" is too short
                    // and also mismatched, but it gets this message rather than the mismatch one.
                    this.lblVerifyPasswordHelp.Text = "Invalid password: passwords must be at least 4 characters long.";
                    this.lblVerifyPasswordHelp.Visible = true;
                    // Returning false leaves the label visible. A later successful call does not
                    // hide it again.
                    return false;
                }
                else if(this.txtPassword.Text != this.txtConfirmPassword.Text)
                {
                    // C# string inequality is ordinal and case-sensitive, so "abcd" against "ABCD"
                    // reaches this branch.
                    this.lblVerifyPasswordHelp.Text = "Passwords do not match.";
                    this.lblVerifyPasswordHelp.Visible = true;
                    return false;
                }
            }

            return valid;
        }

        #endregion

        #region private void chkEnableSecurity_CheckedChanged(object sender, System.EventArgs e)

        /// <summary>
        /// Enables/Disables all necessary controls related to security.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void chkEnableSecurity_CheckedChanged(object sender, System.EventArgs e)
        {
            // Disabling the group box disables every control inside pnlSecurity. chkEnableSecurity
            // sits outside the group, in pnlOuterSecurity, so it stays usable to switch security
            // back on.
            this.SecurityGroupBox.Enabled = this.chkEnableSecurity.Checked;
        }

        #endregion

        #region private void txtUsername_Enter(object sender, System.EventArgs e)

        private void txtUsername_Enter(object sender, System.EventArgs e)
        {
        }

        #endregion

        #region private void txtConfirmPassword_Leave(object sender, System.EventArgs e)

        /// <summary>
        /// Handles leaving txtConfirmPassword.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void txtConfirmPassword_Leave(object sender, System.EventArgs e)
        {
        }

        #endregion

        #region private void chkAutoLogoff_CheckedChanged(object sender, System.EventArgs e)

        /// <summary>
        /// Enable/Disable AutoLogoff textbox.
        /// Enabled when auto logoff is checked to true.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void chkAutoLogoff_CheckedChanged(object sender, System.EventArgs e)
        {
            // The help label follows the box so the "Minutes" text greys out along with it.
            this.txtAutoLogoff.Enabled =
                lblAutoLogoffHelp.Enabled =
                this.chkAutoLogoff.Checked;
        }

        #endregion

        #region protected override void Dispose(bool disposing)

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// disposing is true only on an explicit Dispose call. Managed members are released
			// only in that case, not from a finalizer.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The Control base class also disposes the child controls added in
			// InitializeComponent.
			base.Dispose(disposing);
        }

        #endregion

        #region private void InitializeComponent()

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectARC2PreferencesPage));
            this.lblMenuBrightness = new System.Windows.Forms.Label();
            this.sldBrightness = new System.Windows.Forms.TrackBar();
            this.lblMenuBrightnessHelp = new System.Windows.Forms.Label();
            this.pnlInactive = new System.Windows.Forms.GroupBox();
            this.sldInactiveBrightness = new System.Windows.Forms.TrackBar();
            this.lblInactiveBrightnessHelp = new System.Windows.Forms.Label();
            this.lblInactiveBrightness = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.chkClickToReactivate = new System.Windows.Forms.CheckBox();
            this.pnlIdle = new System.Windows.Forms.GroupBox();
            this.opt30Seconds = new System.Windows.Forms.RadioButton();
            this.opt10Seconds = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.txtIdleMessage = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.chkRevertFirstMenu = new System.Windows.Forms.CheckBox();
            this.SecurityGroupBox = new System.Windows.Forms.GroupBox();
            this.pnlSecurity = new System.Windows.Forms.Panel();
            this.lblAutoLogoffHelp = new System.Windows.Forms.Label();
            this.txtAutoLogoff = new UtilityLibrary.WinControls.NumericTextBox();
            this.lblVerifyPasswordHelp = new System.Windows.Forms.Label();
            this.lblPasswordHelp = new System.Windows.Forms.Label();
            this.lblUsernameHelp = new System.Windows.Forms.Label();
            this.chkAutoLogoff = new System.Windows.Forms.CheckBox();
            this.lblUsername = new System.Windows.Forms.Label();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtConfirmPassword = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.chkEnableSecurity = new System.Windows.Forms.CheckBox();
            this.pnlHardwareArcPrefs = new System.Windows.Forms.Panel();
            this.pnlOuterSecurity = new System.Windows.Forms.Panel();
            this.menuArc = new Belvirix.Mars.ControllerWizard.MenuArc();
            this.lblArcName = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.sldBrightness)).BeginInit();
            this.pnlInactive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldInactiveBrightness)).BeginInit();
            this.pnlIdle.SuspendLayout();
            this.SecurityGroupBox.SuspendLayout();
            this.pnlSecurity.SuspendLayout();
            this.pnlHardwareArcPrefs.SuspendLayout();
            this.pnlOuterSecurity.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMenuBrightness
            // 
            this.lblMenuBrightness.AutoSize = true;
            this.lblMenuBrightness.BackColor = System.Drawing.Color.Transparent;
            this.lblMenuBrightness.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMenuBrightness.Location = new System.Drawing.Point(16, 14);
            this.lblMenuBrightness.Name = "lblMenuBrightness";
            this.lblMenuBrightness.Size = new System.Drawing.Size(144, 20);
            this.lblMenuBrightness.TabIndex = 1;
            this.lblMenuBrightness.Text = "&Menu Brightness";
            // 
            // sldBrightness
            // 
            this.sldBrightness.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(217)), ((System.Byte)(221)), ((System.Byte)(233)));
            this.sldBrightness.Location = new System.Drawing.Point(231, 12);
            this.sldBrightness.Maximum = 7;
            this.sldBrightness.Minimum = 1;
            this.sldBrightness.Name = "sldBrightness";
            this.sldBrightness.Size = new System.Drawing.Size(131, 45);
            this.sldBrightness.TabIndex = 2;
            this.sldBrightness.Value = 1;
            // 
            // lblMenuBrightnessHelp
            // 
            this.lblMenuBrightnessHelp.AutoSize = true;
            this.lblMenuBrightnessHelp.BackColor = System.Drawing.Color.Transparent;
            this.lblMenuBrightnessHelp.Location = new System.Drawing.Point(16, 47);
            this.lblMenuBrightnessHelp.Name = "lblMenuBrightnessHelp";
            this.lblMenuBrightnessHelp.Size = new System.Drawing.Size(212, 13);
            this.lblMenuBrightnessHelp.TabIndex = 3;
            this.lblMenuBrightnessHelp.Text = "Adjusts the brightness of the ARC-2 display.";
            // 
            // pnlInactive
            // 
            this.pnlInactive.BackColor = System.Drawing.Color.Transparent;
            this.pnlInactive.Controls.Add(this.sldInactiveBrightness);
            this.pnlInactive.Controls.Add(this.lblInactiveBrightnessHelp);
            this.pnlInactive.Controls.Add(this.lblInactiveBrightness);
            this.pnlInactive.Controls.Add(this.label3);
            this.pnlInactive.Controls.Add(this.chkClickToReactivate);
            this.pnlInactive.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlInactive.ForeColor = System.Drawing.Color.Black;
            this.pnlInactive.Location = new System.Drawing.Point(16, 70);
            this.pnlInactive.Name = "pnlInactive";
            this.pnlInactive.Size = new System.Drawing.Size(435, 174);
            this.pnlInactive.TabIndex = 4;
            this.pnlInactive.TabStop = false;
            this.pnlInactive.Text = "Inactive Behavior (when inactive for 4 seconds)";
            // 
            // sldInactiveBrightness
            // 
            this.sldInactiveBrightness.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(225)), ((System.Byte)(228)), ((System.Byte)(239)));
            this.sldInactiveBrightness.Location = new System.Drawing.Point(215, 101);
            this.sldInactiveBrightness.Maximum = 7;
            this.sldInactiveBrightness.Minimum = 1;
            this.sldInactiveBrightness.Name = "sldInactiveBrightness";
            this.sldInactiveBrightness.Size = new System.Drawing.Size(131, 45);
            this.sldInactiveBrightness.TabIndex = 3;
            this.sldInactiveBrightness.Value = 1;
            // 
            // lblInactiveBrightnessHelp
            // 
            this.lblInactiveBrightnessHelp.AutoSize = true;
            this.lblInactiveBrightnessHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInactiveBrightnessHelp.Location = new System.Drawing.Point(32, 154);
            this.lblInactiveBrightnessHelp.Name = "lblInactiveBrightnessHelp";
            this.lblInactiveBrightnessHelp.Size = new System.Drawing.Size(252, 13);
            this.lblInactiveBrightnessHelp.TabIndex = 4;
            this.lblInactiveBrightnessHelp.Text = "Adjusts the inactive brightness of the ARC-2 display.";
            // 
            // lblInactiveBrightness
            // 
            this.lblInactiveBrightness.AutoSize = true;
            this.lblInactiveBrightness.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInactiveBrightness.Location = new System.Drawing.Point(32, 107);
            this.lblInactiveBrightness.Name = "lblInactiveBrightness";
            this.lblInactiveBrightness.Size = new System.Drawing.Size(139, 16);
            this.lblInactiveBrightness.TabIndex = 0;
            this.lblInactiveBrightness.Text = "&Inactive Brightness";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(32, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(385, 43);
            this.label3.TabIndex = 1;
            this.label3.Text = "Checking this option requires a button press to activate the ARC-2. If this optio" +
                "n is not checked, it is possible to accidentally adjust a parameter when activati" +
                "ng the ARC-2.";
            // 
            // chkClickToReactivate
            // 
            this.chkClickToReactivate.AutoSize = true;
            this.chkClickToReactivate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkClickToReactivate.Location = new System.Drawing.Point(16, 25);
            this.chkClickToReactivate.Name = "chkClickToReactivate";
            this.chkClickToReactivate.Size = new System.Drawing.Size(189, 20);
            this.chkClickToReactivate.TabIndex = 0;
            this.chkClickToReactivate.Text = "&Click once to reactivate";
            this.chkClickToReactivate.UseVisualStyleBackColor = true;
            // 
            // pnlIdle
            // 
            this.pnlIdle.BackColor = System.Drawing.Color.Transparent;
            this.pnlIdle.Controls.Add(this.opt30Seconds);
            this.pnlIdle.Controls.Add(this.opt10Seconds);
            this.pnlIdle.Controls.Add(this.label9);
            this.pnlIdle.Controls.Add(this.txtIdleMessage);
            this.pnlIdle.Controls.Add(this.label6);
            this.pnlIdle.Controls.Add(this.label7);
            this.pnlIdle.Controls.Add(this.label8);
            this.pnlIdle.Controls.Add(this.chkRevertFirstMenu);
            this.pnlIdle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlIdle.ForeColor = System.Drawing.Color.Black;
            this.pnlIdle.Location = new System.Drawing.Point(16, 249);
            this.pnlIdle.Name = "pnlIdle";
            this.pnlIdle.Size = new System.Drawing.Size(435, 213);
            this.pnlIdle.TabIndex = 5;
            this.pnlIdle.TabStop = false;
            this.pnlIdle.Text = "Idle Behavior";
            // 
            // opt30Seconds
            // 
            this.opt30Seconds.AutoSize = true;
            this.opt30Seconds.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.opt30Seconds.Location = new System.Drawing.Point(205, 41);
            this.opt30Seconds.Name = "opt30Seconds";
            this.opt30Seconds.Size = new System.Drawing.Size(107, 20);
            this.opt30Seconds.TabIndex = 2;
            this.opt30Seconds.TabStop = true;
            this.opt30Seconds.Text = "&30 Seconds";
            this.opt30Seconds.UseVisualStyleBackColor = true;
            // 
            // opt10Seconds
            // 
            this.opt10Seconds.AutoSize = true;
            this.opt10Seconds.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.opt10Seconds.Location = new System.Drawing.Point(53, 41);
            this.opt10Seconds.Name = "opt10Seconds";
            this.opt10Seconds.Size = new System.Drawing.Size(107, 20);
            this.opt10Seconds.TabIndex = 1;
            this.opt10Seconds.TabStop = true;
            this.opt10Seconds.Text = "&10 Seconds";
            this.opt10Seconds.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(32, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(334, 16);
            this.label9.TabIndex = 0;
            this.label9.Text = "The ARC-2 is considered idle when inactive for:";
            // 
            // txtIdleMessage
            // 
            this.txtIdleMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIdleMessage.Location = new System.Drawing.Point(156, 148);
            this.txtIdleMessage.MaxLength = 31;
            this.txtIdleMessage.Name = "txtIdleMessage";
            this.txtIdleMessage.Size = new System.Drawing.Size(261, 22);
            this.txtIdleMessage.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(32, 173);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(385, 30);
            this.label6.TabIndex = 7;
            this.label6.Text = "Enter a custom scrolling message to display while the ARC-2 is idle. A maximum of" +
                " 31 characters is allowed.";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(32, 151);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(106, 16);
            this.label7.TabIndex = 5;
            this.label7.Text = "Idle Me&ssage:";
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(32, 92);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(339, 43);
            this.label8.TabIndex = 4;
            this.label8.Text = "Checking this option causes the ARC-2 to display its first menu when reactivated." +
                "";
            // 
            // chkRevertFirstMenu
            // 
            this.chkRevertFirstMenu.AutoSize = true;
            this.chkRevertFirstMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRevertFirstMenu.Location = new System.Drawing.Point(16, 69);
            this.chkRevertFirstMenu.Name = "chkRevertFirstMenu";
            this.chkRevertFirstMenu.Size = new System.Drawing.Size(165, 20);
            this.chkRevertFirstMenu.TabIndex = 3;
            this.chkRevertFirstMenu.Text = "&Revert to First Menu";
            this.chkRevertFirstMenu.UseVisualStyleBackColor = true;
            // 
            // SecurityGroupBox
            // 
            this.SecurityGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.SecurityGroupBox.Controls.Add(this.pnlSecurity);
            this.SecurityGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SecurityGroupBox.ForeColor = System.Drawing.Color.Black;
            this.SecurityGroupBox.Location = new System.Drawing.Point(16, 31);
            this.SecurityGroupBox.Name = "SecurityGroupBox";
            this.SecurityGroupBox.Size = new System.Drawing.Size(470, 273);
            this.SecurityGroupBox.TabIndex = 0;
            this.SecurityGroupBox.TabStop = false;
            this.SecurityGroupBox.Text = "Security";
            // 
            // pnlSecurity
            // 
            this.pnlSecurity.Controls.Add(this.chkAutoLogoff);
            this.pnlSecurity.Controls.Add(this.lblAutoLogoffHelp);
            this.pnlSecurity.Controls.Add(this.txtAutoLogoff);
            this.pnlSecurity.Controls.Add(this.lblPasswordHelp);
            this.pnlSecurity.Controls.Add(this.lblUsernameHelp);
            this.pnlSecurity.Controls.Add(this.lblUsername);
            this.pnlSecurity.Controls.Add(this.txtUsername);
            this.pnlSecurity.Controls.Add(this.label1);
            this.pnlSecurity.Controls.Add(this.txtConfirmPassword);
            this.pnlSecurity.Controls.Add(this.lblPassword);
            this.pnlSecurity.Controls.Add(this.txtPassword);
            this.pnlSecurity.Controls.Add(this.lblVerifyPasswordHelp);
            this.pnlSecurity.Location = new System.Drawing.Point(6, 25);
            this.pnlSecurity.Name = "pnlSecurity";
            this.pnlSecurity.Size = new System.Drawing.Size(438, 227);
            this.pnlSecurity.TabIndex = 1;
            // 
            // lblAutoLogoffHelp
            // 
            this.lblAutoLogoffHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAutoLogoffHelp.Location = new System.Drawing.Point(99, 196);
            this.lblAutoLogoffHelp.Name = "lblAutoLogoffHelp";
            this.lblAutoLogoffHelp.Size = new System.Drawing.Size(321, 20);
            this.lblAutoLogoffHelp.TabIndex = 10;
            this.lblAutoLogoffHelp.Text = "Minutes (up to 480).";
            // 
            // txtAutoLogoff
            // 
            this.txtAutoLogoff.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAutoLogoff.Location = new System.Drawing.Point(47, 191);
            this.txtAutoLogoff.Name = "txtAutoLogoff";
            this.txtAutoLogoff.SetRange = new System.Drawing.Size(1, 480);
            this.txtAutoLogoff.Size = new System.Drawing.Size(46, 22);
            this.txtAutoLogoff.TabIndex = 11;
            // 
            // lblVerifyPasswordHelp
            // 
            this.lblVerifyPasswordHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVerifyPasswordHelp.ForeColor = System.Drawing.Color.Red;
            this.lblVerifyPasswordHelp.Location = new System.Drawing.Point(152, 134);
            this.lblVerifyPasswordHelp.Name = "lblVerifyPasswordHelp";
            this.lblVerifyPasswordHelp.Size = new System.Drawing.Size(300, 35);
            this.lblVerifyPasswordHelp.TabIndex = 8;
            this.lblVerifyPasswordHelp.Text = "Invalid Password, Passwords Do Not Match.";
            this.lblVerifyPasswordHelp.Visible = false;
            // 
            // lblPasswordHelp
            // 
            this.lblPasswordHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPasswordHelp.Location = new System.Drawing.Point(152, 86);
            this.lblPasswordHelp.Name = "lblPasswordHelp";
            this.lblPasswordHelp.Size = new System.Drawing.Size(301, 20);
            this.lblPasswordHelp.TabIndex = 5;
            this.lblPasswordHelp.Text = "Passwords are case sensitive and can be 4-15 characters.";
            // 
            // lblUsernameHelp
            // 
            this.lblUsernameHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsernameHelp.Location = new System.Drawing.Point(152, 40);
            this.lblUsernameHelp.Name = "lblUsernameHelp";
            this.lblUsernameHelp.Size = new System.Drawing.Size(302, 20);
            this.lblUsernameHelp.TabIndex = 2;
            this.lblUsernameHelp.Text = "Usernames are case sensitive and can be 4-15 characters.";
            // 
            // chkAutoLogoff
            // 
            this.chkAutoLogoff.AutoSize = true;
            this.chkAutoLogoff.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAutoLogoff.Location = new System.Drawing.Point(26, 167);
            this.chkAutoLogoff.Name = "chkAutoLogoff";
            this.chkAutoLogoff.Size = new System.Drawing.Size(286, 20);
            this.chkAutoLogoff.TabIndex = 9;
            this.chkAutoLogoff.Text = "&Automatically logoff when inactive for:";
            this.chkAutoLogoff.UseVisualStyleBackColor = true;
            this.chkAutoLogoff.CheckedChanged += new System.EventHandler(this.chkAutoLogoff_CheckedChanged);
            // 
            // lblUsername
            // 
            this.lblUsername.AutoSize = true;
            this.lblUsername.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsername.Location = new System.Drawing.Point(23, 18);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(83, 16);
            this.lblUsername.TabIndex = 0;
            this.lblUsername.Text = "&Username:";
            // 
            // txtUsername
            // 
            this.txtUsername.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUsername.Location = new System.Drawing.Point(153, 15);
            this.txtUsername.MaxLength = 15;
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(276, 22);
            this.txtUsername.TabIndex = 1;
            this.txtUsername.Enter += new System.EventHandler(this.txtUsername_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(23, 112);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 16);
            this.label1.TabIndex = 6;
            this.label1.Text = "&Verify Password:";
            // 
            // txtConfirmPassword
            // 
            this.txtConfirmPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConfirmPassword.Location = new System.Drawing.Point(153, 109);
            this.txtConfirmPassword.MaxLength = 15;
            this.txtConfirmPassword.Name = "txtConfirmPassword";
            this.txtConfirmPassword.PasswordChar = '*';
            this.txtConfirmPassword.Size = new System.Drawing.Size(276, 22);
            this.txtConfirmPassword.TabIndex = 7;
            this.txtConfirmPassword.Leave += new System.EventHandler(this.txtConfirmPassword_Leave);
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassword.Location = new System.Drawing.Point(23, 65);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(80, 16);
            this.lblPassword.TabIndex = 3;
            this.lblPassword.Text = "&Password:";
            // 
            // txtPassword
            // 
            this.txtPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPassword.Location = new System.Drawing.Point(153, 62);
            this.txtPassword.MaxLength = 15;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(276, 22);
            this.txtPassword.TabIndex = 4;
            // 
            // chkEnableSecurity
            // 
            this.chkEnableSecurity.AutoSize = true;
            this.chkEnableSecurity.BackColor = System.Drawing.Color.Transparent;
            this.chkEnableSecurity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnableSecurity.Location = new System.Drawing.Point(19, 3);
            this.chkEnableSecurity.Name = "chkEnableSecurity";
            this.chkEnableSecurity.Size = new System.Drawing.Size(140, 20);
            this.chkEnableSecurity.TabIndex = 0;
            this.chkEnableSecurity.Text = " &Enable Security";
            this.chkEnableSecurity.UseVisualStyleBackColor = false;
            this.chkEnableSecurity.CheckedChanged += new System.EventHandler(this.chkEnableSecurity_CheckedChanged);
            // 
            // pnlHardwareArcPrefs
            // 
            this.pnlHardwareArcPrefs.BackColor = System.Drawing.Color.Transparent;
            this.pnlHardwareArcPrefs.Controls.Add(this.lblMenuBrightness);
            this.pnlHardwareArcPrefs.Controls.Add(this.pnlInactive);
            this.pnlHardwareArcPrefs.Controls.Add(this.sldBrightness);
            this.pnlHardwareArcPrefs.Controls.Add(this.pnlIdle);
            this.pnlHardwareArcPrefs.Controls.Add(this.lblMenuBrightnessHelp);
            this.pnlHardwareArcPrefs.Location = new System.Drawing.Point(235, 6);
            this.pnlHardwareArcPrefs.Name = "pnlHardwareArcPrefs";
            this.pnlHardwareArcPrefs.Size = new System.Drawing.Size(467, 481);
            this.pnlHardwareArcPrefs.TabIndex = 7;
            // 
            // pnlOuterSecurity
            // 
            this.pnlOuterSecurity.BackColor = System.Drawing.Color.Transparent;
            this.pnlOuterSecurity.Controls.Add(this.SecurityGroupBox);
            this.pnlOuterSecurity.Controls.Add(this.chkEnableSecurity);
            this.pnlOuterSecurity.Location = new System.Drawing.Point(244, 94);
            this.pnlOuterSecurity.Name = "pnlOuterSecurity";
            this.pnlOuterSecurity.Size = new System.Drawing.Size(579, 327);
            this.pnlOuterSecurity.TabIndex = 9;
            // 
            // menuArc
            // 
            this.menuArc.BackColor = System.Drawing.Color.Transparent;
            this.menuArc.ControllerType = Belvirix.Mars.CommonLib.eMenuArcType.arc2;
            this.menuArc.Location = new System.Drawing.Point(10, 66);
            this.menuArc.Name = "menuArc";
            this.menuArc.Size = new System.Drawing.Size(221, 355);
            this.menuArc.SmallSize = false;
            this.menuArc.TabIndex = 8;
            this.menuArc.TabStop = false;
            // 
            // lblArcName
            // 
            this.lblArcName.AutoSize = true;
            this.lblArcName.BackColor = System.Drawing.Color.Transparent;
            this.lblArcName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArcName.Location = new System.Drawing.Point(68, 39);
            this.lblArcName.Name = "lblArcName";
            this.lblArcName.Size = new System.Drawing.Size(70, 24);
            this.lblArcName.TabIndex = 25;
            this.lblArcName.Text = "ARC-2";
            // 
            // SelectARC2PreferencesPage
            // 
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.lblArcName);
            this.Controls.Add(this.pnlOuterSecurity);
            this.Controls.Add(this.menuArc);
            this.Controls.Add(this.pnlHardwareArcPrefs);
            this.HeaderImage = global::Belvirix.Mars.ControllerWizard.ContWizGraphics.WizardSW4CornerBadge;
            this.Name = "SelectARC2PreferencesPage";
            this.Size = new System.Drawing.Size(1183, 825);
            ((System.ComponentModel.ISupportInitialize)(this.sldBrightness)).EndInit();
            this.pnlInactive.ResumeLayout(false);
            this.pnlInactive.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sldInactiveBrightness)).EndInit();
            this.pnlIdle.ResumeLayout(false);
            this.pnlIdle.PerformLayout();
            this.SecurityGroupBox.ResumeLayout(false);
            this.pnlSecurity.ResumeLayout(false);
            this.pnlSecurity.PerformLayout();
            this.pnlHardwareArcPrefs.ResumeLayout(false);
            this.pnlHardwareArcPrefs.PerformLayout();
            this.pnlOuterSecurity.ResumeLayout(false);
            this.pnlOuterSecurity.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

		#endregion
    }
}
