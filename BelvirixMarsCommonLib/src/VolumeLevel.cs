using System;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// One step of an enumerated volume menu: the text shown and the level it sets.
    /// </summary>
    [Serializable]
    public class VolumeLevel : ICloneable
    {
        public string Label = "";
        public float Value = 0.0f;

        public VolumeLevel()
        {
        }

        #region ICloneable Members

        public object Clone()
        {
            return MemberwiseClone();
        }

        #endregion
    }
}
