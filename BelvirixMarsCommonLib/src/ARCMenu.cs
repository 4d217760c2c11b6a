/*
 * Defines menu item types made of a K1 configuration with two volume knobs plus one data object
 * per expander. Each combined item walks its expander array with a private index. Get and Store
 * act on the entry at the index, MoveNext and MovePrevious step it without passing either end and
 * report whether they moved, and Reset returns it to 0. The CreateClass factories build
 * ready-to-use items, while the parameterless constructors leave the array and configuration null.
 * Every Clone here is memberwise, so copies share arrays and nested objects with the original.
 */
using System;
using System.Xml.Serialization;

namespace Belvirix.Mars.CommonLib
{
    // This is the base MODified ARC Menu item class
    [Serializable] public class ARCMenuItemData : ICloneable
    {
        /// <summary>
        /// Gives an Unknown item with an empty name.
        /// </summary>
        public ARCMenuItemData()
        {
            Init("", ModARCMenuType.Unknown);
        }

        public ARCMenuItemData(ModARCMenuType type)
        {
            Init("", type);
        }

        /// <summary>
        /// Both constructors go through here, so name and type are set before a derived constructor
        /// body runs.
        /// </summary>
        private void Init(string _menuName, ModARCMenuType _menuType)
        {
            menuName = _menuName;
            menuType = _menuType;
        }

        #region Properties

        public string MenuName
        {
            set { menuName = value; }
            get { return menuName; }
        }

        public ModARCMenuType MenuType
        {
            get { return menuType; }
            set { menuType = value; }
        }

        #endregion

        #region ICloneable Members
        public object Clone()
        {
            // A memberwise copy keeps the runtime type, so a derived item keeps its menu type and
            // its data.
            return this.MemberwiseClone();
        }

        #endregion

        /// <summary>
        /// Plain fields behind MenuName and MenuType; the derived classes here pass their type in
        /// through the base constructor.
        /// </summary>
        private string menuName;
        private ModARCMenuType menuType;
    }

    // Mute and Volume SW4
    [Serializable] public class ArcK1eMuteVolume : ARCMenuItemData
    {
        /// <summary>
        /// Fixes the menu type to Mute and sets only the index. ArcEx4eDataArray and K1ConfigData
        /// stay null until CreateClass or the caller assigns them.
        /// </summary>
        public ArcK1eMuteVolume()
            : base(ModARCMenuType.Mute)
        {
            arcEx4eDataArrayIndex = 0;
        }

        /// <summary>
        /// Builds a named item with a fresh K1 configuration and one new ARCSW4Mute per expander.
        /// </summary>
        public static ArcK1eMuteVolume CreateClass(int arcEx4eCount)
        {
            ArcK1eMuteVolume  muteVolData = new ArcK1eMuteVolume();
            muteVolData.MenuName = "Mute + Volume";

            // volume data object constructor creates one volume object
            muteVolData.K1ConfigData = ARCK1Configuration.CreateClass();
            // With a count of zero or less the array is left null, so the cursor methods, which
            // read its Length, are not usable on that item.
            if (arcEx4eCount > 0)
            {
                muteVolData.ArcEx4eDataArray = new ARCSW4Mute[arcEx4eCount];
                for (int i = 0; i < arcEx4eCount; i++)
                {
                    muteVolData.ArcEx4eDataArray[i] = ARCSW4Mute.CreateClass();
                }
            }
            return muteVolData;
        }

        /// <summary>
        /// Returns the entry at the cursor, or null when the cursor is not below the array length.
        /// </summary>
        public ARCSW4Mute GetCurrentEx4eMuteData()
        {
            ARCSW4Mute arcEx4eMute = null;

            if (arcEx4eDataArrayIndex < ArcEx4eDataArray.Length)
            {
                arcEx4eMute = ArcEx4eDataArray[arcEx4eDataArrayIndex];
            }

            return arcEx4eMute;
        }

        /// <summary>
        /// Replaces the entry at the cursor, so a caller can take an object from
        /// GetCurrentEx4eMuteData, edit or swap it, and write it back before moving on. When the
        /// cursor is outside the array, nothing is stored.
        /// </summary>
        public void StoreCurrentEx4eMuteData(ARCSW4Mute ex4eMuteData)
        {
            if (arcEx4eDataArrayIndex < ArcEx4eDataArray.Length)
            {
                ArcEx4eDataArray[arcEx4eDataArrayIndex] = ex4eMuteData;
            }
        }

        /// <summary>
        /// Advances only when another entry follows and reports whether it did, so a loop can
        /// continue while it returns true. Example: with three expanders the index goes 0, 1, 2 and
        /// then stays at 2 with a false result.
        /// </summary>
        public bool MoveNextEx4eMuteData()
        {
            bool moved = false;

            if (arcEx4eDataArrayIndex < ArcEx4eDataArray.Length - 1)
            {
                ++arcEx4eDataArrayIndex;
                moved = true;
            }

            return moved;
        }

        /// <summary>
        /// Mirrors MoveNext: it stops at 0 and returns false there.
        /// </summary>
        public bool MovePreviousEx4eMuteData()
        {
            bool moved = false;

            if (arcEx4eDataArrayIndex > 0)
            {
                --arcEx4eDataArrayIndex;
                moved = true;
            }

            return moved;
        }

        /// <summary>
        /// Call this before walking the expanders from the first one, since the index otherwise
        /// keeps its last position.
        /// </summary>
        public void ResetArcEx4eDataArrayIndex()
        {
            arcEx4eDataArrayIndex = 0;
        }

        /// <summary>
        /// With one expander this is true at once. With an empty array the index is compared
        /// against -1 and the result is false.
        /// </summary>
        public bool IsLastEx4eMuteData()
        {
            return (arcEx4eDataArrayIndex == ArcEx4eDataArray.Length - 1);
        }

        #region Properties

        /// <summary>
        /// Assigning a new array leaves the index unchanged, so reset it when the new array is
        /// shorter.
        /// </summary>
        public ARCSW4Mute[] ArcEx4eDataArray
        {
            get { return arcEx4eDataArray; }
            set { arcEx4eDataArray = value; }
        }

        public ARCK1Configuration K1ConfigData
        {
            get { return k1VolumeData; }
            set { k1VolumeData = value; }
        }

        #endregion

        // member data
        private ARCK1Configuration k1VolumeData;
        private ARCSW4Mute[] arcEx4eDataArray;
        private int arcEx4eDataArrayIndex;

        #region ICloneable Members

        /// <summary>
        /// Shallow copy: the clone shares ArcEx4eDataArray and K1ConfigData with the original, so
        /// edits through one show in the other; only the index is independent.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion
    }


    // select, source select and volume
    [Serializable] public class ArcK1eSourceSelectVolume : ARCMenuItemData
    {
        // "NEW" called if a new item of this type dropped in the menu
        public ArcK1eSourceSelectVolume()
            : base(ModARCMenuType.Select)
        {
            arcEx4eDataArrayIndex = 0;
        }

        /// <summary>
        /// Follows the same steps as ArcK1eMuteVolume.CreateClass, with ARCSW4Select entries and
        /// type Select, and the array stays null for a count of zero or less.
        /// </summary>
        public static ArcK1eSourceSelectVolume CreateClass(int arcEx4eCount)
        {
            ArcK1eSourceSelectVolume selVolData = new ArcK1eSourceSelectVolume();
            selVolData.MenuName = "Source Select + Volume";

            selVolData.K1ConfigData = ARCK1Configuration.CreateClass();
            if (arcEx4eCount > 0)
            {
                selVolData.ArcEx4eDataArray = new ARCSW4Select[arcEx4eCount];
                for (int i = 0; i < arcEx4eCount; i++)
                {
                    selVolData.ArcEx4eDataArray[i] = ARCSW4Select.CreateClass();
                }
            }

            return selVolData;
        }

        /// <summary>
        /// Applies the same bounds rule as the mute item and returns null when the index is outside
        /// the array.
        /// </summary>
        public ARCSW4Select GetCurrentEx4eSourceSelectData()
        {
            ARCSW4Select arcEx4eSelect = null;

            if (arcEx4eDataArrayIndex < ArcEx4eDataArray.Length)
            {
                arcEx4eSelect = ArcEx4eDataArray[arcEx4eDataArrayIndex];
            }

            return arcEx4eSelect;
        }

        public void StoreCurrentEx4eSourceSelectData(ARCSW4Select ex4eSelectData)
        {
            if (arcEx4eDataArrayIndex < ArcEx4eDataArray.Length)
            {
                ArcEx4eDataArray[arcEx4eDataArrayIndex] = ex4eSelectData;
            }
        }

        public bool MoveNextEx4eSourceSelectData()
        {
            bool moved = false;

            if (arcEx4eDataArrayIndex < ArcEx4eDataArray.Length - 1)
            {
                ++arcEx4eDataArrayIndex;
                moved = true;
            }

            return moved;
        }

        public bool MovePreviousEx4eSourceSelectData()
        {
            bool moved = false;

            if (arcEx4eDataArrayIndex > 0)
            {
                --arcEx4eDataArrayIndex;
                moved = true;
            }

            return moved;
        }

        public void ResetArcEx4eDataArrayIndex()
        {
            arcEx4eDataArrayIndex = 0;
        }

        /// <summary>
        /// True only while the index sits on the final entry of the array.
        /// </summary>
        public bool IsLastEx4eSourceSelectData()
        {
            return (arcEx4eDataArrayIndex == ArcEx4eDataArray.Length - 1);
        }


        #region Properties

        public ARCSW4Select[] ArcEx4eDataArray
        {
            get { return arcEx4eDataArray; }
            set { arcEx4eDataArray = value; }
        }

        public ARCK1Configuration K1ConfigData
        {
            get { return k1VolumeData; }
            set { k1VolumeData = value; }
        }

        #endregion
        // member data
        private ARCSW4Select[] arcEx4eDataArray;
        private ARCK1Configuration k1VolumeData;
        private int arcEx4eDataArrayIndex;

        #region ICloneable Members

        /// <summary>
        /// Shares the array and the K1 configuration with the original, as the other items' Clone
        /// methods do.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion
    }


    // preset and volume
    [Serializable] public class ArcK1ePresetVolume : ARCMenuItemData
    {
        public ArcK1ePresetVolume()
            : base(ModARCMenuType.Preset)
        {
            arcEx4eDataArrayIndex = 0;
        }
        /// <summary>
        /// Builds a Preset item with its name, the two default knobs, and one ARCSW4Preset per
        /// expander when the count is positive.
        /// </summary>
        public static ArcK1ePresetVolume CreateClass(int arcEx4eCount)
        {
            ArcK1ePresetVolume vol = new ArcK1ePresetVolume();
            vol.MenuName = "Preset + Volume";
            vol.K1ConfigData = ARCK1Configuration.CreateClass();
            if (arcEx4eCount > 0)
            {
                vol.ArcEx4eDataArray = new ARCSW4Preset[arcEx4eCount];
                for (int i = 0; i < arcEx4eCount; i++)
                {
                    vol.ArcEx4eDataArray[i] = ARCSW4Preset.CreateClass();
                }
            }
            return vol;
        }

        /// <summary>
        /// Returns the preset data at the cursor, or null when the cursor is outside the array.
        /// </summary>
        public ARCSW4Preset GetCurrentEx4ePresetData()
        {
            ARCSW4Preset arc = null;

            if (arcEx4eDataArrayIndex < ArcEx4eDataArray.Length)
            {
                arc = ArcEx4eDataArray[arcEx4eDataArrayIndex];
            }

            return arc;
        }

        public void StoreCurrentEx4ePresetData(ARCSW4Preset ex4eSelectData)
        {
            if (arcEx4eDataArrayIndex < ArcEx4eDataArray.Length)
            {
                ArcEx4eDataArray[arcEx4eDataArrayIndex] = ex4eSelectData;
            }
        }

        public bool MoveNextEx4ePresetData()
        {
            bool moved = false;

            if (arcEx4eDataArrayIndex < ArcEx4eDataArray.Length - 1)
            {
                ++arcEx4eDataArrayIndex;
                moved = true;
            }

            return moved;
        }

        public bool MovePreviousEx4ePresetData()
        {
            bool moved = false;

            if (arcEx4eDataArrayIndex > 0)
            {
                --arcEx4eDataArrayIndex;
                moved = true;
            }

            return moved;
        }

        public void ResetArcEx4eDataArrayIndex()
        {
            arcEx4eDataArrayIndex = 0;
        }

        public bool IsLastEx4ePresetData()
        {
            return (arcEx4eDataArrayIndex == ArcEx4eDataArray.Length - 1);
        }


        #region Properties

        public ARCSW4Preset[] ArcEx4eDataArray
        {
            get { return arcEx4eDataArray; }
            set { arcEx4eDataArray = value; }
        }

        public ARCK1Configuration K1ConfigData
        {
            get { return volumeData; }
            set { volumeData = value; }
        }

        #endregion

        // member data
        private ARCSW4Preset[] arcEx4eDataArray;
        private ARCK1Configuration volumeData;
        private int arcEx4eDataArrayIndex;

        #region ICloneable Members

        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion
    }

    // Paging station and volume
    [Serializable] public class ArcK1ePageStationVolume : ARCMenuItemData
    {
        /// <summary>
        /// Type PageStation; like the other items, its array stays null until CreateClass fills it.
        /// </summary>
        public ArcK1ePageStationVolume()
            : base(ModARCMenuType.PageStation)
        {
            arcEx4eDataArrayIndex = 0;
        }
                /// <summary>
                /// The K1 configuration is created even when no expanders are requested; only the
                /// ARCSW4PageStation array depends on the count.
                /// </summary>
                public static ArcK1ePageStationVolume CreateClass(int arcEx4eCount)
        {
            ArcK1ePageStationVolume vol = new ArcK1ePageStationVolume();
            vol.MenuName = "Page Station + Volume";

            vol.K1ConfigData = ARCK1Configuration.CreateClass();
            if (arcEx4eCount > 0)
            {
                vol.ArcEx4eDataArray = new ARCSW4PageStation[arcEx4eCount];
                for (int i = 0; i < arcEx4eCount; i++)
                {
                    vol.ArcEx4eDataArray[i] = ARCSW4PageStation.CreateClass();
                }
            }
            return vol;
        }

        public ARCSW4PageStation GetCurrentEx4ePageStationData()
        {
            ARCSW4PageStation arcEx = null;

            if (arcEx4eDataArrayIndex < ArcEx4eDataArray.Length)
            {
                arcEx = ArcEx4eDataArray[arcEx4eDataArrayIndex];
            }

            return arcEx;
        }

        /// <summary>
        /// Writes back at the cursor only when it is inside the array.
        /// </summary>
        public void StoreCurrentEx4ePageStationData(ARCSW4PageStation ex4eSelectData)
        {
            if (arcEx4eDataArrayIndex < ArcEx4eDataArray.Length)
            {
                ArcEx4eDataArray[arcEx4eDataArrayIndex] = ex4eSelectData;
            }
        }

        public bool MoveNextEx4ePageStationData()
        {
            bool moved = false;

            if (arcEx4eDataArrayIndex < ArcEx4eDataArray.Length - 1)
            {
                ++arcEx4eDataArrayIndex;
                moved = true;
            }

            return moved;
        }

        public bool MovePreviousEx4ePageStationData()
        {
            bool moved = false;

            if (arcEx4eDataArrayIndex > 0)
            {
                --arcEx4eDataArrayIndex;
                moved = true;
            }

            return moved;
        }

        public void ResetArcEx4eDataArrayIndex()
        {
            arcEx4eDataArrayIndex = 0;
        }

        public bool IsLastEx4ePageStationData()
        {
            return (arcEx4eDataArrayIndex == ArcEx4eDataArray.Length - 1);
        }


        #region Properties

        public ARCSW4PageStation[] ArcEx4eDataArray
        {
            get { return arcEx4eDataArray; }
            set { arcEx4eDataArray = value; }
        }

        public ARCK1Configuration K1ConfigData
        {
            get { return volumeData; }
            set { volumeData = value; }
        }

        #endregion

        // member data
        private ARCSW4PageStation[] arcEx4eDataArray;
        private ARCK1Configuration volumeData;
        private int arcEx4eDataArrayIndex;

        #region ICloneable Members

        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion
    }

    // Select Set and volume
    [Serializable] public class ArcK1eSelectSetVolume : ARCMenuItemData
    {
        public ArcK1eSelectSetVolume()
            : base(ModARCMenuType.Select_Set)
        {
            arcEx4eDataArrayIndex = 0;
        }
        /// <summary>
        /// Unlike the other factories, this one sets no MenuName and creates no K1 configuration.
        /// The class has no K1ConfigData property, so the item carries only the per-expander
        /// ARCSWKSelectSet entries.
        /// </summary>
        public static ArcK1eSelectSetVolume CreateClass(int arcEx4eCount)
        {
            ArcK1eSelectSetVolume vol = new ArcK1eSelectSetVolume();
            if (arcEx4eCount > 0)
            {
                vol.ArcEx4eDataArray = new ARCSWKSelectSet[arcEx4eCount];
                for (int i = 0; i < arcEx4eCount; i++)
                {
                    vol.ArcEx4eDataArray[i] = ARCSWKSelectSet.CreateClass();
                }
            }
            return vol;
        }

        /// <summary>
        /// Returns the select-set entry at the cursor, or null when the cursor is outside the
        /// array.
        /// </summary>
        public ARCSWKSelectSet GetCurrentEx4eSelectSetData()
        {
            ARCSWKSelectSet arcEx = null;

            if (arcEx4eDataArrayIndex < ArcEx4eDataArray.Length)
            {
                arcEx = ArcEx4eDataArray[arcEx4eDataArrayIndex];
            }

            return arcEx;
        }

        public void StoreCurrentEx4eSelectSetData(ARCSWKSelectSet ex4eSelectData)
        {
            if (arcEx4eDataArrayIndex < ArcEx4eDataArray.Length)
            {
                ArcEx4eDataArray[arcEx4eDataArrayIndex] = ex4eSelectData;
            }
        }

        public bool MoveNextEx4eSelectSetData()
        {
            bool moved = false;

            if (arcEx4eDataArrayIndex < ArcEx4eDataArray.Length - 1)
            {
                ++arcEx4eDataArrayIndex;
                moved = true;
            }

            return moved;
        }

        public bool MovePreviousEx4eSelectSetData()
        {
            bool moved = false;

            if (arcEx4eDataArrayIndex > 0)
            {
                --arcEx4eDataArrayIndex;
                moved = true;
            }

            return moved;
        }

        public void ResetArcEx4eDataArrayIndex()
        {
            arcEx4eDataArrayIndex = 0;
        }

        public bool IsLastEx4eSelectSetData()
        {
            return (arcEx4eDataArrayIndex == ArcEx4eDataArray.Length - 1);
        }

        #region Properties

        public ARCSWKSelectSet[] ArcEx4eDataArray
        {
            get { return arcEx4eDataArray; }
            set { arcEx4eDataArray = value; }
        }

        #endregion

        // member data
        private ARCSWKSelectSet[] arcEx4eDataArray;
        private int arcEx4eDataArrayIndex;

        #region ICloneable Members

        /// <summary>
        /// Shares the ARCSWKSelectSet array with the original; only the index and the base fields
        /// are independent copies.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion
    }

    // Volume, one each in order of placement on the ARC-K1e
    [Serializable] public class ARCK1Configuration : ARCMenuItemData, ICloneable
    {
        /// <summary>
        /// Menu type Configuration; both knobs are null until CreateClass sets them.
        /// </summary>
        public ARCK1Configuration()
            : base(ModARCMenuType.Configuration)
        {
        }

        /// <summary>
        /// Uses ControlParameter right after each new ARCVolume, so it relies on the ARCVolume
        /// constructor creating that object. The name set here is what the other items inherit when
        /// they call this factory.
        /// </summary>
        public static ARCK1Configuration CreateClass()
        {
            ARCK1Configuration vol = new ARCK1Configuration();
            vol.MenuName = "ARC-K1e Volumes";

            //  at least one is always created for an ARCMenuItem.
            vol.KnobA = new ARCVolume();
            vol.KnobA.ControlParameter.ControllerType = eZoneControlType.continuous;
            vol.KnobA.ControlParameter.Location = eZoneLocation.all;

            // KnobB must always exist as well
            vol.KnobB = new ARCVolume();
            vol.KnobB.ControlParameter.ControllerType = eZoneControlType.continuous;
            vol.KnobB.ControlParameter.Location = eZoneLocation.all;

            return vol;
        }

        #region Properties

        public ARCVolume KnobA
        {
            get { return volumeA; }
            set { volumeA = value; }
        }

        public ARCVolume KnobB
        {
            get { return volumeB; }
            set { volumeB = value; }
        }

        #endregion

        // member data
        private ARCVolume volumeA;
        private ARCVolume volumeB;

        #region ICloneable Members

        /// <summary>
        /// The memberwise copy shares the two ARCVolume objects, so a clone edits the same knobs as
        /// the original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion
    }
}
