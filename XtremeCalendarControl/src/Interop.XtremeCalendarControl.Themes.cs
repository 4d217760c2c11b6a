/*
 * Declares imported COM dispatch interfaces for the control's theme objects and its
 * property-exchange object, none of them with members, so code can only hold, pass and cast such
 * objects. Each interface carries the GUID of its native interface. ICalendarThemeOffice2007 and
 * _DPropExchange each have a twin interface with the same GUID that adds a CoClassAttribute, and
 * that attribute is what lets C# create those two objects with new.
 */
namespace XtremeCalendarControl {
    
    
    /// <summary>
    /// The theme object model is not used by the program; these interfaces are declared empty so
    /// that the theme interfaces and classes that name them compile.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("D055151C-13C9-4C1A-B5DE-5F4EBB7B805A")]
    public interface CalendarThemeFontColor {
    }
    
    /// <summary>
    /// Like the others here, this interface is ComImport with InterfaceIsIDispatch, so the runtime
    /// wraps the native object and routes any member through IDispatch by dispatch id. The member
    /// list can therefore stay empty without any vtable layout to match.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("00A082CD-29EF-4B3F-B50C-A0531874B2D4")]
    public interface CalendarThemeEventIconsToDraw {
    }
    
    /// <summary>
    /// Casting a COM object to this type makes the runtime query the object for the GUID given
    /// here. The GUID, not the interface name, decides whether the cast succeeds.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("CF92F1A2-BBDF-45F8-9ADA-3F1134C54E6D")]
    public interface CalendarThemeColorGradient {
    }
    
    /// <summary>
    /// TypeLibTypeAttribute only records the flags the type library gives the interface. The way
    /// calls are made comes from InterfaceTypeAttribute.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("48A7F448-CF41-4C2D-97AE-90E953118E59")]
    public interface CalendarThemeDayViewTimeScale {
    }
    
    /// <summary>
    /// Calls are dispatched by the DispIdAttribute value, so any member added here needs the id the
    /// native interface uses for it, not just a matching name.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("A1A1E20A-DC15-48BC-A2FF-547476C600DE")]
    public interface CalendarThemeDayViewCell {
    }
    
    /// <summary>
    /// Empty as well, so the runtime wrapper of such an object exposes nothing through this type
    /// beyond identity and casting.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("76AE5F41-754B-46EB-8C58-587410568C02")]
    public interface CalendarThemeDayViewAllDayEvents {
    }
    
    /// <summary>
    /// Has no members; an object of this type can be stored or passed on but not read.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("B47C4D1A-DB5D-47AA-932C-9E0C183C3A27")]
    public interface CalendarThemeOffice2007WeekViewEventSingleDay {
    }
    
    /// <summary>
    /// Has no members; an object of this type can be stored or passed on but not read.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("744045D2-C2BC-4571-B0B4-4A9CAC1C89D4")]
    public interface CalendarThemeOffice2007WeekViewEventMultiDay {
    }
    
    /// <summary>
    /// Its GUID is the same as CalendarThemeOffice2007's below, so both names stand for one COM
    /// interface. The second name exists to carry the coclass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("67B7FE13-29F5-4C12-A7BD-44D7F5A14687")]
    public interface ICalendarThemeOffice2007 {
    }
    
    /// <summary>
    /// ComImport together with CoClassAttribute lets C# code write new CalendarThemeOffice2007().
    /// That creates a CalendarThemeOffice2007Class object and hands it back typed as this
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("67B7FE13-29F5-4C12-A7BD-44D7F5A14687")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(CalendarThemeOffice2007Class))]
    public interface CalendarThemeOffice2007 : ICalendarThemeOffice2007 {
    }
    
    /// <summary>
    /// FHidden only carries over the type library's hidden flag and changes nothing in how calls
    /// are made.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("6F95225E-2558-4E78-82AE-A4C88700323E")]
    public interface _DPropExchange {
    }
    
    /// <summary>
    /// Shares _DPropExchange's GUID, so a cast to either type queries the same interface. new
    /// PropExchange() creates a PropExchangeClass object.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("6F95225E-2558-4E78-82AE-A4C88700323E")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(PropExchangeClass))]
    public interface PropExchange : _DPropExchange {
    }
}
