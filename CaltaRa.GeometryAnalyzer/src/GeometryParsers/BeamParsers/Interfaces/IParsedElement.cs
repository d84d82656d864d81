/*
 * Declares an empty interface, the parsed element that cut precollectors accept.
 */
namespace CaltaRa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    public interface IParsedElement
    {
    }
}
