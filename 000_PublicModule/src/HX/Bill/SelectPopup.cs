/*
 * Runs a lookup from start to finish. Select builds the SQL, and Query with Build turns
 * placeholders into server parameters. When there is not exactly one match, or when forced,
 * SelectForm lets the user pick a row. Apply and SetValue copy the chosen columns into the target
 * row, and RunChange runs the follow-up query. Placeholder values are looked up first in session
 * fields (names starting with @), then in values already chosen, then the target row, then the
 * header row. SelectForm searches again through the same closure as the first query, so every
 * search uses the same SQL and rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ClientSys;
using RemotingUtility;

namespace HX.PublicModule
{
    /// <summary>
    /// 选择窗口的执行：按 SelectModulesInfo 查询（##=输入文字，#列名=当前行的值，#@UserID/#@LocationID=当前用户/区域，
    /// 值都作为参数传给服务器），结果唯一时直接选中，否则弹出选择窗口；选中后把返回列写入目标行，再执行附加查询。
    /// </summary>
    public static class SelectPopup
    {
        /// <summary>
        /// Matches comma-separated integers with an optional minus and spaces. " 3, -4 " matches;
        /// "3,a" and "3.5" do not.
        /// </summary>
        private static readonly Regex NumberList = new Regex(@"^\s*-?\d+(\s*,\s*-?\d+)*\s*$");

        /// <summary>
        /// Runs the lookup of sdi with the typed text into the current row of sdi.bsTarget; force shows the
        /// choice window even for a single match. True when a row was chosen and written.
        /// </summary>
        public static bool Select(IWin32Window owner, IRDataAccess da, SelectDataInfo sdi, string typed, bool force)
        {
            // Both rows are read once, before the query. If the target has no current DataRow, the
            // method returns false without calling the server.
            DataRow target = CurrentRow(sdi.bsTarget);
            DataRow main = CurrentRow(sdi.bsMain);
            if (target == null || sdi.SMI == null)
            {
                return false;
            }
            SelectModulesInfo smi = sdi.SMI;
            string sql = smi.Sql + " " + smi.WhereSql + " " + sdi.ExtraWhere + " " + smi.OrderSql;
            // The closure captures this call's target and header rows, and SelectForm calls it
            // again with each new search text. It passes an empty table of chosen values, so the
            // previous choice never feeds the search.
            Func<string, DataTable> query = delegate(string text)
            {
                return Query(da, sql, text, new Hashtable(), target, main);
            };
            DataTable result;
            try
            {
                // A failing query shows its message and returns false, and the row is left
                // untouched.
                result = query(typed ?? "");
            }
            catch (Exception ex)
            {
                MessageBox.Show(owner, ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            DataRow chosen = null;
            // Exactly one row with force off is taken without showing a window. Zero rows or
            // several rows open SelectForm, and so does force.
            if (!force && result.Rows.Count == 1)
            {
                chosen = result.Rows[0];
            }
            else
            {
                // The first result is handed over, so the window opens already filled and does not
                // query again.
                using (SelectForm frm = new SelectForm(smi.Title, smi.ShowFields, typed ?? "", query, result))
                {
                    if (frm.ShowDialog(owner) == DialogResult.OK)
                    {
                        chosen = frm.Selected;
                    }
                }
            }
            if (chosen == null)
            {
                return false;
            }
            // A fresh table for each choice, so values from an earlier choice cannot leak into
            // ValueList or into the follow-up placeholders.
            sdi.ValueList = new Hashtable();
            // Apply runs before RunChange so that placeholders such as #ColorID in the follow-up
            // resolve to the just-chosen values.
            Apply(smi.RetFields, chosen, target, sdi.ValueList);
            try
            {
                // A failing follow-up only shows a message. The method still returns true because
                // the return fields are already written.
                RunChange(da, smi, target, main, sdi.ValueList);
            }
            catch (Exception ex)
            {
                MessageBox.Show(owner, ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return true;
        }

        /// <summary>Runs the follow-up query of smi (ChangedSql + ChangedWhereSql) and writes ChangeRetFields of its first row.</summary>
        public static void RunChange(IRDataAccess da, SelectModulesInfo smi, DataRow target, DataRow main, Hashtable chosen)
        {
            if (smi == null || string.IsNullOrEmpty(smi.ChangedSql) || target == null)
            {
                return;
            }
            // The typed text is empty here, so any ## in a follow-up becomes an empty value.
            // Chosen values take precedence over row columns of the same name.
            DataTable result = Query(da, smi.ChangedSql + " " + smi.ChangedWhereSql, "", chosen ?? new Hashtable(), target, main);
            if (result.Rows.Count > 0)
            {
                // Only the first result row is used. With no rows, the follow-up columns keep
                // their previous values.
                Apply(smi.ChangeRetFields, result.Rows[0], target, chosen);
            }
        }

        /// <summary>Writes each "source:target" of fields from the chosen row into the target row (and into values).</summary>
        public static void Apply(string[] fields, DataRow chosen, DataRow target, Hashtable values)
        {
            foreach (string pair in fields ?? new string[0])
            {
                // "GSizeGID:SizeGroupID" gives source GSizeGID and target SizeGroupID, while
                // "Name" alone uses Name for both. Anything after a second colon is ignored.
                string[] parts = pair.Split(':');
                string src = parts[0].Trim();
                string dest = parts.Length > 1 ? parts[1].Trim() : src;
                // A source column the result lacks is skipped completely: it goes neither into
                // values nor into the row.
                if (!chosen.Table.Columns.Contains(src))
                {
                    continue;
                }
                object value = chosen[src];
                if (values != null)
                {
                    // The value is stored under both names, so a later #GSizeGID or #SizeGroupID
                    // resolves to the same value.
                    values[src] = value;
                    values[dest] = value;
                }
                SetValue(target, dest, value);
            }
        }

        /// <summary>Sets a column of the row when it exists and is writable; DBNull into a not-null column is skipped.</summary>
        public static void SetValue(DataRow row, string column, object value)
        {
            if (row == null || !row.Table.Columns.Contains(column))
            {
                return;
            }
            DataColumn col = row.Table.Columns[column];
            // Read-only and computed (Expression) columns are skipped without any error.
            if (col.ReadOnly || col.Expression != "")
            {
                return;
            }
            // A null or DBNull for a column that disallows nulls is dropped, and the old value
            // stays.
            if ((value == null || value is DBNull) && !col.AllowDBNull)
            {
                return;
            }
            // Equals compares the boxed objects, so an int 5 and a long 5 count as different and
            // the value is written.
            if (!Equals(row[col], value))
            {
                row[col] = value ?? DBNull.Value;
            }
        }

        /// <summary>Current row of a BindingSource, or null.</summary>
        public static DataRow CurrentRow(BindingSource bs)
        {
            // An empty or missing binding source yields null, and Select treats that as "nothing
            // to fill".
            if (bs == null || bs.Count == 0)
            {
                return null;
            }
            try
            {
                // A current item that is not a DataRowView, such as a bound plain object, also
                // yields null.
                DataRowView drv = bs.Current as DataRowView;
                return drv == null ? null : drv.Row;
            }
            catch (IndexOutOfRangeException)
            {
                // Mono's CurrencyManager while its list is being replaced.
                return null;
            }
        }

        /// <summary>Runs a lookup SQL template; the values of ## and #Col go to the server as parameters.</summary>
        public static DataTable Query(IRDataAccess da, string template, string typed, Hashtable chosen, DataRow target, DataRow main)
        {
            // Parameters are named by position (@p0, @p1, …), so their list order must follow the
            // order in which Build meets the placeholders.
            List<object> pars = new List<object>();
            string sql = Build(template, typed ?? "", chosen, target, main, pars);
            DataSet result = da.DataSetLoad(User.HostName, "SelectData", sql, pars.ToArray());
            // When the server returns no table, an empty DataTable is returned, so callers can
            // read Rows.Count without a null check.
            return result.Tables.Count > 0 ? result.Tables[0] : new DataTable("SelectData");
        }

        /// <summary>
        /// Replaces the placeholders of the template: a quoted literal holding ## or #Col becomes one parameter
        /// with the substituted text ('%##%' → @p0 = "%typed%"); ## outside quotes is a parameter of the typed
        /// text; #Col outside quotes is a parameter of the value, except a list of integers ("3,4"), which is
        /// written as it is (used as "in (#FromStoType)"), and null, written as NULL.
        /// </summary>
        public static string Build(string template, string typed, Hashtable chosen, DataRow target, DataRow main, List<object> pars)
        {
            // Scans the template one character at a time, handling quoted literals and #
            // placeholders separately and copying everything else unchanged.
            StringBuilder sb = new StringBuilder();
            string s = template ?? "";
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                if (c == '\'')
                {
                    // Collects the literal's content without the surrounding quotes, turning a
                    // doubled quote '' into one quote character.
                    StringBuilder literal = new StringBuilder();
                    int j = i + 1;
                    while (j < s.Length)
                    {
                        if (s[j] == '\'')
                        {
                            if (j + 1 < s.Length && s[j + 1] == '\'')
                            {
                                literal.Append('\'');
                                j += 2;
                                continue;
                            }
                            break;
                        }
                        literal.Append(s[j]);
                        j++;
                    }
                    // end is the index of the closing quote. If the literal is never closed, j
                    // reaches s.Length and end becomes the last index, so the rest of the template
                    // is handled as one literal.
                    int end = Math.Min(j, s.Length - 1);
                    bool replaced;
                    string text = ReplaceInText(literal.ToString(), typed, chosen, target, main, out replaced);
                    // When a placeholder was substituted, the whole literal, quotes included,
                    // becomes one parameter. Example: '%##%' with typed A'1 becomes @p0 with the
                    // value "%A'1%", so the quote stays inside the value.
                    if (replaced)
                    {
                        sb.Append("@p").Append(pars.Count);
                        pars.Add(text);
                    }
                    else
                    {
                        // A literal with no substitution is copied exactly as written, quotes
                        // included.
                        sb.Append(s, i, end - i + 1);
                    }
                    i = end + 1;
                    continue;
                }
                if (c == '#')
                {
                    // ## outside quotes becomes a parameter holding the typed text as it is,
                    // without wildcards.
                    if (i + 1 < s.Length && s[i + 1] == '#')
                    {
                        sb.Append("@p").Append(pars.Count);
                        pars.Add(typed);
                        i += 2;
                        continue;
                    }
                    string name = ReadName(s, i + 1);
                    bool found = false;
                    object value = name == "" ? null : Resolve(name, chosen, target, main, out found);
                    // An empty or unresolvable name is written back as "#name", so that text stays
                    // in the SQL.
                    if (name == "" || !found)
                    {
                        sb.Append('#').Append(name);
                    }
                    else if (value == null || value is DBNull)
                    {
                        // A null or DBNull value is written as the SQL keyword NULL instead of a
                        // parameter.
                        sb.Append("NULL");
                    }
                    else if (value is string && NumberList.IsMatch((string)value))
                    {
                        // Only string values qualify here. "3,4" in "in (#FromStoType)" gives "in
                        // (3,4)", while an int column value goes through the parameter branch.
                        sb.Append(((string)value).Trim());
                    }
                    else
                    {
                        sb.Append("@p").Append(pars.Count);
                        pars.Add(value);
                    }
                    // Skips the # and the name; for an empty name this advances exactly one
                    // character.
                    i += 1 + name.Length;
                    continue;
                }
                sb.Append(c);
                i++;
            }
            return sb.ToString();
        }

        /// <summary>
        /// Inside a literal, values are put in as text: DBNull becomes nothing and numbers use
        /// invariant culture, so 1.5 is always written as "1.5". replaced becomes true only when
        /// something was substituted, and an unresolved #name is kept as written.
        /// </summary>
        private static string ReplaceInText(string text, string typed, Hashtable chosen, DataRow target, DataRow main, out bool replaced)
        {
            replaced = false;
            // A literal without any # is returned unchanged, and Build copies it verbatim.
            if (text.IndexOf('#') < 0)
            {
                return text;
            }
            StringBuilder sb = new StringBuilder();
            int i = 0;
            while (i < text.Length)
            {
                if (text[i] == '#' && i + 1 < text.Length && text[i + 1] == '#')
                {
                    sb.Append(typed);
                    replaced = true;
                    i += 2;
                    continue;
                }
                if (text[i] == '#')
                {
                    string name = ReadName(text, i + 1);
                    bool found = false;
                    object value = name == "" ? null : Resolve(name, chosen, target, main, out found);
                    if (name != "" && found)
                    {
                        sb.Append(value is DBNull || value == null ? "" : Convert.ToString(value, CultureInfo.InvariantCulture));
                        replaced = true;
                    }
                    else
                    {
                        sb.Append('#').Append(name);
                    }
                    i += 1 + name.Length;
                    continue;
                }
                sb.Append(text[i]);
                i++;
            }
            return sb.ToString();
        }

        private static string ReadName(string s, int start)
        {
            int j = start;
            if (j < s.Length && s[j] == '@')
            {
                j++;
            }
            while (j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] == '_'))
            {
                j++;
            }
            return s.Substring(start, j - start);
        }

        /// <summary>Value of a placeholder: the session (#@UserID, #@LocationID), the chosen values, the target row, the header row.</summary>
        private static object Resolve(string name, Hashtable chosen, DataRow target, DataRow main, out bool found)
        {
            // Session names are only those starting with @. Other names are looked up in the
            // chosen values, then the target row, then the header row. Deleted rows are skipped,
            // because reading a deleted DataRow's current values throws.
            found = true;
            if (name.StartsWith("@"))
            {
                switch (name.Substring(1))
                {
                    case "UserID": return Key(User.UserID);
                    case "LocationID": return Key(User.LocationID);
                    // OrganizationID is returned as it is, unlike the other session values, which
                    // pass through Key.
                    case "OrganizationID": return User.OrganizationID;
                    case "StorageID": return Key(User.StorageID);
                }
                // An unknown @ name is reported as not found, so Build keeps it as text.
                found = false;
                return null;
            }
            if (chosen != null && chosen.ContainsKey(name))
            {
                return chosen[name];
            }
            if (target != null && target.RowState != DataRowState.Deleted && target.Table.Columns.Contains(name))
            {
                return target[name];
            }
            if (main != null && main.RowState != DataRowState.Deleted && main.Table.Columns.Contains(name))
            {
                return main[name];
            }
            found = false;
            return null;
        }

        /// <summary>
        /// A value that parses, such as "12", goes to the server as int 12. A non-numeric value
        /// passes through as the string.
        /// </summary>
        private static object Key(string value)
        {
            int id;
            return int.TryParse(value, out id) ? (object)id : value;
        }
    }

    /// <summary>选择窗口：查询框 + 结果列表，Enter/双击选中，Esc 取消。</summary>
    public class SelectForm : Form
    {
        private readonly TextBox txtSearch = new TextBox();
        private readonly DataGridView gridSelect = new DataGridView();
        private readonly Button btnOK = new Button();
        private readonly Button btnCancel = new Button();
        /// <summary>
        /// The closure from Select; pressing Enter in the search box calls it with the trimmed
        /// text.
        /// </summary>
        private readonly Func<string, DataTable> query;

        /// <summary>The chosen row (DialogResult.OK).</summary>
        public DataRow Selected;

        public SelectForm(string title, string[] showFields, string typed, Func<string, DataTable> query, DataTable first)
        {
            this.query = query;
            Text = string.IsNullOrEmpty(title) ? "选择" : title;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new Size(520, 360);
            KeyPreview = true;

            Label label = new Label();
            label.Text = "查找：";
            label.SetBounds(8, 11, 45, 20);
            txtSearch.Name = "txtSearch";
            txtSearch.Text = typed;
            txtSearch.SetBounds(55, 8, 300, 21);
            txtSearch.KeyDown += new KeyEventHandler(txtSearch_KeyDown);

            gridSelect.Name = "gridSelect";
            gridSelect.SetBounds(8, 36, 504, 284);
            gridSelect.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridSelect.ReadOnly = true;
            gridSelect.AllowUserToAddRows = false;
            gridSelect.AllowUserToDeleteRows = false;
            gridSelect.MultiSelect = false;
            gridSelect.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridSelect.RowHeadersVisible = false;
            // Columns are generated only when no show fields are given, and then every result
            // column appears. Otherwise only the listed columns are shown.
            gridSelect.AutoGenerateColumns = showFields == null || showFields.Length == 0;
            foreach (string field in showFields ?? new string[0])
            {
                string[] parts = field.Split(':');
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                // Must equal a result column name, such as the alias LocName, or the column stays
                // blank.
                col.DataPropertyName = parts[0].Trim();
                col.Name = parts[0].Trim();
                col.HeaderText = parts.Length > 1 ? parts[1] : parts[0];
                col.Width = 150;
                gridSelect.Columns.Add(col);
            }
            gridSelect.KeyDown += new KeyEventHandler(gridSelect_KeyDown);
            gridSelect.CellDoubleClick += new DataGridViewCellEventHandler(gridSelect_CellDoubleClick);

            btnOK.Name = "btnOK";
            btnOK.Text = "确定";
            btnOK.SetBounds(356, 328, 75, 25);
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Name = "btnCancel";
            btnCancel.Text = "取消";
            btnCancel.SetBounds(437, 328, 75, 25);
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            CancelButton = btnCancel;

            Controls.Add(label);
            Controls.Add(txtSearch);
            Controls.Add(gridSelect);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            // The data source is set after the columns are added, so the listed columns bind to it
            // instead of being generated.
            gridSelect.DataSource = first;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Focus goes to the list when there are rows to pick, otherwise to the search box for
            // new text.
            if (gridSelect.Rows.Count > 0)
            {
                gridSelect.Focus();
            }
            else
            {
                txtSearch.Focus();
            }
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // SuppressKeyPress keeps the Enter key from reaching the text box.
                e.SuppressKeyPress = true;
                try
                {
                    // A failing search shows its message and returns, and the grid keeps its
                    // previous rows.
                    gridSelect.DataSource = query(txtSearch.Text.Trim());
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (gridSelect.Rows.Count > 0)
                {
                    gridSelect.Focus();
                }
            }
            else if (e.KeyCode == Keys.Down && gridSelect.Rows.Count > 0)
            {
                e.Handled = true;
                gridSelect.Focus();
            }
        }

        private void gridSelect_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                Choose();
            }
        }

        private void gridSelect_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header has RowIndex -1 and is ignored.
            if (e.RowIndex >= 0)
            {
                Choose();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Choose();
        }

        /// <summary>Takes the current row of the list and closes with OK.</summary>
        public void Choose()
        {
            DataGridViewRow row = gridSelect.CurrentRow;
            // When no cell is current but rows exist, the first row is taken.
            if (row == null && gridSelect.Rows.Count > 0)
            {
                row = gridSelect.Rows[0];
            }
            // The grid is bound to a DataTable, so the bound item is a DataRowView. Without one,
            // the window stays open.
            DataRowView drv = row == null ? null : row.DataBoundItem as DataRowView;
            if (drv == null)
            {
                return;
            }
            Selected = drv.Row;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
