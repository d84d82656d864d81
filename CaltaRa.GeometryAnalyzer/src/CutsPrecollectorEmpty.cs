/*
 * Implements ICutsPrecollector by ignoring the given element and faces and handing back a settable
 * cut list.
 */
using System.Collections.Generic;

using CaltaRa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using CaltaRa.GeometryAnalyzer.Models;


namespace CaltaRa.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();

        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
        {
            // Returns the same list instance, so any caller that edits the result also changes
            // Cuts.
            return Cuts;
        }
    }
}
