/*
 * Defines serializable models for ARC menus. ARCK1Menu and ARCMICMenu each keep a two-slot item
 * list, with preferences at index 0 and the active menu item at index 1, and the remaining classes
 * are menu items that can fill that second slot. Single-function items hold zones, presets or a
 * push-to-talk flag. Combination items pair an SW4 item with a mic item, and each item passes its
 * ModARCMenuType through the base constructor. Each Volume class holds one SW4 item per slot and a
 * cursor that callers move with MoveNext/MovePrevious, read with GetCurrent and write back with
 * StoreCurrent. ARCMICMenu reads page station numbers out of whichever push-to-talk combination
 * sits in its item slot.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// The XmlInclude attributes name derived types that XmlSerializer must know in advance to
	/// write and read this class's polymorphic members.
	/// </summary>
	[Serializable]
	[XmlInclude(typeof(ArcK1ePageStationVolume))]
	[XmlInclude(typeof(ArcK1ePresetVolume))]
	[XmlInclude(typeof(ArcK1eMuteVolume))]
	[XmlInclude(typeof(ArcK1eSelectSetVolume))]
	[XmlInclude(typeof(ArcK1eSourceSelectVolume))]
	public class ARCK1Menu:Controller, ICloneable
	{
		/// <summary>
		/// Fixed slots in arcK1DataArray. The constructor and CreateClass add preferences first and
		/// the menu item second, and Preferences and MenuItem index by these constants, so that
		/// insertion order must be kept.
		/// </summary>
		private const int INDEX_PREFERENCES = 0;
		private const int INDEX_MENUITEM = 1;

		private string name;
		private int address;
		private ARCK1Configuration configuration;
		private eARCEditMode editMode;
		private ARCMenuItems arcK1DataArray;

		/// <summary>
		/// Starts the gang cursor at 1 and the count at 0, and fills both slots so Preferences and
		/// MenuItem can be read at once. The name is left null here and is filled in by
		/// CreateClass.
		/// </summary>
		public ARCK1Menu()
		{
			arcEx4eCount = 0;
			activeGangIndex = 1;

			ARCAddress = 1;
			Configuration = ARCK1Configuration.CreateClass();
			EditMode = eARCEditMode.Add;
			arcK1DataArray = new ARCMenuItems();

			arcK1DataArray.Add(new ARCPreferences()); 
			arcK1DataArray.Add(new ARCMenuItemData()); 
		}

		/// <summary>
		/// Builds an instance through the constructor, then names it and replaces the configuration
		/// and item list the constructor made with new ones. The result carries the same defaults
		/// plus the name.
		/// </summary>
		public static ARCK1Menu CreateClass()
		{
			ARCK1Menu agk1 = new ARCK1Menu();
			agk1.ARCName = "ARC-K1e";
			agk1.ARCAddress = 1;
			agk1.Configuration = ARCK1Configuration.CreateClass();
			agk1.EditMode = eARCEditMode.Add;
			agk1.arcK1DataArray = new ARCMenuItems();

			agk1.arcK1DataArray.Add(new ARCPreferences()); 
			agk1.arcK1DataArray.Add(new ARCMenuItemData()); 
			return agk1;
		}

		public string ARCName
		{
			get { return name; }
			set 
			{
				// Names are capped at 31 characters, so a 40-character value keeps its first 31. A
				// null value throws at value.Length.
				if (value.Length > 31) 
				{
					name = value.Substring(0,31);
				}
				else
				{
					name = value;
				}
			}
		}

		public int ARCAddress
		{
			get { return address; }
			set { address = value; }
		}

		public ARCK1Configuration Configuration
		{
			get { return configuration; }
			set { configuration = value; }
		}

		/// <summary>
		/// Not written to XML. The list's contents are saved through Preferences and MenuItem
		/// instead, which are not ignored; on reading, their setters put them back into slots 0 and
		/// 1 of the list the constructor built.
		/// </summary>
		[XmlIgnore()]
		public ARCMenuItems ArcData
		{
			get { return arcK1DataArray; }
			set { arcK1DataArray = value; }
		}
		
		public ARCPreferences Preferences
		{
			// The cast requires slot 0 to hold an ARCPreferences; anything else placed there
			// through ArcData fails here with InvalidCastException.
			get { return (ARCPreferences)arcK1DataArray[INDEX_PREFERENCES]; }
			set { arcK1DataArray[INDEX_PREFERENCES] = value; }
		}
		
		/// <summary>
		/// Not saved to XML, so a deserialized menu keeps the mode the constructor set, Add.
		/// </summary>
		[XmlIgnore()]
		public eARCEditMode EditMode
		{
			get { return editMode; }
			set { editMode = value; }
		}

		public ARCMenuItemData MenuItem
		{
			get { return arcK1DataArray[INDEX_MENUITEM]; }
			set { arcK1DataArray[INDEX_MENUITEM] = value; }
		}

		/// <summary>
		/// Upper bound for the gang cursor below; the constructor starts it at 0.
		/// </summary>
		private int arcEx4eCount;
		public int ArcEx4eCount
		{
			get { return arcEx4eCount; }
			set { arcEx4eCount = value; }
		}

		/// <summary>
		/// One-based gang cursor, kept between 1 and ArcEx4eCount + 1 by the step methods. Lowering
		/// ArcEx4eCount later does not pull it back down.
		/// </summary>
		int activeGangIndex;
		public int GetNextActiveGangIndex()
		{
			// Steps forward only while the cursor is at most ArcEx4eCount, so it tops out at
			// ArcEx4eCount + 1. With a count of 2, successive calls from 1 return 2, 3, 3.
			if (activeGangIndex <= ArcEx4eCount)
				activeGangIndex++;

			return activeGangIndex;
		}

		public int GetPreviousActiveGangIndex()
		{
			// Never goes below 1, so from 3 successive calls return 2, 1, 1.
			if (activeGangIndex > 1)
				activeGangIndex--;

			return activeGangIndex;
		}

		public void ResetActiveGangIndex()
		{
			activeGangIndex = 1; 
		}

		public override string ToString()
		{
			// A name of only whitespace also shows as <Untitled>. Trim is used only for this test,
			// and the name is returned untrimmed.
			if (ARCName.Trim() == "") 
			{
				return "<Untitled>";
			}
			else
			{
				return ARCName;
			}
		}

		public object Clone()
		{
			// MemberwiseClone copies field values, so the copy shares the configuration and the
			// item list with this menu. Replacing a slot through either menu shows in both.
			return (ARCK1Menu)this.MemberwiseClone();
		}

	}

	/// <summary>
	/// Push-to-talk item: a page station number plus a flag that alone decides which controller
	/// number getPageStationControllerNumber reports.
	/// </summary>
	[Serializable]
	public class ARCMICPushToTalk:ARCMenuItemData
	{
		private int pageStationNumber;
		private bool pushToTalk;

		public ARCMICPushToTalk():base(ModARCMenuType.PushToTalk)
		{
		}

		/// <summary>
		/// Starts with an empty name and station 0. The push-to-talk flag stays false, so the
		/// controller number starts as the Max_Analog_Value result.
		/// </summary>
		public static ARCMICPushToTalk CreateClass()
		{
			ARCMICPushToTalk tmenu = new ARCMICPushToTalk();
			tmenu.MenuName = "";
			tmenu.PageStationNumber = 0;

			return tmenu;
		}

		public bool PushToTalk
		{
			get { return pushToTalk; }
			set { pushToTalk = value; }
		}

		public int PageStationNumber
		{
			get { return pageStationNumber; }
			set { pageStationNumber = value; }
		}

		public int getPageStationControllerNumber()
		{
			// The result ignores PageStationNumber: true gives HostControl.PAGE_PUSHTOTALK_BASE,
			// and false gives HostControl.Max_Analog_Value.
			if (this.pushToTalk)
				return HostControl.PAGE_PUSHTOTALK_BASE;
			
			return HostControl.Max_Analog_Value; // NONE 
		}

		public object Clone()
		{
			// Both fields declared here are value types, so the copy holds its own station number
			// and flag.
			return (ARCMICPushToTalk)this.MemberwiseClone();
		}
	}

	/// <summary>
	/// Pairs an SW4 preset with a mic preset under ModARCMenuType.MicPreset; the parameterless
	/// constructor leaves both halves null.
	/// </summary>
	[Serializable]
	public class ARCMicPresetPreset : ARCMenuItemData
	{
		private ARCSW4Preset presetData;
		private ARCMicPreset micPresetData;
		public ARCMicPresetPreset() : base(ModARCMenuType.MicPreset)
		{
		}

		/// <summary>
		/// Both halves come from their own CreateClass, so neither is null in a factory-made item.
		/// </summary>
		public static ARCMicPresetPreset CreateClass()
		{
			ARCMicPresetPreset presetPreset = new ARCMicPresetPreset();
			presetPreset.MenuName = "Preset + Preset";
			presetPreset.SW4PresetData = ARCSW4Preset.CreateClass();
			presetPreset.MicPresetData = ARCMicPreset.CreateClass();
			return presetPreset;
		}

		public ARCSW4Preset SW4PresetData
		{
			get{return presetData;}
			set{presetData = value;}
		}
		public ARCMicPreset MicPresetData
		{
			get{return micPresetData;}
			set{micPresetData = value;}
		}
		public object Clone()
		{
			// Shallow copy: the copy shares both halves with this item.
			return (ARCMicPresetPreset)this.MemberwiseClone();
		}
	}

	/// <summary>
	/// Mic preset item with an on preset, an optional off preset and a button state. It reports
	/// ModARCMenuType.Preset, the same type ARCMICPresetPTT reports.
	/// </summary>
	[Serializable]
	public class ARCMicPreset : ARCMenuItemData
	{
		private Preset onPreset;
		private Preset offPreset;
		private bool offPresets;
		private bool buttonState;

		public ARCMicPreset() : base(ModARCMenuType.Preset)
		{
		}

		public static ARCMicPreset CreateClass()
		{
			// Sets the fields directly, so both presets start as new Preset(-1) and off presets
			// start disabled.
			ARCMicPreset presetmenu = new ARCMicPreset();
			presetmenu.MenuName = "MicPreset";
			presetmenu.onPreset = new Preset(-1);
			presetmenu.offPreset = new Preset(-1);
			presetmenu.EnableOffPresets = false;

			return presetmenu;
		}

		/// <summary>
		/// Runtime state only: XmlIgnore keeps it out of saved XML, so a reloaded item starts with
		/// false.
		/// </summary>
		[XmlIgnore]
		public bool ButtonState
		{
			get { return buttonState; }
			set { buttonState = value; }
		}

		public bool EnableOffPresets
		{
			get { return offPresets; }
			set { offPresets = value; }
		}

		public Preset OnPreset
		{
			get { return onPreset; }
			set 
			{
				// Null is replaced with new Preset(-1), so after any assignment the getter never
				// returns null. Before an assignment it returns null unless CreateClass built the
				// item.
				if (value == null)
					value = new Preset(-1);

				onPreset = value;
			}
		}

		public Preset OffPreset
		{
			get { return offPreset; }
			set 
			{
				// Same null rule as OnPreset.
				if (value == null)
					value = new Preset(-1);

				offPreset = value;
			}
		}

		public object Clone()
		{
			// Shallow copy: the two Preset objects are shared with the copy.
			return (ARCMicPreset)this.MemberwiseClone();
		}
	}

	/// <summary>
	/// One mic mute zone with one invert flag and one momentary flag, where ARCSW4Mute holds four
	/// of each.
	/// </summary>
	[Serializable]
	public class ARCMicMute : ARCMenuItemData
	{
		private Belvirix.Mars.CommonLib.Zone controlParam;
		private bool invertParam;
		private bool momentaryParam;

		public ARCMicMute():base(ModARCMenuType.Mute)
		{
		}

		public static ARCMicMute CreateClass()
		{
			ARCMicMute micsw4menu = new ARCMicMute();
			micsw4menu.MenuName = "MicMute";
			// The default zone comes from ARCSW4Mute.CreateZone, so it has the same toggle type as
			// the SW4 mute slots.
			micsw4menu.Parameter = ARCSW4Mute.CreateZone();

			return micsw4menu;
		}

		public Belvirix.Mars.CommonLib.Zone Parameter
		{
			get { return controlParam; }
			set 
			{
				// A null assignment resets the zone to that default instead of storing null.
				if (value == null)
					controlParam = ARCSW4Mute.CreateZone();
				else
					controlParam = value;
			}
		}

		public bool Invert
		{
			get { return invertParam; }
			set{invertParam = value;}
		}

		public bool Momentary
		{
			get{return momentaryParam;}
			set{momentaryParam = value;}
		}

		public object Clone()
		{
			return (ARCMicMute)this.MemberwiseClone();
		}
	}

	/// <summary>
	/// Open-collector counterpart of ARCMicMute. Its defaults come from ARCSW4OC.CreateZone, so the
	/// zone type is openCollector rather than toggle.
	/// </summary>
	[Serializable]
	public class ARCMicOC : ARCMenuItemData
	{
		private Belvirix.Mars.CommonLib.Zone controlParam;
		private bool invertParam;
		private bool momentaryParam;

		public ARCMicOC():base(ModARCMenuType.OpenCollector)
		{
		}

		public static ARCMicOC CreateClass()
		{
			ARCMicOC micOCMenu = new ARCMicOC();
			micOCMenu.MenuName = "MicMute";
			micOCMenu.Parameter = ARCSW4OC.CreateZone();

			return micOCMenu;
		}

		public Belvirix.Mars.CommonLib.Zone Parameter
		{
			get { return controlParam; }
			set 
			{
				// Null becomes a fresh open-collector default zone.
				if (value == null)
					controlParam = ARCSW4OC.CreateZone();
				else
					controlParam = value;
			}
		}

		public bool Invert
		{
			get { return invertParam; }
			set{invertParam = value;}
		}

		public bool Momentary
		{
			get{return momentaryParam;}
			set{momentaryParam = value;}
		}

		public object Clone()
		{
			return (ARCMicOC)this.MemberwiseClone();
		}
	}

	/// <summary>
	/// Pairs four-zone SW4 mute data with a single mic mute under ModARCMenuType.MicMute.
	/// </summary>
	[Serializable]
	public class ARCMICMuteMute:ARCMenuItemData
	{
		private ARCSW4Mute muteData;
		private ARCMicMute micMuteData;
		public ARCMICMuteMute() : base(ModARCMenuType.MicMute)
		{
		}

		public static ARCMICMuteMute CreateClass()
		{
			ARCMICMuteMute micMuteMute = new ARCMICMuteMute();
			micMuteMute.MenuName = "Mute + Mute";
			micMuteMute.SW4MuteData = ARCSW4Mute.CreateClass();
			micMuteMute.MICMuteData = ARCMicMute.CreateClass();
			return micMuteMute;
		}

		public ARCSW4Mute SW4MuteData
		{
			get{return muteData;}
			set{muteData = value;}
		}
		public ARCMicMute MICMuteData
		{
			get{return micMuteData;}
			set{micMuteData = value;}
		}
		public object Clone()
		{
			// Shallow copy: the copy shares both halves with this item.
			return (ARCMICMuteMute)this.MemberwiseClone();
		}
	}

	/// <summary>
	/// Pairs four-output SW4 open-collector data with one mic open collector under
	/// ModARCMenuType.MicOC.
	/// </summary>
	[Serializable]
	public class ARCMicTwoOC:ARCMenuItemData
	{
		private ARCSW4OC sw4OcData;
		private ARCMicOC micOcData;
		public ARCMicTwoOC() : base(ModARCMenuType.MicOC)
		{
		}

		public static ARCMicTwoOC CreateClass()
		{
			ARCMicTwoOC tmp = new ARCMicTwoOC();
			tmp.MenuName = "OC + OC";
			// Assigns the backing fields directly; the properties do no checks, so the effect is
			// the same as using them.
			tmp.sw4OcData = ARCSW4OC.CreateClass();
			tmp.micOcData = ARCMicOC.CreateClass();
			return tmp;
		}

		public ARCSW4OC SW4OcData
		{
			get{return sw4OcData;}
			set{sw4OcData = value;}
		}
		public ARCMicOC MicOcData
		{
			get{return micOcData;}
			set{micOcData = value;}
		}
		public object Clone()
		{
			// Shallow copy: both halves are shared with the copy.
			return (ARCMicTwoOC)this.MemberwiseClone();
		}
	}

	/// <summary>
	/// Reports ModARCMenuType.Mute, the same type as ARCSW4Mute. ARCMICMenu tells the two apart
	/// with an 'as' cast to this class.
	/// </summary>
	[Serializable]
	public class ARCMICMutePTT : ARCMenuItemData
	{
		private ARCSW4Mute muteData;
		private ARCMICPushToTalk pttData;
		public ARCMICMutePTT() : base(ModARCMenuType.Mute)
		{
		}

		public static ARCMICMutePTT CreateClass()
		{
			ARCMICMutePTT mutePTT = new ARCMICMutePTT();
			mutePTT.MenuName = "Mute + Push To Talk";
			// Both halves come from their factories, so MICPushData starts with station 0 and push
			// to talk off.
			mutePTT.SW4MuteData = ARCSW4Mute.CreateClass();
			mutePTT.MICPushData = ARCMICPushToTalk.CreateClass();
			return mutePTT;
		}

		public ARCSW4Mute SW4MuteData
		{
			get{return muteData;}
			set{muteData = value;}
		}
		public ARCMICPushToTalk MICPushData
		{
			get{return pttData;}
			set{pttData = value;}
		}
		public object Clone()
		{
			return (ARCMICMutePTT)this.MemberwiseClone();
		}
	}

	/// <summary>
	/// Source select plus push to talk under ModARCMenuType.Select; ARCMICMenu's page station
	/// methods read its MICPushData.
	/// </summary>
	[Serializable]
	public class ARCMICSourceSelectPTT : ARCMenuItemData
	{
		private ARCSW4Select selectData;
		private ARCMICPushToTalk pttData;
		public ARCMICSourceSelectPTT()
			: base(ModARCMenuType.Select)
		{
		}

		public static ARCMICSourceSelectPTT CreateClass()
		{
			ARCMICSourceSelectPTT tmp = new ARCMICSourceSelectPTT();
			tmp.MenuName = "Source Select + Push To Talk";
			tmp.SW4SelectData = ARCSW4Select.CreateClass();
			tmp.MICPushData = ARCMICPushToTalk.CreateClass();
			return tmp;
		}

		public ARCSW4Select SW4SelectData
		{
			get { return selectData; }
			set { selectData = value; }
		}
		public ARCMICPushToTalk MICPushData
		{
			get { return pttData; }
			set { pttData = value; }
		}
		public object Clone()
		{
			return (ARCMICSourceSelectPTT)this.MemberwiseClone();
		}
	}

	/// <summary>
	/// Reports Select like ARCMICSourceSelectPTT but has no push-to-talk half, so ARCMICMenu's page
	/// station methods give 0 for it.
	/// </summary>
	[Serializable]
	public class ARCMICSourceSelectMute : ARCMenuItemData
	{
		private ARCSW4Select selectData;
		private ARCMicMute micData;
		public ARCMICSourceSelectMute() : base(ModARCMenuType.Select)
		{
		}

		public static ARCMICSourceSelectMute CreateClass()
		{
			ARCMICSourceSelectMute selectMute = new ARCMICSourceSelectMute();
			selectMute.MenuName = "Source Select + Mute";
			selectMute.SW4SelectData = ARCSW4Select.CreateClass();
			selectMute.MICMuteData = ARCMicMute.CreateClass();
			return selectMute;
		}

		public ARCSW4Select SW4SelectData
		{
			get{return selectData;}
			set{selectData = value;}
		}
		public ARCMicMute MICMuteData
		{
			get{return micData;}
			set{micData = value;}
		}
		public object Clone()
		{
			return (ARCMICSourceSelectMute)this.MemberwiseClone();
		}
	}
	/// <summary>
	/// Preset plus push to talk under ModARCMenuType.Preset. ARCMICMenu reads its MICPushData in
	/// the Preset branch.
	/// </summary>
	[Serializable]
	public class ARCMICPresetPTT : ARCMenuItemData
	{
		private ARCSW4Preset presetData;
		private ARCMICPushToTalk pttData;
		public ARCMICPresetPTT():base(ModARCMenuType.Preset)
		{
		}

		public static ARCMICPresetPTT CreateClass()
		{
			ARCMICPresetPTT presetPTT = new ARCMICPresetPTT();
			presetPTT.MenuName = "Preset + Push To Talk";
			presetPTT.SW4PresetData = ARCSW4Preset.CreateClass();
			presetPTT.MICPushData = ARCMICPushToTalk.CreateClass();
			return presetPTT;
		}

		public ARCSW4Preset SW4PresetData
		{
			get{return presetData;}
			set{presetData = value;}
		}
		public ARCMICPushToTalk MICPushData
		{
			get{return pttData;}
			set{pttData = value;}
		}
		public object Clone()
		{
			return (ARCMICPresetPTT)this.MemberwiseClone();
		}
	}

	/// <summary>
	/// Page station plus push to talk under ModARCMenuType.PageStation, read by the first branch of
	/// ARCMICMenu's page station methods.
	/// </summary>
	[Serializable]
	public class ARCMICPageStationPTT : ARCMenuItemData
	{
		private ARCSW4PageStation pageStationData;
		private ARCMICPushToTalk pttData;
		
		public ARCMICPageStationPTT():base(ModARCMenuType.PageStation)
		{
		}

		public static ARCMICPageStationPTT CreateClass()
		{
			ARCMICPageStationPTT pageStationPTT = new ARCMICPageStationPTT();
			pageStationPTT.MenuName = "Page Station + Push To Talk";
			pageStationPTT.SW4PageStationData = ARCSW4PageStation.CreateClass();
			pageStationPTT.MICPushData = ARCMICPushToTalk.CreateClass();
			return pageStationPTT;
		}

		public ARCSW4PageStation SW4PageStationData
		{
			get{return pageStationData;}
			set{pageStationData = value;}
		}

		public ARCMICPushToTalk MICPushData
		{
			get{return pttData;}
			set{pttData = value;}
		}

		public object Clone()
		{
			// Shallow copy: both halves are shared with the copy.
			return (ARCMICPageStationPTT)this.MemberwiseClone();
		}
	}



	/// <summary>
	/// Menu model for the mic variant. Unlike ARCK1Menu it has no configuration or gang cursor, and
	/// its two-slot list is saved through ArcData while XmlSerializer skips Preferences and
	/// MenuItem.
	/// </summary>
	[Serializable]
	public class ARCMICMenu : Controller, ICloneable
	{
		#region Variables
		private const int INDEX_PREFERENCES = 0;
		private const int INDEX_MENUITEM = 1;
		#endregion //Variables

		#region Constructors
		/// <summary>
		/// Leaves ArcData and the name null. Preferences, MenuItem and the page station methods
		/// need ArcData assigned first, as CreateClass does.
		/// </summary>
		public ARCMICMenu()
		{
		}
		#endregion Constructors

		public static ARCMICMenu CreateClass()
		{
			// Builds the list in the same order as ARCK1Menu. Slot 1 holds a plain
			// ARCMenuItemData, for which the page station methods report 0 because none of their
			// casts match it.
			ARCMICMenu arcxlrmenu = new ARCMICMenu();
			arcxlrmenu.ARCName = "ARC-XLR";
			arcxlrmenu.ARCAddress = 1;
			arcxlrmenu.ArcData = new ARCMenuItems();

			arcxlrmenu.ArcData.Add(new ARCPreferences()); 
			arcxlrmenu.ArcData.Add(new ARCMenuItemData()); 
			return arcxlrmenu;
		}

		/// <summary>
		/// Returns the PageStationNumber of the push-to-talk half of the current item. Example: an
		/// ARCMICPresetPTT whose MICPushData.PageStationNumber is 5 reports Preset, passes the cast
		/// in the third branch and returns 5.
		/// </summary>
		public int getPageStationNumber()
		{
			int pageStationNumber = 0;
			// Each branch reads the push-to-talk class for that type. Another class reporting the
			// same MenuType (ARCMICSourceSelectMute also reports Select) makes the 'as' cast yield
			// null, and the item then gives 0. Types with no branch give 0.
			if (this.MenuItem.MenuType == ModARCMenuType.PageStation)
			{
				ARCMICPageStationPTT pageStationPTT = this.MenuItem as ARCMICPageStationPTT;
				if (pageStationPTT != null)
					pageStationNumber = pageStationPTT.MICPushData.PageStationNumber;
			}
			else if (this.MenuItem.MenuType == ModARCMenuType.Mute)
			{
				ARCMICMutePTT mutePTT = this.MenuItem as ARCMICMutePTT;
				if (mutePTT != null)
					pageStationNumber = mutePTT.MICPushData.PageStationNumber;
			}
			else if (this.MenuItem.MenuType == ModARCMenuType.Preset)
			{
				ARCMICPresetPTT presetPTT = this.MenuItem as ARCMICPresetPTT;
				if (presetPTT != null)
					pageStationNumber = presetPTT.MICPushData.PageStationNumber;
			}
			else if (this.MenuItem.MenuType == ModARCMenuType.Select)
			{
				ARCMICSourceSelectPTT selectPTT = this.MenuItem as ARCMICSourceSelectPTT;
				if (selectPTT != null)
					pageStationNumber = selectPTT.MICPushData.PageStationNumber;
			}
			return pageStationNumber;
		}

		/// <summary>
		/// Uses the same dispatch as getPageStationNumber but returns what the push-to-talk half
		/// computes from its flag. An item without such a half gives 0 here, which differs from the
		/// Max_Analog_Value a push-to-talk half returns when its flag is off.
		/// </summary>
		public int getPageStationControllerNumber()
		{
			int pageStationControllerNumber = 0;
			if (this.MenuItem.MenuType == ModARCMenuType.PageStation)
			{
				ARCMICPageStationPTT pageStationPTT = this.MenuItem as ARCMICPageStationPTT;
				if (pageStationPTT != null)
					pageStationControllerNumber = pageStationPTT.MICPushData.getPageStationControllerNumber();
			}
			else if (this.MenuItem.MenuType == ModARCMenuType.Mute)
			{
				ARCMICMutePTT mutePTT = this.MenuItem as ARCMICMutePTT;
				if (mutePTT != null)
					pageStationControllerNumber = mutePTT.MICPushData.getPageStationControllerNumber();
			}
			else if (this.MenuItem.MenuType == ModARCMenuType.Preset)
			{
				ARCMICPresetPTT presetPTT = this.MenuItem as ARCMICPresetPTT;
				if (presetPTT != null)
					pageStationControllerNumber = presetPTT.MICPushData.getPageStationControllerNumber();
			}
			else if (this.MenuItem.MenuType == ModARCMenuType.Select)
			{
				ARCMICSourceSelectPTT selectPTT = this.MenuItem as ARCMICSourceSelectPTT;
				if (selectPTT != null)
					pageStationControllerNumber = selectPTT.MICPushData.getPageStationControllerNumber();
			}
			return pageStationControllerNumber;
		}

		#region Variables
		string name;
		public string ARCName
		{
			get { return name; }
			set 
			{
				// Same 31-character cap as ARCK1Menu.ARCName; null throws at value.Length.
				if (value.Length > 31) 
				{
					name = value.Substring(0,31);
				}
				else
				{
					name = value;
				}
			}
		}

        int address;
		public int ARCAddress
		{
			get { return address; }
			set { address = value; }
		}

		/// <summary>
		/// Written to XML as a whole while the two slot views below are ignored, so each item
		/// appears once in the output.
		/// </summary>
		private ARCMenuItems arcData;
		public ARCMenuItems ArcData
		{
			get { return arcData; }
			set { arcData = value; }
		}
		[XmlIgnore()]
		public ARCPreferences Preferences
		{
			// The cast requires slot 0 to hold an ARCPreferences.
			get { return (ARCPreferences)arcData[INDEX_PREFERENCES]; }
			set { arcData[INDEX_PREFERENCES] = value; }
		}
		[XmlIgnore()]
		public ARCMenuItemData MenuItem
		{
			get { return arcData[INDEX_MENUITEM]; }
			set { arcData[INDEX_MENUITEM] = value; }
		}

		private eARCEditMode editMode;
		/// <summary>
		/// Not saved, and the constructor does not set it, so a deserialized menu has the enum's
		/// zero value.
		/// </summary>
		[XmlIgnore()]
		public eARCEditMode EditMode
		{
			get { return editMode; }
			set { editMode = value; }
		}
		#endregion
		public override string ToString()
		{
			if (ARCName.Trim() == "") 
			{
				return "<Untitled>";
			}
			else
			{
				return ARCName;
			}
		}

		public object Clone()
		{
			// Shallow copy: the copy shares the item list, so slot changes show in both menus.
			return (ARCMICMenu)this.MemberwiseClone();
		}
	}

	/// <summary>
	/// Holds one ARCSW4Mute per slot, sized one plus arcEx4eCount, and a zero-based cursor that
	/// picks the slot the Get and Store methods use.
	/// </summary>
	[Serializable]
	public class ArcSW4eMuteVolume : ARCMenuItemData
	{
		#region ex4eMuteVolume data
		private ARCSW4Mute[] arcEx4eDataArray;
		/// <summary>
		/// Changed only by the constructor and the Move and Reset methods. Replacing the array does
		/// not reset it, and as a private field it is absent from XmlSerializer output, so a
		/// reloaded object starts at 0.
		/// </summary>
		private int arcEx4eDataArrayIndex;
		#endregion

		public ArcSW4eMuteVolume()
			: base(ModARCMenuType.Mute)
		{
			arcEx4eDataArrayIndex = 0;
		}
		
		/// <summary>
		/// Static function that creates, initializes, and returns an empty instance of the class. 
		/// </summary>
		/// <returns>An instance of ArcSW4eMuteVolume.</returns>
		public static ArcSW4eMuteVolume CreateClass(int arcEx4eCount)
		{
			ArcSW4eMuteVolume retObject = new ArcSW4eMuteVolume();

			retObject.MenuName = "Mute";

			// Example: arcEx4eCount 2 gives 3 slots, indices 0 to 2. A count of -1 gives an empty
			// array, and any lower count makes the allocation throw OverflowException.
			int arraySize = 1 + arcEx4eCount;  // one for for the AEC + the number of attached eX4s

			retObject.ArcEx4eDataArray = new ARCSW4Mute[arraySize]; 

			for (int i = 0; i < arraySize; ++i)
			{
				retObject.ArcEx4eDataArray[i] = ARCSW4Mute.CreateClass();
			}

			return retObject;
		}

		public ARCSW4Mute GetCurrentEx4eMuteData()
		{
			ARCSW4Mute ex4eMuteData = null; 

			// Returns null instead of throwing when the array is empty, or when a shorter array
			// was assigned after the cursor moved.
			if (this.arcEx4eDataArrayIndex < this.ArcEx4eDataArray.Length)
			{
				ex4eMuteData = this.ArcEx4eDataArray[this.arcEx4eDataArrayIndex];
			}

			return ex4eMuteData; 
		}

		public void StoreCurrentEx4eMuteData(ARCSW4Mute ex4eMuteData)
		{
			// Out-of-range writes are dropped without notice. The stored object is kept by
			// reference, so later edits to it show in the slot.
			if (this.arcEx4eDataArrayIndex < this.ArcEx4eDataArray.Length)
			{
				this.ArcEx4eDataArray[this.arcEx4eDataArrayIndex] = ex4eMuteData;
			}
		}

		public bool MoveNextEx4eMuteData()
		{
			bool retValue = false; 

			// Stops at the last slot and returns false there. With 3 slots, calls from index 0
			// return true, true, false and leave the index at 2.
			if (this.arcEx4eDataArrayIndex < this.ArcEx4eDataArray.Length - 1)
			{
				this.arcEx4eDataArrayIndex++; 
				retValue = true;
			}

			return retValue; 
		}

		public bool MovePreviousEx4eMuteData()
		{
			bool retValue = false;

			// Returns false at index 0 without moving.
			if (this.arcEx4eDataArrayIndex > 0)
			{
				this.arcEx4eDataArrayIndex--;
				retValue = true;
			}

			return retValue;
		}

		public void ResetArcEx4eDataArrayIndex()
		{
			this.arcEx4eDataArrayIndex = 0;
		}

		public bool IsLastEx4eMuteData()
		{
			// True when the cursor is on the final slot. For an empty array Length - 1 is -1, so
			// this is false.
			return (this.arcEx4eDataArrayIndex == this.ArcEx4eDataArray.Length - 1);
		}


		#region Properties
		public ARCSW4Mute[] ArcEx4eDataArray
		{
			get { return arcEx4eDataArray; }
			set { arcEx4eDataArray = value; }
		}
		#endregion

		public object Clone()
		{
			// Shallow copy: the copy shares the array and starts at the same cursor. Store calls
			// on either object write into the same slots, while the two cursors then move
			// independently.
			return (ArcSW4eMuteVolume)this.MemberwiseClone();
		}
	}

	/// <summary>
	/// Same slot-and-cursor scheme as ArcSW4eMuteVolume, holding ARCSW4Select data under
	/// ModARCMenuType.Select.
	/// </summary>
	[Serializable]
	public class ArcSW4eSourceSelectVolume : ARCMenuItemData
	{
		#region ex4eSelectVolume data
		private ARCSW4Select[] arcEx4eDataArray;
		private int arcEx4eDataArrayIndex;
		#endregion

		public ArcSW4eSourceSelectVolume()
			: base(ModARCMenuType.Select)
		{
			arcEx4eDataArrayIndex = 0;
		}
		
		/// <summary>
		/// Static function that creates, initializes, and returns an empty instance of the class. 
		/// </summary>
		/// <returns>An instance of ArcSW4eSourceSelectVolume.</returns>
		public static ArcSW4eSourceSelectVolume CreateClass(int arcEx4eCount)
		{
			ArcSW4eSourceSelectVolume retObject = new ArcSW4eSourceSelectVolume();

			retObject.MenuName = "Select";

			// A count of 0 gives a single slot, index 0.
			int arraySize = 1 + arcEx4eCount;  // one for for the AEC + the number of attached eX4s

			retObject.ArcEx4eDataArray = new ARCSW4Select[arraySize]; 

			for (int i = 0; i < arraySize; ++i)
			{
				retObject.ArcEx4eDataArray[i] = ARCSW4Select.CreateClass();
			}

			return retObject;
		}

		public ARCSW4Select GetCurrentEx4eSourceSelectData()
		{
			ARCSW4Select ex4eSelectData = null; 

			// Null only for an empty or later-shortened array.
			if (this.arcEx4eDataArrayIndex < this.ArcEx4eDataArray.Length)
			{
				ex4eSelectData = this.ArcEx4eDataArray[this.arcEx4eDataArrayIndex];
			}

			return ex4eSelectData; 
		}

		public void StoreCurrentEx4eSourceSelectData(ARCSW4Select ex4eSelectData)
		{
			if (this.arcEx4eDataArrayIndex < this.ArcEx4eDataArray.Length)
			{
				this.ArcEx4eDataArray[this.arcEx4eDataArrayIndex] = ex4eSelectData;
			}
		}

		public bool MoveNextEx4eSourceSelectData()
		{
			bool retValue = false; 

			// With a single slot this returns false at once, so the index stays 0.
			if (this.arcEx4eDataArrayIndex < this.ArcEx4eDataArray.Length - 1)
			{
				this.arcEx4eDataArrayIndex++; 
				retValue = true;
			}

			return retValue; 
		}

		public bool MovePreviousEx4eSourceSelectData()
		{
			bool retValue = false;

			if (this.arcEx4eDataArrayIndex > 0)
			{
				this.arcEx4eDataArrayIndex--;
				retValue = true;
			}

			return retValue;
		}

		public void ResetArcEx4eDataArrayIndex()
		{
			this.arcEx4eDataArrayIndex = 0;
		}

		public bool IsLastEx4eSourceSelectData()
		{
			// With a single slot this is already true at index 0.
			return (this.arcEx4eDataArrayIndex == this.ArcEx4eDataArray.Length - 1);
		}


		#region Properties
		public ARCSW4Select[] ArcEx4eDataArray
		{
			get { return arcEx4eDataArray; }
			set { arcEx4eDataArray = value; }
		}
		#endregion

		public object Clone()
		{
			// Shallow copy: the array is shared with the copy.
			return (ArcSW4eSourceSelectVolume)this.MemberwiseClone();
		}
	}

	/// <summary>
	/// Same slot-and-cursor scheme, holding ARCSW4Preset data under ModARCMenuType.Preset.
	/// </summary>
	[Serializable]
	public class ArcSW4ePresetVolume : ARCMenuItemData
	{
		#region eX4ePresetVolume Data
		private ARCSW4Preset[] arcEx4eDataArray;
		private int arcEx4eDataArrayIndex;
		#endregion

		public ArcSW4ePresetVolume() : base(ModARCMenuType.Preset)
		{
			arcEx4eDataArrayIndex = 0;
		}
		public static ArcSW4ePresetVolume CreateClass(int arcEx4eCount)
		{
			ArcSW4ePresetVolume tmp = new ArcSW4ePresetVolume();

			tmp.MenuName = "Preset";

			// Example: 3 connected units give 4 slots, indices 0 to 3.
			int arraySize = 1 + arcEx4eCount; // one for the AEC plus the number of connected eX4s
			
			tmp.ArcEx4eDataArray = new ARCSW4Preset[arraySize];

			for (int i = 0; i < arraySize; ++i)
			{
				tmp.ArcEx4eDataArray[i] = ARCSW4Preset.CreateClass(); 
			}

			return tmp; 
		}

		public ARCSW4Preset GetCurrentEx4ePresetData()
		{
			ARCSW4Preset ex4eSelectData = null;

			if (this.arcEx4eDataArrayIndex < this.ArcEx4eDataArray.Length)
			{
				ex4eSelectData = this.ArcEx4eDataArray[this.arcEx4eDataArrayIndex];
			}

			return ex4eSelectData;
		}

		public void StoreCurrentEx4ePresetData(ARCSW4Preset ex4eSelectData)
		{
			// Writes to the slot under the cursor; callers step with MoveNext or MovePrevious
			// first to reach another slot.
			if (this.arcEx4eDataArrayIndex < this.ArcEx4eDataArray.Length)
			{
				this.ArcEx4eDataArray[this.arcEx4eDataArrayIndex] = ex4eSelectData;
			}
		}

		public bool MoveNextEx4ePresetData()
		{
			bool retValue = false;

			// Stops at Length - 1 and returns false there.
			if (this.arcEx4eDataArrayIndex < this.ArcEx4eDataArray.Length - 1)
			{
				this.arcEx4eDataArrayIndex++;
				retValue = true;
			}

			return retValue;
		}

		public bool MovePreviousEx4ePresetData()
		{
			bool retValue = false;

			if (this.arcEx4eDataArrayIndex > 0)
			{
				this.arcEx4eDataArrayIndex--;
				retValue = true;
			}

			return retValue;
		}

		public void ResetArcEx4eDataArrayIndex()
		{
			this.arcEx4eDataArrayIndex = 0;
		}

		public bool IsLastEx4ePresetData()
		{
			return (this.arcEx4eDataArrayIndex == this.ArcEx4eDataArray.Length - 1);
		}

		#region Properties
		public ARCSW4Preset[] ArcEx4eDataArray
		{
			get { return arcEx4eDataArray; }
			set { arcEx4eDataArray = value; }
		}
		#endregion

		public object Clone()
		{
			// Shallow copy: the array is shared with the copy.
			return (ArcSW4ePresetVolume)this.MemberwiseClone();
		}
	}

	/// <summary>
	/// Same slot-and-cursor scheme, holding ARCSW4PageStation data under
	/// ModARCMenuType.PageStation.
	/// </summary>
	[Serializable]
	public class ArcSW4ePageStationVolume : ARCMenuItemData
	{
		#region ex4ePSVolume Data
		private ARCSW4PageStation[] arcEx4eDataArray;
		private int arcEx4eDataArrayIndex;
		#endregion

		public ArcSW4ePageStationVolume() : base(ModARCMenuType.PageStation)
		{
			arcEx4eDataArrayIndex = 0;
		}
		public static ArcSW4ePageStationVolume CreateClass(int arcEx4eCount)
		{
			ArcSW4ePageStationVolume tmp = new ArcSW4ePageStationVolume();

			tmp.MenuName = "Page Station";

			// Example: 1 connected unit gives 2 slots.
			int arraySize = 1 + arcEx4eCount; // one for the AEC plus the number of connected eX4s
			
			tmp.ArcEx4eDataArray = new ARCSW4PageStation[arraySize];

			for (int i = 0; i < arraySize; ++i)
			{
				tmp.ArcEx4eDataArray[i] = ARCSW4PageStation.CreateClass(); 
			}

			return tmp; 
		}

		public ARCSW4PageStation GetCurrentEx4ePageStationData()
		{
			ARCSW4PageStation ex4eSelectData = null;

			// Null only for an empty or later-shortened array.
			if (this.arcEx4eDataArrayIndex < this.ArcEx4eDataArray.Length)
			{
				ex4eSelectData = this.ArcEx4eDataArray[this.arcEx4eDataArrayIndex];
			}

			return ex4eSelectData;
		}

		public void StoreCurrentEx4ePageStationData(ARCSW4PageStation ex4eSelectData)
		{
			if (this.arcEx4eDataArrayIndex < this.ArcEx4eDataArray.Length)
			{
				this.ArcEx4eDataArray[this.arcEx4eDataArrayIndex] = ex4eSelectData;
			}
		}

		public bool MoveNextEx4ePageStationData()
		{
			bool retValue = false;

			if (this.arcEx4eDataArrayIndex < this.ArcEx4eDataArray.Length - 1)
			{
				this.arcEx4eDataArrayIndex++;
				retValue = true;
			}

			return retValue;
		}

		public bool MovePreviousEx4ePageStationData()
		{
			bool retValue = false;

			// Returns false at index 0 without moving.
			if (this.arcEx4eDataArrayIndex > 0)
			{
				this.arcEx4eDataArrayIndex--;
				retValue = true;
			}

			return retValue;
		}

		public void ResetArcEx4eDataArrayIndex()
		{
			this.arcEx4eDataArrayIndex = 0;
		}

		public bool IsLastEx4ePageStationData()
		{
			return (this.arcEx4eDataArrayIndex == this.ArcEx4eDataArray.Length - 1);
		}

		#region Properties
		public ARCSW4PageStation[] ArcEx4eDataArray
		{
			get { return arcEx4eDataArray; }
			set { arcEx4eDataArray = value; }
		}
		#endregion

		public object Clone()
		{
			// Shallow copy: the array is shared with the copy.
			return (ArcSW4ePageStationVolume)this.MemberwiseClone();
		}
	}


	/// <summary>
	/// Four mute zones with invert and momentary flags at matching indices, plus stepping methods
	/// and reversed label and value lists for display.
	/// </summary>
	[Serializable]
	public class ARCSW4Mute : ARCMenuItemData, IMenuItem
	{
		#region Variables
		/// <summary>
		/// All three arrays stay null until assigned; CreateClass sizes each of them to 4.
		/// </summary>
		private Belvirix.Mars.CommonLib.Zone[] controlParams = null;
		private bool[] invertParams = null;
		private bool[] momentaryParams = null;
		#endregion

		#region Constructors
		public ARCSW4Mute() : base(ModARCMenuType.Mute)
		{
		}
		
		public static ARCSW4Mute CreateClass()
		{
			ARCSW4Mute tmp = new ARCSW4Mute();
			tmp.MenuName = "Mute";
			tmp.Inverts = new bool[4];
			tmp.Momentaries = new bool[4];
			tmp.Parameters = new Belvirix.Mars.CommonLib.Zone[4];
			tmp.Parameters[0] = CreateZone();
			tmp.Parameters[1] = CreateZone();
			tmp.Parameters[2] = CreateZone();
			tmp.Parameters[3] = CreateZone();
			return tmp;
		}
		/// <summary>
		/// Default zone for an empty mute slot, used in place of null by SetParameters and by
		/// ARCMicMute.
		/// </summary>
		public static Belvirix.Mars.CommonLib.Zone CreateZone()
		{
			return new Belvirix.Mars.CommonLib.Zone("", 0, -1, 
				eZoneControlType.toggle, eZoneLocation.all);
		}
		#endregion Constructors

		#region Properties
		/// <summary>
		/// Unlike Inverts and Momentaries, a null assignment here is stored as it is.
		/// </summary>
		public Belvirix.Mars.CommonLib.Zone[] Parameters
		{
			get	{return controlParams;}
			set 	{controlParams = value;}
		}

		public bool[] Inverts
		{
			get 	{return invertParams;}
			set
			{
				// Null becomes four false flags, so the array is never null after an assignment.
				if (value == null)
					value = new bool[4];
				invertParams = value;
			}
		}

		public bool[] Momentaries
		{
			get {return momentaryParams;}
			set 
			{
				if (value == null)
					value = new bool[4];
				momentaryParams = value;
			}
		}
		#endregion Properties

		#region Functions
		public void SetParameters(Belvirix.Mars.CommonLib.Zone zone, int index)
		{
			// The index must fall within the current Parameters length, 0 to 3 for a factory-made
			// item; otherwise a plain Exception is thrown before anything changes.
			if (index < 0 || index >= controlParams.Length)
				throw new Exception("The index is outside of the valid range");
			if (zone == null) // i.e., if reset
				zone = CreateZone();
			controlParams[index] = zone;
		}
		// Return item labels for display
		public int getLabels(ref string[] labels)
		{
			// Replaces the caller's array through ref, and the returned count always equals the
			// zone count.
			labels = new string[controlParams.Length];
			int controlIndex = 0;
			for (int i = 0; i < controlParams.Length; i++)
			{
				// With four zones, labels[0] comes from zone 3 and labels[3] from zone 0.
				controlIndex = controlParams.Length - 1 - i;	// list retrieved in reverse order
				labels[i] = controlParams[controlIndex].Label;
			}
			return labels.Length;
		}
		// Return item values for display
		public int getValues(ref ushort[] values)
		{
			values = new ushort[controlParams.Length];
			int controlIndex = 0;
			for (int i = 0; i < controlParams.Length; i++)
			{
				controlIndex = controlParams.Length - 1 - i;	// list retrieved in reverse order
				// Convert.ToUInt16 throws OverflowException for a controller number outside 0 to
				// 65535.
				values[i] = System.Convert.ToUInt16(controlParams[controlIndex].ControllerNumber);
			}
			return values.Length;
		}
		/// <summary>
		/// Cursor for onUp and onDown. -1 means nothing is selected, and the first step in either
		/// direction lands on 0.
		/// </summary>
		private int currItem = -1;	// nothing selected yet
		public object onDown()
		{
			// From -1 or 0 the decrement goes negative and is clamped back to 0, so repeated calls
			// stay on zone 0.
			currItem--;
			if (currItem < 0)
				currItem = 0;
			return controlParams[currItem];
		}
		public object onUp()
		{
			currItem++;
			// Clamps at the last zone: with four zones, successive calls from -1 give 0, 1, 2, 3,
			// 3.
			if (currItem >= controlParams.Length-1)
				currItem = controlParams.Length-1;
			return controlParams[currItem];
		}
		
		#endregion Functions

		/// <summary>
		/// Copy this instance of the SW4 mute data. 
		/// </summary>
		/// <returns>An instance of an SW4 mute.</returns>
		public object Clone()
		{
			// Deep copy: starts from a fresh four-slot item, copies each flag and clones each
			// zone, so no arrays or zones are shared. Only indices 0 to 3 are copied, so the
			// source needs at least four entries in each array and four non-null zones. The copy's
			// MenuName is the factory's "Mute", not this item's name.
			ARCSW4Mute retObject = CreateClass();

			for (int i = 0; i < 4; ++i)
			{
				retObject.Inverts[i] = this.Inverts[i]; 
			}

			for (int i = 0; i < 4; ++i)
			{
				retObject.Momentaries[i] = this.Momentaries[i]; 
			}

			for (int i = 0; i < 4; ++i)
			{
				retObject.Parameters[i] = (Zone)this.Parameters[i].Clone();
			}

			return retObject; 
		}
	}


	/// <summary>
	/// Four open-collector zones with the same invert and momentary layout and null rules as
	/// ARCSW4Mute, without the display and stepping methods.
	/// </summary>
	[Serializable]
	public class ARCSW4OC:ARCMenuItemData
	{
		#region Variables
		private Belvirix.Mars.CommonLib.Zone[] controlParams;
		private bool[] invertParams;
		private bool[] momentaryParams;
		#endregion

		#region Constructors
		public ARCSW4OC() : base(ModARCMenuType.OpenCollector)
		{
		}
		
		public static ARCSW4OC CreateClass()
		{
			ARCSW4OC tmp = new ARCSW4OC();
			tmp.MenuName = "OpenCollector";
			tmp.Inverts = new bool[4];
			tmp.Momentaries = new bool[4];
			tmp.Parameters = new Belvirix.Mars.CommonLib.Zone[4];
			tmp.Parameters[0] = CreateZone();
			tmp.Parameters[1] = CreateZone();
			tmp.Parameters[2] = CreateZone();
			tmp.Parameters[3] = CreateZone();
			return tmp;
		}
		public static Belvirix.Mars.CommonLib.Zone CreateZone()
		{
			// Same as ARCSW4Mute.CreateZone except that the zone type is openCollector.
			return new Belvirix.Mars.CommonLib.Zone("", 0, -1, 
				eZoneControlType.openCollector, eZoneLocation.all);
		}
		#endregion Constructors

		#region Properties
		public Belvirix.Mars.CommonLib.Zone[] Parameters
		{
			get	{return controlParams;}
			set 	{controlParams = value;}
		}

		public bool[] Inverts
		{
			get 	{return invertParams;}
			set
			{
				if (value == null)
					value = new bool[4];
				invertParams = value;
			}
		}

		public bool[] Momentaries
		{
			get {return momentaryParams;}
			set 
			{
				if (value == null)
					value = new bool[4];
				momentaryParams = value;
			}
		}
		#endregion Properties

		#region Functions
		public void SetParameters(Belvirix.Mars.CommonLib.Zone zone, int index)
		{
			// Same range check and null reset as ARCSW4Mute.SetParameters, using the
			// open-collector default zone.
			if (index < 0 || index >= controlParams.Length)
				throw new Exception("The index is outside of the valid range");
			if (zone == null) // i.e., if reset
				zone = CreateZone();
			controlParams[index] = zone;
		}
		#endregion Functions

		public object Clone()
		{
			// Shallow copy, unlike ARCSW4Mute.Clone: the copy shares the zone, invert and
			// momentary arrays, so editing an element through either object changes both.
			return (ARCSW4OC)this.MemberwiseClone();
		}
	}

}
