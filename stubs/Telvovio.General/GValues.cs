// Stand-in for the Telvovio framework (not the maker's code): the nullable G value types.
using System;
using System.Globalization;

namespace Telvovio.General
{
    /// <summary>A database value that may be null; equal to another of its type holding the same value.</summary>
    public abstract class GValue
    {
        private readonly object m_value;

        protected GValue(object value) { m_value = value; }

        public bool IsNull { get { return m_value == null; } }

        /// <summary>The plain .NET value, or null.</summary>
        public object RawValue { get { return m_value; } }

        public override bool Equals(object obj)
        {
            return obj != null && obj.GetType() == GetType() && Equals(m_value, ((GValue)obj).m_value);
        }

        public override int GetHashCode() { return m_value == null ? 0 : m_value.GetHashCode(); }

        public override string ToString() { return Convert.ToString(m_value, CultureInfo.InvariantCulture); }

        /// <summary>Reads a G value, a plain value or a text as T; without useZero a zero or empty value reads as null.</summary>
        protected static T? ParseValue<T>(object value, bool useZero) where T : struct
        {
            if (value is GValue) { value = ((GValue)value).m_value; }
            if (value == null || value is DBNull || (value is string && ((string)value).Trim() == "")) { return null; }
            T result = (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
            return useZero || !result.Equals(default(T)) ? result : (T?)null;
        }
    }

    public class GInt16 : GValue
    {
        public GInt16(short? value) : base(value) { }
        public short Value { get { return (short)RawValue; } }
        public static GInt16 Parse(object value, bool useZero = false) { return new GInt16(ParseValue<short>(value, useZero)); }
        public static implicit operator GInt16(short value) { return new GInt16(value); }
        public static explicit operator short(GInt16 value) { return value.Value; }
        public static bool operator ==(GInt16 a, GInt16 b) { return Equals(a, b); }
        public static bool operator !=(GInt16 a, GInt16 b) { return !Equals(a, b); }
        public static bool operator >(GInt16 a, GInt16 b) { return a != null && b != null && !a.IsNull && !b.IsNull && a.Value > b.Value; }
        public static bool operator <(GInt16 a, GInt16 b) { return b > a; }
        public override bool Equals(object obj) { return base.Equals(obj); }
        public override int GetHashCode() { return base.GetHashCode(); }
    }

    public class GInt32 : GValue
    {
        public GInt32(int? value) : base(value) { }
        public int Value { get { return (int)RawValue; } }
        public static GInt32 Parse(object value, bool useZero = false) { return new GInt32(ParseValue<int>(value, useZero)); }
        public static implicit operator GInt32(int value) { return new GInt32(value); }
    }

    public class GDecimal : GValue
    {
        public GDecimal(decimal? value) : base(value) { }
        public decimal Value { get { return (decimal)RawValue; } }
        public static GDecimal Parse(object value, bool useZero = false) { return new GDecimal(ParseValue<decimal>(value, useZero)); }
    }

    public class GBoolean : GValue
    {
        public GBoolean(bool? value) : base(value) { }
        public bool Value { get { return (bool)RawValue; } }
        public static GBoolean Parse(object value, bool useZero = false) { return new GBoolean(ParseValue<bool>(value, useZero)); }
    }

    public class GDate : GValue
    {
        public GDate(DateTime? value) : base(value.HasValue ? value.Value.Date : (DateTime?)null) { }
        public DateTime Value { get { return (DateTime)RawValue; } }
        public static GDate Parse(object value, bool useZero = false) { return new GDate(ParseValue<DateTime>(value, useZero)); }
        public static implicit operator GDate(DateTime value) { return new GDate(value); }
    }

    public class GDateTime : GValue
    {
        public GDateTime(DateTime? value) : base(value) { }
        public DateTime Value { get { return (DateTime)RawValue; } }
        public static GDateTime Parse(object value, bool useZero = false) { return new GDateTime(ParseValue<DateTime>(value, useZero)); }
    }

    public class GString : GValue
    {
        public GString(string value) : base(value) { }
        public string Value { get { return (string)RawValue; } }
        public bool IsNullOrEmpty { get { return string.IsNullOrEmpty(Value); } }
        public GString Trimmed { get { return new GString(Value == null ? null : Value.Trim()); } }

        public static GString Parse(object value, bool useZero = false) { return Parse(value, int.MaxValue, useZero); }

        /// <summary>Reads a value as text cut to length; without useZero an empty text reads as null.</summary>
        public static GString Parse(object value, int length, bool useZero = false)
        {
            if (value is GValue) { value = ((GValue)value).RawValue; }
            string text = value == null || value is DBNull ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
            if (text != null && text.Length > length) { text = text.Substring(0, length); }
            return new GString(useZero || text != "" ? text : null);
        }

        public static implicit operator GString(string value) { return new GString(value); }
        public static explicit operator string(GString value) { return value == null ? null : value.Value; }
        public static bool operator ==(GString a, GString b) { return Equals(a, b); }
        public static bool operator !=(GString a, GString b) { return !Equals(a, b); }
        public override bool Equals(object obj) { return base.Equals(obj); }
        public override int GetHashCode() { return base.GetHashCode(); }
    }
}
