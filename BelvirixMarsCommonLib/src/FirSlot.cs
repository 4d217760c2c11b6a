/*
 * Describes one FIR filter slot: its number, name, tap coefficients and source CSV path. TapCount
 * treats a null tap array as zero taps, and getStringNetName and ToString rely on it to tell
 * loaded slots from empty ones.
 */
using System;

namespace Belvirix.Mars.CommonLib
{
    public class FirSlot : ICloneable
    {
        int slotNumber;
        public int SlotNumber
        {
            get { return slotNumber; }
            set { slotNumber = value; }
        }

        string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        float[] tapValues;
        public float[] TapValues
        {
            get { return tapValues; }
            set { tapValues = value; }
        }

        string csvFilePath;
        public string CsvFilePath
        {
            get { return csvFilePath; }
            set { csvFilePath = value; }
        }

        /// <summary>
        /// Null and zero-length tap arrays both give 0.
        /// </summary>
        public int TapCount 
        {
            get 
            {
                int tapCount = 0;

                if (TapValues != null)
                {
                    tapCount = TapValues.Length;
                }                
                
                return tapCount; 
            }
        }

        public static FirSlot createNew(int slotNumber)
        {
            return new FirSlot()
            {
                SlotNumber = slotNumber,
                Name = "",
                CsvFilePath = ""
            };
        }

        /// <summary>
        /// Returns the literal "Empty" whenever TapCount is 0, otherwise Name.
        /// </summary>
        public string getStringNetName()
        {
            if (TapCount > 0)
            {
                return Name;
            }
            else
            {
                return "Empty";
            }
        }

        public bool load(string csvFile)
        {
            bool bRetVal = false;

            return bRetVal;
        }

        /// <summary>
        /// Resets name, taps and path to the createNew state; SlotNumber is kept.
        /// </summary>
        public void clear()
        {
            Name = "";
            TapValues = null;
            CsvFilePath = "";
        }

        /// <summary>
        /// Tests TapValues for null rather than TapCount, so a zero-length array prints as "Name, 0
        /// taps". Example: slot 3 named LowPass with 64 taps gives "LowPass, 64 taps (F03)", and a
        /// null array gives "Empty (F03)".
        /// </summary>
        public override string ToString()
        {
            if (TapValues != null)
            {
                return string.Format("{0}, {1} taps (F{2:00})",
                    Name,
                    TapCount,
                    SlotNumber);
            }
            else
            {
                return string.Format("Empty (F{0:00})",
                    SlotNumber);
            }
        }

        /// <summary>
        /// Shallow copy: the clone shares the TapValues array with this slot, unlike
        /// FirFilterData.Clone, which copies the taps.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
