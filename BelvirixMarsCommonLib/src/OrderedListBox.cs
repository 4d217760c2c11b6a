/*
 * Wraps a ListBox with an EncoderSwitch arrow column so the user can reorder its items. Callers
 * fill the list through listControl. Each selection change refreshes the arrows' enabled state
 * through updateButtons and is passed on to SelectionChanged subscribers, who are held in de. An
 * arrow click removes the selected item, reinserts it one index up or down, selects it again and
 * refreshes the arrows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// List with up/down arrows on the left that move the selected item one place.
	/// </summary>
	public class OrderedListBox : System.Windows.Forms.UserControl
	{
		public delegate void SelChangeDelegate(object sender, System.EventArgs e);
		public event SelChangeDelegate SelectionChanged
		{
			add { de += value; }
			remove { de -= value; }
		}

        /// <summary>
        /// This is null until a handler subscribes, and it is checked before each call.
        /// </summary>
        private SelChangeDelegate de = null;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ListBox listBox;
		private EncoderSwitch arrowButtons;
		private System.Windows.Forms.Timer selTimer;

		public OrderedListBox()
		{
			InitializeComponent();
		}

		private void OrderedListBox_Resize(object sender, System.EventArgs e)
		{
			// The list fills the width to the right of the arrow column. At width 143 with 18-px
			// arrows, it is 125 wide and starts at x 18.
			listBox.Width = this.Width - arrowButtons.Width;
			listBox.Height = this.Height;
			listBox.Left = this.arrowButtons.Width;
			arrowButtons.Top = 10;
			// Below 60 px of height the arrows are hidden and reordering is unavailable.
			if (this.Height >= 60)
			{
				arrowButtons.Height = 60;
				arrowButtons.Visible = true;
			}
			else
				this.arrowButtons.Visible = false;
		}
		
		public System.Windows.Forms.ListBox listControl
		{
			get
			{
				return this.listBox;
			}
		}

		public void updateButtons()
		{
            // With three items, index 0 gives Up false and Down true, and index 2 gives Up true
            // and Down false.
            this.arrowButtons.UpEnabled = (this.listBox.SelectedIndex > 0);
            this.arrowButtons.DownEnabled = (this.listBox.SelectedIndex >= 0 && this.listBox.SelectedIndex < this.listBox.Items.Count - 1);

		}

		private void listBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			updateButtons();
            // Subscribers receive this control as sender and the list's own EventArgs.
            if (de != null)
                de(this, e);
		}

        /// <summary>
        /// Both selection events forward to SelectionChanged, so one change can raise it twice.
        /// Handlers must tolerate repeats.
        /// </summary>
        private void listBox_SelectedValueChanged(object sender, System.EventArgs e)
        {
            updateButtons();
            if (de != null)
                de(this, e);
        }
		private void selTimer_Tick(object sender, System.EventArgs e)
		{
		
		}

		private void arrowButtons_OnValueChanged(object sender, EncoderSwitchUpDownEventArgs e)
		{
			int curIndex = this.listBox.SelectedIndex;
            // With nothing selected there is nothing to move; only the arrow states are refreshed.
            if (curIndex < 0)
            {
                updateButtons();
                return;
            }
            object curItem = this.listBox.SelectedItem;
			// After RemoveAt the later items shift down one index, so inserting at the adjusted
			// index does the swap. Moving index 2 up inserts at 1, and the item that was at 1 ends
			// at 2.
			this.listBox.Items.RemoveAt(curIndex);
			// A positive delta moves the item up, toward index 0. Setting SelectedIndex afterwards
			// raises SelectionChanged again.
			if (e.delta > 0)
				--curIndex;
			else
				++curIndex;
			this.listBox.Items.Insert(curIndex, curItem);
			this.listBox.SelectedIndex = curIndex;
			updateButtons();
		}

		/// <summary>
		/// components owns selTimer, so disposing it also disposes the timer.
		/// </summary>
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
            this.listBox = new System.Windows.Forms.ListBox();
            this.selTimer = new System.Windows.Forms.Timer(this.components);
            this.arrowButtons = new Belvirix.Mars.CommonLib.EncoderSwitch();
            this.SuspendLayout();
            // 
            // listBox
            // 
            this.listBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBox.FormattingEnabled = true;
            this.listBox.ItemHeight = 16;
            this.listBox.Location = new System.Drawing.Point(21, 3);
            this.listBox.Name = "listBox";
            this.listBox.Size = new System.Drawing.Size(119, 148);
            this.listBox.TabIndex = 0;
            this.listBox.SelectedIndexChanged += new System.EventHandler(this.listBox_SelectedIndexChanged);
            this.listBox.SelectedValueChanged += new System.EventHandler(this.listBox_SelectedValueChanged);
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
            // OrderedListBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.arrowButtons);
            this.Controls.Add(this.listBox);
            this.Name = "OrderedListBox";
            this.Size = new System.Drawing.Size(143, 165);
            this.Resize += new System.EventHandler(this.OrderedListBox_Resize);
            this.ResumeLayout(false);

		}
	}
}
