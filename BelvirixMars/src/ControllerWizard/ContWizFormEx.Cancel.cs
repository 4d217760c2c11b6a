using System;
using System.Windows.Forms;
using UtilityLibrary.Wizards;

namespace Belvirix.Mars.ControllerWizard
{
	/// <summary>
	/// Wizard form for configuration of Micro/Nio/Mars 1000/Mars 1500 controller type products.
	/// </summary>
	public partial class ContWizFormEx : System.Windows.Forms.Form
	{
		/// <summary>
		/// If the current page is not the select controller page, process the default operations,
		/// then hide the form
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void wizardControl_Cancel(object sender, WizardForm.EventWizardCancelArgs e)
		{
			if((currentPage != null) && !currentPage.Equals(this.wizardSelectControllerExPage)) 
			{
				// The step back runs only when the cancel caption is not "&Cancel".
				if (this.wizardControl.CancelText != "&Cancel")
				{
					// Treats the cancel as a Back press, so anything entered is handled as
					// stepping back a page.
					wizardControl_Next(currentPage, new WizardForm.EventNextArgs(currentPage, WizardForm.EventNextArgs.EventNextTypeEnum.EvtBackButtonPressed));	
				}
			}
			// Always hidden, never closed, even when there is no current page.
			// The dialog result ends ShowDialog first: Mono leaves the owner disabled when a modal
			// form is only hidden.
			this.DialogResult = DialogResult.Cancel;
			this.Hide();
		}
	}
}
