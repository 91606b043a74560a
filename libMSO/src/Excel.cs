/*
 * Turns a list of records into a DataTable with one column per property of T, then writes that
 * table as a UTF-8 CSV file with every field quoted and opens it. ExportToExcel runs
 * ConvertToDataTable first and passes each header and cell through Quote, so the column order
 * follows the property order TypeDescriptor reports.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace libMSO
{
    public static class Excel
    {
        public static DataTable ConvertToDataTable<T>(IList<T> data)
        {
            PropertyDescriptorCollection properties =
               TypeDescriptor.GetProperties(typeof(T));
            DataTable table = new DataTable();
            foreach (PropertyDescriptor prop in properties)
            {
                // Nullable property types are unwrapped, so an int? property gives an Int32
                // column; a null value is stored as DBNull.Value further down.
                table.Columns.Add(prop.Name, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType);
            }
            foreach (T item in data)
            {
                DataRow row = table.NewRow();
                foreach (PropertyDescriptor prop in properties)
                {
                    row[prop.Name] = prop.GetValue(item) ?? DBNull.Value;
                }
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>
        /// Writes the records to a CSV file in the temp folder, one column per public property,
        /// and opens it with the program that handles the file type (Excel).
        /// </summary>
        public static void ExportToExcel<T>(IList<T> data)
        {
            DataTable table = ConvertToDataTable(data);
            // The name has the form TypeName_yyyyMMdd_HHmmss.csv, and the writer's append flag is
            // false, so an existing file of that name is overwritten.
            string fileName = RENVADEX.Shared.Globals.GetTempFilePath(typeof(T).Name + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".csv");
            using (StreamWriter writer = new StreamWriter(fileName, false, System.Text.Encoding.UTF8))
            {
                writer.WriteLine(string.Join(",", table.Columns.Cast<DataColumn>().Select(c => Quote(c.ColumnName))));
                foreach (DataRow row in table.Rows)
                    writer.WriteLine(string.Join(",", row.ItemArray.Select(v => Quote(Convert.ToString(v)))));
            }
            // This runs after the using block has closed the writer, so the file is complete on
            // disk when it is opened.
            Process.Start(fileName);
        }

        private static string Quote(string value)
        {
            // Quoting every field keeps commas and line breaks inside one field, and inner quotes
            // are doubled: a"b is written as "a""b".
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }
    }
}
