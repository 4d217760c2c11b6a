/*
 * Shows up to sixteen indirect room combines in fixed readout slots and tracks which one is
 * selected. Slot i shows item i of the Combines list; layoutCombines fills and shows the slots in
 * use and hides the rest, so it must run after any change to the list. Selection goes through the
 * SelectedCombine setter, which highlights one readout and raises OnNACombineButtonSelected with
 * its combine data, or with null when nothing is selected. Readouts report clicks and delete
 * requests back through two events wired in setupReadout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
    public class NonAdjacentRoomCombine : UserControl
    {
        /// <summary>
        /// Must not exceed the number of NAReadoutN controls, because the constructor looks each
        /// one up by name and takes the first match.
        /// </summary>
        public static int ReadoutCount = 16;
        
        /// <summary>
        /// Index i holds the readout named NAReadout(i+1) and displays combineList[i].
        /// </summary>
        List<RoomCombineNAReadout> readoutList;

        Combines combineList;

        /// <summary>
        /// The highlighted readout, or null when none is highlighted.
        /// </summary>
        RoomCombineNAReadout selectedCombine;

        public delegate void CombineEventDelegate(object sender, CombineDataEventArg e);

        public event CombineEventDelegate OnNACombineButtonSelected;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private RoomCombineNAReadout NAReadout12;
        private RoomCombineNAReadout NAReadout11;
        private RoomCombineNAReadout NAReadout10;
        private RoomCombineNAReadout NAReadout9;
        private RoomCombineNAReadout NAReadout8;
        private RoomCombineNAReadout NAReadout6;
        private RoomCombineNAReadout NAReadout5;
        private RoomCombineNAReadout NAReadout4;
        private RoomCombineNAReadout NAReadout3;
        private RoomCombineNAReadout NAReadout2;
        private RoomCombineNAReadout NAReadout7;
        private RoomCombineNAReadout NAReadout1;
        private System.Windows.Forms.Label label2;
        private RoomCombineNAReadout NAReadout14;
        private RoomCombineNAReadout NAReadout13;
        private RoomCombineNAReadout NAReadout16;
        private RoomCombineNAReadout NAReadout15;

        public NonAdjacentRoomCombine()
        {
            InitializeComponent();

            combineList = new Combines();  // create an empty one by default

            readoutList = new List<RoomCombineNAReadout>();

            // Looking readouts up by name gives a slot order that follows the names, not the order
            // in which the controls were added to panel1.
            for (int ndx = 1; ndx <= ReadoutCount; ndx++)
            {
                Control[] cntl = Controls.Find("NAReadout" + ndx, true);
                RoomCombineNAReadout combReadout = cntl[0] as RoomCombineNAReadout;
                readoutList.Add(combReadout);
            }

        }
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Combines CombineList
        {
            get
            {
                return combineList;
            }
            set
            {
                combineList = value;
                // Setting a new list re-lays out the slots but leaves the current selection as it
                // was.
                layoutCombines(combineList);
            }
        }

        public void clearButtonSelections()
        {
            foreach (RoomCombineNAReadout combineNAReadout in readoutList)
            {
                combineNAReadout.Selected = false;
            }

            selectedCombine = null;
        }

        public RoomCombineNAReadout SelectedCombine
        {
            get
            {
                return selectedCombine;
            }
            set
            {
                // All readouts are unhighlighted first, so at most one stays selected; the event
                // fires on every set, even for the same readout.
                clearButtonSelections();

                selectedCombine = value;

                if (selectedCombine != null)
                {
                    selectedCombine.Selected = true;

                    if (OnNACombineButtonSelected != null)
                    {
                        CombineDataEventArg combineEvent = new CombineDataEventArg(selectedCombine.CombineData);
                        OnNACombineButtonSelected(selectedCombine, combineEvent);
                    }
                }
                else    // no readout selected, thus a null event
                {
                    if (OnNACombineButtonSelected != null)
                    {
                        CombineDataEventArg combineEvent = new CombineDataEventArg(null);
                        OnNACombineButtonSelected(selectedCombine, combineEvent);
                    }
                }
            }
        }

        public void addCombine(Combine newCombine)
        {
            // The new combine is last in the list, so its slot is Count - 1; the list must stay
            // within ReadoutCount entries for that slot to exist.
            combineList.Add(newCombine);
            layoutCombines(combineList);
            SelectedCombine = readoutList[combineList.Count - 1];           
        }

        /// <summary>
        /// Re-lays out after a deletion and selects the readout now at the deleted position. For 3
        /// combines: deleting index 2 leaves Count 2, equal to delIndex, so slot 1 (the new last
        /// one) is selected; deleting index 0 leaves Count 2 and selects slot 0, which now shows
        /// the former second combine; deleting the only combine leaves Count 0 and selects nothing.
        /// </summary>
        private void layoutCombines(Combines indirectCombines, int delIndex)
        {
            layoutCombines(indirectCombines);
            if (combineList.Count == 0)
                SelectedCombine = null;
            else if (delIndex == combineList.Count && delIndex != 0)
                SelectedCombine = readoutList[delIndex - 1];
            else
                SelectedCombine = readoutList[delIndex];
        }

        private void layoutCombines(Combines indirectCombines)
        {
            if (combineList == null)
                return;

            for (int ndx = 0; ndx < readoutList.Count; ndx++)
            {
                if (combineList.Count > ndx)
                {
                    // Both overloads are called with combineList itself, so the list whose count
                    // is checked is also the list being indexed.
                    readoutList[ndx].CombineData = indirectCombines[ndx];
                    readoutList[ndx].Visible = true;
                }
                else
                {
                    readoutList[ndx].CombineData = null;
                    readoutList[ndx].Visible = false;
                }
            }
        }

        private void NAReadout_OnNACombineDeleted(object sender, CombineDataEventArg e)
        {
            // The position is taken before removal so that layoutCombines can select the neighbour
            // that moves into it.
            int delIndex = combineList.IndexOf(e.Combine);
            combineList.Remove(e.Combine);
            layoutCombines(combineList, delIndex);
        }

        private void NAReadout_OnNACombineSelected(object sender, CombineDataEventArg e)
        {
            // The sender is the readout that was clicked.
            SelectedCombine = (RoomCombineNAReadout)sender;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every readout gets the same 130x28 size, starts hidden until layoutCombines shows it,
        /// and has both of its events wired to this control.
        /// </summary>
        private void setupReadout(RoomCombineNAReadout readout, string name, int x, int y, int tabIndex)
        {
            readout.BackColor = System.Drawing.Color.Transparent;
            readout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            readout.CombineData = null;
            readout.Location = new System.Drawing.Point(x, y);
            readout.Name = name;
            readout.Selected = false;
            readout.Size = new System.Drawing.Size(130, 28);
            readout.TabIndex = tabIndex;
            readout.Visible = false;
            readout.OnNACombineSelected += new RoomCombineNAReadout.CombineDataEventDelegate(this.NAReadout_OnNACombineSelected);
            readout.OnNACombineDeleted += new RoomCombineNAReadout.CombineDataEventDelegate(this.NAReadout_OnNACombineDeleted);
        }

        /// <summary>
        /// The left column at x=15 holds NAReadout1 to 8 and the right column at x=170 holds 9 to
        /// 16. Each column steps 34 pixels down from y=8, so slots fill the left column top to
        /// bottom before the right.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.NAReadout14 = new RoomCombineNAReadout();
            this.NAReadout13 = new RoomCombineNAReadout();
            this.NAReadout16 = new RoomCombineNAReadout();
            this.NAReadout15 = new RoomCombineNAReadout();
            this.NAReadout12 = new RoomCombineNAReadout();
            this.NAReadout11 = new RoomCombineNAReadout();
            this.NAReadout10 = new RoomCombineNAReadout();
            this.NAReadout9 = new RoomCombineNAReadout();
            this.NAReadout8 = new RoomCombineNAReadout();
            this.NAReadout6 = new RoomCombineNAReadout();
            this.NAReadout5 = new RoomCombineNAReadout();
            this.NAReadout4 = new RoomCombineNAReadout();
            this.NAReadout3 = new RoomCombineNAReadout();
            this.NAReadout2 = new RoomCombineNAReadout();
            this.NAReadout7 = new RoomCombineNAReadout();
            this.NAReadout1 = new RoomCombineNAReadout();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Info;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.NAReadout14);
            this.panel1.Controls.Add(this.NAReadout13);
            this.panel1.Controls.Add(this.NAReadout16);
            this.panel1.Controls.Add(this.NAReadout15);
            this.panel1.Controls.Add(this.NAReadout12);
            this.panel1.Controls.Add(this.NAReadout11);
            this.panel1.Controls.Add(this.NAReadout10);
            this.panel1.Controls.Add(this.NAReadout9);
            this.panel1.Controls.Add(this.NAReadout8);
            this.panel1.Controls.Add(this.NAReadout6);
            this.panel1.Controls.Add(this.NAReadout5);
            this.panel1.Controls.Add(this.NAReadout4);
            this.panel1.Controls.Add(this.NAReadout3);
            this.panel1.Controls.Add(this.NAReadout2);
            this.panel1.Controls.Add(this.NAReadout7);
            this.panel1.Controls.Add(this.NAReadout1);
            this.panel1.Location = new System.Drawing.Point(0, 22);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(315, 286);
            this.panel1.TabIndex = 30;
            // 
            // readouts
            // 
            setupReadout(this.NAReadout14, "NAReadout14", 170, 178, 15);
            setupReadout(this.NAReadout13, "NAReadout13", 170, 144, 14);
            setupReadout(this.NAReadout16, "NAReadout16", 170, 246, 13);
            setupReadout(this.NAReadout15, "NAReadout15", 170, 212, 12);
            setupReadout(this.NAReadout12, "NAReadout12", 170, 110, 11);
            setupReadout(this.NAReadout11, "NAReadout11", 170, 76, 10);
            setupReadout(this.NAReadout10, "NAReadout10", 170, 42, 9);
            setupReadout(this.NAReadout9, "NAReadout9", 170, 8, 8);
            setupReadout(this.NAReadout8, "NAReadout8", 15, 246, 7);
            setupReadout(this.NAReadout6, "NAReadout6", 15, 178, 6);
            setupReadout(this.NAReadout5, "NAReadout5", 15, 144, 5);
            setupReadout(this.NAReadout4, "NAReadout4", 15, 110, 4);
            setupReadout(this.NAReadout3, "NAReadout3", 15, 76, 3);
            setupReadout(this.NAReadout2, "NAReadout2", 15, 42, 2);
            setupReadout(this.NAReadout7, "NAReadout7", 15, 212, 1);
            setupReadout(this.NAReadout1, "NAReadout1", 15, 8, 0);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(315, 23);
            this.label2.TabIndex = 29;
            this.label2.Text = "Indirect Room Combine";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NonAdjacentRoomCombine
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label2);
            this.Name = "NonAdjacentRoomCombine";
            this.Size = new System.Drawing.Size(315, 309);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
