namespace CaltaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes
{
    /// <summary>
    /// A type as stored in a layered configuration.
    /// </summary>
    public class SerializedType : CommonTypeInfoBase
    {
    }
}
