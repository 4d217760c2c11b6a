/*
 * Carries the step of an EncoderSwitch click: the up button passes +1 and the down button passes
 * -1.
 */
using System;

namespace Belvirix.Mars.CommonLib
{
	public class EncoderSwitchUpDownEventArgs : System.EventArgs
	{
		int m_delta;
		public int delta 
		{
			get 
			{
				return m_delta;
			}
			set 
			{
				m_delta = value;
			}
		}

		public EncoderSwitchUpDownEventArgs(int delta)
		{
			this.delta = delta;
		}
	}
}
