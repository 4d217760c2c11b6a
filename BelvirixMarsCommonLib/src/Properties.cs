// Analog.cs imports this namespace (the library's Properties folder) but uses nothing from it; the declaration
// lets the using compile.
namespace Belvirix.Mars.CommonLib.Properties
{
}
