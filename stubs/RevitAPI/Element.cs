// Stand-in for Autodesk.Revit.DB.Element and the element classes the add-ins use (RevitAPI).
// Each element joins its document with a new id when it is made; its parameters are added by the
// host, as a family or project would define them.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class Element
    {
        private readonly Dictionary<string, Parameter> _parameters = new Dictionary<string, Parameter>();

        public Element(Document document)
        {
            Document = document;
            Id = document.Register(this);
        }

        public Document Document { get; }

        public ElementId Id { get; }

        public virtual string Name { get; set; } = "";

        public Location Location { get; set; }

        public Parameter LookupParameter(string name)
        {
            return name != null && _parameters.TryGetValue(name, out var parameter) ? parameter : null;
        }

        /// <summary>
        /// Stand-in only: defines a parameter on this element, as its family or the project would.
        /// </summary>
        public Parameter AddParameter(string name, StorageType storageType, bool isReadOnly = false)
        {
            var parameter = new Parameter(this, storageType, isReadOnly);
            _parameters[name] = parameter;
            return parameter;
        }
    }

    public class ElementType : Element
    {
        public ElementType(Document document) : base(document)
        {
        }

        /// <summary>
        /// The stand-in renders no previews, so every type answers with a blank image of the asked
        /// size.
        /// </summary>
        public System.Drawing.Bitmap GetPreviewImage(System.Drawing.Size size)
        {
            return new System.Drawing.Bitmap(size.Width, size.Height);
        }
    }

    public class HostObjAttributes : ElementType
    {
        public HostObjAttributes(Document document) : base(document)
        {
        }
    }

    public enum WallKind
    {
        Curtain = 1
    }

    public class WallType : HostObjAttributes
    {
        public WallType(Document document, WallKind kind) : base(document)
        {
            Kind = kind;
        }

        public WallKind Kind { get; }
    }

    public class Family : Element
    {
        public Family(Document document, string name) : base(document)
        {
            Name = name;
        }
    }

    public class FamilySymbol : ElementType
    {
        public FamilySymbol(Document document, Family family, string name) : base(document)
        {
            Family = family;
            Name = name;
        }

        public Family Family { get; }
    }

    public class FamilyInstance : Element
    {
        public FamilyInstance(Document document, FamilySymbol symbol) : base(document)
        {
            Symbol = symbol;
            Name = symbol.Name;
        }

        public FamilySymbol Symbol { get; }
    }

    public class View : Element
    {
        public View(Document document, string name) : base(document)
        {
            Name = name;
        }
    }

    public class DimensionType : ElementType
    {
        public DimensionType(Document document, string name) : base(document)
        {
            Name = name;
        }
    }

    public class IndependentTag : Element
    {
        public IndependentTag(Document document) : base(document)
        {
        }
    }

    public class DetailCurve : Element
    {
        public DetailCurve(Document document) : base(document)
        {
        }
    }

    public class ElementSet
    {
    }
}
