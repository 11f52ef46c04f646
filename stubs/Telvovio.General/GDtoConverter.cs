// Stand-in for the Telvovio framework (not the maker's code): DTOs and their conversion to and from data tables.
using System;
using System.Collections.Generic;
using System.Data;

namespace Telvovio.General
{
    /// <summary>A data transfer object: its public G value fields are its columns.</summary>
    public interface IGDto { }

    public interface IGObject { }

    public static class GDtoConverter
    {
        /// <summary>A table with a column per DTO field and a row per DTO; a null value is DBNull.</summary>
        public static DataTable ToDataTable<T>(this IEnumerable<T> dtos) where T : IGDto
        {
            DataTable table = new DataTable(typeof(T).Name);
            var fields = typeof(T).GetFields();
            foreach (var field in fields) { table.Columns.Add(field.Name, typeof(object)); }
            foreach (T dto in dtos)
            {
                DataRow row = table.NewRow();
                foreach (var field in fields) { row[field.Name] = ((GValue)field.GetValue(dto))?.RawValue ?? DBNull.Value; }
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>Fills dto (a new one when null) from the row's columns of the same names.</summary>
        public static T ToDto<T>(this DataRow row, T dto = null) where T : class, IGDto, new()
        {
            dto = dto ?? new T();
            foreach (var field in typeof(T).GetFields())
            {
                if (!row.Table.Columns.Contains(field.Name)) { continue; }
                var parse = field.FieldType.GetMethod("Parse", new[] { typeof(object), typeof(bool) });
                field.SetValue(dto, parse.Invoke(null, new object[] { row[field.Name], true }));
            }
            return dto;
        }
    }
}
