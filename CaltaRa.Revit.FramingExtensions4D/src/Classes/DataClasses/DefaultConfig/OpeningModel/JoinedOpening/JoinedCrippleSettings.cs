using CaltaRa.Utilities;
using CaltaRa.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations;

namespace CaltaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening;

/// <summary>
/// Настройки верхних стоек объединённого проема
/// </summary>
/// <inheritdoc cref="TopCrippleSettings"/>
public class JoinedCrippleSettings : TopCrippleSettings
{
    /// <summary>
    /// Отступ первой стойки от внутреннего края проема
    /// </summary>
    public double StartOffset { get; set; }

    /// <summary>
    /// Устанавливать верхнюю обвязочный брус как опору верхних стоек
    /// </summary>
    public bool TopCripplesPlacingByVirtualHeader { get; set; }

    public JoinedCrippleSettings() {}
    /// <summary>
    /// Builds joined-opening settings from general top-stud settings.
    /// </summary>
    public JoinedCrippleSettings(TopCrippleSettings settings)
    {
        // Fills this instance's inherited top-stud values from the given settings; StartOffset and
        // TopCripplesPlacingByVirtualHeader are not set here and keep their defaults.
        settings.CopyBaseClassValuesToDerivedClass(this);
    }
}
