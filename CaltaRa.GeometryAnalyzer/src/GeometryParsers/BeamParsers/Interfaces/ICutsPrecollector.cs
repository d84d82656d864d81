/*
 * Declares one contract: take a parsed element and a list of face records, and return a list of
 * possible cuts.
 */
using System.Collections.Generic;

using CaltaRa.GeometryAnalyzer.Models;

namespace CaltaRa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    public interface ICutsPrecollector
    {
        List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
    }
}
