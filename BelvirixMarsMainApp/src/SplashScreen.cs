/*
 * Borderless 600x400 splash form, centred on screen and kept out of the taskbar, that shows a
 * resource image behind a version label and makes itself topmost again on creation, activation and
 * resize.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.MainApp
{
	public class SplashScreen : Form
	{
		System.ComponentModel.IContainer components;
		System.Windows.Forms.Label lblVersion;
				
		#region Form Methods
		public SplashScreen()
		{
			InitializeComponent();
			
			Utility.makeWindowAppTopMost( this.Handle );
			// The resource manager is initialised before the background image is fetched from it.
			ResourceMgr.init();
			
			this.BackgroundImage = ResourceMgr.getResImage( ResourceImageName.startupScreen );
			// Runs after InitializeComponent, so these values replace the designer's position,
			// colour and 14.25pt font.
			lblVersion.Location = new Point( 315, 315 );
			lblVersion.ForeColor = Color.Black;
			lblVersion.Font = new Font( "Arial", 12, FontStyle.Bold );
		}
		
		public void setVersionLabel( string ver )
		{
			lblVersion.Text = ver;
			// An empty string hides the label, and a null one throws on Length.
			lblVersion.Visible = ver.Length > 0;
		}
		
		private void SplashScreen_Paint( object sender, System.Windows.Forms.PaintEventArgs e )
		{
		}
		
		private void SplashScreen_Activated( object sender, System.EventArgs e )
		{
			Console.WriteLine( "" );
			Utility.makeWindowAppTopMost( this.Handle );
		}
		
		private void SplashScreen_Resize( object sender, System.EventArgs e )
		{
			Utility.makeWindowAppTopMost( this.Handle );
		}
		#endregion
		
		#region Windows Generated Code
		protected override void Dispose(bool disposing) 
		{
			if (disposing)
			{
				// InitializeComponent never creates components, so it stays null here.
				if( components != null )
					components.Dispose(); 
			}
			base.Dispose( disposing );
		}
					
		private void InitializeComponent()
		{
			lblVersion = new Label();
			
			this.SuspendLayout();
			
			lblVersion.AutoSize = true;
			lblVersion.BackColor = Color.Transparent;
			lblVersion.Font = new Font( "Arial", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0 );
			lblVersion.ForeColor = Color.FromArgb( 165, 151, 68 );
			lblVersion.Location = new Point( 481, 218 );
			lblVersion.Margin = new Padding( 4, 0, 4, 0 );
			lblVersion.Name = "lblVersion";
			lblVersion.Size = new Size( 37, 22 );
			lblVersion.TabIndex = 1;
			lblVersion.Text = "1.1";
						
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackgroundImageLayout = ImageLayout.None;
			ClientSize = new Size( 600, 400 );
			ControlBox = false;
			this.Controls.Add( lblVersion );
			FormBorderStyle = FormBorderStyle.None;
			Margin = new Padding( 4 );
			this.Name = "SplashScreen";
			ShowIcon = false;
			ShowInTaskbar = false;
			SizeGripStyle = SizeGripStyle.Hide;
			StartPosition = FormStartPosition.CenterScreen;
			this.Paint += new System.Windows.Forms.PaintEventHandler( this.SplashScreen_Paint );
			Activated += new System.EventHandler( this.SplashScreen_Activated );
			this.Resize += new System.EventHandler(this.SplashScreen_Resize);
			
			this.ResumeLayout( false );
			this.PerformLayout();
		}
		#endregion
	}
}
