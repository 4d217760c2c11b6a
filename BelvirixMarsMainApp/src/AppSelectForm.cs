/*
 * Shows a modal dialog where the user filters Jupiter apps by device type and picks one, with
 * details and help text shown for the selected entry. The constructor fills the device combo and
 * applies the caller's index. It then fills the app-type combo and builds the list once through
 * loadApps. mbLoaded stays false until then, so selection events raised during setup do not reload
 * the list early. Each later filter change reruns loadApps. OK or a double-click goes through a
 * platform-version check before the dialog hides with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.MainApp
{
#region AppSelectForm

   /// <summary>
   /// This dialog is responsible for allowing the user choose the app type and
   /// the app to use.
   /// </summary>
   public class AppSelectForm : Form
   {

   #region members //////////////////////////////////////////////
      /// <summary>
      /// Supplies the app-type names, the filtered app lists and the name lookups for recently used
      /// apps.
      /// </summary>
      private JupiterAppManager jupiterAppManager;
      /// <summary>
      /// Set by loadApps to true when the current filter matched no apps and only the placeholder
      /// string is listed.
      /// </summary>
      private bool mbNoInstalledApps;
      /// <summary>
      /// False while the constructor fills the combos; the SelectedIndexChanged handlers check it
      /// so that setup does not start extra loadApps calls.
      /// </summary>
      private bool mbLoaded;
      /// <summary>
      /// Holds the recently used app names; loadApps both reads them and removes names that no
      /// longer resolve to an app.
      /// </summary>
      private UserSettings userSettings;
      /// <summary>
      /// Resolves the jupiterAppsData folder, which Preview and View External Controllers join with
      /// the app's folder and file names.
      /// </summary>
      private AppFolders appFolder;
   
   #endregion

   #region construction ////////////////////////////////////////

      /// <summary>
      /// deviceTypeIndex must pick one of the four entries loadDeviceTypes adds (0 &lt;All&gt;, 1
      /// Jupiter 4, 2 Jupiter 8, 3 Jupiter 12), because loadApps casts the selected item to
      /// DeviceListItem and reads its DeviceNumber. Device types are loaded before the index is
      /// set, and app types are loaded before loadApps, which reads both combos.
      /// </summary>
      public AppSelectForm(JupiterAppManager jupAppManager, UserSettings userSettings, AppFolders appFolder, int deviceTypeIndex)
      {
         InitializeComponent();
         this.userSettings = userSettings;
         this.jupiterAppManager = jupAppManager;

         this.loadDeviceTypes();
         this.cboDeviceType.SelectedIndex = deviceTypeIndex;

         this.loadAppTypes();
         this.loadApps();

         // From here on, combo selection changes reload the list; the earlier SelectedIndex
         // assignments raised events that the handlers ignored.
         this.mbLoaded = true;
         this.appFolder = appFolder;
      }

   #endregion

   #region properties //////////////////////////////////////////

    /// <summary>
    /// Get a reference to the JupiterAppDesc for the currently selected item
    /// in the listview.
    /// </summary>
    public JupiterAppDesc SelectedApplication
    {
        // Null when nothing is selected or when the selected item is the "<0 applications found>"
        // placeholder string, because the as-cast fails on a string.
        get
        {
            return lstApps.SelectedItem as JupiterAppDesc;
        }
    }
    public int SelectedAppType
    {
        // Returns the device-type combo index, in the same 0 to 3 range the constructor takes as
        // deviceTypeIndex.
        get {return cboDeviceType.SelectedIndex; }
    }

   #endregion
      
   #region private methods /////////////////////////////////////

      /// <summary>
      /// Populate the device-type combo box.
      /// </summary>
      private void loadDeviceTypes()
      {
         // Clearing first discards the designer's plain-string entries, which are not
         // DeviceListItem objects and could not pass the cast in loadApps.
         this.cboDeviceType.Items.Clear();
         // "<All>" is paired with htJupiterAll. Its DeviceNumber is what loadApps passes as the
         // device filter.
         this.cboDeviceType.Items.Add(new DeviceListItem(eJupiterHWClass.htJupiterAll, "<All>"));
         this.cboDeviceType.Items.Add(new DeviceListItem(eJupiterHWClass.device_audioMixer, "Jupiter 4"));
         this.cboDeviceType.Items.Add(new DeviceListItem(eJupiterHWClass.device_audioMixer8, "Jupiter 8"));
         this.cboDeviceType.Items.Add(new DeviceListItem(eJupiterHWClass.device_audioMixer12, "Jupiter 12"));
      }


      /// <summary>
      /// Populate the app type combo box.
      /// </summary>
      private void loadAppTypes()
      {
         // Replaces the designer's items. Index 0 means no type filter and index 1 means the
         // recently used list, so the manager's real types start at index 2. That is why loadApps
         // tests SelectedIndex > 1.
         this.cboAppType.Items.Clear();
         this.cboAppType.Items.Add("<All>");
         this.cboAppType.Items.Add("<Recently Used>");
         this.cboAppType.Items.AddRange(this.jupiterAppManager.getAppTypeList());
         // Raises cboAppType_SelectedIndexChanged, which does nothing yet because mbLoaded is
         // still false.
         this.cboAppType.SelectedIndex = 0;
      }

      /// <summary>
      /// Populate the App listview based on the currently selected device and
      /// App selection.
      /// </summary>
      private void loadApps()
      {
         this.lstApps.Items.Clear();

         DeviceListItem devInfo = (DeviceListItem)this.cboDeviceType.SelectedItem;
         // An empty appType is passed for index 0 and is the value left for index 1; selecting
         // index 2, for example, passes that type's name as the filter.
         string appType = "";
         if (cboAppType.SelectedIndex > 1)
            appType = (string)cboAppType.SelectedItem;

         if (this.cboAppType.SelectedIndex == 1)  // recently used
         {
            List<string> nonexistantAppsList = new List<string>();
            // Each stored name is looked up. Hits are listed in stored order; misses are collected
            // and removed only after the loop, so the settings list is not changed while it is
            // being enumerated.
            foreach (string appName in userSettings.RecentJupiterApps)
            {
               JupiterAppDesc appDesc = jupiterAppManager.findAppFromName(appName);
               if (appDesc != null)
                  this.lstApps.Items.Add(appDesc);
               else
                  nonexistantAppsList.Add(appName);     // remember the app doesn't exist
            }
            // remove apps that don't exist anymore
            foreach (string appName in nonexistantAppsList)
               userSettings.removeRecentApp(appName);
         }
         else
         {
         // add matching apps
         this.lstApps.Items.AddRange(
               this.jupiterAppManager.getFilteredAppList(devInfo.DeviceNumber, appType)
               );
      }

         this.mbNoInstalledApps = (this.lstApps.Items.Count == 0 ? true : false);
         // An empty result gets a string placeholder, so the list always has an entry;
         // SelectedApplication turns that entry into null, which disables the action buttons.
         if (this.lstApps.Items.Count == 0)
            this.lstApps.Items.Add("<0 applications found>");

         // Items.Clear reset the selection, so selecting the first entry raises
         // lstApps_SelectedIndexChanged, which refreshes the detail labels and button states.
         this.lstApps.SelectedIndex = 0;
      }

      /// <summary>
      /// Check whether the application requires a newer version of MD than 
      /// the current version.
      /// </summary>
      private void checkIfAppIsSupported()
      {
         // if the don't check setting is setting we are golden
         if (AppSettings.JupiterDontCheckReqVer
            || this.SelectedApplication.isAppSupported(System.Reflection.Assembly.GetExecutingAssembly().GetName().Version))

         {
            // Setting DialogResult ends the modal loop; the form is hidden, not disposed, so the
            // caller can still read SelectedApplication and SelectedAppType.
            DialogResult = DialogResult.OK;
            this.Hide();
         }
         else
         {
            // On this path the warning shows the running assembly's version next to the app's
            // MinimumPlatformVersion, and the dialog stays open so the user can choose another
            // app.
            string msg1 = "This 'Jupiter App' requires a newer version of this software. \n\n";
            msg1 += "Current Version:\t " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            msg1 += "\nRequired Version:\t " + SelectedApplication.MinimumPlatformVersion;
            string msg2 = ResourceMgr.getResString(ResourceStringName.Error_Title);
            MessageBox.Show(msg1, msg2, MessageBoxButtons.OK, MessageBoxIcon.Warning);
         }
      }

   #endregion
      
   #region event handling //////////////////////////////////////
   
      /// <summary>
      /// Respond to the user double-clicking on an App item.
      /// </summary>
      private void lstApps_MouseDoubleClick(object sender, MouseEventArgs e)
      {
         // bail if fail
         if (this.SelectedApplication == null)
            return;

         // Reached only with a real app selected, since the placeholder entry yields null above.
         this.checkIfAppIsSupported();
      }

      /// <summary>
      /// Respond to the user clicking OK.
      /// </summary>
      private void cmdOK_Click(object sender, EventArgs e)
      {
         // lstApps_SelectedIndexChanged disables this button whenever no real app is selected.
         this.checkIfAppIsSupported();
      }

      /// <summary>
      /// Respond to the user clicking Cancel.
      /// </summary>
      private void cmdCancel_Click(object sender, EventArgs e)
      {
         // The designer also sets this button's DialogResult to Cancel and makes it the form's
         // CancelButton, so Esc ends the dialog the same way.
         DialogResult = DialogResult.Cancel;
         this.Hide();
      }

      /// <summary>
      /// Update the ui when the user selects a different item in the Apps list
      /// view.
      /// </summary>
      private void lstApps_SelectedIndexChanged(object sender, EventArgs e)
      {
         // For the placeholder string or no selection this is null, and the else branch disables
         // OK, Preview and View External Controllers.
         JupiterAppDesc appDesc = this.SelectedApplication;

         if (appDesc != null)
         {
            this.lblAppName.Text = appDesc.AppName;
            this.lblReleaseDate.Text = "Released " + appDesc.ReleaseDate;
            // Example: VersionMajor 2 and VersionMinor 5 show as "Version: 2.5".
            this.lblVersion.Text = String.Format("Version: {0}.{1}", appDesc.VersionMajor, appDesc.VersionMinor);
            this.txtHelpContent.Text = appDesc.HelpText;
            this.cmdOK.Enabled = true;
            this.cmdPreview.Enabled = true;
            this.cmdViewExtControllers.Enabled = true;
         }
         else
         {
            this.txtHelpContent.Text = "";
            this.cmdOK.Enabled = false;
            this.cmdPreview.Enabled = false;
            this.cmdViewExtControllers.Enabled = false;
         }
      }

      /// <summary>
      /// Respond to the user clicking on the Preview button.
      /// </summary>
      private void cmdPreview_Click(object sender, EventArgs e)
      {
         try
         {
            // The path is the jupiterAppsData folder, then the app's AppFolder, then the help file
            // name. Process.Start opens it with whatever program the shell associates with that
            // file type. Any failure, including a missing file, is reported and the dialog stays
            // open.
            String filepath = Path.Combine(
               appFolder.getPath(MarsFolder.jupiterAppsData),
               Path.Combine(SelectedApplication.AppFolder, SelectedApplication.HtmlHelpFileName));
            Process.Start(filepath);
         }
         catch (Exception exc)
         {
            // The message shows only the file name, not the full path, followed by the exception
            // text.
            string msg1 = String.Format("An error occurred opening ‘{0}’. \n\n", SelectedApplication.HtmlHelpFileName);
            msg1 += exc.Message;
            msg1 += ".\n\nPlease try re-installing app.";
            string msg2 = ResourceMgr.getResString(ResourceStringName.Error_Title);
            MessageBox.Show(msg1, msg2, MessageBoxButtons.OK, MessageBoxIcon.Error);
         }
      }

      /// <summary>
      /// Opens the app's external-controller page with the shell's associated program.
      /// </summary>
      private void cmdViewExtControllers_Click(object sender, EventArgs e)
      {
         try
         {
            // The path is built like the Preview path, from jupiterAppsData, the app's AppFolder
            // and its HtmlExternalControlFileName; any exception, such as a missing file, is shown
            // and the dialog stays open.
            string filepath = Path.Combine(
               appFolder.getPath(MarsFolder.jupiterAppsData),
               Path.Combine(SelectedApplication.AppFolder, SelectedApplication.HtmlExternalControlFileName)
               );
            Process.Start(filepath);
         }
         catch (Exception exc)
         {
            string msg1 = String.Format("An error occurred opening ‘{0}’. \n\n", SelectedApplication.HtmlExternalControlFileName);
            msg1 += exc.Message;
            msg1 += ".\n\nPlease try re-installing app.";
            string msg2 = ResourceMgr.getResString(ResourceStringName.Error_Title);
            MessageBox.Show(msg1, msg2, MessageBoxButtons.OK, MessageBoxIcon.Error);
         }
      }

      /// <summary>
      /// Update the contents of the Apps list view when a new device type is
      /// selected.
      /// </summary>
      private void cboDeviceType_SelectedIndexChanged(object sender, EventArgs e)
      {
         // Skipped during construction; afterwards each device choice rebuilds the list from
         // scratch.
         if (this.mbLoaded)
            this.loadApps();
      }

      /// <summary>
      /// Update the contents of the Apps list view when a new App type is
      /// selected.
      /// </summary>
      private void cboAppType_SelectedIndexChanged(object sender, EventArgs e)
      {
         // Uses the same guard as the device combo; the designer hides this combo (Visible =
         // false), so users cannot change it directly.
         if (this.mbLoaded)
            this.loadApps();
      }

      /// <summary>
      /// This method is called when the form becomes active.
      /// </summary>
      private void AppSelectForm_Activated(object sender, EventArgs e)
      {
         // Focusing the list lets arrow keys move the selection at once and lets Enter fire the
         // form's AcceptButton, cmdOK.
         lstApps.Focus();
      }

#endregion
      
   #region windows form-generated code /////////////////////////
      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // Components are released only on an explicit Dispose, not during finalization.
         if( disposing )
         {
            if(components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose( disposing );
      }

      /// <summary>
      /// Container the designer uses for non-control components; Dispose releases it when it is
      /// set.
      /// </summary>
      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.Button cmdOK;
      private System.Windows.Forms.Button cmdCancel;
      private System.Windows.Forms.Label lblAppType;
      /// <summary>
      /// The designer hides this combo, so its selection stays at the index 0 that loadAppTypes
      /// sets unless code changes it.
      /// </summary>
      private System.Windows.Forms.ComboBox cboAppType;
      private System.Windows.Forms.Label lblApps;
      private System.Windows.Forms.ListBox lstApps;
      private System.Windows.Forms.Label lblAppName;
      private System.Windows.Forms.Button cmdPreview;
      private System.Windows.Forms.ComboBox cboDeviceType;
      private System.Windows.Forms.Label lblDeviceType;
      private System.Windows.Forms.Label lblReleaseDate;
      private System.Windows.Forms.Label lblVersion;
      /// <summary>
      /// Read-only box that shows the selected app's HelpText; it is cleared when no app is
      /// selected.
      /// </summary>
      private System.Windows.Forms.RichTextBox txtHelpContent;
      private System.Windows.Forms.Button cmdViewExtControllers;

      #region Windows Form Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.lblAppType = new System.Windows.Forms.Label();
            this.cboAppType = new System.Windows.Forms.ComboBox();
            this.lblApps = new System.Windows.Forms.Label();
            this.lstApps = new System.Windows.Forms.ListBox();
            this.lblAppName = new System.Windows.Forms.Label();
            this.cmdPreview = new System.Windows.Forms.Button();
            this.cboDeviceType = new System.Windows.Forms.ComboBox();
            this.lblDeviceType = new System.Windows.Forms.Label();
            this.lblReleaseDate = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.txtHelpContent = new System.Windows.Forms.RichTextBox();
            this.cmdViewExtControllers = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cmdOK
            // 
            this.cmdOK.BackColor = System.Drawing.Color.Transparent;
            this.cmdOK.Location = new System.Drawing.Point(625, 124);
            this.cmdOK.Margin = new System.Windows.Forms.Padding(4);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(100, 28);
            this.cmdOK.TabIndex = 10;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = false;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.BackColor = System.Drawing.Color.Transparent;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(625, 159);
            this.cmdCancel.Margin = new System.Windows.Forms.Padding(4);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(100, 28);
            this.cmdCancel.TabIndex = 11;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = false;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // lblAppType
            // 
            this.lblAppType.AutoSize = true;
            this.lblAppType.Location = new System.Drawing.Point(420, 106);
            this.lblAppType.Name = "lblAppType";
            this.lblAppType.Size = new System.Drawing.Size(56, 13);
            this.lblAppType.TabIndex = 12;
            this.lblAppType.Text = "App Type:";
            this.lblAppType.Visible = false;
            // 
            // cboAppType
            // 
            this.cboAppType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAppType.FormattingEnabled = true;
            this.cboAppType.Items.AddRange(new object[] {
            "All",
            "Mixing and Routing"});
            this.cboAppType.Location = new System.Drawing.Point(493, 103);
            this.cboAppType.Name = "cboAppType";
            this.cboAppType.Size = new System.Drawing.Size(236, 21);
            this.cboAppType.TabIndex = 13;
            this.cboAppType.Visible = false;
            this.cboAppType.SelectedIndexChanged += new System.EventHandler(this.cboAppType_SelectedIndexChanged);
            // 
            // lblApps
            // 
            this.lblApps.AutoSize = true;
            this.lblApps.Location = new System.Drawing.Point(79, 165);
            this.lblApps.Name = "lblApps";
            this.lblApps.Size = new System.Drawing.Size(29, 13);
            this.lblApps.TabIndex = 2;
            this.lblApps.Text = "&App:";
            // 
            // lstApps
            // 
            this.lstApps.FormattingEnabled = true;
            this.lstApps.Location = new System.Drawing.Point(125, 163);
            this.lstApps.Name = "lstApps";
            this.lstApps.Size = new System.Drawing.Size(236, 355);
            this.lstApps.TabIndex = 3;
            this.lstApps.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstApps_MouseDoubleClick);
            this.lstApps.SelectedIndexChanged += new System.EventHandler(this.lstApps_SelectedIndexChanged);
            // 
            // lblAppName
            // 
            this.lblAppName.AutoSize = true;
            this.lblAppName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAppName.Location = new System.Drawing.Point(388, 169);
            this.lblAppName.Name = "lblAppName";
            this.lblAppName.Size = new System.Drawing.Size(181, 16);
            this.lblAppName.TabIndex = 4;
            this.lblAppName.Text = "Sound Reinforcement 1-8";
            // 
            // cmdPreview
            // 
            this.cmdPreview.Location = new System.Drawing.Point(391, 233);
            this.cmdPreview.Name = "cmdPreview";
            this.cmdPreview.Size = new System.Drawing.Size(75, 23);
            this.cmdPreview.TabIndex = 7;
            this.cmdPreview.Text = "&Preview";
            this.cmdPreview.UseVisualStyleBackColor = true;
            this.cmdPreview.Click += new System.EventHandler(this.cmdPreview_Click);
            // 
            // cboDeviceType
            // 
            this.cboDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDeviceType.FormattingEnabled = true;
            this.cboDeviceType.Items.AddRange(new object[] {
            "All",
            "Jupiter 4",
            "Jupiter 8",
            "Jupiter 12"});
            this.cboDeviceType.Location = new System.Drawing.Point(125, 122);
            this.cboDeviceType.Name = "cboDeviceType";
            this.cboDeviceType.Size = new System.Drawing.Size(236, 21);
            this.cboDeviceType.TabIndex = 1;
            this.cboDeviceType.SelectedIndexChanged += new System.EventHandler(this.cboDeviceType_SelectedIndexChanged);
            // 
            // lblDeviceType
            // 
            this.lblDeviceType.AutoSize = true;
            this.lblDeviceType.Location = new System.Drawing.Point(37, 125);
            this.lblDeviceType.Name = "lblDeviceType";
            this.lblDeviceType.Size = new System.Drawing.Size(71, 13);
            this.lblDeviceType.TabIndex = 0;
            this.lblDeviceType.Text = "&Device Type:";
            this.lblDeviceType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblReleaseDate
            // 
            this.lblReleaseDate.AutoSize = true;
            this.lblReleaseDate.Location = new System.Drawing.Point(388, 191);
            this.lblReleaseDate.Name = "lblReleaseDate";
            this.lblReleaseDate.Size = new System.Drawing.Size(116, 13);
            this.lblReleaseDate.TabIndex = 5;
            this.lblReleaseDate.Text = "Released Apr 21, 2010";
            this.lblReleaseDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(388, 208);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(63, 13);
            this.lblVersion.TabIndex = 6;
            this.lblVersion.Text = "Version: 1.0";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtHelpContent
            // 
            this.txtHelpContent.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtHelpContent.Location = new System.Drawing.Point(391, 270);
            this.txtHelpContent.Name = "txtHelpContent";
            this.txtHelpContent.ReadOnly = true;
            this.txtHelpContent.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.txtHelpContent.Size = new System.Drawing.Size(240, 245);
            this.txtHelpContent.TabIndex = 9;
            this.txtHelpContent.Text = "";
            // 
            // cmdViewExtControllers
            // 
            this.cmdViewExtControllers.Location = new System.Drawing.Point(486, 233);
            this.cmdViewExtControllers.Name = "cmdViewExtControllers";
            this.cmdViewExtControllers.Size = new System.Drawing.Size(142, 23);
            this.cmdViewExtControllers.TabIndex = 8;
            this.cmdViewExtControllers.Text = "&View External Controllers";
            this.cmdViewExtControllers.UseVisualStyleBackColor = true;
            this.cmdViewExtControllers.Click += new System.EventHandler(this.cmdViewExtControllers_Click);
            // 
            // AppSelectForm
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::Belvirix.Mars.MainApp.Properties.Resources.JupBanner;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(736, 534);
            this.Controls.Add(this.cmdViewExtControllers);
            this.Controls.Add(this.txtHelpContent);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblReleaseDate);
            this.Controls.Add(this.cboDeviceType);
            this.Controls.Add(this.lblDeviceType);
            this.Controls.Add(this.cmdPreview);
            this.Controls.Add(this.lblAppName);
            this.Controls.Add(this.lstApps);
            this.Controls.Add(this.lblApps);
            this.Controls.Add(this.cboAppType);
            this.Controls.Add(this.lblAppType);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AppSelectForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Jupiter App";
            this.Activated += new System.EventHandler(this.AppSelectForm_Activated);
            this.ResumeLayout(false);
            this.PerformLayout();

      }
      #endregion
   #endregion
   }

#endregion
}
