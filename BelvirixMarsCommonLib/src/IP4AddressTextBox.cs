/*
 * Edits an IPv4 address as four numeric boxes, each limited to 0–255 and separated by bold dot
 * labels. The Text property, getIPAddressStr and setIPAddress all read or write the same four
 * boxes, joining or splitting on dots. getIPAddressInt converts the joined string through
 * ControlNetCom.formatIpAddress. Single boxes can be made read-only by index.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using UtilityLibrary.WinControls;

namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Summary description for IP4AddressTextBox.
	/// </summary>
	public class IP4AddressTextBox : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;

		private NumericTextBox tb1;
		private System.Windows.Forms.Label label2;
		private NumericTextBox tb2;
		private NumericTextBox tb3;
		private NumericTextBox tb4;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;

		public IP4AddressTextBox()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Resets every box to 0, replacing the sample values that the designer sets.
			clearFields();
		}

		public string getIPAddressStr()
		{
			return tb1.Text + "." + tb2.Text + "." + tb3.Text + "." + tb4.Text;
		}
		public uint getIPAddressInt()
		{
			return ControlNetCom.formatIpAddress( getIPAddressStr(), false);
		}
		public override string Text
		{
			get
			{
				return getIPAddressStr();
			}
			set
			{
				setIPAddress(value);
			}
		}
		public void setBoxReadOnly(eIP4TextField index, bool value)
		{
			// The key is "tb" plus the enum's integer, so only values 1 to 4 match the box names
			// tb1 to tb4. IndexOfKey looks up by control Name.
			string key = String.Format("tb{0}", (int)index);
			int ii = Controls.IndexOfKey(key);
			NumericTextBox tb = (NumericTextBox) Controls[ii];
			tb.ReadOnly = value;
		}
		public bool getBoxReadOnly(eIP4TextField index)
		{
			string key = String.Format("tb{0}", (int)index);
			int ii = Controls.IndexOfKey(key);
			NumericTextBox tb = (NumericTextBox) Controls[ii];
			return tb.ReadOnly;
		}
		public void setIPAddress(string IPStr)
		{
			try
			{
				// With fewer than four dot-separated parts, the boxes before the missing part are
				// already set when the index error is caught and printed. Extra parts are ignored.
				string[] ip = IPStr.Split('.');
				tb1.Text = ip[0];
				tb2.Text = ip[1];
				tb3.Text = ip[2];
				tb4.Text = ip[3];
			}
			catch (Exception e)
			{
				System.Console.WriteLine(e.Message);
			}
		}
		public void clearFields()
		{
			tb1.Text = "0";
			tb2.Text = "0";
			tb3.Text = "0";
			tb4.Text = "0";
		}

		private void tb1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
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
			this.tb1 = new UtilityLibrary.WinControls.NumericTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.tb2 = new UtilityLibrary.WinControls.NumericTextBox();
			this.tb3 = new UtilityLibrary.WinControls.NumericTextBox();
			this.tb4 = new UtilityLibrary.WinControls.NumericTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//
			// tb1
			//
			this.tb1.Location = new System.Drawing.Point(0, 0);
			this.tb1.Name = "tb1";
			this.tb1.SetRange = new System.Drawing.Size(0, 255);
			this.tb1.Size = new System.Drawing.Size(27, 20);
			this.tb1.TabIndex = 0;
			this.tb1.Text = "255";
			this.tb1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb1_KeyPress);
			//
			// label2
			//
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(28, 5);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(8, 11);
			this.label2.TabIndex = 3;
			this.label2.Text = ".";
			//
			// tb2
			//
			this.tb2.Location = new System.Drawing.Point(38, 0);
			this.tb2.Name = "tb2";
			this.tb2.SetRange = new System.Drawing.Size(0, 255);
			this.tb2.Size = new System.Drawing.Size(27, 20);
			this.tb2.TabIndex = 2;
			this.tb2.Text = "0";
			//
			// tb3
			//
			this.tb3.Location = new System.Drawing.Point(76, 0);
			this.tb3.Name = "tb3";
			this.tb3.SetRange = new System.Drawing.Size(0, 255);
			this.tb3.Size = new System.Drawing.Size(27, 20);
			this.tb3.TabIndex = 4;
			this.tb3.Text = "213";
			//
			// tb4
			//
			this.tb4.Location = new System.Drawing.Point(114, 0);
			this.tb4.Name = "tb4";
			this.tb4.SetRange = new System.Drawing.Size(0, 255);
			this.tb4.Size = new System.Drawing.Size(27, 20);
			this.tb4.TabIndex = 6;
			this.tb4.Text = "12";
			//
			// label1
			//
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(66, 5);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(8, 11);
			this.label1.TabIndex = 7;
			this.label1.Text = ".";
			//
			// label3
			//
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.Location = new System.Drawing.Point(104, 5);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(8, 11);
			this.label3.TabIndex = 8;
			this.label3.Text = ".";
			//
			// IP4AddressTextBox
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.tb4);
			this.Controls.Add(this.tb3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.tb2);
			this.Controls.Add(this.tb1);
			this.MaximumSize = new System.Drawing.Size(141, 20);
			this.MinimumSize = new System.Drawing.Size(141, 20);
			this.Name = "IP4AddressTextBox";
			this.Size = new System.Drawing.Size(141, 20);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
