using CaltaRa.Revit.FramingExtensions4D.Classes.DataClasses;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// One rule parameter of a framing tree tab. TreeNodesInfoVM.SetTabNames renames it from its
    /// stud type, keeping GroupName when no stud-type name is found.
    /// </summary>
    public interface IRuleParameterExtendedProvider
    {
        string TAG { get; }

        string DisplayName { get; set; }

        string GroupName { get; }

        StudType StudsType { get; }
    }
}
