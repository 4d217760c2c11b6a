using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
    public partial class CustomListBox: UserControl
    {
        /// <summary>
        /// Presets Object.
        /// </summary>
        private Presets m_presets;

        public CustomListBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean Up
        /// </summary>
        public void CleanUp()
        {
            // Stops the polling that loadPresetList starts. Loading a list again restarts it.
            timerScrollPos.Enabled = false;
        }

        /// <summary>
        /// Load the porovided list of presets into the list control.
        /// </summary>
        public void loadPresetList(Presets presets, int selIndex)
        {
            // clear list
            listBoxControl.Items.Clear();
            // The list items are the Preset objects themselves, so SelectedPreset can cast them
            // back. selIndex must be between -1 and the preset count minus 1, or setting
            // SelectedIndex throws.
            m_presets = presets;
            
            // add presets to list
            foreach (Preset prst in m_presets)
            {
                listBoxControl.Items.Add(prst);
            }

            // set the selected index
            listBoxControl.SelectedIndex = selIndex;

            // update the scrollbars 
            initScrollBar();
        }

        #region properties

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public ListBox ListControl
        {
            get { return listBoxControl; }
        }
        

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public Preset SelectedPreset
        {
            get
            {
                // Null when nothing is selected.
                Preset retVal = listBoxControl.SelectedItem as Preset;
                return retVal;
            }
        }
        #endregion properties

        #region scroll bar functions

        /// <summary>
        /// Retrieves the range of scroll-bar values for a scroll bar that is
        /// associated with the list.  Scroll-bar values are scaled based on
        /// the current size of the scroll bar;
        /// </summary>
        protected bool GetScrollR(ref IntPtr min, ref IntPtr max)
        {
            // nBar 1 is the vertical bar and 0 the horizontal one.
            return GetScrollRange(listBoxControl.Handle, SB_VERT, ref min, ref max);
        }

        protected bool GetScrollRHorz(ref IntPtr min, ref IntPtr max)
        {
            return GetScrollRange(listBoxControl.Handle, 0, ref min, ref max);
        }

        /// <summary>
        /// Size of a pInput variable
        /// </summary>
        public int SizeOf(short pInput)
        {
            // Returns the bit length, which is the position of the highest set bit. For example, 5
            // (binary 101) gives 3, 256 gives 9, 0 gives 0, and any negative value gives 16.
            int result = 0;
            if (pInput == 0)
            {
                result = 0;
            }
            else if (pInput == 1)
            {
                result = 1;
            }
            else if (pInput < 0)
            {
                result = 16;
            }
            else
            {
                int tmpInt = 0;
                for (int i = 15; i > 1; i--)
                {
                    tmpInt = 1 << (i - 1);
                    if ((pInput & tmpInt) == tmpInt)
                    {
                        result = i;
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Performs the work of the MAKELONG macro.  Used to specify nScroll
        /// value in the SendMessage call for scrolling horizontally.
        /// </summary>
        public int MAKELONG(int x, int y)
        {
            // x is not masked, so it must be between 0 and 65535 to stay in the low word.
            return (x + (y << 16));
        }


        /// <summary>
        /// The GetScrollPos function retrieves the current position of the scroll box (thumb)
        /// in the specified scroll bar. 
        /// The current position is a relative value that depends on the current scrolling range. 
        /// For example, if the scroll bar range is from 0 through 100, the GetScrollPos function returns values 
        /// in the range 0 through 100. 
        /// </summary>
        protected int GetScrollL(int nBar)
        {
            return GetScrollPos(listBoxControl.Handle, nBar);
        }


        [DllImport("user32", EntryPoint = "SendMessage")]
        private static extern IntPtr SendMessage(
            IntPtr Handle,
            int msg,
            IntPtr wParam,
            IntPtr lParam);

        [DllImport("user32", EntryPoint = "GetScrollRange")]
        private static extern bool GetScrollRange(
            IntPtr Handle,
            int nBar,
            ref IntPtr min,
            ref IntPtr max);

        [DllImport("user32", EntryPoint = "GetScrollPos")]
        private static extern int GetScrollPos(        
            IntPtr Handle,
            int nBar
        );

        [DllImport("user32", EntryPoint = "SetScrollPos")]
        private static extern int SetScrollPos(
            IntPtr Handle,
            int nBar,
            int nPos,
            bool bRedraw
        );


        [DllImport("User32", EntryPoint = "GetScrollInfo", SetLastError = true)]
        private static extern bool GetScrollInfo(IntPtr hWnd, int fnBar, ref SCROLLINFO info);

        [DllImport("User32", EntryPoint = "SetScrollInfo")]
        private static extern bool SetScrollInfo(IntPtr hWnd, int fnBar, ref SCROLLINFO info, bool redraw);

        [DllImport("Kernel32", EntryPoint = "GetLastError")]
        private static extern int GetLastError();

        /// <summary>
        /// WNDMETRICS - The GetSystemMetrics function retrieves various system metrics. 
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetSystemMetrics")]
        private static extern int GetSystemMetrics(int nIndex);
        //http://msdn.microsoft.com/en-us/library/windows/desktop/ms724385(v=vs.85).aspx
        const int SM_CXVSCROLL = 2;

        private const int SB_VERT = 1;
        private const int SB_THUMBPOSITION = 4;
        private const int WM_VSCROLL = 0x115;
        private const int SIF_ALL = 0x17;

        private struct SCROLLINFO
        {
            public int cbSize;
            public int fMask;
            public int nMin;
            public int nMax;
            public int nPage;
            public int nPos;
            public int nTrackPos;
        }

        
        /// <summary>
        /// Manually scrolls the list box.
        /// </summary>
        protected void ScrollV(int pixelsToScroll)
        {
            // The low word carries the SB_THUMBPOSITION request and the high word the target
            // position, so a position of 5 gives 4 + (5 << 16) = 327684. Only positions up to
            // 65535 fit in the high word.
            int pSCROLL = MAKELONG(SB_THUMBPOSITION, pixelsToScroll);
            SendMessage(listBoxControl.Handle, WM_VSCROLL, (IntPtr)pSCROLL, IntPtr.Zero);
            // Redraw is off because the native bar is hidden under the custom one.
            SetScrollPos(listBoxControl.Handle, SB_VERT, pixelsToScroll, false);

        }

        #region scrollbar event handlers

        private void vScrollBar_ValueChanged(object sender, EventArgs e)
        {
            IntPtr min = IntPtr.Zero;
            IntPtr max = IntPtr.Zero;

            GetScrollR(ref min, ref max);
            int maximum = max.ToInt32();
            maximum = maximum + 3;

            int  displayHeight = listBoxControl.DisplayRectangle.Height;
            int  itemHeight = listBoxControl.ItemHeight;
            int tmpResults = (displayHeight - hSC_OFFSET) / itemHeight;
            int totalItems = maximum - tmpResults + 3;

            double mh = totalItems != 0 ? (vScrollBar.Maximum) / totalItems : 0;    
            
            //account for items less 
            double tmpNumOfActualHops = 0;          
            if (mh <= 0)
            {
                tmpNumOfActualHops = vScrollBar.Value;
            }
            else
            {
                tmpNumOfActualHops = vScrollBar.Value / mh;
            }        


            int pos = GetScrollPos(listBoxControl.Handle, SB_VERT);

            double npos = tmpNumOfActualHops * itemHeight;
            double opos = pos * itemHeight;

            int scrollAmt = System.Convert.ToInt32(npos - opos);

            // The custom bar's value is passed to the list unchanged. This works only because
            // initScrollBar copies the list's native range into the custom bar, so both use the
            // same units.
            ScrollV(vScrollBar.Value);

            Console.WriteLine("ValueChanged: " + vScrollBar.Value);

        }

        #endregion scrollbar event handlers

        /// <summary>
        /// This function initializes the scrollbar.
        /// </summary>
        private void initScrollBar()
        {
            // update the scrollbar
            timerScrollPos.Enabled = true;
            // cbSize must hold the struct size, seven ints or 28 bytes, or GetScrollInfo fails. If
            // it fails, the custom bar keeps its previous range.
            SCROLLINFO info = new SCROLLINFO();
            info.cbSize = Marshal.SizeOf(info);
            info.fMask = SIF_ALL;
            //http://msdn.microsoft.com/en-us/library/windows/desktop/bb787537(v=vs.85).aspx

            if (GetScrollInfo(listBoxControl.Handle, SB_VERT, ref info))
            {
                // max - min - height should equal total
                vScrollBar.LargeChange = info.nPage;     // page size
                // For example, with 30 items, nMin 0, nMax 29 and nPage 10, the custom bar gets
                // Maximum 30 and LargeChange 10.
                vScrollBar.Maximum = info.nMax + 1;      // max - not inclusive
                vScrollBar.Minimum = info.nMin;          // min - inclusive
                vScrollBar.SmallChange = 7 ;             // distance covered by one click
            }
        }

        private const int hSC_OFFSET = 17;

        #region windows timer

        /// <summary>
        /// Scrolling with the wheel or keys moves only the native bar, so this poll every 250 ms
        /// copies its position into the custom bar. The value is written only when the two differ.
        /// </summary>
        private void timerScrollPos_Tick(object sender, EventArgs e)
        {
            int pos = GetScrollPos(listBoxControl.Handle, SB_VERT);
            if (vScrollBar.Value != pos)
            {
                vScrollBar.Value = pos;
                Console.WriteLine("position updated in timerScrollPos: " + vScrollBar.Value);
            }
        }

        #endregion windows timer

        #endregion scroll bar functions

        #region Resizing

        private void CustomListBox_Resize(object sender, EventArgs e)
        {
            listBoxControl.Location = new Point(0, 0);

            // move the vertical scrollerbar
            vScrollBar.Location = new Point(this.Width - vScrollBar.Width, 0);
           
            // The native scrollbar takes the rightmost SM_CXVSCROLL pixels of the list. Widening
            // the list by the system width minus the custom width puts the native bar's left edge
            // where the custom bar starts, so the custom bar covers it. The custom bar is added to
            // Controls first and so sits on top. With a system width of 17 and a custom width of
            // 15, the list grows by 2. With a custom width of 25 the result is negative and the
            // width is left as it is.
            int hubWidth = GetSystemMetrics(SM_CXVSCROLL) - vScrollBar.Width;
            int newWidth = this.Width;
            if (hubWidth > 0)
                newWidth += hubWidth;

            listBoxControl.Size = new Size(newWidth, this.Height);
            vScrollBar.Height = this.Height;

        }
        
        #endregion resizing
    }
}
