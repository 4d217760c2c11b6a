using System;
using System.Xml.Serialization;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// switch
    /// </summary>
    public class AnalogSwitchData : Controller, ICloneable
    {
        /// <summary>
        /// Not serialized, so after loading from XML this holds the enum's default value, not the
        /// mode it had when saved.
        /// </summary>
        [XmlIgnore]
        public eExternalControllerEditMode EditMode;

        /// <summary>
        /// controller name displayed in Jupiter (ARC-Edit Software)
        /// </summary>
        public string ARCName;
        /// <summary>
        /// minimum on, maximum off etc.
        /// </summary>
        public eSwitchControlType ControlType;
        /// <summary>
        /// flavor of emergency.
        /// </summary>
        public eEmergencySwitchType EmergencyType;
        /// <summary>
        /// cable controller (s2a, s3b, rc4/3, etc.)
        /// </summary>
        public eSwitchInput InputNum;
        /// <summary>
        /// translates controller control to switch UP and DOWN closures. see
        ///     SwitchControlType lookup table below for switch direction labeling
        /// </summary>
        public eSwitchContactClosure ContactClosure;
        /// <summary>
        /// on control type - the zone and volume that will be controlled by this switch
        /// </summary>
        public Zone ControlParam = null;
        /// <summary>
        /// on control type - presets to recall when switch is triggered
        /// </summary>
        public Preset PresetParam = null;
        /// <summary>
        /// off control type - presets to recall when switch is triggered
        /// </summary>
        public Preset PresetOffParam = null;
        /// <summary>
        /// One entry per output. Stays null until something assigns the array.
        /// </summary>
        public EmergencyRouteData[] EmergencyRouteData = null; // length = number of outputs

        /// <summary>
        /// get the controller to create a new AnalogSwitchData controller
        /// </summary>
        /// <returns></returns>
        public static AnalogSwitchData createNewSwitch(Controller controller)
        {
            // Only Name is taken from the given controller, so it must be non-null. ControlType,
            // ControlParam, PresetParam, PresetOffParam and EmergencyRouteData keep their field
            // defaults.
            AnalogSwitchData asd = new AnalogSwitchData();
            asd.ARCName = "Switch";
            asd.EmergencyType = eEmergencySwitchType.None;
            asd.InputNum = eSwitchInput.NotAssigned; // usr.ndex
            asd.ContactClosure = eSwitchContactClosure.NormallyOpen;
            asd.Name = controller.Name; // usr.token
            asd.cClass = eControllerClass.analog;
            asd.cType = eControllerType.switchType;
            asd.EditMode = eExternalControllerEditMode.Add;
            return asd;
        }

        /// <summary>
        /// Builds a new array on each call, so callers may change it freely. The order is FAD1 to
        /// FAD6.
        /// </summary>
        public static int[] getEmergencyRouteCtlNumbers()
        {
            int[] ctlNumbers = new int[]{
				ControlNetCom.EMERGENCY_ROUTE_FAD1_CONTROLLER_NUMBER,
				ControlNetCom.EMERGENCY_ROUTE_FAD2_CONTROLLER_NUMBER, 
				ControlNetCom.EMERGENCY_ROUTE_FAD3_CONTROLLER_NUMBER, 
				ControlNetCom.EMERGENCY_ROUTE_FAD4_CONTROLLER_NUMBER, 
				ControlNetCom.EMERGENCY_ROUTE_FAD5_CONTROLLER_NUMBER, 
				ControlNetCom.EMERGENCY_ROUTE_FAD6_CONTROLLER_NUMBER
            };
            return ctlNumbers;
        }

        /// <summary>
        /// get the appropriate max level... compensate for normally closed
        /// </summary>
        /// <returns></returns>
        public int getMaxLevel()
        {
            // For NormallyClosed the ends are swapped: max becomes OFF here and MAX in
            // getMinLevel. Callers get the inverted level without checking the closure type
            // themselves.
            int maxLevel = ControlNetCom.MAX;
            if (ContactClosure == eSwitchContactClosure.NormallyClosed)
                maxLevel = ControlNetCom.OFF;
            return maxLevel;
        }

        /// <summary>
        /// get the appropriate min level... compensate for normally closed
        /// </summary>
        /// <returns></returns>
        public int getMinLevel()
        {
            int minLevel = ControlNetCom.OFF;
            if (ContactClosure == eSwitchContactClosure.NormallyClosed)
                minLevel = ControlNetCom.MAX;
            return minLevel;
        }

        public int getTriggerMaxLevel()
        {
            // The two trigger getters return the same pair, 128 and 96. They swap for
            // NormallyClosed, just as getMaxLevel and getMinLevel do.
            int triggerLevel = 128;
            if (ContactClosure == eSwitchContactClosure.NormallyClosed)
                triggerLevel = 96;
            return triggerLevel;
        }

        public int getTriggerMinLevel()
        {
            int triggerLevel = 96;
            if (ContactClosure == eSwitchContactClosure.NormallyClosed)
                triggerLevel = 128;
            return triggerLevel;
        }

        /// <summary>
        /// The A and B contacts of one port share a zero-based port index, e.g. ThreeA and ThreeB
        /// both give 2. NotAssigned also gives 0, the same as OneA, so the result cannot tell
        /// "unassigned" from port 1.
        /// </summary>
        public int getPortModeInputNumber()
        {
            int inputNum = 0;
            int inNum = (int)InputNum;
            switch (inNum)
            {
                case (int)eSwitchInput.OneA: inputNum = 0; break;
                case (int)eSwitchInput.OneB: inputNum = 0; break;
                case (int)eSwitchInput.TwoA: inputNum = 1; break;
                case (int)eSwitchInput.TwoB: inputNum = 1; break;
                case (int)eSwitchInput.ThreeA: inputNum = 2; break;
                case (int)eSwitchInput.ThreeB: inputNum = 2; break;
                case (int)eSwitchInput.FourA: inputNum = 3; break;
                case (int)eSwitchInput.FourB: inputNum = 3; break;
            }
            return inputNum;
        }

        /// <summary>
        /// get the analog controller that connects to the proper input of the ARC
        /// </summary>
        /// <returns>eAnalogControllerChannel</returns>
        public eAnalogControllerChannel getAnalogControllerChannel()
        {
            // Ports 3 and 4 map to the RC4 selector (A) and pot (B) channels, not to SWITCH
            // channels as ports 1 and 2 do. Any unassigned input gives NONE.
            eAnalogControllerChannel controller = eAnalogControllerChannel.NONE;
            switch (InputNum)
            {
                case eSwitchInput.OneA: controller = eAnalogControllerChannel.SWITCH1A; break;
                case eSwitchInput.OneB: controller = eAnalogControllerChannel.SWITCH1B; break;
                case eSwitchInput.TwoA: controller = eAnalogControllerChannel.SWITCH2A; break;
                case eSwitchInput.TwoB: controller = eAnalogControllerChannel.SWITCH2B; break;
                case eSwitchInput.ThreeA: controller = eAnalogControllerChannel.RC4_Selector3; break;
                case eSwitchInput.ThreeB: controller = eAnalogControllerChannel.RC4_Pot3; break;
                case eSwitchInput.FourA: controller = eAnalogControllerChannel.RC4_Selector4; break;
                case eSwitchInput.FourB: controller = eAnalogControllerChannel.RC4_Pot4; break;
            }
            return controller;
        }

        /// <summary>
        /// get the analog controller that connects to the proper input of the ARC
        /// </summary>
        /// <returns>the controller number</returns>
        public int getInputControllerNumber()
        {
            // An unassigned input returns 0, not a real controller number.
            int controller = 0;
            switch (InputNum)
            {
                case eSwitchInput.OneA: controller = ControlNetCom.SWITCH1A_CONTROLLER_NUMBER; break;
                case eSwitchInput.OneB: controller = ControlNetCom.SWITCH1B_CONTROLLER_NUMBER; break;
                case eSwitchInput.TwoA: controller = ControlNetCom.SWITCH2A_CONTROLLER_NUMBER; break;
                case eSwitchInput.TwoB: controller = ControlNetCom.SWITCH2B_CONTROLLER_NUMBER; break;
                case eSwitchInput.ThreeA: controller = ControlNetCom.SWITCH3A_CONTROLLER_NUMBER; break;
                case eSwitchInput.ThreeB: controller = ControlNetCom.SWITCH3B_CONTROLLER_NUMBER; break;
                case eSwitchInput.FourA: controller = ControlNetCom.SWITCH4A_CONTROLLER_NUMBER; break;
                case eSwitchInput.FourB: controller = ControlNetCom.SWITCH4B_CONTROLLER_NUMBER; break;
            }
            return controller;
        }

        public static string getInputToString(eSwitchInput si)
        {
            // Any input not listed, including NotAssigned, is shown as "None".
            string sInput = "None";
            switch (si)
            {
                case eSwitchInput.OneA: sInput = "S1A"; break;
                case eSwitchInput.OneB: sInput = "S1B"; break;
                case eSwitchInput.TwoA: sInput = "S2A"; break;
                case eSwitchInput.TwoB: sInput = "S2B"; break;
                case eSwitchInput.ThreeA: sInput = "S3A"; break;
                case eSwitchInput.ThreeB: sInput = "S3B"; break;
                case eSwitchInput.FourA: sInput = "S4A"; break;
                case eSwitchInput.FourB: sInput = "S4B"; break;
            }
            return sInput;
        }

        /// <summary>
        /// The " (Emergency)" suffix is added to both a real name and the "&lt;Untitled&gt;"
        /// placeholder. A name that is only whitespace counts as untitled.
        /// </summary>
        public override string ToString()
        {
            string sInput = getInputToString(InputNum);
            string s = "";
            if (EmergencyType != eEmergencySwitchType.None)
                s = " (Emergency)";
            if (ARCName == null || ARCName.Trim() == "")
                return "<Untitled>" + s;

            return ARCName + s;
        }

        #region ICloneable Members

        /// <summary>
        /// Shallow copy: ControlParam, PresetParam, PresetOffParam and the EmergencyRouteData array
        /// are shared between the clone and the original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion
    }
}
