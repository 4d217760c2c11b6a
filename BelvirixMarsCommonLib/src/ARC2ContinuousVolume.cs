/*
 * Models a continuous volume control with a level range, user limits inside that range and a
 * current level that is stepped up or down. setRS485Controller copies the range from a Zone and
 * resets both limits to it. onUp and onDown then move currValue by half of Resolution, clamp it to
 * the limits and return an EnumMenuItem. That item's label comes from
 * Controller.getVolumeLevelString and its value scales the level onto 0 to 65535. setCurrentItem
 * and the limit getters convert between levels and controller values through Controller, using
 * MinLevel and TotalResolution.
 */
using System;
using System.Xml.Serialization;

namespace Belvirix.Mars.CommonLib
{
    [Serializable]
    public class ARC2ContinuousVolume : ICloneable
    {
        private float highLimit;
        private float lowLimit;
        private float maxLevel;
        private float minLevel;
        /* Stores the current volume value when the pot is being setup */
        private float currValue;

        /// <summary>
        /// Each onUp or onDown moves the level by Resolution / 2f, so the default of 2 gives a step
        /// of 1.0 and an odd Resolution such as 3 gives a step of 1.5.
        /// </summary>
        public int Resolution = 2;
        public int ResolutionMax = 20;
        private bool displayDBOff = true;

        public static int ResolutionMaxAllowed = 20;

        public ARC2ContinuousVolume()
        {
        }

        public bool DisplayDBOff
        {
            get { return displayDBOff;  }
            set { displayDBOff = value; }
        }

        /// <summary>
        /// This overwrites any limits set earlier with the zone's full range, so narrow HighLimit
        /// or LowLimit only after calling it.
        /// </summary>
        public void setRS485Controller(Zone theController)
        {
            MaxLevel = theController.MaxVolume;
            MinLevel = theController.MinVolume;
            HighLimit = maxLevel;
            LowLimit = minLevel;
            DisplayDBOff = theController.DisplayDbOffOnMin;
        }

        public float HighLimit
        {
            set { highLimit = value; }
            get { return highLimit;  }
        }

        public float LowLimit
        {
            set { lowLimit = value; }
            get { return lowLimit;  }
        }

        public float MaxLevel
        {
            set { maxLevel = value; }
            get { return maxLevel;  }
        }

        public float MinLevel
        {
            set { minLevel = value; }
            get { return minLevel;  }
        }

        /// <summary>
        /// This width of the level range is the divisor in every scaling between levels and
        /// controller or 0 to 65535 values, so MaxLevel must differ from MinLevel for the scale
        /// factor to be finite.
        /// </summary>
        private float TotalResolution
        {
            get
            {
                return MaxLevel - MinLevel;
            }
        }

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

        /* Stores the current volume value when the pot is being setup */
        [XmlIgnore()]
        public float CurrValue
        {
            set { currValue = value;  }
            get { return currValue;   }
        }

        public EnumMenuItem getCurrentItem()
        {
            string s = Controller.getVolumeLevelString(currValue, MinLevel, DisplayDBOff);
            // For example, MinLevel -80, MaxLevel 0 and currValue -40 give 40 * (65535 / 80) =
            // 32767.5, which the cast truncates to 32767.
            ushort mdsVal = (ushort)((currValue - MinLevel) * (65535f / TotalResolution));
            return new EnumMenuItem(s, mdsVal);
        }

        public void setCurrentItem(int controllerValue)
        {
            CurrValue = Controller.getFloatFromControlNetValue(controllerValue, MinLevel, TotalResolution);
        }

        /// <summary>
        /// Handles the Up function, either from the toolbar or from a submit up message.
        /// </summary>
        public EnumMenuItem onUp(bool wrap)
        {
            // Clamping happens after the step, so a value that started outside LowLimit..HighLimit
            // is also pulled back inside; with Resolution 2, -40 becomes -39.
            currValue += (Resolution / 2f);
            if (currValue > HighLimit)
                currValue = HighLimit;
            else if (currValue < LowLimit)
                currValue = LowLimit;

            string s = Controller.getVolumeLevelString(currValue, MinLevel, DisplayDBOff);
            ushort mdsVal = (ushort)((currValue - MinLevel) * (65535f / TotalResolution));
            return new EnumMenuItem(s, mdsVal);
        }

        /// <summary>
        /// Handles the Down function, either from the toolbar or from a submit down message.
        /// </summary>
        public EnumMenuItem onDown(bool wrap)
        {
            // This mirrors onUp: with Resolution 2, -40 becomes -41, and the result is clamped to
            // LowLimit..HighLimit.
            currValue -= (Resolution / 2f);
            if (currValue < LowLimit)
                currValue = LowLimit;
            else if (currValue > HighLimit)
                currValue = HighLimit;

            string s = Controller.getVolumeLevelString(currValue, MinLevel, DisplayDBOff);
            ushort mdsVal = (ushort)((currValue - MinLevel) * (65535f / TotalResolution));
            return new EnumMenuItem(s, mdsVal);
        }

        #region ICloneable Members

        /// <summary>
        /// All fields are value types, so the memberwise copy shares no state with the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        #endregion
    }
}
