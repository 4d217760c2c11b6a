/*
 * Draws a controller front panel as a picture and simulates its menu: clicking one of three
 * elliptical button regions either steps through the items of an ARC2Menu or changes the current
 * item's value, and each new value is sent to the item's controller number. runMenu must be called
 * before the buttons respond, because it stores the menu and the two communication links, selects
 * the first item and starts the update timer. Three timers work on shared state in currMenuItem
 * and the idle fields: updateTimer polls the live value and handles idle dimming, scrollTimer
 * scrolls names wider than the display, and pressAndHoldTimer repeats Up or Down while held. The
 * controller type and SmallSize choose the background image, the button hit regions and which
 * labels receive text.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.ControllerWizard {
    /// <summary>
    /// Holds the simulated panel's state; every handler runs on the UI thread through WinForms
    /// timers and mouse events, so the fields are shared without locking.
    /// </summary>
    public class MenuArc : UserControl {
        /// <summary>
        /// Initial size only; initController replaces both values with the size of the current base
        /// image.
        /// </summary>
        int controlWidth = 221;
        int controlHeight = 355;

        /// <summary>
        /// Hit regions for Menu, Up and Down, indexed by the eMenuButtons values 0 to 2 and created
        /// by initController.
        /// </summary>
        GraphicsPath[] menuButtons;

        /// <summary>
        /// The non-negative values double as indexes into menuButtons and as multipliers of
        /// buttonYDelta; None (-1) means no button is held.
        /// </summary>
        enum eMenuButtons { None = -1, Menu, Up, Down };

        /// <summary>
        /// Geometry of the ARC-style button column: the first button's box starts at y 133 and each
        /// next one is 46 px lower, so Up starts at 179 and Down at 225.
        /// </summary>
        const int buttonX = 130;
        const int buttonY = 133;
        const int buttonYDelta = 46;
        const int buttonWidth = 44;
        const int buttonHeight = 43;

        /// <summary>
        /// Idle timeout in milliseconds, compared against a TickCount difference; runMenu lowers it
        /// to 10000 when inactiveLong is false.
        /// </summary>
        int idleSpan = 30000;

        ARC2Menu menu;
        ControlNetCom controlNet;
        ButtonStates buttonStates;

        /// <summary>
        /// Set by runMenu and cleared by stopMenu; mouse presses are ignored while it is false.
        /// </summary>
        private bool running;
        /// <summary>
        /// Index of the current item in menu.menuItems; setNextMenuItem wraps it back to 0 at the
        /// end of the list.
        /// </summary>
        private int menuIndex;
        private ARC2MenuItemData menuItem;
        private int revertStart;  // Ticks when we started the revert counter
        private int idleStart;    // Ticks when we started idle
        private int scrollCurr;   // Current position in scrolling menu name
        private int scrollMax;    // Max position in scrolling of menu name
        /// <summary>
        /// Becomes true once onUpdateDisplay sees idleSpan pass without a press; resetIdle clears
        /// it.
        /// </summary>
        private bool mbIdleReached;
        private HostControl hostControl;

        /// <summary>
        /// Set on mouse down and cleared on mouse up; the paint handler and pressAndHoldTimer_Tick
        /// both read it.
        /// </summary>
        eMenuButtons pressedButton = eMenuButtons.None;

        eMenuArcType controllerType = MenuArcConstants.CARDBUS;

        bool smallSize = false;

        /// <summary>
        /// Name, value, idle message, time of the last up/down press and the name/value toggle,
        /// shared by the display methods and all three timers.
        /// </summary>
        ScreenInfo currMenuItem;
        /// <summary>
        /// Preset picked with Up or Down while its item requires confirmation; the next Menu press
        /// recalls it instead of advancing.
        /// </summary>
        Preset m_confirmationPreset = null;
        /// <summary>
        /// Guard that makes a re-entered pressAndHoldTimer_Tick return without acting.
        /// </summary>
        bool inPressAndHold = false;

        private System.ComponentModel.IContainer components = null;
        private PictureBox pictureBox;
        private Label lblDisplay;
        private Timer updateTimer;
        private Timer scrollTimer;
        private Label lblFrontDisplay1;
        private Label lblFrontDisplay2;
        private Timer pressAndHoldTimer;
        
        // constructor
        public MenuArc() {
            // InitializeComponent must come first, because initController resizes the picture box
            // and lays out labels it creates.
            InitializeComponent();
            initController( controllerType );
            // Replaces the designer's 1000 ms, so the display is refreshed and idle is checked
            // every 3 seconds.
            updateTimer.Interval = 3000;
        }
        

        /// <summary>
        /// Sizes the control to getBaseImage, which reads the controllerType field rather than the
        /// parameter, then builds button regions and label layout for the given type; the
        /// ControllerType setter assigns the field first so both agree.
        /// </summary>
        private void initController( eMenuArcType cont)
        {
            controlWidth = getBaseImage().Width;
            controlHeight = getBaseImage().Height;
            SetClientSizeCore(controlWidth, controlHeight);
            pictureBox.SetBounds( 0 ,0, controlWidth, controlHeight );

            currMenuItem = new ScreenInfo();

            switch(cont)
            {
                // ARC-style types show their text in lblDisplay, so both front display labels are
                // hidden here.
                case MenuArcConstants.CARDBUS:
                case MenuArcConstants.ARC_DSP:
                case MenuArcConstants.WEB:

                    lblFrontDisplay1.Visible = false;
                    lblFrontDisplay2.Visible = false;

                    // A new array of three equal ellipses stacked vertically, matching the
                    // geometry that pictureBox_Paint uses for the pressed overlay.
                    menuButtons = new GraphicsPath[3];
                    for (int i = 0; i < 3; i++)
                    {
                        menuButtons[i] = new GraphicsPath();
                        menuButtons[i].AddEllipse(buttonX, buttonY 
                            + (i * buttonYDelta), buttonWidth, buttonHeight);
                    }
                    break;

                // MOD_FP and any other type not listed above land here.
                default: // all other controllers

                    // hide cardbus type display
                    lblDisplay.Visible = false;
 
                    // Replaces the paths in the existing array; the constructor's first call, made
                    // with the initial CARDBUS type, is what allocates it.
                    menuButtons[0] = new GraphicsPath();
                    menuButtons[0].AddEllipse(360,55,34,34);
                    menuButtons[1] = new GraphicsPath();
                    menuButtons[1].AddEllipse(406,35,34,34);
                    menuButtons[2] = new GraphicsPath();
                    menuButtons[2].AddEllipse(406,76,34,34);
    
                    // The small layout uses one 8.25 pt line; the large layout uses two 14.25 pt
                    // lines, the value line placed directly below the name line.
                    if ( smallSize ) 
                    {
                        lblFrontDisplay1.Location = new Point(15, 23);
                        lblFrontDisplay1.Size = new Size(107, 24);
                        lblFrontDisplay1.Font = new System.Drawing.Font( "Courier New", 8.25F, FontStyle.Regular );
                        lblFrontDisplay1.Padding = new Padding( 0, 0, 0, 0 );
                        lblFrontDisplay1.TextAlign = ContentAlignment.TopLeft;
                        lblFrontDisplay1.Visible = true;
                        lblFrontDisplay2.Visible = false;
                    }
                    else
                    {
                        lblFrontDisplay1.Padding = new Padding( 10, 0, 0, 0 );
                        lblFrontDisplay1.TextAlign = ContentAlignment.MiddleLeft;

                        lblFrontDisplay1.Location = new Point(29, 44);
                        // Reads label 1's height before its Size is set on the next line, so with
                        // the designer height of 26 the value line's top is 44 + 26 = 70.
                        lblFrontDisplay2.Location = new Point(29, lblFrontDisplay1.Top + lblFrontDisplay1.Height);
                        lblFrontDisplay1.Size = new Size(240, 26);
                        lblFrontDisplay2.Size = new Size(240, 26);
                        lblFrontDisplay1.Font = new System.Drawing.Font( "Courier New", 14.25F, FontStyle.Regular );

                        lblFrontDisplay1.Visible = true;
                        lblFrontDisplay2.Visible = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Stores the menu and both links, prepares SELECT items, resets the position and shows the
        /// first item; the links must be set first because setNextMenuItem reads live values
        /// through them.
        /// </summary>
        public void runMenu(ARC2Menu menu, ControlNetCom controlNet, HostControl hostControl) {
            this.menu = menu;
            this.controlNet = controlNet;
            this.hostControl = hostControl;

            // The designer hides lblDisplay, so ARC-style types need it shown again before any
            // text goes to it.
            if (isARC2TypeController()) {
                lblDisplay.Visible = true;            
            }

            // Running lists for SELECT items are built before the first display, since
            // syncCurrItemValue and getCurrentItemValue use them right away.
            foreach (ARC2MenuItemData aItem in menu.menuItems) {
                if (aItem.menuType == ARCMenuType.SELECT) {
                    aItem.selectData.createRunningList();
                }
            }

            buttonStates = new ButtonStates();
            running = true;
            menuIndex = 0;
            // With no current item, setNextMenuItem keeps menuIndex at 0 instead of advancing, so
            // the first item is shown.
            menuItem = null;
            setNextMenuItem();       // set to first menu item         
            setScreenBrightness(menu.menuPrefs.menuBrightness);

            updateTimer.Enabled = true;
            resetIdle();
            revertStart = getTickCount();

            // Otherwise idleSpan keeps its current value, 30000 unless an earlier run lowered it.
            if (!menu.menuPrefs.inactiveLong) {
                idleSpan = 10000;
            }
        }

        /// <summary>
        /// Restarts the idle clock; every button press calls it so idle is measured from the last
        /// press.
        /// </summary>
        private void resetIdle() {
            idleStart = getTickCount();
            mbIdleReached = false;
        }

        public eMenuArcType ControllerType {
            get {
                return controllerType;
            }
            // The field is set before initController so getBaseImage picks the new type's image,
            // and Invalidate repaints it.
            set {
                controllerType = value;
                initController( value );
                pictureBox.Invalidate();
            }
        }

        public bool SmallSize {
            get {
                return smallSize;
            }
            // Only changes anything for MOD_FP, the one type whose image and label layout depend
            // on smallSize.
            set {
                smallSize = value;
                initController( controllerType );
            }
        }

        /// <summary>
        /// Milliseconds since system start as an int; callers only ever subtract two readings.
        /// </summary>
        private int getTickCount()
        {
            return Environment.TickCount;
        }

        /// <summary>
        /// Maps a brightness level to grey text for MOD_FP and green for the others, with level 7
        /// forced to 255: level 3 gives 160 + 39 = 199 grey or 64 + 81 = 145 green, while level 7
        /// would give 251 or 253. Levels that push col above 255 make Color.FromArgb throw. Only
        /// lblDisplay is recoloured.
        /// </summary>
        private void setScreenBrightness(int brightness) {
            Color c = Color.White;

            if (controllerType == MenuArcConstants.MOD_FP)
            {
                int col = 160 + brightness * 13;
                if (brightness == 7)
                    col = 255;
                c = Color.FromArgb(col, col, col);
            }
            else  // scroll and display screens 
            {
                int col = 64 + brightness * 27;
                if (brightness == 7)
                    col = 255;
                c = Color.FromArgb(0, col, 0);
            }

            lblDisplay.ForeColor = c;
        }

        /// <summary>
        /// Writes a name (isValue false) or value to the display, which is 8 characters wide for
        /// ARC-style types and 16 for MOD_FP. A longer name starts scrolling from position 0 with
        /// scrollMax = length - width, so an 11-character name on an 8-character display gives
        /// scrollMax 3, while a name that fits stops scrolling. On ARC-style types a value also
        /// stops scrolling; on MOD_FP a value leaves the scroll timer alone.
        /// </summary>
        private void sendToScreen(String str, bool isValue) {

            int charMax = 8;

            if (controllerType == MenuArcConstants.MOD_FP)
                charMax = 16;

            if (!isValue) {
                if (str.Length <= charMax) {
                    scrollTimer.Enabled = false;
                    charMax = str.Length;
                } else {
                    scrollCurr = 0;
                    scrollMax = str.Length - charMax;
                    scrollTimer.Enabled = true;
                }
            } else {
                if (isARC2TypeController()) {
                    scrollCurr = 0;
                    scrollTimer.Enabled = false;
                }
            }

            // only take first bit of string
            if (str.Length > charMax) {
                // Only the first width of characters is shown now; scrollTimer_Tick shows the
                // rest.
                str = str.Substring(0, charMax);
            }

            if (isARC2TypeController()) {
                lblDisplay.Text = str;
                return;
            }

            // On front-panel types a value goes to the second line and a name or idle message to
            // the first.
            if (isValue)
            {
                lblFrontDisplay2.Text = str;
            } else
            {
                lblFrontDisplay1.Text = str;
            }
        }

        public void setCurrentMenu(ARC2MenuItemData menuIn) {
            menuItem = menuIn;
        }

        public ARC2MenuItemData getCurrentMenu() {
            return menuItem;
        }

        /// <summary>
        /// Advances to the next item and shows its name and live value. The first call after
        /// runMenu keeps index 0; later calls go to item 0 when revertToFirstMenu is set and idle
        /// was reached, otherwise they add one and wrap, so with 3 items index 2 becomes 3 and then
        /// 0.
        /// </summary>
        private void setNextMenuItem() {

            // if no menu items return
            if ( menu.menuItems.Count == 0 )
            {
                // An empty menu shows a placeholder and leaves menuItem null, so Up and Down do
                // nothing.
                currMenuItem.Name = "No Menu";
                sendToScreen( currMenuItem.Name, false );
                return;
            }
            
            // Stamped so onUpdateDisplay keeps showing the value rather than the name for 2
            // seconds.
            currMenuItem.lastUpDownPress = Environment.TickCount;

            if (menuItem != null) {
                if (menu.menuPrefs.revertToFirstMenu && mbIdleReached) {
                    menuIndex = 0;
                } else {
                    menuIndex++;
                }
                if (menuIndex == menu.menuItems.Count) {
                    menuIndex = 0;
                }
            }

            menuItem = menu.menuItems[menuIndex];
            currMenuItem.Name = menuItem.menuName;
            sendToScreen(currMenuItem.Name, false);
            // Reads the device first so the formatted value reflects the controller's current
            // state.
            syncCurrItemValue();
            currMenuItem.Value = getCurrentItemValue();

            if (controllerType == MenuArcConstants.MOD_FP) {
                sendToScreen(currMenuItem.Value, true);
            } else
            {
                // With the flag cleared, the next update tick toggles it to true and shows the
                // value after the name.
                currMenuItem.bDisplayValue = false;

            }
        }

        /// <summary>
        /// Only running and updateTimer change here; the scroll and press-and-hold timers are left
        /// as they are.
        /// </summary>
        public void stopMenu() {
            running = false;
            updateTimer.Enabled = false;
        }

        /// <summary>
        /// MenuARC2 is the image for CARDBUS and for any type not tested below; MOD_FP picks the
        /// small or large panel image by smallSize.
        /// </summary>
        private Image getBaseImage() {
            Image retVal = ContWizGraphics.MenuARC2;

            if (controllerType == MenuArcConstants.MOD_FP) {
                if ( smallSize ) {
                    retVal = ContWizGraphics.ARC_FP_SM;
                } else {
                    retVal = ContWizGraphics.ARC_FP_LG;
                }
            } else if (controllerType == MenuArcConstants.ARC_DSP) {
                retVal = ContWizGraphics.MenuARC2e;
            } else if ( controllerType == MenuArcConstants.WEB ) {
                retVal = ContWizGraphics.ARCWeb;
            }

            return retVal;
        }

        /// <summary>
        /// Draws the base image at its natural size, then for ARC-style types overlays the
        /// pressed-button image at the held button's position, so Down (2) is drawn at y 133 + 2 *
        /// 46 = 225.
        /// </summary>
        private void pictureBox_Paint(object sender, PaintEventArgs e) {
            Graphics g = e.Graphics;

            Image baseImage = getBaseImage();

            g.DrawImage(
                baseImage,
                new Rectangle(0, 0, baseImage.Width, baseImage.Height),
                0, 0, baseImage.Width, baseImage.Height, GraphicsUnit.Pixel);

            switch (pressedButton) {
                case eMenuButtons.Menu:
                case eMenuButtons.Up:
                case eMenuButtons.Down:
                    int x = buttonX;
                    int y = buttonY + ((int)pressedButton * buttonYDelta);

                    if (isARC2TypeController()) {
                        g.DrawImage(
                            ContWizGraphics.ARC2_ButtonDown,
                            new Rectangle(x, y, buttonHeight, buttonWidth),
                            0, 0, buttonHeight, buttonWidth, GraphicsUnit.Pixel);
                    }
                    break;
            }
        }

        /// <summary>
        /// While a preset waits for confirmation, Menu recalls it and stays on the current item.
        /// Otherwise resetIdle runs after setNextMenuItem on purpose, because setNextMenuItem reads
        /// mbIdleReached to decide whether to revert to the first item.
        /// </summary>
        private void onMenuButton() {

            // confirmation preset?
            if ( m_confirmationPreset != null )
            {
                resetIdle();
                recallPreset( m_confirmationPreset );
                
                m_confirmationPreset = null;
                return;
            }
            setNextMenuItem();
            resetIdle();
        }

        /// <summary>
        /// Formats the current choice of the item's data as text: a label for volume, mute, meter
        /// and select items, the preset name for presets. It returns an empty string when there is
        /// no item, no controlParam or no current choice, and it does not query the device.
        /// </summary>
        private String getCurrentItemValue() {

            ARC2MenuItemData mItem = getCurrentMenu();
            string retVal = "";

            if (mItem == null) {
                return "";
            }

            if (mItem.controlParam == null) {
                return "";
            }

            switch (mItem.menuType) {

                case ARCMenuType.VOLUME:
                    if (mItem.volumeData.type == eARC2VolumeType.CONTINUOUS) {
                        EnumMenuItem i = mItem.volumeData.contVolume.getCurrentItem();
                        retVal = i.label;
                    } else {
                        EnumMenuItem j = mItem.volumeData.enumVolume.getCurrentItem();
                        if (j != null) {
                            retVal = j.label;
                        }
                    }
                    break;

                case ARCMenuType.MUTE:
                case ARCMenuType.MUTEROOMCOMBINE:
                case ARCMenuType.RMSMETER:
                case ARCMenuType.PEAKMETER:
                    EnumMenuItem k = mItem.muteData.getCurrentItem();
                    retVal = k.label;
                    break;

                case ARCMenuType.SELECT:
                    EnumMenuItem n = mItem.selectData.getCurrentItem();
                    if (n != null) {
                        retVal = n.label;
                    }
                    break;

                case ARCMenuType.PRESET:
                    Preset o = mItem.presetData.getCurrentItem();
                    if (o != null) {
                        retVal = o.Name;
                    }
                    break;

            }
            return retVal;
        }

        /// <summary>
        /// Sends through hostControl while it is connected and through controlNet otherwise; both
        /// are set by runMenu.
        /// </summary>
        private void sendControllerValue(int ctlNumber, int ctlValue)
        {
            if ( hostControl.IsConnected() )
            {
                hostControl.sendControllerValue( ctlNumber, ctlValue );
            } else
            {
                controlNet.sendControllerValue(ctlNumber, ctlValue);
            }
        }

        /// <summary>
        /// Reads from the same link that sendControllerValue would use.
        /// </summary>
        private int getControllerValue(int ctlNumber)
        {
            if (hostControl.IsConnected())
            {
                return hostControl.getControllerValue( ctlNumber );
            }
            else
            {
                return controlNet.getControllerValue( ctlNumber );
            }
        }


        /// <summary>
        /// Steps the current item's data up one choice, shows it and sends its value to the item's
        /// controller number. handleIdle runs before getCurrentMenu so that, when revertToFirstMenu
        /// is set, a press after idle acts on the first item.
        /// </summary>
        private void onUpButton() {

            handleIdle();
            ARC2MenuItemData mItem = getCurrentMenu();
            resetIdle();

            if (mItem == null) {
                return;
            }

            if (mItem.controlParam == null) {
                return;
            }
            // Pauses a running name scroll for 3 seconds after the press.
            resetScrollTimer();

            currMenuItem.lastUpDownPress = Environment.TickCount;

            switch (mItem.menuType) {
                case ARCMenuType.VOLUME:
                    if (mItem.volumeData.type == eARC2VolumeType.CONTINUOUS) {
                        EnumMenuItem i = mItem.volumeData.contVolume.onUp(false);
                        currMenuItem.Value = i.label;
                        sendToScreen(currMenuItem.Value, true);
                        sendControllerValue(
                            mItem.controlParam.ControllerNumber
                            , i.value);

                        break;
                    } else {
                        EnumMenuItem j = mItem.volumeData.enumVolume.onUp();
                        if (j != null) {
                            currMenuItem.Value = j.label;
                            sendToScreen(currMenuItem.Value, true);
                            sendControllerValue(
                                mItem.controlParam.ControllerNumber
                                , j.value);
                        }
                        break;
                    }

                case ARCMenuType.MUTEROOMCOMBINE:
                case ARCMenuType.RMSMETER:
                case ARCMenuType.PEAKMETER:
                case ARCMenuType.MUTE:
                    EnumMenuItem i0 = mItem.muteData.onUp();
                    currMenuItem.Value = i0.label;
                    sendToScreen(currMenuItem.Value, true);
                    sendControllerValue(
                        mItem.controlParam.ControllerNumber
                        , i0.value);

                    break;

                case ARCMenuType.SELECT:
                    EnumMenuItem i1 = mItem.selectData.onUp();
                    currMenuItem.Value = i1.label;
                    sendToScreen(currMenuItem.Value, true);
                    sendControllerValue(
                        mItem.controlParam.ControllerNumber
                        , i1.value);

                    break;

                case ARCMenuType.PRESET:
                    // Presets send nothing to a controller number; they are either recalled at
                    // once or held until the next Menu press.
                    Preset o = mItem.presetData.onUp();
                    if (o != null)
                    {
                        currMenuItem.Value = o.Name;
                        sendToScreen(currMenuItem.Value, true );
                        if ( mItem.presetData.menuButtonConfirmation )
                        {
                            m_confirmationPreset = o;
                        } else
                        {
                            recallPreset( o );
                        }
                    }
                    break;

            }
        }

        // tweaks to handle idle_revert_to_first: 
        //   encoder moves shouldnt count, but button push should
        private void handleIdle() {
         
            // On the first press after idle with revertToFirstMenu set, jumps to item 0. Only
            // MOD_FP writes the name now; ARC-style displays pick it up on the next update tick.
            // The idle clock is reset even when the menu is empty.
            if (menu.menuPrefs.revertToFirstMenu) {
                if (mbIdleReached) {
                    if (menu.menuItems.Count > 0) {
                        menuItem = menu.menuItems[0];
                        menuIndex = 0;
                        currMenuItem.Name = menuItem.menuName;
                        if (controllerType == MenuArcConstants.MOD_FP)
                            sendToScreen(currMenuItem.Name, false);
                    }
                    resetIdle();
                }
            }
        }

        /// <summary>
        /// Mirror of onUpButton in the other direction. For non-preset items the label goes
        /// straight to the screen without updating currMenuItem.Value, which the next update tick
        /// refreshes through getCurrentItemValue.
        /// </summary>
        private void onDownButton() {

            handleIdle();
            ARC2MenuItemData mItem = getCurrentMenu();
            resetIdle();

            if (mItem == null) {
                return;
            }

            if (mItem.controlParam == null) {
                return;
            }
            resetScrollTimer();
            currMenuItem.lastUpDownPress = Environment.TickCount;
            switch (mItem.menuType) {
                case ARCMenuType.VOLUME:
                    if (mItem.volumeData.type == eARC2VolumeType.CONTINUOUS) {
                        EnumMenuItem i = mItem.volumeData.contVolume.onDown(false); // prevent encoder wrapover
                        sendToScreen(i.label, true);
                        sendControllerValue(
                            mItem.controlParam.ControllerNumber
                            , i.value);

                        break;
                    } else {
                        EnumMenuItem j = mItem.volumeData.enumVolume.onDown();
                        if (j != null) {
                            sendToScreen(j.label, true);
                            sendControllerValue(
                                mItem.controlParam.ControllerNumber
                                , j.value);
                        }
                        break;
                    }

                case ARCMenuType.MUTEROOMCOMBINE:
                case ARCMenuType.RMSMETER:
                case ARCMenuType.PEAKMETER:
                case ARCMenuType.MUTE:
                    EnumMenuItem i0 = mItem.muteData.onDown();
                    sendToScreen(i0.label, true);
                    sendControllerValue(
                        mItem.controlParam.ControllerNumber
                        , i0.value);
                    break;

                case ARCMenuType.SELECT:
                    EnumMenuItem i1 = mItem.selectData.onDown();
                    sendToScreen(i1.label, true);
                    sendControllerValue(
                        mItem.controlParam.ControllerNumber
                        , i1.value);
                    break;

                case ARCMenuType.PRESET:
                    Preset o = mItem.presetData.onDown();
                    if (o != null)
                    {
                        currMenuItem.Value = o.Name;
                        sendToScreen(currMenuItem.Value, true);
                        if ( mItem.presetData.menuButtonConfirmation )
                        {
                            m_confirmationPreset = o;
                        } else
                        {
                            recallPreset( o );
                        }                        
                    }
                    break;
            }
        }

        /// <summary>
        /// While connected, recalls by the preset's Number; offline, it passes Number - 1, so
        /// preset 1 becomes 0. The offline path first lets pending window messages run and shows a
        /// wait cursor around the call.
        /// </summary>
        private void recallPreset(Preset p)
        {
            if (hostControl.IsConnected())
            {
                controlNet.recallPreset(p.Number);
            }
            else
            {
                Application.DoEvents();
                this.Cursor = Cursors.WaitCursor;
                controlNet.recallOfflinePreset(p.Number - 1);
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Turning the timer off and back on restarts its countdown with a 3000 ms interval; a
        /// timer that was off stays off.
        /// </summary>
        private void resetScrollTimer() {
            if (isARC2TypeController()) {
                bool oldEnabled = scrollTimer.Enabled;
                scrollTimer.Enabled = false;
                scrollTimer.Interval = 3000;
                scrollTimer.Enabled = oldEnabled;
            }
        }

        /// <summary>
        /// Hit-tests the click against each of the three regions in picture box coordinates. A hit
        /// restores the active brightness, records the button for painting and acts on it. Up and
        /// Down also arm pressAndHoldTimer with a 300 ms first delay; Menu never repeats.
        /// </summary>
        private void pictureBox_MouseDown(object sender, MouseEventArgs e) {

            if (!running) {
                return;
            }

            for (int i = 0; i < 3; i++) {
                if (menuButtons[i].IsVisible(e.X, e.Y)) {
                    setScreenBrightness(menu.menuPrefs.menuBrightness);
                    pressedButton = (eMenuButtons) i;
                    pressAndHoldTimer.Interval = 300;
                    switch (pressedButton) {
                        case eMenuButtons.Menu:
                            pictureBox.Invalidate();
                            onMenuButton();
                            break;

                        case eMenuButtons.Up:
                            pictureBox.Invalidate();
                            onUpButton();
                            pressAndHoldTimer.Enabled = true;
                            break;

                        case eMenuButtons.Down:
                            pictureBox.Invalidate();
                            onDownButton();
                            pressAndHoldTimer.Enabled = true;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Runs even when the menu is not running, so the overlay and any repeat always stop on
        /// release.
        /// </summary>
        private void pictureBox_MouseUp( object sender, MouseEventArgs e)
        {
            pressAndHoldTimer.Enabled = false;
            pressedButton = eMenuButtons.None;
            pictureBox.Invalidate();
        }

        private void pictureBox_MouseHover(object sender, EventArgs e) {
            // nothing
        }

        /// <summary>
        /// Reads the live value of the item's controller number and makes it the current choice of
        /// the item's data, so the display follows changes made elsewhere. Presets are not synced.
        /// setNextMenuItem and every update tick call it.
        /// </summary>
        private void syncCurrItemValue() {
            ARC2MenuItemData mItem = getCurrentMenu();

            if (mItem == null) {
                return;
            }

            if (mItem.controlParam == null) {
                return;
            }

            int currItem = 0;

            switch (mItem.menuType) {

                case ARCMenuType.MUTEROOMCOMBINE:
                case ARCMenuType.RMSMETER:
                case ARCMenuType.PEAKMETER:
                case ARCMenuType.MUTE:
                    ARC2Mute aMute = mItem.muteData;
                    currItem = getControllerValue(mItem.controlParam.ControllerNumber);
                    aMute.setCurrentItem(currItem);
                    break;

                case ARCMenuType.SELECT:
                    ARC2Select aSelect = mItem.selectData;
                    currItem = getControllerValue(mItem.controlParam.ControllerNumber);
                    aSelect.setCurrentItem(currItem);
                    break;

                case ARCMenuType.VOLUME:
                    ARC2Volume aVolume = mItem.volumeData;
                    currItem = getControllerValue(mItem.controlParam.ControllerNumber);
                    if (aVolume.type == eARC2VolumeType.ENUM) {
                        aVolume.enumVolume.setCurrentItem(currItem);
                    }
                    else if (aVolume.type == eARC2VolumeType.CONTINUOUS) {
                        aVolume.contVolume.setCurrentItem(currItem);
                    }

                    break;

                case ARCMenuType.PRESET:
                    // nothing
                    break;
            }
        }

        private void onUpdateDisplay() {

            // The first tick more than idleSpan after the last press dims the display, shows the
            // idle message when there is one and sets the idle flag. Since ticks are 3 s apart,
            // with idleSpan 10000 this happens between 10 and 13 seconds after the press.
            if (!mbIdleReached && getTickCount() - idleStart > idleSpan) {

                setScreenBrightness(menu.menuPrefs.inactiveBrightness);

                if (menu.menuPrefs.idleMessage.Length > 0) {
                    currMenuItem.IdleMessage = menu.menuPrefs.idleMessage;
                    sendToScreen(currMenuItem.IdleMessage, false);
                }

                // The MOD_FP value line is blanked so only the idle message is visible.
                if (controllerType == MenuArcConstants.MOD_FP)
                    lblFrontDisplay2.Text = "";

                mbIdleReached = true;

            } else {

                // While idle nothing is refreshed until a press clears the flag.
                if (!mbIdleReached) {

                    syncCurrItemValue();
                    currMenuItem.Value = getCurrentItemValue();

                    // ARC-style displays that are not scrolling alternate between name and value
                    // on each tick. The name is shown only if the last up/down press is over 2 s
                    // old; otherwise the flag is forced back to true and the value is shown again.
                    if (isARC2TypeController() && !scrollTimer.Enabled ) {
                        currMenuItem.bDisplayValue = !currMenuItem.bDisplayValue;

                        // display name, after 2 secs.
                        if ( !currMenuItem.bDisplayValue 
                                    && ((System.Environment.TickCount - currMenuItem.lastUpDownPress) > 2000) )
                        {
                            sendToScreen(currMenuItem.Name, false );
                        } else
                        {
                            currMenuItem.bDisplayValue = true;
                            sendToScreen( currMenuItem.Value, true );
                        }
                    } else
                    {
                        // if its a large or small view then display both variable and name
                        if ( controllerType == MenuArcConstants.MOD_FP )
                        {
                            // MOD_FP refreshes only its value line here; the name line keeps
                            // whatever sendToScreen last wrote.
                            sendToScreen(currMenuItem.Value, true );
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fires every updateTimer interval once runMenu has enabled it.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e) {
            onUpdateDisplay();
        }

        private bool isARC2TypeController() {
            // WEB shares the ARC button layout and is counted here, so its text goes to the
            // main display.
            return (controllerType == MenuArcConstants.CARDBUS
                || controllerType == MenuArcConstants.ARC_DSP
                || controllerType == MenuArcConstants.WEB );
        }

        /// <summary>
        /// Pauses 1500 ms at the start and end of a scroll and steps every 200 ms in between; a
        /// position past the end restarts at 0. With an 11-character ARC name (scrollMax 3),
        /// positions 0, 1 and 2 show characters 0-7, 1-8 and 2-9, and position 3 hands over to the
        /// value.
        /// </summary>
        private void scrollTimer_Tick(object sender, EventArgs e) {


            if ( scrollCurr > scrollMax ) {
                scrollCurr = 0;
                scrollTimer.Interval = 1500;

            } else if ( scrollCurr == scrollMax ) {
                scrollTimer.Interval = 1500;

            } else if ( scrollCurr == 0 ) {
                scrollTimer.Interval = 1500;

            } else {
                scrollTimer.Interval = 200;
            }

            if (!mbIdleReached && isARC2TypeController() ) {

                // At the end of a name scroll on an active ARC-style display the value is shown
                // for 3000 ms and the timer is restarted; the return skips the increment, so
                // scrollCurr stays at scrollMax.
                if (scrollCurr > scrollMax || scrollCurr == scrollMax) {

                    currMenuItem.bDisplayValue = !currMenuItem.bDisplayValue;
                    sendToScreen(currMenuItem.Value, true);
                    scrollTimer.Interval = 3000;

                    scrollTimer.Enabled = false;
                    scrollTimer.Enabled = true;
                    Console.WriteLine( "Sending Value" );
                    return;
                }
            }

            if (isARC2TypeController()) {

                if (mbIdleReached) {
                    try {
                        if (currMenuItem.IdleMessage != null && currMenuItem.IdleMessage.Length > 0) {
                            // Substring throws ArgumentOutOfRangeException when fewer than 8
                            // characters remain from scrollCurr; the catch blanks the display and
                            // stops scrolling.
                            lblDisplay.Text = currMenuItem.IdleMessage.Substring(scrollCurr, 8);
                        }
                    } catch (ArgumentOutOfRangeException) {
                        lblDisplay.Text = "";
                        scrollTimer.Enabled = false;
                    }
                } else {
                    try {
                        if (currMenuItem.Name != null && currMenuItem.Name.Length > 0) {
                            lblDisplay.Text = currMenuItem.Name.Substring(scrollCurr, 8);
                        }
                    } catch (ArgumentOutOfRangeException) {
                        lblDisplay.Text = "";
                        scrollTimer.Enabled = false;
                    }
                }

            } else {

                if (mbIdleReached) {
                    try {
                        // Front-panel types scroll 16 characters; when fewer remain, the whole
                        // text is shown and scrolling stops.
                        lblFrontDisplay1.Text = currMenuItem.IdleMessage.Substring(scrollCurr, 16);
                    } catch (ArgumentOutOfRangeException) {
                        lblFrontDisplay1.Text = currMenuItem.IdleMessage;
                        scrollTimer.Enabled = false;
                    }
                } else {
                    try {
                        lblFrontDisplay1.Text = currMenuItem.Name.Substring(scrollCurr, 16);
                    } catch (ArgumentOutOfRangeException) {
                        lblFrontDisplay1.Text = currMenuItem.Name;
                        scrollTimer.Enabled = false;
                    }
                }
            }

            // Reached only when the handover to the value above did not return.
            scrollCurr += 1;
        }

        /// <summary>
        /// Disables itself while acting so ticks cannot pile up, repeats the held button's action,
        /// then re-arms at 50 ms. A held button therefore repeats first after the 300 ms set on
        /// mouse down and then about every 50 ms until mouse up disables the timer.
        /// </summary>
        private void pressAndHoldTimer_Tick(object sender, EventArgs e)
        {
            pressAndHoldTimer.Enabled = false;

            if (inPressAndHold)
            {
                return;
            }

            inPressAndHold = true;

            switch (pressedButton)
            {
                case eMenuButtons.Up:
                    onUpButton();
                    break;

                case eMenuButtons.Down:
                    onDownButton();
                    break;
            }
            inPressAndHold = false;

            pressAndHoldTimer.Interval = 50;
            pressAndHoldTimer.Enabled = true;
        }

        /// <summary>
        /// The components container owns the three timers, so disposing it stops and releases them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the sizes, positions and intervals here are starting values that
        /// initController, the constructor and the mouse handlers overwrite. The picture box is
        /// added last, so the display labels stay above it in z-order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBox = new PictureBox();
            this.lblDisplay = new Label();
            this.updateTimer = new Timer(this.components);
            this.scrollTimer = new Timer(this.components);
            this.lblFrontDisplay1 = new Label();
            this.lblFrontDisplay2 = new Label();
            this.pressAndHoldTimer = new Timer(this.components);
            ((ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            //
            // pictureBox
            //
            this.pictureBox.Dock = DockStyle.Fill;
            this.pictureBox.Location = new Point(0, 0);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new Size(221, 355);
            this.pictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox.TabIndex = 0;
            this.pictureBox.TabStop = false;
            this.pictureBox.MouseDown += new MouseEventHandler(this.pictureBox_MouseDown);
            this.pictureBox.MouseHover += new EventHandler(this.pictureBox_MouseHover);
            this.pictureBox.Paint += new PaintEventHandler(this.pictureBox_Paint);
            this.pictureBox.MouseUp += new MouseEventHandler(this.pictureBox_MouseUp);
            //
            // lblDisplay
            //
            this.lblDisplay.BackColor = Color.Black;
            this.lblDisplay.Font = new System.Drawing.Font("Courier New", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDisplay.ForeColor = Color.LimeGreen;
            this.lblDisplay.Location = new Point(41, 95);
            this.lblDisplay.Name = "lblDisplay";
            this.lblDisplay.Size = new Size(130, 29);
            this.lblDisplay.TabIndex = 1;
            this.lblDisplay.Text = "BELVIRIX";
            this.lblDisplay.TextAlign = ContentAlignment.MiddleLeft;
            this.lblDisplay.Visible = false;
            //
            // updateTimer
            //
            this.updateTimer.Interval = 1000;
            this.updateTimer.Tick += new EventHandler(this.timer_Tick);
            //
            // scrollTimer
            //
            this.scrollTimer.Interval = 200;
            this.scrollTimer.Tick += new EventHandler(this.scrollTimer_Tick);
            //
            // lblFrontDisplay1
            //
            this.lblFrontDisplay1.BackColor = Color.FromArgb(3, 127, 192);
            this.lblFrontDisplay1.Font = new System.Drawing.Font("Courier New", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblFrontDisplay1.ForeColor = Color.White;
            this.lblFrontDisplay1.Location = new Point(13, 190);
            this.lblFrontDisplay1.Name = "lblFrontDisplay1";
            this.lblFrontDisplay1.Padding = new Padding(10, 0, 0, 0);
            this.lblFrontDisplay1.Size = new Size(205, 26);
            this.lblFrontDisplay1.TabIndex = 2;
            this.lblFrontDisplay1.Text = "BELVIRIX";
            this.lblFrontDisplay1.TextAlign = ContentAlignment.MiddleLeft;
            //
            // lblFrontDisplay2
            //
            this.lblFrontDisplay2.BackColor = Color.FromArgb(3, 127, 192);
            this.lblFrontDisplay2.Font = new System.Drawing.Font("Courier New", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblFrontDisplay2.ForeColor = Color.White;
            this.lblFrontDisplay2.Location = new Point(13, 216);
            this.lblFrontDisplay2.Name = "lblFrontDisplay2";
            this.lblFrontDisplay2.Size = new Size(205, 26);
            this.lblFrontDisplay2.TabIndex = 3;
            this.lblFrontDisplay2.TextAlign = ContentAlignment.MiddleCenter;
            //
            // pressAndHoldTimer
            //
            this.pressAndHoldTimer.Interval = 55;
            this.pressAndHoldTimer.Tick += new EventHandler(this.pressAndHoldTimer_Tick);
            //
            // MenuArc
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.lblFrontDisplay2);
            this.Controls.Add(this.lblFrontDisplay1);
            this.Controls.Add(this.lblDisplay);
            this.Controls.Add(this.pictureBox);
            this.Name = "MenuArc";
            this.Size = new Size(221, 355);
            ((ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
