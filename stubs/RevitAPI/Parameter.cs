// Stand-in for Autodesk.Revit.DB.Parameter and StorageType (RevitAPI): a value of one
// storage type; Set needs a started transaction and refuses a read-only parameter or a value
// of another storage type.
namespace Autodesk.Revit.DB
{
    public enum StorageType
    {
        Integer = 1,
        String = 3
    }

    public class Parameter
    {
        private object _value;

        internal Parameter(Element element, StorageType storageType, bool isReadOnly)
        {
            Element = element;
            StorageType = storageType;
            IsReadOnly = isReadOnly;
        }

        public Element Element { get; }

        public StorageType StorageType { get; }

        public bool IsReadOnly { get; }

        public bool Set(string value)
        {
            return SetValue(StorageType.String, value);
        }

        public bool Set(int value)
        {
            return SetValue(StorageType.Integer, value);
        }

        public string AsString()
        {
            return _value as string;
        }

        public int AsInteger()
        {
            return _value is int i ? i : 0;
        }

        private bool SetValue(StorageType storageType, object value)
        {
            // Revit throws its own ModificationOutsideTransactionException here; this stub throws
            // System.InvalidOperationException.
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
