using System;
using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// Shows the wait cursor over owner from construction until Dispose, which puts back the
    /// cursor owner had. Meant for a using block around a long operation.
    /// </summary>
    public class AutoWaitCursor : IDisposable
    {
        private Control m_owner;
        private Cursor m_oldCursor;
        private bool m_bDisposed = false;

        public AutoWaitCursor(Control owner)
        {
            m_owner = owner;
            m_oldCursor = owner.Cursor;
            owner.Cursor = Cursors.WaitCursor;
            Cursor.Current = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            if (m_bDisposed)
                return;
            m_bDisposed = true;

            if (!m_owner.IsDisposed)
                m_owner.Cursor = m_oldCursor;
            Cursor.Current = Cursors.Default;
        }
    }
}
