/*
 * Checks the pair layout of a preset's data, how zones are looked up and filtered, and how
 * controller numbers in a pair list are shifted.
 */
using Belvirix.Mars.CommonLib;
using Xunit;

namespace Tests.CommonLib
{
    public class PresetAndZoneRulesTests
    {
        [Fact]
        public void PresetKeepsPairsAndRemovesListedControllers()
        {
            Preset preset = new Preset(1);
            Assert.False(preset.setControllerValue(12, 5));
            preset.Name = "Day";
            // Numbers and values are paired in order into 12,1, 13,2 and 14,3. Removing 13 drops
            // its whole pair, and setting a number that is no longer present returns false.
            preset.setControllerValues(Preset.combineListsIntoPairs(new int[] { 12, 13, 14 }, new ushort[] { 1, 2, 3 }), 6);

            preset.removeControllers(new ushort[] { 13 });

            Assert.Equal(new ushort[] { 12, 1, 14, 3 }, preset.presetData);
            Assert.False(preset.setControllerValue(13, 9));
            preset.clear();
            Assert.False(preset.IsSet);
        }

        [Fact]
        public void ZonesFilterByControlCapabilities()
        {
            Zones zones = new Zones();
            Zone volume = new Zone("Lobby (L1)", 1, 7147, eZoneControlType.continuous, eZoneLocation.zoneSelector);
            zones.Add(volume);
            zones.Add(new Zone("Bar (B1)", 2, 7148, eZoneControlType.toggle, eZoneLocation.zoneSelector));

            Assert.Equal(2, zones.getAppContextZones(AppExtContCaps.None).Count);
            Assert.Null(zones.findByControllerNumber(9999));
            Assert.Equal("Bar (B1)", zones.findByControllerNumber(7148).Label);
            // The probe is a toggle and continuous is asked for. The expected match is Lobby, the
            // only continuous zone, whose label ends in the same (L1).
            Assert.Equal("Lobby (L1)", zones.FindCompatibleZone(new Zone("Other (L1)", 3, 1, eZoneControlType.toggle, eZoneLocation.zoneSelector), eZoneControlType.continuous).Label);
        }

        [Fact]
        public void ShiftingAControllerListMovesOnlyTheNumbers()
        {
            ushort[] pairs = { 12, 500, 13, 0 };
            // Only the even indexes, the controller numbers, get the offset: 12 and 13 become 1012
            // and 1013, while 500 and 0 stay.
            ControlNetCom.ShiftControllerList(ref pairs, 1000);
            Assert.Equal(new ushort[] { 1012, 500, 1013, 0 }, pairs);
        }
    }
}
