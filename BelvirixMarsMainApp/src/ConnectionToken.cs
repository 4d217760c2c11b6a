/*
 * Tracks whether a connection counts as online, with a debounce on going offline: a true report
 * takes effect at once, while false reports only switch it off after the configured number of
 * consecutive failures. Two mode flags are stored beside it and do not affect that logic.
 */
namespace Belvirix.Mars.MainApp
{
    class ConnectionToken
    {
        bool mbOnline;
        
        int miTargetRetries;
        /// <summary>
        /// Consecutive false reports seen by softSet; hardSet and any applied state change reset
        /// it, but the Online setter leaves it untouched.
        /// </summary>
        int miFailedRetries;

        bool mbPushMode;
        bool mbNoModePrompt;

        public ConnectionToken(int retries)
        {
            miTargetRetries = retries;
        }
        
        public bool Online
        {
            get
            {
                return mbOnline;
            }
            set
            {
                mbOnline = value;
            }
        }

        public void hardSet(bool bOnline)
        {
            mbOnline = bOnline;
            miFailedRetries = 0;
        }

        public bool NoModePrompt
        {
            get
            {
                return mbNoModePrompt;
            }
            set
            {
                mbNoModePrompt = value;
            }
        }

        public bool PushMode
        {
            get
            {
                return mbPushMode;
            }
            set
            {
                mbPushMode = value;
            }
        }

        /// <summary>
        /// Example with retries = 3: false, false leaves Online unchanged; the third false sets it
        /// false. A true anywhere in between clears the count. With retries of 1 or less, the first
        /// false applies.
        /// </summary>
        public void softSet(bool bOnline)
        {
            if (bOnline)
            {
                mbOnline = bOnline;
                miFailedRetries = 0;
            }
            else
            {
                miFailedRetries++;
                if (miFailedRetries >= miTargetRetries)
                {
                    mbOnline = bOnline;
                    miFailedRetries = 0;
                }
            }
        }
    }
}
