/*
 * Theme identifiers with 0 as xtpSystemThemeUnknown, so a default, unassigned value of this type
 * reads as Unknown.
 */
namespace XtremeCalendarControl {
    [System.Runtime.InteropServices.GuidAttribute("12375D54-0E11-4AE3-AD8D-AD6D22403E31")]
    public enum XTPCurrentSystemTheme : int {
        xtpSystemThemeUnknown = 0,
        xtpSystemThemeBlue = 1,
        xtpSystemThemeOlive = 2,
        xtpSystemThemeSilver = 3,
        xtpSystemThemeAuto = 4,
    }
    
}
