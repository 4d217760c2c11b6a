// MainForm.OnlineAndPresets.cs imports the CLUtility namespace and uses nothing from it. A namespace exists for a
// using directive only where it is declared, and one from another assembly only if it holds a
// type; declaring it in this assembly is enough.
namespace CLUtility
{
}
