namespace Belvirix.Mars.MainApp
{
    /// <summary>
    /// Which room of a combine a controller belongs to: each combine owns two consecutive
    /// controllers, Room1 first (getCombineController).
    /// </summary>
    public enum eRoomCombineNumber
    {
        Room1,
        Room2
    }
}
