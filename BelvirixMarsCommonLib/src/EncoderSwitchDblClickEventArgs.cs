/*
 * Event arguments that carry a settable integer delta, shaped the same as
 * EncoderSwitchUpDownEventArgs.
 */
using System;

namespace Belvirix.Mars.CommonLib
{
	public class EncoderSwitchDblClickEventArgs : System.EventArgs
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

		public EncoderSwitchDblClickEventArgs(int delta)
		{
			this.delta = delta;
		}
	}
}
