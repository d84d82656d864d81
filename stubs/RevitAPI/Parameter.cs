// Stand-in for Autodesk.Revit.DB.Parameter and StorageType (RevitAPI): a named value of one
// storage type; Set needs a started transaction and refuses a read-only parameter or a value
// of another storage type.
namespace Autodesk.Revit.DB
{
    public enum StorageType
    {
        None = 0,
        Integer = 1,
        Double = 2,
        String = 3,
        ElementId = 4
    }

    public class Parameter
    {
        private object _value;

        internal Parameter(Element element, string name, StorageType storageType, bool isReadOnly)
        {
            Element = element;
            Name = name;
            StorageType = storageType;
            IsReadOnly = isReadOnly;
        }

        public Element Element { get; }

        /// <summary>
        /// Stand-in for Definition.Name.
        /// </summary>
        public string Name { get; }

        public StorageType StorageType { get; }

        public bool IsReadOnly { get; }

        public bool HasValue => _value != null;

        public bool Set(string value)
        {
            return SetValue(StorageType.String, value);
        }

        public bool Set(int value)
        {
            return SetValue(StorageType.Integer, value);
        }

        public bool Set(double value)
        {
            return SetValue(StorageType.Double, value);
        }

        public string AsString()
        {
            return _value as string;
        }

        public int AsInteger()
        {
            return _value is int i ? i : 0;
        }

        public double AsDouble()
        {
            return _value is double d ? d : 0.0;
        }

        private bool SetValue(StorageType storageType, object value)
        {
            if (!Element.Document.IsModifiable)
            {
                throw new System.InvalidOperationException("The document can be changed only inside a started transaction.");
            }

            if (IsReadOnly || storageType != StorageType)
            {
                return false;
            }

            _value = value;
            return true;
        }
    }
}
