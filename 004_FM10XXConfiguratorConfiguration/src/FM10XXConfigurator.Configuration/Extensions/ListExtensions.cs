namespace FM10XXConfigurator.Configuration.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Reflection;

    public static class ListExtensions
    {
        /// <summary>
        /// Converts a <see cref="List{T}"/> to a <see cref="DataView"/>.
        /// </summary>
        /// <param name="list">The list.</param>
        public static DataView ToDataView<T>(this List<T> list)
        {
            // The table is named after T, with one column per public instance property.
            DataTable dataTable = new DataTable(typeof(T).Name);

            // Get all the properties
            PropertyInfo[] props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo prop in props)
            {
                // Defining type of data column gives proper data table 
                var type = GetCoreType(prop.PropertyType);
                // Setting column names as Property names
                dataTable.Columns.Add(prop.Name, type);
            }
            object[] values;
            foreach (T item in list)
            {
                // Values go in property order, matching the column order built above.
                values = new object[props.Length];
                for (int i = 0; i < props.Length; i++)
                {
                    // inserting property values to datatable rows
                    values[i] = props[i].GetValue(item, null);
                }
                dataTable.Rows.Add(values);
            }
            return new DataView(dataTable);
        }

        /// <summary>
        /// Determine the underlying system type of the nullable type.
        /// </summary>
        /// <param name="t">The t.</param>
        public static Type GetCoreType(Type t)
        {
            // A Nullable value type such as int? maps to int because DataTable columns cannot be
            // Nullable; reference types, plain value types and null come back unchanged.
            if (t != null && IsNullable(t))
            {
                if (!t.IsValueType)
                    return t;
                else
                    return Nullable.GetUnderlyingType(t);
            }
            else
                return t;
        }

        /// <summary>
        /// Determine whether the type is nullable.
        /// </summary>
        /// <param name="t">The t.</param>
        public static bool IsNullable(Type t)
        {
            // True for every reference type and for Nullable<T>. A null t throws here, so
            // GetCoreType checks for null first.
            return (!t.IsValueType || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Nullable<>)));
        }
    }
}
