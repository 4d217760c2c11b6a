/*
 * Models a volume menu item whose level moves in steps of Resolution/2 inside a user range
 * (LowLimit to HighLimit), which sits inside the controller's range (MinLevel to MaxLevel).
 * setRS485Controller loads the controller range from a Zone and resets or clamps the user limits.
 * startControl attaches the network and host connections and reads the live level into currValue.
 * OnK1EncoderTurn then moves currValue through onUp or onDown and sends the resulting network
 * value. Every conversion between a level and a network integer goes through Controller helpers,
 * with MinLevel as offset and MaxLevel minus MinLevel as span.
 */
using System;
using System.Xml.Serialization;

namespace Belvirix.Mars.CommonLib
{
        /// <summary>
        /// A MARS volume control class.
        /// </summary>
        [Serializable]
        public class ARCVolume : ARCMenuItemData, ICloneable
        {

            public const int ResolutionMin = 1;
            /// <summary>
            /// All four levels start at 0, so the span is 0 until setRS485Controller or the setters
            /// supply a range.
            /// </summary>
            private Single highLimit = 0.0f;
            private Single lowLimit = 0.0f;
            private Single maxLevel = 0.0f;
            private Single minLevel = 0.0f;
          
            private bool displayDBOff = true;
                  
            /// <summary>
            /// The step size is Resolution/2. The default of 2 gives steps of 1.0, and 3 would give
            /// steps of 1.5.
            /// </summary>
            public int Resolution = 2;
            public int ResolutionMax = 20;

            /// <summary>
            /// currValue is kept out of XML because it is the live level. startControl and
            /// getK1StepCurrentValue refresh it from the network, and onUp and onDown move it.
            /// </summary>
            [XmlIgnore]
            public float currValue = 0.0f;

            //Pro-S Control values.
            private Zone controlParam = new Zone("", 0, 0, eZoneControlType.continuous, eZoneLocation.all);
            /// <summary>
            /// m_ctrlNet and m_hostControl stay null until startControl succeeds. Methods that use
            /// the network return early while m_ctrlNet is null.
            /// </summary>
            private ControlNetCom m_ctrlNet;
            private HostControl m_hostControl;
            /// <summary>
            /// Only startControl sets mbOnline true. getK1CtrlNetValue clears it as soon as the
            /// host is not connected, and it stays false until startControl runs again.
            /// </summary>
            private bool mbOnline = false;


            public ARCVolume() : base(ModARCMenuType.Volume)
            {
                MenuName = "Volume";
            }

            /// <summary>
            /// If the controller's range differs from the stored one, or the user limits are equal
            /// (both 0 on a new object), the limits reset to the full range. Otherwise they are
            /// only clamped into it. For example, limits -40..-10 with an unchanged range of -60..0
            /// are kept, but a new range of -30..0 resets them to -30..0.
            /// </summary>
            public void setRS485Controller(Zone theController)
            {
                bool resetLimits = false;
                if (MaxLevel != theController.MaxVolume || MinLevel != theController.MinVolume)
                {
                    resetLimits = true;
                }

                // The new range must be stored before the checks below, so that resetting and
                // clamping use it rather than the old one.
                MaxLevel = theController.MaxVolume;
                MinLevel = theController.MinVolume;

                if (HighLimit == LowLimit || resetLimits)
                {
                    HighLimit = MaxLevel;
                    LowLimit = MinLevel;
                }
                else
                {
                    if (HighLimit > MaxLevel)
                    {
                        HighLimit = MaxLevel;
                    }

                    if (LowLimit < MinLevel)
                    {
                        LowLimit = MinLevel;
                    }
                }

                // The dB-off display flag is taken from the controller on every call, whatever
                // happened to the limits.
                DisplayDBOff = theController.DisplayDbOffOnMin;
            }

            public float HighLimit
            {
                set
                {
                    highLimit = value;
                }
                get
                {
                    return highLimit;
                }
            }

            public float LowLimit
            {
                set
                {
                    lowLimit = value;
                }
                get
                {
                    return lowLimit;
                }
            }

            public float MaxLevel
            {
                set
                {
                    maxLevel = value;
                }
                get
                {
                    return maxLevel;
                }
            }

            public float MinLevel
            {
                set
                {
                    minLevel = value;
                }
                get
                {
                    return minLevel;
                }
            }

            /// <summary>
            /// Maps a level to the controller's integer scale, measured from MinLevel across the
            /// full MinLevel..MaxLevel span.
            /// </summary>
            private int getControlNetValue(float floatValue)
            {
                return Controller.getControlNetValue(floatValue, MinLevel, TotalResolution);
            }

            public int getHighLimitControlNetValue()
            {
                return getControlNetValue(HighLimit);
            }

            public int getLowLimitControlNetValue()
            {
                return getControlNetValue(LowLimit);
            }

            /// <summary>
            /// This is the width of the controller range, and it is 0 when MaxLevel equals
            /// MinLevel.
            /// </summary>
            private float TotalResolution
            {
                get
                {
                    return (MaxLevel - MinLevel);
                }

            }

            public bool DisplayDBOff
            {
                set
                {
                    displayDBOff = value;
                }
                get
                {
                    return displayDBOff;
                }
            }

#region Kinetic1 Methods
            /// <summary>
            /// Counts the half-Resolution steps between the limits, rounding halves to even. Limits
            /// -60..0 with Resolution 2 give 60/1 = 60, and with Resolution 3 give 60/1.5 = 40. A
            /// span of 5 with Resolution 4 gives 2.5, which rounds to 2.
            /// </summary>
            public int getK1StepCount()
            {
                int result = (int)Math.Round((HighLimit - LowLimit) / (Resolution / 2f), MidpointRounding.ToEven);
                return result;
            }

            /// <summary>
            /// This is the same count left unrounded, so dividing the span by it gives back exactly
            /// Resolution/2 whenever the limits differ.
            /// </summary>
            public float getK1FloatStepCount()
            {
                return ((HighLimit - LowLimit) / (Resolution / 2f));

            }

            /// <summary>
            /// Reads from the host while it is online and connected. Otherwise it drops to offline
            /// for good and reads through the network object. In each case it first switches the
            /// network object's ConnectionMode to match. Because of the short-circuit,
            /// m_hostControl is touched only while mbOnline is true, but m_ctrlNet must be set.
            /// </summary>
            private int getK1CtrlNetValue()
            {
                if (mbOnline && m_hostControl.IsConnected())
                {
                    if (m_ctrlNet.ConnectionMode == CN_CONNECTION_MODE.cnOffLine)
                    {
                        m_ctrlNet.ConnectionMode = CN_CONNECTION_MODE.cnOnLine;
                    }

                    return m_hostControl.getControllerValue(controlParam.ControllerNumber);
                }
                else
                {
                    mbOnline = false;
                    if (m_ctrlNet.ConnectionMode == CN_CONNECTION_MODE.cnOnLine)
                    {
                        m_ctrlNet.ConnectionMode = CN_CONNECTION_MODE.cnOffLine;
                    }

                    return m_ctrlNet.getControllerValue(controlParam.ControllerNumber);
                }
            }

            /// <summary>
            /// Converts the level change of one step into the matching change on the controller's
            /// integer scale.
            /// </summary>
            public int getK1CtrlNetIncrDelta()
            {
                return Controller.getStepControlNetValue(((HighLimit - LowLimit) / getK1FloatStepCount()), TotalResolution);
            }

            /// <summary>
            /// Returns -1 before startControl. Otherwise it reads the live value, stores it in
            /// currValue and maps it to a step index. A value at or above HighLimit gives the full
            /// step count, and one at or below LowLimit gives 0. Anything between becomes its
            /// distance from LowLimit in network units, divided by the per-step delta and rounded.
            /// For example, if LowLimit maps to 100, the live value is 130 and the delta is 10, the
            /// step is 3.
            /// </summary>
            public int getK1StepCurrentValue()
            {
                if (m_ctrlNet == null)
                {
                    return -1;
                }

                int curStep = 0;
                int curValue = getK1CtrlNetValue();
                currValue = Controller.getFloatFromControlNetValue(curValue, MinLevel, TotalResolution);
                if (currValue >= HighLimit)
                {//Mx ctrl value
                    curStep = getK1StepCount();
                }
                else if (currValue <= LowLimit)
                {//Min ctrl value
                    curStep = 0;
                }
                else
                {//within range
                    int tmpValue = curValue - Controller.getControlNetValue(LowLimit, MinLevel, TotalResolution);
                    curStep = (int)Math.Round((float)tmpValue / (float)getK1CtrlNetIncrDelta());
                }
                return curStep;
            }
#endregion Kinetic1 Methods

#region Pro-S Control Methods
            /// <summary>
            /// Returns false and changes nothing if either argument is null. This must succeed
            /// before the encoder and step methods do anything, because it stores both connections,
            /// takes the online state from the host and seeds currValue from the live value.
            /// </summary>
            public bool startControl(ControlNetCom ctrlNet, HostControl hostControl)
            {
                bool bResult = false;
                if (ctrlNet != null && hostControl != null)
                {
                    m_ctrlNet = ctrlNet;
                    m_hostControl = hostControl;
                    mbOnline = m_hostControl.IsConnected();
                    int curValue = getK1CtrlNetValue();
                    currValue = Controller.getFloatFromControlNetValue(curValue, MinLevel, TotalResolution);
                    bResult = true;
                }

                return bResult;
            }

            /// <summary>
            /// A left turn steps down and any other direction steps up. The result is always sent
            /// through m_ctrlNet, whether or not the host is online.
            /// </summary>
            public bool OnK1EncoderTurn(eEncoderTurnDirection stepDelta)
            {
                if (m_ctrlNet == null)
                {
                    return false;
                }

                EnumMenuItem enumItem;
                if (stepDelta == eEncoderTurnDirection.Left)
                {
                    enumItem = onDown(false);
                }
                else
                {
                    enumItem = onUp(false);
                }

                m_ctrlNet.sendControllerValue(controlParam.ControllerNumber, enumItem.value);
                return true;
            }

#endregion

            public override string ToString()
            {
                return MenuName;
            }

            public Zone ControlParameter
            {
                get
                {
                    return controlParam;
                }
                // A null Zone is replaced by an empty continuous one, so controlParam stays
                // non-null when set through this property.
                set
                {
                    if (value == null)
                    {
                        value = new Zone("", 0, 0, eZoneControlType.continuous, eZoneLocation.all);
                    }

                    controlParam = value;
                }
            }

            #region Vsource/Axei20 methods
            /// <summary>
            /// Adds one step and clamps at HighLimit. With currValue -10.5, Resolution 2 and
            /// HighLimit -10, the sum -9.5 clamps to -10. The label and the network value are both
            /// derived from the clamped level.
            /// </summary>
            public EnumMenuItem onUp(bool wrap)
            {
                currValue += (Resolution / 2f);
                if (currValue > HighLimit)
                {
                    currValue = HighLimit;
                }

                string label = Controller.getVolumeLevelString(currValue, MinLevel, true);
                ushort value = Controller.getControlNetValue(currValue, MinLevel, TotalResolution);
                return new EnumMenuItem(label, value);
            }

            /// <summary>
            /// Mirrors onUp: it subtracts one step, clamps at LowLimit, and also writes the label
            /// and value to the console.
            /// </summary>
            public EnumMenuItem onDown(bool wrap)
            {
                currValue -= (Resolution / 2f);
                if (currValue < LowLimit)
                {
                    currValue = LowLimit;
                }
                string label = Controller.getVolumeLevelString(currValue, MinLevel, true);
                ushort value = Controller.getControlNetValue(currValue, MinLevel, TotalResolution);
                Console.WriteLine("OnDown: label={0}, value{1}", label, value);
                return new EnumMenuItem(label, value);
            }

            /// <summary>
            /// Copies the limits, levels, display flag, resolution settings and currValue, and
            /// clones the Zone. The connections and the online flag are not copied, so a clone
            /// needs startControl before it can talk to the network.
            /// </summary>
            public object Clone()
            {
                ARCVolume retObj = new ARCVolume();
                retObj.HighLimit = this.HighLimit;
                retObj.LowLimit = this.LowLimit;
                retObj.MaxLevel = this.MaxLevel;
                retObj.MinLevel = this.MinLevel;
                
                retObj.DisplayDBOff = this.DisplayDBOff;
                retObj.Resolution = this.Resolution;
                retObj.ResolutionMax = this.ResolutionMax;
                retObj.currValue = this.currValue;

                if (controlParam != null)
                {
                    retObj.controlParam = (Zone)this.controlParam.Clone();
                }
                
                return retObj;
            }
            #endregion

        }   
}
