using System;
using System.Windows.Forms;
using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Dialog that names a linked controller group and picks the controls it drives together. It
    /// starts from the given zone's label and linked items and works on a copy of the items, so
    /// the zone changes only when the caller takes the results after OK.
    /// </summary>
    public partial class LinkedGroupForm : Form
    {
        private LinkedControlItems m_items;

        public LinkedGroupForm(Zone zone)
        {
            InitializeComponent();

            txtName.Text = zone.Label;
            if (zone.LinkedControlItems != null)
            {
                m_items = (LinkedControlItems)zone.LinkedControlItems.Clone();
            }
            else
            {
                m_items = new LinkedControlItems();
            }
            m_items.FillListBox(lstItems);
        }

        public string getLinkedName()
        {
            return txtName.Text;
        }

        /// <summary>
        /// The items of the group, each marked included when it is checked in the list.
        /// </summary>
        public LinkedControlItems getLinkedControlItems()
        {
            for (int i = 0; i < lstItems.Items.Count; i++)
            {
                ((LinkedControlItem)lstItems.Items[i]).Include = lstItems.GetItemChecked(i);
            }
            return m_items;
        }
    }
}
