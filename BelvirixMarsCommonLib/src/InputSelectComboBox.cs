/*
 * A drop-down list that holds EnumMenuItem entries, optionally preceded by a placeholder string
 * (default "<Disabled>") at index 0. setSelectData rebuilds the items with the placeholder first.
 * setSelectedItem and getSelectedEnumItem translate between EnumMenuItem objects and the selected
 * index while stepping around that placeholder. An empty FirstItemText leaves no placeholder.
 */
#region Using directives

using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// Summary description for InputSelectComboBox.
    /// </summary>
    public class InputSelectComboBox : System.Windows.Forms.ComboBox
    {
        private string m_FirstItemText = "<Disabled>";
        private System.ComponentModel.IContainer components;

        public InputSelectComboBox()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // DropDownList keeps the user from typing text that is not one of the items.
            this.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public InputSelectComboBox(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();

            this.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public string FirstItemText
        {
            get
            {
                return m_FirstItemText;
            }
            set
            {
                // Takes effect on the next setSelectData call; items already listed are not
                // changed.
                m_FirstItemText = value;
            }
        }
        public void setSelectData(ConfigData configData)
        {
            // Rebuilds the list so that it holds only the placeholder, when FirstItemText is
            // non-empty.
            Items.Clear();
            if( m_FirstItemText.Length > 0 )
                Items.Add(m_FirstItemText);
        }
        public void setSelectData(EnumMenuItem[] items)
        {
            Items.Clear();
            if (m_FirstItemText.Length > 0)
                Items.Add(m_FirstItemText);

            // A null array leaves just the placeholder.
            if (items != null)
                Items.AddRange(items);
        }

        public EnumMenuItem getSelectedEnumItem()
        {
            if (SelectedItem != null)
            {
                // The as cast yields null when the placeholder string is selected.
                return SelectedItem as EnumMenuItem;
            }
            return null;
        }
        public void setSelectedItem(EnumMenuItem item)
        {
            // A null item or an empty label selects index 0, which is the placeholder when there
            // is one.
            if (item != null && item.label.Length > 0)
            {
                if (item.label.Length == 0)
                {
                    SelectedIndex = -1;
                }
                else
                {
                    int start = 0;
                    // The search skips the placeholder because that string cannot be cast to
                    // EnumMenuItem. Items match on value, not label, and no match leaves the
                    // selection as it was.
                    if (m_FirstItemText.Length > 0)
                        start = 1;
                    for (int index = start; index < Items.Count; index++)
                    {
                        EnumMenuItem itm = (EnumMenuItem)Items[index];
                        if (item.value == itm.value)
                        {
                            SelectedIndex = index;
                            break;
                        }
                    }
                }
            }
            else
                SelectedIndex = 0;

        }
        #region Component Designer generated code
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

		#endregion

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
