/*
 * Edits the device's security entries and front-panel flag in a modal dialog. The caller sets
 * SecurityEntries and FrontPanelEnabled before showing it, which fills the controls. After an OK
 * result the caller reads SecurityEntries back. That result starts from the array it was given and
 * takes only the enable, password and timeout values from the controls. OK closes the dialog only
 * when both confirmations match and, with security on, an administrator password is set.
 */
using System;
using System.Windows.Forms;
using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.MainApp
{
    /// <summary>
    /// Tools > Security Settings: the device's two security entries ([0] administrator, [1] user,
    /// as SecurityManager reads them) and the front-panel lock. Security is switched on and off
    /// for both entries together; each entry has its password and its one-hour log-out.
    /// </summary>
    public partial class SecuritySettingsForm : Form
    {
        /// <summary>
        /// The password field of SecurityEntry holds 16 characters including the terminator.
        /// </summary>
        private const int MaxPasswordLength = 15;

        /// <summary>
        /// Keeps the entries last passed in, so values the form does not edit go back with them.
        /// </summary>
        private SecurityEntry[] m_securityEntries = new SecurityEntry[SecurityManager.MAX_LEVELS];

        public SecuritySettingsForm()
        {
            InitializeComponent();
            txtAdminPassword.MaxLength = MaxPasswordLength;
            txtAdminConfirm.MaxLength = MaxPasswordLength;
            txtUserPassword.MaxLength = MaxPasswordLength;
            txtUserConfirm.MaxLength = MaxPasswordLength;
        }

        public bool FrontPanelEnabled
        {
            get { return chkFrontPanel.Checked; }
            set { chkFrontPanel.Checked = value; }
        }

        public SecurityEntry[] SecurityEntries
        {
            get
            {
                // Only the six values below come from the controls, and the one security checkbox
                // sets both entries.
                SecurityEntry[] entries = (SecurityEntry[])m_securityEntries.Clone();
                entries[0].SecurityEnabled = chkSecurityEnabled.Checked;
                entries[1].SecurityEnabled = chkSecurityEnabled.Checked;
                entries[0].password = txtAdminPassword.Text;
                entries[1].password = txtUserPassword.Text;
                entries[0].TimeoutEnabled = chkAdminTimeout.Checked;
                entries[1].TimeoutEnabled = chkUserTimeout.Checked;
                return entries;
            }
            set
            {
                value.CopyTo(m_securityEntries, 0);
                chkSecurityEnabled.Checked = m_securityEntries[0].SecurityEnabled;
                txtAdminPassword.Text = m_securityEntries[0].password;
                // Filling the confirmation with the same password lets OK pass when nothing was
                // changed.
                txtAdminConfirm.Text = m_securityEntries[0].password;
                txtUserPassword.Text = m_securityEntries[1].password;
                txtUserConfirm.Text = m_securityEntries[1].password;
                chkAdminTimeout.Checked = m_securityEntries[0].TimeoutEnabled;
                chkUserTimeout.Checked = m_securityEntries[1].TimeoutEnabled;
                // Called directly because assigning Checked its current value raises no
                // CheckedChanged, which would leave the groups' enabled state stale.
                updateControls();
            }
        }

        private void updateControls()
        {
            grpAdmin.Enabled = chkSecurityEnabled.Checked;
            grpUser.Enabled = chkSecurityEnabled.Checked;
        }

        private void chkSecurityEnabled_CheckedChanged(object sender, EventArgs e)
        {
            updateControls();
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            string error = null;
            // Only the first failure is reported, so an administrator mismatch hides a user
            // mismatch. An empty administrator password passes while security is off, and the user
            // password may always be empty.
            if (txtAdminPassword.Text != txtAdminConfirm.Text)
                error = "The administrator password and its confirmation differ.";
            else if (txtUserPassword.Text != txtUserConfirm.Text)
                error = "The user password and its confirmation differ.";
            else if (chkSecurityEnabled.Checked && txtAdminPassword.Text.Length == 0)
                error = "Security needs an administrator password.";

            if (error != null)
            {
                MessageBox.Show(error, ResourceMgr.getResString(ResourceStringName.Error_Title), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Leaving DialogResult unset keeps the dialog open for correction.
                return;
            }

            DialogResult = DialogResult.OK;
        }
    }
}
