/*
 * Holds a Revit family type together with a power and a length value, and formats all three as
 * semicolon-separated key=value pairs.
 */
using Autodesk.Revit.DB;

namespace DraneNex.Revit.Extentions.Calculate.Heating
{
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
            // Writes the symbol's element id rather than its name; a null symbol makes this throw.
            return $"symbolId={symbol.Id};Power={Power};Length={Length}";
        }
    }
}
