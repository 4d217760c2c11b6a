/*
 * Shows a modal, OK-only exclamation box telling the user that a hardware feature needs a
 * connection.
 */
using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
	public class ErrorMsgs
	{
		public static void Disconnected()
		{
			string strErrorMsg = "This feature requires communication with hardware, and you are currently not connected to hardware.";
			string title = "Communications Error";
			MessageBox.Show(strErrorMsg, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
	}
}
