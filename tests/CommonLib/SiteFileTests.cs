/*
 * Fills a SiteFile with site data, presets, a zone, an event and default external controllers. It
 * saves the file as XML, loads it back and checks that each part survived.
 */
using System;
using System.IO;
using Belvirix.Mars.CommonLib;
using Xunit;

namespace Tests.CommonLib
{
    public class SiteFileTests
    {
        [Fact]
        public void SavedAndLoadedSiteFileKeepsPresetsZonesEventsAndControllers()
        {
            SiteFile site = new SiteFile();
            site.siteData = new SiteData();
            site.siteData.unitName = "Unit A";
            // Of the three presets only the second gets controller pairs, so the first must load
            // back unset.
            site.presets = new Presets(3);
            site.presets[1].Name = "Evening";
            site.presets[1].setControllerValues(Preset.combineListsIntoPairs(new int[] { 7147, 7148 }, new ushort[] { 10, 1 }), 4);
            site.zoneData = new Zones();
            site.zoneData.Add(new Zone("Lobby (L1)", 1, 7147, eZoneControlType.continuous, eZoneLocation.zoneSelector));
            site.eventList = new Events();
            Event ev = new Event();
            ev.Title = "Open";
            ev.PresetNumber = 2;
            ev.StartTime = new DateTime(2026, 12, 14, 8, 30, 0);
            ev.WeekDayMask = Event.ALL_DAYS_OF_WEEK;
            site.eventList.Add(ev);
            // Two default external controllers are added. After loading, the second is expected to
            // still be an ARC2Menu with its rs485Address, so the derived type survives
            // serialization.
            site.externalControllers = SiteFile.getDefaultARCWebs(2);

            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            try
            {
                ObjectXMLSerializer<SiteFile>.Save(site, path);
                SiteFile loaded = ObjectXMLSerializer<SiteFile>.Load(path);

                Assert.Equal("Unit A", loaded.siteData.unitName);
                Assert.Equal(3, loaded.presets.Count);
                Assert.Equal("Evening", loaded.presets[1].Name);
                // Setting 7148 succeeds because the loaded preset still holds its pair. The value
                // changes in place: 7148,1 becomes 7148,0 and 7147,10 is untouched.
                Assert.True(loaded.presets[1].setControllerValue(7148, 0));
                Assert.Equal(new ushort[] { 7147, 10, 7148, 0 }, loaded.presets[1].presetData);
                Assert.False(loaded.presets[0].IsSet);
                Assert.Equal(7147, loaded.zoneData.findByControllerNumber(7147).ControllerNumber);
                Assert.Equal("Open", loaded.eventList[0].Title);
                Assert.Equal(ev.StartTime, loaded.eventList[0].StartTime);
                Assert.Equal(Event.ALL_DAYS_OF_WEEK, loaded.eventList[0].WeekDayMask);
                Assert.Equal(2, loaded.externalControllers.Count);
                Assert.IsType<ARC2Menu>(loaded.externalControllers[1]);
                Assert.Equal(101, ((ARC2Menu)loaded.externalControllers[1]).rs485Address);
            }
            finally
            {
                // The file name is a fresh GUID, so runs do not collide, and the file is removed
                // even when an assert fails.
                File.Delete(path);
            }
        }
    }
}
