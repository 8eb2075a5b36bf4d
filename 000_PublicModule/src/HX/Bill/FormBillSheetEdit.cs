/*
 * Edits the header of one sheet: the header row is loaded through SheetSQLFormat into
 * ds/MainTableName, and bsMain keeps that row current. The enabled state of every editor, bar
 * button and toolbar button comes from that row's StatusID and from rights cached per SheetCode
 * suffix. A new sheet is a row with SheetID -1. CreateNewSheet numbers it from the server serial
 * before the base save runs. Status changes go through ChangeStatus, which saves pending edits,
 * writes StatusID and the auditor, saves again and re-reads the header. Derived forms set the
 * configuration fields before calling base InitData, and fill in the virtual steps (OnHeaderRead,
 * OnNewSheet, RemoveBlankLines, AfterSave, PrintData) for their lines.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevReport;

namespace HX.PublicModule
{
    /// <summary>
    /// 单据编辑窗体（单头）：按 SheetSQLFormat 读取单据，新单（SheetID -1）保存时取单号，按钮条 panelControl2
    /// 上的过帐/撤消过帐/打印和"其他功能"（取消、撤消取消、预览、导出、事件查看器...），按单据状态和权限
    /// （SheetCode + 001 过帐, 002 撤消过帐, 003 取消, 004 撤消取消, 005 打印, 999 编辑）控制编辑。
    /// 派生窗体在 InitData 中先设置下面的配置，再调用 base.InitData()。
    /// </summary>
    public class FormBillSheetEdit : FormBase
    {
        #region 配置
        /// <summary>单据类型代码，权限代码的前缀。</summary>
        public string SheetCode = "";
        /// <summary>
        /// Passed with SheetCode to every AddEvent call and to the event viewer form opened by
        /// btn_ViewEvent.
        /// </summary>
        public string SheetNameNoCode = "";
        /// <summary>单据浏览（列表）模块代码，单号按钮打开它。</summary>
        public string SheetListCode = "";
        /// <summary>单头查询，{0} = SheetID。</summary>
        public string SheetSQLFormat = "";
        public string GridFirstEditFieldName = "";
        /// <summary>报表代码；空时为 "R{项目}.M{模块}.R{SheetCode}"。</summary>
        public string ReportTemplateName = "";
        /// <summary>"单头列,表.列|..."：明细列的合计写入单头。</summary>
        public string SheetSumFieldFormat = "";
        /// <summary>尺码横排列在明细表格中的开始位置，-1 没有。</summary>
        public int SizeBandShowIndex = -1;
        /// <summary>单头必填字段 "字段|名称,字段|名称"。</summary>
        public string SheetMastField = "";
        /// <summary>
        /// Optional. When it is set before the first InitData, its button opens the SheetListCode
        /// module and hands it this form's ds and bsMain.
        /// </summary>
        public ButtonEdit txt_SheetCodeControl;
        /// <summary>
        /// Optional. SetControlEditStatus makes it read-only, and each change of its value reruns
        /// SetControl so the buttons follow the status it shows.
        /// </summary>
        public ImageComboBoxEdit icbe_StatusControl;
        #endregion

        #region 组件
        /// <summary>
        /// Owns bsMain and is disposed, then nulled, in Dispose.
        /// </summary>
        private IContainer billComponents = new Container();
        protected BindingSource bsMain;
        protected PanelControl panelControl2;
        protected PopupContainerControl pop_Func;
        protected PopupContainerEdit btn_Func;
        protected SimpleButton btn_OK;
        protected SimpleButton btn_UndoOK;
        protected SimpleButton btn_Print;
        protected SimpleButton btn_Cancel;
        protected SimpleButton btn_UndoCancel;
        protected SimpleButton btnDocPrint;
        protected SimpleButton btnPrintView;
        protected SimpleButton btn_ClearStyle;
        protected SimpleButton btn_Tracking;
        protected SimpleButton btn_ViewError;
        protected SimpleButton btn_ViewEvent;
        #endregion

        /// <summary>
        /// Set by the first InitData, so later calls only rebind bsMain and do not attach the event
        /// handlers a second time.
        /// </summary>
        private bool billInited;
        /// <summary>
        /// The row NewSheet added. IsBlankNewSheet uses its RowState to tell whether it is still
        /// unsaved.
        /// </summary>
        private DataRow newSheetRow;
        /// <summary>
        /// Copy of newSheetRow's values taken right after OnNewSheet. IsBlankNewSheet compares the
        /// row against it value by value.
        /// </summary>
        private object[] newSheetValues;
        /// <summary>
        /// Answers of PermissionManage keyed by the op suffix ("001", "999", ...). Right fills it
        /// lazily, so each right is asked at most once per form.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, bool> rights = new System.Collections.Generic.Dictionary<string, bool>();
        /// <summary>
        /// Exists only while Print's dialog is open, so PrintEvent can read the choice made in it.
        /// </summary>
        private MessageBoxForm msgForm;

        public FormBillSheetEdit()
        {
            bsMain = new BindingSource(billComponents);
            panelControl2 = new PanelControl();
            pop_Func = new PopupContainerControl();
            btn_Func = new PopupContainerEdit();
            // The left edges 16, 108 and 200 place the three 85-wide buttons in a row with 7 px
            // between them; btn_Func follows at 299.
            btn_OK = NewButton("btn_OK", "确认过帐", 16);
            btn_UndoOK = NewButton("btn_UndoOK", "撤消过帐", 108);
            btn_Print = NewButton("btn_Print", "打印报表", 200);
            btn_Cancel = NewFuncButton("btn_Cancel", "取消单据");
            btn_UndoCancel = NewFuncButton("btn_UndoCancel", "撤消取消");
            btnPrintView = NewFuncButton("btnPrintView", "打印预览");
            btnDocPrint = NewFuncButton("btnDocPrint", "导出报表(Word)");
            btn_ClearStyle = NewFuncButton("btn_ClearStyle", "清除表格样式");
            btn_ViewError = NewFuncButton("btn_ViewError", "查看单据错误");
            btn_ViewEvent = NewFuncButton("btn_ViewEvent", "事件查看器");
            btn_Tracking = NewFuncButton("btn_Tracking", "单据追踪");

            ((ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((ISupportInitialize)btn_Func.Properties).BeginInit();
            ((ISupportInitialize)pop_Func).BeginInit();
            pop_Func.SuspendLayout();
            SuspendLayout();

            btn_Func.Name = "btn_Func";
            btn_Func.Location = new Point(299, 6);
            btn_Func.Size = new Size(76, 24);
            btn_Func.TabStop = false;
            btn_Func.Properties.BorderStyle = BorderStyles.NoBorder;
            btn_Func.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Glyph, "其他功能", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null) });
            btn_Func.Properties.PopupControl = pop_Func;
            btn_Func.Properties.PopupSizeable = false;
            btn_Func.Properties.ShowPopupCloseButton = false;
            btn_Func.Properties.ShowPopupShadow = false;
            // With text entry disabled, the edit shows only its glyph button captioned 其他功能, which
            // drops down pop_Func.
            btn_Func.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;

            panelControl2.Name = "panelControl2";
            panelControl2.Dock = DockStyle.Top;
            // low enough that the toolbar and this bar end above the first header row of the forms (y 62)
            panelControl2.Size = new Size(1016, 36);
            panelControl2.Controls.Add(btn_OK);
            panelControl2.Controls.Add(btn_UndoOK);
            panelControl2.Controls.Add(btn_Print);
            panelControl2.Controls.Add(btn_Func);

            pop_Func.Name = "pop_Func";
            pop_Func.Size = new Size(200, 23);
            pop_Func.Location = new Point(300, 40);
            // Dock Top stacks the last added at the top: added bottom-up.
            AddFuncButton(btn_Tracking);
            AddFuncButton(btn_ViewEvent);
            AddFuncButton(btn_ViewError);
            AddFuncButton(btn_ClearStyle);
            AddFuncButton(btnDocPrint);
            AddFuncButton(btnPrintView);
            AddFuncButton(btn_UndoCancel);
            AddFuncButton(btn_Cancel);

            Controls.Add(pop_Func);
            Controls.Add(panelControl2);

            ((ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((ISupportInitialize)btn_Func.Properties).EndInit();
            ((ISupportInitialize)pop_Func).EndInit();
            pop_Func.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Fixed 85x23 bar button at y 6 on panelControl2; x is its left edge.
        /// </summary>
        private static SimpleButton NewButton(string name, string text, int x)
        {
            SimpleButton button = new SimpleButton();
            button.Name = name;
            button.Text = text;
            button.Location = new Point(x, 6);
            button.Size = new Size(85, 23);
            button.TabStop = false;
            return button;
        }

        /// <summary>
        /// Popup button docked to the top; width 200 matches pop_Func, and height 23 is the
        /// per-button step AddFuncButton uses.
        /// </summary>
        private static SimpleButton NewFuncButton(string name, string text)
        {
            SimpleButton button = new SimpleButton();
            button.Name = name;
            button.Text = text;
            button.Dock = DockStyle.Top;
            button.Size = new Size(200, 23);
            button.TabStop = false;
            return button;
        }

        /// <summary>Adds a function button at the top of pop_Func.</summary>
        protected void AddFuncButton(SimpleButton button)
        {
            pop_Func.Controls.Add(button);
            // The popup grows 23 pixels per button: the eight buttons added in the constructor
            // give 184, and each button a derived form adds brings 23 more.
            pop_Func.Height = pop_Func.Controls.Count * 23;
        }

        protected override void Dispose(bool disposing)
        {
            // The field is nulled after disposal, so a second Dispose does not touch the container
            // again.
            if (disposing && billComponents != null)
            {
                billComponents.Dispose();
                billComponents = null;
            }
            base.Dispose(disposing);
        }

        #region 初始化
        /// <summary>
        /// Base part of the forms' InitData (called after SheetCode, Tables, ds, MainTableName... are set):
        /// binds bsMain to ds/MainTableName, hooks the sheet-code button and the sheet buttons.
        /// </summary>
        public override void InitData()
        {
            // A data access created elsewhere before InitData is kept.
            if (da == null)
            {
                da = User.RemotingFactory.CreatePDataAccess();
            }
            // Rebinding runs on every call, before the billInited check. A form that replaces ds
            // or MainTableName and calls InitData again therefore gets bsMain on the new table.
            bsMain.DataSource = ds;
            bsMain.DataMember = MainTableName;
            BindingSourceObjs = new object[] { bsMain };
            if (billInited)
            {
                return;
            }
            billInited = true;
            // A non-empty SheetName becomes the window caption.
            if (!string.IsNullOrEmpty(SheetName))
            {
                Text = SheetName;
            }
            if (txt_SheetCodeControl != null)
            {
                txt_SheetCodeControl.ButtonClick += new ButtonPressedEventHandler(txt_SheetCodeControl_ButtonClick);
            }
            if (icbe_StatusControl != null)
            {
                // a form's own status buttons (25120's 取消/撤消取消) only write StatusID: the buttons follow the status shown
                icbe_StatusControl.EditValueChanged += delegate { SetControl(); };
            }
            // Every change of the current row reruns SetControl.
            bsMain.PositionChanged += new EventHandler(bsMain_PositionChanged);
            // Each base handler is attached only if the form does not handle that button itself
            // (see WireClick). A form can therefore replace any of these buttons by attaching its
            // own Click or by declaring the named method.
            WireClick(btn_OK, "btn_OK_Click", new EventHandler(btn_OK_Click));
            WireClick(btn_UndoOK, "btn_UndoOK_Click", new EventHandler(btn_UndoOK_Click));
            WireClick(btn_Print, "btn_Print_Click", new EventHandler(btn_Print_Click));
            WireClick(btn_Cancel, "btn_Cancel_Click", new EventHandler(btn_Cancel_Click));
            WireClick(btn_UndoCancel, "btn_UndoCancel_Click", new EventHandler(btn_UndoCancel_Click));
            WireClick(btnPrintView, "btnPrintView_Click", new EventHandler(btnPrintView_Click));
            // The name checked here is btnDocExport_Click: a derived method of that name taking
            // (object, EventArgs) keeps btnDocPrint_Click from being attached.
            WireClick(btnDocPrint, "btnDocExport_Click", new EventHandler(btnDocPrint_Click));
            WireClick(btn_ClearStyle, "btn_ClearStyle_Click", new EventHandler(btn_ClearStyle_Click));
            // Error view and tracking only close the popup here. A form that declares the named
            // handler or attaches its own Click gives them their real action.
            WireClick(btn_ViewError, "btn_ViewError_Click", new EventHandler(ClosePopup_Click));
            WireClick(btn_Tracking, "btn_Tracking_Click", new EventHandler(ClosePopup_Click));
            WireClick(btn_ViewEvent, "btn_ViewEvent_Click", new EventHandler(btn_ViewEvent_Click));
        }

        /// <summary>
        /// Wires the base handler of a sheet button unless the form handles the button itself (its designer
        /// code attached a Click handler, or it declares the handler named handlerName).
        /// </summary>
        protected void WireClick(Control button, string handlerName, EventHandler handler)
        {
            // Checking first keeps a base handler and a form's handler from both running on one
            // click, as long as the form attached its handler before InitData.
            if (HasClickHandler(button) || DeclaresHandler(handlerName))
            {
                return;
            }
            button.Click += handler;
        }

        private static bool HasClickHandler(Control control)
        {
            try
            {
                // Reads the control's non-public Events list through reflection and looks up the
                // Click key under the static field name EventClick or ClickEvent.
                PropertyInfo events = typeof(Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic);
                foreach (string name in new string[] { "EventClick", "ClickEvent" })
                {
                    FieldInfo key = typeof(Control).GetField(name, BindingFlags.Static | BindingFlags.NonPublic);
                    // The first field name that exists decides the result; the second is tried
                    // only when the first is absent.
                    if (key != null && events != null)
                    {
                        EventHandlerList list = (EventHandlerList)events.GetValue(control, null);
                        return list != null && list[key.GetValue(null)] != null;
                    }
                }
            }
            catch (Exception)
            {
            }
            // Any reflection failure, or neither key field found, counts as no handler, so
            // WireClick attaches the base one.
            return false;
        }

        private bool DeclaresHandler(string name)
        {
            // Walks from the runtime type up toward the base, stopping at FormBillSheetEdit or
            // FormBillEdit, so only methods declared in the derived forms count. DeclaredOnly
            // keeps each step to its own class, and the signature must be (object, EventArgs).
            // Example: a form deriving from FormBillEdit that declares private
            // btn_OK_Click(object, EventArgs) makes WireClick skip btn_OK.
            for (Type type = GetType(); type != null && type != typeof(FormBillSheetEdit) && type != typeof(FormBillEdit); type = type.BaseType)
            {
                if (type.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly,
                    null, new Type[] { typeof(object), typeof(EventArgs) }, null) != null)
                {
                    return true;
                }
            }
            return false;
        }

        public override void LoadForm()
        {
            // SetControl runs after the base load, so the buttons match whatever row the load left
            // current.
            base.LoadForm();
            SetControl();
        }
        #endregion

        #region 单据读取、新建、保存
        /// <summary>Loads the sheet by SheetSQLFormat (its lines too in FormBillEdit) and makes it current.</summary>
        public void ReadHeader(string sheetID)
        {
            try
            {
                // sheetID is put in by string.Format, so {0} is the only placeholder
                // SheetSQLFormat can use, and any literal brace in the SQL must be doubled.
                DataSet dsHead = da.DataSetLoad(User.HostName, MainTableName, string.Format(SheetSQLFormat, sheetID));
                // If there is no table or no row, a message is shown and ds is left unchanged;
                // SetControl still runs at the end.
                if (dsHead.Tables.Count == 0 || dsHead.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("单据不存在！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                DataTable source = dsHead.Tables[0];
                // The result is renamed so Merge puts its rows into MainTableName instead of a
                // table named by the server.
                source.TableName = MainTableName;
                DataTable main = ds.Tables[MainTableName];
                // If the sheet is already in ds, its row is refreshed in place. Otherwise ds is
                // emptied and only this sheet is merged in.
                DataRow row = FindSheetRow(main, sheetID);
                if (row == null)
                {
                    // Clear empties every table, lines included, before the merge. AcceptChanges
                    // then marks the merged rows unchanged, so they do not count as pending edits.
                    ds.Clear();
                    ds.Merge(source);
                    main.AcceptChanges();
                    // The row is searched again because the merge created a new row object in
                    // main.
                    row = FindSheetRow(main, sheetID);
                }
                else
                {
                    foreach (DataColumn col in source.Columns)
                    {
                        // Copies column by column through SelectPopup.SetValue. AcceptChanges
                        // afterwards keeps the refreshed values from looking like user edits.
                        SelectPopup.SetValue(row, col.ColumnName, source.Rows[0][col]);
                    }
                    row.AcceptChanges();
                }
                // bsMain moves to the row before OnHeaderRead, so derived forms load lines for the
                // sheet that is now shown.
                MoveTo(bsMain, row);
                OnHeaderRead(sheetID);
            }
            catch (Exception ex)
            {
                // Any error is only shown; SetControl below still runs.
                MessageBox.Show(ex.Message, "出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            SetControl();
        }

        /// <summary>Called by ReadHeader after the header row is loaded (FormBillEdit loads the lines).</summary>
        protected virtual void OnHeaderRead(string sheetID)
        {
        }

        /// <summary>After a move of bsMain by the toolbar: FormBillEdit reloads the lines.</summary>
        protected virtual void OnSheetMoved()
        {
            // An override that does not call base must call SetControl itself, or the buttons keep
            // the previous sheet's state.
            SetControl();
        }

        private static DataRow FindSheetRow(DataTable table, string sheetID)
        {
            foreach (DataRow row in table.Rows)
            {
                // SheetIDs are compared as text, so "-1" also finds an unsaved new row. Deleted
                // rows are skipped first because reading their values throws.
                if (row.RowState != DataRowState.Deleted && row["SheetID"].ToString() == sheetID)
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>Adds a blank sheet (SheetID -1, status 0, maker, location, business date) and makes it current.</summary>
        public override bool NewSheet()
        {
            try
            {
                DataTable main = ds.Tables[MainTableName];
                // InitDataRow runs before Rows.Add, so the row enters the table already filled;
                // only columns still DBNull get defaults.
                DataRow row = main.NewRow();
                InitDataRow(row);
                main.Rows.Add(row);
                MoveTo(bsMain, row);
                OnNewSheet();
                // The snapshot is taken after OnNewSheet, so header values set there still count
                // as blank.
                newSheetRow = row;
                newSheetValues = row.ItemArray;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            SetControl();
            return true;
        }

        /// <summary>
        /// Closing: a new sheet nobody filled in is dropped without asking; so are the changes of a posted or voided sheet,
        /// which are not written (as the toolbar's 保存 writes only an active sheet).
        /// </summary>
        public override int BaseFormClosing()
        {
            // Status -1 (no current row) and active status 0 go to the base prompt. Posted 1,
            // voided 2 or any other status closes without the base handling.
            int status = StatusOf(bsMain.Current as DataRowView);
            if (IsBlankNewSheet() || (status != 0 && status != -1))
            {
                return Save_Result.Success;
            }
            return base.BaseFormClosing();
        }

        /// <summary>True when the only pending change is the blank sheet NewSheet made (and its blank lines).</summary>
        private bool IsBlankNewSheet()
        {
            // False when NewSheet was never called or its row is no longer Added, for example
            // after it was saved.
            if (ds == null || newSheetRow == null || newSheetRow.RowState != DataRowState.Added)
            {
                return false;
            }
            object[] now = newSheetRow.ItemArray;
            // Any header value that differs from the snapshot means the user entered something.
            for (int i = 0; i < now.Length && i < newSheetValues.Length; i++)
            {
                if (!Equals(now[i], newSheetValues[i]))
                {
                    return false;
                }
            }
            foreach (DataTable table in ds.Tables)
            {
                foreach (DataRow row in table.Rows)
                {
                    // Unchanged rows, the new header row and detached rows are skipped. Every
                    // other row must be an added line that IsBlankLine accepts; one modified or
                    // deleted row anywhere in ds counts as a real change.
                    if (row.RowState == DataRowState.Unchanged || row == newSheetRow || row.RowState == DataRowState.Detached)
                    {
                        continue;
                    }
                    if (row.RowState != DataRowState.Added || !IsBlankLine(row))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>Drops the empty lines of the current sheet before checks and saving (FormBillEdit).</summary>
        protected virtual void RemoveBlankLines()
        {
        }

        /// <summary>Called by NewSheet after the header row is added (FormBillEdit adds a blank line).</summary>
        protected virtual void OnNewSheet()
        {
        }

        /// <summary>
        /// Fills the empty columns of a new row: numbers 0, texts "", flags false, and the sheet defaults
        /// (SheetID -1, StatusID 0, maker, AuditorID -1, SheetLocID, SheetDate/PeriodDate = business date,
        /// Discount 100, Ref* -1).
        /// </summary>
        protected void InitDataRow(DataRow row)
        {
            foreach (DataColumn col in row.Table.Columns)
            {
                // Computed, read-only and auto-increment columns are left alone, and so is any
                // column that already has a value, such as one from a column default.
                if (col.ReadOnly || col.Expression != "" || col.AutoIncrement || !(row[col] is DBNull))
                {
                    continue;
                }
                object value = DefaultValue(col);
                // DefaultValue returns null for no default, and the column then stays DBNull.
                if (value != null)
                {
                    row[col] = value;
                }
            }
        }

        private static object DefaultValue(DataColumn col)
        {
            // Named columns are matched first, so SheetID gets -1 rather than the generic 0 for
            // numbers.
            switch (col.ColumnName)
            {
                case "SheetID":
                case "AuditorID":
                case "Reviewer":
                case "RefSheetID":
                case "RefDetailID":
                case "RefSheetTypeID":
                    // ChangeType fits -1 to the column's type; when conversion fails it gives null
                    // and the column stays DBNull.
                    return ChangeType(-1, col);
                case "MakerID":
                    return ChangeType(User.UserID, col);
                case "MakerName":
                    return User.UserName;
                case "SheetLocID":
                    return ChangeType(User.LocationID, col);
                case "SheetDate":
                case "PeriodDate":
                    return User.DDate;
                case "Discount":
                case "MoveDiscount":
                    return ChangeType(100, col);
            }
            // Example of the type rules: an int Qty column gets 0, a decimal Price 0m, a string
            // Memo "", a bool false. A nullable DateTime stays DBNull, while a non-null one gets
            // the business date.
            Type type = col.DataType;
            if (type == typeof(string))
            {
                return "";
            }
            if (type == typeof(bool))
            {
                return false;
            }
            // decimal is not a primitive type, so it is named separately.
            if (type.IsPrimitive || type == typeof(decimal))
            {
                return ChangeType(0, col);
            }
            if (type == typeof(DateTime) && !col.AllowDBNull)
            {
                return User.DDate;
            }
            return null;
        }

        private static object ChangeType(object value, DataColumn col)
        {
            try
            {
                // On failure it returns null, which callers treat as no default; for example, -1
                // into an unsigned column overflows.
                return Convert.ChangeType(value, col.DataType);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>Sets the fields of a copied header back to a new sheet's values.</summary>
        protected void ResetSheetFields(DataRow row)
        {
            // Meant for a copied header. Each column is set only when the table has it, so one
            // method serves headers with different columns; AccDate and AuditDate go back to
            // DBNull.
            SetIfColumn(row, "SheetID", -1);
            SetIfColumn(row, "SheetCode", "");
            SetIfColumn(row, "StatusID", 0);
            SetIfColumn(row, "SheetDate", User.DDate);
            SetIfColumn(row, "PeriodDate", User.DDate);
            SetIfColumn(row, "AccDate", DBNull.Value);
            SetIfColumn(row, "MakerID", User.UserID);
            SetIfColumn(row, "MakerName", User.UserName);
            SetIfColumn(row, "AuditorID", -1);
            SetIfColumn(row, "AuditorName", "");
            SetIfColumn(row, "SheetLocID", User.LocationID);
            SetIfColumn(row, "PrintCount", 0);
            SetIfColumn(row, "LogisticsStatusID", 0);
            SetIfColumn(row, "Reviewer", -1);
            SetIfColumn(row, "AuditDate", DBNull.Value);
        }

        private static void SetIfColumn(DataRow row, string column, object value)
        {
            if (row.Table.Columns.Contains(column))
            {
                SelectPopup.SetValue(row, column, value);
            }
        }

        /// <summary>A new sheet number: {SheetID, SheetCode} from the server's serial of MainTableName.</summary>
        public string[] CreateSheetCode()
        {
            // The serial is read as "SheetID,SheetCode" and split on the comma. LocationID must
            // parse as an int, or this throws and CreateNewSheet reports the error.
            return da.GetSerialNumber(User.HostName, int.Parse(User.LocationID), MainTableName).ToString().Split(',');
        }

        /// <summary>Before saving: a new sheet (SheetID -1) gets its SheetID/SheetCode; its lines follow; event 0 is logged.</summary>
        public override bool CreateNewSheet()
        {
            try
            {
                DataRowView drv = bsMain.Current as DataRowView;
                // Only an unnumbered sheet takes a number; a saved sheet goes straight to the
                // base.
                if (drv != null && drv["SheetID"].ToString() == "-1")
                {
                    string[] code = CreateSheetCode();
                    DataRow row = drv.Row;
                    row["SheetID"] = code[0];
                    row["SheetCode"] = code[1];
                    // In every other table with a SheetID column, rows still at -1 get the new ID,
                    // so lines saved in the same pass point at their header.
                    foreach (DataTable table in ds.Tables)
                    {
                        if (table.TableName == MainTableName || !table.Columns.Contains("SheetID"))
                        {
                            continue;
                        }
                        foreach (DataRow child in table.Select("SheetID = -1"))
                        {
                            child["SheetID"] = row["SheetID"];
                        }
                    }
                    // Event type 0 is logged as soon as the number is taken, before the base save.
                    AddEvent(SheetCode, SheetNameNoCode, row["SheetID"].ToString(), row["SheetCode"].ToString(), 0, "");
                }
            }
            catch (Exception ex)
            {
                // A numbering failure returns false, so the save does not go on.
                MessageBox.Show("取单号失败：" + ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return base.CreateNewSheet();
        }

        /// <summary>Before saving an active sheet: the fields of SheetMastField must be filled.</summary>
        public override bool CheckData()
        {
            DataRowView drv = bsMain.Current as DataRowView;
            // Only an active sheet is checked. A posted or voided one passes to the base checks
            // unchecked here.
            if (drv != null && StatusOf(drv) == 0 && !CheckMastField(drv))
            {
                return false;
            }
            return base.CheckData();
        }

        private bool CheckMastField(DataRowView drv)
        {
            // Entries are split on ',' and then on '|'; the part after '|' is the name shown in
            // the message. Empty entries and fields the table lacks are skipped.
            foreach (string item in (SheetMastField ?? "").Split(','))
            {
                string[] parts = item.Split('|');
                string field = parts[0].Trim();
                if (field == "" || !drv.Row.Table.Columns.Contains(field))
                {
                    continue;
                }
                object value = drv[field];
                decimal number;
                string text = value.ToString().Trim();
                // A field fails when blank or when it is numeric and not above zero, so an ID of
                // -1 or 0 counts as empty. A DBNull value is blank because its text is empty.
                // Example: "CustID|客户" with CustID -1 shows 客户不能为空！. The first failing field stops
                // the check.
                if (text == "" || (decimal.TryParse(text, out number) && number <= 0))
                {
                    MessageBox.Show((parts.Length > 1 ? parts[1] : field) + "不能为空！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            return true;
        }

        /// <summary>Checks before posting; derived forms add their rules and end with base.CheckOK().</summary>
        protected virtual bool CheckOK()
        {
            DataRowView drv = bsMain.Current as DataRowView;
            // No current row fails the check.
            return drv != null && CheckMastField(drv);
        }

        /// <summary>Toolbar "保存": logs event 1 for a saved sheet and saves.</summary>
        public override bool Save()
        {
            DataRowView drv = bsMain.Current as DataRowView;
            if (drv == null)
            {
                return false;
            }
            // Pending bound edits go into the row before the status and change checks read it.
            EndEditBindingSource();
            // Only an active sheet is written; status -1 or any other status returns false.
            if (StatusOf(drv) != 0)
            {
                return false;
            }
            // Event 1 marks an edit of a numbered sheet that has changes. A new sheet gets event 0
            // in CreateNewSheet instead.
            if (drv["SheetID"].ToString() != "-1" && GetTableChangesCount() > 0)
            {
                AddEvent(SheetCode, SheetNameNoCode, drv["SheetID"].ToString(), drv["SheetCode"].ToString(), 1, "");
            }
            bool saved = Save(false) == Save_Result.Success;
            // AfterSave runs whether or not the save succeeded.
            AfterSave();
            return saved;
        }

        private int GetTableChangesCount()
        {
            // Counts the tables in the change set, not rows; Save only needs zero versus non-zero,
            // and GetChanges gives null when nothing changed.
            DataSet changes = ds.GetChanges();
            return changes == null ? 0 : changes.Tables.Count;
        }

        /// <summary>After a save by the base buttons: FormBillEdit rebinds the grid; then buttons follow the status.</summary>
        protected virtual void AfterSave()
        {
            SetControl();
        }
        #endregion

        #region 状态和按钮
        protected static int StatusOf(DataRowView drv)
        {
            int status;
            // -1 means no row or a StatusID that is not an integer, such as DBNull, whose text is
            // empty.
            return drv != null && int.TryParse(drv["StatusID"].ToString(), out status) ? status : -1;
        }

        /// <summary>Does the user hold SheetCode + op (asked once per form).</summary>
        protected bool Right(string op)
        {
            bool granted;
            if (!rights.TryGetValue(op, out granted))
            {
                // Example: with SheetCode "X", Right("001") asks for "X001" once, and later calls
                // read the cache.
                granted = PermissionManage.Permission(SheetCode + op, false);
                rights[op] = granted;
            }
            return granted;
        }

        /// <summary>Enables the editors and buttons for the status of the current sheet and the user's rights.</summary>
        public void SetControl()
        {
            DataRowView drv = bsMain.Current as DataRowView;
            int status = StatusOf(drv);
            // A sheet counts as saved once it has a server number; voiding and the three report
            // outputs need one.
            bool saved = drv != null && drv["SheetID"].ToString() != "-1";
            // Editing needs an active sheet and right 999.
            SetControlEditStatus(drv != null && status == 0 && Right("999"));
            btn_OK.Enabled = status == 0 && Right("001");
            btn_UndoOK.Enabled = status == 1 && Right("002");
            // An unnumbered new sheet cannot be voided, even when it is active.
            btn_Cancel.Enabled = status == 0 && saved && Right("003");
            btn_UndoCancel.Enabled = status == 2 && Right("004");
            // Printing, preview and export share right 005.
            btn_Print.Enabled = btnPrintView.Enabled = btnDocPrint.Enabled = saved && Right("005");
            // SetBarTool runs last so the toolbar follows the same row.
            SetBarTool();
        }

        /// <summary>Locks or unlocks the editors; derived forms lock theirs and call base last.</summary>
        protected virtual void SetControlEditStatus(bool canedit)
        {
            if (icbe_StatusControl != null)
            {
                // The status editor is read-only even when canedit is true.
                icbe_StatusControl.Properties.ReadOnly = true;
            }
        }

        public override void SetBarTool()
        {
            DataRowView drv = bsMain.Current as DataRowView;
            int status = StatusOf(drv);
            // Help, table and navigation buttons are always listed. Save/Add/Delete appear only
            // for an editable active sheet, Print with right 005, and Refresh with right 999
            // whatever the status.
            string buttons = "Help,Table,Exit,Search,First,Previous,Next,Last";
            if (drv != null && status == 0 && Right("999"))
            {
                buttons += ",Save,Add,Delete";
            }
            if (Right("005"))
            {
                buttons += ",Print";
            }
            if (Right("999"))
            {
                buttons += ",Refresh";
            }
            SetButton(buttons);
        }

        private void bsMain_PositionChanged(object sender, EventArgs e)
        {
            SetControl();
        }

        /// <summary>Closes the "其他功能" popup.</summary>
        protected void ClosePopup()
        {
            // Closes through the owning edit; with no owner this does nothing.
            if (pop_Func.OwnerEdit != null)
            {
                pop_Func.OwnerEdit.ClosePopup();
            }
        }

        private void ClosePopup_Click(object sender, EventArgs e)
        {
            ClosePopup();
        }
        #endregion

        #region 工具条
        /// <summary>Toolbar "查询": reloads the current sheet from the server.</summary>
        public override void Search()
        {
            DataRowView drv = bsMain.Current as DataRowView;
            // An unsaved new sheet is not re-read. DataSetChange lets pending edits be settled
            // first, and a failed save cancels the reload.
            if (drv != null && drv["SheetID"].ToString() != "-1" && DataSetChange() != Save_Result.SavedFailed)
            {
                ReadHeader(drv["SheetID"].ToString());
            }
        }

        public override void First()
        {
            Move(0);
        }

        public override void Previous()
        {
            Move(1);
        }

        public override void Next()
        {
            Move(2);
        }

        public override void Last()
        {
            Move(3);
        }

        /// <summary>
        /// how selects the move: 0 first, 1 previous, 2 next, anything else last.
        /// </summary>
        private void Move(int how)
        {
            // Pending edits are settled first; a failed save keeps the current row.
            if (DataSetChange() == Save_Result.SavedFailed)
            {
                return;
            }
            switch (how)
            {
                case 0: bsMain.MoveFirst(); break;
                case 1: bsMain.MovePrevious(); break;
                case 2: bsMain.MoveNext(); break;
                default: bsMain.MoveLast(); break;
            }
            // OnSheetMoved runs even when the position did not change, for example Next on the
            // last row.
            OnSheetMoved();
        }

        public override void Clear()
        {
            DataRowView drv = bsMain.Current as DataRowView;
            // Only an active sheet offers its pending edits for saving; a posted or voided sheet
            // is cleared at once.
            if (drv != null && StatusOf(drv) == 0 && DataSetChange() == Save_Result.SavedFailed)
            {
                return;
            }
            // ds.Clear empties every table. bsMain then has no current row, so SetControl sees
            // status -1 and locks everything.
            ds.Clear();
            SetControl();
        }

        public override void Print()
        {
            if (bsMain.Current == null || !Right("005"))
            {
                return;
            }
            int flag = DataSetChange();
            // Printing goes on only when pending edits were saved or there were none: any flag
            // other than NotSaved and SavedFailed.
            if (flag == Save_Result.NotSaved || flag == Save_Result.SavedFailed)
            {
                return;
            }
            // The dialog raises PrintEvents while it is open, and PrintEvent reads msgForm's
            // choice there.
            msgForm = new MessageBoxForm();
            msgForm.PrintEvents += new MessageBoxForm.PrintEvent(PrintEvent);
            msgForm.ShowDialog(this);
            msgForm.Dispose();
            msgForm = null;
        }

        private void PrintEvent()
        {
            // Any choice other than Cancel is cast to the op PrintSheet takes, and the dialog is
            // then closed.
            if (msgForm._DialogResult != MyDialogResult.Cancel)
            {
                PrintSheet((int)msgForm._DialogResult);
                msgForm.Close();
            }
        }

        /// <summary>Report id: ReportTemplateName, else "R{project}.M{module}.R{SheetCode}" from the form's namespace.</summary>
        protected string ReportID
        {
            get
            {
                if (!string.IsNullOrEmpty(ReportTemplateName))
                {
                    return ReportTemplateName;
                }
                // Example: namespace P001.M050 with SheetCode 300 gives "R001.M050.R300". A
                // namespace whose first part lacks the P prefix, or that has only one part, gives
                // "R300".
                string[] parts = (GetType().Namespace ?? "").Split('.');
                if (parts.Length >= 2 && parts[0].StartsWith("P"))
                {
                    return "R" + parts[0].Substring(1) + "." + parts[1] + ".R" + SheetCode;
                }
                return "R" + SheetCode;
            }
        }

        /// <summary>Renders the report of the current sheet: op 0 print (PrintCount + 1), 1 preview, 2 setup.</summary>
        protected void PrintSheet(int op)
        {
            DataRowView drv = bsMain.Current as DataRowView;
            if (drv == null)
            {
                return;
            }
            // The print count goes up only for op 0 and is saved before the report renders.
            if (op == 0 && drv.Row.Table.Columns.Contains("PrintCount"))
            {
                int count = drv["PrintCount"] is DBNull ? 0 : Convert.ToInt32(drv["PrintCount"]);
                drv.Row["PrintCount"] = count + 1;
                Save(false);
            }
            try
            {
                // The report gets the data set from PrintData wrapped in a one-element object
                // array.
                DevPrint.PrintDevReport(op, ReportID, new object[] { PrintData(drv["SheetID"].ToString()) });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Data handed to the report: the header (SheetSQLFormat); FormBillEdit adds the lines.</summary>
        protected virtual DataSet PrintData(string sheetID)
        {
            // Loaded fresh from the server with the same query as ReadHeader, not taken from ds.
            return da.DataSetLoad(User.HostName, MainTableName, string.Format(SheetSQLFormat, sheetID));
        }
        #endregion

        #region 按钮事件
        private void txt_SheetCodeControl_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Needs SheetListCode. Pending edits are settled first, and a failed save keeps the
            // list from opening.
            if (string.IsNullOrEmpty(SheetListCode) || DataSetChange() == Save_Result.SavedFailed)
            {
                return;
            }
            SheetManage.Open(SheetListCode, new object[] { ds, bsMain }, MdiParent);
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Arguments: from status, to status, right, question, event type, and whether CheckOK
            // runs. Posting writes 4 and logs event 2.
            ChangeStatus(0, 4, "001", "您确定要单据过帐吗？", 2, true);
        }

        private void btn_UndoOK_Click(object sender, EventArgs e)
        {
            // Undoing a posting writes 5 and logs event 3, without CheckOK.
            ChangeStatus(1, 5, "002", "您确定要撤销过账吗？", 3, false);
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            ClosePopup();
            // Voiding writes 2 and logs event 4.
            ChangeStatus(0, 2, "003", "您确定要取消单据吗？", 4, false);
        }

        private void btn_UndoCancel_Click(object sender, EventArgs e)
        {
            ClosePopup();
            // Undoing a void writes 0 directly and logs event 5.
            ChangeStatus(2, 0, "004", "您确定要撤销取消吗？", 5, false);
        }

        /// <summary>
        /// Moves the current sheet from one status to another: right check, confirmation, CheckOK (posting),
        /// pending edits saved first, event logged, status and auditor written and saved, header re-read (the
        /// server finishes 4 → 1 and 5 → 0); a failed save rolls the header back.
        /// </summary>
        protected void ChangeStatus(int fromStatus, int toStatus, string right, string question, int eventType, bool check)
        {
            DataRowView drv = bsMain.Current as DataRowView;
            // If the current status is not fromStatus, for example when the button state is out of
            // date, nothing happens.
            if (drv == null || StatusOf(drv) != fromStatus)
            {
                return;
            }
            if (!Right(right))
            {
                MessageBox.Show("您没有此操作的权限！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show(question, "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
            {
                return;
            }
            // Grid and binding edits are committed before blank lines are removed and the checks
            // run.
            EndEditGridView();
            EndEditBindingSource();
            if (fromStatus == 0)
            {
                // Only an active sheet has its lines tidied.
                RemoveBlankLines();
            }
            if (check && !CheckOK())
            {
                return;
            }
            if (fromStatus == 0)
            {
                // An active sheet is saved first, so the status is written on a stored sheet; a
                // failed save ends the change.
                int saved = Save(false);
                AfterSave();
                if (saved != Save_Result.Success)
                {
                    return;
                }
            }
            // Current is taken again after the save, and a missing row ends the change.
            drv = bsMain.Current as DataRowView;
            if (drv == null)
            {
                return;
            }
            string sheetID = drv["SheetID"].ToString();
            AddEvent(SheetCode, SheetNameNoCode, sheetID, drv["SheetCode"].ToString(), eventType, "");
            DataRow row = drv.Row;
            row["StatusID"] = toStatus;
            SetIfColumn(row, "AuditorID", User.UserID);
            SetIfColumn(row, "AuditorName", User.UserName);
            // This second save writes the new status and auditor.
            int flag = Save(false);
            if (flag == Save_Result.Success)
            {
                // On success the header is re-read, which picks up the status the server settled
                // and reruns SetControl.
                ReadHeader(sheetID);
            }
            else
            {
                // On failure every pending change of the header table, status and auditor
                // included, is rejected back to the last accepted values.
                ds.Tables[MainTableName].RejectChanges();
                AfterSave();
            }
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            Print();
        }

        private void btnPrintView_Click(object sender, EventArgs e)
        {
            ClosePopup();
            // Preview and export go on only when DataSetChange returns Success, a narrower test
            // than Print's.
            if (bsMain.Current != null && Right("005") && DataSetChange() == Save_Result.Success)
            {
                PrintSheet(1);
            }
        }

        private void btnDocPrint_Click(object sender, EventArgs e)
        {
            ClosePopup();
            if (bsMain.Current != null && Right("005") && DataSetChange() == Save_Result.Success)
            {
                PrintSheet(2);
                MessageBox.Show("报表已导出。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btn_ClearStyle_Click(object sender, EventArgs e)
        {
            ClosePopup();
            ClearStyle();
        }

        private void btn_ViewEvent_Click(object sender, EventArgs e)
        {
            ClosePopup();
            DataRowView drv = bsMain.Current as DataRowView;
            // An unsaved sheet has no event history to show.
            if (drv == null || drv["SheetID"].ToString() == "-1")
            {
                return;
            }
            object[] args = { SheetCode, SheetNameNoCode, Convert.ToInt32(drv["SheetID"]), drv["SheetCode"].ToString() };
            // Creates the event viewer from P001.DLL by its module name and passes sheet type,
            // name, the SheetID as int, and the sheet code.
            ShowChild(SheetManage.CreateInstance("P001.DLL", "P001.M050.F001", args));
        }

        /// <summary>Shows a form as MDI child of the main window (or alone when there is none).</summary>
        protected static void ShowChild(Form frm)
        {
            if (frm == null)
            {
                return;
            }
            // The form becomes an MDI child only when the main form is an MDI container; otherwise
            // it opens as a plain window.
            if (User.ParentForm != null && User.ParentForm.IsMdiContainer)
            {
                frm.MdiParent = User.ParentForm;
            }
            frm.Show();
        }
        #endregion
    }
}
