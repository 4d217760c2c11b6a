using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// A drop-down list that draws each item itself, with a 14x14 colour swatch from the
	/// EventColorLabels strip ahead of the item text.
	/// </summary>
	public class EventLabelComboBox : System.Windows.Forms.ComboBox
	{

		private System.ComponentModel.IContainer components = null;

		public EventLabelComboBox()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// DropDownList limits the choice to listed labels, and OwnerDrawFixed makes OnDrawItem
			// run for every item.
			this.DropDownStyle = ComboBoxStyle.DropDownList;
			this.DrawMode = DrawMode.OwnerDrawFixed;
		}

		public void loadLabels(string [] strLabels)
		{
			if (strLabels == null)
				throw new ArgumentNullException();

			// Item i gets swatch i, read from x = i*14 in the strip. With 11 labels the last one
			// reads from x = 140.
			if (strLabels.Length != 11)
				throw new ArgumentOutOfRangeException("This function requires an array of exactly 11 strings.");

			// The list is cleared first so that a second load replaces the labels instead of
			// appending to them.
			this.Items.Clear();
			for (int i=0; i<strLabels.Length; i++)
			{
				ComboBoxExItem item = new ComboBoxExItem(strLabels[i],i);
				this.Items.Add(item);
			}
		}

		protected override void OnDrawItem(DrawItemEventArgs ea)
		{
			ea.DrawBackground();
			ea.DrawFocusRectangle();
			
			ComboBoxExItem item;
			Size size = new Size(14,14);
			Rectangle rectBounds = ea.Bounds;
			
			try
			{
				// With Index -1 (nothing selected), Items[-1] throws and the catch draws
				// this.Text. Items that are not ComboBoxExItem fail the cast and are drawn with
				// ToString.
				item = (ComboBoxExItem)Items[ea.Index];

				// If there is an image for this item, draw it
				if(item.ImageIndex != -1)
				{
					ea.Graphics.DrawImage(GenericResources.EventColorLabels, 
					    new Rectangle(rectBounds.Left, rectBounds.Top, size.Width, size.Height),   // destination rectangle 
						new Rectangle(item.ImageIndex*size.Width, 0, size.Width, size.Height),   // source rectangle
						GraphicsUnit.Pixel);
					// The text starts 14 pixels to the right so that it sits just after the
					// swatch.
					ea.Graphics.DrawString(item.Text,ea.Font,new SolidBrush(ea.ForeColor),rectBounds.Left + size.Width, rectBounds.Top);
				}
				else
					// Draw label text
					ea.Graphics.DrawString(item.Text,ea.Font,new SolidBrush(ea.ForeColor),rectBounds.Left,rectBounds.Top);
			}
			catch(Exception)
			{
				// The item isn't a ComboBoxExItem, so draw its plain text.
				if(ea.Index != -1)
				{
					ea.Graphics.DrawString(this.Items[ea.Index].ToString(),ea.Font,new SolidBrush(ea.ForeColor),rectBounds.Left,rectBounds.Top);
				}
				else
					ea.Graphics.DrawString(this.Text,ea.Font,new SolidBrush(ea.ForeColor),rectBounds.Left,rectBounds.Top);
			}
			base.OnDrawItem( ea );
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
		}
		#endregion
	}

	internal class ComboBoxExItem
	{
		private string _text;
		private int _imageIndex;

		public string Text { get { return _text; } set { _text = value; } }
		public int ImageIndex { get { return _imageIndex; } set { _imageIndex = value; } }

		public ComboBoxExItem() : this("") {}
		public ComboBoxExItem(string text) : this(text, -1) {}
		public ComboBoxExItem(string text, int imageIndex)
		{
			_text = text;
			_imageIndex = imageIndex;
		}
		public override string ToString()
		{
			return _text;
		}
	}
}
