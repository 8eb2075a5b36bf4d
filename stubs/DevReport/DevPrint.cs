// Stand-in for the vendor's report renderer (DevReport.dll): no report layouts exist here, so a
// report is rendered as a plain HTML page of what the caller handed in (the report id, each
// DataSet/DataTable's rows, the plain values such as the sheet id; for a sheet id alone the sheet's header and lines
// as the data server returns them for the report id), written to the output folder
// (appSettings "ReportOutput" of the program's config, default "reports" under the program folder).
// Preview also shows the page's text in a window.
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace DevReport
{
    /// <summary>How PrintDevReport_Tempalte renders: printed, or shown first.</summary>
    public enum PrintOperateType
    {
        Print = 0,
        Preview = 1,
        Show = 2
    }

    public static class DevPrint
    {
        /// <summary>Renders report reportId; op 0 print, 1 preview (shown), 2 page setup.</summary>
        public static void PrintDevReport(int op, string reportId, params object[] args)
        {
            Render(op == 1, reportId, null, args);
        }

        /// <summary>Renders report reportId with print template templateId.</summary>
        public static void PrintDevReport_Tempalte(PrintOperateType type, string templateId, string reportId, params object[] args)
        {
            Render(type != PrintOperateType.Print, reportId, templateId, args);
        }

        private static void Render(bool show, string reportId, string templateId, object[] args)
        {
            StringBuilder html = new StringBuilder();
            StringBuilder text = new StringBuilder();
            html.Append("<html><head><meta charset=\"utf-8\"><title>").Append(Enc(reportId)).Append("</title></head><body>\n");
            html.Append("<h1>").Append(Enc(reportId)).Append("</h1>\n");
            text.AppendLine(reportId);
            if (templateId != null)
            {
                html.Append("<p>模板: ").Append(Enc(templateId)).Append("</p>\n");
                text.AppendLine("模板: " + templateId);
            }
            html.Append("<p>").Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")).Append("</p>\n");
            // A sheet report is handed the sheet id only: its header and lines come from the data server, as the report's own query would read them.
            DataSet sheet = args != null && args.Length == 1 && !(args[0] is DataSet) && !(args[0] is DataTable) ? LoadSheet(reportId, args[0]) : null;
            if (sheet != null)
            {
                args = new object[] { args[0], sheet };
            }
            if (args != null)
            {
                foreach (object arg in args)
                {
                    if (arg is DataSet)
                    {
                        foreach (DataTable table in ((DataSet)arg).Tables)
                        {
                            AppendTable(html, text, table);
                        }
                    }
                    else if (arg is DataTable)
                    {
                        AppendTable(html, text, (DataTable)arg);
                    }
                    else if (arg != null)
                    {
                        html.Append("<p>").Append(Enc(Convert.ToString(arg))).Append("</p>\n");
                        text.AppendLine(Convert.ToString(arg));
                    }
                }
            }
            html.Append("</body></html>\n");

            string folder = ConfigurationManager.AppSettings["ReportOutput"];
            if (string.IsNullOrEmpty(folder))
            {
                folder = "reports";
            }
            folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder);
            Directory.CreateDirectory(folder);
            string stem = Path.Combine(folder, reportId + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff"));
            string file = stem + ".html";
            for (int n = 1; File.Exists(file); n++)
            {
                file = stem + "_" + n + ".html";
            }
            File.WriteAllText(file, html.ToString(), Encoding.UTF8);

            if (show)
            {
                Show(reportId, file, text.ToString());
            }
        }

        /// <summary>The data server's report data (procedure named like the report, @SheetID) through the program's session; null when there is none.</summary>
        private static DataSet LoadSheet(string reportId, object sheetID)
        {
            try
            {
                Type user = Type.GetType("ClientSys.User, PublicModule");
                object factory = user.GetField("RemotingFactory").GetValue(null);
                object da = factory.GetType().GetMethod("CreatePDataAccess").Invoke(factory, null);
                MethodInfo load = Type.GetType("RemotingUtility.IRDataAccess, PublicModule").GetMethod("LoadDS");
                return (DataSet)load.Invoke(da, new object[] { user.GetField("HostName").GetValue(null), reportId,
                    new ArrayList { "@SheetID" }, new ArrayList { sheetID } });
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static void AppendTable(StringBuilder html, StringBuilder text, DataTable table)
        {
            html.Append("<h2>").Append(Enc(table.TableName)).Append("</h2>\n<table border=\"1\" cellspacing=\"0\">\n<tr>");
            text.AppendLine();
            text.AppendLine("[" + table.TableName + "]");
            StringBuilder line = new StringBuilder();
            foreach (DataColumn col in table.Columns)
            {
                html.Append("<th>").Append(Enc(col.Caption)).Append("</th>");
                line.Append(col.Caption).Append('\t');
            }
            html.Append("</tr>\n");
            text.AppendLine(line.ToString());
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                line.Length = 0;
                html.Append("<tr>");
                foreach (DataColumn col in table.Columns)
                {
                    string value = Convert.ToString(row[col]);
                    html.Append("<td>").Append(Enc(value)).Append("</td>");
                    line.Append(value).Append('\t');
                }
                html.Append("</tr>\n");
                text.AppendLine(line.ToString());
            }
            html.Append("</table>\n");
        }

        private static string Enc(string s)
        {
            return WebUtility.HtmlEncode(s ?? "");
        }

        private static void Show(string reportId, string file, string content)
        {
            using (Form frm = new Form())
            using (TextBox box = new TextBox())
            using (Button close = new Button())
            {
                // Esc or 关闭 closes the preview (a window manager's title bar may be missing).
                close.Text = "关闭";
                close.Dock = DockStyle.Bottom;
                close.DialogResult = DialogResult.Cancel;
                frm.CancelButton = close;
                frm.Controls.Add(close);
                frm.Text = "打印预览 - " + reportId + " (" + file + ")";
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.Size = new Size(800, 600);
                box.Name = "txtReport";
                box.Multiline = true;
                box.ReadOnly = true;
                box.ScrollBars = ScrollBars.Both;
                box.WordWrap = false;
                box.Dock = DockStyle.Fill;
                box.Font = new Font(FontFamily.GenericMonospace, 9f);
                box.Text = content.Replace("\r\n", "\n").Replace("\n", "\r\n");
                frm.Controls.Add(box);
                frm.ShowDialog();
            }
        }
    }
}
