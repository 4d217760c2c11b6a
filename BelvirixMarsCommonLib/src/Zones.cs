/*
 * Keeps an ordered list of controller zones and selects from it in three ways: by controller
 * number, by the capability flags a zone's type string yields, and by a mnemonic matched against a
 * given control type. Each Zone carries a label, number, type and location, plus volume limits and
 * link data copied from an RS485Controller tag when it is built from one. The two list box classes
 * take a Zones set through setZoneData. They then fill their items with the zones whose type and
 * location bits fit the requested masks, and show each zone through Zone.ToString.
 */
namespace Belvirix.Mars.CommonLib
{
	using System;
	using System.Collections;
	using System.Windows.Forms;

	[Serializable]
	public class Zones: ICollection 
	{
		private ArrayList zoneArray = new System.Collections.ArrayList();
		public string CollectionName = "";
		[System.Xml.Serialization.XmlIgnore]
		public LinkedControllerGroups LinkedGroupManager;

		public Zones()
		{

		}

		public Zone this[int index]  
		{
			get  
			{
				return (Zone)zoneArray[index];
			}
		}

		/// <summary>
		/// Scans in order and returns the first zone with that number, or null when nothing matches
		/// or the set is empty.
		/// </summary>
		public Zone findByControllerNumber(int controllerNumber)
		{
			Zone retVal = null;
			foreach(Zone z in this)
			{
				if(z.ControllerNumber == controllerNumber)
				{
					retVal = z;
					break;
				}
			}
			return retVal;
		}
		
		/// <summary>
		/// Returns a new set holding the same Zone objects whose flags include every bit of cap. A
		/// Volume zone yields 0x09, and with cap SelectAndSet (0x08) the test 0x09 &amp; 0x08 gives
		/// 0x08, so the zone is kept. With cap None the test always passes.
		/// </summary>
		public Zones getAppContextZones(AppExtContCaps cap)
		{
			Zones retVal = new Zones();
			foreach(Zone z in this)
			{
				if((z.getExtContCap() & cap) == cap)
				{
					retVal.Add(z);
				}
			}
			return retVal;
		}


		/// <summary>
		/// Returns a copy of the first zone whose ControllerType equals controlType and whose
		/// mnemonic equals that of zoneTarget, or null if there is none. The copy is shallow, so
		/// its reference members stay shared with the stored zone. zoneTarget and every compared
		/// zone need a non-null Label, because getMnumonic reads Label.Length.
		/// </summary>
		public Zone FindCompatibleZone(Zone zoneTarget, eZoneControlType controlType)
		{
			Zone retZone = null;
			foreach( Zone z in zoneArray)
			{
				if(z.ControllerType == controlType)
				{
					if(zoneTarget.getMnumonic() == z.getMnumonic())
					{
						retZone = (Zone) z.Clone();
						break;
					}
				}
			}
			return retZone;
		}

		#region ICollection Members

		public void CopyTo(Array a , int index)
		{
			zoneArray.CopyTo(a , index);
		}
		public int Count
		{
			get{ return zoneArray.Count; }
		}

		public object SyncRoot
		{
			get{ return this; }
		}

		public bool IsSynchronized
		{
			get{ return false; }
		}

		public IEnumerator GetEnumerator()
		{
			return zoneArray.GetEnumerator();
		}

		#endregion

		public void InsertAt(int index , Zone newController)
		{
			zoneArray.Insert(index , newController);
		}

		public void Add(Zone newController)
		{
			zoneArray.Add(newController);
		}
		
		/// <summary>
		/// Inserts the zones in their own order starting at index. Incrementing index after each
		/// insert keeps them consecutive, so [a, b] inserted at 2 puts a at 2 and b at 3.
		/// </summary>
		public void InsertAt(int index , Zones zoneList)
		{
			foreach(Zone z in zoneList)
			{
				zoneArray.Insert(index++, z);
			}
		}

		public void Add(Zones zoneList)
		{
			foreach(Zone z in zoneList)
			{
				Add(z);
			}
		}

	}

	/// <summary>
	/// Describes one controller zone. Its public fields come from the explicit-value constructors
	/// or from callers.
	/// </summary>
	[Serializable]
	public class Zone:ICloneable 
	{
		public string Label; 
		public int OrdinalValue; 
		public int ControllerNumber;
		public eZoneControlType ControllerType; 
		public eZoneLocation Location; 
		public bool Linked = false;
		/// <summary>
		/// Binary serialization does not write this field, so a deserialized zone has no tag and
		/// getEnumItemsArray returns null for it.
		/// </summary>
		[NonSerialized]
		private RS485Controller controllerTag;

		private eControllerLinkedType linkedType;
		private LinkedControlItems linkedControlItems;

		private string moduleType = "";
		private string xmlControlType = "";
		private float maxVolume = 12;
		private float minVolume = -72;
		private bool displayDbOffOnMin = true;

		public Zone()
		{
		}

		/// <summary>
		/// Reads the tag directly, so the tag must not be null. Label, ControllerNumber,
		/// ControllerType and Location keep their default values.
		/// </summary>
		public Zone( RS485Controller controllerTag )
		{
			this.controllerTag = controllerTag;
			LinkedType = controllerTag.ContLinkedType;
			XmlControlType = controllerTag.getStrByTagName("Type");
			ModuleType = controllerTag.ModuleType;
			MinVolume = controllerTag.MinVolume;
			MaxVolume = controllerTag.MaxVolume;
			DisplayDbOffOnMin = controllerTag.DisplayDbOffOnMin;
  		}

		public Zone(string _label, int ordVal, int _controllerNumber, eZoneControlType _controllerType, eZoneLocation _zoneLocation)
		{
			Label = _label;
			ControllerNumber = _controllerNumber;
			ControllerType = _controllerType;
			Location = _zoneLocation;
			OrdinalValue = ordVal;
			Linked = false;
		}

		public Zone(string _label, int ordVal, int _controllerNumber, eZoneControlType _controllerType, eZoneLocation _zoneLocation, bool bLinked)
		{
			Label = _label;
			ControllerNumber = _controllerNumber;
			ControllerType = _controllerType;
			Location = _zoneLocation;
			OrdinalValue = ordVal;
			Linked = bLinked;
		}

		public LinkedControlItems LinkedControlItems
		{
			get{ return linkedControlItems; }
			set{ linkedControlItems = value; }
		}

		/// <summary>
		/// Returns null when no items are set. Otherwise it returns a new collection, possibly
		/// empty, of the items whose Include is true, and those item objects stay shared.
		/// </summary>
		public LinkedControlItems getCheckedLinkedControlItems()
		{
			if(linkedControlItems == null)
			{
				return null;
			}

			LinkedControlItems retVal = new LinkedControlItems();
			foreach(LinkedControlItem lci in linkedControlItems)
			{
				if(lci.Include == true)
				{
					retVal.Add(lci);
				}
			}

			return retVal;
		}

		public float MinVolume
		{
			get{ return minVolume; }
			set{ minVolume = value; }
		}

		public float MaxVolume
		{
			get{ return maxVolume; }
			set{ maxVolume = value; }
		}

		public bool DisplayDbOffOnMin
		{
			get{ return displayDbOffOnMin; }
			set{ displayDbOffOnMin = value; }
		}

		public string ModuleType
		{
			get{ return moduleType; }
			set{ moduleType = value; }
		}

		public eControllerLinkedType LinkedType
		{
			get
			{
				return linkedType;
			}
			set
			{
				linkedType = value;
			}

		}

		public string XmlControlType
		{
			get
			{
				return xmlControlType;
			}
			set
			{ 
				xmlControlType = value; 
			}
		}

		/// <summary>
		/// Maps the exact, case-sensitive type string to capability flags, and any other string
		/// gives None. For example, "Button" yields LogicOutputs | Buttons, which is 0x82.
		/// </summary>
		public AppExtContCaps getExtContCap()
		{
			AppExtContCaps capVal = AppExtContCaps.None;

			if(XmlControlType == "Volume")
			{
				capVal |= AppExtContCaps.Volumes;
				capVal |= AppExtContCaps.SelectAndSet;
			}
			else if(XmlControlType == "Button")
			{
				capVal |= AppExtContCaps.LogicOutputs;
				capVal |= AppExtContCaps.Buttons;
			}
			else if(XmlControlType == "RadioButton")
			{
				capVal |= AppExtContCaps.RadioButtons;
			}
			else if(XmlControlType == "LED")
			{
				capVal |= AppExtContCaps.LogicOutputs;
			}

			return capVal;
		}
		/// <summary>
		/// Returns null unless there is a tag and its States count is above 1. State tags are
		/// numbered from 1, so with States = 3, StateName1 to StateName3 fill slots 0 to 2.
		/// </summary>
		public EnumMenuItem[] getEnumItemsArray()
		{
			if(controllerTag == null)
			{
				return null;
			}

			int StateCount = controllerTag.getIntByTagName("States");

			if(StateCount > 1)
			{
				EnumMenuItem[] enumItem = new EnumMenuItem[StateCount];

				for(int i=1;i<=StateCount;i++)
				{
					enumItem[i-1] = new EnumMenuItem();
					enumItem[i-1].label = controllerTag.getStrByTagName(String.Format("StateName{0}",i));
					// The cast to ushort keeps only the low 16 bits, so 70000 becomes 4464.
					enumItem[i-1].value = (ushort)controllerTag.getIntByTagName(String.Format("StateValue{0}",i));
				}
				return enumItem;
			}
			return null;
		}

		/// <summary>
		/// Returns the text between the last '(' and the last ')' in Label. For "Lobby (LB)",
		/// iStart is 7 and iEnd is 9, which gives "LB".
		/// </summary>
		public string getMnumonic()
		{
			if(Label.Length == 0)
			{
				return "";
			}

			int iStart = Label.LastIndexOf('(') + 1; // skip the paren.
			int iEnd = Label.LastIndexOf(')');
			string ret = "";

			// With no parentheses, iStart is 0 and iEnd is -1, so len is -1 and the result is
			// empty. A ')' that comes before the last '(' also makes len 0 or less.
			int len = (iEnd-iStart);
			if(len > 0)
			{
				ret = Label.Substring(iStart , len);
			}
			return ret;
		}

		public static Zone CreateBlankZone()
		{
			return new Zone("" , 0 , -1 , eZoneControlType.toggle , eZoneLocation.all );
		}

		/// <summary>
		/// List boxes display this text: an Add zone shows as "&lt;Create New: label&gt;", an Edit
		/// zone is indented by three spaces, and any other zone shows its bare label.
		/// </summary>
		public override string ToString()
		{
			const string LINKED_ADD_FORMAT = "<Create New: {0}>";
			const string LINKED_EDIT_FORMAT = "   {0}";
			if(LinkedType == eControllerLinkedType.Add)
			{
				return String.Format(LINKED_ADD_FORMAT,Label);
			}
			else if(LinkedType == eControllerLinkedType.Edit)
			{
				return String.Format(LINKED_EDIT_FORMAT,Label);
			}
			else
			{
				return Label;
			}
		}

		#region ICloneable Members

		/// <summary>
		/// Makes a shallow copy, so the tag and the linked item collection are shared with the
		/// original.
		/// </summary>
		public object Clone()
		{
			return this.MemberwiseClone();
		}

		#endregion
	}

	public class ZonesListBox:System.Windows.Forms.ListBox
	{
		private Zones m_zones;
		public ZonesListBox()
		{
			SelectionMode = SelectionMode.MultiExtended;
		}

		public Zones getSelectedZones()
		{
			Zones retVal = new Zones();

			foreach(int i in this.SelectedIndices )
			{
			}
			return retVal;
		}

		public void setZoneData(Zones zoneData)
		{
			m_zones = zoneData;
		}

		/// <summary>
		/// Does nothing, and does not even clear the list, until setZoneData has supplied a set.
		/// </summary>
		public void loadFilteredItems(eZoneControlType type , eZoneLocation location)
		{
			if(m_zones == null)
			{
				return;
			}

			Items.Clear();
			foreach(Zone z in m_zones)
			{
				// Keeps a zone only when every bit of its type is in type and every bit of its
				// location is in location, so the two arguments act as masks.
				if(((z.ControllerType & type) == z.ControllerType) && ((z.Location & location) == z.Location))
				{
					Items.Add(z);
				}
			}
		}

		public void loadFilteredItems(eZoneControlType type)
		{
			loadFilteredItems(type , eZoneLocation.all);
		}

		public void loadFilteredItems(eZoneLocation location)
		{
			loadFilteredItems(eZoneControlType.all , location );
		}

		public void loadItems()
		{
			loadFilteredItems( eZoneControlType.all , eZoneLocation.all );
		}

	}

	public class ZonesCheckedListBox:System.Windows.Forms.CheckedListBox
	{
		private Zones m_zones;

		public ZonesCheckedListBox()
		{
		}

		public Zones getSelectedZones()
		{
			Zones retVal = new Zones();
			
			foreach(int i in this.SelectedIndices )
			{
			}
			return retVal;
		}

		public void setZoneData(Zones zoneData)
		{
			m_zones = zoneData;
		}

		public void loadFilteredItems(eZoneControlType type , eZoneLocation location)
		{
			if(m_zones == null)
			{
				return;
			}

			Items.Clear();
			foreach(Zone z in m_zones)
			{
				if(((z.ControllerType & type) == z.ControllerType) && ((z.Location & location) == z.Location))
				{
					Items.Add(z);
				}
			}
		}

		public void loadFilteredItems(eZoneControlType type)
		{
			loadFilteredItems(type , eZoneLocation.all);
		}

		public void loadFilteredItems(eZoneLocation location)
		{
			loadFilteredItems(eZoneControlType.all , location );
		}

		public void loadItems()
		{
			loadFilteredItems( eZoneControlType.all , eZoneLocation.all );
		}

	}

}
