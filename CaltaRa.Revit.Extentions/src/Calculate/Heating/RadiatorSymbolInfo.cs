/*
 * Bundles a Revit family symbol with power and length numbers, and renders all three as one
 * semicolon-separated text line.
 */
using Autodesk.Revit.DB;

namespace CaltaRa.Revit.Extentions.Calculate.Heating;

public class RadiatorSymbolInfo
{
  public FamilySymbol symbol;
  public double Power;
  public double Length;

  public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
  {
    this.symbol = symbol;
    this.Power = Power;
    this.Length = Length;
  }

  public override string ToString()
  {
    // Dereferences symbol.Id, so a null symbol throws; the doubles are formatted with the current
    // culture.
    return "symbolId=" + symbol.Id + ";Power=" + Power + ";Length=" + Length;
  }
}
