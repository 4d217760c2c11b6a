namespace Belvirix.Mars.CommonLib
{
}
