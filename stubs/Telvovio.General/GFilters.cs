// Stand-in for the Telvovio framework (not the maker's code): reader filters.
using System.Linq;

namespace Telvovio.General
{
    /// <summary>The value a column is filtered by; empty until one is set.</summary>
    public class GBaseFilter<T> where T : GValue
    {
        public GBaseFilter() { }
        public GBaseFilter(T value) { Value = value; }
        public T Value { get; set; }
    }

    /// <summary>A filter on a value the reader does not show as a field.</summary>
    public class GValueFilter<T> : GBaseFilter<T> where T : GValue
    {
        public GValueFilter() { }
        public GValueFilter(T value) : base(value) { }
    }

    /// <summary>A filter on the column that TEnum's member names.</summary>
    public class GFilter<TEnum>
    {
        public GFilter(TEnum column, GValue value)
        {
            Column = column;
            Value = value;
        }

        public TEnum Column { get; private set; }
        public GValue Value { get; private set; }
        public bool IsEmpty { get { return Value == null || Value.IsNull; } }

        public static GFilter<TEnum> Create(TEnum column, GValue value) { return new GFilter<TEnum>(column, value); }

        /// <summary>The reader's filters, each replaced by the given filter on the same column, and the other given ones.</summary>
        public static GFilter<TEnum>[] JoinFilters(GFilter<TEnum>[] readerFilters, GFilter<TEnum>[] given)
        {
            return readerFilters.Where(r => !given.Any(g => Equals(g.Column, r.Column))).Concat(given).ToArray();
        }
    }

    public class GFilter<TEnum, T> : GFilter<TEnum> where T : GValue
    {
        public GFilter(TEnum column, GBaseFilter<T> filter) : base(column, filter == null ? null : filter.Value) { }
    }

    public static class GFilter
    {
        public static GFilter<TEnum, T> Create<TEnum, T>(TEnum column, GBaseFilter<T> filter) where T : GValue
        {
            return new GFilter<TEnum, T>(column, filter);
        }

        /// <summary>Drops the empty filters: a column whose filter holds no value is not filtered.</summary>
        public static GFilter<TEnum>[] Shrink<TEnum>(this GFilter<TEnum>[] filters)
        {
            return filters.Where(f => !f.IsEmpty).ToArray();
        }
    }
}
