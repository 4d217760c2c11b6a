namespace Belvirix.Mars.CommonLib
{
    /// <summary>
    /// The object a ControllerComm reports to; ControlNetCom.addController stores it with the
    /// controller.
    /// </summary>
    public interface IControllerUpdate
    {
    }
}
