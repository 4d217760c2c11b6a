/*
 * Keeps the user-made linked controller groups as Zones and gives each new group the next virtual
 * controller number from a counter that starts at HostControl.VIRTUAL_CONTROLLER_NUM_START. After
 * each add or successful edit it raises OnLinkedGroupsChanged, with the affected zone as sender
 * and null event args.
 */
using System;
using System.Windows.Forms;

namespace Belvirix.Mars.CommonLib
{
    public class LinkedControllerGroups : ICloneable
    {
        int nextVirtualControllerNumber;
        public int NextVirtualControllerNumber
        {
            get { return nextVirtualControllerNumber; }
            set { nextVirtualControllerNumber = value; }
        }

        Zones linkedGroups;
        public Zones LinkedGroups
        {
            get { return linkedGroups; }
            set { linkedGroups = value; }
        }

        public event EventHandler OnLinkedGroupsChanged;

        public static LinkedControllerGroups createNew()
        {
            return new LinkedControllerGroups()
            {
                NextVirtualControllerNumber = HostControl.VIRTUAL_CONTROLLER_NUM_START,
                LinkedGroups = new Zones()
            };
        }

        public Zones getExtControlZoneListByType(AppExtContCaps type)
        {
            return linkedGroups.getAppContextZones(type);
        }

        /// <summary>
        /// Finds the group by ControllerNumber and takes only its label and linked items from
        /// editedGroup. Returns false and raises no event when no group has that number.
        /// </summary>
        public bool editLinkedGroup(Zone editedGroup)
        {
            bool bRetVal = true;

            Zone z = linkedGroups.findByControllerNumber(editedGroup.ControllerNumber);
            if (z != null)
            {
                z.Label = editedGroup.Label;
                z.LinkedControlItems = editedGroup.LinkedControlItems;
                onLinkGroupChange(z);
            }
            else
            {
                bRetVal = false;
            }

            return bRetVal;
        }

        private void onLinkGroupChange(Zone changedZone)
        {
            if (OnLinkedGroupsChanged != null)
            {
                OnLinkedGroupsChanged(changedZone, null);
            }
        }

        /// <summary>
        /// Overwrites any LinkedType and ControllerNumber already on newGroup. The counter is used
        /// and then incremented, so starting at N the first group gets N and the next gets N+1.
        /// </summary>
        public bool addNewLinkedGroup(Zone newGroup)
        {
            bool bRetVal = true;
            if (LinkedGroups == null)
            {
                LinkedGroups = new Zones();
            }

            newGroup.LinkedType = eControllerLinkedType.Edit;
            newGroup.ControllerNumber = NextVirtualControllerNumber;
            LinkedGroups.Add(newGroup);
            NextVirtualControllerNumber++;

            onLinkGroupChange(newGroup);
            return bRetVal;
        }

        /// <summary>
        /// Zones are copied through Zone.Clone and the counter is carried over, but event
        /// subscribers are not, since the copy comes from createNew.
        /// </summary>
        public object Clone()
        {
            LinkedControllerGroups newList = LinkedControllerGroups.createNew();
            newList.NextVirtualControllerNumber = nextVirtualControllerNumber;
            foreach (Zone z in linkedGroups)
            {
                newList.LinkedGroups.Add((Zone)z.Clone());
            }
            return newList;
        }
    }
}
