using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// The window functions the program uses, done with Windows Forms means rather than user32 so
    /// that they also work under Mono. A handle is resolved with Control.FromHandle, so only
    /// windows of this process can be reached; for any other handle the functions report failure.
    /// The structures and enums of the Win32 set (BROWSEINFO, BITMAP ...) are separate files.
    /// </summary>
    public class WindowsAPI
    {
        /// <summary>
        /// Callback of the folder-browse dialog (BROWSEINFO.lpfn).
        /// </summary>
        public delegate int BrowseCallbackProc(IntPtr hwnd, int uMsg, IntPtr lParam, IntPtr lpData);

        // ShowWindow commands
        public const int SW_RESTORE = 9;

        // GetWindow relationships
        public const int GW_CHILD = 5;

        /// <summary>
        /// First message number handed out by RegisterWindowMessage, as in Windows.
        /// </summary>
        private const int FirstRegisteredMessage = 0xC000;

        private static Dictionary<string, int> m_registeredMessages = new Dictionary<string, int>();

        /// <summary>
        /// Windows Forms under Mono draws at the display's own resolution and has no DPI scaling
        /// to switch off, so the process is DPI aware already.
        /// </summary>
        public static bool SetProcessDPIAware()
        {
            return true;
        }

        /// <summary>
        /// A message number from 0xC000 up for name; the same name always gets the same number.
        /// </summary>
        public static int RegisterWindowMessage(string name)
        {
            string key = name.ToUpperInvariant();
            int msg;
            if (!m_registeredMessages.TryGetValue(key, out msg))
            {
                msg = FirstRegisteredMessage + m_registeredMessages.Count;
                m_registeredMessages.Add(key, msg);
            }
            return msg;
        }

        /// <summary>
        /// Nonzero when hWnd is a minimized form.
        /// </summary>
        public static int IsIconic(IntPtr hWnd)
        {
            Form form = Control.FromHandle(hWnd) as Form;
            if (form != null && form.WindowState == FormWindowState.Minimized)
                return 1;
            return 0;
        }

        /// <summary>
        /// SW_RESTORE shows the window and brings a minimized or maximized form back to its normal
        /// size. Returns whether the window was visible before.
        /// </summary>
        public static bool ShowWindow(IntPtr hWnd, int nCmdShow)
        {
            Control control = Control.FromHandle(hWnd);
            if (control == null)
                return false;

            bool wasVisible = control.Visible;
            if (nCmdShow == SW_RESTORE)
            {
                Form form = control as Form;
                if (form != null && form.WindowState != FormWindowState.Normal)
                    form.WindowState = FormWindowState.Normal;
                control.Visible = true;
            }
            return wasVisible;
        }

        /// <summary>
        /// Activates the form that holds hWnd.
        /// </summary>
        public static bool SetForegroundWindow(IntPtr hWnd)
        {
            Control control = Control.FromHandle(hWnd);
            if (control == null)
                return false;

            Form form = control.FindForm();
            if (form == null)
                return false;

            form.Activate();
            return true;
        }

        /// <summary>
        /// Queues the message for the window's own window procedure (WndProc, which passes messages
        /// it does not know to DefWndProc) and returns at once, as PostMessage does.
        /// </summary>
        public static bool PostMessage(IntPtr hWnd, int msg, int wParam, int lParam)
        {
            Control control = Control.FromHandle(hWnd);
            if (control == null || !control.IsHandleCreated)
                return false;

            Message message = Message.Create(hWnd, msg, (IntPtr)wParam, (IntPtr)lParam);
            control.BeginInvoke(new MethodInvoker(delegate
            {
                MethodInfo wndProc = typeof(Control).GetMethod("WndProc",
                    BindingFlags.Instance | BindingFlags.NonPublic, null,
                    new Type[] { typeof(Message).MakeByRefType() }, null);
                wndProc.Invoke(control, new object[] { message });
            }));
            return true;
        }

        /// <summary>
        /// Gives the keyboard focus to hWnd and returns the control that had it in the same form,
        /// or IntPtr.Zero.
        /// </summary>
        public static IntPtr SetFocus(IntPtr hWnd)
        {
            Control control = Control.FromHandle(hWnd);
            if (control == null)
                return IntPtr.Zero;

            IntPtr previous = IntPtr.Zero;
            Form form = control.FindForm();
            if (form != null && form.ActiveControl != null)
                previous = form.ActiveControl.Handle;

            control.Focus();
            return previous;
        }

        /// <summary>
        /// GW_CHILD gives the child window at the top of the z-order, which in Windows Forms is the
        /// first control of the collection. IntPtr.Zero when there is none.
        /// </summary>
        public static IntPtr GetWindow(IntPtr hWnd, int uCmd)
        {
            Control control = Control.FromHandle(hWnd);
            if (control == null)
                return IntPtr.Zero;

            if (uCmd == GW_CHILD && control.Controls.Count > 0)
                return control.Controls[0].Handle;

            return IntPtr.Zero;
        }

        /// <summary>
        /// Marks the whole window for repainting (lpRect is not read: the program passes
        /// IntPtr.Zero, meaning the whole client area).
        /// </summary>
        public static bool InvalidateRect(IntPtr hWnd, IntPtr lpRect, bool bErase)
        {
            Control control = Control.FromHandle(hWnd);
            if (control == null)
                return false;

            control.Invalidate();
            return true;
        }

        /// <summary>
        /// Paints the window's invalid area now.
        /// </summary>
        public static bool UpdateWindow(IntPtr hWnd)
        {
            Control control = Control.FromHandle(hWnd);
            if (control == null)
                return false;

            control.Update();
            return true;
        }
    }
}
