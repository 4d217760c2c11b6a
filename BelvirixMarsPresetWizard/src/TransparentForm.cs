using System;
using System.Windows.Forms;

namespace Belvirix.Mars.PresetWizard
{
    /// <summary>
    /// A borderless, half-transparent window that the preset editors can lay over a flag grid
    /// (see placeTransForm in EditPreset and Store780PresetForm). The owner sets Size, Left and
    /// Top and shows it; it never takes the focus.
    /// </summary>
    public partial class TransparentForm : Form
    {
        public TransparentForm()
        {
            InitializeComponent();
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }
    }
}
