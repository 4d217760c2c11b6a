/*
 * User control that shows one room combine as "Room1 + Room2" beside a combine button and a close
 * button. A click on the label, the button or the control's background marks it selected and
 * raises OnNACombineSelected. The close button does the same, then asks for confirmation and, only
 * on Yes, raises OnNACombineDeleted with the current CombineData. Setting CombineData is what
 * refreshes the label text.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
    public partial class RoomCombineNAReadout : UserControl
    {

        // members
        Combine combineData;
        #region PublicMembers

        /// <summary>
        /// Selection state is not stored here; it lives on the embedded combine button.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool Selected
        {
            get { return combineButton.Selected; }
            set { combineButton.Selected = value; }
        }
        #endregion

        #region PublicEvents

        public delegate void CombineDataEventDelegate(object sender, CombineDataEventArg e);
        public event CombineDataEventDelegate OnNACombineDeleted;
        public event CombineDataEventDelegate OnNACombineSelected;

        #endregion

        #region PrivateEvents

        /// <summary>
        /// The payload is CombineData, as for the delete event, or the button's getCombineInfo()
        /// when no combine is set.
        /// </summary>
        private void fireSelectedEvent()
        {
            if (OnNACombineSelected != null)
            {
                // The argument object is built only when at least one handler is attached.
                CombineDataEventArg arg = combineData != null ? new CombineDataEventArg(combineData) : new CombineDataEventArg(combineButton.getCombineInfo());
                OnNACombineSelected(this, arg);

            }
        }
        #endregion


        #region Constructors

        public RoomCombineNAReadout()
        {
            InitializeComponent();
            // The tooltip is set after InitializeComponent, which is where cmdClose and toolTip1
            // are created.
            toolTip1.SetToolTip(cmdClose, "Delete");


        }

        #endregion

        #region Overrides

        /// <summary>
        /// The control's Text is the readout label's text, so updateReadout writes to the label
        /// through this property.
        /// </summary>
        public override string Text
        {
            get { return lblReadout.Text; }
            set { lblReadout.Text = value; }
        }

        #endregion

        #region PublicMethods

        private void updateReadout()
        {
            if (combineData != null)
            {
                // For example, Room1 = 3 and Room2 = 12 gives the label text "3 + 12".
                Text = string.Format("{0} + {1}", combineData.Room1, combineData.Room2);
            }
            else
                Text = "";

        }

        public Combine CombineData
        {
            // Assigning null clears the label; any other value is shown at once.
            set { combineData = value; updateReadout(); }
            get { return combineData; }
        }
        #endregion




        private void combineButton_OnCombineButtonDeleted(object sender, CombineEventArg e)
        {
            // room controls rebuild themselves, do nothing here
            return;

        }

        private void combineButton_Click(object sender, EventArgs e)
        {
            // Selection is set before the event so handlers already see this control as selected.
            this.Selected = true;
            this.fireSelectedEvent();
        }



        

        private void lblReadout_Click(object sender, EventArgs e)
        {
            this.Selected = true;
            this.fireSelectedEvent();
        }

        private void RoomCombineNAReadout_Click(object sender, EventArgs e)
        {
            this.Selected = true;
            this.fireSelectedEvent();
        }

        private void cmdClose_Click_1(object sender, EventArgs e)
        {
            
            // The selected event is raised even if the user later answers No to the delete prompt.
            this.Selected = true;
            this.fireSelectedEvent();
            


               

            if (OnNACombineDeleted != null)
                if (OnNACombineDeleted != null)
                {
                    string msg = string.Format("Are you sure you want to delete '{0}'?", string.Format("{0} + {1}", this.combineData.Room1, this.combineData.Room2));
                    string title = ResourceMgr.getResString(ResourceStringName.AppFullName);

                    // Only Yes raises the delete event; No leaves the control and its data
                    // unchanged.
                    DialogResult res = MessageBox.Show(msg, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (res == DialogResult.Yes)
                    {
                        // Handlers receive the same Combine object held by this control.
                        CombineDataEventArg arg = new CombineDataEventArg(this.CombineData);
                        OnNACombineDeleted(this, arg);
                    }
                }

        }




    }
}
