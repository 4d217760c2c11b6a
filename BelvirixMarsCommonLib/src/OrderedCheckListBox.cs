/*
 * A user control that pairs a CheckedListBox with an EncoderSwitch, used as up/down arrows, so the
 * user can reorder items without losing each item's checked state. Selection changes in the list
 * update which arrows are enabled and are passed on to subscribers of SelectionChanged. On resize,
 * the list takes the width to the right of the arrow column, and the arrows are hidden when the
 * control is shorter than 60 pixels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
	public class OrderedCheckListBox : System.Windows.Forms.UserControl
	{
		public delegate void SelChangeDelegate(object sender, System.EventArgs e);
		/// <summary>
		/// Backed by the private delegate de, which listBox_SelectedIndexChanged invokes with this
		/// control as sender.
		/// </summary>
		public event SelChangeDelegate SelectionChanged
		{
			add { de += value; }
			remove { de -= value; }
		}

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.CheckedListBox listBox;
		private EncoderSwitch arrowButtons;
		private System.Windows.Forms.Timer selTimer;

        private SelChangeDelegate de = null;

		public OrderedCheckListBox()
		{
			InitializeComponent();
		}

		private void OrderedListBox_Resize(object sender, System.EventArgs e)
		{
			listBox.Width = this.Width - arrowButtons.Width;
			listBox.Height = this.Height;
			listBox.Left = this.arrowButtons.Width;
			arrowButtons.Top = 10;
			if (this.Height >= 60)
			{
				arrowButtons.Height = 60;
				arrowButtons.Visible = true;
			}
			else
				this.arrowButtons.Visible = false;
		}

        public bool[] getCheckedList()
        {
            // Entries start false, and only checked positions are set, e.g. three items with only
            // the second checked gives [false, true, false].
            bool[] retChecked = new bool[this.listBox.Items.Count];

            foreach (int i in this.listBox.CheckedIndices)
            {
                retChecked[i] = true;
            }
            return retChecked;
        }
		public System.Windows.Forms.CheckedListBox listControl
		{
			get
			{
				return this.listBox;
			}
		}

		public void updateButtons()
		{
			// With no selection SelectedIndex is -1, so both arrows are disabled; up is enabled
			// only when the selection is not first, and down only when it is not last.
			this.arrowButtons.UpEnabled = (this.listBox.SelectedIndex > 0);
			this.arrowButtons.DownEnabled = (this.listBox.SelectedIndex >= 0 && this.listBox.SelectedIndex < this.listBox.Items.Count - 1);
		}

		private void listBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			updateButtons();
			if (de != null)
				de(this, new EventArgs());
		}

		private void selTimer_Tick(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Moves the selected item one place by removing it and inserting it again: a positive
		/// delta moves it up (index 2 goes to 1), any other delta moves it down. Removal drops the
		/// item's checked state, so it is read first and restored after the insert.
		/// </summary>
		private void arrowButtons_OnValueChanged(object sender, EncoderSwitchUpDownEventArgs e)
		{
			int curIndex = this.listBox.SelectedIndex;
			object curItem = this.listBox.SelectedItem;
            bool isChecked = this.listBox.GetItemChecked(curIndex);
			this.listBox.Items.RemoveAt(curIndex);
			if (e.delta > 0)
				--curIndex;
			else
				++curIndex;
            this.listBox.Items.Insert(curIndex, curItem);
			// Reselects the moved item so that the next arrow press moves the same item.
			this.listBox.SelectedIndex = curIndex;

            this.listBox.SetItemChecked(curIndex, isChecked);

			updateButtons();
		}

		protected override void Dispose(bool disposing)
		{
			if ( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.listBox = new System.Windows.Forms.CheckedListBox();
            this.selTimer = new System.Windows.Forms.Timer(this.components);
            this.arrowButtons = new Belvirix.Mars.CommonLib.EncoderSwitch();
            this.SuspendLayout();
            // 
            // listBox
            // 
            this.listBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBox.FormattingEnabled = true;
            this.listBox.Location = new System.Drawing.Point(21, 3);
            this.listBox.Name = "listBox";
            this.listBox.Size = new System.Drawing.Size(119, 140);
            this.listBox.TabIndex = 0;
            this.listBox.SelectedIndexChanged += new System.EventHandler(this.listBox_SelectedIndexChanged);
            // 
            // selTimer
            // 
            this.selTimer.Tick += new System.EventHandler(this.selTimer_Tick);
            // 
            // arrowButtons
            // 
            this.arrowButtons.Caption = "";
            this.arrowButtons.DownEnabled = false;
            this.arrowButtons.Location = new System.Drawing.Point(0, 10);
            this.arrowButtons.Name = "arrowButtons";
            this.arrowButtons.Size = new System.Drawing.Size(18, 50);
            this.arrowButtons.TabIndex = 1;
            this.arrowButtons.UpEnabled = false;
            this.arrowButtons.OnValueChanged += new Belvirix.Mars.CommonLib.EncoderSwitch.K1ValueChangedDelegate(this.arrowButtons_OnValueChanged);
            // 
            // OrderedCheckListBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.arrowButtons);
            this.Controls.Add(this.listBox);
            this.Name = "OrderedCheckListBox";
            this.Size = new System.Drawing.Size(143, 165);
            this.Resize += new System.EventHandler(this.OrderedListBox_Resize);
            this.ResumeLayout(false);

		}
	}
}
