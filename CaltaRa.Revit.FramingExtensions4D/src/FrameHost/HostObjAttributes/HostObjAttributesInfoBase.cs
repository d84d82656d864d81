namespace CaltaRa.Revit.FramingExtensions4D.FrameHost.HostObjAttributes
{
    /// <summary>
    /// Serializable base of the host type entries shown in the framing windows.
    /// </summary>
    public class HostObjAttributesInfoBase
    {
        public HostObjAttributesInfoBase()
        {
        }

        public HostObjAttributesInfoBase(Autodesk.Revit.DB.HostObjAttributes hostType)
        {
        }
    }
}
