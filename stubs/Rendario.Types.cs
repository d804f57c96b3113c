// Replacement for the maker's Rendario.Types units library, which is not to be had here.
// The LA plug-in views use lengths only; parsing and unit symbols are handed on to UnitsNet.
using System.Globalization;
using UnitsNet.Units;

namespace Rendario.Types
{
    /// <summary>
    /// A unit of length.
    /// </summary>
    public class LinearUnit
    {
        public static readonly LinearUnit Micrometers = new LinearUnit(LengthUnit.Micrometer);

        internal LinearUnit(LengthUnit unit)
        {
            this.Unit = unit;
        }

        internal LengthUnit Unit { get; }

        public override string ToString() => UnitsNet.Length.GetAbbreviation(this.Unit);
    }

    /// <summary>
    /// A value in a unit.
    /// </summary>
    public abstract class UnitBase<TUnit, TQuantity> where TUnit : class
    {
        private readonly double value;
        private readonly TUnit unit;

        protected UnitBase(double value, TUnit unit)
        {
            this.value = value;
            this.unit = unit;
        }

        /// <summary>
        /// The value in the given number format, a space and the unit's symbol.
        /// </summary>
        public string ToString(string format)
        {
            return this.value.ToString(format, CultureInfo.CurrentCulture) + " " + this.unit;
        }

        /// <summary>
        /// Reads a value and its unit. A bare number gives its value and leaves the unit as it was; no number gives NaN.
        /// </summary>
        /// <returns>true when both the value and the unit were read</returns>
        public static bool ParseForValueAndUnit(string text, out double value, ref TUnit unit)
        {
            if (UnitsNet.Length.TryParse(text, out UnitsNet.Length length))
            {
                value = length.Value;
                unit = new LinearUnit(length.Unit) as TUnit;
                return true;
            }
            if (!double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out value))
            {
                value = double.NaN;
            }
            return false;
        }
    }

    /// <summary>
    /// A length.
    /// </summary>
    public class Length : UnitBase<LinearUnit, Length>
    {
        public Length(double value, LinearUnit unit) : base(value, unit)
        {
        }
    }
}
