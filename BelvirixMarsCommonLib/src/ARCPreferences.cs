/*
 * Describes the Preferences menu item as five on/off settings: auto-dim, software locking and
 * whether software locking applies at power-up, and hardware locking and whether open lockout pins
 * lock the unit. Each setting is a plain field behind a property, with no checks and no dependence
 * on the others. The constructor fixes the base menu type and the name that ToString returns.
 */
using System;

namespace Belvirix.Mars.CommonLib
{
    [Serializable]
    public class ARCPreferences : ARCMenuItemData
    {
        /// <summary>
        /// auto_dim has no initializer, so like the four explicit ones it starts false.
        /// </summary>
        bool auto_dim;
        bool enableSoftwareLocking = false;
        bool softwareLockedOnPwr = false;
        bool enableHardwareLocking = false;
        bool lockedOnPinsOpen = false;
        public ARCPreferences()
            : base(ModARCMenuType.Preferences)
        {
            MenuName = "Preferences";
        }

        public bool AutoDim
        {
            set
            {
                auto_dim = value;
            }
            get
            {
                return auto_dim;
            }
        }

        public bool EnableSoftwareLocking
        {
            set
            {
                enableSoftwareLocking = value;
            }
            get
            {
                return enableSoftwareLocking;
            }
        }

        public bool SoftwareLockedOnPower
        {
            set
            {
                softwareLockedOnPwr = value;
            }
            get
            {
                return softwareLockedOnPwr;
            }
        }

        public bool EnableHardwareLocking
        {
            set
            {
                enableHardwareLocking = value;
            }
            get
            {
                return enableHardwareLocking;
            }
        }

        public bool LockedOnLockoutPinsOpen
        {
            set
            {
                lockedOnPinsOpen = value;
            }
            get
            {
                return lockedOnPinsOpen;
            }
        }

        public override string ToString()
        {
            return String.Format("{0}", MenuName);
        }

        /// <summary>
        /// MemberwiseClone copies every field, base-class fields included, so any reference-type
        /// fields in the base are shared between the original and the copy.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
