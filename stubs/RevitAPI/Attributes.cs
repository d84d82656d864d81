// Stand-in for Autodesk.Revit.Attributes.TransactionAttribute and TransactionMode (RevitAPI): Revit
// runs an external command only when its class says how it uses transactions.
using System;

namespace Autodesk.Revit.Attributes
{
    public enum TransactionMode
    {
        Manual = 1
    }

    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class TransactionAttribute : Attribute
    {
        public TransactionAttribute(TransactionMode mode)
        {
            Mode = mode;
        }

        public TransactionMode Mode { get; }
    }
}
