/*
 * Turns an import file into a DataTable whose string columns are named from the file's first row.
 * Read uses ReadExcel for .xls and .xlsx files and ReadText for anything else. Both return rows of
 * raw cell strings; Read then names the columns, trims the cells and drops rows that are entirely
 * blank. ClearPending deletes a user's staged ImportTable rows, and with withMain also the
 * ImportMainTable rows, keyed by the first pending row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using ExcelDataReader;

namespace P001.M070
{
    /// <summary>
    /// Reads an import file into a table of text columns named by the file's header row:
    /// text files separated by tabs or commas (UTF-8, otherwise the Chinese code page), and
    /// Excel workbooks (.xls/.xlsx, first sheet). Empty lines are skipped.
    /// </summary>
    internal static class TableFile
    {
        public const string DialogFilter = "导入文件 (*.xls;*.xlsx;*.txt;*.csv)|*.xls;*.xlsx;*.txt;*.csv|所有文件 (*.*)|*.*";

        public static DataTable Read(string path)
        {
            string ext = Path.GetExtension(path).ToLowerInvariant();
            List<string[]> lines = ext == ".xls" || ext == ".xlsx" ? ReadExcel(path) : ReadText(path);
            DataTable dt = new DataTable("Import");
            if (lines.Count == 0)
            {
                return dt;
            }
            foreach (string h in lines[0])
            {
                // Blank or repeated captions get a Column<n> name, where n is the new column's
                // position. A header "Code,,Code" gives Code, Column2, Column3.
                string name = h.Trim();
                if (name.Length == 0 || dt.Columns.Contains(name))
                {
                    name = "Column" + (dt.Columns.Count + 1);
                }
                dt.Columns.Add(name, typeof(string));
            }
            for (int i = 1; i < lines.Count; i++)
            {
                string[] cells = lines[i];
                bool empty = true;
                DataRow r = dt.NewRow();
                // Cells past the header's width are dropped and missing trailing cells stay null.
                // A row is kept only when some cell is non-blank after trimming.
                for (int c = 0; c < dt.Columns.Count && c < cells.Length; c++)
                {
                    r[c] = cells[c].Trim();
                    empty &= cells[c].Trim().Length == 0;
                }
                if (!empty)
                {
                    dt.Rows.Add(r);
                }
            }
            dt.AcceptChanges();
            return dt;
        }

        private static List<string[]> ReadExcel(string path)
        {
            List<string[]> lines = new List<string[]>();
            // FileShare.ReadWrite lets the workbook be opened while another program still has it
            // open for writing.
            using (FileStream fs = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(fs))
            {
                // Reads every row of the first sheet, blank ones included; Read discards the blank
                // rows later. Null cells become empty strings.
                while (reader.Read())
                {
                    string[] cells = new string[reader.FieldCount];
                    for (int i = 0; i < cells.Length; i++)
                    {
                        object v = reader.GetValue(i);
                        cells[i] = v == null ? "" : Convert.ToString(v);
                    }
                    lines.Add(cells);
                }
            }
            return lines;
        }

        private static List<string[]> ReadText(string path)
        {
            byte[] bytes = File.ReadAllBytes(path);
            string text;
            try
            {
                // The strict UTF-8 decoder throws on invalid bytes, so a file that is not valid
                // UTF-8 falls back to code page 936.
                text = new UTF8Encoding(false, true).GetString(bytes);
            }
            catch (DecoderFallbackException)
            {
                text = Encoding.GetEncoding(936).GetString(bytes);
            }
            // Removes a leading byte order mark so it does not join the first caption.
            text = text.TrimStart('\uFEFF');
            // CRLF, CR and LF all end a line; blank lines are dropped below.
            string[] raw = text.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
            // Picks the separator from the first line only: comma if that line has commas and no
            // tab, otherwise tab. "Code\tName,Spec" splits on tabs.
            char sep = raw.Length > 0 && raw[0].IndexOf('\t') < 0 && raw[0].IndexOf(',') >= 0 ? ',' : '\t';
            List<string[]> lines = new List<string[]>();
            foreach (string line in raw)
            {
                if (line.Trim().Length > 0)
                {
                    lines.Add(Split(line, sep));
                }
            }
            return lines;
        }

        /// <summary>One line into cells; cells may be quoted ("a,b", "" for a quote).</summary>
        private static string[] Split(string line, char sep)
        {
            List<string> cells = new List<string>();
            StringBuilder cell = new StringBuilder();
            bool quoted = false;
            // A quote opens a quoted cell only as the cell's first character. Inside, "" yields
            // one quote and a lone quote closes the quoting; any text after it joins the same
            // cell. With comma as separator, "a,b",c gives a,b and c.
            for (int i = 0; i < line.Length; i++)
            {
                char ch = line[i];
                if (quoted)
                {
                    if (ch == '"' && i + 1 < line.Length && line[i + 1] == '"')
                    {
                        cell.Append('"');
                        i++;
                    }
                    else if (ch == '"')
                    {
                        quoted = false;
                    }
                    else
                    {
                        cell.Append(ch);
                    }
                }
                else if (ch == '"' && cell.Length == 0)
                {
                    quoted = true;
                }
                else if (ch == sep)
                {
                    cells.Add(cell.ToString());
                    cell.Length = 0;
                }
                else
                {
                    cell.Append(ch);
                }
            }
            // The last cell is always added, so a trailing separator yields a final empty cell and
            // an empty line yields one empty cell.
            cells.Add(cell.ToString());
            return cells.ToArray();
        }

        /// <summary>Removes this user's staged import rows left over from an import that did not finish.</summary>
        public static void ClearPending(DataTable pending, bool withMain)
        {
            if (pending == null || pending.Rows.Count == 0)
            {
                return;
            }
            // The delete keys come from the first pending row alone. Every stored row matching
            // those three values is removed, whatever other rows the table holds.
            DataRow r = pending.Rows[0];
            object[] keys = new object[] { r["SheetTypeID"], r["LocID"], r["UserID"] };
            Db.Execute("delete from ImportTable where SheetTypeID=@p0 and LocID=@p1 and UserID=@p2", keys);
            // ImportMainTable rows are removed only when withMain is true; F001 passes false.
            if (withMain)
            {
                Db.Execute("delete from ImportMainTable where SheetTypeID=@p0 and LocID=@p1 and UserID=@p2", keys);
            }
        }
    }
}
