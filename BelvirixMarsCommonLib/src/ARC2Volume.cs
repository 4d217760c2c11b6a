/*
 * Holds one volume setting that is either continuous or enumerated, as chosen by type, and only
 * the matching member is expected to be set. Clone builds a new object and copies only the member
 * that type selects.
 */
using System;

namespace Belvirix.Mars.CommonLib
{
    [Serializable]
    public class ARC2Volume : ICloneable
    {
        public eARC2VolumeType type;
        public ARC2ContinuousVolume contVolume = null;
        public ARC2EnumeratedVolume enumVolume = null;

        public ARC2Volume()
        {
        }

        #region ICloneable Members

        public object Clone()
        {
            ARC2Volume v = new ARC2Volume();
            v.type = this.type;
            if (v.type == eARC2VolumeType.ContinuousStyle)
            {
                // Only the limits, Resolution and range are copied; ResolutionMax, DisplayDBOff
                // and CurrValue keep the new object's defaults.
                v.contVolume = new ARC2ContinuousVolume();
                v.contVolume.HighLimit = this.contVolume.HighLimit;
                v.contVolume.LowLimit = this.contVolume.LowLimit;
                v.contVolume.Resolution = this.contVolume.Resolution;
                v.contVolume.MinLevel = this.contVolume.MinLevel;
                v.contVolume.MaxLevel = this.contVolume.MaxLevel;
            }
            else
            {
                // Any type other than ContinuousStyle takes this branch, so enumVolume must then
                // be non-null.
                v.enumVolume = (ARC2EnumeratedVolume)this.enumVolume.Clone();
            }

            return v;
        }

        #endregion
    }
}
