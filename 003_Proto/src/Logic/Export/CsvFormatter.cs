using System.Collections.Generic;
using System.Linq;
using System.Text;
using Logic.Export.Interfaces;

namespace Logic.Export
{
    public class CsvFormatter : ICsvFormatter
    {
        public string DataToCSV(IList<string[]> rows, int columnCount)
        {
            var csv = new StringBuilder();
            foreach (var row in rows)
            {
                // Short rows are padded with empty fields and longer rows are cut, so every line
                // has exactly columnCount fields.
                var fields = Enumerable.Range(0, columnCount).Select(i => Field(i < row.Length ? row[i] : null));
                // Every row, the last included, ends in CRLF.
                csv.Append(string.Join(",", fields)).Append("\r\n");
            }
            return csv.ToString();
        }

        private static string Field(string value)
        {
            if (string.IsNullOrEmpty(value))
                return string.Empty;
            // A field holding a comma, quote or line break is quoted, with inner quotes doubled:
            // a"b becomes "a""b".
            return value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? value : "\"" + value.Replace("\"", "\"\"") + "\"";
        }
    }
}
