/*
 * Implements the control's COM event interface as a sink object tied to the AxControlPanelActiveX
 * wrapper passed to its constructor.
 */
namespace AxCONTROLPANELACTIVEXLib
{
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /**
     * This class is the event multicaster
     */
    [ClassInterface(ClassInterfaceType.None)]
    public class AxControlPanelActiveXEventMulticaster : CONTROLPANELACTIVEXLib._DControlPanelActiveXEvents
    {
        /// <summary>
        /// Assigned only in the constructor.
        /// </summary>
        private AxControlPanelActiveX parent;
        public AxControlPanelActiveXEventMulticaster(AxControlPanelActiveX parent)
        {
            this.parent = parent;
        }
    }
}
