/*
 * Image display states numbered 0 to 4 in sequence; the default value, zero, is xtpImageNormal.
 */
namespace XtremeCalendarControl {
    [System.Runtime.InteropServices.GuidAttribute("1333223A-5DA5-48E6-AA90-433DF9926E69")]
    public enum XTPImageState : int {
        xtpImageNormal = 0,
        xtpImageDisabled = 1,
        xtpImageHot = 2,
        xtpImageChecked = 3,
        xtpImagePressed = 4,
    }
    
}
