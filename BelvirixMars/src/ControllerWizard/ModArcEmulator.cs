/*
 * Emulates a modular ARC wall panel built from several gangs, starting each gang from a saved
 * menu. Each of the four constructors does the same setup for one menu kind. It lays out
 * ModularArc and sizes the form. It then fetches the gang controls by index, casts them to ARCSW4,
 * ARCK1 or ARC_Mic, and gives each one its part of the menu data along with the shared
 * ControlNetCom, HostControl and online flag. In select-set layouts, pressing an SW4 button points
 * the K1 knob gang at the configuration for that button. stopEmulation halts every gang, using
 * whichever insert fields the constructor filled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Belvirix.Mars.CommonLib;

namespace Belvirix.Mars.ControllerWizard
{
    /// <summary>
    /// Form holding one ModularArc control; the constructor chosen by menu type decides the gang
    /// layout and which insert fields are set.
    /// </summary>
    public class ModArcEmulator : Form
    {
        /// <summary>
        /// Last SW4 gang a constructor started; in multi-gang layouts the earlier gangs are reached
        /// only through modularArc.
        /// </summary>
        private ARCSW4 sw4Insert;
        /// <summary>
        /// K1 knob gang, set by the K1 and SWK constructors and null otherwise, which stopEmulation
        /// checks before use.
        /// </summary>
        private ARCK1 k1Insert;
        /// <summary>
        /// Menu from the K1 constructor; the click handler reads it only when ArcType is K1, and
        /// GetK1ConfigArray checks it for null.
        /// </summary>
        private Belvirix.Mars.CommonLib.ARCK1Menu     m_k1Menu;
        /// <summary>
        /// Mic gang, set only by the MIC constructor.
        /// </summary>
        private ARC_Mic micInsert;
        /// <summary>
        /// Menu from the SWK constructor; the click handler reads it only when ArcType is
        /// MOD_ARC_SWK.
        /// </summary>
        private Belvirix.Mars.CommonLib.ARCSWKMenu    swkMenu;
        /// <summary>
        /// Knob configurations the click handler indexes by button: built once from the SWK
        /// select-set volumes, or fetched again on each click from the pressed K1e gang's data.
        /// </summary>
        private Belvirix.Mars.CommonLib.ARCK1Configuration[] k1Configs;
        /// <summary>
        /// Kept so the click handler can restart the K1 gang later; the K1 constructor always sets
        /// both, the SWK constructor only for Select_Set.
        /// </summary>
        private Belvirix.Mars.CommonLib.ControlNetCom  controlNet;
        private Belvirix.Mars.CommonLib.HostControl    m_hostControl;

        private System.ComponentModel.IContainer components = null;
        private ModularArc modularArc;
        private System.Windows.Forms.Label lblHelp;

        /// <summary>
        /// Panel sizes for one to five gangs: height stays 353 and width grows by about 140 per
        /// added gang, e.g. 218 for one gang and 359 for two.
        /// </summary>
        private System.Drawing.Size singleGangSize = new System.Drawing.Size(218, 353);
        private System.Drawing.Size doubleGangSize = new System.Drawing.Size(359, 353);
        private System.Drawing.Size tripleGangSize = new System.Drawing.Size(499, 353);
        private System.Drawing.Size quadGangSize = new System.Drawing.Size(639, 353);
        private System.Drawing.Size quintGangSize = new System.Drawing.Size(780, 353);

        // The SW4 gangs of a select-set layout, handed to the K1 insert.
        private List<ARCSW4> arcSW4InsertList = new List<ARCSW4>();

        /// <summary>
        /// Turns a client-area size into a whole-window size by adding both side borders to the
        /// width and the caption plus one border to the height. With a 1-pixel border and a
        /// 23-pixel caption, 218x353 would become 220x377.
        /// </summary>
        private System.Drawing.Size getWholeWindowSize(System.Drawing.Size control)
        {
            System.Drawing.Size result = new System.Drawing.Size(control.Width, control.Height);
            result.Width += SystemInformation.BorderSize.Width * 2;
            result.Height += SystemInformation.CaptionHeight + SystemInformation.BorderSize.Height;
            return result;
        }

        /// <summary>
        /// Maps the number of ARCEx-4e expansion gangs to a panel size, counting one extra gang for
        /// the base module: 2 gives tripleGangSize (499x353). Counts outside 0 to 4 fall back to
        /// singleGangSize, the same as 0.
        /// </summary>
        private System.Drawing.Size GetModularArcGangSize(int arcEx4eCount)
        {
            System.Drawing.Size modArcGangSize = singleGangSize;
            switch (arcEx4eCount)
            {
                case 1:         // 1 x ARCEx-4e with 1 x ARCK1
                    modArcGangSize = doubleGangSize; break;
                case 2:         // 2 x ARCEx-4e with 1 x ARCK1
                    modArcGangSize = tripleGangSize; break;
                case 3:         // 3 x ARCEx-4e with 1 x ARCK1
                    modArcGangSize = quadGangSize; break;
                case 4:         // 4 x ARCEx-4e with 1 x ARCK1
                    modArcGangSize = quintGangSize; break;
                case 0:         // 0 x ARCEx-4e with 1 x ARCK1
                    break;
            }
            return modArcGangSize;
        }


        /// <summary>
        /// For ARC-k1e that contains ARCEx-4e
        /// </summary>
        /// <param name="k1Menu"></param>
        /// <param name="ctrlNet"></param>
        /// <param name="hostControl"></param>
        /// <param name="bOnline"></param>
        public ModArcEmulator(ARCK1Menu k1Menu, ControlNetCom ctrlNet, HostControl hostControl, bool bOnline)
        {
            // InitializeComponent must run first, because modularArc and lblHelp are created there
            // and used on the following lines.
            InitializeComponent();
            m_k1Menu = k1Menu;
            modularArc.ArcType = eARCType.K1;  
            modularArc.UseLargeArcEx4eControls = true;
            // The expansion count is set before getGangControl is called below with gang indices
            // up to this count.
            modularArc.ArcEx4eCount = k1Menu.ArcEx4eCount;

            // Example: two ARCEx-4e gangs select tripleGangSize, so the control becomes 499x353
            // and the form adds borders and caption around it.
            Size modArcGangSize = GetModularArcGangSize(k1Menu.ArcEx4eCount);
            this.Size = getWholeWindowSize(modArcGangSize);
            modularArc.Size = modArcGangSize;
            lblHelp.Visible = true;

            // Get the hardware interface for the ARC-K1(e) as component on index 0
            k1Insert = (ARCK1)modularArc.getGangControl(0);
            modularArc.setTooltips(k1Menu);
            this.m_hostControl = hostControl;
            controlNet = ctrlNet;
            // Only the select-set case below fills this list, which is then handed to the K1 gang.
            arcSW4InsertList.Clear();

            // With no expansion gangs the K1 gang alone receives the whole cloned menu; otherwise
            // it receives only configuration and preferences, after all SW4 gangs have started.
            if (k1Menu.ArcEx4eCount == 0)
            {
                ARCK1Menu clonedArcK1Menu = Utility.DeepClone<ARCK1Menu>(k1Menu);   //ARCK1 is registered itself as it's menu's eventhandler.
                                                                                    //Thus we reigister to the cloned one instead of k1Menu.
                k1Insert.startEmulation(clonedArcK1Menu, ctrlNet, hostControl, bOnline);
            }
            else
            {
                // Gang 0 is the K1, so expansion gang index+1 takes ArcEx4eDataArray[index]: with
                // a count of 2, gangs 1 and 2 take entries 0 and 1. Menu types not matched below
                // start no gang.
                for (int index = 0; index < k1Menu.ArcEx4eCount; index++)
                {
                    switch (k1Menu.MenuItem.MenuType)
                    {
                        case ModARCMenuType.Mute:
                            {
                                ArcK1eMuteVolume muteVol = (ArcK1eMuteVolume)k1Menu.MenuItem;
                                sw4Insert = (ARCSW4)modularArc.getGangControl(index + 1);
                                // Every SW4 gang is wired to the click handler, but the handler
                                // acts only for the select-set menu type.
                                sw4Insert.ButtonClicked += sw4Insert_ButtonClicked;
                                sw4Insert.startEmulation(muteVol.ArcEx4eDataArray[index], k1Menu.Preferences, ctrlNet, hostControl, bOnline);

                                // The K1 gang starts only after the last SW4 gang, and with a null
                                // list, so button clicks in this layout never switch it.
                                if (index == k1Menu.ArcEx4eCount - 1)
                                {
                                    // Make a new copy of the structure to pass
                                    ARCK1Menu clonedArcK1Menu = Utility.DeepClone<ARCK1Menu>(k1Menu);
                                    k1Insert.startEmulationWithSW4InsertList(clonedArcK1Menu.Configuration, clonedArcK1Menu.Preferences, ctrlNet, hostControl, bOnline, null);
                                }
                            }
                            break;
                        case ModARCMenuType.Select:
                            {
                                ArcK1eSourceSelectVolume sourceSelectVol = (ArcK1eSourceSelectVolume)k1Menu.MenuItem;
                                sw4Insert = (ARCSW4)modularArc.getGangControl(index + 1);
                                sw4Insert.ButtonClicked += sw4Insert_ButtonClicked;
                                sw4Insert.startEmulation(sourceSelectVol.ArcEx4eDataArray[index], k1Menu.Preferences, ctrlNet, hostControl, bOnline);

                                if (index == k1Menu.ArcEx4eCount - 1)
                                {
                                    // Make a new copy of the structure to pass
                                    ARCK1Menu clonedArcK1Menu = Utility.DeepClone<ARCK1Menu>(k1Menu);
                                    k1Insert.startEmulationWithSW4InsertList(clonedArcK1Menu.Configuration, clonedArcK1Menu.Preferences, ctrlNet, hostControl, bOnline, null);
                                }

                            }
                            break;
                        case ModARCMenuType.Preset:
                            {
                                ArcK1ePresetVolume presetVol = (ArcK1ePresetVolume)k1Menu.MenuItem;
                                sw4Insert = (ARCSW4)modularArc.getGangControl(index + 1);
                                sw4Insert.ButtonClicked += sw4Insert_ButtonClicked;
                                sw4Insert.startEmulation(presetVol.ArcEx4eDataArray[index], k1Menu.Preferences, ctrlNet, hostControl, bOnline);

                                if (index == k1Menu.ArcEx4eCount - 1)
                                {
                                    // Make a new copy of the structure to pass
                                    ARCK1Menu clonedArcK1Menu = Utility.DeepClone<ARCK1Menu>(k1Menu);
                                    k1Insert.startEmulationWithSW4InsertList(clonedArcK1Menu.Configuration, clonedArcK1Menu.Preferences, ctrlNet, hostControl, bOnline, null);
                                }

                            }
                            break;
                        case ModARCMenuType.PageStation:
                            {
                                ArcK1ePageStationVolume pageStationVol = (ArcK1ePageStationVolume)k1Menu.MenuItem;
                                sw4Insert = (ARCSW4)modularArc.getGangControl(index + 1);
                                sw4Insert.ButtonClicked += sw4Insert_ButtonClicked;
                                sw4Insert.startEmulation(pageStationVol.ArcEx4eDataArray[index], k1Menu.Preferences, ctrlNet, hostControl, bOnline);

                                if (index == k1Menu.ArcEx4eCount - 1)
                                {
                                    // Make a new copy of the structure to pass
                                    ARCK1Menu clonedArcK1Menu = Utility.DeepClone<ARCK1Menu>(k1Menu);
                                    k1Insert.startEmulationWithSW4InsertList(clonedArcK1Menu.Configuration, clonedArcK1Menu.Preferences, ctrlNet, hostControl, bOnline, null);
                                }

                            }
                            break;
                        case ModARCMenuType.ARC_K1E_SELECT_SET_VOLUME:
                            {
                                ArcK1eSelectSetVolume selectSetVol = (ArcK1eSelectSetVolume)k1Menu.MenuItem;
                                sw4Insert = (ARCSW4)modularArc.getGangControl(index + 1);
                                sw4Insert.ButtonClicked += sw4Insert_ButtonClicked;
                                // Collected in gang order; the full list goes to the K1 gang after
                                // the last gang starts, and the click handler passes it again on
                                // each switch.
                                arcSW4InsertList.Add(sw4Insert);
                                sw4Insert.startEmulation(selectSetVol.ArcEx4eDataArray[index], k1Menu.Preferences, ctrlNet, hostControl, bOnline);

                                if ((index == k1Menu.ArcEx4eCount - 1))
                                {
                                    // The K1 configuration is read from a cloned menu, while
                                    // Preferences still come from the original menu.
                                    ARCK1Menu clonedArcK1Menu = (ARCK1Menu)k1Menu.Clone();
                                    ArcK1eSelectSetVolume clonedSelectSetVol = (ArcK1eSelectSetVolume)clonedArcK1Menu.MenuItem;
                                    // The K1 starts on the first gang's first knob configuration.
                                    // Its tooltips show that configuration's KnobA and KnobB until
                                    // a button click switches it.
                                    k1Insert.startEmulationWithSW4InsertList(
                                        clonedSelectSetVol.ArcEx4eDataArray[0].K1ConfigData[0], k1Menu.Preferences,
                                        ctrlNet, hostControl, bOnline, this.arcSW4InsertList);
                                    k1Insert.setTooltipData(clonedSelectSetVol.ArcEx4eDataArray[0].K1ConfigData[0].KnobA, 
                                                            clonedSelectSetVol.ArcEx4eDataArray[0].K1ConfigData[0].KnobB);                                
                                }
                                break;
                            }
                    }
                }
            }
        } //ModarcEmulator for ARC-k1e

        /// <summary>
        /// Constructor for ARCSW4
        /// </summary>
        /// <param name="sw4Menu"></param>
        /// <param name="ctrlNet"></param>
        /// <param name="hostControl"></param>
        /// <param name="bOnline"></param>
        public ModArcEmulator(ARCSW4Menu sw4Menu, ControlNetCom ctrlNet, HostControl hostControl, bool bOnline)
        {
            InitializeComponent();
            modularArc.ArcType = eARCType.SW4;
            modularArc.UseLargeArcEx4eControls = true;
            modularArc.ArcEx4eCount = sw4Menu.ArcEx4eCount;

            Size modArcGangSize = GetModularArcGangSize(sw4Menu.ArcEx4eCount);
            this.Size = getWholeWindowSize(modArcGangSize);
            modularArc.Size = modArcGangSize;
            modularArc.setTooltips(sw4Menu);
            
            // A lone SW4 sits at gang 0 and takes ArcEx4eDataArray[0]; menu types outside these
            // four start nothing.
            if (sw4Menu.ArcEx4eCount == 0)
            {
                sw4Insert = (ARCSW4)modularArc.getGangControl(0);
                switch (sw4Menu.MenuItem.MenuType)
                {
                    case ModARCMenuType.Mute:
                        {
                            ArcSW4eMuteVolume muteVol = (ArcSW4eMuteVolume)sw4Menu.MenuItem;
                            sw4Insert.ButtonClicked += sw4Insert_ButtonClicked;
                            sw4Insert.startEmulation(muteVol.ArcEx4eDataArray[0], sw4Menu.Preferences, ctrlNet, hostControl, bOnline);
                        }
                        break;
                    case ModARCMenuType.Select:
                        {
                            ArcSW4eSourceSelectVolume sourceSelectVol = (ArcSW4eSourceSelectVolume)sw4Menu.MenuItem;
                            sw4Insert.ButtonClicked += sw4Insert_ButtonClicked;
                            sw4Insert.startEmulation(sourceSelectVol.ArcEx4eDataArray[0], sw4Menu.Preferences, ctrlNet, hostControl, bOnline);
                        }
                        break;
                    case ModARCMenuType.Preset:
                        {
                            ArcSW4ePresetVolume presetVol = (ArcSW4ePresetVolume)sw4Menu.MenuItem;
                            sw4Insert.ButtonClicked += sw4Insert_ButtonClicked;
                            sw4Insert.startEmulation(presetVol.ArcEx4eDataArray[0], sw4Menu.Preferences, ctrlNet, hostControl, bOnline);
                        }
                        break;
                    case ModARCMenuType.PageStation:
                        {
                            ArcSW4ePageStationVolume pageStationVol = (ArcSW4ePageStationVolume)sw4Menu.MenuItem;
                            sw4Insert.ButtonClicked += sw4Insert_ButtonClicked;
                            sw4Insert.startEmulation(pageStationVol.ArcEx4eDataArray[0], sw4Menu.Preferences, ctrlNet, hostControl, bOnline);
                        }
                        break;
                }
            }
            else
            {
                // Here gang 0 is itself an SW4, so the loop runs count+1 times and gang index
                // takes ArcEx4eDataArray[index]: with one ARCEx-4e, gangs 0 and 1 take entries 0
                // and 1. Afterwards sw4Insert holds the last gang started.
                for (int index = 0; index < sw4Menu.ArcEx4eCount + 1; index++)
                {
                    switch (sw4Menu.MenuItem.MenuType)
                    {
                        case ModARCMenuType.Mute:       //for Arc-3x12 technically, not this Arc-4x2e with multiple instance
                            {
                                ArcSW4eMuteVolume muteVol = (ArcSW4eMuteVolume)sw4Menu.MenuItem;
                                sw4Insert = (ARCSW4)modularArc.getGangControl(index);
                                sw4Insert.ButtonClicked += sw4Insert_ButtonClicked;
                                sw4Insert.startEmulation(muteVol.ArcEx4eDataArray[index], sw4Menu.Preferences, ctrlNet, hostControl, bOnline);
                            }
                            break;
                        case ModARCMenuType.Select:      //for Arc-3x12 technically, not this Arc-4x2e with multiple instance
                            {
                                ArcSW4eSourceSelectVolume sourceSelectVol = (ArcSW4eSourceSelectVolume)sw4Menu.MenuItem;
                                sw4Insert = (ARCSW4)modularArc.getGangControl(index);
                                sw4Insert.ButtonClicked += sw4Insert_ButtonClicked;
                                sw4Insert.startEmulation(sourceSelectVol.ArcEx4eDataArray[index], sw4Menu.Preferences, ctrlNet, hostControl, bOnline);
                            }
                            break;
                        case ModARCMenuType.Preset:
                            {
                                ArcSW4ePresetVolume presetVol = (ArcSW4ePresetVolume)sw4Menu.MenuItem;
                                sw4Insert = (ARCSW4)modularArc.getGangControl(index);
                                sw4Insert.ButtonClicked += sw4Insert_ButtonClicked;
                                sw4Insert.startEmulation(presetVol.ArcEx4eDataArray[index], sw4Menu.Preferences, ctrlNet, hostControl, bOnline);

                            }
                            break;
                        case ModARCMenuType.PageStation:
                            {
                                ArcSW4ePageStationVolume pageStationVol = (ArcSW4ePageStationVolume)sw4Menu.MenuItem;
                                sw4Insert = (ARCSW4)modularArc.getGangControl(index);
                                sw4Insert.ButtonClicked += sw4Insert_ButtonClicked;
                                sw4Insert.startEmulation(pageStationVol.ArcEx4eDataArray[index], sw4Menu.Preferences, ctrlNet, hostControl, bOnline);
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// For Arc-3x12
        /// </summary>
        /// <param name="swkMenuIn"></param>
        /// <param name="ctrlNet"></param>
        /// <param name="hostControl"></param>
        /// <param name="bOnline"></param>
        public ModArcEmulator(Belvirix.Mars.CommonLib.ARCSWKMenu swkMenuIn, Belvirix.Mars.CommonLib.ControlNetCom ctrlNet, Belvirix.Mars.CommonLib.HostControl hostControl, bool bOnline)
        {
            InitializeComponent();
            // The SWK layout is always two gangs, an SW4 at index 0 and a K1 at index 1, so the
            // size is fixed rather than derived from a count.
            this.Size = getWholeWindowSize(doubleGangSize);
            modularArc.ArcType = eARCType.MOD_ARC_SWK;
            modularArc.Size = doubleGangSize;
            swkMenu = swkMenuIn;

            sw4Insert = (ARCSW4)modularArc.getGangControl(0);
            // Subscribed for every menu type, though the handler only acts when the menu type is
            // Select_Set.
            sw4Insert.ButtonClicked += sw4Insert_ButtonClicked;

            k1Insert = (ARCK1)modularArc.getGangControl(1);
            modularArc.setTooltips(swkMenu);
            // The help label moves to (160, 277) for this layout, away from its designer position
            // of (17, 279).
            lblHelp.Location = new Point(160, 277);
            lblHelp.Visible = true;
            // Each non-select-set type starts the SW4 and K1 gangs from their own parts of the
            // menu item, with a null SW4 list. Types matched by none of the branches start
            // nothing.
            if (swkMenu.MenuItem.MenuType == ModARCMenuType.Mute)
            {
                ARCSWKMuteVolume muteVol = (ARCSWKMuteVolume)swkMenu.MenuItem;
                sw4Insert.startEmulation(muteVol.SW4MuteData, swkMenu.Preferences, ctrlNet, hostControl, bOnline);
                k1Insert.startEmulationWithSW4InsertList(
                    muteVol.K1ConfigData, swkMenu.Preferences,
                    ctrlNet, hostControl, bOnline, null);
            }
            else if (swkMenu.MenuItem.MenuType == ModARCMenuType.PageStation)
            {
                ARCSWKPageStationVolume pageStationVol = (ARCSWKPageStationVolume)swkMenu.MenuItem;
                sw4Insert.startEmulation(pageStationVol.SW4PageStationData, swkMenu.Preferences, ctrlNet, hostControl, bOnline);
                k1Insert.startEmulationWithSW4InsertList(pageStationVol.K1ConfigData, swkMenu.Preferences,
                                                ctrlNet, hostControl, bOnline, null);
            }
            else if (swkMenu.MenuItem.MenuType == ModARCMenuType.Preset)
            {
                ARCSWKPresetVolume presetVol = (ARCSWKPresetVolume)swkMenu.MenuItem;
                sw4Insert.startEmulation(presetVol.SW4PresetData, swkMenu.Preferences, ctrlNet, hostControl, bOnline);
                k1Insert.startEmulationWithSW4InsertList(presetVol.K1ConfigData, swkMenu.Preferences,
                                                ctrlNet, hostControl, bOnline, null);
            }
            else if (swkMenu.MenuItem.MenuType == ModARCMenuType.Select)
            {
                ARCSWKSourceSelectVolume sourceSelectVol = (ARCSWKSourceSelectVolume)swkMenu.MenuItem;
                sw4Insert.startEmulation(sourceSelectVol.SelectData, swkMenu.Preferences, ctrlNet, hostControl, bOnline);
                k1Insert.startEmulationWithSW4InsertList(sourceSelectVol.K1ConfigData, swkMenu.Preferences,
                                                ctrlNet, hostControl, bOnline, null);
            }else if (swkMenu.MenuItem.MenuType == ModARCMenuType.Select_Set)
            {
                // Stored only in this branch, because the click handler reuses them only when the
                // menu type is Select_Set.
                m_hostControl = hostControl;
                controlNet = ctrlNet;
                ARCSWKSelectSet selectSet = (ARCSWKSelectSet)swkMenu.MenuItem;
                arcSW4InsertList.Clear();

                // Four knob configurations, one per SW4 button, each built from two consecutive
                // volumes. Configuration i takes Volumes[2i] as KnobA and Volumes[2i+1] as KnobB,
                // so i = 2 reads Volumes[4] and Volumes[5]; the loop needs at least eight volumes.
                int nLen = 4;

                k1Configs = new ARCK1Configuration[nLen];
                for (int i = 0; i < nLen ; i++)
                {
                    k1Configs[i] = ARCK1Configuration.CreateClass();
                    k1Configs[i].KnobA = selectSet.Volumes[i * 2];
                    k1Configs[i].KnobB = selectSet.Volumes[i * 2 + 1];
                }

                // The SW4 gang starts from the whole select set, while the K1 gang starts on
                // configuration 0 and receives the one-gang list.
                arcSW4InsertList.Add(sw4Insert);
                sw4Insert.startEmulation(selectSet, swkMenu.Preferences, controlNet, hostControl, bOnline);
                k1Insert.startEmulationWithSW4InsertList(k1Configs[0], swkMenu.Preferences,
                                                controlNet, hostControl, bOnline, arcSW4InsertList);
            }
        }

        /// <summary>
        /// ALL based on ARC-41 or ARC-41e
        /// </summary>
        /// <param name="micMenu"></param>
        /// <param name="ctrlNet"></param>
        /// <param name="hostControl"></param>
        /// <param name="bOnline"></param>
        public ModArcEmulator(Belvirix.Mars.CommonLib.ARCMICMenu micMenu, Belvirix.Mars.CommonLib.ControlNetCom ctrlNet, Belvirix.Mars.CommonLib.HostControl hostControl, bool bOnline)
        {
            InitializeComponent();
            // Two gangs: an SW4 at index 0 and a mic gang at index 1.
            this.Size = getWholeWindowSize(doubleGangSize);
            // The panel type is cast from the menu's own cType value instead of being fixed as in
            // the other constructors.
            modularArc.ArcType = (eARCType)micMenu.cType;
            modularArc.Size = doubleGangSize;
            sw4Insert = (ARCSW4)modularArc.getGangControl(0);
            micInsert = (ARC_Mic)modularArc.getGangControl(1);
            modularArc.setTooltips(micMenu);

            // No ButtonClicked subscription is made in this constructor, so SW4 clicks here never
            // reach the handler. Each menu type pairs an SW4 data part with a mic data part;
            // unmatched types start nothing.
            if (micMenu.MenuItem.MenuType == ModARCMenuType.Mute)
            {
                ARCMICMutePTT muteVol = (ARCMICMutePTT)micMenu.MenuItem;
                sw4Insert.startEmulation(muteVol.SW4MuteData, micMenu.Preferences, ctrlNet, hostControl, bOnline);
                micInsert.startEmulation(muteVol.MICPushData, micMenu.Preferences, ctrlNet, hostControl, bOnline);
            }
            else if (micMenu.MenuItem.MenuType == ModARCMenuType.MicMute)
            {
                ARCMICMuteMute muteMute = (ARCMICMuteMute)micMenu.MenuItem;
                sw4Insert.startEmulation(muteMute.SW4MuteData, micMenu.Preferences, ctrlNet, hostControl, bOnline);
                micInsert.startEmulation(muteMute.MICMuteData, micMenu.Preferences, ctrlNet, hostControl, bOnline);
            }
            else if (micMenu.MenuItem.MenuType == ModARCMenuType.PageStation)
            {
                ARCMICPageStationPTT pageStationVol = (ARCMICPageStationPTT)micMenu.MenuItem;
                sw4Insert.startEmulation(pageStationVol.SW4PageStationData, micMenu.Preferences, ctrlNet, hostControl, bOnline);
                micInsert.startEmulation(pageStationVol.MICPushData, micMenu.Preferences, ctrlNet, hostControl, bOnline);
            }
            else if (micMenu.MenuItem.MenuType == ModARCMenuType.Preset)
            {
                ARCMICPresetPTT presetVol = (ARCMICPresetPTT)micMenu.MenuItem;
                sw4Insert.startEmulation(presetVol.SW4PresetData, micMenu.Preferences, ctrlNet, hostControl, bOnline);
                micInsert.startEmulation(presetVol.MICPushData, micMenu.Preferences, ctrlNet, hostControl, bOnline);
            }
            else if (micMenu.MenuItem.MenuType == ModARCMenuType.Select)
            {
                ARCMICSourceSelectMute sourceSelectVol = (ARCMICSourceSelectMute)micMenu.MenuItem;
                sw4Insert.startEmulation(sourceSelectVol.SW4SelectData, micMenu.Preferences, ctrlNet, hostControl, bOnline);
                micInsert.startEmulation(sourceSelectVol.MICMuteData, micMenu.Preferences, ctrlNet, hostControl, bOnline);
            }
            else if (micMenu.MenuItem.MenuType == ModARCMenuType.MicPreset)
            {
                ARCMicPresetPreset presetPreset = (ARCMicPresetPreset)micMenu.MenuItem;
                sw4Insert.startEmulation(presetPreset.SW4PresetData, micMenu.Preferences, ctrlNet, hostControl, bOnline);
                micInsert.startEmulation(presetPreset.MicPresetData, micMenu.Preferences, ctrlNet, hostControl, bOnline);
            }
        }

        /// <summary>
        /// Returns the gang index of the given SW4 component, or -1 if it is not found.
        /// </summary>
        /// <param name="sw4Component"></param>
        /// <returns></returns>
        private int GetSW4GangIndex(ARCSW4 sw4Component)
        {
            // Scans the gangs in order and returns the first index whose control is this SW4. A
            // panel with one gang or fewer always gives -1, so callers treat -1 as not found.
            int gangCount = modularArc.getGangCount();
            int index = -1;

            if (gangCount > 1)
            {
                for (int i = 0; i < gangCount; i++)
                {
                    Control component = modularArc.getGangControl(i);
                    if ((component is ARCSW4) && (ARCSW4)component == sw4Component)
                    {
                        index = i;
                        break;
                    }
                }
            }
            return index;
        }

        /// <summary>
        /// Returns the pressed gang's knob configurations for a K1e select-set menu. It returns
        /// null for any other menu type, a null m_k1Menu, or a gang index of 0 or below. Gang 0 is
        /// the K1, so gang 2 reads ArcEx4eDataArray[1].
        /// </summary>
        private ARCK1Configuration[] GetK1ConfigArray(ARCSW4 sw4Component)
        {
            // This only work for ModAec-k1e ...
            ARCK1Configuration[] k1ConfigsLocal = null;
            int gangIndex = -1;

            if ((m_k1Menu != null) && (m_k1Menu.MenuItem.MenuType == ModARCMenuType.ARC_K1E_SELECT_SET_VOLUME))
            {
                ArcK1eSelectSetVolume selectSetVol = (ArcK1eSelectSetVolume)m_k1Menu.MenuItem;
                gangIndex = GetSW4GangIndex(sw4Component);
                if (gangIndex > 0)
                {
                    k1ConfigsLocal = selectSetVol.ArcEx4eDataArray[gangIndex - 1].K1ConfigData;
                }
            }
            return k1ConfigsLocal;
        }


        /// <summary>
        /// Switches the K1 gang when an SW4 button is pressed in a select-set layout; every other
        /// layout fails both tests and the click does nothing.
        /// </summary>
        private void sw4Insert_ButtonClicked(object sender, SW4ButtonClickedEventArgs e)
        {
            // The buttonIndex will be 1 higher than what we need
            int index = e.buttonIndex - 1;

            // Example: button 3 gives index 2 and selects k1Configs[2]. ArcType is tested first,
            // so swkMenu or m_k1Menu is read only when the matching constructor set it.
            if ((modularArc.ArcType == eARCType.MOD_ARC_SWK) && ((swkMenu.MenuItem.MenuType == ModARCMenuType.Select_Set)))
            {
                // The online flag is read from the host at click time instead of reusing the
                // constructor's bOnline.
                k1Insert.startEmulationWithSW4InsertList(k1Configs[index], swkMenu.Preferences,
                                                    controlNet, m_hostControl, m_hostControl.IsConnected(), arcSW4InsertList);
                k1Insert.setTooltipData(k1Configs[index].KnobA, k1Configs[index].KnobB);
            }
            else if ((modularArc.ArcType == eARCType.K1) && ((m_k1Menu.MenuItem.MenuType == ModARCMenuType.ARC_K1E_SELECT_SET_VOLUME)))
            {
                // k1Configs is replaced with the pressed gang's own configurations, so each
                // ARCEx-4e gang switches the K1 among its own set.
                k1Configs = GetK1ConfigArray((ARCSW4)sender);

                k1Insert.startEmulationWithSW4InsertList(k1Configs[index], m_k1Menu.Preferences,
                                                    controlNet, m_hostControl, m_hostControl.IsConnected(), arcSW4InsertList);
                k1Insert.setTooltipData(k1Configs[index].KnobA, k1Configs[index].KnobB);
            }
        }   //sw4Insert_ButtonClicked

        private void ModArcEmulator_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// This stops every SW4 gang on the panel and whatever the other fields hold at the
        /// moment. In the multi-module layouts, sw4Insert refers to the last gang that was started.
        /// </summary>
        public void stopEmulation()
        {
            // The loop skips sw4Insert so that gang is stopped once, by the null-checked call
            // after the loop.
            for (int i = 0; i < modularArc.getGangCount(); i++)
            {
                // The as cast yields null for K1 and mic gangs, so only SW4 gangs are stopped
                // inside the loop.
                ARCSW4 gang = modularArc.getGangControl(i) as ARCSW4;
                if (gang != null && gang != sw4Insert)
                    gang.stopEmulation();
            }
            if (sw4Insert != null)
                sw4Insert.stopEmulation();
            // The K1 and mic gangs stay null unless their constructor set them, hence the checks.
            if (k1Insert != null)
                k1Insert.stopEmulation();
            if (micInsert != null)
                micInsert.stopEmulation();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: each constructor replaces the control and client sizes set here, and
        /// lblHelp stays hidden unless the K1 or SWK constructor shows it.
        /// </summary>
        private void InitializeComponent()
        {
            this.modularArc = new ModularArc();
            this.lblHelp = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // modularArc
            // 
            this.modularArc.ArcType = eARCType.MOD_ARC_SWK;
            this.modularArc.ControlSize = eControlSize.Large;
            this.modularArc.Gang1Covered = false;
            this.modularArc.Gang2Covered = false;
            this.modularArc.Location = new System.Drawing.Point(0, 0);
            this.modularArc.MouseEnabled = true;
            this.modularArc.Name = "modularArc";
            this.modularArc.Size = new System.Drawing.Size(361, 353);
            this.modularArc.TabIndex = 0;
            this.modularArc.TooltipsEnabled = true;
            // 
            // lblHelp
            // 
            this.lblHelp.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
            this.lblHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHelp.Location = new System.Drawing.Point(17, 279);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(183, 54);
            this.lblHelp.TabIndex = 2;
            this.lblHelp.Text = "Double click the encoder knob to switch between knob A and B.   To raise or lower volume, click and drag knob up or down.\r\n";
            this.lblHelp.Visible = false;
            // 
            // ModArcEmulator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(693, 508);
            this.Controls.Add(this.lblHelp);
            this.Controls.Add(this.modularArc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ModArcEmulator";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.ModArcEmulator_Load);
            this.ResumeLayout(false);
        }
    }
}
