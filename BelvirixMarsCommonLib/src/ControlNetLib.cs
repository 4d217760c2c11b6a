// ARCSW4.cs and ARCSW4PageStation.cs import this namespace but use nothing from it; the declaration lets the
// using compile.
namespace Belvirix.Mars.CommonLib.ControlNetLib
{
}
