// Stand-in for Autodesk.Revit.DB.Structure.StructuralMaterialType (RevitAPI), with Revit's values.
namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralMaterialType
    {
        Undefined = 0,
        Steel = 1,
        Concrete = 2,
        Wood = 3
    }
}
