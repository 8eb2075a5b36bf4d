// Replacement of the DevExpress WinForms suite for this project (DevExpress is not served by any registry): the views' ExportTo* methods. They write the visible columns' captions and every row's display texts: CSV and text as UTF-8 (with BOM, for Excel), HTML as a table; .xls as an HTML table with Excel's namespaces (Excel opens it, keeping the caller's extension); .xlsx as a real minimal Office Open XML workbook (a stored zip written here, no package needed).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class BaseView
    {
        public void ExportToXls(string filePath) { WriteExport(filePath, "xls", null); }

        /// <summary>
        /// The options argument is ignored in this stub. DevExpress applies XlsExportOptions
        /// settings such as the sheet name and the text export mode.
        /// </summary>
        public void ExportToXls(string filePath, XlsExportOptions options) { WriteExport(filePath, "xls", null); }

        public void ExportToXlsx(string filePath) { WriteExport(filePath, "xlsx", null); }

        public void ExportToCsv(string filePath) { WriteExport(filePath, "csv", ","); }

        public void ExportToText(string filePath) { WriteExport(filePath, "text", "\t"); }

        public void ExportToText(string filePath, TextExportOptions options)
        {
            WriteExport(filePath, "text", options == null || string.IsNullOrEmpty(options.Separator) ? "\t" : options.Separator);
        }

        public void ExportToHtml(string filePath) { WriteExport(filePath, "html", null); }

        /// <summary>
        /// The options argument is ignored in this stub. DevExpress applies HtmlExportOptions
        /// settings such as the page title and the character set.
        /// </summary>
        public void ExportToHtml(string filePath, HtmlExportOptions options) { WriteExport(filePath, "html", null); }

        private void WriteExport(string filePath, string kind, string separator)
        {
            ColumnView v = this as ColumnView;
            if (v == null) return;
            CloseEditor();
            GridColumn[] cols = v.GetVisibleColumns();
            int n = v.RowCount;
            string[,] texts = new string[n, cols.Length];
            object[,] values = new object[n, cols.Length];
            for (int h = 0; h < n; h++)
            {
                for (int i = 0; i < cols.Length; i++)
                {
                    values[h, i] = v.GetRowCellValue(h, cols[i]);
                    texts[h, i] = v.GetRowCellDisplayText(h, cols[i]);
                }
            }
            string dir = Path.GetDirectoryName(Path.GetFullPath(filePath));
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            if (kind == "xlsx")
            {
                File.WriteAllBytes(filePath, GridExportWriter.Xlsx(cols, texts, values));
                return;
            }
            StringBuilder sb = new StringBuilder();
            if (kind == "csv" || kind == "text")
            {
                List<string> line = new List<string>();
                foreach (GridColumn c in cols) line.Add(GridExportWriter.Field(c.GetCaption(), separator));
                sb.Append(string.Join(separator, line.ToArray())).Append("\r\n");
                for (int h = 0; h < n; h++)
                {
                    line.Clear();
                    for (int i = 0; i < cols.Length; i++) line.Add(GridExportWriter.Field(texts[h, i], separator));
                    sb.Append(string.Join(separator, line.ToArray())).Append("\r\n");
                }
            }
            else
            {
                if (kind == "xls")
                    sb.Append("<html xmlns:o=\"urn:schemas-microsoft-com:office:office\" xmlns:x=\"urn:schemas-microsoft-com:office:excel\" xmlns=\"http://www.w3.org/TR/REC-html40\">");
                else sb.Append("<html>");
                sb.Append("<head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"><title>")
                    .Append(GridExportWriter.Xml(ViewCaption ?? "")).Append("</title></head><body><table border=\"1\" cellspacing=\"0\">\r\n<tr>");
                foreach (GridColumn c in cols) sb.Append("<th>").Append(GridExportWriter.Xml(c.GetCaption())).Append("</th>");
                sb.Append("</tr>\r\n");
                for (int h = 0; h < n; h++)
                {
                    sb.Append("<tr>");
                    for (int i = 0; i < cols.Length; i++)
                    {
                        bool number = GridExportWriter.IsNumber(values[h, i]) && cols[i].ColumnEdit == null;
                        sb.Append(number ? "<td align=\"right\">" : (kind == "xls" ? "<td style=\"mso-number-format:'\\@'\">" : "<td>"))
                            .Append(GridExportWriter.Xml(texts[h, i])).Append("</td>");
                    }
                    sb.Append("</tr>\r\n");
                }
                sb.Append("</table></body></html>");
            }
            File.WriteAllText(filePath, sb.ToString(), new UTF8Encoding(true));
        }
    }

    /// <summary>Helpers of the exports: CSV quoting and a minimal .xlsx package.</summary>
    public static partial class GridExportWriter
    {
        internal static string Field(string s, string separator)
        {
            s = s ?? "";
            if (separator == "\t") return s.Replace("\t", " ").Replace("\r", " ").Replace("\n", " ");
            if (s.IndexOf(separator, StringComparison.Ordinal) >= 0 || s.IndexOf('"') >= 0 || s.IndexOf('\n') >= 0 || s.IndexOf('\r') >= 0)
                return "\"" + s.Replace("\"", "\"\"") + "\"";
            return s;
        }

        internal static bool IsNumber(object v)
        {
            return v is decimal || v is int || v is long || v is short || v is double || v is float || v is byte;
        }

        private static string CellRef(int col, int row)
        {
            string s = "";
            for (int c = col + 1; c > 0; c = (c - 1) / 26) s = (char)('A' + (c - 1) % 26) + s;
            return s + (row + 1);
        }

        internal static string Xml(string s) { return (s ?? "").Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;"); }

        internal static byte[] Xlsx(GridColumn[] cols, string[,] texts, object[,] values)
        {
            StringBuilder sheet = new StringBuilder();
            sheet.Append("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            sheet.Append("<row r=\"1\">");
            for (int i = 0; i < cols.Length; i++)
                sheet.Append("<c r=\"").Append(CellRef(i, 0)).Append("\" t=\"inlineStr\"><is><t>").Append(Xml(cols[i].GetCaption())).Append("</t></is></c>");
            sheet.Append("</row>");
            for (int h = 0; h < texts.GetLength(0); h++)
            {
                sheet.Append("<row r=\"").Append(h + 2).Append("\">");
                for (int i = 0; i < cols.Length; i++)
                {
                    string r = CellRef(i, h + 1);
                    if (IsNumber(values[h, i]) && cols[i].ColumnEdit == null && cols[i].DisplayFormat.IsEmpty)
                        sheet.Append("<c r=\"").Append(r).Append("\"><v>").Append(Convert.ToString(values[h, i], CultureInfo.InvariantCulture)).Append("</v></c>");
                    else
                        sheet.Append("<c r=\"").Append(r).Append("\" t=\"inlineStr\"><is><t xml:space=\"preserve\">").Append(Xml(texts[h, i])).Append("</t></is></c>");
                }
                sheet.Append("</row>");
            }
            sheet.Append("</sheetData></worksheet>");
            List<KeyValuePair<string, string>> parts = new List<KeyValuePair<string, string>>();
            parts.Add(new KeyValuePair<string, string>("[Content_Types].xml",
                "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">" +
                "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/>" +
                "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>" +
                "<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>"));
            parts.Add(new KeyValuePair<string, string>("_rels/.rels",
                "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
                "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>"));
            parts.Add(new KeyValuePair<string, string>("xl/workbook.xml",
                "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\">" +
                "<sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>"));
            parts.Add(new KeyValuePair<string, string>("xl/_rels/workbook.xml.rels",
                "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
                "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>"));
            parts.Add(new KeyValuePair<string, string>("xl/worksheets/sheet1.xml", sheet.ToString()));
            return StoredZip(parts);
        }

        /// <summary>A zip archive with uncompressed ("stored") entries.</summary>
        private static byte[] StoredZip(List<KeyValuePair<string, string>> files)
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter w = new BinaryWriter(ms);
            MemoryStream central = new MemoryStream();
            BinaryWriter cw = new BinaryWriter(central);
            foreach (KeyValuePair<string, string> f in files)
            {
                byte[] name = Encoding.UTF8.GetBytes(f.Key);
                byte[] data = Encoding.UTF8.GetBytes(f.Value);
                uint crc = Crc32(data);
                uint offset = (uint)ms.Position;
                w.Write(0x04034b50u); w.Write((ushort)20); w.Write((ushort)0x0800); w.Write((ushort)0);
                w.Write((ushort)0); w.Write((ushort)0x21);
                w.Write(crc); w.Write((uint)data.Length); w.Write((uint)data.Length);
                w.Write((ushort)name.Length); w.Write((ushort)0); w.Write(name); w.Write(data);
                cw.Write(0x02014b50u); cw.Write((ushort)20); cw.Write((ushort)20); cw.Write((ushort)0x0800); cw.Write((ushort)0);
                cw.Write((ushort)0); cw.Write((ushort)0x21);
                cw.Write(crc); cw.Write((uint)data.Length); cw.Write((uint)data.Length);
                cw.Write((ushort)name.Length); cw.Write((ushort)0); cw.Write((ushort)0); cw.Write((ushort)0); cw.Write((ushort)0);
                cw.Write(0u); cw.Write(offset); cw.Write(name);
            }
            uint cdOffset = (uint)ms.Position;
            cw.Flush();
            byte[] cd = central.ToArray();
            w.Write(cd);
            w.Write(0x06054b50u); w.Write((ushort)0); w.Write((ushort)0);
            w.Write((ushort)files.Count); w.Write((ushort)files.Count);
            w.Write((uint)cd.Length); w.Write(cdOffset); w.Write((ushort)0);
            w.Flush();
            return ms.ToArray();
        }

        private static uint Crc32(byte[] data)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320u : crc >> 1;
            }
            return ~crc;
        }
    }
}
