using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using Due.Events;
using OfficeOpenXml;

namespace Due.Utils
{
    /// <summary>
    /// Writes the rows of a grid (a collection of entities) to an Excel workbook, an XML file or
    /// a CSV file. The columns are the public properties of simple type of the rows (numbers,
    /// texts, dates, booleans, enums, Guids and their nullable forms); references to other
    /// entities and the entity keys are left out.
    /// </summary>
    public static class Due_ObservableCollectionUtils
    {
        private static log4net.ILog _log = log4net.LogManager.GetLogger(typeof(Due_ObservableCollectionUtils));

        /// <summary>
        /// Writes the rows to a new .xlsx file (replacing it) with one worksheet: a header row with
        /// the column names, then one row for each item. <paramref name="started"/> is raised
        /// first, <paramref name="rowExported"/> after each row with its zero-based index,
        /// <paramref name="completed"/> once the file is saved; the events come from
        /// <paramref name="sender"/>. With <paramref name="async"/> the work runs on a background
        /// thread (so do the events) and a failure is logged without raising completed; otherwise
        /// it runs at once and a failure is thrown.
        /// </summary>
        public static void ExportToExcelXLSX<T>(ObservableCollection<T> dataList, string worksheetName, string fileName, object sender,
            EventHandler started, EventHandler<Due_IntValueEventArgs> rowExported, EventHandler completed, bool async)
        {
            if (dataList == null)
                throw new ArgumentNullException("dataList", "Cannot export a null list");
            if (string.IsNullOrWhiteSpace(fileName))
                throw new ArgumentException("Cannot export without a file name", "fileName");

            List<T> rows = dataList.ToList();
            ThreadStart work = delegate()
            {
                if (started != null) started(sender, EventArgs.Empty);

                PropertyInfo[] columns = GetColumns(rows);
                using (ExcelPackage package = new ExcelPackage())
                {
                    ExcelWorksheet sheet = package.Workbook.Worksheets.Add(string.IsNullOrWhiteSpace(worksheetName) ? "Data" : worksheetName);
                    for (int c = 0; c < columns.Length; c++)
                        sheet.Cells[1, c + 1].Value = columns[c].Name;

                    for (int r = 0; r < rows.Count; r++)
                    {
                        for (int c = 0; c < columns.Length; c++)
                            sheet.Cells[r + 2, c + 1].Value = GetCellValue(columns[c], rows[r]);
                        if (rowExported != null) rowExported(sender, new Due_IntValueEventArgs(r));
                    }

                    FileInfo file = new FileInfo(fileName);
                    if (file.Exists)
                        file.Delete();
                    package.SaveAs(file);
                }

                if (_log.IsInfoEnabled) _log.InfoFormat("{0} rows exported to {1}", rows.Count, fileName);
                if (completed != null) completed(sender, EventArgs.Empty);
            };

            if (!async)
            {
                work();
                return;
            }

            Thread thread = new Thread(delegate()
            {
                try
                {
                    work();
                }
                catch (Exception exc)
                {
                    _log.Error("Excel export to " + fileName + " failed", exc);
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Writes the rows, each serialized with the XmlSerializer of its type, under one root
        /// element named <paramref name="rootElementName"/>; the file is replaced.
        /// </summary>
        public static void ExportToNativeXml<T>(ObservableCollection<T> dataList, string fileName, string rootElementName)
        {
            if (dataList == null)
                throw new ArgumentNullException("dataList", "Cannot export a null list");

            XmlWriterSettings settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
            using (XmlWriter writer = XmlWriter.Create(fileName, settings))
            {
                writer.WriteStartDocument();
                writer.WriteStartElement(rootElementName);
                XmlSerializerNamespaces noNamespaces = new XmlSerializerNamespaces();
                noNamespaces.Add(string.Empty, string.Empty);
                Dictionary<Type, XmlSerializer> serializers = new Dictionary<Type, XmlSerializer>();
                foreach (T item in dataList)
                {
                    if (item == null)
                        continue;
                    XmlSerializer serializer;
                    if (!serializers.TryGetValue(item.GetType(), out serializer))
                        serializers[item.GetType()] = serializer = new XmlSerializer(item.GetType());
                    serializer.Serialize(writer, item, noNamespaces);
                }
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
        }

        /// <summary>
        /// Writes the rows as CSV in UTF-8, fields separated by the list separator of the current
        /// culture (';' in Italian, as Excel reads it) and quoted when needed; with
        /// <paramref name="includeHeader"/> the first line names the columns. The file is replaced.
        /// </summary>
        public static void ExportToCsv<T>(ObservableCollection<T> dataList, string fileName, bool includeHeader)
        {
            if (dataList == null)
                throw new ArgumentNullException("dataList", "Cannot export a null list");

            string separator = CultureInfo.CurrentCulture.TextInfo.ListSeparator;
            List<T> rows = dataList.ToList();
            PropertyInfo[] columns = GetColumns(rows);
            using (StreamWriter writer = new StreamWriter(fileName, false, new UTF8Encoding(true)))
            {
                if (includeHeader)
                    writer.WriteLine(string.Join(separator, columns.Select(c => QuoteCsv(c.Name, separator))));

                foreach (T row in rows)
                {
                    writer.WriteLine(string.Join(separator, columns.Select(c =>
                    {
                        object value = GetCellValue(c, row);
                        return QuoteCsv(value == null ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture), separator);
                    })));
                }
            }
        }

        private static string QuoteCsv(string text, string separator)
        {
            if (text.Contains(separator) || text.Contains("\"") || text.Contains("\n") || text.Contains("\r"))
                return "\"" + text.Replace("\"", "\"\"") + "\"";
            return text;
        }

        private static PropertyInfo[] GetColumns<T>(IList<T> rows)
        {
            object first = rows.FirstOrDefault(r => r != null);
            Type type = first != null ? first.GetType() : typeof(T);
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                       .Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && IsSimple(p.PropertyType))
                       .ToArray();
        }

        private static bool IsSimple(Type type)
        {
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime)
                   || t == typeof(DateTimeOffset) || t == typeof(TimeSpan) || t == typeof(Guid);
        }

        private static object GetCellValue(PropertyInfo column, object row)
        {
            if (row == null || !column.DeclaringType.IsInstanceOfType(row))
                return null;
            object value = column.GetValue(row, null);
            if (value is Enum || value is Guid || value is TimeSpan || value is DateTimeOffset)
                return value.ToString();
            return value;
        }
    }
}
