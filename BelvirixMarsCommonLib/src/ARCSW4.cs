using System;
using System.Linq;
using System.Data;
using System.Xml.Serialization;

using Belvirix.Mars.CommonLib.AppInfo;
using Belvirix.Mars.CommonLib.ControlNetLib;

namespace Belvirix.Mars.CommonLib
{
    #region "ARC SW4 Personality"

    #region "Preset Button (SW4)"

    [Serializable]
    [XmlInclude(typeof(ArcSW4ePageStationVolume))]
    [XmlInclude(typeof(ArcSW4ePresetVolume))]
    [XmlInclude(typeof(ArcSW4eMuteVolume))]
    [XmlInclude(typeof(ArcSW4eSourceSelectVolume))]
    public class ARCSW4Menu : Controller, ICloneable
    {
        #region Constants

        /// <summary>
        /// These are fixed positions in arcData. The constructor adds preferences first and the
        /// menu item second, and Preferences and MenuItem cast by position, so changing that order
        /// makes the casts throw InvalidCastException.
        /// </summary>
        private const int INDEX_PREFERENCES = 0;
        private const int INDEX_MENUITEM = 1;

        #endregion

        #region Member Variables

        // Global Settings
        private string name = "ARC-SW4e";
        private int address = 1;

        // Menu item that has preferences and menutype
        private ARCMenuItems arcData;

        private eARCEditMode editMode;

        // This is for remembering the last active gang between client and server.
        private int activeGangIndex = 1;

        // This indicates how many ARC-Ex4e expanders are being used, that way we can traverse
        // through them on the client
        private int arcEx4eCount = 0;
        #endregion

        #region Constructor

        public ARCSW4Menu()
        {
            // Both slots must exist before the Preferences and MenuItem setters run, because they
            // replace entries by index instead of adding them.
            arcData = new ARCMenuItems();
            arcData.Add(new ARCPreferences());
            arcData.Add(new ARCMenuItemData());

            arcEx4eCount = 0;
            activeGangIndex = 1;
        }

        #endregion

        #region Properties

        /// <summary>
        /// This is the name of the ARC.  It is what is shown on the client.
        /// </summary>
        public string ARCName
        {
            get { return name; }
            set
            {
                // Names longer than 31 characters keep only their first 31. For example, a
                // 40-character name keeps characters 0 to 30. A null value throws
                // NullReferenceException on Length.
                if (value.Length <= 31)
                    name = value;
                else
                    name = value.Substring(0, 31);
            }
        }

        /// <summary>
        /// This is the ControlNet address for the ARC.
        /// </summary>
        public int ARCAddress
        {
            get { return address; }
            set { address = value; }
        }

        public int ArcEx4eCount
        {
            get { return arcEx4eCount; }
            set { arcEx4eCount = value; }
        }

        #endregion
        #region Methods
        public override string ToString()
        {
            // A blank or whitespace-only name is shown as "<Untitled>".
            if (ARCName.Trim() == "")
                return "<Untitled>";

            return ARCName;
        }
        #endregion
        #region Serializable Properties
        /// <summary>
        /// This is for setting the preferences
        /// </summary>
        public ARCPreferences Preferences
        {
            get { return (ARCPreferences)arcData[INDEX_PREFERENCES]; }
            set { arcData[INDEX_PREFERENCES] = value; }
        }

        /// <summary>
        /// This is all the data for a menu item, and its menutype.
        /// </summary>
        public ARCMenuItemData MenuItem
        {
            get { return arcData[INDEX_MENUITEM]; }
            set { this.arcData[INDEX_MENUITEM] = value; }
        }
        #endregion

        #region Non-Serializable Properties

        /// <summary>
        /// This is used so that the renderer knows what to do
        /// </summary>
        [XmlIgnore]
        public eARCEditMode EditMode
        {
            get { return editMode; }
            set { editMode = value; }
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Clones the data in it, and returns a deep copied instance of it.
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // The new instance starts from constructor defaults, and its fresh slots are then
            // replaced. activeGangIndex is not copied, so the copy starts at gang 1. EditMode is
            // copied even though it is not serialized.
            ARCSW4Menu ob = new ARCSW4Menu();

            // Global variables
            ob.ARCName = this.ARCName;
            ob.ARCAddress = this.ARCAddress;
            ob.ArcEx4eCount = this.ArcEx4eCount;

            // Clone the menu item data
            ob.Preferences = (ARCPreferences)this.Preferences.Clone();
            ob.MenuItem = (ARCMenuItemData)this.MenuItem.Clone();

            // Other things
            ob.EditMode = this.EditMode;

            return ob;
        }

        /// <summary>
        /// The index may rise while it is still at or below ArcEx4eCount, so the highest reachable
        /// value is ArcEx4eCount + 1. For example, with two expanders repeated calls return 2, 3,
        /// 3.
        /// </summary>
        public int GetNextActiveGangIndex()
        {
            if (activeGangIndex <= ArcEx4eCount)
                activeGangIndex++;

            return activeGangIndex;
        }

        /// <summary>
        /// The index never goes below 1, so repeated calls at gang 1 keep returning 1.
        /// </summary>
        public int GetPreviousActiveGangIndex()
        {
            if (activeGangIndex > 1)
                activeGangIndex--;

            return activeGangIndex;
        }

        /// <summary>
        /// This matches the constructor default of 1.
        /// </summary>
        public void ResetActiveGangIndex()
        {
            activeGangIndex = 1;
        }

        #endregion
    }

    /// <summary>
    /// SW4 Preset Button
    /// This is not the same as the ARC-E
    /// </summary>
    [Serializable]
    public class ARCSW4Preset : ARCMenuItemData
    {
        // Member variables
        private const int PRESET_COUNT = 8;
        private Presets presets;

        // Gui-based properties
        private bool radioButtonMode = false;
        private bool offPresets = false;

        /// <summary>
        /// This array is not set by the constructor. It is created on first get or set with
        /// MAX_COLUMNS / 2 = 4 entries, so indices 0 to 3 are valid and others throw
        /// IndexOutOfRangeException.
        /// </summary>
        private bool[] buttonStates;

        /// <summary>
        /// Constructor
        /// </summary>
        public ARCSW4Preset()
            : base(ModARCMenuType.Preset)
        {
        }

        /// <summary>
        /// This will create a new instance of ARCE preset
        /// </summary>
        /// <returns></returns>
        public static ARCSW4Preset CreateClass()
        {
            // The defaults are eight presets, radio-button mode on and off presets off. An
            // instance from the parameterless constructor has no PresetItems, and SetPreset needs
            // them assigned first.
            return new ARCSW4Preset()
            {
                MenuName = "Presets",
                PresetItems = new Presets(PRESET_COUNT),
                EnableOffPresets = false,
                EnableRadioButtonMode = true
            };
        }

        #region Properties

        /// <summary>
        /// This property indicates if the presets are in radio button mode.
        /// </summary>
        public bool EnableRadioButtonMode
        {
            get { return radioButtonMode; }
            set { radioButtonMode = value; }
        }

        /// <summary>
        /// Gets the virtual button state for a given preset mode.
        /// </summary>
        /// <param name="index">The index of the button to get</param>
        /// <returns>The state of the virtual button</returns>
        public bool getButtonState(int index)
        {
            if (buttonStates == null)
                buttonStates = new bool[ARCSW4PageStation.MAX_COLUMNS / 2];

            return buttonStates[index];
        }

        /// <summary>
        /// Sets the virtual button state for a given preset mode.
        /// </summary>
        /// <param name="index">The index of the button to get</param>
        /// <param name="state">The state of the virtual button</param>
        public void setButtonState(int index, bool state)
        {
            if (buttonStates == null)
                buttonStates = new bool[ARCSW4PageStation.MAX_COLUMNS / 2];

            buttonStates[index] = state;
        }

        /// <summary>
        /// This indicates whether the preset activation should be toggled or
        /// should be set explicitly.
        /// </summary>
        public bool EnableOffPresets
        {
            get { return offPresets; }
            set { offPresets = value; }
        }

        /// <summary>
        /// Gets/Sets the preset items array.
        /// </summary>
        public Presets PresetItems
        {
            get { return presets; }
            set { presets = value; }
        }

        #endregion

        #region "Public Functions"

        /// <summary>
        /// This funciton is to mimic ARCSW4Select ARCSW4Cp,
        /// so that they one function can be used instead.
        /// This does a lot of work that can eventually use containment
        /// instead of inheritance.
        /// </summary>
        /// <param name="preset">The preset to set</param>
        /// <param name="index">The index of the Preset.</param>
        public void SetPreset(Preset preset, int index)
        {
            // The range is checked against the current preset count. A null preset is stored as a
            // new empty Preset, so this method never leaves a slot null.
            if (index >= 0 && index < presets.Count)
            {
                if (preset == null)
                    preset = new Preset();

                presets[index] = preset;
            }
            else
            {
                throw new Exception("The index is outside of the valid range");
            }
        }
        #endregion

        #region "ICloneable Members"

        public object Clone()
        {
            // MemberwiseClone copies field references, so the copy shares the presets object and
            // the button-state array with this instance.
            return this.MemberwiseClone();
        }

        #endregion
    }

    #endregion

    #region Mute Personality (SW4)
  
    /// <summary>
    /// This is the Mute personality, pairing ARCK1Configuration volume data with ARCSW4Mute data.
    /// The parameterless constructor leaves both null, and CreateClass fills them.
    /// </summary>
    [Serializable]
    public class ARCSWKMuteVolume : ARCMenuItemData
    {
        #region Constants
        #endregion

        #region Manager

        // Cloneable
        public object Clone()
        {
            // The copy shares volumeData and muteData with this instance.
            return this.MemberwiseClone();
        }

        #endregion
        #region Members

        // Contains the volume parameter
        private ARCK1Configuration volumeData;

        // The select parameter data
        private ARCSW4Mute muteData;

        #endregion
        #region Constructor

        public ARCSWKMuteVolume()
            :
            base(ModARCMenuType.Mute)
        {
        }

        /// <summary>
        /// This static method will return a new class, with the assigned items.
        /// </summary>
        /// <returns></returns>
        public static ARCSWKMuteVolume CreateClass()
        {
            ARCSWKMuteVolume ob = new ARCSWKMuteVolume();

            // Set the parameters
            ob.MenuName = "Mute + Volume";
            ob.K1ConfigData = ARCK1Configuration.CreateClass();
            ob.SW4MuteData = ARCSW4Mute.CreateClass();

            return ob;
        }

        #endregion
        #region Properties
        public ARCSW4Mute SW4MuteData
        {
            get { return this.muteData; }
            set { this.muteData = value; }
        }

        public ARCK1Configuration K1ConfigData
        {
            get { return this.volumeData; }
            set { this.volumeData = value; }
        }

        #endregion
    }

    #endregion

    #region Select Personality (SW4)
    /// <summary>
    /// A Source Select personality for the ARC-SW4.
    /// </summary>
    [Serializable]
    public class ARCSW4Select : ARCMenuItemData
    {
        #region Members

        // The data that gets set for displaying on the client
        private Zone controlParam;
        
        // Items that are clickable
        private EnumMenuItem[] items;

        #endregion

        #region Constructors

        public ARCSW4Select()
            :
            base(ModARCMenuType.Select)
        {
        }
        #endregion

        #region Static

        /// <summary>
        /// This will create the class for you, based on some defaults.
        /// </summary>
        /// <returns></returns>
        public static ARCSW4Select CreateClass()
        {
            // Create an instance of itself
            ARCSW4Select ob = new ARCSW4Select();

            // Set the parameters
            ob.MenuName = "Select";
            ob.Parameter = CreateZone();
            // Four buttons are created, each a fresh EnumMenuItem, so no slot starts null.
            ob.Buttons = new EnumMenuItem[4];
            ob.Buttons[0] = new EnumMenuItem();
            ob.Buttons[1] = new EnumMenuItem();
            ob.Buttons[2] = new EnumMenuItem();
            ob.Buttons[3] = new EnumMenuItem();

            return ob;
        }

        /// <summary>
        /// This will create the zone, with the set characteristics
        /// </summary>
        /// <returns></returns>
        public static Zone CreateZone()
        {
            return new Zone("", 0, -1, eZoneControlType.toggle, eZoneLocation.all);
        }

        #endregion

        #region Properties


        /// <summary>
        /// Gets/Sets the parameter for the item.
        /// </summary>
        public Zone Parameter
        {
            get { return controlParam; }
            set
            {
                // A null value becomes the default zone, so Parameter is never null after any
                // assignment.
                if (value == null)
                    value = CreateZone();

                controlParam = value;
            }
        }

        /// <summary>
        /// Returns whether a given button is enabled.  This means that
        /// the button has a label and its enabled/disabled.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public bool isButtonEnabled(int index)
        {
            // A button counts as enabled only when its label is non-empty. A null label throws
            // NullReferenceException.
            return (Buttons[index].label.Length > 0);
        }

        public Zone[] getZoneList()
        {
            // The result always has four entries. Fewer Buttons leave the trailing entries null,
            // and more than four throw IndexOutOfRangeException. Parameter must already be set.
            var zoneList = new Zone[4];

            for (int i = 0; i < Buttons.Length; i++)
            {
                zoneList[i] = new Zone();
                zoneList[i].ControllerNumber = controlParam.ControllerNumber;
                zoneList[i].Label = Buttons[i].label;

                // An empty label is shown as "<Disabled>", the same rule isButtonEnabled uses.
                if (zoneList[i].Label.Length == 0)
                    zoneList[i].Label = "<Disabled>";

                // The displayed value goes through Controller.getSelectorControlVal, while
                // getControlNetValue returns the stored value unconverted.
                zoneList[i].OrdinalValue = Controller.getSelectorControlVal(Buttons[i].value);
            }

            return zoneList;
        }

        public int getControlNetValue(int selectIndex)
        {
            return items[selectIndex].value;
        }

        /// <summary>
        /// Gets/Sets the array of values for the select drop down items.
        /// </summary>
        public EnumMenuItem[] Buttons
        {
            get { return items; }
            set { items = value; }
        }

        /// <summary>
        /// Sets a specific item in the list.  This is equivalent to using the
        /// Items array property.
        /// </summary>
        /// <param name="item">The item to set</param>
        /// <param name="index">the index of the item to set the data for.</param>
        public void SetButton(EnumMenuItem item, int index)
        {
            // A null item is stored as a new EnumMenuItem. Out-of-range indices throw.
            if (index >= 0 && index < items.Length)
            {
                if (item == null)
                    item = new EnumMenuItem();

                items[index] = item;
            }
            else
            {
                throw new Exception("The index is outside of the valid range");
            }
        }
        #endregion

        #region ICloneable Members

        public object Clone()
        {
            // The copy starts from CreateClass defaults. If this instance has no parameter, the
            // copy keeps the default zone. Array.Clone gives the copy its own array, but the
            // EnumMenuItem elements are shared.
            ARCSW4Select ob = CreateClass();

            // Back up the controller
            if (controlParam != null)
                ob.Parameter = (Zone)this.Parameter.Clone();

            // Copy the items
            ob.items = (EnumMenuItem[])this.Buttons.Clone();

            return ob;
        }

        #endregion
    }

    /// <summary>
    /// A Source Select+Volume personality for the ARC-SW4.
    /// </summary>
    [Serializable]
    public class ARCSWKSourceSelectVolume : ARCMenuItemData
    {
        #region Constants
        #endregion

        #region Manager

        // Cloneable
        public object Clone()
        {
            // The copy shares volumeData and selectData with this instance.
            return this.MemberwiseClone();
        }

        #endregion
        #region Members

        // Contains the volume parameter
        private ARCK1Configuration volumeData;

        // The source select parameter data
        private ARCSW4Select selectData;

        #endregion
        #region Constructor

        /// <summary>
        /// This uses the same menu type, Select, as ARCSW4Select.
        /// </summary>
        public ARCSWKSourceSelectVolume()
            :
            base(ModARCMenuType.Select)
        {
        }

        /// <summary>
        /// This static method will return a new class, with the assigned items.
        /// </summary>
        /// <returns></returns>
        public static ARCSWKSourceSelectVolume CreateClass()
        {
            ARCSWKSourceSelectVolume ob = new ARCSWKSourceSelectVolume();

            // Set the parameters
            ob.MenuName = "Source Select + Volume";
            ob.K1ConfigData = ARCK1Configuration.CreateClass();

            ob.SelectData = ARCSW4Select.CreateClass();

            return ob;
        }

        #endregion
        #region Properties
        public ARCSW4Select SelectData
        {
            get { return this.selectData; }
            set { this.selectData = value; }
        }

        public ARCK1Configuration K1ConfigData
        {
            get { return this.volumeData; }
            set { this.volumeData = value; }
        }

        #endregion
    }
    #endregion

    #region Select+Set (SW4)
    /// <summary>
    /// This is select set with the SW4.
    /// </summary>
    [Serializable]
    public class ARCSWKSelectSet : ARCMenuItemData
    {
        #region Constants
        /// <summary>
        /// The eight volumes are paired into MAX_VOLUMES / 2 = 4 knob configurations.
        /// </summary>
        public const int MAX_VOLUMES = 8;
        #endregion

        #region Manager

        // Cloneable
        public object Clone()
        {
            // The volumes array is copied, and its ARCVolume elements are shared. k1Configs
            // is left unset because the K1ConfigData getter rebuilds it from volumes.
            ARCSWKSelectSet ob = (ARCSWKSelectSet)this.MemberwiseClone();
            ob.volumes = (ARCVolume[])this.volumes.Clone();
            ob.k1Configs = null;
            return ob;
        }

        #endregion
        #region Members

        // Contains the volume parameter
        private ARCVolume[] volumes;
        // Zones for each of the volumes.
        private ARCK1Configuration[] k1Configs;
      
        #endregion

        #region Constructor
        public ARCSWKSelectSet()
            :
            base(ModARCMenuType.Select_Set)
        {
        }

        /// <summary>
        /// This static method will return a new class, with the assigned items.
        /// </summary>
        /// <returns></returns>
        public static ARCSWKSelectSet CreateClass()
        {
            ARCSWKSelectSet ob = new ARCSWKSelectSet();

            ob.MenuName = "Select + Set";
            // This holds exactly MAX_VOLUMES entries, since K1ConfigData reads indices 0 to 7.
            ob.Volumes = new ARCVolume[] {
                new ARCVolume(),
                new ARCVolume(),
                new ARCVolume(),
                new ARCVolume(),
                new ARCVolume(),
                new ARCVolume(),
                new ARCVolume(),
                new ARCVolume()
           };

            return ob;
        }

        #endregion
       
        #region Properties

        /// <summary>
        /// Function to get a single volume
        /// </summary>
        /// <param name="index">The index of the stuff to get</param>
        /// <returns></returns>
        public ARCVolume GetVolume(int index)
        {
            return volumes[index];
        }

        /// <summary>
        /// This will get all of the volumes
        /// </summary>
        public ARCVolume[] Volumes
        {
            get { return volumes; }
            set { volumes = value; }
        }

        /// <summary>
        /// This will get all of the volumes.
        /// </summary>
        public ARCK1Configuration[] K1ConfigData
        {
            get
            {
                // Every read rebuilds all four entries from Volumes, pairing volumes 2i and 2i+1.
                // For example, entry 2 gets KnobA = Volumes[4] and KnobB = Volumes[5]. Anything
                // assigned through the setter is overwritten for those four indices on the next
                // read, and a stored array shorter than four throws IndexOutOfRangeException. The
                // caller receives the Utility.DeepClone result, not k1Configs itself.
                int volumeCount = MAX_VOLUMES / 2;
                // Lazy-load the volumes
                if (k1Configs == null)
                    k1Configs = new ARCK1Configuration[volumeCount];

                for (int i = 0; i < volumeCount; i++)
                {
                    k1Configs[i] = ARCK1Configuration.CreateClass();
                    k1Configs[i].KnobA = Volumes[i * 2];
                    k1Configs[i].KnobB = Volumes[i * 2 + 1];
                }

                return Utility.DeepClone<ARCK1Configuration[]>(k1Configs);
            }
            set { k1Configs = value; }

        }

        #endregion 

        /// <summary>
        /// Sets a given volume
        /// </summary>
        /// <param name="volume"></param>
        /// <param name="index"></param>
        public void SetVolume(ARCVolume volume, int index)
        {
            // A null volume is stored as a new ARCVolume. There is no range check, so a bad index
            // throws IndexOutOfRangeException.
            if (volume == null)
                volume = new ARCVolume();
            volumes[index] = volume;
        }

        /// <summary>
        /// This function will return the description associated with a given volume.
        /// </summary>
        /// <returns></returns>
        public string GetVolumeDescription(int index)
        {
            return volumes[index].ControlParameter.ToString();
        }

    }

    #endregion

    #region Presets + Volume (SW4)
   
    /// <summary>
    /// This is the Preset personality with an ARCK1Configuration volume. The parameterless
    /// constructor leaves both parts null.
    /// </summary>
    [Serializable]
    public class ARCSWKPresetVolume : ARCMenuItemData
    {
        #region Constants


        #endregion

        #region Manager

        // Cloneable
        public object Clone()
        {
            // The copy shares volumeData and presetData with this instance.
            return this.MemberwiseClone();
        }

        #endregion
        #region Members

        // Contains the volume parameter
        private ARCK1Configuration volumeData;

        // The select parameter data
        private ARCSW4Preset presetData;

        #endregion
        #region Constructor

        public ARCSWKPresetVolume()
            :
            base(ModARCMenuType.Preset)
        {
        }

        /// <summary>
        /// This static method will return a new class, with the assigned items.
        /// </summary>
        /// <returns></returns>
        public static ARCSWKPresetVolume CreateClass()
        {
            ARCSWKPresetVolume ob = new ARCSWKPresetVolume();

            // Set the parameters
            ob.MenuName = "Preset + Volume";
            ob.K1ConfigData = ARCK1Configuration.CreateClass();

            ob.SW4PresetData = ARCSW4Preset.CreateClass();

            return ob;
        }

        #endregion
        #region Properties
        public ARCSW4Preset SW4PresetData
        {
            get { return this.presetData; }
            set { this.presetData = value; }
        }

        public ARCK1Configuration K1ConfigData
        {
            get { return this.volumeData; }
            set { this.volumeData = value; }
        }

        #endregion
    }

    #endregion

    #region Pagestation + Volume (SW4)

    /// <summary>
    /// This is the PageStation personality with an ARCK1Configuration volume. The parameterless
    /// constructor leaves both parts null.
    /// </summary>
    [Serializable]
    public class ARCSWKPageStationVolume : ARCMenuItemData
    {
        #region Constants


        #endregion

        #region Manager

        // Cloneable
        public object Clone()
        {
            // The copy shares volumeData and pageStationData with this instance.
            return this.MemberwiseClone();
        }

        #endregion
        #region Members

        // Contains the volume parameter
        private ARCK1Configuration volumeData;

        // The select parameter data
        private ARCSW4PageStation pageStationData;

        #endregion
        #region Constructor

        public ARCSWKPageStationVolume()
            :
            base(ModARCMenuType.PageStation)
        {
        }

        /// <summary>
        /// This static method will return a new class, with the assigned items.
        /// </summary>
        /// <returns></returns>
        public static ARCSWKPageStationVolume CreateClass()
        {
            ARCSWKPageStationVolume ob = new ARCSWKPageStationVolume();

            // Set the parameters
            ob.MenuName = "Page Station + Volume";
            ob.K1ConfigData = ARCK1Configuration.CreateClass();

            ob.SW4PageStationData = ARCSW4PageStation.CreateClass();

            return ob;
        }

        #endregion
        #region Properties
        public ARCSW4PageStation SW4PageStationData
        {
            get { return this.pageStationData; }
            set { this.pageStationData = value; }
        }

        public ARCK1Configuration K1ConfigData
        {
            get { return this.volumeData; }
            set { this.volumeData = value; }
        }

        #endregion
    }

    #endregion

    #region Utility classes

    /// <summary>
    /// Representation of a giant ARC-SW4 class
    /// </summary>
    [Serializable]
    public class ARCSWKMenu : Controller, ICloneable
    {
        #region Constants
        private const int INDEX_PREFERENCES = 0;
        private const int INDEX_MENUITEM = 1;
        #endregion

        #region Member variables

        // Global Settings
        private string name;
        private int address;

        // Menu item that has preferences and menutype
        private ARCMenuItems arcData;

        // This item is used for showing the right thing on the server.
        private eARCEditMode editMode;

        #endregion

        #region Constructors

        /// <summary>
        /// This leaves name and arcData null. ToString, Preferences and MenuItem throw
        /// NullReferenceException until CreateClass or ArcData supplies them.
        /// </summary>
        public ARCSWKMenu() { }
        #endregion

        #region Static
        /// <summary>
        /// This static method will return a new class, with the assigned items.
        /// </summary>
        /// <returns></returns>
        public static ARCSWKMenu CreateClass()
        {
            ARCSWKMenu ob = new ARCSWKMenu();
            ob.ARCName = "ARC-SWK";
            ob.ARCAddress = 1;
            // Preferences must be added first to land in slot 0, and the menu item second for slot
            // 1.
            ob.ArcData = new ARCMenuItems();
            ob.ArcData.Add(new ARCPreferences());
            ob.ArcData.Add(new ARCMenuItemData());
            return ob;
        }

        #endregion

        #region Properties

        /// <summary>
        /// This is the name of the ARC.  It is what is shown on the client.
        /// </summary>
        public string ARCName
        {
            get { return name; }
            set
            {
                if (value.Length <= 31)
                    name = value;
                else
                    name = value.Substring(0, 31);
            }
        }

        /// <summary>
        /// This is the ControlNet address for the ARC.
        /// </summary>
        public int ARCAddress
        {
            get { return address; }
            set { address = value; }
        }

        /// <summary>
        /// This will allow you to get the menu data for both preferences and
        /// its menu items
        /// </summary>
        public ARCMenuItems ArcData
        {
            // This list is what XML carries. Preferences and MenuItem are XmlIgnore views onto its
            // slots 0 and 1, so the data is written only once.
            get { return arcData; }
            set { arcData = value; }
        }

        //
        // The following are utility functions that allow the programmer to either not use
        // the array notation of the above ARCData property, or use the array notation.  It
        // just depends on how the programmer feels
        //

        /// <summary>
        /// This is for setting the preferences
        /// </summary>
        [XmlIgnore]
        public ARCPreferences Preferences
        {
            get { return (ARCPreferences)arcData[INDEX_PREFERENCES]; }
            set { arcData[INDEX_PREFERENCES] = value; }
        }

        /// <summary>
        /// This is all the data for a menu item, and its menutype.
        /// </summary>
        [XmlIgnore]
        public ARCMenuItemData MenuItem
        {
            get { return arcData[INDEX_MENUITEM]; }
            set { this.arcData[INDEX_MENUITEM] = value; }
        }

        /// <summary>
        /// This tells whether the ARC-SW4e is in 1 gang or 5 gang mode.
        /// </summary>
        [XmlIgnore]
        public eARCEditMode EditMode
        {
            get { return editMode; }
            set { editMode = value; }
        }

        #endregion

        #region Functions

        public override string ToString()
        {
            if (ARCName.Trim() == "")
                return "<Untitled>";

            return ARCName;
        }

        #endregion
        #region ICloneable Members

        /// <summary>
        /// Clones the data in it, and returns a shallow copied instance of it.
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // The copy shares the arcData list, so assigning Preferences or MenuItem on either
            // instance changes both.
            return this.MemberwiseClone();
        }
        #endregion
    }

    #endregion
    #endregion
}
