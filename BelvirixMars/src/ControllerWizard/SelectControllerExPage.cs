using System;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Windows.Forms;
using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.ControllerWizard
{
    public partial class SelectControllerExPage : UtilityLibrary.Wizards.WizardPageBase
    {    
        private ButtonClickDelagate buttonClicked;
        private AppFolders appFolder;
        private Controllers controllerTypes;
        private eExternalControllerEditMode m_EditMode;
        private Controllers controllersAdded;
        private HostControl hostControl;
        private ControlNetCom controlNet;

        public event ButtonClickDelagate ButtonClicked
        {
            add
            {
                buttonClicked += value;
            }
            remove
            {
                buttonClicked -= value;
            }
        }

        #region Class Initialization

        /// <summary>
        /// Main page of the external controller wizard.
        /// Selects an external controller to add, or an existing one to edit.
        /// </summary>
        public SelectControllerExPage()
        {
            InitializeComponent();
            // appFolder supplies the AppData folder that holds Zones.xml and Controllers.xml.
            appFolder = new AppFolders();

            // Move all controls to same location
            menuArc.Left = modularArc.Left;
            menuArc.Top = modularArc.Top;
            analogController.Left = modularArc.Left;
            analogController.Top = modularArc.Top;

            // Hide all the controls initially.
            menuArc.Visible = false;
            modularArc.Visible = false;
            analogController.Visible = false;

            modularArc.TooltipsEnabled = false;
        }
        #endregion

        #region Public Members

        public void setHostControl( HostControl hostControl )
        {
            this.hostControl = hostControl;
        }

        public void setControlNet( ControlNetCom ctrlNet )
        {
            this.controlNet = ctrlNet;
        }

        /// <summary>
        /// Order matters: the available types and the added list are loaded before the mode is
        /// chosen, because both lists drive the preview. Checking optAdd raises CheckedChanged only
        /// if it was unchecked. updateButtons and setAddState therefore run again here so the state
        /// is right either way.
        /// </summary>
        public void setControllerData( Controllers addedControllers )
        {
            controllersAdded = addedControllers;

            loadControllersList();
            loadAddedControllers( controllersAdded );
            modularArc.MouseEnabled = false;

            // Enable the `Add` button by default.
            optAdd.Checked = true;
            updateButtons();
            setAddState();
        }

        public Controllers getControllerData()
        {
            return controllersAdded;
        }

        /// <summary>
        /// Get available analog pot inputs from the controllers list
        /// </summary>
        /// <returns></returns>
        public ePotInput getAvailableAnalogPotInputs()
        {
            ePotInput inputs = ePotInput.None;

            if ( IsAnalogInputAvailable( 0 ) )
            {
                inputs = inputs | ePotInput.Input1;
            }

            if ( IsAnalogInputAvailable( 1 ) )
            {
                inputs = inputs | ePotInput.Input2;
            }

            if ( IsAnalogInputAvailable( 2 ) )
            {
                inputs = inputs | ePotInput.Input3;
            }

            if ( IsAnalogInputAvailable( 3 ) )
            {
                inputs = inputs | ePotInput.Input4;
            }

            return inputs;
        }

        /// <summary>
        /// nInput is zero-based (0..3). One analog input is shared by two switch inputs: input n is
        /// taken by a switch on switch input 2n+1 or 2n+2. For example, a switch on Input3 blocks
        /// analog input 1. The first conflict ends the scan, and an empty list leaves every input
        /// available.
        /// </summary>
        public bool IsAnalogInputAvailable( int nInput )
        {
            eControllerType analog_pot_rc3 = eControllerType.RC3_AnalogPot;
            eControllerType analog_switch = eControllerType.Analog_Switch;
            eControllerType analog_rc4 = eControllerType.RC4_AnalogPot;

            bool isInputAvailable = true;
            foreach ( Controller ctl in getControllerData() )
            {
                if ( ctl.cType == analog_pot_rc3 )
                {
                    AnalogPotData potData = (AnalogPotData)ctl;
                    if ( potData.inputNum != nInput )
                        continue;

                    isInputAvailable = false;
                    break;
                }
                else if ( ctl.cType == analog_rc4 )
                {
                    AnalogRC4Data potData = (AnalogRC4Data)ctl;
                    if ( potData.InputNum != nInput )
                        continue;

                    isInputAvailable = false;
                    break;
                }
                else if ( ctl.cType == analog_switch )
                {
                    AnalogSwitchData switchData = (AnalogSwitchData)ctl;

                    if ( nInput == 0 )
                    {
                        // InputNum is compared for equality, so only a switch holding exactly one
                        // of these two values blocks the input.
                        if ( switchData.InputNum == eSwitchInput.OneA || switchData.InputNum == eSwitchInput.OneB )
                        {
                            isInputAvailable = false;
                            break;
                        }
                    }
                    if ( nInput == 1)
                    {
                        if ( switchData.InputNum == eSwitchInput.TwoA || switchData.InputNum == eSwitchInput.TwoB )
                        {
                            isInputAvailable = false;
                            break;
                        }
                    }
                    if ( nInput == 2)
                    {
                        if ( switchData.InputNum == eSwitchInput.ThreeA || switchData.InputNum == eSwitchInput.ThreeB )
                        {
                            isInputAvailable = false;
                            break;
                        }
                    }
                    if ( nInput == 3)
                    {
                        if ( switchData.InputNum == eSwitchInput.FourA || switchData.InputNum == eSwitchInput.FourB )
                        {
                            isInputAvailable = false;
                            break;
                        }
                    }
                }
            }

            return isInputAvailable;
        }

        /// <summary>
        /// Only the first switch with an emergency type counts. None means no such switch exists.
        /// </summary>
        public eSwitchInput getEmergencySwitch()
        {
            eSwitchInput eSwInput = eSwitchInput.None;
            foreach ( Controller ctl in getControllerData() )
            {
                if ( ctl.cType == eControllerType.Analog_Switch )
                {
                    AnalogSwitchData switchData = (AnalogSwitchData)ctl;
                    if ( switchData.EmergencyType != eEmergencySwitchType.None )
                    {
                        eSwInput = switchData.InputNum;
                        break;
                    }
                }
            }

            return eSwInput;
        }

        /// <summary>
        /// Each open-collector output's OutputNum is subtracted from the full set. This stays
        /// correct only while every output uses a distinct flag that is present in
        /// OpenCollectorOutputAll. A duplicate output would be subtracted twice.
        /// </summary>
        public eOCOutput getAvailableOCOutputs()
        {
            eOCOutput outputs = eOCOutput.OpenCollectorOutputAll;
            foreach ( Controller ctl in getControllerData() )
            {
                if( ctl.cType == eControllerType.OpenCollectorOutput )
                {
                    AnalogOpenCollectorData ocData = (AnalogOpenCollectorData)ctl;
                    outputs = (eOCOutput)( outputs - ocData.OutputNum );
                }
            }

            return outputs;
        }

        /// <summary>
        /// RC3 pots on analog input n remove switch bit values 2n and 2n+1: input 0 removes 1 and
        /// 2, and input 3 removes 64 and 128. RC4 pots are handled only on inputs 0 and 1. Each
        /// switch removes its own InputNum.
        /// </summary>
        public eSwitchInput getAvailableAnalogSwitchInputs()
        {
            eSwitchInput eSwInput = eSwitchInput.All;
            foreach ( Controller ctl in getControllerData() )
            {
                if( ctl.cType == eControllerType.RC3_AnalogPot )
                {
                    AnalogPotData potData =  (AnalogPotData)ctl;

                    if ( potData.inputNum == 0 )
                    {
                        // The bits are removed by subtraction, not bit clearing. The result is
                        // only the free set while every removed value is a distinct bit that is
                        // still present.
                        eSwInput = eSwInput - 1;
                        eSwInput = eSwInput - 2;
                    }
                    else if ( potData.inputNum == 1 )
                    {
                        eSwInput = eSwInput - 4;
                        eSwInput = eSwInput - 8;
                    }
                    else if ( potData.inputNum == 2 )
                    {
                        eSwInput = eSwInput - 16;
                        eSwInput = eSwInput - 32;
                    }
                    else if ( potData.inputNum == 3 )
                    {
                        eSwInput = eSwInput - 64;
                        eSwInput = eSwInput - 128;
                    }
                }
                if( ctl.cType == eControllerType.RC4_AnalogPot )
                {
                    AnalogRC4Data potData = (AnalogRC4Data)ctl;

                    if (potData.InputNum == 0)
                    {
                        eSwInput = eSwInput - 1;
                        eSwInput = eSwInput - 2;
                    }
                    else if (potData.InputNum == 1)
                    {
                        eSwInput = eSwInput - 4;
                        eSwInput = eSwInput - 8;
                    }
                }
                else if ( ctl.cType == eControllerType.Analog_Switch )
                {
                    AnalogSwitchData switchData = (AnalogSwitchData)ctl;
                    eSwInput = (eSwitchInput)( eSwInput - switchData.InputNum );
                }
            }

            // The total goes negative when more is subtracted than All holds, for example when two
            // controllers claim the same input. That is reported as no free input.
            if ( (int)eSwInput < 0 )
            {
                eSwInput = eSwitchInput.None;
            }
            
            return eSwInput;
        }
        
        #endregion

        /// <summary>
        /// These are the top values offered in cbArcEx4e and the largest count
        /// DisplayEx4eOneDipSwitches shows.
        /// </summary>
        private const int ARC_K1E_MAX_ADDRESS = 4;
        private const int ARC_SW4E_MAX_ADDRESS = 3;

        #region Controller Access Members

        /// <summary>
        /// Updates the controller table in cause it has been
        /// updated elsewhere.
        /// </summary>
        public void refreshControllerList()
        {
            // The selection is kept by position, not by controller. For example, after deleting
            // the last of three rows (index 2), index 1 is selected. An empty list gives -1 and
            // nothing is selected.
            int selectedIndex;

            selectedIndex = 0;
            if( lvwControllersAdded.SelectedIndices.Count == 1 )
            {
                selectedIndex = lvwControllersAdded.SelectedIndices[ 0 ];
            }

            // Clear existing controller items, if any.
            lvwControllersAdded.Items.Clear();

            // Then reload list from the passed in object.
            foreach( Controller controller in controllersAdded )
            {
                lvwControllersAdded.Items.Add( controller.getListViewItem() );
            }

            // If requested index is beyond what's avaible, use the last
            // item.
            if( selectedIndex >= lvwControllersAdded.Items.Count )
            {
                selectedIndex = lvwControllersAdded.Items.Count - 1;
            }

            // If there are listed items, and also a valid index
            // then select that item and adjust the graphics.
            if( lvwControllersAdded.Items.Count > 0 && selectedIndex >= 0 )
            {
                // Selecting the row raises lvwControllersAdded_SelectedIndexChanged, which redraws
                // the preview and the buttons.
                lvwControllersAdded.Items[ selectedIndex ].Selected = true;
            }

            // Whether or not anything is selected adjust the state of the
            // 'Download All' button.
            setAddState();
        }

        /// <summary>
        /// Creates a display list out of the passed in controllers, it
        /// also sets the relevent property for access to the controllers
        /// to be available via a property.
        /// </summary>
        /// <param name="controllersAdded"></param>
        private void loadAddedControllers( Controllers controllersAdded )
        {
            try
            {
                if( controllersAdded == null )
                {
                    this.controllersAdded = controllersAdded = new Controllers();
                }

                // Clear existing controller items, if any.
                lvwControllersAdded.Items.Clear();

                // Then reload list from the passed in object.
                foreach( Controller controller in controllersAdded )
                {
                    lvwControllersAdded.Items.Add( controller.getListViewItem() );
                }

                // Select 1st item if available, this will load the
                // appropriate graphic.
                if( lvwControllersAdded.Items.Count > 0 )
                {
                    // Selecting a row raises the list view's SelectedIndexChanged event, which
                    // loads the graphic.
                    lvwControllersAdded.Items[ 0 ].Selected = true;
                }
            }
            catch( Exception e )
            {
                // The console is typically defaulted to nul via the config file.  So change config file to get console.
                Console.WriteLine( e.Message );

                // Probably couldn't load the list from the XML file.
                controllersAdded = new Controllers();
            }
        }

        public eExternalControllerEditMode EditMode
        {
            get { return m_EditMode; }
        }

        /// <summary>
        /// Depending on whether add or edit is active, and depending upon
        /// which tabsheet was picked to obtain either the selected 
        /// available or added controller type.
        /// This routine acts as a kind of abstraction layer since the exact
        /// tabsheet doesn't matter to obtain
        /// </summary>
        /// <returns></returns>
        public Controller getSelectedController()
        {
            // Returns null when the active list has no selection. Callers that dereference the
            // result need a selection first.
            Controller ctl = null;

            // Determines group index we're interested in.
            if( m_EditMode == eExternalControllerEditMode.Add )
            {
                ctl = (Controller)lstControllers.SelectedItem;
            }
            else if( m_EditMode == eExternalControllerEditMode.Edit )
            {
                ctl = (Controller)lstControllersAdded.SelectedItem;
                // In Edit mode the list view selection replaces whatever lstControllersAdded
                // returned. With no list view row selected, the result can be null.
                if( isAddedControllerSelected() )
                {
                    ListViewItem item = lvwControllersAdded.SelectedItems[ 0 ];
                    ctl = (Controller)item.Tag;

                    // The count is read through the derived type and copied onto the Controller
                    // member, so callers reading ctl.ArcEx4eCount see the same value.
                    if ( item.Tag is ARCK1Menu )
                    {
                        ctl.ArcEx4eCount = ( (ARCK1Menu)item.Tag ).ArcEx4eCount;
                    }
                    else if (item.Tag is ARCSW4Menu)
                    {
                        ctl.ArcEx4eCount = ((ARCSW4Menu)item.Tag).ArcEx4eCount;
                    }
                }
            }

            return ctl;
        }

        /// <summary>
        /// Simplifies accessing name of the selected controller.
        /// </summary>
        /// <returns></returns>
        public string getControllerName()
        {
            Controller ctl;
            ctl = getSelectedController();
            // With nothing selected, ctl is null and this throws NullReferenceException. The same
            // holds for the accessors below.
            return ctl.Name;
        }

        /// <summary>
        /// Simplifies accessing class of the selected controller.
        /// </summary>
        /// <returns></returns>
        public eControllerClass getControllerClass()
        {
            Controller ctl;
            ctl = getSelectedController();
            return ctl.cClass;
        }

        /// <summary>
        /// Simplifies accessing type of the selected controller.
        /// </summary>
        /// <returns></returns>
        public eControllerType getControllerType()
        {
            Controller ctl;
            ctl = getSelectedController();
            return ctl.cType;
        }

        /// <summary>
        /// Simplifies accessing ARC-EX4e count of the selected controller.
        /// </summary>
        /// <returns></returns>
        public int getControllerArcEx4eCount()
        {
            Controller ctl;
            ctl = getSelectedController();
            return ctl.ArcEx4eCount;
        }

        /// <summary>
        /// Simplifies accessing whether the selected controller is an ARC-2e.
        /// </summary>
        /// <returns></returns>
        public bool isControllerARC2e()
        {
            Controller ctl;
            ctl = getSelectedController();
            return ctl.IsARC2e;
        }
       #endregion

        #region Serialize and Deserialize To and From XML

        /// <summary>
        /// Gets the XML filename that holds the pot mapping data.
        /// </summary>
        /// <returns></returns>
        private string getZonesFile()
        {
            return Path.Combine( appFolder.getPath( MarsFolder.data ), "Zones.xml" );
        }

        /// <summary>
        /// Gets the XML filename that holds the controller mapping data.
        /// </summary>
        /// <returns></returns>
        private string getControllersFile()
        {
            return Path.Combine( appFolder.getPath( MarsFolder.data ), "Controllers.xml" );
        }

        /// <summary>
        /// Loads the contents of the .xml file containing the list of
        /// available controllers.
        /// </summary>
        private void loadControllersList()
        {
            controllerTypes = getControllers();

            lstControllers.Items.Clear();
            foreach( Controller ctl in controllerTypes )
            {
                lstControllers.Items.Add( ctl );
            }

            // Select the top item.
            if( lstControllers.Items.Count > 0 )
            {
                // Selecting index 0 raises lstControllers_SelectedIndexChanged, which draws the
                // first type's preview.
                lstControllers.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Returns the available controllers.
        /// </summary>
        /// <returns>Controllers</returns>
        private Controllers getControllers()
        {
            Controllers controllers;
            // FileMode.Open requires Controllers.xml to exist in AppData. FileShare.Read still
            // lets other readers open it.
            XmlSerializer ser = new XmlSerializer( typeof( Controllers ) );

            // Create the Stream
            FileStream myFileStream = new FileStream( getControllersFile(),
                                                      FileMode.Open, FileAccess.Read, 
                                                      FileShare.Read );

            // Deserialize the object from the file
            controllers = (Controllers)ser.Deserialize( myFileStream );
            myFileStream.Close();

            return controllers;
        }

        public void addController(Controller ctl)
        {
            try
            {
                // The new row is appended last, so Count - 1 selects it and its selection event
                // refreshes the preview. An exception is only written to the console.
                controllersAdded.Add(ctl);
                lvwControllersAdded.Items.Add(ctl.getListViewItem());                
                lvwControllersAdded.Items[lvwControllersAdded.Items.Count - 1].Selected = true;

            }
            catch (Exception e)
            {
                Console.WriteLine( e.InnerException != null ? e.InnerException.Message : e.Message );
            }

            // Whether or not anything is selected adjust the state of the
            // 'Download All' button.
            setAddState();
        }

        private void PopulateCbArcEX4e(eControllerType controllerType)
        {
            // -1 leaves the loop empty, so any type other than K1e or SW4e clears the combo. K1e
            // gets 0..4 and SW4e gets 0..3.
            int maxValue = -1;
            if (controllerType == eControllerType.MOD_ARC_K1e)
            {
                maxValue = ARC_K1E_MAX_ADDRESS;
            }
            else if (controllerType == eControllerType.MOD_ARC_SW4e)
            {
                maxValue = ARC_SW4E_MAX_ADDRESS;
            }           

            cbArcEx4e.Items.Clear();
            for (int i = 0; i <= maxValue; i++)
            {
                cbArcEx4e.Items.Add(i);
            }

            // In Edit mode the selection is left to onControllerChange, which sets it from the
            // saved controller's count.
            if (EditMode != eExternalControllerEditMode.Edit)
            {
                if (cbArcEx4e.Items.Count > 0)
                    cbArcEx4e.SelectedIndex = 0;
            }
        }

        private void setEx4eSwitchValues(eControllerType controllerType)
        {
            if (controllerType == eControllerType.MOD_ARC_K1e)
            {
                ex4eOneDipSwitch0.Value = 0;
                ex4eOneDipSwitch1.Value = 1;
                ex4eOneDipSwitch2.Value = 2;
                ex4eOneDipSwitch3.Value = 3;
            }
            else if (controllerType == eControllerType.MOD_ARC_SW4e)
            {
                // SW4e uses only three switches, numbered from 1. ex4eOneDipSwitch3 keeps its
                // previous value.
                ex4eOneDipSwitch0.Value = 1;
                ex4eOneDipSwitch1.Value = 2;
                ex4eOneDipSwitch2.Value = 3;
            }
        }

        private void onControllerChange(Controller ctl)
        {
            if (ctl == null)
            {
                return;
            }

            if (EditMode == eExternalControllerEditMode.Edit)
            {
                lblControl.Text = string.Format("Edit: {1}", ctl.Name, ctl.ToString());
            }
            else
            {
                lblControl.Text = string.Format("Add: {0}", ctl.Name);
            }

            // Don't clear the device every single time, or element within it will be lost. If the device has alread
            // been set then just pass through.
            if ((int)modularArc.ArcType != (int)ctl.cType)
            {
                if (ctl.cType == eControllerType.MOD_ARC_K1e || ctl.cType == eControllerType.MOD_ARC_SW4e)
                {
                    PopulateCbArcEX4e( ctl.cType );
                    setEx4eSwitchValues( ctl.cType );
                }
                else
                {
                    // This only raises cbArcEx4e_SelectedIndexChanged if the index actually
                    // changes. That handler then writes 0 into the selected controller's
                    // ArcEx4eCount.
                    if (cbArcEx4e.Items.Count > 0)
                        cbArcEx4e.SelectedIndex = 0;

                    ex4eOneDipSwitch0.Visible = false;
                    ex4eOneDipSwitch1.Visible = false;
                    ex4eOneDipSwitch2.Visible = false;
                    ex4eOneDipSwitch3.Visible = false;
                }
            }

            if ( ctl.cType == eControllerType.MOD_ARC_K1e || ctl.cType == eControllerType.MOD_ARC_SW4e )
            {
                lblARCEx4e.Visible = true;
                cbArcEx4e.Visible = true;
                AdjustModArcControlSizeAndDisplayEx4eOneDipSwitches( ctl.ArcEx4eCount );
                if ( cbArcEx4e != null && cbArcEx4e.Items.Count > 0 )
                {
                    // The index equals the count because the combo holds 0..max in order. A count
                    // above that max throws ArgumentOutOfRangeException. Changing the index raises
                    // cbArcEx4e_SelectedIndexChanged, which writes the value back to the selected
                    // controller.
                    cbArcEx4e.SelectedIndex = ctl.ArcEx4eCount;
                }
            }
            else
            {
                lblARCEx4e.Visible = false;
                cbArcEx4e.Visible = false;
            }

            if (ctl.cClass == eControllerClass.Modular)
            {
                // MODULAR
                menuArc.Visible = false;
                analogController.Visible = false;
                modularArc.Visible = true;
                modularArc.ArcType = (eARCType)ctl.cType;
            }
            else if (ctl.cClass == eControllerClass.ARC2)
            {
                // MENU
                if( ctl.cType == eControllerType.MenuArcEthernet )
                {
                    if ( ctl.IsARC2e )
                    {
                        menuArc.ControllerType = eMenuArcType.ARC2e;
                    }
                    else
                    {
                        menuArc.ControllerType = eMenuArcType.arc2;
                    }
                }
                else if ( ctl.cType == eControllerType.ARC_WEB )
                {
                    menuArc.ControllerType = eMenuArcType.ARC_WEB;
                }
                else
                {
                    menuArc.ControllerType = eMenuArcType.ARC_FP;
                }
                menuArc.Visible = true;
                modularArc.Visible = false;
                analogController.Visible = false;
            }
            else if (ctl.cClass == eControllerClass.Analog)
            {
                // ANALOG
                analogController.ControllerType = (eAnalogControllerType)ctl.cType;
                menuArc.Visible = false;
                modularArc.Visible = false;
                analogController.Visible = true;
            }


            // SET THE CONTROL SIZE ONLY IF ARC_EX4ES ARE NOT PRESENT
            if ( !cbArcEx4e.Visible )
            {
                modularArc.ControlSize = eControlSize.Single;
            }
        }

        private void lstControllers_SelectedIndexChanged( object sender, EventArgs e )
        {
            Controller ctl = (Controller)lstControllers.SelectedItem;
            onControllerChange( ctl );
            setAddState();
        }

        /// <summary>
        /// Sets the state of the editability of the list of controls 
        /// already added.
        /// </summary>
        public void setAddState()
        {
            // The mode follows optAdd alone; the radio grouping makes optEdit its opposite.
            bool addEnabled = optAdd.Checked;

            lvwControllersAdded.Enabled = !addEnabled;
            lblEditHelp.Enabled = !addEnabled;
            lblAddHelp.Enabled = addEnabled;
            lstControllers.Enabled = addEnabled;

            if( addEnabled )
            {
                m_EditMode = eExternalControllerEditMode.Add;
            }
            else
            {
                m_EditMode = eExternalControllerEditMode.Edit;
            }


            updateButtons();
        }

        private void optAdd_CheckedChanged( object sender, EventArgs e )
        {
            // This runs on both check and uncheck, so EditMode tracks optAdd either way. The
            // preview refresh runs only on check.
            setAddState();
            if( optAdd.Checked )
            {
                // Will subsequently reset the edit selection.
                Controller ctl = (Controller)lstControllers.SelectedItem;
                onControllerChange( ctl );

                lblARCEx4e.Enabled = true;
                cbArcEx4e.Enabled = true;
            }
        }

        /// <summary>
        /// Centralized routine to let the dialog box know button was clicked.
        /// </summary>
        /// <param name="btn">Button type</param>
        private void raiseClick( eSelectControllerExPageButton btn )
        {
            // The handler runs synchronously on the caller's thread before this returns.
            SelectControllerExPageButtonClickedEventArgs e = new SelectControllerExPageButtonClickedEventArgs( btn );

            if( buttonClicked != null )
            {
                buttonClicked( this, e );
            }
        }

        private void cmdRefresh_Click( object sender, EventArgs e )
        {
            // The listeners run synchronously first, so any change they make to controllersAdded
            // appears in the rebuilt list.
            raiseClick( eSelectControllerExPageButton.Refresh );
            refreshControllerList();
        }

        private void cmdDelete_Click( object sender, EventArgs e )
        {
            Controller ctl;
            string prompt;
            string title;
            DialogResult result;

            // Get the selected zone.
            ctl = getSelectedController();
            // ctl must not be null here. The Delete button is enabled only while a row is
            // selected.
            prompt = string.Format( "Are you sure you want to delete '{0}'?", ctl.ToString() );
            title = ResourceMgr.getResString(ResourceStringName.DeleteDialogTitleStr);

            result = MessageBox.Show( prompt, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question );

            // Make the app stop while the deletion warning dialog is up.
            Application.DoEvents();

            using( AutoWaitCursor w = new AutoWaitCursor(this) )
            {
                if( result == DialogResult.Yes )
                {
                    // The list is rebuilt from controllersAdded, and then analog connections are
                    // remapped against the shortened collection.
                    controllersAdded.Remove( ctl );
                    refreshControllerList();

                    // Make the app refresh while the controller is being deleted.
                    Application.DoEvents();

                    // Map the analog connections.
                    HostControl.mapAnalogControlConnections( hostControl, controlNet, controllersAdded );
                }
            }
        }

        /// <summary>
        /// Only ARC-2 Ethernet, K1e, SW4e, SWK, MIC and XLR controllers reserve an address; other
        /// types are ignored. Each reserved address indexes a 100-slot table, so it must lie in
        /// 0..99 or indexing throws.
        /// </summary>
        public int getLowestAvailableRS485Address()
        {
            int nAddress = -1;
            bool[] bIsSkipped = new bool[ 100 ];

            foreach( Controller ctl in controllersAdded )
            {
                if( ctl.cType == eControllerType.MenuArcEthernet )
                {
                    ARC2Menu arc2e = (ARC2Menu)ctl;
                    bIsSkipped[ arc2e.rs485Address ] = true;
                }
                else if ( ctl.cType == eControllerType.MOD_ARC_K1e )
                {
                    ARCK1Menu arck1e = (ARCK1Menu)ctl;
                    bIsSkipped[arck1e.ARCAddress] = true;
                }
                else if ( ctl.cType == eControllerType.MOD_ARC_SW4e )
                {
                    ARCSW4Menu arcsw4e= (ARCSW4Menu)ctl;
                    bIsSkipped[arcsw4e.ARCAddress] = true;
                }
                else if ( ctl.cType == eControllerType.MOD_ARC_SWK )
                {
                    ARCSWKMenu arcswk= (ARCSWKMenu)ctl;
                    bIsSkipped[arcswk.ARCAddress] = true;
                }
                else if ( ctl.cType == eControllerType.MOD_ARC_MIC || ctl.cType == eControllerType.MOD_ARC_XLR )
                {
                    ARCMICMenu arcmic = (ARCMICMenu)ctl;
                    bIsSkipped[arcmic.ARCAddress] = true;
                }
            }

            // The scan starts at 1, so address 1 is preferred over 0. For example, with addresses
            // 1, 2 and 4 in use it returns 3. With an empty list it returns 1.
            for ( int i = 1; i < bIsSkipped.Length; i++ )
            {
                if ( !bIsSkipped[i] )
                {
                    nAddress = i;
                    break;
                }
            }

            // Address 0 is handed out only when nothing from 1 upward is free. -1 means no free
            // address.
            if( nAddress == -1 )
            {
                if( !bIsSkipped[0] )
                {
                    nAddress = 0;
                }
            }

            return nAddress;
        }

        public int GetcbArcEx4eSelectedValue()
        {
            // Throws if nothing is selected, because SelectedItem is null and cannot be unboxed to
            // int.
            return (int)cbArcEx4e.SelectedItem;
        }

        /// <summary>
        /// Only Edit mode duplicates. Types without a branch here (analog, ARC-FP, ARC-WEB) are not
        /// copied. The new address is computed before the copy is added, so the original's address
        /// is counted but the copy's is not.
        /// </summary>
        private void cmdDuplicate_Click( object sender, EventArgs e )
        {
            Controller ctl;

            ctl = getSelectedController();

            // If no address is free, the copy is added with address -1.
            if( EditMode == eExternalControllerEditMode.Edit )
            {
                if( ctl.cType == eControllerType.MenuArcEthernet )
                {
                    ARC2Menu arc2e = (ARC2Menu)getSelectedController();
                    // DeepClone gives the copy its own state, so editing the duplicate leaves the
                    // original untouched.
                    ARC2Menu arc2CopyE = Utility.DeepClone( arc2e );  // <-- Here Be Magic

                    // Duplicating the name.
                    arc2CopyE.ARCName = string.Format( "Copy of {0}", arc2CopyE.ARCName );

                    // What is the next logical available usable address on the controller group?
                    arc2CopyE.rs485Address = getLowestAvailableRS485Address();

                    // Actually add the controller.
                    addController( arc2CopyE );
                }
                else if (ctl.cType == eControllerType.MOD_ARC_K1e)
                {
                    ARCK1Menu arcK1e = getSelectedController() as ARCK1Menu;
                    ARCK1Menu arcK1CopyE = Utility.DeepClone( arcK1e );  // <-- Here Be Magic

                    // Duplicating the name.
                    arcK1CopyE.ARCName = string.Format("Copy of {0}", arcK1CopyE.ARCName);

                    // What is the next logical available usable address on the controller group?
                    arcK1CopyE.ARCAddress = getLowestAvailableRS485Address();

                    // Actually add the controller.
                    addController( arcK1CopyE );
                }
                else if (ctl.cType == eControllerType.MOD_ARC_SW4e)
                {
                    ARCSW4Menu arcSW4E = getSelectedController() as ARCSW4Menu;
                    ARCSW4Menu arcSW4CopyE = Utility.DeepClone( arcSW4E );  // <-- Here Be Magic

                    // Duplicating the name.
                    arcSW4CopyE.ARCName = string.Format("Copy of {0}", arcSW4CopyE.ARCName);

                    // What is the next logical available usable address on the controller group?
                    arcSW4CopyE.ARCAddress = getLowestAvailableRS485Address();

                    // Actually add the controller.
                    addController( arcSW4CopyE );
                }
                else if (ctl.cType == eControllerType.MOD_ARC_SWK)
                {
                    ARCSWKMenu arcSWKE = getSelectedController() as ARCSWKMenu;
                    ARCSWKMenu arcSWKCopyE = Utility.DeepClone( arcSWKE );  // <-- Here Be Magic

                    // Duplicating the name.
                    arcSWKCopyE.ARCName = string.Format("Copy of {0}", arcSWKCopyE.ARCName);

                    // What is the next logical available usable address on the controller group?
                    arcSWKCopyE.ARCAddress = getLowestAvailableRS485Address();

                    // Actually add the controller.
                    addController( arcSWKCopyE );
                }
                else if (ctl.cType == eControllerType.MOD_ARC_MIC || ctl.cType == eControllerType.MOD_ARC_XLR)
                {
                    ARCMICMenu arcMICE = getSelectedController() as ARCMICMenu;
                    ARCMICMenu arcMICCopyE = Utility.DeepClone( arcMICE );  // <-- Here Be Magic

                    // Duplicating the name.
                    arcMICCopyE.ARCName = string.Format("Copy of {0}", arcMICCopyE.ARCName);

                    // What is the next logical available usable address on the controller group?
                    arcMICCopyE.ARCAddress = getLowestAvailableRS485Address();

                    // Actually add the controller.
                    addController( arcMICCopyE );
                }
            }
        }

        /// <summary>
        /// Returns a user friendly string depending upon the result
        /// of downloads.  This string is displayed off the dialog when
        /// everything is done.
        /// </summary>
        /// <param name="name">Controller name.</param>
        /// <param name="arcType">Controller type.</param>
        /// <param name="bSuccess">Success of the download.</param>
        /// <param name="isComplete">Whether all menus were downloaded.</param>
        /// <param name="address">RS-485 address.</param>
        /// <returns>Status message.</returns>
        private string getDownloadARC2Message( string name, eControllerType arcType, bool bSuccess, bool isComplete, int address )
        {
            string messageStatus;
            string messageSuccess = "Succeeded";

            if ( !bSuccess )
            {
                messageSuccess = "Failed";
            }

            // For example, "'Lobby Menu' at RS-485 address #1 Succeeded.\n". The menu note is
            // added only to a successful but incomplete download.
            if ( arcType == eControllerType.ARC_WEB )
            {
                messageStatus = String.Format("{0} #{1} '{2}' {3}.", Controller.getControllerTypeString( arcType ), address, name, messageSuccess);
            }
            else
            {
                messageStatus = String.Format("'{0}' at RS-485 address #{1} {2}.", name, address, messageSuccess);
            }

            if( bSuccess && !isComplete )
            {
                messageStatus = messageStatus + " Note:  Some menus were not downloaded because their 'Parameter' was not set.\n";
            }
            else
            {
                messageStatus = messageStatus + "\n";
            }

            return messageStatus;
        }

        /// <summary>
        /// Returns a user friendly string depending upon the result
        /// of downloads.  This string is displayed off the dialog when
        /// everything is done.
        /// </summary>
        /// <param name="name">Controller name.</param>
        /// <param name="arcType">Controller type.</param>
        /// <param name="bSuccess">Success of the download.</param>
        /// <param name="address">RS-485 address.</param>
        /// <returns>Status message.</returns>
        private string getDownloadModARCMessage(string name, eControllerType arcType, bool bSuccess, int address)
        {
            // Modular panels never get the incomplete-menu note. The message differs only in the
            // success word.
            string messageStatus;
            string messageSuccess = "Succeeded";

            if (!bSuccess)
            {
                messageSuccess = "Failed";
            }

            if (bSuccess)
            {
                messageStatus = String.Format("'{0}' at RS-485 address #{1} {2}.\n", name, address, messageSuccess);
            }
            else
            {
                messageStatus = String.Format("'{0}' at RS-485 address #{1} {2}.\n", name, address, messageSuccess);
            }
            return messageStatus;
        }

        /// <summary>
        /// Downloads all known external controllers to the DSP.
        /// All controller types are using the same library.
        /// </summary>
        private void cmdDownload_Click( object sender, EventArgs e )
        {
            // Only ARC-2, ARC-FP, ARC-WEB and modular types are downloaded. Analog types are
            // skipped and add no message line.
            int nTotalCount = 0;
            int nGoodCount = 0;
            bool bIsSuccess = false;
            string downloadMessage = "";

            // Temporarily set it to the wait cursor since this is possibly time consuming.
            this.Parent.Cursor = Cursors.WaitCursor;
            
            // Prevent double button presses.
            this.Parent.Enabled = false;

            // Map the analog connections.
            HostControl.mapAnalogControlConnections( hostControl, controlNet, controllersAdded );

            // Look for controllers to add.
            try
            {
                foreach ( Controller ctl in controllersAdded )
                {
                    switch ( ctl.cType )
                    {
                        case eControllerType.MenuArcEthernet:
                        case eControllerType.MOD_ARC_FP:
                        {
                            ARC2Menu arc = (ARC2Menu)ctl;

                            nTotalCount++;
                            bool bCompleteDownload = hostControl.isARC2Complete(arc);
                            // downloadARC2 and the modular downloads report success as status 0.
                            // downloadARCWeb returns a bool instead.
                            int nSuccessStatus = hostControl.downloadARC2(arc);
                            string sArcName = arc.ARCName;
                            bIsSuccess = nSuccessStatus == 0;
                            if ( bIsSuccess )
                            {
                                nGoodCount++;
                            }
                            downloadMessage = downloadMessage + getDownloadARC2Message(sArcName, ctl.getControllerType(), bIsSuccess, bCompleteDownload, arc.rs485Address);
                            break;
                        }
                        case eControllerType.ARC_WEB:
                        {
                            ARC2Menu arcWeb = (ARC2Menu)ctl;

                            nTotalCount++;
                            bool bCompleteDownload = hostControl.isARC2Complete(arcWeb);
                            bIsSuccess = hostControl.downloadARCWeb( arcWeb, true );
                            if ( bIsSuccess )
                            {
                                nGoodCount++;
                            }
                            // ARC-WEB panels are reported by their web number rather than an
                            // RS-485 address.
                            downloadMessage = downloadMessage + getDownloadARC2Message(arcWeb.ARCName, ctl.getControllerType(), bIsSuccess, bCompleteDownload, arcWeb.getWebArcNumber());
                            break;
                        }
                        case eControllerType.MOD_ARC_K1e:
                        {
                            ARCK1Menu arc = (ARCK1Menu)ctl;

                            nTotalCount++;
                            int nSuccessStatus = hostControl.downloadARCK1( arc );
                            bIsSuccess = nSuccessStatus == 0;
                            if ( bIsSuccess )
                            {
                                nGoodCount++;
                            }
                            downloadMessage = downloadMessage + getDownloadModARCMessage( arc.ARCName, ctl.cType, bIsSuccess, arc.ARCAddress );
                            break;
                        }
                        case eControllerType.MOD_ARC_SW4e:
                        {
                            ARCSW4Menu arcSW4 = (ARCSW4Menu)ctl;

                            nTotalCount++;
                            int nSuccessStatus = hostControl.downloadARCSW4( arcSW4 );
                            bIsSuccess = nSuccessStatus == 0;
                            if ( bIsSuccess )
                            {
                                nGoodCount++;
                            }
                            downloadMessage = downloadMessage + getDownloadModARCMessage( arcSW4.ARCName, ctl.cType, bIsSuccess, arcSW4.ARCAddress );
                            break;
                         }
                        case eControllerType.MOD_ARC_SWK:
                        {
                            ARCSWKMenu arcSWK = (ARCSWKMenu)ctl;

                            nTotalCount++;
                            int nSuccessStatus = hostControl.downloadARCSWK( arcSWK );
                            bIsSuccess = nSuccessStatus == 0;
                            if ( bIsSuccess )
                            {
                                nGoodCount++;
                            }
                            downloadMessage = downloadMessage + getDownloadModARCMessage( arcSWK.ARCName, ctl.cType, bIsSuccess, arcSWK.ARCAddress );
                            break;
                        }
                        case eControllerType.MOD_ARC_MIC:
                        case eControllerType.MOD_ARC_XLR:
                        {
                            ARCMICMenu arcMic = (ARCMICMenu)ctl;

                            nTotalCount++;
                            int nSuccessStatus = hostControl.downloadARCMic( arcMic );
                            bIsSuccess = nSuccessStatus == 0;
                            if ( bIsSuccess )
                            {
                                nGoodCount++;
                            }
                            downloadMessage = downloadMessage + getDownloadModARCMessage( arcMic.ARCName, ctl.cType, bIsSuccess, arcMic.ARCAddress );
                            break;
                        }
                    }
                }

            }
            catch( Exception ex )
            {
                // An exception ends the loop. Lines gathered before it are still shown in the
                // results box that follows.
                MessageBox.Show( "Unexpected Runtime Error: " + ex.Message, "External Controller Download", 
                                 MessageBoxButtons.OK, MessageBoxIcon.Error );
            }

            // Restore the cursor for the dialog box to appear.
            this.Parent.Cursor = Cursors.Default;

            // Reenable the button
            this.Parent.Enabled = true;

            MessageBox.Show( downloadMessage, "Download Results", MessageBoxButtons.OK, MessageBoxIcon.Information );
        }

        #endregion

        /// <summary>
        /// Determines state of the current list of added controllers if anything
        /// is actually selected (if it's shown).
        /// </summary>
        /// <returns></returns>
        private bool isAddedControllerSelected()
        {
            bool isSelected = false;

            // MultiSelect is off, so a count of 1 means any row is selected.
            if( lvwControllersAdded.SelectedItems.Count == 1 )
            {
                isSelected = true;            
            }

            return isSelected;
        }

        /// <summary>
        /// Determines whether any analog inputs are available to connect this
        /// new potentiometer to.
        /// </summary>
        /// <returns>true if any inputs are available</returns>
        private bool anyAnalogInputsAvailable()
        {
            // Only inputs 0 and 1 are checked here.
            return ( IsAnalogInputAvailable( 0 ) || IsAnalogInputAvailable( 1 ) );
        }

        /// <summary>
        /// Depending on state of the Added controller list, updates
        /// which buttons shoud be enabled/disabled based on what's in the list.
        /// </summary>
        private void updateButtons()
        {
            // Update the delete button.
            cmdDelete.Enabled = ( isAddedControllerSelected() && !optAdd.Checked );

            // Update the download button. It has to be REALLY there.
            if( ( hostControl == null ) || ( hostControl.IsConnected() == false ) )
            {
                cmdDownload.Enabled = false;
            }
            else
            {
                cmdDownload.Enabled = ( isAddedControllerSelected() && ( !optAdd.Checked ) );
            }

            // Update the Next button.
            // Update more help messages.
            if( optEdit.Checked == true )
            {
                // If a controller being edited is selected, allow to 'Next'.
                WizardPageParent.NextButtonEnabled = isAddedControllerSelected();

                // The help text only changes when Next is disabled. Otherwise the label is hidden
                // at the end of this method.
                if( WizardPageParent.NextButtonEnabled == false )
                {
                    lblNextHelp.Text = "No existing external controller selected.";
                }

                Controller ctl = getSelectedController();
                if ( ctl == null || ctl.cType == eControllerType.RC3_AnalogPot || 
                     ctl.cType == eControllerType.Analog_Switch ||
                     ctl.cType == eControllerType.RC4_AnalogPot ||
                     ctl.cType == eControllerType.OpenCollectorOutput)
                {
                    cmdDuplicate.Enabled = false;
                }
                else
                {
                    cmdDuplicate.Enabled = true;
                }
            }
            else
            {
                // If selected device is an analog pot, and no input are available...
                Controller ctlADD = getSelectedController();
                if ( ctlADD != null && ( ( ctlADD.cType == eControllerType.RC3_AnalogPot ) || ( ctlADD.cType == eControllerType.RC4_AnalogPot ) ) )
                {
                    if( anyAnalogInputsAvailable() == false )
                    {
                        WizardPageParent.NextButtonEnabled = false;
                        lblNextHelp.Text = "No available input for the selected External Controller.";
                    }
                    else
                    {
                        WizardPageParent.NextButtonEnabled = true;
                    }
                }
                else if ( ctlADD != null && ctlADD.cType == eControllerType.Analog_Switch && getAvailableAnalogSwitchInputs() == eSwitchInput.None )
                {
                        WizardPageParent.NextButtonEnabled = false;
                        lblNextHelp.Text = "No available input for the selected External Controller.";
                }
                else if ( ctlADD != null && ctlADD.cType == eControllerType.MOD_ARC_FP && this.controllerTypeCount( eControllerType.MOD_ARC_FP ) == 1 )
                {
                    WizardPageParent.NextButtonEnabled = false;
                    lblNextHelp.Text = "Only one ARC-FP can be added.";
                }
                else if ( ctlADD != null && ctlADD.cType == eControllerType.OpenCollectorOutput && this.controllerTypeCount( eControllerType.OpenCollectorOutput ) == 4 )
                {
                    WizardPageParent.NextButtonEnabled = false;
                    lblNextHelp.Text = "No available Logic Outputs.";
                }
                    
                else
                {
                    WizardPageParent.NextButtonEnabled = true;
                }

                // Adding a new device.
                // Want to prevent adding a device if there are no inputs for it.
                cmdDuplicate.Enabled = false;
            }

            // This block must stay after the mode rules above. It overrides their Delete and
            // Duplicate settings for ARC-FP and ARC-WEB.
            if( getSelectedController() != null )
            {
                if( ( getControllerType() == eControllerType.MOD_ARC_FP ) ||
                    ( getControllerType() == eControllerType.ARC_WEB ) )
                {
                    // Don't allow other types to be deleted.
                    cmdDelete.Enabled = false;

                    // Don't allow these controllers to be duplicated.
                    cmdDuplicate.Enabled = false;
                }
            }

            // The help label is shown exactly when Next is disabled, so it has to be set after
            // every branch has decided NextButtonEnabled.
            this.lblNextHelp.Visible = !this.WizardPageParent.NextButtonEnabled;
        }
       
        /// <summary>
        /// Returns number of controllers are currently added that are of the passed in type.
        /// </summary>
        /// <returns></returns>
        private int controllerTypeCount( eControllerType targetType )
        {
            // Scans the full list on every call. An empty list gives 0.
            int cnt = 0;
            foreach ( Controller arc in this.controllersAdded )
            {
                if ( arc.cType == targetType )
                {
                    cnt++;
                }
            }
            return cnt;
        }

        /// <summary>
        /// Indicates a change in the list of already added controllers...
        /// </summary>
        private void lvwControllersAdded_SelectedIndexChanged( object sender, EventArgs e )
        {
            // ListView raises this on deselect as well as select. With no row selected, the
            // preview stays but the buttons are updated.
            if( isAddedControllerSelected() )
            {
                Controller ctl;
                ctl = getSelectedController();
                onControllerChange( ctl );
            }
            updateButtons();
        }

        private void lstControllersAdded_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void optEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (optEdit.Checked)
            {
                Controller ctl = getSelectedController();
                onControllerChange( ctl );
                updateButtons();

                // In Edit mode the EX4e count cannot be changed from the combo. onControllerChange
                // still sets it programmatically.
                lblARCEx4e.Enabled = false;
                cbArcEx4e.Enabled = false;
            }
        }

        /// <summary>
        /// Creates a .xml configuration that contains the physical control to
        /// zone mapping.  In other words, which buttons on a ARC-2 should be
        /// TYPE 4, and the associated TAG.
        /// </summary>
        private void createZonesXML()
        {
            int ID;
            Zone zone;

            Zones zones = new Zones();
            zones.CollectionName = "Zones";

            // Create the VOLUMES, MUTES and SELECTORS
            for( int i = 1; i <= 6; i++ )
            {
                // For example, zone 1 gets volume 7147, mute 7148 and selector 21. Zone 6 gets
                // selector 31.
                ID = ( i * 100 ) + 7047;
                // "{0} " stays in the name as a placeholder to be formatted later.
                zone = new Zone( "{0} " + String.Format( "Volume (Z{0})", i ), i, ID, eZoneControlType.Pot, eZoneLocation.zoneSelector );
                zones.Add( zone );

                ID = ( i * 100 ) + 7048;
                zone = new Zone( "{0} " + String.Format( "Mute (Z{0})", i ), i, ID, eZoneControlType.Switch, eZoneLocation.zoneSelector );
                zones.Add( zone );

                ID = 21 + ( i - 1 ) * 2;
                zone = new Zone( "{0} " + String.Format( "Selector (Z{0})", i ), i, ID, eZoneControlType.selector, eZoneLocation.all );
                zones.Add( zone );
            }

            // Create the INPUTS for All Zones
            for( int i = 1; i <= 4; i++ )
            {
                // For example, input 1 gets volume 190 and mute 192; input 12 gets 1290 and 1292.
                ID = ( i * 100 ) + 90;
                zone = new Zone( "{0} " + String.Format( "Volume (I{0})", i ), i, ID, eZoneControlType.Pot, eZoneLocation.eZCL_Input );
                zones.Add( zone );

                ID = ( i * 100 ) + 92;
                zone = new Zone( "{0} " + String.Format( "Mute (I{0})", i ), i, ID, eZoneControlType.Switch, eZoneLocation.eZCL_Input );
                zones.Add( zone );
            }

            // Create the INPUTS for Zone 1
            for( int i = 5; i <= 12; i++ )
            {
                ID = ( i * 100 ) + 90;
                zone = new Zone( "{0} " + String.Format( "Volume (I{0})", i ), i, ID, eZoneControlType.Pot, eZoneLocation.eZCL_Input );
                zones.Add( zone );

                ID = ( i * 100 ) + 92;
                zone = new Zone( "{0} " + String.Format( "Mute (I{0})", i ), i, ID, eZoneControlType.Switch, eZoneLocation.eZCL_Input );
                zones.Add( zone );
            }

            // Create the OUTPUTS
            for ( int i = 1; i <= 6; i++ )
            {
                // For example, output 1 gets volume 2104 and mute 2106.
                ID = ( i * 100 ) + 2004;
                zone = new Zone( "{0} " + String.Format( "Volume (O{0})", i ), i, ID, eZoneControlType.Pot, eZoneLocation.eZCL_Output );
                zones.Add( zone );

                ID = ( i * 100 ) + 2006;
                zone = new Zone( "{0} " + String.Format( "Mute (O{0})", i ), i, ID, eZoneControlType.Switch, eZoneLocation.eZCL_Output );
                zones.Add( zone );
            }


            // Serialize the data.
            XmlSerializer ser = new XmlSerializer( typeof( Zones ) );
            // StreamWriter replaces any existing Zones.xml.
            TextWriter writer = new StreamWriter( getZonesFile() );
            ser.Serialize( writer, zones );
            writer.Close();
        }

        /// <summary>
        /// Creates a .xml file that identifies the external controllers
        /// available for this setup wizard.  This routine only nees to be
        /// called one time.
        /// </summary>
        private void createControllersXML3()
        {
            // This order becomes the order of lstControllers, and the first entry becomes the
            // default selection. Writing replaces any existing Controllers.xml.
            Controllers controllers = new Controllers();
            controllers.CollectionName = "Controllers";

            // Pass in Name and New Controller Type.
            Controller ctl;

            // Add ARC-2
            ctl = new Controller("ARC-2 Wall Panel", eControllerClass.ARC2, eControllerType.MenuArcEthernet);
            controllers.Add(ctl);

            // Add ARC-K1e Pot
            ctl = new Controller("ARC-K1e Wall Panel", eControllerClass.Modular, eControllerType.MOD_ARC_K1e);
            controllers.Add(ctl);

            // Add ARC-SW4e
            ctl = new Controller("ARC-SW4e Wall Panel", eControllerClass.Modular, eControllerType.MOD_ARC_SW4e);
            controllers.Add(ctl);

            // Add ARC-SWK
            ctl = new Controller("ARC-SWK Wall Panel", eControllerClass.Modular, eControllerType.MOD_ARC_SWK);
            controllers.Add(ctl);

            // Add ARC-MIC
            ctl = new Controller("ARC-MIC Wall Panel", eControllerClass.Modular, eControllerType.MOD_ARC_MIC);
            controllers.Add(ctl);

            // Add ARC-XLR
            ctl = new Controller("ARC-XLR Wall Panel", eControllerClass.Modular, eControllerType.MOD_ARC_XLR);
            controllers.Add(ctl);

            // Add RC-3 Pot           
            ctl = new Controller("Potentiometer (RC-3)", eControllerClass.Analog, eControllerType.RC3_AnalogPot);
            controllers.Add(ctl);

            // Add Swith
            ctl = new Controller("Switch", eControllerClass.Analog, eControllerType.Analog_Switch);
            controllers.Add(ctl);

            // Serialize the data.
            XmlSerializer ser = new XmlSerializer(typeof(Controllers));
            TextWriter writer = new StreamWriter(getControllersFile());
            ser.Serialize(writer, controllers);
            writer.Close();
       }


        private void SelectControllerExPage_Changed( object sender, EventArgs e )
        {
            setAddState();
        }

        private void lvwControllersAdded_Click( object sender, EventArgs e )
        {
        }

        private void lstControllers_Click( object sender, EventArgs e )
        {
        }

        private void lvwControllersAdded_MouseClick( object sender, MouseEventArgs e )
        {
            // Clicking the added list while in Add mode switches to Edit, and setAddState then
            // enables the list.
            if( lvwControllersAdded.Enabled == false )
            {
                optEdit.Checked = true;
            }
        }

        private void lstControllers_MouseClick( object sender, MouseEventArgs e )
        {
            // Clicking the available list while in Edit mode switches back to Add.
            if( lstControllers.Enabled == false )
            {
                optAdd.Checked = true;
            }
        }

        /// <summary>
        /// Sets the modular ARC control size from the ARC-EX4e count.
        /// </summary>
        private void SetModuldarArcControlSize( int cbArcEx4eSelectedValue )
        {
            // Any nonzero count selects the double size.
            if ( cbArcEx4eSelectedValue == 0 )
            {
                modularArc.ControlSize = eControlSize.Single;
            }
            else
            {
                modularArc.ControlSize = eControlSize.Double;
            }
        }

        /// <summary>
        /// Displays or hides the EX4e one Dip Switch graphic based upon the
        /// the arcex4e count value.
        /// </summary>
        /// <param name="arcex4eCount"></param>
        private void DisplayEx4eOneDipSwitches( int arcex4eCount )
        {
            // Switches are shown from the left, one per unit. A count of 2 shows switches 0 and 1.
            // Counts outside 0..4 leave visibility unchanged.
            switch ( arcex4eCount )
            {
                case 0:
                    ex4eOneDipSwitch0.Visible = false;
                    ex4eOneDipSwitch1.Visible = false;
                    ex4eOneDipSwitch2.Visible = false;
                    ex4eOneDipSwitch3.Visible = false;
                    break;
                case 1:
                    ex4eOneDipSwitch0.Visible = true;
                    ex4eOneDipSwitch1.Visible = false;
                    ex4eOneDipSwitch2.Visible = false;
                    ex4eOneDipSwitch3.Visible = false;
                    break;
                case 2:
                    ex4eOneDipSwitch0.Visible = true;
                    ex4eOneDipSwitch1.Visible = true;
                    ex4eOneDipSwitch2.Visible = false;
                    ex4eOneDipSwitch3.Visible = false;
                    break;
                case 3:
                    ex4eOneDipSwitch0.Visible = true;
                    ex4eOneDipSwitch1.Visible = true;
                    ex4eOneDipSwitch2.Visible = true;
                    ex4eOneDipSwitch3.Visible = false;
                    break;
                case 4:
                    ex4eOneDipSwitch0.Visible = true;
                    ex4eOneDipSwitch1.Visible = true;
                    ex4eOneDipSwitch2.Visible = true;
                    ex4eOneDipSwitch3.Visible = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Adjust the Modular Arc Control Size based on if ARC Ex4e controls are present.
        /// ARC Ex4e controls present (arcEx4eCount > 0), then the Modular Arc control size 
        /// should be double else single control size.
        /// </summary>
        /// <param name="arcEx4eCount"></param>
        private void AdjustModArcControlSizeAndDisplayEx4eOneDipSwitches( int arcEx4eCount )
        {
            this.SetModuldarArcControlSize(arcEx4eCount);
            DisplayEx4eOneDipSwitches(arcEx4eCount);
        }

        /// <summary>
        /// Event generated, when the arcex4e combo box is selected.
        /// </summary>
        private void cbArcEx4e_SelectedIndexChanged( object sender, EventArgs e )
        {
            if (cbArcEx4e.Items.Count > 0)
            {
                // Items are boxed ints, so the unboxing here requires a selected item. In Add mode
                // the value is written onto the template taken from the available-controllers
                // list.
                int cbArcEx4eSelectedValue = (int)cbArcEx4e.SelectedItem;
                Controller ctl = this.getSelectedController();
                ctl.ArcEx4eCount = cbArcEx4eSelectedValue;
                AdjustModArcControlSizeAndDisplayEx4eOneDipSwitches(cbArcEx4eSelectedValue);
            }
        }

        public delegate void ButtonClickDelagate( object sender, SelectControllerExPageButtonClickedEventArgs e );
    }
}
