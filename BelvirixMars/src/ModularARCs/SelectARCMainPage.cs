/*
 * Wizard page where the user names an ARC module and picks its RS-485 address, with a dip-switch
 * graphic that follows the chosen address. The constructor fills the address list, and each change
 * of selection sends the number to twoDialDipSwitch through addresses_SelectedIndexChanged.
 * SetPageType adapts the ARC picture, label and description texts to one ARC type and then
 * re-centres the picture and its label. For ARCEx and SW4, ArcEx4eCount must be set before
 * SetPageType, because its value is copied only then.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Belvirix.Mars.CommonLib;
using UtilityLibrary.Wizards;

namespace Belvirix.Mars.ModularARCs
{
    public partial class SelectARCMainPage : WizardPageBase
    {
        /// <summary>
        /// Addresses run from 0 to MAX_ADDRESSES - 1, so 0 to 99, and the Address setter checks the
        /// same bound.
        /// </summary>
        private const int MAX_ADDRESSES = 100;
        private const int HORIZONTAL_SPACE_FOR_ARC_MODULE = 320;
        private int arcEx4eCount;

        /// <summary>
        /// Constructor
        /// </summary>
        public SelectARCMainPage()
        {
            InitializeComponent();

            // Items are 1 through 99 followed by 0, so index 0 is address 1 and address 0 is last
            // in the list.
            for (int i = 1; i < MAX_ADDRESSES; i++)
                addresses.Items.Add(i);
            addresses.Items.Add(0);
            // Selecting index 0 raises SelectedIndexChanged, so the dip-switch graphic shows
            // address 1 from the start.
            addresses.SelectedIndex = 0;
            modularArc1.TooltipsEnabled = false;
            arcEx4eCount = 0;
        }

        public void SetPageType(eARCType type, string arcTypeName)
        {
            switch (type)
            {
                case eARCType.ARCEx:
                case eARCType.SW4:
                    modularArc1.ArcEx4eCount = ArcEx4eCount;
                    modularArc1.ArcType = type;
                    this.arc_label.Left = 65;
                    break;
                case eARCType.ARCSWK:
                case eARCType.MIC:
                case eARCType.XLR:
                    modularArc1.ControlSize = eControlSize.Large;
                    modularArc1.ArcType = type;
                    this.arc_label.Left = 48;
                    break;
                default:
                    throw new Exception("Invalid ARC type");
            }
            this.arc_label.Text = arcTypeName;
            this.name_descrip.Text = "Enter a name to identify this " + arcTypeName
                + ". A maximum of 31 characters is allowed.";

            this.address_descrip.Text = "Select the RS-485 address for this " + arcTypeName
                + ". Make sure its address switches are configured according to the graphic below.";
            // Runs after the label text is set because arc_label auto-sizes, and the centring uses
            // its new width.
            AdjustModuleAndLabelPosition();
        }

        public void AdjustModuleAndLabelPosition()
        {
            // Centres each control on x = 160. For the 300-wide ARC picture this gives 170 - 150 -
            // 10 = 10, and for a 104-wide label it gives 170 - 52 - 10 = 108.
            this.arc_label.Location = new Point((170 - this.arc_label.Size.Width / 2) - 10, this.arc_label.Location.Y); 
            modularArc1.Location = new Point((170 - modularArc1.Size.Width / 2) - 10, modularArc1.Location.Y);
        }

        #region Public Properties

        /// <summary>
        /// Gets/Sets the ARC name.
        /// </summary>
        public string ARCName
        {
            get { return this.arcName.Text; }
            set
            {
                // Longer names throw instead of being cut, and 31 matches the MaxLength of the
                // arcName text box.
                if (value.Length <= 31)
                    arcName.Text = value;
                else
                    throw new Exception("The name can not be more than 31 character long.");
            }
        }

        /// <summary>
        /// Gets/Sets the ARC address.
        /// </summary>
        public int Address
        {
            // Items are boxed ints, so the conversion yields the selected address directly.
            get { return Convert.ToInt32(addresses.SelectedItem); }
            set
            {
                if (value >= 0 && value < MAX_ADDRESSES)
                {
                    // FindString matches item text by prefix and returns the first hit, so list
                    // order matters. For 1, the item 1 comes before 10 to 19, and 0 is found only
                    // at the end of the list.
                    int index = this.addresses.FindString(value.ToString());
                    if (index < 0) index = 0;
                    addresses.SelectedIndex = index;
                }
                else
                {
                    // Out-of-range values fall back to index 0, which is address 1, not address 0.
                    addresses.SelectedIndex = 0;
                }
            }
        }

        public int ArcEx4eCount
        {
            get { return arcEx4eCount; }
            set { arcEx4eCount = value; }
        }

        #endregion Public Properties

        #region Event Handlers

        private void addresses_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.twoDialDipSwitch.Value = Convert.ToInt32(this.addresses.Text);
        }


        #endregion Event Handlers
    }
}
