// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Globalization;

namespace BaseWrapper
{
    /// <summary>
    /// Fixed-point number (an amount, a factor); compares by value.
    /// </summary>
    public class VFixed : IDisposable, IComparable<VFixed>
    {
        private decimal mValue;

        public VFixed()
        {
        }

        public VFixed(int value)
        {
            mValue = value;
        }

        public VFixed(decimal value)
        {
            mValue = value;
        }

        public VFixed(string text)
        {
            decimal.TryParse(text, NumberStyles.Number, CultureInfo.GetCultureInfo("de-DE"), out mValue);
        }

        public VFixed(VFixed other)
        {
            mValue = other == null ? 0 : other.mValue;
        }

        public decimal ToDecimal()
        {
            return mValue;
        }

        public void op_Assign(VFixed other)
        {
            mValue = other.mValue;
        }

        public void op_Assign(int value)
        {
            mValue = value;
        }

        public override string ToString()
        {
            return mValue.ToString(CultureInfo.GetCultureInfo("de-DE"));
        }

        public int CompareTo(VFixed other)
        {
            return ReferenceEquals(other, null) ? 1 : mValue.CompareTo(other.mValue);
        }

        public override bool Equals(object obj)
        {
            VFixed other = obj as VFixed;
            return !ReferenceEquals(other, null) && other.mValue == mValue;
        }

        public override int GetHashCode()
        {
            return mValue.GetHashCode();
        }

        public static bool operator ==(VFixed a, VFixed b)
        {
            return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
        }

        public static bool operator !=(VFixed a, VFixed b) { return !(a == b); }
        public static bool operator <(VFixed a, VFixed b) { return a.CompareTo(b) < 0; }
        public static bool operator >(VFixed a, VFixed b) { return a.CompareTo(b) > 0; }
        public static bool operator <=(VFixed a, VFixed b) { return a.CompareTo(b) <= 0; }
        public static bool operator >=(VFixed a, VFixed b) { return a.CompareTo(b) >= 0; }
        public static bool operator <(VFixed a, int b) { return a.mValue < b; }
        public static bool operator >(VFixed a, int b) { return a.mValue > b; }

        /// <summary>
        /// The number as the kernel's interface writes it (invariant, '.' as decimal point).
        /// </summary>
        public string ToIdl() { return mValue.ToString(System.Globalization.CultureInfo.InvariantCulture); }

        public void Dispose()
        {
        }
    }
}
