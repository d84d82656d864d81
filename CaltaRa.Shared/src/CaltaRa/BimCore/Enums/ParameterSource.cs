/*
 * Has one member, which is also the default of ParamInfo.Source.
 */
namespace CaltaRa.BimCore.Enums
{
    public enum ParameterSource
    {
        Shared
    }
}
