/*
 * Lets the user pick a record for the current row of a lookup's binding source, either by typing a
 * code or through a pop-up. Enter, leaving the box, double-click, F4 and Alt+Down all go through
 * DoSelect, which runs SelectPopup.Select, keeps the lookup's ValueList and refreshes the row's
 * bound controls. IsChanged compares the trimmed text with the row's ShowMember and InputMember
 * values, so an unchanged box never triggers a lookup. The busy flag stops a lookup from starting
 * while another is running.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ClientSys;
using RemotingUtility;

namespace HX.PublicModule
{
    /// <summary>
    /// 带选择窗口的文本框：显示当前行的 ShowMember 列；输入代码后回车（或离开）按 SDI 查询，唯一结果直接选中，
    /// 否则弹出选择窗口（F4 总是弹出）；选中的返回列写入 SDI 的当前行，然后焦点移到 NextControl。
    /// </summary>
    public class TextEditEx : DevExpress.XtraEditors.TextEdit
    {
        private SelectDataInfo sdi;
        private Hashtable valueList = new Hashtable();
        /// <summary>
        /// Set only for the length of DoSelect, so a Leave raised during a lookup cannot start a
        /// second one.
        /// </summary>
        private bool busy;

        /// <summary>Row column with the code the user types (e.g. "StoCode").</summary>
        public string InputMember = "";
        /// <summary>Row column shown in the box (e.g. "StoName").</summary>
        public string ShowMember = "";
        /// <summary>Designer setting kept for the forms (search mode; lookups always search the typed text).</summary>
        public bool IsSearch;
        /// <summary>An emptied box clears the returned fields; otherwise the shown value is restored.</summary>
        public bool AllowNull;
        /// <summary>Focused after a value is chosen or Enter is pressed.</summary>
        public Control NextControl;

        public TextEditEx()
        {
            KeyDown += new KeyEventHandler(TextEditEx_KeyDown);
            Leave += new EventHandler(TextEditEx_Leave);
            DoubleClick += new EventHandler(TextEditEx_DoubleClick);
        }

        /// <summary>The lookup; assigning it binds the box to ShowMember of the header row.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SelectDataInfo SDI
        {
            get { return sdi; }
            set
            {
                sdi = value;
                BindShowMember();
            }
        }

        /// <summary>Values of the last choice (source and target column names to values).</summary>
        public Hashtable ValueList
        {
            get { return valueList; }
            set { valueList = value ?? new Hashtable(); }
        }

        private void BindShowMember()
        {
            // Binds only when the lookup writes to the main binding source and that list exposes a
            // ShowMember property; otherwise the text is set by DoSelect and Restore.
            if (sdi == null || sdi.bsTarget == null || sdi.bsTarget != sdi.bsMain || string.IsNullOrEmpty(ShowMember))
            {
                return;
            }
            PropertyDescriptorCollection props = ((ITypedList)sdi.bsTarget).GetItemProperties(null);
            if (props == null || props.Find(ShowMember, true) == null)
            {
                return;
            }
            // An existing Text binding is removed first, because adding a second binding for the
            // same property throws.
            Binding old = DataBindings["Text"];
            if (old != null)
            {
                DataBindings.Remove(old);
            }
            // DataSourceUpdateMode.Never keeps typed text out of the row; row values change only
            // through the lookup.
            DataBindings.Add(new Binding("Text", sdi.bsTarget, ShowMember, true, DataSourceUpdateMode.Never));
        }

        private DataRow TargetRow
        {
            get { return sdi == null ? null : SelectPopup.CurrentRow(sdi.bsTarget); }
        }

        /// <summary>The value shown for the current row (ShowMember), "" when there is none.</summary>
        private string RowText(string member)
        {
            DataRow row = TargetRow;
            if (row == null || string.IsNullOrEmpty(member) || !row.Table.Columns.Contains(member))
            {
                // Returns null rather than "" when there is no row, the member is empty or the
                // column is missing. IsChanged and Restore use that null to tell "no such value"
                // apart from an empty value.
                return null;
            }
            return row[member].ToString();
        }

        private bool IsChanged
        {
            get
            {
                string text = (Text ?? "").Trim();
                string shown = RowText(ShowMember);
                string input = RowText(InputMember);
                if (shown == null && input == null)
                {
                    // With neither column available, the text counts as changed only if it is
                    // non-empty and is not a value of the last choice.
                    return text != "" && !valueList.ContainsValue(text);
                }
                // Typing either the code or the shown name counts as unchanged. For example, with
                // a shown value of "Main" and a code of "S01", the text " S01 " trims to "S01" and
                // does not trigger a lookup.
                return text != (shown ?? "").Trim() && text != (input ?? "").Trim();
            }
        }

        private void TextEditEx_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                if (sdi != null && !Properties.ReadOnly && Enabled && IsChanged)
                {
                    // When the lookup fails or is cancelled, focus stays in the box; an unchanged
                    // value moves straight on.
                    if (!DoSelect((Text ?? "").Trim(), false))
                    {
                        return;
                    }
                }
                MoveNext();
            }
            else if (e.KeyCode == Keys.F4 || (e.KeyCode == Keys.Down && e.Alt))
            {
                e.Handled = true;
                // F4 and Alt+Down force the pop-up with empty search text, whatever is typed.
                if (sdi != null && !Properties.ReadOnly && Enabled && DoSelect("", true))
                {
                    MoveNext();
                }
            }
        }

        private void TextEditEx_DoubleClick(object sender, EventArgs e)
        {
            if (sdi != null && !Properties.ReadOnly && Enabled)
            {
                DoSelect("", true);
            }
        }

        private void TextEditEx_Leave(object sender, EventArgs e)
        {
            if (busy || sdi == null || Properties.ReadOnly || !IsChanged)
            {
                return;
            }
            string text = (Text ?? "").Trim();
            // Clearing the box either empties the returned fields (AllowNull) or puts back the
            // shown value; it never runs a lookup.
            if (text == "")
            {
                if (AllowNull)
                {
                    ClearFields();
                }
                else
                {
                    Restore();
                }
                return;
            }
            DoSelect(text, false);
        }

        /// <summary>Runs the lookup with the typed text; on a choice the returned fields are written and the box shows the value.</summary>
        public bool DoSelect(string typed, bool force)
        {
            if (busy || sdi == null)
            {
                return false;
            }
            busy = true;
            try
            {
                FormBase form = FindForm() as FormBase;
                // Uses the form's data access when there is one, otherwise creates a new server
                // proxy.
                IRDataAccess da = form != null && form.da != null ? form.da : User.RemotingFactory.CreatePDataAccess();
                if (!SelectPopup.Select(FindForm(), da, sdi, typed, force))
                {
                    Restore();
                    return false;
                }
                valueList = sdi.ValueList;
                string shown = RowText(ShowMember);
                // When the row has no ShowMember column, the shown text comes from the values of
                // the choice.
                if (shown == null && valueList.ContainsKey(ShowMember))
                {
                    shown = Convert.ToString(valueList[ShowMember]);
                }
                if (sdi.bsTarget != null)
                {
                    // Makes the controls bound to the target row re-read the values the lookup
                    // wrote.
                    sdi.bsTarget.ResetCurrentItem();
                }
                if (shown != null)
                {
                    Text = shown;
                }
                return true;
            }
            finally
            {
                busy = false;
            }
        }

        private void Restore()
        {
            string shown = RowText(ShowMember);
            if (shown != null)
            {
                Text = shown;
            }
            else if (!AllowNull)
            {
                // With AllowNull set and no row value, the text is left as it is.
                Text = valueList.ContainsKey(ShowMember) ? Convert.ToString(valueList[ShowMember]) : "";
            }
        }

        /// <summary>Empties the returned fields of the row (ids 0, texts "").</summary>
        private void ClearFields()
        {
            DataRow row = TargetRow;
            // The last choice is forgotten even when there is no row to clear.
            valueList = new Hashtable();
            if (row == null || sdi.SMI == null)
            {
                return;
            }
            foreach (string pair in sdi.SMI.RetFields)
            {
                // Each entry is "source:target" or just a name. For example, "ID:StoreID" clears
                // StoreID, while "StoreID" alone clears StoreID.
                string[] parts = pair.Split(':');
                string dest = (parts.Length > 1 ? parts[1] : parts[0]).Trim();
                if (!row.Table.Columns.Contains(dest))
                {
                    continue;
                }
                Type type = row.Table.Columns[dest].DataType;
                // Strings get "", bools false, numeric columns 0 in their own type, and any other
                // type (such as DateTime) gets DBNull.
                object empty = type == typeof(string) ? (object)"" : type == typeof(bool) ? (object)false
                    : type.IsPrimitive || type == typeof(decimal) ? Convert.ChangeType(0, type) : DBNull.Value;
                SelectPopup.SetValue(row, dest, empty);
            }
        }

        private void MoveNext()
        {
            if (NextControl != null && NextControl.CanFocus)
            {
                NextControl.Focus();
            }
        }
    }
}
