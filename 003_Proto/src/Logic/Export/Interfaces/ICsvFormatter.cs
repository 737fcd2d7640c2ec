using System.Collections.Generic;

namespace Logic.Export.Interfaces
{
    public interface ICsvFormatter
    {
        /// <summary>
        /// RFC 4180 CSV: each row cut or padded to columnCount fields, CRLF after every row.
        /// </summary>
        string DataToCSV(IList<string[]> rows, int columnCount);
    }
}
