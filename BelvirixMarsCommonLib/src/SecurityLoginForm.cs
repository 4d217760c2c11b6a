using System;
using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// Asks for the password of a secured feature (HostControl.getUserAccess). The form only
    /// collects the text: the caller checks it against the unit's security table and the
    /// temporary passwords. The unit's MAC address and date are shown because a temporary
    /// password is tied to them.
    /// </summary>
    public partial class SecurityLoginForm : Form
    {
        #region properties

        /// <summary>
        /// The password as typed.
        /// </summary>
        public string Password
        {
            get
            {
                return this.txtPassword.Text;
            }
        }
        #endregion


        /// <summary>
        /// Standard constructor
        /// </summary>
        /// <param name="adminRequired">true when only the administrator (supervisor) password gives the access</param>
        /// <param name="macAddress">MAC address of the unit</param>
        /// <param name="dateStr">the unit's date, MM/DD/YYYY</param>
        public SecurityLoginForm(bool adminRequired, string macAddress, string dateStr)
        {
            InitializeComponent();

            if (adminRequired)
            {
                this.lblPrompt.Text = "This feature requires the administrator password.";
            }
            else
            {
                this.lblPrompt.Text = "This feature requires the user or the administrator password.";
            }

            this.lblUnit.Text = String.Format("Unit: {0}    Date: {1}", macAddress, dateStr);
        }
    }
}
