/*
 * Records one Revit element's id, insertion point and host, plus optional facing and hand
 * orientation vectors and a rotation, in private fields exposed through read-write properties that
 * do no checking.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using CaltaRa.Geometry;

namespace CaltaRa.Revit.Extentions.Forms
{
    public class SelectedElementsInfo
    {
        private ElementId _id;
        private XYZ _insertionPoint;
        /// <summary>
        /// Stored as passed in; a null host is kept as is.
        /// </summary>
        private Element _host;

        private XYZ _facingOrientation;
        private XYZ _handOrientation;
        private double _rotation;

        public XYZ HandOrientation
        {
            get { return _handOrientation; }
            set { _handOrientation = value; }
        }

        public XYZ FacingOrientation
        {
            get { return _facingOrientation; }
            set { _facingOrientation = value; }
        }

        public double Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        public Element Host
        {
            get { return _host; }
            set { _host = value; }
        }

        /// <summary>
        /// Leaves the facing and hand orientations null and the rotation at 0, so code reading
        /// those properties cannot assume they were set.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
        }

        /// <summary>
        /// Stores every value as given, with no unit conversion or normalization of the rotation.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint, Element host, XYZ facing, double rotation, XYZ handOrientation)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
            _facingOrientation = facing;
            _rotation = rotation;
            _handOrientation = handOrientation;
        }

        public XYZ InsertionPoint
        {
            get { return _insertionPoint; }
            set { _insertionPoint = value; }
        }

        public ElementId Id
        {
            get { return _id; }
            set { _id = value; }
        }

    }
}
