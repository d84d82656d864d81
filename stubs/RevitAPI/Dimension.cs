// Stand-in for Autodesk.Revit.DB.Reference, ReferenceArray and Dimension (RevitAPI). A dimension's
// value is computed from its two references: the distance between their points along its line.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class Reference
    {
        public Reference(XYZ globalPoint)
        {
            GlobalPoint = globalPoint;
        }

        public XYZ GlobalPoint { get; }
    }

    public class ReferenceArray
    {
        private readonly List<Reference> _references = new List<Reference>();

        public int Size => _references.Count;

        public void Append(Reference reference)
        {
            _references.Add(reference);
        }

        public Reference get_Item(int index)
        {
            return _references[index];
        }
    }

    public class Dimension : Element
    {
        internal Dimension(Document document, View view, Line line, ReferenceArray references, DimensionType dimensionType)
            : base(document)
        {
            View = view;
            Curve = line;
            References = references;
            DimensionType = dimensionType;
        }

        public View View { get; }

        public Curve Curve { get; }

        public ReferenceArray References { get; }

        public DimensionType DimensionType { get; set; }

        /// <summary>
        /// The distance between the first and last reference measured along the dimension line;
        /// null unless the dimension has exactly two references (a multi-segment one has no single
        /// value).
        /// </summary>
        public double? Value
        {
            get
            {
                if (References.Size != 2)
                {
                    return null;
                }

                var direction = ((Line)Curve).Direction;
                return Math.Abs(References.get_Item(1).GlobalPoint.Subtract(References.get_Item(0).GlobalPoint).DotProduct(direction));
            }
        }
    }
}
