/*
 * Holds a set of FIR filter slots together with the show-manager flag and the slot count.
 * createNew builds the slots numbered from 1, and Clone produces a copy whose slots and tap arrays
 * are separate from the original's, so editing one copy leaves the other untouched.
 */
using System;
using System.Collections.Generic;

namespace Belvirix.Mars.CommonLib
{
    public class FirFilterData : ICloneable
    {
        bool showManager;
        public bool ShowManager
        {
            get { return showManager; }
            set { showManager = value; }
        }

        int maxSlots;
        public int MaxSlots
        {
            get { return maxSlots; }
            set { maxSlots = value; }
        }

        FirSlot[] firSlots;
        public FirSlot[] FirSlots
        {
            get { return firSlots; }
            set { firSlots = value; }
        }

        /// <summary>
        /// Slot numbers are 1-based: createNew(true, 8) yields slots 1 through 8, each with an
        /// empty name and path and no taps.
        /// </summary>
        public static FirFilterData createNew(bool bShow, int slots)
        {
            FirFilterData data = new FirFilterData();
            data.ShowManager = bShow;
            data.MaxSlots = slots;
            data.FirSlots = new FirSlot[slots];
            for (int i = 0; i < slots; i++)
            {
                data.FirSlots[i] = FirSlot.createNew(i + 1);
            }

            return data;
        }

        public object Clone()
        {
            FirFilterData newFirData = createNew(ShowManager,
                                                 MaxSlots);
            // The loop runs to MaxSlots rather than FirSlots.Length, so FirSlots must hold at
            // least MaxSlots entries.
            for (int i = 0; i < MaxSlots; i++)
            {
                newFirData.FirSlots[i].Name = FirSlots[i].Name;
                newFirData.FirSlots[i].CsvFilePath = FirSlots[i].CsvFilePath;
                newFirData.FirSlots[i].SlotNumber = FirSlots[i].SlotNumber;
                // A slot with no taps keeps the null TapValues that createNew gave it; only
                // non-empty arrays get a fresh copy.
                if (FirSlots[i].TapCount > 0)
                {
                    newFirData.FirSlots[i].TapValues = new float[FirSlots[i].TapCount];
                    FirSlots[i].TapValues.CopyTo(newFirData.FirSlots[i].TapValues, 0);
                }
            }

            return newFirData;
        }
    }
}
