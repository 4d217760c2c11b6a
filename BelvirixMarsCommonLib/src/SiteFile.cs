using System;
using System.IO;
using System.Xml.Serialization;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// A device (site) file: everything the program keeps about one unit and its Jupiter app.
    /// It is written and read as a whole with XmlSerializer (ObjectXMLSerializer&lt;SiteFile&gt;),
    /// so every member that is saved is a public field.
    /// </summary>
    [Serializable]
    public class SiteFile
    {
        /// <summary>
        /// The first ARC-WEB sits at RS-485 address 100; ARC2Menu.getWebArcNumber counts from
        /// there.
        /// </summary>
        private const int FIRST_ARCWEB_ADDRESS = 100;

        #region saved members

        public SiteFileFormatVersion siteVersionInfo;
        /// <summary>
        /// Full path of the file; empty for a file not yet saved. Opening a file sets it to the
        /// path it was opened from.
        /// </summary>
        public string fileName = "";
        /// <summary>
        /// A new Guid on every save.
        /// </summary>
        public Guid fileCRC;
        public DateTime fileLastSavedTime;

        public SiteData siteData;
        public JupiterAppDesc jupiterAppDesc;
        public ConfigData configData;
        public Zones zoneData;
        public Controllers externalControllers;
        public LinkedControllerGroups linkedControllers;
        public Presets presets;
        public Presets presets2;
        public PowerOnState powerOnState;
        public Events eventList;
        /// <summary>
        /// Controller number/value pairs: number at each even index, its value at the next.
        /// </summary>
        public UInt16[] controllerValues;
        public FirFilterData firFilterData;
        public StringNetListItems stringNetList;
        public RoomCombineData roomCombineData;
        /// <summary>
        /// Set once the file has been pushed to the unit; cleared whenever the file is opened.
        /// </summary>
        public bool hasPushedOnline;

        #endregion

        /// <summary>
        /// Changed since the last save; never saved itself.
        /// </summary>
        [XmlIgnore]
        public bool IsDirty;

        public SiteFile()
        {
        }

        /// <summary>
        /// Replaces controllerValues with a new array holding the first count entries of values.
        /// values must hold at least count entries.
        /// </summary>
        public void setControllerValues(ushort[] values, int count)
        {
            controllerValues = new UInt16[count];
            Array.Copy(values, controllerValues, count);
        }

        /// <summary>
        /// The file's name without its folder, or the unit name while the file has never been
        /// saved. Save As builds the suggested file name from this.
        /// </summary>
        public string getFileName()
        {
            if (fileName == null || fileName.Length == 0)
                return siteData.unitName;

            return Path.GetFileName(fileName);
        }

        /// <summary>
        /// The text shown in the main window's title.
        /// </summary>
        public override string ToString()
        {
            return getFileName();
        }

        /// <summary>
        /// The ARC-WEB panels every site has: number 1 to count at RS-485 addresses 100 and up,
        /// each disabled and without menus.
        /// </summary>
        public static Controllers getDefaultARCWebs(int count)
        {
            Controllers arcWebs = new Controllers();
            for (int i = 0; i < count; i++)
            {
                ARC2Menu arcWeb = new ARC2Menu();
                arcWeb.cClass = eControllerClass.menu;
                arcWeb.cType = eControllerType.arcWeb;
                arcWeb.rs485Address = FIRST_ARCWEB_ADDRESS + i;
                arcWeb.Name = Controller.getControllerTypeString(eControllerType.arcWeb);
                arcWeb.ARCName = String.Format("{0} #{1}", arcWeb.Name, arcWeb.getWebArcNumber());
                arcWeb.arcWebEnabled = false;
                arcWebs.Add(arcWeb);
            }
            return arcWebs;
        }

        /// <summary>
        /// A new ARC-FP front panel with its default menus: RS-485 address 0 and one preset
        /// menu, the one menu type that needs no zone to be chosen.
        /// </summary>
        public static ARC2Menu getDefaultARCFrontPanel()
        {
            ARC2Menu arcFP = new ARC2Menu();
            arcFP.cClass = eControllerClass.menu;
            arcFP.cType = eControllerType.arcFrontPanel;
            arcFP.rs485Address = 0;
            arcFP.Name = Controller.getControllerTypeString(eControllerType.arcFrontPanel);
            arcFP.ARCName = arcFP.Name;

            ARC2MenuItemData presetMenu = new ARC2MenuItemData(ARCMenuType.Preset, null, eMenuArcType.arc2);
            presetMenu.menuName = "Presets";
            arcFP.menuItems.Add(presetMenu);
            return arcFP;
        }
    }
}
