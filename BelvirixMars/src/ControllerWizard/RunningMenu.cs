using System.Windows.Forms;
using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.ControllerWizard
{
	//----------------------------------------------------------------------
	// RunningMenu - Contains code to simulate ARC2 Controler operation.
	// Especially ARC 2 menus.
	//----------------------------------------------------------------------
	class RunningMenu
	{
		// running ARC2 Menu
		ARC2MenuItemData menuItem = null;  // if null then no current menu : so nothing to run

		//----------------------------------------------------------------------
		// RunningMenu - class constructor
		//----------------------------------------------------------------------
		public RunningMenu()
		{  // just for consistency

		}

		//===================================================================
		// RunningMenu PUBLIC methods
		//===================================================================

		public void setCurrentMenu( ARC2MenuItemData menuIn )
		{
			// Null is accepted and means there is no current menu, so nothing runs.
			menuItem = menuIn;
		}

		//---------------------------------------------------------
		// getCurrentMenu - return the currently active menu. If there
		//   is not one, then the menu return will be null.
		//---------------------------------------------------------
		public ARC2MenuItemData getCurrentMenu()
		{
			// This stays null until setCurrentMenu is first given a menu, so callers must check
			// for null.
			return menuItem;
		}

		//---------------------------------------------------------
		// onButtonUp()
		//---------------------------------------------------------
		public void onButtonUp()
		{
		}

		//---------------------------------------------------------
		// onButtonDown()
		//---------------------------------------------------------
		public void onButtonDown()
		{
		}
		
	}
	//----------------------------------------------------------------------
	// ButtonStates - Keep track of buttons to deliver to the control
	// and buttons for hooking event handlers.
	//----------------------------------------------------------------------
	internal class ButtonStates  
	{
		//----------------------------------------------------------------------
		// ButtonStates - class constructor
		//----------------------------------------------------------------------
		public ButtonStates ()
		{  // initializer
			
		}	
		
		//===================================================================
		// ButtonState PUBLIC methods
		//===================================================================
		
		//---------------------------------------------------------
		// clearStates - will clear all the bool statuses.
		//---------------------------------------------------------
		public void clearStates()
		{
			// All three flags are cleared in one chained assignment, so a new button flag has to
			// be added here too, or it will keep its old value after a clear.
			up = down = menu = false;
		}
		
		
		//===================================================================
		// ButtonState Public Data
		//===================================================================
		public bool menu;
		/// <summary>
		/// Like menu, up and down start false in a new instance, the same state clearStates returns
		/// them to.
		/// </summary>
		public bool up;
		public bool down;
		
	}

}
