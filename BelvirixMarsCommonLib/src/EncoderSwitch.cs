/*
 * A 64x64 control with an up button on top, a down button at the bottom and a caption label
 * filling the space between them. Clicking up or down raises OnValueChanged with delta +1 or -1,
 * and double-clicking the label raises OnSwitchChange. Each event is raised only when it has
 * subscribers. Each button paints its own triangle, black when enabled and dark gray when
 * disabled. UpEnabled, DownEnabled, BackColor, Font and Caption pass straight through to the child
 * controls.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
	public class EncoderSwitch : System.Windows.Forms.UserControl
	{ 
		private System.Windows.Forms.Panel panel;
		private System.Windows.Forms.Label switchLabel;
		private System.Windows.Forms.Button downButton;
		private System.Windows.Forms.Button upButton;
		/// <summary>
		/// InitializeComponent creates this tooltip inactive and registers it with components, so
		/// Dispose releases it.
		/// </summary>
		private System.Windows.Forms.ToolTip toolTipSwitch;
		private System.ComponentModel.IContainer components;

		public event K1ValueChangedDelegate OnValueChanged;
		public delegate void K1ValueChangedDelegate(object sender, EncoderSwitchUpDownEventArgs e);
		public event K1SwitchChangeDelegate OnSwitchChange;
		public delegate void K1SwitchChangeDelegate(object sender, System.EventArgs e);
		public EncoderSwitch()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#region UI Components


		/// <summary>
		/// The triangle has its apex at the top center and its base at 80% of the height, inset 10%
		/// from each side. For a 64x20 button the points are (6.4,16), (32,4) and (57.6,16).
		/// </summary>
		private void upButton_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			SolidBrush b;
			if (this.UpEnabled)
				b = new SolidBrush(System.Drawing.Color.Black);
			else
				b = new SolidBrush(System.Drawing.Color.DarkGray);

			PointF[] points = new PointF[3];
			float f = upButton.Width * 0.1f;
			float h = upButton.Height * 0.2f;
			float c = upButton.Width * 0.5f;
			points[0] = new PointF(f, upButton.Height - h);
			points[1] = new PointF(c, h);
			points[2] = new PointF(upButton.Width - f, upButton.Height - h);
			g.FillPolygon(b, points);
		}

		private void downButton_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			SolidBrush b;
			if (this.DownEnabled)
				b = new SolidBrush(System.Drawing.Color.Black);
			else
				b = new SolidBrush(System.Drawing.Color.DarkGray);

			// The geometry comes from upButton's Width and Height. The shape mirrors the up
			// triangle, with the apex at the bottom.
			PointF[] points = new PointF[3];
			float f = upButton.Width * 0.1f;
			float h = upButton.Height * 0.2f;
			float c = upButton.Width * 0.5f;
			points[0] = new PointF(f, h);
			points[1] = new PointF(c, upButton.Height - h);
			points[2] = new PointF(upButton.Width - f, h);
			g.FillPolygon(b, points);
		}

		/// <summary>
		/// Writes the button's Enabled flag, which controls both whether its clicks arrive and the
		/// color its Paint handler uses.
		/// </summary>
		public bool UpEnabled
		{
			get
			{
				return this.upButton.Enabled;
			}
			set
			{
				this.upButton.Enabled = value;
			}
		}

		public bool DownEnabled
		{
			get
			{
				return this.downButton.Enabled;
			}
			set
			{
				this.downButton.Enabled = value;
			}
		}

		/// <summary>
		/// Only the label's color is read and written, not the control's own. The this.BackColor
		/// assignment in InitializeComponent therefore lands on switchLabel.
		/// </summary>
		public override System.Drawing.Color BackColor
		{
			get
			{
				return (this.switchLabel.BackColor);
			}
			set
			{
				this.switchLabel.BackColor = value;
			}
		}

		public override System.Drawing.Font Font
		{
			get
			{
				return (this.switchLabel.Font);
			}
			set
			{
				this.switchLabel.Font = value;
			}
		}

		public string Caption
		{
			get
			{
				return (this.switchLabel.Text);
			}
			set
			{
				this.switchLabel.Text = value;
			}
		}

		#endregion

		#region User Events

		private void upButton_Click(object sender, System.EventArgs e)
		{
			// The null check avoids a NullReferenceException when nothing is subscribed.
			if (this.OnValueChanged != null)
			{
				EncoderSwitchUpDownEventArgs args = new EncoderSwitchUpDownEventArgs(1);
				this.OnValueChanged(this, args);
			}
		}

		private void downButton_Click(object sender, System.EventArgs e)
		{
			if (this.OnValueChanged != null)
			{
				EncoderSwitchUpDownEventArgs args = new EncoderSwitchUpDownEventArgs(-1);
				this.OnValueChanged(this, args);
			}

		}

		/// <summary>
		/// Wired to switchLabel.DoubleClick, it sends a plain EventArgs with no payload.
		/// </summary>
		private void label1_DoubleClick(System.Object sender, System.EventArgs e)
		{
			if (this.OnSwitchChange != null)
				this.OnSwitchChange(this, new System.EventArgs());
		}

		private void switchLabel_MouseHover(System.Object sender, System.EventArgs e)
		{

		}

		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.panel = new System.Windows.Forms.Panel();
			this.switchLabel = new System.Windows.Forms.Label();
			this.downButton = new System.Windows.Forms.Button();
			this.upButton = new System.Windows.Forms.Button();
			this.toolTipSwitch = new System.Windows.Forms.ToolTip(this.components);
			this.panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel
			// 
			this.panel.BackColor = System.Drawing.Color.Transparent;
			this.panel.Controls.Add(this.switchLabel);
			this.panel.Controls.Add(this.downButton);
			this.panel.Controls.Add(this.upButton);
			this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel.Location = new System.Drawing.Point(0, 0);
			this.panel.Name = "panel";
			this.panel.Size = new System.Drawing.Size(64, 64);
			this.panel.TabIndex = 0;
			// 
			// switchLabel
			// 
			this.switchLabel.BackColor = System.Drawing.Color.Transparent;
			this.switchLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.switchLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.switchLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.switchLabel.Location = new System.Drawing.Point(0, 20);
			this.switchLabel.Name = "switchLabel";
			this.switchLabel.Size = new System.Drawing.Size(64, 24);
			this.switchLabel.TabIndex = 5;
			this.switchLabel.Text = "A/B";
			this.switchLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.switchLabel.DoubleClick += new EventHandler(label1_DoubleClick);
			this.switchLabel.MouseHover += new EventHandler(switchLabel_MouseHover);
			// 
			// downButton
			// 
			this.downButton.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.downButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.downButton.Location = new System.Drawing.Point(0, 44);
			this.downButton.Name = "downButton";
			this.downButton.Size = new System.Drawing.Size(64, 20);
			this.downButton.TabIndex = 4;
			this.downButton.UseVisualStyleBackColor = true;
			this.downButton.Click += new System.EventHandler(this.downButton_Click);
			this.downButton.Paint += new PaintEventHandler(this.downButton_Paint);		
			// 
			// upButton
			// 
			this.upButton.Dock = System.Windows.Forms.DockStyle.Top;
			this.upButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.upButton.Location = new System.Drawing.Point(0, 0);
			this.upButton.Name = "upButton";
			this.upButton.Size = new System.Drawing.Size(64, 20);
			this.upButton.TabIndex = 3;
			this.upButton.UseVisualStyleBackColor = true;
			this.upButton.Click += new System.EventHandler(this.upButton_Click);
			this.upButton.Paint += new PaintEventHandler(this.upButton_Paint);

			// 
			// toolTipSwitch
			//
			this.toolTipSwitch.Active = false;
			this.toolTipSwitch.IsBalloon = true;
			this.toolTipSwitch.ToolTipTitle ="Toggle Encoders" ;

			// 
			// EncoderSwitch
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.panel);
			this.Name = "EncoderSwitch";
			this.Size = new System.Drawing.Size(64, 64);
			this.panel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
