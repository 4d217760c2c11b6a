/*
 * Lets the user choose how the program starts: a new app file, an existing file on disk, or a file
 * on a connected device, with dual mono and stereo options present but hidden. The constructor
 * checks the requested mode, fills the recent-file and site combos from the passed UserSettings
 * and relabels the options, and the Load event then sets the title and file dialog from
 * ResourceMgr. CheckedChanged and TextChanged handlers keep the inputs and OK enabled to match the
 * chosen mode. OK checks an existing-file path against the disk and the recent list, and both
 * buttons hide the form rather than close it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Belvirix.Mars.CommonLib;
using Belvirix.Mars.MainApp.Properties;

namespace Belvirix.Mars.MainApp
{
	public enum eGoOnlineMethod 
	{
		push = 0,
		pull = 1
	};
	
	/// <summary>
	/// Members run from 1 to 5, so the default value 0 matches none of them and the StartMode
	/// setter ignores it.
	/// </summary>
	public enum eMarsStartMode 
	{
		existingFile = 1,
		dualMono = 2,
		stereo = 3,
		deviceFile = 4,
		newFile = 5
	};
	
	/// <summary>
	/// Start dialog. After it hides, the caller reads StartMode, StartFileName, StartSiteData and
	/// SelectedJupiterApp.
	/// </summary>
	public class StartMenuForm : Form
	{
		/// <summary>
		/// Source of the recent files, sites and recent apps; cmdOK_Click also removes recent
		/// entries through it.
		/// </summary>
		private UserSettings userSettings;

		#region Member Variables
		private System.ComponentModel.IContainer components;
		private Button cmdCancel;
		private Button cmdOK;
		private RadioButton optExistingFile;
		private Button cmdBrowse;
		private Label lblFilename;
		private RadioButton optStereo;
		private RadioButton optExistingDeviceFile;
		private Label lblExistingDeviceHelp;
		private Label lblStereoModeHelp;
		private ComboBox cboConnectList;
		private OpenFileDialog fileOpenDialog;
		private ComboBox txtFilename;
		private RadioButton optDualMono;
		private Label lblDualMonoHelp;
		private RadioButton optNewFile;
		private Label lblNewFileHelp;
		private ComboBox cboNewApp;
		private Button cmdTestChmod;
		
		/// <summary>
		/// Starts true, so the full layout shows until the ShowOpenModes setter receives false.
		/// </summary>
		private bool mbShowOpenModes = true;
		#endregion
		
		#region Form Methods
		//===========================================================================================
		public StartMenuForm( UserSettings userSettings, eMarsStartMode startMode, bool bShowOpenModesIn )
		{
			InitializeComponent();
			this.userSettings = userSettings;			
			// Must follow InitializeComponent. Checking a radio button raises its CheckedChanged
			// handler, which sets which inputs and OK are enabled.
			StartMode = startMode;
			ShowOpenModes = bShowOpenModesIn;
			
			// Index 0 is the "<Open Connection Wizard...>" item from the designer. Sites are
			// appended after it, so it stays at index 0.
			cboConnectList.SelectedIndex = 0;

			// Selecting the first recent file raises TextChanged, which updates OK when the
			// existing-file mode is checked.
			loadFileList();
			
			// Each saved site becomes a SiteData item after the wizard item, so combo index n
			// above 0 is site n - 1 in SiteLocations order, shown through its ToString.
			foreach( SiteData siteData in userSettings.SiteLocations )
			{
				cboConnectList.Items.Add( siteData );
			}
						
			// Replaces the background image set in InitializeComponent.
			this.BackgroundImage = Resources.JupBanner;
		    
			// These texts replace the designer captions; the ampersands make N, C and D the
			// mnemonic keys.
			lblNewFileHelp.Text = "Opens the App browser.";
			optNewFile.Text = "&New App File";
			optExistingFile.Text = "Existing App File on &Computer";
			optExistingDeviceFile.Text = "Existing App File on &Device";
			lblExistingDeviceHelp.Text = "Select the device you would like to connect to.  Once connected, " +
				"the App file on this device will be opened.";
			
			optNewFile.Visible = true;
			lblNewFileHelp.Visible = true;
			// Dual mono and stereo are hidden, but the StartMode setter above still checks either
			// one if startMode asks for it.
			optDualMono.Visible = false;
			lblDualMonoHelp.Visible = false;
			optStereo.Visible = false;
			lblStereoModeHelp.Visible = false;
		}

		/// <summary>
		/// Replaces the designer items with the browse item followed by
		/// userSettings.RecentJupiterApps; the count is at least 1 after the first Add, so the
		/// browse item ends up selected.
		/// </summary>
		private void loadAppList() 
		{
			cboNewApp.Items.Clear();
            // Index 0 is the browse item, and SelectedJupiterApp maps it to an empty string.
            cboNewApp.Items.Add("<Browse Applications…>");
			foreach (string existingApp in userSettings.RecentJupiterApps)
			{
				cboNewApp.Items.Add(existingApp);
			}

			if (cboNewApp.Items.Count > 0)
			{
				cboNewApp.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Rebuilds the recent-file combo from userSettings.FileLocations in stored order; the
		/// constructor calls it, and cmdOK_Click calls it again after removing a path.
		/// </summary>
		private void loadFileList() 
		{
			txtFilename.Items.Clear();
			foreach( string existingFile in userSettings.FileLocations )
			{
				txtFilename.Items.Add( existingFile );
			}
			
			// With no recent files, nothing is selected and the text stays empty.
			if( txtFilename.Items.Count > 0 )
			{
				txtFilename.SelectedIndex = 0;
			}
		}

        private void initResources()
        {
            // ResourceMgr.init runs before any getResString lookup in this method.
            ResourceMgr.init();
            // Runs on Load, after the constructor, so this title replaces any title set there,
            // including the one from ShowOpenModes.
            Text = String.Format("Open {0} Project", ResourceMgr.getResString(ResourceStringName.AppName));
            fileOpenDialog.DefaultExt = ResourceMgr.getResString(ResourceStringName.fileExtension);
            // With an extension of "abc" this gives FileName "*.abc" and a filter whose pattern is
            // "*.abc".
            fileOpenDialog.FileName = String.Format("*.{0}", ResourceMgr.getResString(ResourceStringName.fileExtension));
            // The filter has one entry, labelled with the app name and matching the resource
            // extension, so the dialog lists files with that extension.
            fileOpenDialog.Filter = String.Format("{0} Device File|*.{1}", ResourceMgr.getResString(ResourceStringName.AppName), ResourceMgr.getResString(ResourceStringName.fileExtension));
        }
		
		private void StartMenuForm_Load( object sender, System.EventArgs e )
		{
			initResources();
		}
		
		public SiteData StartSiteData
		{
			get 
			{												
				// Null means the connection-wizard item is chosen rather than a saved site.
				if( cboConnectList.SelectedIndex == 0 )
				{
					return null;
				}
				
				return (SiteData)cboConnectList.SelectedItem;
			}
		}
		
		public string StartFileName
		{
			// This is the combo text, so it can be a typed path that is not in the recent list.
			get { return txtFilename.Text; }
			// Setting it raises TextChanged, so in existing-file mode OK then follows whether the
			// new text is empty.
			set { txtFilename.Text = value; }
		}
		
		/// <summary>
		/// The designer's third item is itself an empty string, so choosing it gives the same
		/// result as the browse item.
		/// </summary>
		public string SelectedJupiterApp 
		{
		    get
		    {
		        string jupApp = "";
		        // Index 0, the browse item, and -1 (no selection) both give an empty string.
		        if (cboNewApp.SelectedIndex > 0)
		        {
                   jupApp = (string)cboNewApp.SelectedItem;		            
		        }
		        
		        return jupApp;
		    }
		}

		public bool ShowOpenModes
		{
			get { return mbShowOpenModes; }
			set 
			{ 
				mbShowOpenModes = value;
				if( !mbShowOpenModes )
				{
					// Keeps the width and cuts the height to 255, which hides the lower open
					// options. Passing true later does not restore them.
					int width = this.ClientSize.Width;
					this.ClientSize = new System.Drawing.Size(width, 255);
					optExistingDeviceFile.Enabled = false;
					optExistingFile.Enabled = false;
					Text = "New Belvirix 722 Project";
				}
			}
		}

		/// <summary>
		/// The getter tests the buttons in a fixed order and returns the first checked one; the
		/// radio buttons share the form, so at most one is checked.
		/// </summary>
		public eMarsStartMode StartMode
		{
			get
			{				
				// If no option is checked, the getter falls through to newFile.
				if( optExistingFile.Checked )
				{
					return eMarsStartMode.existingFile;
				}
				else if( optDualMono.Checked )
				{
					return eMarsStartMode.dualMono;
				}
				else if( optStereo.Checked )
				{
					return eMarsStartMode.stereo;
				}
				else if( optExistingDeviceFile.Checked )
				{
					return eMarsStartMode.deviceFile;
				}
				else // optNewFile
				{
					return eMarsStartMode.newFile;
				}
			}
			set
			{
				// A value outside the enum leaves the current choice unchanged.
				if( value == eMarsStartMode.existingFile )
				{
					// Checking a button unchecks the other radio buttons on the form and raises
					// CheckedChanged, which updates OK and the inputs.
					optExistingFile.Checked = true;
				}
				else if( value == eMarsStartMode.dualMono )
				{
					optDualMono.Checked = true;
				}
				else if( value == eMarsStartMode.stereo )
				{
					optStereo.Checked = true;
				}
				else if( value == eMarsStartMode.deviceFile )
				{
					optExistingDeviceFile.Checked = true;
				}
				else if( value == eMarsStartMode.newFile )
				{
					optNewFile.Checked = true;
				}
			}
		}
		
		private void cmdCancel_Click( object sender, System.EventArgs e )
		{
			// The designer also makes this button the form's CancelButton, so pressing Esc runs
			// this handler too.
			DialogResult = DialogResult.Cancel;
			// Hide rather than Close, so the caller can still read the properties.
			this.Hide();
		}
		
		/// <summary>
		/// Example: in existing-file mode, with C:\x.dat absent from disk but reported by
		/// findFileLocation, answering Yes removes it from the recent list and reloads the combo
		/// before returning.
		/// </summary>
		private void cmdOK_Click( object sender, System.EventArgs e )
		{
			// Only the existing-file mode checks the path. A missing path that is not in the
			// recent list still ends with OK.
			if( ( StartMode == eMarsStartMode.existingFile ) && ( File.Exists( StartFileName ) == false ) )
			{
				// the file doesn't exist at this specified location or
				// the user is trying to open a folder we've tried to open before
				
				if( userSettings.findFileLocation( StartFileName ) )
				{
					string existingFile = this.StartFileName;
					string caption = ResourceMgr.getResString( ResourceStringName.AppFullName );
					string message = String.Format( "The file or folder '{0}' cannot be opened. Do you want to remove the reference(s) to it from the Recent list(s)?", existingFile );
					DialogResult result = MessageBox.Show( message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question );
					if( result == DialogResult.Yes )
					{
						userSettings.removeFileLocation( existingFile );
						// Reloads the list so the removed path disappears and the first remaining
						// entry is selected.
						loadFileList();
					}
					
					// Returns without setting DialogResult, so the dialog stays open whichever
					// answer is given.
					return;
				}
			}
			
			// Reached for every mode other than existing-file, for a path that exists, and for a
			// missing path that findFileLocation does not report.
			DialogResult = DialogResult.OK;
			this.Hide();
		}
		
		//===========================================================================================
		private void optNewFile_CheckedChanged( object sender, System.EventArgs e )
		{
			// cboNewApp is hidden by the designer, so enabling it here does not make it visible.
			cboNewApp.Enabled = optNewFile.Checked;
			// When the button is unchecked, this handler leaves OK as it is.
			if( optNewFile.Checked )
			{
				cmdOK.Enabled = true;
			}
		}

		//===========================================================================================
		private void optExistingFile_CheckedChanged( object sender, System.EventArgs e )
		{
			// In existing-file mode, OK is enabled only while the file name text is not empty.
			txtFilename.Enabled = optExistingFile.Checked;
			lblFilename.Enabled = optExistingFile.Checked;
			cmdBrowse.Enabled = optExistingFile.Checked;
			if( txtFilename.Text.Length == 0 )
			{
				cmdOK.Enabled = false;
			}
			else
			{
				cmdOK.Enabled = true;
			}
		}

		private void optExistingDeviceFile_CheckedChanged( object sender, System.EventArgs e )
		{
			// The site combo can be used only while device mode is checked, though StartSiteData
			// reads it whatever the mode.
			cboConnectList.Enabled = optExistingDeviceFile.Checked;
			if( optExistingDeviceFile.Checked )
			{
				cmdOK.Enabled = true;
			}
		}

		//===========================================================================================
		private void cmdBrowse_Click( object sender, System.EventArgs e )
		{
		
			AppFolders appFolders = new AppFolders();  // to look up the .\log path
			// The dialog starts in the MarsFolder.settings path that AppFolders gives.
			fileOpenDialog.InitialDirectory = appFolders.getPath( MarsFolder.settings );
			if( fileOpenDialog.ShowDialog( this ) == DialogResult.OK ) 
			{
				// A chosen file sets the combo text, which raises TextChanged and enables OK;
				// cancelling the dialog leaves the text as it was.
				txtFilename.Text = fileOpenDialog.FileName;
			}
		}

		//===========================================================================================
		private void txtFilename_TextChanged( object sender, System.EventArgs e )
		{
			if( optExistingFile.Checked )
			{
				if( txtFilename.Text.Length == 0 )
				{
					cmdOK.Enabled = false;
				}
				else
				{
					cmdOK.Enabled = true;
				}
			}
		}

		//===========================================================================================
		private void optDualMono_CheckedChanged( object sender, System.EventArgs e )
		{
			// As with stereo and device mode, this handler only ever enables OK and never disables
			// it.
			if( optDualMono.Checked )
			{
				cmdOK.Enabled = true;
			}
		}
		//===========================================================================================
		private void optStereo_CheckedChanged( object sender, System.EventArgs e )
		{
			if( optStereo.Checked )
			{
				cmdOK.Enabled = true;
			}
		}

		private void txtFilename_TextChanged_1(object sender, EventArgs e)
		{
			// This is the handler the designer wires to TextChanged. It ignores edits while
			// another mode is selected.
			if( optExistingFile.Checked )
			{
				if( txtFilename.Text.Length == 0 )
				{
					cmdOK.Enabled = false;
				}
				else
				{
					cmdOK.Enabled = true;
				}
			}
		}
    
        private void StartMenuForm_MouseDoubleClick( object sender, MouseEventArgs e )
        {
        }

        private void cboNewApp_Click( object sender, EventArgs e )
        {
            int indexBrowse = cboNewApp.SelectedIndex;
        }

        private void cmdTestChmod_Click( object sender, EventArgs e )
        {
        }
		#endregion
		
		#region Windows Generated Code
		/// <summary>
		/// Disposes the designer components container when disposing is true, then lets the base
		/// Form dispose its controls.
		/// </summary>
		protected override void Dispose( bool disposing ) 
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose(); 
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Creates, places and wires every control; the 439-pixel client height set here is what
		/// ShowOpenModes cuts to 255, and the captions and background image set here are replaced
		/// by the constructor.
		/// </summary>
		private void InitializeComponent()
		{
			cmdCancel = new Button();
			cmdOK = new Button();
			optExistingFile = new RadioButton();
			cmdBrowse = new Button();
			lblFilename = new Label();
			optStereo = new RadioButton();
			optExistingDeviceFile = new RadioButton();
			lblExistingDeviceHelp = new Label();
			lblStereoModeHelp = new Label();
			cboConnectList = new ComboBox();
			fileOpenDialog = new OpenFileDialog();
			txtFilename = new ComboBox();
			optDualMono = new RadioButton();
			lblDualMonoHelp = new Label();
			optNewFile = new RadioButton();
			lblNewFileHelp = new Label();
			cboNewApp = new ComboBox();
			cmdTestChmod = new Button();
			
			this.SuspendLayout();
			
			cmdCancel.BackColor = Color.Transparent;
			cmdCancel.DialogResult = DialogResult.Cancel;
			cmdCancel.Location = new Point( 625, 159 );
			cmdCancel.Margin = new Padding( 4 );
			cmdCancel.Name = "cmdCancel";
			cmdCancel.Size = new Size( 100, 28 );
			cmdCancel.TabIndex = 10;
			cmdCancel.Text = "Cancel";
			cmdCancel.UseVisualStyleBackColor = false;
			cmdCancel.Click += new System.EventHandler( this.cmdCancel_Click );
			
			cmdOK.BackColor = Color.Transparent;
			cmdOK.Location = new Point( 625, 124 );
			cmdOK.Margin = new Padding( 4 );
			cmdOK.Name = "cmdOK";
			cmdOK.Size = new Size( 100, 28 );
			cmdOK.TabIndex = 9;
			cmdOK.Text = "OK";
			cmdOK.UseVisualStyleBackColor = false;
			cmdOK.Click += new System.EventHandler( this.cmdOK_Click );
			
			optExistingFile.BackColor = Color.Transparent;
			optExistingFile.Font = new Font( "Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0 );
			optExistingFile.Location = new Point( 35, 252 );
			optExistingFile.Margin = new Padding( 4 );
			optExistingFile.Name = "optExistingFile";
			optExistingFile.Size = new Size( 224, 21 );
			optExistingFile.TabIndex = 2;
			optExistingFile.TabStop = true;
			optExistingFile.Text = "Existing File on &Computer";
			optExistingFile.UseVisualStyleBackColor = false;
			optExistingFile.CheckedChanged += new System.EventHandler( this.optExistingFile_CheckedChanged );
			
			cmdBrowse.BackColor = Color.Transparent;
			cmdBrowse.Enabled = false;
			cmdBrowse.Location = new Point( 625, 273 );
			cmdBrowse.Margin = new Padding( 4 );
			cmdBrowse.Name = "cmdBrowse";
			cmdBrowse.Size = new Size( 100, 28 );
			cmdBrowse.TabIndex = 5;
			cmdBrowse.Text = "&Browse...";
			cmdBrowse.UseVisualStyleBackColor = false;
			cmdBrowse.Click += new System.EventHandler( this.cmdBrowse_Click );
			
			lblFilename.BackColor = Color.Transparent;
			lblFilename.Enabled = false;
			lblFilename.Location = new Point( 61, 280 );
			lblFilename.Margin = new Padding( 4, 0, 4, 0 );
			lblFilename.Name = "lblFilename";
			lblFilename.Size = new Size( 73, 17 );
			lblFilename.TabIndex = 3;
			lblFilename.Text = "File &name:";
			
			optStereo.AutoSize = true;
			optStereo.BackColor = Color.Transparent;
			optStereo.Font = new Font( "Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0 );
			optStereo.Location = new Point( 35, 182 );
			optStereo.Margin = new Padding( 4 );
			optStereo.Name = "optStereo";
			optStereo.Size = new Size( 115, 17 );
			optStereo.TabIndex = 2;
			optStereo.TabStop = true;
			optStereo.Text = "New &Stereo File";
			optStereo.UseVisualStyleBackColor = false;
			optStereo.CheckedChanged += new System.EventHandler( this.optStereo_CheckedChanged );
			
			optExistingDeviceFile.BackColor = Color.Transparent;
			optExistingDeviceFile.Font = new Font( "Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0 );
			optExistingDeviceFile.Location = new Point( 35, 336 );
			optExistingDeviceFile.Margin = new Padding( 4 );
			optExistingDeviceFile.Name = "optExistingDeviceFile";
			optExistingDeviceFile.Size = new Size( 339, 21 );
			optExistingDeviceFile.TabIndex = 6;
			optExistingDeviceFile.TabStop = true;
			optExistingDeviceFile.Text = "Existing File on &Device";
			optExistingDeviceFile.UseVisualStyleBackColor = false;
			optExistingDeviceFile.CheckedChanged += new System.EventHandler( this.optExistingDeviceFile_CheckedChanged );
			
			lblExistingDeviceHelp.BackColor = Color.Transparent;
			lblExistingDeviceHelp.Location = new Point( 65, 391 );
			lblExistingDeviceHelp.Margin = new Padding( 4, 0, 4, 0 );
			lblExistingDeviceHelp.Name = "lblExistingDeviceHelp";
			lblExistingDeviceHelp.Size = new Size( 591, 68 );
			lblExistingDeviceHelp.TabIndex = 8;
			lblExistingDeviceHelp.Text = "Select the device you would like to connect to.  Once connected, the file on this device will be opened.";
			
			lblStereoModeHelp.BackColor = Color.Transparent;
			lblStereoModeHelp.Location = new Point( 61, 207 );
			lblStereoModeHelp.Margin = new Padding( 4, 0, 4, 0 );
			lblStereoModeHelp.Name = "lblStereoModeHelp";
			lblStereoModeHelp.Size = new Size( 591, 27 );
			lblStereoModeHelp.TabIndex = 3;
			lblStereoModeHelp.Text = "A new stereo file will be opened for you with all the defaults set.";
			
			cboConnectList.DropDownStyle = ComboBoxStyle.DropDownList;
			cboConnectList.Enabled = false;
			cboConnectList.FormattingEnabled = true;
			cboConnectList.Items.AddRange( new object[] { "<Open Connection Wizard...>" } );
			cboConnectList.Location = new Point( 142, 362 );
			cboConnectList.Margin = new Padding( 4 );
			cboConnectList.Name = "cboConnectList";
			cboConnectList.Size = new Size( 436, 21 );
			cboConnectList.TabIndex = 7;
			
			txtFilename.Enabled = false;
			txtFilename.FormattingEnabled = true;
			txtFilename.Location = new Point( 142, 277 );
			txtFilename.Margin = new Padding( 4 );
			txtFilename.Name = "txtFilename";
			txtFilename.Size = new Size( 432, 21 );
			txtFilename.TabIndex = 4;
			txtFilename.TextChanged += new System.EventHandler( this.txtFilename_TextChanged_1 );
			txtFilename.SelectedIndexChanged += new System.EventHandler( this.txtFilename_TextChanged );
			
			optDualMono.AutoSize = true;
			optDualMono.BackColor = Color.Transparent;
			optDualMono.Font = new Font( "Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0 );
			optDualMono.Location = new Point( 35, 124 );
			optDualMono.Margin = new Padding( 4 );
			optDualMono.Name = "optDualMono";
			optDualMono.Size = new Size( 139, 17 );
			optDualMono.TabIndex = 2;
			optDualMono.TabStop = true;
			optDualMono.Text = "New Dual &Mono File";
			optDualMono.UseVisualStyleBackColor = false;
			optDualMono.CheckedChanged += new System.EventHandler( this.optDualMono_CheckedChanged );
			
			lblDualMonoHelp.BackColor = Color.Transparent;
			lblDualMonoHelp.Location = new Point( 61, 148 );
			lblDualMonoHelp.Margin = new Padding( 4, 0, 4, 0 );
			lblDualMonoHelp.Name = "lblDualMonoHelp";
			lblDualMonoHelp.Size = new Size( 510, 26 );
			lblDualMonoHelp.TabIndex = 3;
			lblDualMonoHelp.Text = "A new dual mono file will be opened for you with all the defaults set.";
			
			optNewFile.BackColor = Color.Transparent;
			optNewFile.Font = new Font( "Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0 );
			optNewFile.Location = new Point( 35, 160 );
			optNewFile.Margin = new Padding( 4 );
			optNewFile.Name = "optNewFile";
			optNewFile.Size = new Size( 115, 21 );
			optNewFile.TabIndex = 0;
			optNewFile.Text = "&New File";
			optNewFile.UseVisualStyleBackColor = false;
			optNewFile.CheckedChanged += new System.EventHandler( this.optNewFile_CheckedChanged );
			
			lblNewFileHelp.BackColor = Color.Transparent;
			lblNewFileHelp.Location = new Point( 65, 185 );
			lblNewFileHelp.Margin = new Padding( 4, 0, 4, 0 );
			lblNewFileHelp.Name = "lblNewFileHelp";
			lblNewFileHelp.Size = new Size( 505, 44 );
			lblNewFileHelp.TabIndex = 1;
			lblNewFileHelp.Text = "  A new default file will be opened.";
			
			cboNewApp.DropDownStyle = ComboBoxStyle.DropDownList;
			cboNewApp.FormattingEnabled = true;
			cboNewApp.Items.AddRange( new object[] { "<Browse Applications...>", "Gain-sharing Automixer 1", "" } );
			cboNewApp.Location = new Point( 134, 162 );
			cboNewApp.Margin = new Padding( 4 );
			cboNewApp.Name = "cboNewApp";
			cboNewApp.Size = new Size( 436, 21 );
			cboNewApp.TabIndex = 11;
			cboNewApp.Visible = false;
			cboNewApp.Click += new System.EventHandler( this.cboNewApp_Click );
			
			cmdTestChmod.Location = new Point( 621, 356 );
			cmdTestChmod.Name = "cmdTestChmod";
			cmdTestChmod.Size = new Size( 75, 23 );
			cmdTestChmod.TabIndex = 12;
			cmdTestChmod.Text = "Chmod";
			cmdTestChmod.UseVisualStyleBackColor = true;
			cmdTestChmod.Visible = false;
			cmdTestChmod.Click += new System.EventHandler( this.cmdTestChmod_Click );
			
			AcceptButton = cmdOK;
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = SystemColors.Control;
			this.BackgroundImage = Resources._2xSlashStripLogo;
			this.BackgroundImageLayout = ImageLayout.None;
			CancelButton = cmdCancel;
			ClientSize = new Size( 738, 439 );
			this.Controls.Add( cmdTestChmod );
			this.Controls.Add( cboNewApp );
			this.Controls.Add( optNewFile );
			this.Controls.Add( optDualMono );
			this.Controls.Add( lblDualMonoHelp );
			this.Controls.Add( txtFilename );
			this.Controls.Add( cboConnectList );
			this.Controls.Add( lblStereoModeHelp );
			this.Controls.Add( lblExistingDeviceHelp );
			this.Controls.Add( optExistingDeviceFile );
			this.Controls.Add( optStereo );
			this.Controls.Add( lblFilename );
			this.Controls.Add( cmdBrowse );
			this.Controls.Add( optExistingFile );
			this.Controls.Add( cmdOK );
			this.Controls.Add( cmdCancel );
			this.Controls.Add( lblNewFileHelp );
			FormBorderStyle = FormBorderStyle.FixedDialog;
			Margin = new Padding( 4 );
			MaximizeBox = false;
			MinimizeBox = false;
			this.Name = "StartMenuForm";
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			Load += new System.EventHandler( this.StartMenuForm_Load );
			this.MouseDoubleClick += new MouseEventHandler( this.StartMenuForm_MouseDoubleClick );
			
			this.ResumeLayout( false );
			this.PerformLayout();
		}
		#endregion
	}
}
