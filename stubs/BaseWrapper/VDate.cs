// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Globalization;

namespace BaseWrapper
{
    /// <summary>
    /// Date value without time; months are zero-based in the constructor and in GetMonth.
    /// </summary>
    public class VDate : VObject, IComparable<VDate>
    {
        public static readonly VDate MAXDATE = new VDate(31, 11, 9999);
        public static readonly VDate MINDATE = new VDate(1, 0, 1900);
        public static readonly VDate EMPTYDATE = new VDate((VDate)null);

        private static readonly string[] mFormats = { "d.M.yyyy", "dd.MM.yyyy", "d.M.yy", "ddMMyyyy" };

        private DateTime mValue;

        public VDate()
        {
            mValue = DateTime.Today;
        }

        public VDate(int day, int month, int year)
        {
            mValue = new DateTime(year, month + 1, day);
        }

        /// <summary>
        /// A copy; a copy of no date (a blank date field) is the empty date.
        /// </summary>
        public VDate(VDate other)
        {
            mValue = ReferenceEquals(other, null) ? DateTime.MinValue : other.mValue;
        }


        public int GetDay()
        {
            return mValue.Day;
        }

        public int GetMonth()
        {
            return mValue.Month - 1;
        }

        public int GetYear()
        {
            return mValue.Year;
        }

        public DateTime ToDateTime()
        {
            return mValue;
        }

        public static implicit operator DateTime(VDate date)
        {
            return ReferenceEquals(date, null) ? DateTime.MinValue : date.mValue;
        }

        public static VDate FromDateTime(DateTime value)
        {
            return new VDate(value.Day, value.Month - 1, value.Year);
        }

        public void op_Assign(VDate other)
        {
            mValue = other == null ? DateTime.MinValue : other.mValue;
        }

        public VDate AddDays(int days)
        {
            // No date stays no date.
            if (this.IsEmpty())
                return new VDate(this);
            return FromDateTime(mValue.AddDays(days));
        }

        public VDate AddDay(int days)
        {
            return AddDays(days);
        }

        public VDate AddMonth(int months)
        {
            if (this.IsEmpty())
                return new VDate(this);
            return FromDateTime(mValue.AddMonths(months));
        }

        public VDate GetFirstDayOfMonth()
        {
            if (this.IsEmpty())
                return new VDate(this);
            return new VDate(1, GetMonth(), GetYear());
        }

        public VDate GetLastDayOfMonth()
        {
            if (this.IsEmpty())
                return new VDate(this);
            return new VDate(DateTime.DaysInMonth(GetYear(), mValue.Month), GetMonth(), GetYear());
        }

        public static bool TryParse(string text, out VDate date)
        {
            date = null;
            if (string.IsNullOrWhiteSpace(text))
                return false;
            DateTime value;
            if (!DateTime.TryParseExact(text.Trim(), mFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out value))
                return false;
            date = FromDateTime(value);
            return true;
        }

        public override string ToString()
        {
            if (this.IsEmpty())
                return "";
            return mValue.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
        }

        public int CompareTo(VDate other)
        {
            if (ReferenceEquals(other, null))
                return 1;
            return mValue.CompareTo(other.mValue);
        }

        public override bool Equals(object obj)
        {
            VDate other = obj as VDate;
            return !ReferenceEquals(other, null) && other.mValue == mValue;
        }

        public override int GetHashCode()
        {
            return mValue.GetHashCode();
        }

        // C# does not allow static methods named op_LessThan/op_Equality next to the operators
        // (the operators compile to exactly those static methods), so callers get instance forms.
        public bool op_LessThan(VDate other)
        {
            return this < other;
        }

        public bool op_GreaterThan(VDate other)
        {
            return this > other;
        }

        public bool op_Equality(VDate other)
        {
            return this == other;
        }

        public bool op_Inequality(VDate other)
        {
            return this != other;
        }

        public static bool operator ==(VDate a, VDate b)
        {
            if (ReferenceEquals(a, null))
                return ReferenceEquals(b, null);
            return a.Equals(b);
        }

        public static bool operator !=(VDate a, VDate b)
        {
            return !(a == b);
        }

        public static bool operator <(VDate a, VDate b)
        {
            return a.CompareTo(b) < 0;
        }

        public static bool operator >(VDate a, VDate b)
        {
            return a.CompareTo(b) > 0;
        }

        public static bool operator <=(VDate a, VDate b)
        {
            return a.CompareTo(b) <= 0;
        }

        public static bool operator >=(VDate a, VDate b)
        {
            return a.CompareTo(b) >= 0;
        }

        public VDate(DateTime value)
        {
            mValue = value.Date;
        }

        public VDate SetYear(int year) { return new VDate(new DateTime(year, mValue.Month, Math.Min(mValue.Day, DateTime.DaysInMonth(year, mValue.Month)))); }
        public VDate AddYear(int years) { return new VDate(mValue.AddYears(years)); }
        public VDate SubMonth(int months) { return new VDate(mValue.AddMonths(-months)); }

        /// <summary>
        /// The date as the kernel's interface writes it (yyyyMMdd).
        /// </summary>
        public string ToIdl() { return mValue.ToString("yyyyMMdd", CultureInfo.InvariantCulture); }

        public static VDate FromIdl(string text)
        {
            DateTime value;
            return DateTime.TryParseExact(text, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out value) ? new VDate(value) : null;
        }

        public void Dispose()
        {
        }
    }

    public static class VDateExtensions
    {
        /// <summary>
        /// True for the empty date and for no date at all.
        /// </summary>
        public static bool IsEmpty(this VDate date)
        {
            return ReferenceEquals(date, null) || date == VDate.EMPTYDATE;
        }
    }
}
