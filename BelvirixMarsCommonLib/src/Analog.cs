/*
 * Holds the configuration records for external controllers and the arithmetic that turns their
 * settings into 16-bit control values. Controller carries the name, class and type shared by every
 * controller and is set up for XML serialization. The RC-4, pot and logic-output classes derive
 * from it and add input or output slots, calibration bounds and linked zones. getListViewItem
 * casts this back to the subclass named by cType to fill a list row. The static helpers scale a
 * float level over a range into 0..0xffff and back, format dB text, and map selector positions to
 * evenly spaced values.
 */
using Belvirix.Mars.CommonLib.Properties;
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// Raw calibration bounds for an analog input. createNewRC4 starts both of its ranges at
    /// 0..124, while the pot class keeps its own pair of integer fields instead of this type.
    /// </summary>
    public class CalibrationData
    {
        public int MinCalibration;
        public int MaxCalibration;
        //=========================================================================================

        public CalibrationData()
        {
        }
        public CalibrationData(int min, int max)
        {
            this.MinCalibration = min;
            this.MaxCalibration = max;
        }
    }

    /// <summary>
    /// Pairs a zone parameter with a fixed-length array of selector menu items. Build it through
    /// CreateClass, because the parameterless constructor leaves both references null and
    /// SetSelector would then fail on selectors.Length.
    /// </summary>
    public class SourceSelect
    {
        private Zone controlParam = null;
        private EnumMenuItem[] selectors = null;
        //=========================================================================================

        public SourceSelect()
        {
        }

        /// <summary>
        /// Fills every slot with a blank EnumMenuItem so the array holds no nulls, and starts the
        /// parameter as a blank zone. A numSelectors of 0 gives an empty array, on which every
        /// SetSelector call throws.
        /// </summary>
        public static SourceSelect CreateClass(int numSelectors)
        {
            SourceSelect ss = new SourceSelect();
            ss.Parameter = Zone.CreateBlankZone();
            ss.Selectors = new EnumMenuItem[numSelectors];
            for (int x = 0; x < numSelectors; x++)
            {
                ss.Selectors[x] = new EnumMenuItem();
            }

            return ss;
        }

        public Zone Parameter
        {
            get { return this.controlParam; }
            set
            {
                // A null assignment is replaced with a blank zone, so once set, the getter does
                // not return null.
                if (value == null)
                    value = Zone.CreateBlankZone();
                this.controlParam = value;
            }
        }
        public EnumMenuItem[] Selectors
        {
            get { return this.selectors; }
            // Unlike Parameter, this setter stores null or an array of any length as given, and
            // SetSelector bounds its index by whatever array is here.
            set { this.selectors = value; }
        }
        //=========================================================================================

        public void SetSelector(EnumMenuItem item, int index)
        {
            // The index must lie in 0..Length-1. For the six-slot array made by createNewRC4,
            // index 6 throws.
            if (index >= 0 && index < this.selectors.Length)
            {
                // A null item becomes a blank one, keeping the no-null rule that CreateClass set
                // up.
                if (item == null)
                    item = new EnumMenuItem();
                this.selectors[index] = item;
            }
            else
            {
                throw new Exception("The index is outside of the valid range");
            }
        }
    }

    /// <summary>
    /// Base record for every external controller. The XmlElement names below set the element names
    /// written and expected on read for class and type, so renaming them changes the saved format.
    /// </summary>
    [Serializable]
    public class Controller
    {
        private string _name = null;
        private eControllerClass _class;
        private eControllerType _type;
        /// <summary>
        /// Marks an arcMenu controller as the 2e variant. getControllerType and getListViewItem
        /// report arcMenu2e when it is set, while cType itself stays arcMenu.
        /// </summary>
        private bool isARC2e = false;
        public static readonly float oneDB = 780.1905f;
        private int m_arcEx4eCount = 0;
        //=========================================================================================

        public Controller()
        {
        }
        public Controller(string name, eControllerClass theClass, eControllerType theType)
        {
            this._name = name;
            this._class = theClass;
            this._type = theType;
            this.m_arcEx4eCount = 0;
        }
        /// <summary>
        /// Maps a controller type to its display label. Any value without a case returns "Unknown".
        /// </summary>
        public static string getControllerTypeString(eControllerType theType)
        {
            string theStr = "Unknown";
            switch (theType)
            {
                case eControllerType.arcCustom:
                    theStr = "ARC Custom";
                    break;
                case eControllerType.arcK1:
                    theStr = "ARC-K1e";
                    break;
                case eControllerType.arcMenu:
                    theStr = "ARC-2";
                    break;
                case eControllerType.arcMenu2e:
                    theStr = "ARC-2e";
                    break;
                case eControllerType.arcWeb:
                    theStr = "ARC-WEB";
                    break;
                case eControllerType.arcSW4:
                    theStr = "ARC-SW4e";
                    break;
                case eControllerType.arcSWK:
                    theStr = "ARC-SWK";
                    break;
                case eControllerType.arcMic:
                    theStr = "ARC-MIC";
                    break;
                case eControllerType.arcXLR:
                    theStr = "ARC-XLR";
                    break;
                case eControllerType.arcFrontPanel:
                    theStr = "ARC-FP";
                    break;
                case eControllerType.openCollector:
                    theStr = "LO";
                    break;
                case eControllerType.pot:
                    theStr = "RC-3";
                    break;
                case eControllerType.switchType:
                    theStr = "Switch";
                    break;
                case eControllerType.rc4:
                    theStr = "RC-4";
                    break;
            }
            return theStr;

        }

        /// <summary>
        /// Same idea for the modular ARC types, but an unlisted value yields an empty string rather
        /// than "Unknown".
        /// </summary>
        public static string getModularARCToString(eARCType theType)
        {
            string theStr = "";
            switch (theType)
            {
                case eARCType.K1:
                    theStr = "ARC-K1e";
                    break;
                case eARCType.MIC:
                    theStr = "ARC-MIC";
                    break;
                case eARCType.SW4:
                    theStr = "ARC-SW4e";
                    break;
                case eARCType.SWK:
                    theStr = "ARC-SWK";
                    break;
                case eARCType.XLR:
                    theStr = "ARC-XLR";
                    break;
            }
            return theStr;

        }

        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        [XmlElement(ElementName = "Class")]
        public eControllerClass cClass
        {
            get { return this._class; }
            set { this._class = value; }
        }


        [XmlElement(ElementName = "Type")]
        public eControllerType cType
        {
            get { return this._type; }
            set { this._type = value; }
        }
        /// <summary>
        /// Returns the effective type: the stored cType, except that arcMenu with IsARC2e set
        /// becomes arcMenu2e.
        /// </summary>
        public eControllerType getControllerType()
        {
            if (this.cType == eControllerType.arcMenu && IsARC2e == true)
                return eControllerType.arcMenu2e;
            else
                return this.cType;

        }

        public bool IsARC2e
        {
            get { return isARC2e; }
            set { isARC2e = value; }
        }
        public int ArcEx4eCount
        {
            get { return this.m_arcEx4eCount; }
            set { this.m_arcEx4eCount = value; }
        }

        /// <summary>
        /// Null or empty names become "&lt;Untitled&gt;". A name of only spaces is returned
        /// unchanged, unlike the trimmed checks in the subclasses' ToString.
        /// </summary>
        private string normalizeControllerName(string str)
        {
            if ((str ==null) || (str.Length == 0))
                return "<Untitled>";
            else
                return str;
        }

        /// <summary>
        /// Builds a three-column row of name, type label and address, with Tag holding this object
        /// so the row carries a reference back to the controller. The switch chooses by the stored
        /// cType, so the runtime class must match it: an instance whose type says pot but that is
        /// not an AnalogPotData throws InvalidCastException. Types without a case leave name and
        /// address empty.
        /// </summary>
        public ListViewItem getListViewItem()
        {
            string theName = "";
            string theType = getControllerTypeString(this.cType);
            // Applies the same arcMenu-to-2e rule as getControllerType before the label lookup.
            if (this.cType == eControllerType.arcMenu && IsARC2e == true)
                theType = getControllerTypeString(eControllerType.arcMenu2e);

            string theAddress = "";
            ARC2Menu arcMenu;
            string str;
            ARCK1Menu arcK1;
            ARCSW4Menu arcSW4;
            ARCSWKMenu arcSWK;
            ARCMICMenu arcMic;
            AnalogPotData potMenu;
            AnalogSwitchData switchMenu;
            AnalogOpenCollectorData ocMenu;
            AnalogRC4Data rc4Menu;
            switch (this.cType)
            {
                // arcMenu and arcFrontPanel share ARC2Menu. The cast goes through object so it
                // compiles whatever ARC2Menu's relation to Controller is, but at run time this
                // must still be an ARC2Menu.
                case eControllerType.arcMenu:
                case eControllerType.arcFrontPanel:
                    //You would have a list of ARC-2 menus
                    arcMenu = (ARC2Menu)(object)this;
                    theName = this.normalizeControllerName(arcMenu.ARCName);
                    theAddress = arcMenu.getAddressStr();
                    break;
                case eControllerType.arcWeb:
                    //You would have a list of ARC-Web menus
                    arcMenu = (ARC2Menu)(object)this;
                    str = "";
                    // ARC-WEB rows append " (disabled)" to the name when arcWebEnabled is false,
                    // e.g. "Lobby (disabled)".
                    if (!arcMenu.arcWebEnabled)
                        str = " (disabled)";
                    theName = string.Format("{0}{1}", this.normalizeControllerName(arcMenu.ARCName), str);
                    theAddress = arcMenu.getAddressStr();
                    break;
                // The K1, SW4 and SWK cases show the integer ARCAddress in decimal, while the
                // ARC-2 cases use getAddressStr.
                case eControllerType.arcK1:
                    //You would have a list of ARC-K1 menus
                    arcK1 = (ARCK1Menu)(object)this;
                    theName = this.normalizeControllerName(arcK1.ARCName);
                    int theArcAddr = arcK1.ARCAddress;
                    theAddress = theArcAddr.ToString();
                    break;
                case eControllerType.arcSW4:
                    //You would have a list of ARC-SW4 menus
                    arcSW4 = (ARCSW4Menu)(object)this;
                    theName = this.normalizeControllerName(arcSW4.ARCName);
                    int theSW4Addr = arcSW4.ARCAddress;
                    theAddress = theSW4Addr.ToString();
                    break;
                case eControllerType.arcSWK:
                    //You would have a list of ARC-SWK menus
                    arcSWK = (ARCSWKMenu)(object)this;
                    theName = this.normalizeControllerName(arcSWK.ARCName);
                    int theSWKAddr = arcSWK.ARCAddress;
                    theAddress = theSWKAddr.ToString();
                    break;
                case eControllerType.arcMic:
                case eControllerType.arcXLR:
                    //You would have a list of ARC-MIC / ARC-XLR menus (same object)
                    arcMic = (ARCMICMenu)(object)this;
                    theName = this.normalizeControllerName(arcMic.ARCName);
                    theAddress = arcMic.ARCAddress.ToString();
                    break;
                // Analog cases show a slot label in the address column instead of an address, such
                // as "P2" for pot input 1 or "None" when unassigned.
                case eControllerType.pot:
                    potMenu = (AnalogPotData)this;
                    theName = this.normalizeControllerName(potMenu.ARCName);
                    theAddress = AnalogPotData.getInputToString(potMenu.inputNum);
                    break;
                case eControllerType.switchType:
                    switchMenu = (AnalogSwitchData)(object)this;
                    theName = this.normalizeControllerName(switchMenu.ARCName);
                    theAddress = AnalogSwitchData.getInputToString(switchMenu.InputNum);
                    break;
                case eControllerType.openCollector:
                    ocMenu = (AnalogOpenCollectorData)this;
                    theName = this.normalizeControllerName(ocMenu.ARCName);
                    theAddress = AnalogOpenCollectorData.getInputToString(ocMenu.OutputNum);
                    break;
                case eControllerType.rc4:
                    rc4Menu = (AnalogRC4Data)this;
                    theName = this.normalizeControllerName(rc4Menu.ARCName);
                    theAddress = AnalogRC4Data.getInputToString(rc4Menu.InputNum);
                    break;
            }

            ListViewItem item = new ListViewItem(theName);
            item.SubItems.Add(theType);
            item.SubItems.Add(theAddress);
            item.Tag = this;

            return item;
        }
        /// <summary>
        /// Returns the stored name, which stays null until Name is set or the three-argument
        /// constructor is used.
        /// </summary>
        public override string ToString()
        {
            return this._name;
        }

        #region Static Helper Functions

        /// <summary>
        /// Scales floatValue from a range that starts at minLevel and spans totalResolution onto
        /// 0..0xffff, truncating toward zero. With minLevel -72 and resolution 84, 0 dB gives 72 *
        /// (65535/84 ≈ 780.18) ≈ 56172.9, stored as 56172.
        /// </summary>
        public static ushort getControlNetValue(float floatValue, float minLevel, float totalResolution)
        {
            return (ushort)((floatValue - minLevel) * (0xffff / totalResolution));

        }
        /// <summary>
        /// Same scale without the offset, for a step size: a 1 dB step over 84 dB gives 780.
        /// </summary>
        public static ushort getStepControlNetValue(float stepValue, float totalResolution)
        {
            return (ushort)(stepValue * (0xffff / totalResolution));
        }

        /// <summary>
        /// Inverse of getControlNetValue: it divides by the same scale factor and then adds
        /// minLevel (by subtracting -minLevel). So 56172 with -72 and 84 returns about 0.0 dB,
        /// though truncation on the way in means a round trip can differ slightly.
        /// </summary>
        public static float getFloatFromControlNetValue(int cnValue, float minLevel, float totalResolution)
        {
            float tmpVal = cnValue / (0xffff / totalResolution);
            tmpVal = tmpVal - (-minLevel);
            return tmpVal;
        }
        /// <summary>
        /// Formats a level as one-decimal dB text. If bDisplayDbOff is set and the level equals
        /// minLevel exactly, "OFF" replaces it. Otherwise zero and positive levels get a "+"
        /// prefix, so 6 gives "+6.0 dB", and negative ones end up with a single leading "-".
        /// </summary>
        public static string getVolumeLevelString(float volLevel, float minLevel, bool bDisplayDbOff)
        {
            string theString;

            theString = string.Format("{0:#0.0} dB", volLevel);

            if (bDisplayDbOff && volLevel == minLevel)
                theString = "OFF";
            else if (volLevel >= 0)
                theString = "+" + theString;
            else
            {
                // Adds a minus only when the formatted text does not already start with one, so
                // -3.5 stays "-3.5 dB" rather than gaining a second sign.
                string tmpStr = theString.Substring(0, 1);
                if (tmpStr != "-")
                    theString = "-" + theString;
            }


            return theString;
        }
        /// <summary>
        /// Same mapping as getControlNetValue but rounded to nearest, so the -72/84 example above
        /// gives 56173 instead of 56172.
        /// </summary>
        public static ushort getAnalogControlLevel(float floatValue, float minLevel, float totalResolution)
        {
            return (ushort)Math.Round((floatValue - minLevel) * (0xffff / totalResolution));
        }

        public static ushort getAnalogControlLevel(float floatValue)
        {
            //0xffff equals 84dB (from -72.0 to 12.0 dB): 0xffff / 84 = 780.1786
            return (ushort)Math.Round((floatValue + 72.0f) * 780.1786f);
        }

        /// <summary>
        /// Expresses a raw calibration value as a whole percent of 0xffff, truncated. 32767 works
        /// out to 49.99 and is shown as "49%", while 0xffff gives "100%".
        /// </summary>
        public static string getCalibrationPct(int calibValue)
        {
            return string.Format("{0}%", (int)(((float)calibValue / (float)0xffff) * 100.0f));

        }

        /// <summary>
        /// Numeric form of getCalibrationPct, with the same truncation.
        /// </summary>
        public static int getCalibrationPctValue(int calibValue)
        {
            return ((int)(((float)calibValue / (float)0xffff) * 100.0f));
        }
        /// <summary>
        /// Spreads numPositions logical positions evenly over 0..0xffff using an integer step. With
        /// 5 positions the step is 65535/4 = 16383, so positions 0 to 3 give 0, 16383, 32766 and
        /// 49149. The last position is forced to 0xffff, since 4 * 16383 would reach only 65532.
        /// </summary>
        public static ushort getSelectorControlVal(ushort logicalVal, ushort numPositions)
        {
            if ((logicalVal + 1) == numPositions)
            {
                return 0xffff;
            }
            else
            {
                return (ushort)(logicalVal * (ushort)(0xffff / (numPositions - 1)));
            }
        }
        /// <summary>
        /// Reverse direction: turns a raw 0..0xffff value into a 1-based position out of nCount.
        /// The step is 65536/(nCount-1), clamped to 0..0xffff. The input is clamped, rounded to the
        /// nearest step and shifted up by one, and the result is limited to 1..nCount. With nCount
        /// 4 the step is about 21845.3, so 0 gives 1, 43690 gives 3 and 0xffff gives 4.
        /// </summary>
        public static ushort getSelectorControlVal(double nIn, double nCount)
        {
            double step = Math.Max(0, Math.Min(0xffff, 0x10000 / (nCount - 1)));

            nIn = Math.Max(0, Math.Min(0xffff, nIn));
            double nSteps = (int)((nIn / step) + 0.5);
            return (ushort)Math.Max(1, Math.Min((int)((ushort)(nCount + 0.5)), ((ushort)nSteps) + 1));
        }

        /// <summary>
        /// Fixed 16-position variant. 4369 is 0xffff/15, so index 14 gives 14*4369 = 61166 and
        /// index 15 returns 0xffff.
        /// </summary>
        public static ushort getSelectorControlVal(ushort i)
        {
            if (i == 15)
                return 0xffff;
            else
            {
                ushort Range = 4369;
                return (ushort)(i * Range);
            }
        }
        #endregion

    }

    /// <summary>
    /// Settings for one RC-4: its control type, one of four input slots, separate calibration for
    /// its selector and its pot, and the volume, preset and source data it carries. editMode is
    /// XmlIgnore, so it is not saved with the rest.
    /// </summary>
    public class AnalogRC4Data : Controller, ICloneable
    {
        [XmlIgnore]
        public eExternalControllerEditMode editMode;
        public eRC4ControlType ControlType;
        public int InputNum;
        public CalibrationData SelectorCalibration = null;
        public CalibrationData PotCalibration = null;
        public ARCVolume VolumeData = null;
        public Presets PresetData = null;
        public SourceSelect SourceSelectData = null;
        public string ARCName = null;
        //=========================================================================================

        public AnalogRC4Data()
        {
        }
        /// <summary>
        /// Builds a default RC-4 with no input assigned: InputNum -1 is shown as "None" and gives
        /// channel -1. Both calibrations start at 0..124, and six selectors are labelled "In 4" to
        /// "In 9" with values 4 to 9. Name, class and type are copied from controller, which
        /// therefore must not be null.
        /// </summary>
        public static AnalogRC4Data createNewRC4(Controller controller)
        {
            AnalogRC4Data rc4 = new AnalogRC4Data();
            rc4.ControlType = eRC4ControlType.SourceSelect;
            rc4.InputNum = -1;
            rc4.SelectorCalibration = new CalibrationData(0, 124);
            rc4.PotCalibration = new CalibrationData(0, 124);
            rc4.VolumeData = new ARCVolume();
            rc4.PresetData = new Presets(6);
            rc4.SourceSelectData = SourceSelect.CreateClass(6);
            for (int x = 0; x < 6; x++)
                rc4.SourceSelectData.SetSelector(new EnumMenuItem("In " + (x + 4), (ushort)(x + 4)), x);
            rc4.ARCName = "RC-4";
            rc4.Name = controller.Name;
            rc4.cClass = controller.cClass;
            rc4.cType = controller.cType;

            return rc4;
        }
        /// <summary>
        /// Each input slot owns a block of four analog channels starting at 4 * InputNum. The RC-4
        /// selector uses offset 2 and its pot offset 3, so input 1 gives 6 or 7, while
        /// AnalogPotData.getAnalogChannel uses offset 0 of the same blocks. Inputs outside 0..3
        /// give -1.
        /// </summary>
        public int getAnalogChannel(bool isSelector)
        {
            int analogChannel = -1;
            if (isSelector)
            {

                if (InputNum == 0)
                    analogChannel = 2;
                else if (InputNum == 1)
                    analogChannel = 6;
                else if (InputNum == 2)
                    analogChannel = 10;
                else if (InputNum == 3)
                    analogChannel = 14;

            }
            else
            {
                if (InputNum == 0)
                    analogChannel = 3;
                else if (InputNum == 1)
                    analogChannel = 7;
                else if (InputNum == 2)
                    analogChannel = 11;
                else if (InputNum == 3)
                    analogChannel = 15;

            }

            return analogChannel;
        }
        /// <summary>
        /// Replaces one preset, turning null into a blank Preset. The index must be below
        /// PresetData.Count or an exception is thrown, and PresetData must already exist, as
        /// createNewRC4 makes it.
        /// </summary>
        public void SetPreset(Preset preset, int index)
        {
            if (index >= 0 && index < this.PresetData.Count)
            {
                if (preset == null)
                    preset = new Preset();
                this.PresetData[index] = preset;
            }
            else
            {
                throw new Exception("The index is outside of the valid range");
            }
        }

        /// <summary>
        /// Four slots only: 0..3 become "RC-4 #1" to "RC-4 #4", and anything else, including the -1
        /// default, gives "None".
        /// </summary>
        public static string getInputToString(int address)
        {
            string theStr = "None";

            int iCount = 4;
            if ((address >= 0) && (address < iCount))
                theStr = string.Format("RC-4 #{0}", (address + 1));
            return theStr;
        }

        /// <summary>
        /// Lists show ARCName here rather than the base Name.
        /// </summary>
        public override string ToString()
        {
            return this.ARCName;
        }
        #region ICloneable Members

        /// <summary>
        /// Shallow copy: the calibration, volume, preset and source-select objects are shared with
        /// the original, so editing them through the clone changes both.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion
    }

    /// <summary>
    /// Settings for a pot on one of four analog inputs: the zone it controls, the level range
    /// copied from that zone, limits inside that range and raw calibration bounds. currValue and
    /// editMode are XmlIgnore and are not saved.
    /// </summary>
    public class AnalogPotData : Controller, ICloneable
    {
        [XmlIgnore]
        public eExternalControllerEditMode editMode;
        private float highLimit = 0;
        private float lowLimit = 0;
        private float maxLevel = 0;
        private float minLevel = 0;
        public string ARCName = null;
        public int MaxCalibration = 0;
        public int MinCalibration = 0;
        public Zone controlParam = null;
        public int inputNum;
        [XmlIgnore]
        public int currValue = 0;
        //=========================================================================================

        private AnalogPotData()
        { }

        /// <summary>
        /// Takes the level range from the zone and resets both limits to that full range,
        /// overwriting any limits set earlier.
        /// </summary>
        public void setRS485Controller(Zone theController)
        {
            this.MaxLevel = theController.MaxVolume;
            this.MinLevel = theController.MinVolume;
            this.HighLimit = this.MaxLevel;
            this.LowLimit = this.MinLevel;
        }
        /// <summary>
        /// Width of the level range, the totalResolution argument for Controller's static
        /// converters. It is 0 until MaxLevel and MinLevel are set, for example through
        /// setRS485Controller, since createNewPot sets only the limits.
        /// </summary>
        public float getTotalResolution()
        {
            return (this.MaxLevel - this.MinLevel);
        }
        public float HighLimit
        {
            get { return this.highLimit; }
            set { this.highLimit = value; }
        }

        public float LowLimit
        {
            get { return this.lowLimit; }
            set { this.lowLimit = value; }
        }

        public float MaxLevel
        {
            get { return this.maxLevel; }
            set { this.maxLevel = value; }
        }

        public float MinLevel
        {
            get { return this.minLevel; }
            set { this.minLevel = value; }
        }

        /// <summary>
        /// Input n maps to channel 4 * n for n in 0..3, the first channel of that input's block;
        /// other values give -1.
        /// </summary>
        public int getAnalogChannel()
        {
            int analogChannel = -1;
            if (this.inputNum == 0)
            {
                analogChannel = 0;
            }
            else if (this.inputNum == 1)
            {
                analogChannel = 4;
            }
            else if (this.inputNum == 2)
            {
                analogChannel = 8;
            }
            else if (this.inputNum == 3)
            {
                analogChannel = 12;
            }
            else
            {
                analogChannel = -1;
            }

            return analogChannel;
        }

        /// <summary>
        /// Sends one pair to controlNet: the controller number of this pot's input and the
        /// ControllerNumber of the linked zone. Inputs 1 to 3 pick POT2 to POT4, and input 0 or any
        /// other value falls back to POT1. With no linked zone, nothing is sent.
        /// </summary>
        public void setContollerMapping(ControlNetCom controlNet)
        {
            int inputControllerNumber = ControlNetCom.POT1_CONTROLLER_NUMBER;

            if (this.inputNum == 1)
                inputControllerNumber = ControlNetCom.POT2_CONTROLLER_NUMBER;
            else if (this.inputNum == 2)
                inputControllerNumber = ControlNetCom.POT3_CONTROLLER_NUMBER;
            else if (this.inputNum == 3)
                inputControllerNumber = ControlNetCom.POT4_CONTROLLER_NUMBER;

            if (this.controlParam != null)
                controlNet.sendControllerValue(inputControllerNumber, this.controlParam.ControllerNumber);
        }

        /// <summary>
        /// Inputs 0..3 become "P1" to "P4"; other values give "None".
        /// </summary>
        public static string getInputToString(int address)
        {
            string theStr = "None";
            switch (address)
            {
                case 0:
                    theStr = "P1";
                    break;
                case 1:
                    theStr = "P2";
                    break;
                case 2:
                    theStr = "P3";
                    break;
                case 3:
                    theStr = "P4";
                    break;
            }
            return theStr;

        }
        /// <summary>
        /// Appends the one-based input number, so inputNum 2 with a blank name gives
        /// "&lt;Untitled&gt; (Input #3)". Because of the Trim, whitespace-only names also count as
        /// blank.
        /// </summary>
        public override string ToString()
        {
            string tmpStr = string.Format(" (Input #{0})", (this.inputNum + 1));
            if ((this.ARCName == null) || (this.ARCName.Trim() == ""))
                return "<Untitled>" + tmpStr;
            else
                return this.ARCName + tmpStr;
        }
        /// <summary>
        /// Defaults to input 0, limits of +12 and -72, calibration from 0 up to
        /// HostControl.Max_Analog_Value and an empty ARCName, copying name, class and type from
        /// controller. No zone is linked, and MaxLevel and MinLevel stay 0.
        /// </summary>
        public static AnalogPotData createNewPot(Controller controller)
        {
            AnalogPotData pot = new AnalogPotData();
            pot.HighLimit = 12.0f;
            pot.LowLimit = -72.0f;
            pot.MaxCalibration = HostControl.Max_Analog_Value;
            pot.MinCalibration = 0;
            pot.Name = controller.Name;
            pot.cClass = controller.cClass;
            pot.cType = controller.cType;
            pot.ARCName = "";
            pot.inputNum = 0;
            return pot;
        }

        #region ICloneable Members

        public object Clone()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion
    }

    /// <summary>
    /// Plain holder of a route flag and a fader value, starting at false and 0.0.
    /// </summary>
    public class EmergencyRouteData
    {
        public bool routeToOutput = false;
        public float faderValue = 0.0f;
        //=========================================================================================

        public EmergencyRouteData()
        {
        }

    }
    /// <summary>
    /// Settings for one logic output: which of four outputs it drives, the contact mode and an
    /// optional zone. Three lookup methods translate OutputNum into controller numbers.
    /// </summary>
    public class AnalogOpenCollectorData : Controller, ICloneable
    {
        [XmlIgnore]
        public eExternalControllerEditMode EditMode;
        public string ARCName;
        public eOpenCollectorControlType ControlType;
        public eOCOutput OutputNum;
        public eSwitchContactClosure ContactClosure;
        public Zone ControlParam = null;
        //=========================================================================================

        public AnalogOpenCollectorData()
        { }

        /// <summary>
        /// Defaults to no output assigned and normally open, with class analog, type openCollector
        /// and edit mode Add. Unlike the other factories, it takes no source controller.
        /// </summary>
        public static AnalogOpenCollectorData createNewOpenCollector()
        {
            AnalogOpenCollectorData oc = new AnalogOpenCollectorData();
            oc.ARCName = "Logic Output";
            oc.OutputNum = eOCOutput.NotAssigned;
            oc.ContactClosure = eSwitchContactClosure.NormallyOpen;
            oc.Name = "Open Collector";
            oc.cClass = eControllerClass.analog;
            oc.cType = eControllerType.openCollector;
            oc.EditMode = eExternalControllerEditMode.Add;
            return oc;
        }

        /// <summary>
        /// Outputs One to Four map to 551 to 554; NotAssigned or any unlisted value gives 0.
        /// </summary>
        public int getOutputSimulateControllerNumber()
        {
            int theAddress = 0;
            switch (this.OutputNum)
            {
                case eOCOutput.One:
                    theAddress = 551;
                    break;
                case eOCOutput.Two:
                    theAddress = 552;
                    break;
                case eOCOutput.Three:
                    theAddress = 553;
                    break;
                case eOCOutput.Four:
                    theAddress = 554;
                    break;
            }
            return theAddress;
        }

        /// <summary>
        /// Same pattern with 21 to 24, and 0 for an unassigned output.
        /// </summary>
        public int getOutputControllerNumber()
        {
            int theAddress = 0;
            switch (this.OutputNum)
            {
                case eOCOutput.One:
                    theAddress = 21;
                    break;
                case eOCOutput.Two:
                    theAddress = 22;
                    break;
                case eOCOutput.Three:
                    theAddress = 23;
                    break;
                case eOCOutput.Four:
                    theAddress = 24;
                    break;
            }
            return theAddress;
        }

        /// <summary>
        /// Same pattern with 41 to 44. getContactClosureControlValue gives the value that goes with
        /// the chosen contact mode.
        /// </summary>
        public int getContactClosureControlNumber()
        {
            int closureAddress = 0;
            switch (this.OutputNum)
            {
                case eOCOutput.One:
                    closureAddress = 41;
                    break;
                case eOCOutput.Two:
                    closureAddress = 42;
                    break;
                case eOCOutput.Three:
                    closureAddress = 43;
                    break;
                case eOCOutput.Four:
                    closureAddress = 44;
                    break;
            }
            return closureAddress;
        }

        /// <summary>
        /// Only NormallyOpen gets the first constant; every other contact mode falls to the
        /// normally closed value.
        /// </summary>
        public int getContactClosureControlValue()
        {
            if (this.ContactClosure == eSwitchContactClosure.NormallyOpen)
            {
                // Normally Open
                return 32112;
            }
            else
            {

                // Normally Closed
                return 33423;
            }
        }

        /// <summary>
        /// Labels extend the "LO" type string from getControllerTypeString, giving "LO1" to "LO4",
        /// or "None".
        /// </summary>
        public static string getInputToString(eOCOutput si)
        {
            string theStr = "None";
            switch (si)
            {
                case eOCOutput.One:
                    theStr = "LO1";
                    break;
                case eOCOutput.Two:
                    theStr = "LO2";
                    break;
                case eOCOutput.Three:
                    theStr = "LO3";
                    break;
                case eOCOutput.Four:
                    theStr = "LO4";
                    break;
            }
            return theStr;
        }

        /// <summary>
        /// A null, empty or whitespace-only ARCName shows as "&lt;Untitled&gt;".
        /// </summary>
        public override string ToString()
        {
            if ((this.ARCName == null) || (this.ARCName.Trim() == ""))
                return "<Untitled>";
            else
                return this.ARCName;
        }

        #region ICloneable Members

        /// <summary>
        /// Shallow copy, so ControlParam refers to the same Zone as the original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion
    }

}
