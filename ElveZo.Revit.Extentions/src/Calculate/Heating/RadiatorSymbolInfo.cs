/*
 * Pairs a Revit family symbol with a power and a length, and writes all three as one text line
 * keyed by the symbol's element id.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;


namespace ElveZo.Revit.Extentions.Calculate.Heating
{
    public class RadiatorSymbolInfo
    {
        

        public FamilySymbol symbol = null; //Радиатор
        public double Power;               //Мощность
        public double Length;              //Длина
        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
        {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;

        }
        public override string ToString()
        {
            // Reads symbol.Id, so a null symbol throws here; both numbers print in the current
            // culture's default format.
            return "symbolId=" + symbol.Id + ";Power=" + Power + ";Length=" + Length;
        }
    }
    
}
