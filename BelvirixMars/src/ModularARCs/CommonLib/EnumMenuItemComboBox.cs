using System.Windows.Forms;

namespace Belvirix.Mars.ModularARCs.CommonControls
{
	/// <summary>
    /// A combobox with support for loading items from a Belvirix.Mars.CommonLib.EnumMenuItems object
	/// </summary>
	public class EnumMenuItemComboBox : ComboBox
	{
        System.ComponentModel.IContainer components;
        Belvirix.Mars.CommonLib.EnumMenuItems items;
        string m_FirstItemText = "<Disabled>";

        public EnumMenuItemComboBox()
		{
			InitializeComponent();

            // DropDownList allows no typed text, so the selection is always one of the listed
            // entries.
            this.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public EnumMenuItemComboBox(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();

            this.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// Text of the first item that permits a null setting; empty for no such item.
        /// </summary>
        public string FirstItemText
        {
            get { return m_FirstItemText; }
            // This takes effect only on the next LoadItems call.
            set { m_FirstItemText = value; }
        }

        public Belvirix.Mars.CommonLib.EnumMenuItem getSelectedItem()
        {
            Belvirix.Mars.CommonLib.EnumMenuItem choice = null;

            try
            {
                // When the no-value entry is selected, SelectedItem is the first-item string, so
                // the cast throws and null is returned. No selection also gives null.
                choice = (Belvirix.Mars.CommonLib.EnumMenuItem)this.SelectedItem;
            }
            catch
            {
                choice = null;
            }

            return choice;
        }

        /// <summary>
        /// Set the object that is our source items
        /// </summary>
        /// <param name="items">an enum menu item object created by the parser</param>
        public void setEnumMenuItems(Belvirix.Mars.CommonLib.EnumMenuItems items)
        {
            // The list is not refilled here. LoadItems must be called to show these items.
            this.items = items;
        }

        public bool setSelectedEnumMenuItem(Belvirix.Mars.CommonLib.EnumMenuItem item)
        {
            if (item == null)
            {
                return false;
            }
            else
            {
                // special case of "empty"
                if ((item.value == 0)&&(item.label == ""))
                {
                    // Index 0 is the no-value entry when FirstItemText is non-empty.
                    this.SelectedIndex = 0;
                    return true;
                }

                for (int index = 0; index < this.Items.Count; index++) // item zero may be the "NULL" value
                {
                    Belvirix.Mars.CommonLib.EnumMenuItem cmp = this.Items[index] as Belvirix.Mars.CommonLib.EnumMenuItem;
                    // Matching is by value only and the label is ignored. With duplicate values,
                    // the first one listed is selected.
                    if (cmp != null && item.value == cmp.value)
                    {
                        this.SelectedIndex = index;
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Fill our combo-box with the items from the enum menu item file.
        /// </summary>
		public void LoadItems()
		{
            // With no source set, the current entries are left as they are.
            if (this.items == null)
                return;

            // Clearing first keeps repeated loads from duplicating entries.
            this.Items.Clear();

            // the first item, if it has text, lets the user set no value.
            if (m_FirstItemText.Length > 0)
            {
                this.Items.Add(m_FirstItemText);
            }

            foreach (Belvirix.Mars.CommonLib.EnumMenuItem choice in items)
            {
                this.Items.Add(choice);
            }

            this.SelectedIndex = 0;
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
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
        }
        #endregion
	}
}
