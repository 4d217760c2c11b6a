/*
 * Brings the main form online with a networked device, takes it offline, sends single controller
 * reads and writes to the right transport, and stores presets. goOnline first checks for a unit
 * address and asks for push or pull mode unless connStatus.NoModePrompt is set. It then sets up a
 * host route, connects through hostControl and checks the device name. In push mode it sends the
 * current site file to the device; in pull mode it reads the device's saved site file and live
 * values into currSiteFile. Both paths end by switching controlNet.ConnectionMode to CN_CM_HOST,
 * which sends sendController, sendControllers and getController through hostControl; goOffline
 * switches back and can copy host values into currSiteFile. The store methods capture controller
 * values into a Preset, from hostControl when connStatus.Online is set and from controlNet
 * otherwise, and place it in currSiteFile.presets at Number - 1.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Resources;
using System.Runtime.InteropServices; 
using System.Net.Sockets;
using CLUtility;
using Belvirix;
using AxCONTROLPANELACTIVEXLib;
using Belvirix.Mars.CommonLib;
using System.Reflection;

namespace Belvirix.Mars.MainApp
{
    /// <summary>
    /// Summary description for MainForm.
    /// </summary>
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Go Online, set all the control surface controllers to the states of the CurrSiteFile
        /// </summary>
        private void goOnline()
        {
            //should we run the connection wizard first?
            if (currSiteFile.siteData.unitIPAddress == "")
            {
                // An empty unitIPAddress means no device has been chosen yet. Going online
                // continues only if the user agrees, onConnectionWizard returns true, and the
                // wizard leaves a non-empty address; every other outcome returns before any
                // connection attempt.
                string strMessage = "You need to run the Connection Wizard before going online.\n";
                strMessage += "Would you like to find your device by running the Connection Wizard now?";
                string MsgCaption = ResourceMgr.getResString(CommonLib.ResourceStringName.MSG_APP_NAME);
                DialogResult response = MessageBox.Show(strMessage, MsgCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (response == DialogResult.Yes)
                {
                    bool okToContinue = onConnectionWizard();
                    if (!okToContinue)
                        return;
                    if (okToContinue && currSiteFile.siteData.unitIPAddress == "")
                        return;
                }
                else
                    return;
            }

            // The dialog is prefilled with the mode stored in AppSettings.OnlineMethod, and an OK
            // below writes the chosen mode back, so the last choice is offered next time.
            GoingOnlineForm fmOnline = new GoingOnlineForm();
            fmOnline.OnlineMode = (eGoOnlineMethod)AppSettings.OnlineMethod;
            fmOnline.Text = string.Format("Going Online - {0} ({1})", currSiteFile.siteData.unitName, currSiteFile.siteData.unitIPAddress);

            // Logging starts before the routing steps below so that their LogFile lines are
            // captured when logging is enabled.
            if (AppSettings.LogFile)
                LogFile.initLogFile();

            // determine how do we deal with code vs. configuration mismatch
            eJupiterTransferCondition appTransferCondition = default(eJupiterTransferCondition);
            try
            {
                eGoOnlineMethod onlineMethod = eGoOnlineMethod.pull;

                // Starts as Cancel so that, when the prompt is skipped, only NoModePrompt can let
                // the test at the outer if pass.
                DialogResult dlgRslt = DialogResult.Cancel;
                // When prompting is suppressed, the mode comes from the existing
                // connStatus.PushMode instead of the dialog.
                if (!connStatus.NoModePrompt)
                {
                    dlgRslt = fmOnline.ShowDialog(this);
                    // Lets the form repaint after the modal dialog closes and before the long
                    // connection work starts.
                    Application.DoEvents();

                    if (dlgRslt == DialogResult.OK)
                    {
                        onlineMethod = fmOnline.OnlineMode;
                        AppSettings.OnlineMethod = (int)onlineMethod;

                    }
                }
                else if (connStatus.PushMode)
                    onlineMethod = eGoOnlineMethod.push;
                else
                    onlineMethod = eGoOnlineMethod.pull;

                // Cancelling the dialog skips everything below, so the method goes straight to
                // finally, which restores the cursor and closes the dialog.
                if (connStatus.NoModePrompt || dlgRslt == DialogResult.OK)
                {
                    // In push mode the surface values are read into currSiteFile first, because
                    // those are the values later sent to the device. connStatus.PushMode then
                    // records the mode for the rest of this method and for later callers.
                    if (onlineMethod == eGoOnlineMethod.push)
                    {
                        getControllerValuesOffline(ref currSiteFile);
                        connStatus.PushMode = true;
                    }
                    else
                        connStatus.PushMode = false;

                    // Repeats the whole connection attempt after a failed try once the user reruns
                    // the Connection Wizard. The loop ends by break on success, when the user
                    // declines, or when the wizard is cancelled. A denied permission returns
                    // directly, and finally still runs.
                    do
                    {
                        uint ipAdapterVal = 0;

                        // configure windows host routing
                        ipAdapterVal = ControlNetCom.getIPValFromMac(currSiteFile.siteData.adapterMacAddress);
                        // The adapter chosen by MAC address gives the local IP, and
                        // findBestConnectionRoute picks a route from it to the unit. A null route
                        // or a failed AddRoute is only logged, and the connection is still
                        // attempted.
                        IPForwardEntry newRoute = IpRouteManager.findBestConnectionRoute(ControlNetCom.formatIPAddressStr(ipAdapterVal), currSiteFile.siteData.unitIPAddress);


                        // is there an old route that's no longer needed ???
                        IpRouteManager.Instance.CleanUpRoutes();

                        if (newRoute != null)
                        {
                            bool bAddRoute = IpRouteManager.Instance.AddRoute(newRoute);
                            if (bAddRoute)
                                LogFile.writeLine(string.Format("goOnline: adding new route {0}.", newRoute.ToString()));
                            else
                                LogFile.writeLine("goOnline: add new route failed");
                        }
                        else
                            LogFile.writeLine("goOnline: route did not need to be added or route failed");

                        // Connect to new unit
                        bool success = hostControl.connectToUnit(currSiteFile.siteData.unitIPAddress, ipAdapterVal);

                        // These start false so that a failed connect falls into the error branch.
                        // The name check runs only after a successful connect.
                        bool bNameMatches = false;
                        bool bNameSupported = false;
                        string newName = "";

                        if (success)
                        {
                            hostControl.sendDebugMessage("Windows 7 Hack START: wake up ftp server after device reboot.");
                            // FTP is initialised right after connecting and before the device name
                            // is read, bracketed by debug messages sent to the device. The
                            // site-file upload and download later in this method go over FTP.
                            FtpControl.initFTP(currSiteFile.siteData.unitIPAddress, hostControl);
                            hostControl.sendDebugMessage("Windows 7 Hack COMPLETE: wake up ftp server after device reboot.");

                            // If the device cannot report its name, bNameMatches stays false and
                            // the attempt counts as a failure. Both names are trimmed before
                            // comparing, so "Hall A " matches "Hall A".
                            bNameSupported = hostControl.getDeviceName(currSiteFile.siteData.unitIPAddress, ref newName);
                            bNameMatches = false;

                            if (bNameSupported)
                                bNameMatches = currSiteFile.siteData.unitName.Trim() == newName.Trim();
                        }
                        bool success2 = false;
                        // A nonzero return from setAdapterIP counts as success. Zero marks the
                        // ControlNet step as failed even when the host connection worked.
                        if (controlNet.setAdapterIP(ipAdapterVal) != 0)
                            success2 = true;

                        // All three checks must pass: the host connection, a matching device name,
                        // and the ControlNet adapter address.
                        if (bNameMatches && success && success2)
                        {
                            this.Cursor = Cursors.WaitCursor;

                            if (connStatus.PushMode)
                            {
                                //Ask for permissions
                                if (m_Splash != null)
                                    m_Splash.Hide();

                                // Push requires setup read-write access. The splash is hidden
                                // while the access prompt is shown. On denial the device is
                                // disconnected and the method returns before anything is written
                                // and before ConnectionMode changes.
                                if (!hostControl.getUserAccess(securityManager, CommonLib.eSecurityAccess.ESA_SETUP_READ_WRITE, currSiteFile.siteData))
                                {
                                    hostControl.disconnect();
                                    return;
                                }

                                if (m_Splash != null)
                                    m_Splash.Show();

                                Application.DoEvents();
                                this.Cursor = Cursors.WaitCursor;
                                // The app transfer runs before connStatus.hardSet(true) and before
                                // any controller values, power-on state, FIR tables, presets or
                                // events are sent.
                                appTransferCondition = doJupiterAppTransfer(connStatus.PushMode);
                                connStatus.hardSet(true);

                                // hasPushedOnline is passed in, so clearing the analog mappings
                                // depends on whether this site has been pushed before. It is set
                                // true further down after a successful push.
                                HostControl.clearAnalogControlMappings(hostControl, controlNet, currSiteFile.hasPushedOnline);

                                // A negative return is reported to the user, but the push carries
                                // on with the remaining downloads.
                                int retVal = hostControl.setControllerValues(currSiteFile.controllerValues);
                                if (retVal < 0) showGetControllerValuesError(retVal, "Device Values Not Saved");

                                bool bOnStateResult = hostControl.setPowerOnState(currSiteFile.powerOnState.PowerOnStateType, currSiteFile.powerOnState.PresetNumber);
                                // WasDownloaded records whether the power-on state reached the
                                // device.
                                currSiteFile.powerOnState.WasDownloaded = bOnStateResult;

                                hostControl.downloadFirTables(currSiteFile.firFilterData);
                                hostControl.downloadAllArcWebs(currSiteFile.externalControllers);
                                writePresetsHardware();
                                downloadEvents(currSiteFile.eventList);

                                // upload siteFile
                                string curSaveFile = currSiteFile.fileName;
                                // A site file that was never saved to disk is serialised to a temp
                                // file with a new fileCRC, save time, app version and server
                                // strings, so that there is a file to upload. The temp file is
                                // deleted after the upload and DSP backup.
                                bool usingTempFile = false;
                                if (!File.Exists(curSaveFile))
                                {
                                    usingTempFile = true;
                                    curSaveFile = Path.GetTempFileName();
                                    currSiteFile.fileCRC = Guid.NewGuid();
                                    currSiteFile.fileLastSavedTime = DateTime.Now;
                                    currSiteFile.siteVersionInfo.setAppVersion(Assembly.GetExecutingAssembly().GetName().Version);
                                    readJupiterServerStrings(controlNet.ConnectionMode);
                                    CommonLib.ObjectXMLSerializer<SiteFile>.Save(currSiteFile, curSaveFile);
                                }
                                // uploadSiteFile zips the XML and sends it by FTP. The DSP state
                                // backup follows the upload.
                                uploadSiteFile(curSaveFile);
                                hostControl.backupDSPState();

                                if (usingTempFile)
                                {
                                    try
                                    {
                                        System.IO.File.Delete(curSaveFile);
                                    }
                                    catch (System.Exception ex)
                                    {
                                        // A failed delete is only written to the console and does
                                        // not stop going online.
                                        Console.WriteLine("Failed to delete temp file: " + ex.Message);
                                    }
                                }
                            }
                            else
                            {
                                // Set when the device's app ID differs from the local one. It
                                // later decides between reopening the whole site file and only
                                // refreshing values.
                                bool bVersionChanged = false;

                                //Ask for permissions
                                if (m_Splash != null)
                                    m_Splash.Hide();

                                // Pull needs only read-only access. A denial disconnects and
                                // returns, as in push mode.
                                if (!hostControl.getUserAccess(securityManager, CommonLib.eSecurityAccess.ESA_READ_ONLY, currSiteFile.siteData))
                                {
                                    hostControl.disconnect();
                                    return;
                                }

                                if (m_Splash != null)
                                    m_Splash.Show();

                                Application.DoEvents();
                                this.Cursor = Cursors.WaitCursor;

                                // The device's stored site file, or null. With null, the local
                                // site data is kept and only the live values read below are
                                // applied.
                                SiteFile bootedSiteFile = downloadSiteFile(currSiteFile);
                                this.Cursor = Cursors.WaitCursor;

                                connStatus.hardSet(true);

                                if (bootedSiteFile != null)
                                {
                                    // Each section replaces the local one only when the device
                                    // file has it. Presets, power-on state, events, FIR data and
                                    // linked controllers are taken as Clone() results of the
                                    // device file's objects.
                                    if (bootedSiteFile.configData != null) currSiteFile.configData = bootedSiteFile.configData;
                                    if (bootedSiteFile.externalControllers != null) currSiteFile.externalControllers = bootedSiteFile.externalControllers;
                                    // Runs right after externalControllers may have been replaced
                                    // by the device's list.
                                    addArcWebsIfMissing(currSiteFile);
                                    if (bootedSiteFile.presets != null) currSiteFile.presets = (Presets)bootedSiteFile.presets.Clone();
                                    if (bootedSiteFile.powerOnState != null) currSiteFile.powerOnState = (PowerOnState)bootedSiteFile.powerOnState.Clone();
                                    if (bootedSiteFile.eventList != null) currSiteFile.eventList = (Events)bootedSiteFile.eventList.Clone();

                                    if (bootedSiteFile.jupiterAppDesc != null)
                                    {
                                        // The app description is looked up by name in
                                        // jupiterAppManager instead of being taken from the device
                                        // file. A different AppID marks the version as changed.
                                        if (currSiteFile.jupiterAppDesc.AppID != bootedSiteFile.jupiterAppDesc.AppID)
                                            bVersionChanged = true;
                                        currSiteFile.jupiterAppDesc = jupiterAppManager.findAppFromName(bootedSiteFile.jupiterAppDesc.AppName);
                                    }

                                    // When the device file has no FIR data, new FIR data is built
                                    // from the app description resolved just above, so that lookup
                                    // has to come first.
                                    if (bootedSiteFile.firFilterData == null)
                                        currSiteFile.firFilterData = FirFilterData.createNew(currSiteFile.jupiterAppDesc.ShowFirFilterManager, currSiteFile.jupiterAppDesc.getFirFilterSlots());
                                    else
                                        currSiteFile.firFilterData = (FirFilterData)bootedSiteFile.firFilterData.Clone();

                                    setFirFilterMenus(currSiteFile.firFilterData.ShowManager);
                                    // The FIR filters are sent through controlNet in controller
                                    // mode, matching the menu state set from ShowManager.
                                    downloadFirFilters(currSiteFile.firFilterData, CN_CONNECTION_MODE.CN_CM_CONTROLLER);

                                    // A missing linked-controller section is replaced by a newly
                                    // created set of groups.
                                    if (bootedSiteFile.linkedControllers == null)
                                        currSiteFile.linkedControllers = LinkedControllerGroups.createNew();
                                    else
                                        currSiteFile.linkedControllers = (LinkedControllerGroups)bootedSiteFile.linkedControllers.Clone();
                                }

                                // cv is passed by ref to be filled. The return is used as a count
                                // of number/value pairs, hence cvCount * 2 below; for example, 40
                                // pairs give an 80-entry array.
                                ushort[] cv = new ushort[1];
                                int cvCount = getControllerValuesOnline(ref cv);
                                // In pull mode the app transfer comes after the live values are
                                // read and before initSiteFileContFactory rebuilds the controls.
                                appTransferCondition = doJupiterAppTransfer(connStatus.PushMode);
                                Console.WriteLine("Pull Mode: appTransferCondition={0}", appTransferCondition);
                                initSiteFileContFactory(currSiteFile, true);

                                // if saved value is bad, use the dsp value instead
                                if (appTransferCondition != eJupiterTransferCondition.TransferFail &&
                                    cvCount > 0)
                                {
                                    // Live device values win unless the transfer failed or none
                                    // were read. The device's saved site values are the fallback,
                                    // and with neither the local values stay.
                                    currSiteFile.setControllerValues(cv, cvCount * 2);
                                    Console.WriteLine("Pull Mode: restoring dsp values to SiteFile");
                                }
                                else if (bootedSiteFile != null)
                                {
                                    currSiteFile.setControllerValues(bootedSiteFile.controllerValues, bootedSiteFile.controllerValues.Length);
                                    Console.WriteLine("Pull Mode: restoring pulled Sited file value to CurrSiteFile");
                                }

                                // A changed app version reopens the whole site file. Otherwise
                                // only controlNet gets the merged values; hostControl gets them in
                                // both cases.
                                if (bVersionChanged)
                                    openSiteFile(currSiteFile);
                                else
                                    controlNet.setControllerValues(currSiteFile.controllerValues);

                                hostControl.setControllerValues(currSiteFile.controllerValues);
                            }

                            // Shared tail for both modes, reached only after a successful
                            // connection.
                            setOnlineButton(true, true);

                            controlNet.UnitIPAddress = currSiteFile.siteData.unitIPAddress;
                            // The address string becomes the uint that the control panel's XML
                            // address changes to from 0. currXMLAddress keeps it so that goOffline
                            // can change it back to 0.
                            uint xmlIPAddress = ControlNetCom.formatIpAddress(currSiteFile.siteData.unitIPAddress, false);
                            controlPanel.changeXMLIPAddress(0, (int)xmlIPAddress, false);
                            currXMLAddress = xmlIPAddress;
                            setControlNetDiscoAddesses(currSiteFile);

                            // Emergency state is forced off before the connection mode is switched
                            // below.
                            controlNet.forceEmergencyOff();

                            // Push reads the server strings in the current mode, switches to host
                            // and sends them to the host side. Pull reads them from the host,
                            // sends them to the controller side, and only then switches. In both
                            // cases the panel list is refreshed after the switch.
                            if (connStatus.PushMode)
                            {
                                readJupiterServerStrings(controlNet.ConnectionMode);
                                controlNet.ConnectionMode = CN_CONNECTION_MODE.CN_CM_HOST;
                                sendJupiterServerStrings(CN_CONNECTION_MODE.CN_CM_HOST);
                                forcePanelListUpdate();
                                // Marks the site as pushed, which changes how the next push clears
                                // analog mappings.
                                currSiteFile.hasPushedOnline = true;
                                hostControl.downloadLinkedControllers(currSiteFile.linkedControllers);
                            }
                            else
                            {
                                readJupiterServerStrings(CN_CONNECTION_MODE.CN_CM_HOST);
                                sendJupiterServerStrings(CN_CONNECTION_MODE.CN_CM_CONTROLLER);
                                controlNet.ConnectionMode = CN_CONNECTION_MODE.CN_CM_HOST;
                                forcePanelListUpdate();
                            }

                            hostControl.setEmergencyTestState(false);

                            if (connStatus.PushMode)
                                HostControl.mapAnalogControlConnections(hostControl, controlNet, currSiteFile.externalControllers);

                            // Only a successful connection is added to the recent-connections
                            // list.
                            addSiteToConnectionList(currSiteFile.siteData);

                            // firmware uptodate ???
                            float idealFWVersion = HostControl.getIdealFirmwareVersion();
                            // Versions are parsed with the invariant culture's decimal point, so
                            // "2.15" parses as 2.15 in any locale. An unparseable main version
                            // becomes 1.
                            string curFWVersion = hostControl.getFirmwareVersion();
                            float fCurFWVersion = 1;
                            try { fCurFWVersion = float.Parse(curFWVersion, System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.CultureInfo.InvariantCulture); }
                            catch (Exception) { fCurFWVersion = 1; }

                            // arc web uptodate ???
                            float idealAWFWVersion = HostControl.getIdealArcWebVersion();
                            // An unparseable second firmware version becomes 0 in the catch, which
                            // is lower than any positive ideal version.
                            string curAWFWVersion = hostControl.getArcWebFirmwareVersion(true);
                            float fCurAWFWVersion = 1;
                            try { fCurAWFWVersion = float.Parse(curAWFWVersion, System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.CultureInfo.InvariantCulture); }
                            catch (Exception) { fCurAWFWVersion = 0; }

                            // The prompt appears when either version is older and the user has
                            // firmware-upgrade access. Because of &&, the access check runs only
                            // when some version is older.
                            if ((fCurFWVersion < idealFWVersion || fCurAWFWVersion < idealAWFWVersion) &&
                                 hostControl.getUserAccess(securityManager, CommonLib.eSecurityAccess.FIRMWARE_UPGRADE, currSiteFile.siteData))
                            {
                                string MsgCaption = ResourceMgr.getResString(CommonLib.ResourceStringName.MSG_APP_NAME);
                                string strMessage = "A newer version is available for your device's firmware. Some features may be unavailable until firmware is upgraded. ";
                                strMessage += string.Format("Would you like to upgrade now?\n\n Current Main Version:  {0:0.00} \n Upgrade Main Version: {1:0.00}\n\n", fCurFWVersion, idealFWVersion);
                                strMessage += string.Format("Current ARC-WEB Version: {0} \nUpgrade ARC-WEB Version: {1:0.00}", curAWFWVersion, idealAWFWVersion);
                                DialogResult response = MessageBox.Show(strMessage, MsgCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                // Declining the upgrade ends the loop and leaves the form online.
                                if (response != DialogResult.Yes)
                                    break;
                                openFWUpgradeDialog();
                            }
                            // Successful connection: leave the retry loop.
                            break;
                        }
                        else
                        {
                            // Builds the failure message, then offers the wizard again; a yes
                            // loops back to retry with whatever address the wizard leaves.
                            string strMessage = "Connection Error.\n\n";
                            strMessage += string.Format("The device '{0}' at address '{1}' could not be found.", currSiteFile.siteData.unitName, currSiteFile.siteData.unitIPAddress);
                            // Name-mismatch details are shown only when the connection worked, the
                            // device reported a name, and that name differed.
                            if (success && bNameSupported && bNameMatches == false)
                            {
                                strMessage += string.Format(" Unit name mismatch.\n");
                                strMessage += string.Format("Expected Name:\t '{0}'\n", currSiteFile.siteData.unitName.Trim());
                                strMessage += string.Format("Device's Name:\t '{0}'\n\n", newName);
                            }
                            else
                            {
                                // The failed step is named as follows: "FTP" when connected but no
                                // name was returned, "ControlNet" when connected but setAdapterIP
                                // returned 0, otherwise "Host". For example, success = false
                                // always reports Host.
                                string commandFail = "Host";
                                if (bNameSupported == false && success == true)
                                    commandFail = "FTP";
                                else if (!success2)
                                    if (success)
                                        commandFail = "ControlNet";

                                strMessage += string.Format(" ({0} command failed)\n\n", commandFail);
                            }

                            strMessage += "Would you like to find your device by running the Connection Wizard now?";
                            string MsgCaption = ResourceMgr.getResString(CommonLib.ResourceStringName.MSG_APP_NAME);
                            DialogResult response = MessageBox.Show(strMessage, MsgCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (response != DialogResult.Yes)
                                break;

                            // Last attempt failed explain why and try again
                            bool okToContinue = onConnectionWizard();

                            // user canceled the wizzard, break loop and return
                            if (!okToContinue)
                                break;
                        }
                    } while (true);
                }
            }
            catch (System.Exception exp)
            {
                // Any exception shows the message and calls goOffline(false, false), which
                // disconnects without reading values back and without showing further messages.
                this.Cursor = Cursors.Default;
                string MsgText = "Going Online Error\n\n";
                MsgText += "An unexpected error occurred while connecting to your device.\n";
                MsgText += "If this error persists, please contact technical support.\n\n";
                MsgText += string.Format("{0}\n\n", exp.Message);
                string MsgCaption = ResourceMgr.getResString(CommonLib.ResourceStringName.MSG_APP_NAME);
                MessageBox.Show(MsgText, MsgCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                goOffline(false, false);
            }
            finally
            {
                // finally also runs after the early returns for denied access. The mute-all
                // override is cleared only when an app transfer ran, and the online dialog is
                // always closed.
                if (appTransferCondition != eJupiterTransferCondition.NO_TRANSFER)
                    hostControl.setMuteAllOverride(false);

                this.Cursor = Cursors.Default;
                if (fmOnline != null)
                    fmOnline.Close();

            }
        }


        /// <summary>
        /// Pairs go to hostControl while goOnline has set CN_CM_HOST, and to controlNet otherwise.
        /// The array holds number/value pairs, as sendController builds them.
        /// </summary>
        private void sendControllers(ushort[] controllerPairs)
        {
            if (controlNet.ConnectionMode == CN_CONNECTION_MODE.CN_CM_HOST)
                hostControl.setControllerValues(controllerPairs);
            else
                controlNet.setControllerValues(controllerPairs);
        }


        /// <summary>
        /// In host mode a single value is sent as one two-element pair; in controller mode
        /// controlNet takes the number and value directly.
        /// </summary>
        private void sendController(int controllerNum, int controllerVal)
        {
            if (controlNet.ConnectionMode == CN_CONNECTION_MODE.CN_CM_HOST)
                hostControl.setControllerValues(new ushort[] { (ushort)controllerNum, (ushort)controllerVal });
            else
                controlNet.sendControllerValue(controllerNum, controllerVal);
        }


        /// <summary>
        /// Reads one value from the same side that sendController writes to, chosen by
        /// ConnectionMode.
        /// </summary>
        private int getController(int controllerNum)
        {
            return controlNet.ConnectionMode == CN_CONNECTION_MODE.CN_CM_HOST ?
                hostControl.getControllerValue(controllerNum) :
                controlNet.getControllerValue(controllerNum);
        }


        /// <summary>
        /// The site XML is added to a zip in a new temp file. FileMode.Truncate works here because
        /// GetTempFileName has already created the file. The zip is uploaded by FTP to the device
        /// path built from ConnWizForm.savedUnitFileName, the temp zip is deleted, and the upload
        /// result is returned.
        /// </summary>
        bool uploadSiteFile(string xmlFile)
        {
            bool success = false;

            string targetURI = FtpControl.getRemoteSiteFileURI(currSiteFile.siteData.unitIPAddress, Belvirix.Mars.ConnectionWizard.ConnWizForm.savedUnitFileName);
            string tempZip = Path.GetTempFileName();
            CommonLib.ZipFile zip = new CommonLib.ZipFile(tempZip, 6, FileMode.Truncate);
            zip.Add(xmlFile);
            zip.Close();
            success = FtpControl.Upload(tempZip, targetURI, true, null, null);

            File.Delete(tempZip);

            return success;
        }


        /// <summary>
        /// With no set presets, the device's presets are only cleared. Otherwise they are cleared
        /// inside a transaction and each set preset is written. Presets that fail to write are
        /// collected and reported in one message after the transaction stops.
        /// </summary>
        void writePresetsHardware()
        {
            int presetCount = currSiteFile.presets.SetCount;
            bool writeSucceded = false;

            if (presetCount > 0)
            {
                writeSucceded = hostControl.startPresetTransaction();
                hostControl.clearAllPresets();

                // Only the result of starting the transaction is logged, to the console.
                Console.WriteLine("startPresetTransaction()={0}", writeSucceded);

                List<string> failedPresets = new List<string>();
                foreach (Preset p in currSiteFile.presets)
                {
                    // Unset presets are skipped, so their slots stay empty after clearAllPresets.
                    if (p.IsSet)
                    {
                        if (!hostControl.writePreset(p))
                        {
                            failedPresets.Add(p.ToString());
                        }
                    }
                }
                writeSucceded = hostControl.stopPresetTransaction();

                // show fail message
                if (failedPresets.Count > 0)
                {
                    string caption = ResourceMgr.getResString(CommonLib.ResourceStringName.MSG_APP_NAME);
                    string message = "Preset error, the following presets were not written:\n";
                    foreach (string v in failedPresets)
                        message += "\n" + v;

                    MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
                hostControl.clearAllPresets();
        }

        /// <summary>
        /// Sets all the control surface controllers to the online state and disconnect from the unit.
        /// </summary>
        private void goOffline(bool bShowMsg, bool bGetHostData)
        {
            // With these defaults nothing is copied back unless bGetHostData is true.
            ushort[] cv = new ushort[1];
            int cvCount = 0;

            this.Cursor = Cursors.WaitCursor;

            // The user is logged out and the online button reset before anything else.
            securityManager.logoutUser();
            setOnlineButton(false, true);
            if (bGetHostData)
            {
                // Values, the power-on state and server strings are read from the host while still
                // connected; all of this must happen before hostControl.disconnect below.
                cv = new ushort[2];
                cvCount = getControllerValuesOnline(ref cv);
            }

            if (bGetHostData)
            {
                ePowerOnStateType onType = ePowerOnStateType.NO_ACTION;
                int onPreset = 0;

                // The local power-on state changes only when the device reports one.
                if (hostControl.getPowerOnState(ref onType, ref onPreset))
                {
                    currSiteFile.powerOnState.PowerOnStateType = onType;
                    currSiteFile.powerOnState.PresetNumber = onPreset;
                }

                readJupiterServerStrings(CN_CONNECTION_MODE.CN_CM_HOST);
            }

            // ControlNet returns to controller mode with emergency state off. The meters are
            // cleared, and the XML address is changed from currXMLAddress back to 0, reversing
            // goOnline.
            controlNet.setEmergencyTestState(false);
            controlNet.ConnectionMode = CN_CONNECTION_MODE.CN_CM_CONTROLLER;
            controlNet.forceEmergencyOff();
            controlNet.setEmergencyTestState(false);
            controlPanel.clearMeters();
            controlPanel.changeXMLIPAddress((int)currXMLAddress, 0, false);
            connStatus.hardSet(false);
            hostControl.disconnect();

            // if real download, set values to dsp the relative to host mode
            if (cvCount > 0 && bGetHostData == true)
            {
                // Host values overwrite the site file and are pushed to controlNet only when some
                // were read. A negative count is reported only when both flags are set, and zero
                // does nothing.
                currSiteFile.setControllerValues(cv, cvCount * 2);
                controlNet.setControllerValues(currSiteFile.controllerValues);

                sendJupiterServerStrings(CN_CONNECTION_MODE.CN_CM_CONTROLLER);
            }
            else if (cvCount < 0)
            {
                // error message
                if (bShowMsg && bGetHostData)
                    showGetControllerValuesError(cvCount, "Settings could not be retreived from the hardware.");
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// raised when the user clicks an item in the connection menu's list
        /// checks if the menu item was linked to siteData (as a Tag)
        /// changes the SiteFile.siteData to equal the menu item clicked upon
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripOnlineDropDownMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            // Picking a recent connection replaces siteData with the SiteData in the item's Tag
            // and goes online. When already online, the user must confirm. goOffline(true, true)
            // then reads values back from the current device before siteData changes; answering no
            // leaves everything as it is.
            if (CurrSiteFile == null)
                return;

            ToolStripMenuItem mItem = (ToolStripMenuItem)sender;
            SiteData sd = (SiteData)mItem.Tag;

            if (connStatus.Online)
            {
                string MsgText = "Break current connection?";
                string MsgCaption = ResourceMgr.getResString(CommonLib.ResourceStringName.MSG_APP_NAME);
                DialogResult answer = MessageBox.Show(MsgText, MsgCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (answer == DialogResult.Yes)
                {
                    goOffline(true, true);
                    CurrSiteFile.siteData = sd;
                    setOnlineButton(connStatus.Online, true);
                    this.toolStripOnlineButton.Checked = true;
                    goOnline();
                }
            }
            else
            {
                // Offline: no disconnect is needed, so the new site data is applied and goOnline
                // runs directly.
                CurrSiteFile.siteData = sd;
                setOnlineButton(connStatus.Online, true);
                this.toolStripOnlineButton.Checked = true;
                goOnline();
            }
        }

        /// <summary>
        /// raised when the user clicks clear connection in the File menu
        /// gets a temp list of database keys, deletes each key from the database
        /// sets up the File menu's Connection list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void clearConnectionsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The recent-connection list is cleared only after a yes.
            string MsgText = "Are you sure you want to clear your connection list?";
            string MsgCaption = ResourceMgr.getResString(CommonLib.ResourceStringName.MSG_APP_NAME);
            DialogResult answer = MessageBox.Show(MsgText, MsgCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (answer == DialogResult.Yes)
                clearRecentConnectionMenus();
        }

        /// <summary>
        /// Captures the values of the preset's zone controllers and stores the preset in slot
        /// Number - 1, so preset 1 goes to index 0. Optional extra pairs are merged in. Online, the
        /// preset is also written to the device. The return is true only when that device write
        /// succeeded; offline it is always false.
        /// </summary>
        bool storePreset788(Preset newPreset, ushort[] combineControllerPairs)
        {
            bool bPresetOut = false;
            bool success = true; //flag used to gain weight of correctness during save routine.
            int idx = newPreset.Number - 1;

            if (connStatus.Online)                  //When online
            {
                int[] zcl = newPreset.getZoneControllerListAsArray();
                ushort[] cv = new ushort[zcl.Length * 2];
                // cv is sized at two entries per zone controller before the host fills it.
                hostControl.getControllerList(zcl, ref cv);
                if (combineControllerPairs != null && combineControllerPairs.Length > 0)
                    cv = HostControl.combineControllerPairArrays(cv, combineControllerPairs, true);
                bPresetOut = false;   //***So this preset does not get sent to the hardware when the site is closed***
                if (cv.Length > 0)
                {
                    newPreset.setControllerValues(cv, cv.Length);
                    newPreset.NeedsDownloading = true;
                    bPresetOut = hostControl.writePreset(newPreset);
                }
            }
            else    //offline
            {
                ushort[] cv = new ushort[1];
                // Offline, the pair count is recomputed from presetData when the merged array is
                // non-empty. For example, 0 pairs from controlNet plus 3 combined pairs gives 6
                // entries, a count of 3, and a successful store.
                int cvCount = controlNet.getControllerList(newPreset.getZoneControllerListAsArray(), ref cv);
                if (combineControllerPairs != null && combineControllerPairs.Length > 0)
                    cv = HostControl.combineControllerPairArrays(cv, combineControllerPairs, true);
                if (cv.Length > 0)
                {
                    newPreset.setControllerValues(cv, cv.Length);
                    newPreset.NeedsDownloading = true;
                    cvCount = newPreset.presetData.Length / 2;
                }
                success = (cvCount > 0);
            }

            if (success)
            {
                currSiteFile.presets[idx] = newPreset;
                currSiteFile.IsDirty = true;
            }
            else
                showPresetWriteError(newPreset);

            return bPresetOut;
        }

        /// <summary>
        /// The text names the hardware only when online, matching where the store failed.
        /// </summary>
        private void showPresetWriteError(Preset newPreset)
        {
            string MsgText = string.Format("Failed to store preset '{0}'!", newPreset.Name);
            if (connStatus.Online)
                MsgText = string.Format("Failed to store preset '{0}' to hardware!", newPreset.Name);

            string MsgCaption = ResourceMgr.getResString(CommonLib.ResourceStringName.MSG_APP_NAME);
            MessageBox.Show(MsgText, MsgCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Global presets capture every site-file controller from the app description. Zone presets
        /// keep all preset controllers in OriginalData and capture only CheckedItems as preset
        /// values. Online presets are written to the device. The result is stored at Number - 1 on
        /// success, and the device-write result is returned.
        /// </summary>
        bool storeJupiterPreset(Preset newPreset)
        {
            bool bPresetOut = false;
            bool success = true; //flag used to gain weight of correctness during save routine.
            int idx = newPreset.Number - 1;

            //global preset
            if (newPreset.Type == ePresetType.Global)
            {
                if (connStatus.Online)					//When online gather uploaded values
                {
                    ushort[] cv = new ushort[1];
                    // Online global success needs values only; a failed writePreset still stores
                    // the preset locally and returns false.
                    int cvCount = hostControl.getControllerList(currSiteFile.jupiterAppDesc.getSiteFileControllerArray(), ref cv);
                    if (cvCount > 0)
                    {
                        newPreset.setControllerValues(cv, cvCount * 2);
                        bPresetOut = hostControl.writePreset(newPreset);
                    }
                    success = (cvCount > 0);
                }
                else							//When offline gather values from current unit state
                {
                    ushort[] cv = new ushort[1];
                    int cvCount = controlNet.getControllerList(currSiteFile.jupiterAppDesc.getSiteFileControllerArray(), ref cv);
                    if (cvCount > 0)
                    {
                        newPreset.setControllerValues(cv, cvCount * 2);
                        newPreset.NeedsDownloading = true;
                    }
                    success = (cvCount > 0);
                }
            }
            //custom preset
            else if (newPreset.Type == ePresetType.Zone)
            {
                if (connStatus.Online)							//When online gather uploaded values
                {
                    // OriginalData is replaced by a one-element array and filled by ref. The count
                    // that decides success comes from the CheckedItems read that follows.
                    newPreset.CustomPresetData.OriginalData = new ushort[1];
                    int cvCount = hostControl.getControllerList(currSiteFile.jupiterAppDesc.getPresetControllerArray(), ref newPreset.CustomPresetData.OriginalData);

                    ushort[] cv = new ushort[1];
                    cvCount = hostControl.getControllerList(newPreset.CustomPresetData.CheckedItems, ref cv);

                    if (cvCount > 0)
                    {
                        newPreset.setControllerValues(cv, cvCount * 2);
                        bPresetOut = hostControl.writePreset(newPreset);
                    }

                    // Online zone presets need both a successful device write and some values.
                    success = (bPresetOut && cvCount > 0);
                }
                else							//When offline gather values from current unit state
                {
                    newPreset.CustomPresetData.OriginalData = new ushort[1];
                    int cvCount = controlNet.getControllerList(currSiteFile.jupiterAppDesc.getPresetControllerArray(), ref newPreset.CustomPresetData.OriginalData);

                    ushort[] cv = new ushort[1];
                    cvCount = controlNet.getControllerList(newPreset.CustomPresetData.CheckedItems, ref cv);

                    if (cvCount > 0)
                    {
                        newPreset.setControllerValues(cv, cvCount * 2);
                        newPreset.NeedsDownloading = true;
                    }
                    success = (cvCount > 0);
                }

            }

            //make sure that everything was successful...
            if (success)
            {
                currSiteFile.presets[idx] = newPreset;
                currSiteFile.IsDirty = true;
            }
            else
                showPresetWriteError(newPreset);

            return bPresetOut;
        }


        /// <summary>
        /// Online, the device stores the preset itself (global or zone), then its values are read
        /// back by number. Success needs both steps. Offline, values come from controlNet and the
        /// preset is marked for later download. Successful presets go to slot Number - 1.
        /// </summary>
        bool storePreset(Preset newPreset)
        {
            bool bPresetOut = false;
            bool success = true;//flag used to gain weight of correctness during save routine.
            int idx = newPreset.Number - 1;

            //global
            if (newPreset.Type == ePresetType.Global)
            {
                if (connStatus.Online)                  //When online gather uploaded values
                {
                    bPresetOut = hostControl.storeGlobalPreset(newPreset);

                    ushort[] cv = new ushort[1];
                    int cvCount = hostControl.getPresetValues(newPreset.Number, ref cv);
                    if (cvCount > 0)
                        newPreset.setControllerValues(cv, cvCount * 2);

                    success = (bPresetOut && cvCount > 0);
                }
                else    //offline
                {
                    // Offline global presets take every controller from Preset.StartPreset to
                    // Preset.StopPreset. The array holds pairs, so 24 entries give a count of 12.
                    ushort[] cv = controlNet.getControllerValues(Preset.StartPreset, Preset.StopPreset);
                    int cvCount = cv.Length / 2;
                    if (cvCount > 0)
                    {
                        newPreset.setControllerValues(cv, cvCount * 2);
                        newPreset.NeedsDownloading = true;
                    }
                    success = (cvCount > 0);
                }
            }
            //zone
            else if (newPreset.Type == ePresetType.Zone)
            {
                if (connStatus.Online)                  //When online gather uploaded values
                {
                    bPresetOut = hostControl.storeZonePreset(newPreset);

                    ushort[] cv = new ushort[1];
                    int cvCount = hostControl.getPresetValues(newPreset.Number, ref cv);
                    if (cvCount > 0)
                        newPreset.setControllerValues(cv, cvCount * 2);

                    success = (bPresetOut && cvCount > 0);
                }
                else    //offline
                {
                    ushort[] cv = new ushort[1];
                    // Offline zone presets read only the preset's own zone controllers from
                    // controlNet.
                    int cvCount = controlNet.getControllerList(newPreset.getZoneControllerListAsArray(), ref cv);
                    if (cvCount > 0)
                    {
                        newPreset.setControllerValues(cv, cvCount * 2);
                        newPreset.NeedsDownloading = true;
                    }
                    success = (cvCount > 0);
                }
            }

            //make sure that everything was successful...
            if (success)
            {
                // The site file is marked dirty only when the store succeeded; a failure shows the
                // error and leaves the slot unchanged.
                currSiteFile.presets[idx] = newPreset;
                currSiteFile.IsDirty = true;
            }
            else
                showPresetWriteError(newPreset);

            return bPresetOut;
        }

    }
}
