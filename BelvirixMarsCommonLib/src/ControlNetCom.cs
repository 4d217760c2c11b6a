/*
 * Wraps an ActiveX control panel so the rest of the program can read, write and map numbered
 * controllers on a networked unit, and adds static helpers for IPv4 and MAC address handling.
 * Controller values travel as flat ushort arrays of number/value pairs: getControllerValuesRange
 * loads them from the control, getControllerValues filters them, and setControllerValues pushes
 * them back. Single writes go through sendControllerValue to the unit held in dwIPAddress, so
 * UnitIPAddress must be set before any send or server-string call. The map and clear methods are
 * fixed sequences of those writes.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Net;

using CONTROLPANELACTIVEXLib;
using AxCONTROLPANELACTIVEXLib;
using System.Net.NetworkInformation;

namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Holds the connection description for one controller. The constructor fills the fields of
	/// cnDesc in place: address, RS-485 id, IP output mode, no input mode, and a 32-character fill
	/// for each of the three string fields.
	/// </summary>
	[Serializable]
	public class ControllerComm
	{
		public CN_DESC cnDesc;			
		public IControllerUpdate controlUpdate;

		public ControllerComm(IControllerUpdate controlUpdate, uint ipAddress, int id485)
		{
			this.controlUpdate = controlUpdate;
			cnDesc.dwIP = ipAddress;
			cnDesc.nRS485Controller = id485;
			cnDesc.szCOM = new string('a', 32);
			cnDesc.szLogic = new string('a', 32);
			cnDesc.szResponse = new string('a', 32);
			cnDesc.outMode = CN_OUT_MODE.ocmIP;
			cnDesc.inMode = CN_IN_MODE.icmNone;
		}
	}

    /// <summary>
    /// Instances are built around an existing AxControlPanelActiveX, and all hardware access goes
    /// through that control.
    /// </summary>
    [Serializable]
	public class ControlNetCom
	{
		
		/// <summary>
		/// The full range that getControllerValues reads before it filters, inclusive at both ends.
		/// </summary>
		public static int MIN_CONTROLLER_NUMBER = 1;
		public static int MAX_CONTROLLER_NUMBER = 10000;
		public static int PRESET_CONTROLLER_NUMBER = 0;

		/// <summary>
		/// Input controller numbers used by the map and clear methods. Some are shared, so a write
		/// to one name also writes the other: RC4_POT1 and SWITCH1B are both 13, RC4_POT2 and
		/// SWITCH2B are both 16, and POT3 and RC4_SELECTOR1 are both 17.
		/// </summary>
		public static int POT1_CONTROLLER_NUMBER = 11;
		public static int POT2_CONTROLLER_NUMBER = 14;
		public static int SWITCH1A_CONTROLLER_NUMBER = 12;
		public static int SWITCH1B_CONTROLLER_NUMBER = 13;
		public static int SWITCH2A_CONTROLLER_NUMBER = 15;
		public static int SWITCH2B_CONTROLLER_NUMBER = 16;
		public static int RC4_SELECTOR1_CONTROLLER_NUMBER = 17;
		public static int RC4_SELECTOR2_CONTROLLER_NUMBER = 18;
		public static int RC4_POT1_CONTROLLER_NUMBER = 13;
		public static int RC4_POT2_CONTROLLER_NUMBER = 16;
		public static int POT3_CONTROLLER_NUMBER = 17;
		public static int POT4_CONTROLLER_NUMBER = 20;
		public static int SWITCH3A_CONTROLLER_NUMBER = 18;
		public static int SWITCH3B_CONTROLLER_NUMBER = 19;
		public static int SWITCH4A_CONTROLLER_NUMBER = 21; 
		public static int SWITCH4B_CONTROLLER_NUMBER = 22;
		public static int RC4_SELECTOR3_CONTROLLER_NUMBER = 23;
		public static int RC4_SELECTOR4_CONTROLLER_NUMBER = 24;
		public static int RC4_POT3_CONTROLLER_NUMBER = 19;
		public static int RC4_POT4_CONTROLLER_NUMBER = 22;

		/// <summary>
		/// The map methods send EMERGENCY_CONTROLLER_VALUE as a value to a switch's input
		/// controller. clearEmergencyParameters uses the same number as a controller number.
		/// </summary>
		public static int EMERGENCY_MUTE_CONTROLLER_NUMBER = 9205;
		public static int EMERGENCY_ROUTE_CONTROLLER_NUMBER = 9204;
		public static ushort EMERGENCY_TEST_CONTROLLER_NUMBER = 9210;
		public static ushort EMERGENCY_TRIGGER_CONTROLLER_NUMBER = 9211;
		public static int EMERGENCY_CONTROLLER_VALUE = 9202;

		public static int EMERGENCY_ROUTE_FAD1_CONTROLLER_NUMBER = 9251;
		public static int EMERGENCY_ROUTE_FAD2_CONTROLLER_NUMBER = 9252;
		public static int EMERGENCY_ROUTE_FAD3_CONTROLLER_NUMBER = 9253;
		public static int EMERGENCY_ROUTE_FAD4_CONTROLLER_NUMBER = 9254;
		public static int EMERGENCY_ROUTE_FAD5_CONTROLLER_NUMBER = 9255;
		public static int EMERGENCY_ROUTE_FAD6_CONTROLLER_NUMBER = 9256;

		/// <summary>
		/// Base numbers: index i of a selector or preset list goes to base + i. For example, RC4
		/// input 1 with source index 2 uses controller 9133.
		/// </summary>
		public static int RC4_SOURCESELECT1_BASE_CONTROLLER_NUMBER = 9101;
		public static int RC4_SOURCESELECT2_BASE_CONTROLLER_NUMBER = 9131;

		public static int RC4_PRESET1_BASE_CONTROLLER_NUMBER = 9121;
		public static int RC4_PRESET2_BASE_CONTROLLER_NUMBER = 9151;

		public static int RC4_PRESET1_ENABLE_BASE_CONTROLLER_NUMBER = 9111;
		public static int RC4_PRESET2_ENABLE_BASE_CONTROLLER_NUMBER = 9141;

		/// <summary>
		/// Only watched for logging. The preset 2 number is 1000 higher than preset 1, so
		/// ShiftControllerList with delta 1000 turns 700 into 1700.
		/// </summary>
		public static int _2XPreset1Indicator = 700;
		public static int _2XPreset2Indicator = 1700;

		/// <summary>
		/// Value sent to an input controller to detach it from any parameter.
		/// </summary>
		public static int POT_DISCONNECTED = 1;
		public static int SWITCH_DISCONNECTED = 1;
		public static int RC4_DISCONNECTED = 1;
		/// <summary>
		/// Controller booleans are all bits set (65535) for true and 0 for false.
		/// getEmergencyTestState only accepts the exact value 65535.
		/// </summary>
		public static ushort CN_TRUE = 0xffff;
		public static ushort CN_FALSE = 0;
		public const int MAX = 0xFFFF;
		public const int OFF = 0;

		/// <summary>
		/// Target unit address, packed big-endian by formatIpAddress. It is 0 until UnitIPAddress
		/// is set, and it is passed to the control cast to int.
		/// </summary>
		public uint dwIPAddress;	
		
		AxControlPanelActiveX controlLib;
		/// <summary>
		/// Controllers registered through addController. The timer is enabled while this list is
		/// non-empty.
		/// </summary>
		LinkedList<ControllerComm> controllerList;
		System.Timers.Timer controllerTimer;

		/// <summary>
		/// Preset table stored by setPresets and read by recallOfflinePreset. It stays null until
		/// setPresets is called.
		/// </summary>
		Presets m_presets;

		public ControlNetCom(AxControlPanelActiveX controlPanel)
		{
			this.controlLib = controlPanel;
			this.controllerList = new LinkedList<ControllerComm>();
			this.controllerTimer = new System.Timers.Timer();
			
			// Setting the property writes through to the control, so the panel starts in offline
			// mode.
			this.ConnectionMode = CN_CONNECTION_MODE.cnOffLine;
		}

		/// <summary>
		/// Example: page station 2 and zone 0 give 8150 + 200 + 1 = 8351. Zone numbers are
		/// zero-based, hence the +1.
		/// </summary>
		public static int getPageStationController(int pageStation, int zoneNumber)
		{
			return PAGESTATION_ZONEDIST_CONTROLLLER_BASE + pageStation*100 + (zoneNumber+1);
		}

		public static int PAGESTATION_ZONEDIST_CONTROLLLER_BASE = 8150;

		public string UnitIPAddress
		{
			set
			{
				this.dwIPAddress = ControlNetCom.formatIpAddress(value, false);
			}
		} 

		/// <summary>
		/// The log line reports true only when the control returns exactly 1, while the raw return
		/// value is passed back to the caller.
		/// </summary>
		public int setAdapterIP(uint dwIPAddress)
		{
			int ret = this.controlLib.setAdapterIPAddress((int)dwIPAddress);
			string msg = string.Format("Called CtrlNet.SetInterfaceIP: IPAddress={0}, ReturnValue={1}",ControlNetCom.formatIPAddressStr(dwIPAddress),(ret == 1));
			LogFile.writeLine(msg);
			System.Console.WriteLine(msg);
			return ret;
		}
		private void controllerTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
		}
		/// <summary>
		/// Fills devInfo with discovery entry ItemNum. Valid indexes run from 0 to one less than
		/// the count returned by discoverUnits.
		/// </summary>
		public void discoverGetItem(int ItemNum, ref IP_DISCO_ITEM devInfo)
		{
			object discoItem = this.controlLib.getDiscoverUnit(ItemNum);
			// The object is read through its DiscoveryItem interface. The byte casts below keep only the
			// low 8 bits of each field.
			DiscoveryItem discoInfo = (DiscoveryItem)discoItem;
			devInfo.dwIP = (uint)discoInfo.ipAddress;
			devInfo.family = (byte)discoInfo.Family;
			devInfo.familyStr = discoInfo.FamilyDescription; 
			devInfo.id = (byte)discoInfo.Id;
			devInfo.nameStr = discoInfo.Name;
			devInfo.ring = (byte)discoInfo.Ring;
			devInfo.subType = (byte)discoInfo.SubType;
			devInfo.type = (byte)discoInfo.Type;
			devInfo.typeStr = discoInfo.TypeDescription;
			devInfo.ver = (byte)discoInfo.Version;
			devInfo.macAddressStr = discoInfo.MacAddress;
			
		}
		public void setServerString(string key, string value)
		{

            // For the AppID key the value is echoed to the console, with an empty line printed
            // first when it is 31 characters long. Every key is then written to the unit at
            // dwIPAddress.
            if (key == "AppID")
            {
                if (value.Length == 31)
                {
                    System.Console.WriteLine("");
                }
                System.Console.WriteLine("CtrlNet.setServerString()='{0}'", value);
            }

			this.controlLib.setServerString((int)this.dwIPAddress, key, value);
		}
		public string getServerString(string key)
		{
            // Reads from the unit at dwIPAddress. The AppID logging below mirrors setServerString.
            string value = this.controlLib.getServerString((int)this.dwIPAddress, key);

            if (key == "AppID")
            {
                if (value.Length == 31)
                {
                    System.Console.WriteLine("");
                }
                System.Console.WriteLine("CtrlNet.getServerString()='{0}'", value);
            }
			return value;
		}

		/// <summary>
		/// ************************* Discover Unit Method ****************************
		/// </summary>
		public int discoverUnits(uint ipAddress, uint subnetMask)
		{
			// Runs discovery on the given network and returns how many units answered.
			// discoverGetItem reads those entries by index.
			return this.controlLib.discoverUnits((int)ipAddress, (int)subnetMask);
		}

		/// <summary>
		/// Find the discovered units whose name matches unitName.
		/// </summary>
		public ArrayList findUnitByName(string unitName, uint ipAddress, uint subnetMask)
		{
			// Returns SiteData entries for every discovered unit whose name equals unitName, using
			// an exact, case-sensitive comparison. The list is empty when nothing matches or
			// discovery finds no units.
			ArrayList returnList = new ArrayList();


			IP_DISCO_ITEM devInfo;
			// Get entire unit list:
			int itemCt = discoverUnits(ipAddress, subnetMask);

			for(int i = 0; i < itemCt;i++)
			{
				devInfo = new IP_DISCO_ITEM();
		
				discoverGetItem(i, ref devInfo);
			
				if(devInfo.nameStr == unitName)
				{
					SiteData unitData = new SiteData();
					
					unitData.unitIPAddress = ControlNetCom.formatIPAddressStr(
						devInfo.dwIP);
					
					// The subnet recorded for the unit is the mask passed in, not a value read
					// from the unit.
					unitData.unitSubnetMask = ControlNetCom.formatIPAddressStr(
						subnetMask);
					
					unitData.macAddress = devInfo.macAddressStr;
						
					unitData.unitName = devInfo.nameStr;

					returnList.Add(unitData);
				}
			}

			
			return returnList;
		}

		#region Controller Methods
		
		/// <summary>
		/// A range query limited to one controller tells whether that controller exists on the
		/// control. If it does not, -1 is returned instead of a value.
		/// </summary>
		public int getControllerValue(int nControllerNum)
		{
			int retVal = -1;
			if(controlLib.getControllerRange(nControllerNum, nControllerNum) > 0)
			{
				retVal = controlLib.getControllerValueByNumber(nControllerNum);
			}
			return retVal;
		}

		/// <summary>
		/// Builds a flat list with the number and value of each controller that exists, skipping
		/// the rest, and returns the pair count. Example: numbers {11, 14} where only 11 exists
		/// with value 5 give pairList {11, 5} and a return of 1.
		/// </summary>
		public int getControllerList(int[] nControllerNums, ref ushort[] pairList)
		{
			System.Collections.Generic.List<ushort> controllerValuePairList
				= new System.Collections.Generic.List<ushort>();

			int controllerCt = nControllerNums.Length;

			for(int i = 0; i < controllerCt;i++)
			{
				if (this.getControllerValue(nControllerNums[i]) != -1)
				{
                    controllerValuePairList.Add( (ushort)nControllerNums[i] );
                    controllerValuePairList.Add( (ushort)getControllerValue(nControllerNums[i]) );
				}
			}

			pairList = new ushort[controllerValuePairList.Count];
			controllerValuePairList.CopyTo(pairList, 0);
			return controllerValuePairList.Count / 2;
		}

		public CN_CONNECTION_MODE ConnectionMode
		{
			set{this.controlLib.ConnectionMode = (short)value;}
			get{return (CN_CONNECTION_MODE)this.controlLib.ConnectionMode;}
		}

		public int getControllerValuesRange(ref ushort[] contValues, int startValue, int stopValue)
		{
			// The control reports a pair count for the range. The loop then reads the flat index 0
			// to 2*count-1, so even entries hold controller numbers and odd entries hold values.
			int pairCt = this.controlLib.getControllerRange(startValue,stopValue);
			pairCt *=2;

			contValues = new ushort[pairCt];
			for(int i = 0; i < pairCt; i++)
			{
				contValues[i] = (ushort)this.controlLib.getControllerValue(i);
			}
			return pairCt/2;
		}

		// Get's all controller values < 9000 that aren't motorized faders
		public int getAllControllerValues(ref ushort[] contValues)
		{
			// Same read as getControllerValuesRange with the range fixed to controllers 21 through
			// 9000.
			int pairCt = this.controlLib.getControllerRange(21, 9000);
			pairCt *=2;

			contValues = new ushort[pairCt];
			for(int i = 0; i < pairCt; i++)
			{
				contValues[i] = (ushort)this.controlLib.getControllerValue(i);
			}
			return pairCt/2;
		}

		// Adds a specified delta offset from a specified array.
		//	The specified array must be uint list of Controller,Value pairs.
		public static void ShiftControllerList(ref ushort[] listIn, int delta)
		{
			// Only even indexes, the controller numbers, change; values are left alone. The ushort
			// arithmetic wraps, so a delta of -10 lowers 700 to 690. With an odd length the last
			// entry is not shifted.
			for(int i = 0; i < listIn.Length/2; i++)
			{
				listIn[i*2] += (ushort)delta;
			}
			return;
		}

		public ushort[] getControllerValues(int startContNumber, int stopContNumber, ushort[] additionalControllers)
		{
			ArrayList foundList = new ArrayList();
			ushort[] buff = new ushort[1];
			// Reads every controller from MIN to MAX, then keeps a pair when its number is inside
			// the inclusive range or, since && binds before ||, appears in additionalControllers.
			int pairCt = getControllerValuesRange(ref buff, ControlNetCom.MIN_CONTROLLER_NUMBER, ControlNetCom.MAX_CONTROLLER_NUMBER);
			if(pairCt >= 1)
			{
				for(int i = 0; i < pairCt; i++)
				{
					ushort ci = buff[i*2];

					if(ci >= startContNumber && ci <= stopContNumber
						|| (additionalControllers != null && Utility.findNumberInList(ci, additionalControllers)))
					{
						foundList.Add(ci);
                        // Both entries added are ushort, which ToArray(typeof(ushort)) below
                        // requires; adding a boxed int would make that cast throw.
                        foundList.Add(buff[i * 2 + 1]);
					}
				}
			}

			return (ushort[])foundList.ToArray(typeof(ushort));
		}
		public ushort[] getControllerValues(int startContNumber, int stopContNumber)
		{
            ushort[] foundList = getControllerValues(startContNumber, stopContNumber, null);
			for (int i = 0; i < foundList.Length; i++)
			{
                // Only even indexes hold controller numbers. The pair layout means index i + 1
                // exists whenever index i holds a number.
                if (i % 2 == 0 && foundList[i] == ControlNetCom._2XPreset1Indicator) 
                {
                    Console.WriteLine("getControllerValues ControlNet CurrPreset: {0}", foundList[i + 1]);
                }
			}

            return foundList;
		}
		
		// This method simply applies presets(defined by the Presets class)
		// to the applicable max amount of channels.
		public void setPresets(Presets presets)
		{
			m_presets = presets;
		}

        /// <summary>
        /// Returns false, and sends nothing, when no preset table is set, when the preset is not
        /// set, or when its data has fewer than two entries, which is not even one pair.
        /// </summary>
        public bool recallOfflinePreset(int presetNumber)
        {
            bool bValue = false;
            if (m_presets != null)
            {
                Preset currPreset = m_presets[presetNumber];
                if (currPreset.IsSet && currPreset.presetData.Length > 1)
                {
                   this.setControllerValues(currPreset.presetData);
                    bValue = true;
                }
            }
            return bValue;
        }
		
		/// <summary>
		/// Every entry of the flat pair list is loaded into the control by index, then
		/// sendControllerList sends Length/2 pairs at once. For example, 250 entries call DoEvents
		/// at indexes 0, 100 and 200 and send 125 pairs.
		/// </summary>
		public void setControllerValues(ushort[] contValues)
		{
			int listLen = contValues.Length;

			for(int i = 0; i < listLen; i++)
			{
				if(i % 100 == 0) // Let Windows interrupt every 100 controllers.
					Application.DoEvents();

				if(i % 2 == 0 && contValues[i] == ControlNetCom._2XPreset1Indicator)
				{
					Console.WriteLine("Setting ControlNet CurrPreset to: {0}", contValues[i+1]);
				}

				this.controlLib.setControllerValue(i, contValues[i]);
			}
			this.controlLib.sendControllerList(listLen/2);
			// Reads preset controller 700 back from the control after the send, only for the log
			// line.
			Console.WriteLine("Getting ControlNet CurrPreset: {0}", getControllerValue(ControlNetCom._2XPreset1Indicator));
		}
		
		// Sends the value out without any conversions
		public void sendControllerValue(int controllerNumber, int value)
		{
			Console.WriteLine("Send-> Controller:{0} -- Value:{1}", controllerNumber, value);
			if(controllerNumber == ControlNetCom._2XPreset1Indicator)
			{
				Console.WriteLine("Changing Current Preset: {0}", value);
			}
			// Each call sleeps 10 ms. clearAllAnalogInputs sends 4 + 8 + 20 = 32 values, so it
			// takes at least 320 ms.
			this.controlLib.sendToController((int)this.dwIPAddress, controllerNumber, value);
			System.Threading.Thread.Sleep(10);
		}

		public void clearAllAnalogInputs()
		{
			sendControllerValue(ControlNetCom.POT1_CONTROLLER_NUMBER, ControlNetCom.POT_DISCONNECTED);
			sendControllerValue(ControlNetCom.POT2_CONTROLLER_NUMBER, ControlNetCom.POT_DISCONNECTED);
			sendControllerValue(ControlNetCom.POT3_CONTROLLER_NUMBER, ControlNetCom.POT_DISCONNECTED);
			sendControllerValue(ControlNetCom.POT4_CONTROLLER_NUMBER, ControlNetCom.POT_DISCONNECTED);
			clearSwitchMuteParameters();
			clearRC4Parameters();
		}

		public void clearSwitchMuteParameters()
		{
			sendControllerValue(ControlNetCom.SWITCH1A_CONTROLLER_NUMBER, ControlNetCom.SWITCH_DISCONNECTED);
			sendControllerValue(ControlNetCom.SWITCH1B_CONTROLLER_NUMBER, ControlNetCom.SWITCH_DISCONNECTED);
			sendControllerValue(ControlNetCom.SWITCH2A_CONTROLLER_NUMBER, ControlNetCom.SWITCH_DISCONNECTED);
			sendControllerValue(ControlNetCom.SWITCH2B_CONTROLLER_NUMBER, ControlNetCom.SWITCH_DISCONNECTED);
			sendControllerValue(ControlNetCom.SWITCH3A_CONTROLLER_NUMBER, ControlNetCom.SWITCH_DISCONNECTED);
			sendControllerValue(ControlNetCom.SWITCH3B_CONTROLLER_NUMBER, ControlNetCom.SWITCH_DISCONNECTED);
			sendControllerValue(ControlNetCom.SWITCH4A_CONTROLLER_NUMBER, ControlNetCom.SWITCH_DISCONNECTED);
			sendControllerValue(ControlNetCom.SWITCH4B_CONTROLLER_NUMBER, ControlNetCom.SWITCH_DISCONNECTED);
		}

		public void clearRC4Parameters()
		{
			sendControllerValue(ControlNetCom.RC4_SELECTOR1_CONTROLLER_NUMBER, ControlNetCom.RC4_DISCONNECTED);
			sendControllerValue(ControlNetCom.RC4_SELECTOR2_CONTROLLER_NUMBER, ControlNetCom.RC4_DISCONNECTED);
			sendControllerValue(ControlNetCom.RC4_POT1_CONTROLLER_NUMBER, ControlNetCom.RC4_DISCONNECTED);
			sendControllerValue(ControlNetCom.RC4_POT2_CONTROLLER_NUMBER, ControlNetCom.RC4_DISCONNECTED);
			sendControllerValue(ControlNetCom.RC4_SELECTOR3_CONTROLLER_NUMBER, ControlNetCom.RC4_DISCONNECTED);
			sendControllerValue(ControlNetCom.RC4_SELECTOR4_CONTROLLER_NUMBER, ControlNetCom.RC4_DISCONNECTED);
			sendControllerValue(ControlNetCom.RC4_POT3_CONTROLLER_NUMBER, ControlNetCom.RC4_DISCONNECTED);
			sendControllerValue(ControlNetCom.RC4_POT4_CONTROLLER_NUMBER, ControlNetCom.RC4_DISCONNECTED);

			for(int i = 0; i < 6; i++)
			{
				sendControllerValue(ControlNetCom.RC4_PRESET1_ENABLE_BASE_CONTROLLER_NUMBER + i, ControlNetCom.CN_FALSE);
			}
			for(int i = 0; i < 6; i++)
			{
				sendControllerValue(ControlNetCom.RC4_PRESET2_ENABLE_BASE_CONTROLLER_NUMBER + i, ControlNetCom.CN_FALSE);
			}
		}
		public void mapEmergencySwitchMuteAll(AnalogSwitchData aSwitch)
		{
			// Order: the switch input is assigned the emergency value, route is turned off, and
			// mute is turned on. mapEmergencySwitchRoute does the mirror image.
			sendControllerValue(aSwitch.getInputControllerNumber(), ControlNetCom.EMERGENCY_CONTROLLER_VALUE);
			sendControllerValue(ControlNetCom.EMERGENCY_ROUTE_CONTROLLER_NUMBER, ControlNetCom.CN_FALSE);
			sendControllerValue(ControlNetCom.EMERGENCY_MUTE_CONTROLLER_NUMBER, ControlNetCom.CN_TRUE);
		}

		public void mapEmergencySwitchRoute(AnalogSwitchData aSwitch)
		{
			// Routing data is indexed in parallel with the controller list, so EmergencyRouteData
			// must have at least as many entries. An output that is not routed gets 0; a routed
			// output gets its fader value converted over -72 to 84.
			int[] controllerList = AnalogSwitchData.getEmergencyRouteCtlNumbers();
			for(int i=0; i<controllerList.Length; i++)
			{
				float faderValue = aSwitch.EmergencyRouteData[i].faderValue;
				int nCnValue = 0;
				if(aSwitch.EmergencyRouteData[i].routeToOutput)
				{
					nCnValue = Controller.getControlNetValue(faderValue, -72f, 84f);
				}
				sendControllerValue(controllerList[i], nCnValue);
			}
			sendControllerValue(aSwitch.getInputControllerNumber(), ControlNetCom.EMERGENCY_CONTROLLER_VALUE);
			sendControllerValue(ControlNetCom.EMERGENCY_MUTE_CONTROLLER_NUMBER, ControlNetCom.CN_FALSE);
			sendControllerValue(ControlNetCom.EMERGENCY_ROUTE_CONTROLLER_NUMBER, ControlNetCom.CN_TRUE);
		}

		public void forceEmergencyOff()
		{
			sendControllerValue(EMERGENCY_TRIGGER_CONTROLLER_NUMBER, ControlNetCom.CN_FALSE);
		}

		public void setEmergencyTestState(bool state)
		{
			// The test flag is written as a full controller boolean: 65535 when state is true, 0
			// otherwise.
			int testVal = ControlNetCom.CN_FALSE;
			if(state)
			{
				testVal = ControlNetCom.CN_TRUE;
			}
			sendControllerValue(ControlNetCom.EMERGENCY_TEST_CONTROLLER_NUMBER, testVal);
		}

		public bool getEmergencyTestState()
		{
			bool bTestState = false;
			// A missing controller reads as -1, which is not 65535, so it reports false.
			int testVal = getControllerValue(ControlNetCom.EMERGENCY_TEST_CONTROLLER_NUMBER);
			if(testVal == ControlNetCom.CN_TRUE)
			{
				bTestState = true;
			}
			return bTestState;
		}

			// Will clear all 4 open collectors
		public void clearOpenCollectors(bool bClearPreset)
		{
			// Clear Mode Controllers:
			for(int i = 21; i <= 24; i++)
			{
				// Controllers 21 to 24 get 0 and controllers 41 to 44 get 32112, eight sends in
				// total.
				sendControllerValue(i, 0);
			}

			// Clear Controllers:
			for(int i = 41; i <= 44; i++)
			{
				sendControllerValue(i, 32112);
			}
		}

		public void clearEmergencyParameters()
		{
			sendControllerValue(ControlNetCom.EMERGENCY_CONTROLLER_VALUE, ControlNetCom.CN_FALSE);
			sendControllerValue(ControlNetCom.EMERGENCY_ROUTE_CONTROLLER_NUMBER, ControlNetCom.CN_FALSE);
			sendControllerValue(ControlNetCom.EMERGENCY_MUTE_CONTROLLER_NUMBER, ControlNetCom.CN_FALSE);
		}
		
		public void mapSwitchToMuteParameter(AnalogSwitchData aSwitch)
		{
			// Only MuteScheduler and RoomCombine switches with a parameter are linked. Every other
			// case, including a null parameter, sends the disconnected value 1 to the switch
			// input.
			int appCtNum = ControlNetCom.SWITCH_DISCONNECTED;

			if(aSwitch.ControlType == eSwitchControlType.MuteScheduler 
				|| aSwitch.ControlType == eSwitchControlType.RoomCombine)
			{
				if(aSwitch.ControlParam != null)
				{
					appCtNum = aSwitch.ControlParam.ControllerNumber;
				}
			}

			int swCtNum = aSwitch.getInputControllerNumber();
			sendControllerValue(swCtNum, appCtNum);
		}

		public bool mapOCToParameter(AnalogOpenCollectorData anOC)
		{
			// With no parameter nothing is sent, and false tells the caller the output stayed
			// unmapped.
			if(anOC.ControlParam == null)
			{
				return false;
			}

			sendControllerValue(anOC.getOutputControllerNumber(), anOC.ControlParam.ControllerNumber);

			return true;
		}
	
		public void mapPotToParameter(int inputNum, Zone controlParam)
		{
			// inputNum 1, 2 and 3 pick POT2, POT3 and POT4. Any other value, 0 included, falls
			// back to POT1; for example, 5 maps to controller 11.
			int nPotControllerNum = ControlNetCom.POT1_CONTROLLER_NUMBER;
			if(inputNum == 1)
				nPotControllerNum = ControlNetCom.POT2_CONTROLLER_NUMBER;
			else if(inputNum == 2)
				nPotControllerNum = ControlNetCom.POT3_CONTROLLER_NUMBER;
			else if(inputNum == 3)
				nPotControllerNum = ControlNetCom.POT4_CONTROLLER_NUMBER;

			if(controlParam != null)
			{
				sendControllerValue(nPotControllerNum, controlParam.ControllerNumber);
			}
			else
			{
				sendControllerValue(nPotControllerNum, ControlNetCom.POT_DISCONNECTED);
			}
		}

        public void mapRC4ToPresets(int inputNum, Presets presets)
        {
            // inputNum 1 selects the second RC4 controller set; any other value uses the first.
            int rc4PresetSelectCtNum = ControlNetCom.RC4_SELECTOR1_CONTROLLER_NUMBER;
            int rc4PresetValueBaseCtNum = ControlNetCom.RC4_PRESET1_BASE_CONTROLLER_NUMBER;
            int rc4PresetEnableBaseCtNum = ControlNetCom.RC4_PRESET1_ENABLE_BASE_CONTROLLER_NUMBER;
            if (inputNum == 1)
            {
                rc4PresetSelectCtNum = ControlNetCom.RC4_SELECTOR2_CONTROLLER_NUMBER;
                rc4PresetValueBaseCtNum = ControlNetCom.RC4_PRESET2_BASE_CONTROLLER_NUMBER;
                rc4PresetEnableBaseCtNum = ControlNetCom.RC4_PRESET2_ENABLE_BASE_CONTROLLER_NUMBER;
            }

            // The selector is detached before the preset numbers and enable flags are written.
            sendControllerValue(rc4PresetSelectCtNum, ControlNetCom.RC4_DISCONNECTED);

            for (int i = 0; i < presets.Count; i++)
            {
                // Example: input 0 and preset index 2 write the preset number to 9123 and its
                // enable flag to 9113. Count is not capped here, whereas clearRC4Parameters resets
                // only 6 enable controllers for each input.
                sendControllerValue(rc4PresetValueBaseCtNum + i, presets[i].Number);
                int dataVal = ControlNetCom.CN_TRUE;
                if (!presets[i].IsSet)
                {
                    dataVal = ControlNetCom.CN_FALSE;
                }
                sendControllerValue(rc4PresetEnableBaseCtNum + i, dataVal);
            }
        }

		public void mapRC4SourceSelection(int inputNum, SourceSelect sourceSelect)
		{
			int controlNum = ControlNetCom.RC4_SELECTOR1_CONTROLLER_NUMBER;
			int sourceSelectBaseCtNum = ControlNetCom.RC4_SOURCESELECT1_BASE_CONTROLLER_NUMBER;
			if(inputNum == 1)
			{
				controlNum = ControlNetCom.RC4_SELECTOR2_CONTROLLER_NUMBER;
				sourceSelectBaseCtNum = ControlNetCom.RC4_SOURCESELECT2_BASE_CONTROLLER_NUMBER;
			}

			// A null selection only detaches the selector. Otherwise the selector gets the
			// parameter's controller number, and each selector value goes to base + i.
			if(sourceSelect != null)
			{
				sendControllerValue(controlNum,sourceSelect.Parameter.ControllerNumber);
				for(int i=0; i<sourceSelect.Selectors.Length; i++)
				{
					sendControllerValue(sourceSelectBaseCtNum + i, Controller.getSelectorControlVal(sourceSelect.Selectors[i].value));
				}
			}
			else
			{
				sendControllerValue(controlNum, ControlNetCom.RC4_DISCONNECTED);
			}
		}

		public void mapRC4PotToParameter(int inputNum, Zone controlParam)
		{
			// Only inputNum 1 picks RC4_POT2 (16); any other value uses RC4_POT1 (13).
			int nPotControllerNum = ControlNetCom.RC4_POT1_CONTROLLER_NUMBER;
			if(inputNum == 1)
				nPotControllerNum = ControlNetCom.RC4_POT2_CONTROLLER_NUMBER;

			if(controlParam != null)
			{
				sendControllerValue(nPotControllerNum, controlParam.ControllerNumber);
			}
			else
			{
				sendControllerValue(nPotControllerNum, ControlNetCom.RC4_DISCONNECTED);
			}
		}

		public void recallPreset(int preset)
		{	
			// Writes the preset number to controller 0.
			sendControllerValue(ControlNetCom.PRESET_CONTROLLER_NUMBER, preset);
		}

		#endregion

		/// <summary>
		/// Registers a controller and turns the shared timer on. The returned object is the handle
		/// to pass to removeController.
		/// </summary>
		public ControllerComm addController(IControllerUpdate controlUpdate, uint ipAddress, int id485)
		{
			ControllerComm cn = new ControllerComm(controlUpdate, ipAddress, id485);
			this.controllerList.AddLast(cn);
			controllerTimer.Enabled = true;
			return cn;
		}

		public void removeController(ControllerComm ctrl)
		{
			// Removal is by reference and does nothing if ctrl is not in the list. The timer stops
			// only when the last controller has been removed.
			this.controllerList.Remove(ctrl);
			if(this.controllerList.Count == 0 ) 
			{
				this.controllerTimer.Enabled = false;
			}
		}

		public bool downloadFirTables(FirFilterData firData)
		{
			bool retVal = false;

			// All tables are cleared first, so slots without taps end up empty. Each slot with
			// taps is built tap by tap and downloaded to its own index. Example: slots 0 and 2
			// with taps download 0 and then 2.
			this.controlLib.clearFirTables();
			// Resend all FIR Tables.
			for(int i = 0; i < firData.MaxSlots; i++)
			{
				if(firData.FirSlots[i].TapCount > 0)
				{
					this.controlLib.initFirTable(firData.FirSlots[i].TapCount);
					for(int j = 0; j < firData.FirSlots[i].TapCount; j++)
					{
						float tapVal = firData.FirSlots[i].TapValues[j];
						retVal = this.controlLib.addToFirTable(j, tapVal);
					}
					// This result overwrites the addToFirTable results. The first failed download
					// stops the loop, leaving later slots unsent, and false is returned; false is
					// also returned when no slot has taps.
					retVal = this.controlLib.downloadFirTable(i);
					if(!retVal)
					{
						break;
					}
				}
			}
			// Meters are cleared after every run, even one that stopped on a failure.
			this.controlLib.clearMeters();
			return retVal;
		}
			
		/// <summary>
		/// mac must use the colon format that formatMACAddress produces, because the table is keyed
		/// that way. An unknown MAC causes a lookup exception, which is caught and turned into 0.
		/// </summary>
		public static uint getIPValFromMac(string mac)
		{
			Dictionary<string, IPInfo> ipTable = ControlNetCom.getIPAdapterList();
			string ipAddress = "0.0.0.0";

			LogFile.writeLine("getIPValFromMac(), mac="+mac);
			foreach(KeyValuePair<string, IPInfo> kvp in ipTable)
			{
				LogFile.writeLine("getIPValFromMac(), kvp.ToString()=" + kvp.ToString());
				LogFile.writeLine("getIPValFromMac(), AdapterDescription=" + kvp.Value.AdapterDescription);
				LogFile.writeLine("getIPValFromMac(), DHCPEnabled=" + kvp.Value.DHCPEnabled);
				LogFile.writeLine("getIPValFromMac(), Gateway=" + kvp.Value.Gateway);
				LogFile.writeLine("getIPValFromMac(), MACAddress=" + kvp.Value.MACAddress);
				LogFile.writeLine("getIPValFromMac(), Status=" + kvp.Value.Status);
				LogFile.writeLine("getIPValFromMac(), Subnet=" + kvp.Value.Subnet);
				LogFile.writeLine("getIPValFromMac(), ipAddress=" + kvp.Value.IPAddress); 
			}

			try
			{
				ipAddress = ipTable[mac].IPAddress;
			}
			catch(System.Exception ex)
			{
				LogFile.writeLine("getIPValFromMac(), catch message=" + ex.Message);
				ipAddress = "0.0.0.0";
			}

			return ControlNetCom.formatIpAddress(ipAddress,false);
		}
		
		public static bool isIPv4Address(string ipAddress)
		{
			bool bRetVal = false;
			try
			{
				int count = 0;
				for(int i = 0; i < ipAddress.Length; i++)
				{
					if(ipAddress[i] == '.')
						count++;
				}
				if(count == 3)
				{
					bRetVal = true;
				}
			}
			catch
			{
				bRetVal = false;
			}
			return bRetVal;
		}

		public static string formatMACAddress(string mac)
		{
			// Each insert shifts the later characters, hence the steps of three. "001122AABBCC"
			// becomes "00:11:22:AA:BB:CC". Strings of any other length are returned unchanged.
			if(mac.Length==12)
			{
				mac = mac.Insert(2, ":");
				mac = mac.Insert(5, ":");
				mac = mac.Insert(8, ":");
				mac = mac.Insert(11, ":");
				mac = mac.Insert(14, ":");
			}

			return mac;
		}

		public static Dictionary<string, IPInfo> getIPAdapterList()
		{		
			NetworkInterface[] useableAdapters = NetworkInterface.GetAllNetworkInterfaces();

			List<NetworkInterface> nicList = new List<NetworkInterface>();
			
			foreach (NetworkInterface adapter in useableAdapters)
			{
				if(adapter.NetworkInterfaceType != NetworkInterfaceType.Loopback)
				{
					nicList.Add(adapter); 
				}
			}

			Dictionary<string, IPInfo> ipTable = new Dictionary<string, IPInfo>();
			foreach (NetworkInterface adapter in nicList)
			{
				try 
				{
					if (adapter.Supports(NetworkInterfaceComponent.IPv4))
					{                   
						IPInfo ipInfo = new IPInfo();
						IPInterfaceProperties IPConfig = adapter.GetIPProperties();
						IPv4InterfaceProperties IPv4Config = IPConfig.GetIPv4Properties();
                    
						ipInfo.AdapterDescription =  String.Format("{0} - ({1})", adapter.Name, adapter.NetworkInterfaceType.ToString()); 
						ipInfo.DHCPEnabled = IPv4Config.IsDhcpEnabled;

						// Get Gateway
						ipInfo.Gateway = "0.0.0.0";
						GatewayIPAddressInformationCollection gatewayIPs = IPConfig.GatewayAddresses;
						if (gatewayIPs.Count > 0)
						{
							ipInfo.Gateway = gatewayIPs[0].Address.ToString();
						}

						// Get IP Address
						ipInfo.IPAddress = "0.0.0.0";
						UnicastIPAddressInformationCollection unicastAddrs = IPConfig.UnicastAddresses;
						MulticastIPAddressInformationCollection multicastAddrs = IPConfig.MulticastAddresses;
                    
						if (unicastAddrs.Count > 0)
						{
							for(int i = 0; i < unicastAddrs.Count; i++)
							{
								// The last IPv4 unicast address wins.
								if(unicastAddrs[i].Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
								{
									ipInfo.IPAddress = unicastAddrs[i].Address.ToString();
									ipInfo.Subnet = unicastAddrs[i].IPv4Mask.ToString();
								}
							}
						}

						// Get Mac Address
						String MAC = formatMACAddress(adapter.GetPhysicalAddress().ToString());
						ipInfo.MACAddress = MAC;

						// Get Status
						ipInfo.Status = adapter.OperationalStatus.ToString();

						// Add to Dictionary
						ipTable.Add(ipInfo.MACAddress, ipInfo);
					}
				}
				catch(System.NullReferenceException)
				{
				}
				catch(Exception e)
				{
					LogFile.writeLine(string.Format("Network Interfaces Error: {0}\n\tTrace:{1}", 
						e.Message, e.StackTrace));
				}
			}

			return ipTable;
		}

		public static uint getMyIPAddress(bool multicast)
		{
			uint ipAddress = 0;
			try
			{
				IPHostEntry IPHost = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
				// The first host address is used whatever its family. Only its first four bytes
				// are packed, and any failure returns 0.
				IPAddress myIP = (IPAddress)IPHost.AddressList.GetValue(0);
				ipAddress = formatIpAddress(myIP.GetAddressBytes(), multicast);
			}
			catch(Exception e)
			{
				Console.WriteLine(e.Source);
			}
			Console.WriteLine("getMyIPAddress={0}",formatIPAddressStr(ipAddress));
			return ipAddress;
		}

		public static string getMyIPAddressStr( bool multicast)
		{
			return formatIPAddressStr( getMyIPAddress(multicast) );
		}
	

		public static uint formatIpAddressLittleEndian(string addrStr, bool multicast)
		{
			if(addrStr == null)
				return 0;

			byte[] addrBytes = new Byte[4];
			string[] words = addrStr.Split(new char[] {'.'});
			if(words.Length == 4)
			{
                int k = 3;
                for (int i = 0; i < 4; i++)
                {
                    // Byte.Parse throws for text that is not a number from 0 to 255. The exception
                    // is not caught here.
                    addrBytes[i] = Byte.Parse(words[k]);
                    k--;
                }
			}
			return formatIpAddress(addrBytes, multicast);
		}

		/// <summary>
		/// Packs the first part into the high byte. A string that does not split into exactly four
		/// parts gives 0, or 1 when multicast is set.
		/// </summary>
		public static uint formatIpAddress(string addrStr, bool multicast)
		{
			if(addrStr == null)
				return 0;

			byte[] addrBytes = new Byte[4];
			string[] words = addrStr.Split(new char[] {'.'});
			if(words.Length == 4)
			{
				for(int i = 0; i < 4; i++)
				{
					addrBytes[i] = Byte.Parse(words[i]);
				}
			}
			return formatIpAddress(addrBytes, multicast);
		}

		public static string getSearchIPStr(string ipAddress, string subnetMask)
		{
			// Bitwise AND the IP and Subnet together to get
			//	search IP
			uint dwIPAddress = ControlNetCom.formatIpAddress(ipAddress,false);
            uint dwSubnetMask = ControlNetCom.formatIpAddress(subnetMask, false);
			uint dwSearchIPAddress = dwIPAddress & dwSubnetMask;
			return ControlNetCom.formatIPAddressStr(dwSearchIPAddress);
		}
		public static string formatIPAddressStr(string addrStr, bool multicast)
		{
			uint dwIPAddress = formatIpAddress(addrStr, multicast);
			return ControlNetCom.formatIPAddressStr(dwIPAddress);
		}
		public static string formatIPAddressStr(uint dwIPAddress)
		{
			string retValue = string.Format("{0}.{1}.{2}.{3}",
				(byte)(dwIPAddress >> 24),
				(byte)(dwIPAddress >> 16),
				(byte)(dwIPAddress >>  8),
				(byte)(dwIPAddress >>  0));
			return retValue;
		}
		public static uint formatIpAddress(byte[] addrBytes, bool multicast)
		{
			if(multicast)
			{
				addrBytes[3] = 1;
			}
			return ((uint)addrBytes[0]<<24)+((uint)addrBytes[1]<<16)+((uint)addrBytes[2]<<8)+((uint)addrBytes[3]);
		}
	}
}
