/*
 * Bundles a Revit family type with its power and length values, and prints all three on one line.
 */
using Autodesk.Revit.DB;

namespace DalvaRel.Revit.Extentions.Calculate.Heating;

public class RadiatorSymbolInfo {
	public FamilySymbol symbol;
	public double Power, Length;

	public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length) {
		this.symbol = symbol;
		this.Power = Power;
		this.Length = Length;
	}

	public override string ToString() {
		// The numbers use the current culture, so a Power of 1.5 may print as "1,5".
		return "symbolId=" + symbol.Id + ";Power=" + Power + ";Length=" + Length;
	}
}
