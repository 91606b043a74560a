using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace libMSO
{
    /// <summary>
    /// Turns a list of records into a DataTable whose columns follow the public properties of T.
    /// </summary>
    public static class Excel
    {
        public static DataTable ConvertToDataTable<T>(IList<T> data)
        {
            PropertyDescriptorCollection properties =
               TypeDescriptor.GetProperties(typeof(T));
            DataTable table = new DataTable();
            foreach (PropertyDescriptor prop in properties)
            {
                // Nullable property types are stored by their underlying type, because DataColumn
                // does not accept Nullable<T>.
                table.Columns.Add(prop.Name, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType);
            }
            foreach (T item in data)
            {
                DataRow row = table.NewRow();
                foreach (PropertyDescriptor prop in properties)
                {
                    // Null values become DBNull, since a DataRow cannot hold a CLR null.
                    row[prop.Name] = prop.GetValue(item) ?? DBNull.Value;
                }
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
