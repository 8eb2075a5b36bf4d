/*
 * Edits a sheet whose lines are a size matrix: one header row through bsMain and its lines through
 * bsDetail, which follows the header by a relation name that EnsureDetailBinding sets again
 * whenever another header becomes current. Lines arrive from the detail query, from a copied
 * sheet, from a scanned bar code or from rows handed back by an import form reached through
 * reflection. Scans and imports both resolve a code with LoadGoodsInfo and then use AddGoods to
 * add quantity to the F column of the size position. Edits on the detail table recompute the line
 * and then the header sums, and the loading flag silences both while lines are reloaded. Size band
 * captions follow the focused line's size group, and the dictSMI lookups run on a cell edit, on
 * Enter or on F4, putting back the previous value when nothing is chosen.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace HX.PublicModule
{
    /// <summary>
    /// 尺码横排单据编辑窗体：单头 panelHead + 明细表格（每行一个款式颜色，F1..F20 为各尺码数量，列头显示
    /// 当前行尺码组的尺码名称）。明细由 DetailSQLFormat 读取；扫码（txt_BarCodeControl）和明细传送（文件导入）
    /// 按条码找到款式、颜色、尺码后累加数量；dictSMI 中的列在编辑后按选择窗口取值。
    /// </summary>
    public class FormBillEdit : FormBillSheetEdit
    {
        #region 配置
        /// <summary>明细查询，{0} = SheetID。</summary>
        public string DetailSQLFormat = "";
        /// <summary>打印明细查询，{0} = SheetID。</summary>
        public string DetailPrintSQLFormat = "";
        /// <summary>单头上仓库ID的字段名（库存、价格按此仓库）。</summary>
        public string StoIDFieldName = "StoID";
        /// <summary>是否启用数量超出库存提示。</summary>
        public bool IsShowStoWarning;
        /// <summary>
        /// The derived form must set these before InitData runs, because the grid and bar-code
        /// hooks are attached there only when the controls are non-null; every later use either
        /// checks for null or runs only from those hooks.
        /// </summary>
        public TextEdit txt_BarCodeControl;
        public GridControl gc_DetailControl;
        public BandedGridView gv_DetailControl;
        /// <summary>明细列 → 选择窗口（编辑该列后按输入文字查询，F4 弹出）。</summary>
        public Dictionary<string, SelectDataInfo> dictSMI = new Dictionary<string, SelectDataInfo>();
        #endregion

        #region 组件
        /// <summary>
        /// Created in the constructor as a DetailBindingSource; the derived form gives it the
        /// header-to-lines relation as DataMember, which InitData copies into detailMember.
        /// </summary>
        protected BindingSource bsDetail;
        protected PanelControl panelHead;
        /// <summary>
        /// Holds btn_SendFromCase; the click handler closes the popup's owner editor before doing
        /// anything else.
        /// </summary>
        protected PopupContainerControl pop_Send;
        /// <summary>
        /// btn_Clear, btn_DeleteZero and btn_ResetNO go to the function buttons in the constructor
        /// and get their Click handlers in the one-time part of InitData.
        /// </summary>
        protected SimpleButton btn_Clear;
        protected SimpleButton btn_DeleteZero;
        protected SimpleButton btn_ResetNO;
        protected SimpleButton btn_SendFromCase;
        #endregion

        /// <summary>
        /// Guards the one-time part of InitData (size bands, event hooks, button wiring), so a
        /// later call only rebinds the sources and the grid.
        /// </summary>
        private bool detailInited;
        /// <summary>
        /// Relation member captured by InitData; EnsureDetailBinding sets bsDetail back to it and
        /// does nothing while it is empty.
        /// </summary>
        private string detailMember;
        /// <summary>
        /// Header row that bsDetail was last re-pointed for, compared by reference; it is null when
        /// no header was current at that time.
        /// </summary>
        private DataRow boundHeader;
        /// <summary>
        /// Stops EnsureDetailBinding from re-entering while it clears and sets the member, since
        /// those steps can raise the events that call it.
        /// </summary>
        private bool rebinding;
        /// <summary>
        /// True only inside ReadDetail; while it is set, the column and row handlers neither record
        /// old values, recalculate lines nor rewrite header sums, so merged rows keep their stored
        /// values.
        /// </summary>
        private bool loading;
        /// <summary>
        /// True while CalcLine writes computed columns; those writes raise ColumnChanged again, and
        /// the flag makes that nested call return at once instead of recursing.
        /// </summary>
        private bool calculating;
        /// <summary>
        /// True while RunLookup writes a choice into the line, so those writes record no old value
        /// and start no further lookup from CellValueChanged.
        /// </summary>
        private bool inLookup;
        /// <summary>
        /// Value a dictSMI column had before the last user edit, keyed by column name only, not by
        /// row; RunLookup writes it back when typed text finds no choice.
        /// </summary>
        private readonly Dictionary<string, object> oldValues = new Dictionary<string, object>();
        /// <summary>
        /// Twenty size names per size group id text; a group whose query fails or returns nothing
        /// is cached as well, as an array of nulls, so it is not queried again.
        /// </summary>
        private readonly Dictionary<string, string[]> sizeNames = new Dictionary<string, string[]>();
        /// <summary>
        /// Import form currently shown by btn_SendFromCase_Click; ImportData closes it and clears
        /// this field after a successful import.
        /// </summary>
        private Form importForm;

        public FormBillEdit()
        {
            // The subclass is needed so that sources chained onto bsDetail still find their
            // relation while no header is current.
            bsDetail = new DetailBindingSource();
            panelHead = new PanelControl();
            pop_Send = new PopupContainerControl();
            btn_Clear = NewPopupButton("btn_Clear", "清除数据");
            btn_DeleteZero = NewPopupButton("btn_DeleteZero", "删除0数量条目");
            btn_ResetNO = NewPopupButton("btn_ResetNO", "重置条目序号");
            btn_SendFromCase = NewPopupButton("btn_SendFromCase", "单据明细传送");

            ((ISupportInitialize)panelHead).BeginInit();
            ((ISupportInitialize)pop_Send).BeginInit();
            // Layout stays suspended while the panel and popup are added; ResumeLayout(false) ends
            // the suspension without forcing an immediate layout pass.
            SuspendLayout();
            panelHead.Name = "panelHead";
            panelHead.Dock = DockStyle.Top;
            // Docked to the top, so only the 120-pixel height matters; the docking overrides the
            // width.
            panelHead.Size = new Size(1016, 120);
            // Only three buttons go to the function buttons; btn_SendFromCase is placed in
            // pop_Send instead.
            AddFuncButton(btn_Clear);
            AddFuncButton(btn_DeleteZero);
            AddFuncButton(btn_ResetNO);
            // pop_Send is not docked; it keeps the fixed location (400, 40) and a height of one
            // button.
            pop_Send.Name = "pop_Send";
            pop_Send.Location = new Point(400, 40);
            pop_Send.Controls.Add(btn_SendFromCase);
            pop_Send.Size = new Size(200, 23);
            Controls.Add(pop_Send);
            Controls.Add(panelHead);
            ((ISupportInitialize)panelHead).EndInit();
            ((ISupportInitialize)pop_Send).EndInit();
            ResumeLayout(false);
        }

        private static SimpleButton NewPopupButton(string name, string text)
        {
            // Buttons are docked to the top at 200 × 23, so several in one container stack under
            // each other at full width; TabStop off keeps them out of the Tab order.
            SimpleButton button = new SimpleButton();
            button.Name = name;
            button.Text = text;
            button.Dock = DockStyle.Top;
            button.Size = new Size(200, 23);
            button.TabStop = false;
            return button;
        }

        protected override void Dispose(bool disposing)
        {
            // bsDetail is created in code and not in a components container, so it must be
            // disposed here; the null check covers a constructor that failed before assigning it.
            if (disposing && bsDetail != null)
            {
                bsDetail.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 初始化
        /// <summary>
        /// Base part of the forms' InitData: binds bsMain, bsDetail (DataMember = the relation the form set)
        /// and the grid, inserts the size bands at SizeBandShowIndex, hooks the bar-code box, the cell lookups
        /// of dictSMI, Enter navigation and the sums of SheetSumFieldFormat.
        /// </summary>
        public override void InitData()
        {
            // The base part runs first, and bsDetail is pointed at bsMain only after it.
            base.InitData();
            // Setting DataSource can reset DataMember, so the member is captured first and set
            // again when it no longer matches.
            detailMember = bsDetail.DataMember;
            bsDetail.DataSource = bsMain;
            if (bsDetail.DataMember != detailMember)
            {
                bsDetail.DataMember = detailMember;
            }
            BindingSourceObjs = new object[] { bsMain, bsDetail };
            if (gc_DetailControl != null)
            {
                // The grid is rebound on every call, including calls after the first that skip the
                // one-time part below.
                gc_DetailControl.DataSource = bsDetail;
            }
            // Everything after this line attaches handlers, so running it twice would make every
            // event fire twice.
            if (detailInited)
            {
                return;
            }
            detailInited = true;
            if (gv_DetailControl != null)
            {
                GridViewObjs = new object[] { gv_DetailControl };
                // A negative SizeBandShowIndex leaves the view without size bands. For example, 3
                // inserts the F1 band at index 3 and the F20 band at index 22 when the view has no
                // F column yet.
                if (SizeBandShowIndex >= 0)
                {
                    DevGridMgr.AddSizeColumn(gv_DetailControl, SizeBandShowIndex);
                }
                // The band header drawing and the captions set by RefreshSizeCaption both take the
                // size names of the focused line's group.
                gv_DetailControl.CustomDrawBandHeader += new BandHeaderCustomDrawEventHandler(gv_DetailControl_CustomDrawBandHeader);
                gv_DetailControl.KeyDown += new KeyEventHandler(gv_DetailControlKeyDown);
                gv_DetailControl.CellValueChanged += new CellValueChangedEventHandler(gv_DetailControl_CellValueChanged);
            }
            if (txt_BarCodeControl != null)
            {
                txt_BarCodeControl.KeyDown += new KeyEventHandler(txt_BarCodeControl_KeyDown);
            }
            // Moving between lines changes the focused line's size group, so the band captions are
            // refreshed.
            bsDetail.PositionChanged += new EventHandler(bsDetail_PositionChanged);
            // List, position and current changes of bsMain all lead to EnsureDetailBinding, which
            // returns at once when the same header is still bound, so repeated events cost little.
            bsMain.ListChanged += new ListChangedEventHandler(bsMain_ListChanged);
            bsMain.PositionChanged += new EventHandler(bsMain_CurrentChanged);
            bsMain.CurrentChanged += new EventHandler(bsMain_CurrentChanged);
            // Binds the lines of a header that is already current before any bsMain event has
            // fired.
            EnsureDetailBinding();
            WireClick(btn_Clear, "btn_Clear_Click", new EventHandler(btn_Clear_Click));
            WireClick(btn_DeleteZero, "btn_DeleteZero_Click", new EventHandler(btn_DeleteZero_Click));
            WireClick(btn_ResetNO, "btn_ResetNO_Click", new EventHandler(btn_ResetNO_Click));
            // by the designer's wiring only: 25120 declares an unwired btn_SendFromCase_Click of the non-size tables
            WireClick(btn_SendFromCase, "", new EventHandler(btn_SendFromCase_Click));

            // The detail table's hooks record the old value of lookup columns before a change and
            // recompute the line after it.
            DataTable detail = ds.Tables[DetailTableName];
            if (detail != null)
            {
                detail.ColumnChanging += new DataColumnChangeEventHandler(Detail_ColumnChanging);
                detail.ColumnChanged += new DataColumnChangeEventHandler(Detail_ColumnChanged);
            }
            // Every table named in SheetSumFieldFormat gets the sum handlers, so editing, adding
            // or deleting any of its rows rewrites the header sums; deletion uses the same handler
            // through RowDeleted.
            foreach (DataTable table in SumTables())
            {
                table.ColumnChanged += new DataColumnChangeEventHandler(SumTable_ColumnChanged);
                table.RowChanged += new DataRowChangeEventHandler(SumTable_RowChanged);
                table.RowDeleted += new DataRowChangeEventHandler(SumTable_RowChanged);
            }
        }

        private List<DataTable> SumTables()
        {
            List<DataTable> tables = new List<DataTable>();
            // Items are separated by '|' and each has the form 'alias,Table.Column'; for example
            // 'TotalQty,Detail.Quantity|TotalAmt,Detail.Amount' yields the Detail table once,
            // because duplicates are skipped.
            foreach (string item in (SheetSumFieldFormat ?? "").Split('|'))
            {
                string[] parts = item.Split(',');
                // An item without a comma, or without a dot in its second part, names no table and
                // is ignored.
                if (parts.Length < 2 || parts[1].IndexOf('.') < 0)
                {
                    continue;
                }
                DataTable table = ds.Tables[parts[1].Substring(0, parts[1].IndexOf('.')).Trim()];
                if (table != null && !tables.Contains(table))
                {
                    tables.Add(table);
                }
            }
            return tables;
        }
        #endregion

        private void bsMain_ListChanged(object sender, ListChangedEventArgs e)
        {
            EnsureDetailBinding();
        }

        private void bsMain_CurrentChanged(object sender, EventArgs e)
        {
            EnsureDetailBinding();
        }

        /// <summary>
        /// Keeps bsDetail on the lines of the current header: Mono's BindingSource does not follow its parent's
        /// current row when the first row is added or the rows are replaced (Clear + Merge), so the relation
        /// member is set again whenever the current header row is another one.
        /// </summary>
        protected void EnsureDetailBinding()
        {
            // An empty detailMember means InitData has not yet captured a relation, so there is
            // nothing to rebind.
            if (rebinding || string.IsNullOrEmpty(detailMember))
            {
                return;
            }
            DataRow current = SelectPopup.CurrentRow(bsMain);
            // The rebind is skipped when the same header is bound and either no header is current
            // or bsDetail already yields a DataView; any other list forces a rebind even for the
            // same header.
            if (current == boundHeader && (current == null || bsDetail.List is DataView))
            {
                return;
            }
            // Chained members are read before the reset, because they are needed afterwards to
            // restore them.
            Dictionary<BindingSource, string> chained = ChainedSources();
            rebinding = true;
            try
            {
                boundHeader = current;
                // With list-change events off, the brief empty member does not reach the grid; the
                // single ResetBindings after the finally tells bound controls about the new list.
                bsDetail.RaiseListChangedEvents = false;
                // Clearing the member and then setting it again makes bsDetail resolve the
                // relation anew against the current header row.
                bsDetail.DataMember = "";
                bsDetail.DataMember = detailMember;
            }
            finally
            {
                // The finally turns events back on and clears the guard even when setting the
                // member throws, so later calls are not blocked.
                bsDetail.RaiseListChangedEvents = true;
                rebinding = false;
            }
            // The argument false means the columns are unchanged; bound controls only reread the
            // rows.
            bsDetail.ResetBindings(false);
            // Mono drops the member of a source chained onto the lines while bsDetail's member is set again.
            foreach (KeyValuePair<BindingSource, string> pair in chained)
            {
                if (pair.Key.DataMember != pair.Value)
                {
                    pair.Key.DataMember = pair.Value;
                }
            }
            // The new lines may belong to another size group, so the band captions are recomputed.
            RefreshSizeCaption();
        }

        /// <summary>The form's BindingSources chained onto the lines (DataSource = bsDetail) with their relation member.</summary>
        private Dictionary<BindingSource, string> ChainedSources()
        {
            Dictionary<BindingSource, string> chained = new Dictionary<BindingSource, string>();
            // Walks from the runtime type up to, but not including, FormBillEdit, taking only the
            // fields declared at each level; this form's own bsDetail is never included, and a
            // plain FormBillEdit yields an empty map.
            for (Type t = GetType(); t != typeof(FormBillEdit); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // Any field of a BindingSource type counts; a field holding null is skipped.
                    BindingSource bs = typeof(BindingSource).IsAssignableFrom(f.FieldType) ? f.GetValue(this) as BindingSource : null;
                    if (bs != null && bs.DataSource == bsDetail && !string.IsNullOrEmpty(bs.DataMember))
                    {
                        // Keyed by the source instance, so one source held in two fields is
                        // restored once.
                        chained[bs] = bs.DataMember;
                    }
                }
            }
            return chained;
        }

        /// <summary>
        /// bsDetail: while no header is current, Mono's BindingSource holds an untyped empty list, so a source
        /// chained onto the lines (DataSource = bsDetail, DataMember = a relation of the detail table, e.g. the
        /// lines per target storage of 25070) finds no such member; the detail table's properties stand in then.
        /// </summary>
        private class DetailBindingSource : BindingSource
        {
            public override PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
            {
                // For bsDetail the parent is bsMain, so view is the header view and DataMember is
                // the header-to-lines relation.
                BindingSource parent = DataSource as BindingSource;
                DataView view = parent == null ? null : parent.List as DataView;
                // Applies only when bsDetail's own list is untyped; the lines table's DefaultView
                // then supplies the columns, with listAccessors passed on so that a relation of
                // the lines table still resolves for a chained source.
                if (!(List is ITypedList) && view != null && view.Table != null && view.Table.ChildRelations.Contains(DataMember))
                {
                    return ((ITypedList)view.Table.ChildRelations[DataMember].ChildTable.DefaultView).GetItemProperties(listAccessors);
                }
                // Whenever bsDetail holds a typed list, its columns come from the normal lookup.
                return base.GetItemProperties(listAccessors);
            }
        }

        #region 读取
        protected override void OnHeaderRead(string sheetID)
        {
            // After the base part has read a header, the lines of that sheet are loaded in turn.
            ReadDetail(sheetID);
        }

        protected override void OnSheetMoved()
        {
            // Moving to another sheet reloads the lines of the sheet that is now current.
            ReadDetail();
        }

        /// <summary>Reloads the lines of the current sheet.</summary>
        public void ReadDetail()
        {
            // Rebinding comes first, so bsDetail points at the current header before its lines are
            // loaded and before SetControl runs.
            EnsureDetailBinding();
            DataRowView drv = bsMain.Current as DataRowView;
            // SheetID -1 marks an unsaved sheet, such as one made by Copy, which has no stored
            // lines; SetControl still runs for it.
            if (drv != null && drv["SheetID"].ToString() != "-1")
            {
                ReadDetail(drv["SheetID"].ToString());
            }
            SetControl();
        }

        /// <summary>Loads the lines of the sheet by DetailSQLFormat, replacing the ones held.</summary>
        protected virtual void ReadDetail(string sheetID)
        {
            if (gc_DetailControl != null)
            {
                // The grid is detached while lines are removed and merged, so it does not follow
                // each row change; the finally reattaches it even when the load fails.
                gc_DetailControl.DataSource = null;
            }
            // Recalculation and sums stay off during the removal and the merge, so values read
            // from the query are kept as they are.
            loading = true;
            try
            {
                DataTable detail = ds.Tables[DetailTableName];
                // The loop runs backwards because Remove shifts the indexes of the rows after the
                // removed one.
                for (int i = detail.Rows.Count - 1; i >= 0; i--)
                {
                    DataRow row = detail.Rows[i];
                    // The current version of a deleted row cannot be read, so its SheetID is taken
                    // from the Original version.
                    object id = row.RowState == DataRowState.Deleted ? row["SheetID", DataRowVersion.Original] : row["SheetID"];
                    if (id.ToString() != sheetID)
                    {
                        continue;
                    }
                    // AcceptChanges on a deleted row removes it from the table and Remove drops
                    // the others, so every held line of this sheet, edited or not, is discarded.
                    if (row.RowState == DataRowState.Deleted)
                    {
                        row.AcceptChanges();
                    }
                    else
                    {
                        detail.Rows.Remove(row);
                    }
                }
                // DetailSQLFormat is filled with the sheet id as {0}; for example 'where SheetID =
                // {0}' with sheet 105 reads the lines of sheet 105.
                DataSet lines = da.DataSetLoad(User.HostName, DetailTableName, string.Format(DetailSQLFormat, sheetID));
                if (lines.Tables.Count > 0)
                {
                    // The result is renamed to DetailTableName so that Merge puts its rows into
                    // the existing detail table instead of adding a new table.
                    lines.Tables[0].TableName = DetailTableName;
                    ds.Merge(lines.Tables[0]);
                }
                // Accepting makes the merged rows unchanged, so reading a sheet leaves no pending
                // edits in the detail table.
                detail.AcceptChanges();
            }
            catch (Exception ex)
            {
                // A failed load is only reported; the finally still reattaches the grid and the
                // captions are still refreshed below.
                MessageBox.Show(ex.Message, "出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                loading = false;
                if (gc_DetailControl != null)
                {
                    gc_DetailControl.DataSource = bsDetail;
                }
            }
            RefreshSizeCaption();
        }

        protected override void OnNewSheet()
        {
            // The new header is bound first, so the blank line added next lands under it;
            // AddNewDetail adds nothing unless the header has status 0.
            EnsureDetailBinding();
            AddNewDetail();
            RefreshSizeCaption();
        }

        /// <summary>Fills a new sheet from a copied header and lines (the copy gets SheetID -1 and is unsaved).</summary>
        protected virtual void Copy(DataRowView drvMain, DataTable dtDetail)
        {
            try
            {
                ds.Clear();
                DataTable main = ds.Tables[MainTableName];
                DataRow header = main.NewRow();
                // InitDataRow runs before CopyValues, so copied values replace the defaults;
                // ResetSheetFields runs after it, so the fields it resets win over the copied
                // ones.
                InitDataRow(header);
                CopyValues(drvMain.Row, header);
                ResetSheetFields(header);
                main.Rows.Add(header);
                // Making the new header current lets bsDetail follow it and lets SumSheet and
                // SetControl below act on it.
                MoveTo(bsMain, header);
                if (dtDetail != null)
                {
                    DataTable detail = ds.Tables[DetailTableName];
                    // Lines are numbered in source order, skipping deleted rows; for example,
                    // three source rows with the second one deleted give DetailID and ShowOrder 1
                    // and 2.
                    int n = 0;
                    foreach (DataRow source in dtDetail.Rows)
                    {
                        if (source.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        n++;
                        DataRow line = detail.NewRow();
                        InitDataRow(line);
                        CopyValues(source, line);
                        // Every copied line belongs to the copied header, which is unsaved and
                        // carries SheetID -1 as the summary above says.
                        line["SheetID"] = -1;
                        SelectPopup.SetValue(line, "DetailID", n);
                        SelectPopup.SetValue(line, "ShowOrder", n);
                        detail.Rows.Add(line);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Sums, control state and captions are refreshed even when the copy failed part-way.
            SumSheet();
            SetControl();
            RefreshSizeCaption();
        }

        private static void CopyValues(DataRow source, DataRow target)
        {
            // Copies by column name, and only where the source has the column and a non-null value
            // there; any other target column keeps the value InitDataRow gave it.
            foreach (DataColumn col in target.Table.Columns)
            {
                if (source.Table.Columns.Contains(col.ColumnName) && !(source[col.ColumnName] is DBNull))
                {
                    SelectPopup.SetValue(target, col.ColumnName, source[col.ColumnName]);
                }
            }
        }
        #endregion

        #region 明细
        /// <summary>Adds a blank line (DetailID/ShowOrder = max + 1, no goods) to the current active sheet and focuses it.</summary>
        protected virtual bool AddNewDetail()
        {
            DataRowView drv = bsMain.Current as DataRowView;
            DataTable detail = ds.Tables[DetailTableName];
            // No line is added without a current header or a detail table, or when StatusOf is not
            // 0; AddGoods depends on this false return.
            if (drv == null || detail == null || StatusOf(drv) != 0)
            {
                return false;
            }
            DataRow row = detail.NewRow();
            InitDataRow(row);
            row["SheetID"] = drv["SheetID"];
            // Both numbers are max + 1 within the current sheet; for example, DetailIDs 1, 2 and 5
            // give 6, and an empty sheet gives 1.
            SelectPopup.SetValue(row, "DetailID", GetMaxID("DetailID"));
            SelectPopup.SetValue(row, "ShowOrder", GetMaxID("ShowOrder"));
            // -1 marks a line with no goods, colour or size group chosen yet; RemoveBlankLines,
            // IsBlankLine and AddGoods treat a GoodsGroupID of 0 or less with no size quantity as
            // blank.
            SelectPopup.SetValue(row, "GoodsGroupID", -1);
            SelectPopup.SetValue(row, "ColorID", -1);
            SelectPopup.SetValue(row, "SizeGroupID", -1);
            detail.Rows.Add(row);
            // Making the new row current moves the grid focus onto it, so the focused column set
            // below applies to that line.
            MoveTo(bsDetail, row);
            if (gv_DetailControl != null && !string.IsNullOrEmpty(GridFirstEditFieldName))
            {
                // When GridFirstEditFieldName names no column of the view, the focused column is
                // left unchanged.
                GridColumn col = gv_DetailControl.Columns[GridFirstEditFieldName];
                if (col != null)
                {
                    gv_DetailControl.FocusedColumn = col;
                }
            }
            return true;
        }

        /// <summary>max(field) + 1 over the lines of the current sheet (1 when there are none).</summary>
        protected int GetMaxID(string field)
        {
            DataRowView drv = bsMain.Current as DataRowView;
            DataTable detail = ds.Tables[DetailTableName];
            // Without a current header, or when the column is missing, the result is 1.
            if (drv == null || !detail.Columns.Contains(field))
            {
                return 1;
            }
            // The filter limits the maximum to the current sheet's lines; when no row matches,
            // Compute returns DBNull and the result is 1. For example, ShowOrder values 3 and 7
            // give 8.
            object max = detail.Compute("max(" + field + ")", "SheetID = " + drv["SheetID"]);
            return max is DBNull || max == null ? 1 : Convert.ToInt32(max) + 1;
        }

        private DataRow[] SheetLines()
        {
            DataRowView drv = bsMain.Current as DataRowView;
            DataTable detail = ds.Tables[DetailTableName];
            // Without a current header or a detail table, the result is an empty array, so
            // callers' loops do nothing.
            if (drv == null || detail == null)
            {
                return new DataRow[0];
            }
            // The lines come ordered by ShowOrder when that column exists. Select skips deleted
            // rows and returns a fixed array, so callers may delete rows while looping over it.
            return detail.Select("SheetID = " + drv["SheetID"], detail.Columns.Contains("ShowOrder") ? "ShowOrder" : "");
        }

        /// <summary>
        /// Merges lines with equal keyCols (e.g. GoodsGroupID, ColorID) into the first of them, adding sumCols
        /// (F1..F20); lines without goods are left alone.
        /// </summary>
        protected void MergeRepeatDetail(string[] keyCols, string[] sumCols)
        {
            Dictionary<string, DataRow> firstRows = new Dictionary<string, DataRow>();
            string merged = "";
            // Lines are visited in ShowOrder order, so the line with the lowest ShowOrder among
            // equal keys keeps the merged quantities.
            foreach (DataRow row in SheetLines())
            {
                string key = "";
                bool valid = true;
                foreach (string col in keyCols)
                {
                    decimal number;
                    string value = row.Table.Columns.Contains(col) ? row[col].ToString() : "";
                    // A key value that is empty or a number of 0 or less makes the line invalid,
                    // so placeholder lines with -1 are never merged.
                    if (value == "" || (decimal.TryParse(value, out number) && number <= 0))
                    {
                        valid = false;
                    }
                    // Values are joined with '|'; for example, GoodsGroupID 12 and ColorID 3 give
                    // the key '12|3|'.
                    key += value + "|";
                }
                if (!valid)
                {
                    continue;
                }
                DataRow first;
                if (!firstRows.TryGetValue(key, out first))
                {
                    firstRows[key] = row;
                    continue;
                }
                foreach (string col in sumCols)
                {
                    // Expression columns cannot be set, so they are skipped; they follow from the
                    // summed columns anyway.
                    if (row.Table.Columns.Contains(col) && row.Table.Columns[col].Expression == "")
                    {
                        // For example, F3 of 2 on the first line and 5 on the duplicate give 7; a
                        // null counts as 0.
                        first[col] = Dec(first[col]) + Dec(row[col]);
                    }
                }
                merged += (row.Table.Columns.Contains("ShowOrder") ? row["ShowOrder"].ToString() : "") + "、";
                row.Delete();
            }
            if (merged != "")
            {
                MessageBox.Show("序号为" + merged.TrimEnd('、') + "的商品重复,系统将自动合并！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>Before saving an active sheet: lines without goods and quantity are dropped, the grid is rebound.</summary>
        public override bool CheckData()
        {
            // Blank lines are removed before the base check runs, and the grid is reattached if it
            // was left without a data source.
            RemoveBlankLines();
            RebindGrid();
            return base.CheckData();
        }

        protected override void RemoveBlankLines()
        {
            DataRowView drv = bsMain.Current as DataRowView;
            // Blank lines are removed only from a current header with status 0.
            if (drv == null || StatusOf(drv) != 0)
            {
                return;
            }
            foreach (DataRow row in SheetLines())
            {
                // A blank line has no goods (GoodsGroupID empty or 0 or less), every F column at 0
                // and a Quantity of 0 or no Quantity column; a line added by Enter and never
                // filled is one example.
                if (row.Table.Columns.Contains("GoodsGroupID") && Dec(row["GoodsGroupID"]) <= 0 && SizeTotal(row) == 0
                    && (!row.Table.Columns.Contains("Quantity") || Dec(row["Quantity"]) == 0))
                {
                    row.Delete();
                }
            }
        }

        protected override bool IsBlankLine(DataRow row)
        {
            // The same test as RemoveBlankLines but without Quantity, and only for rows of the
            // detail table; rows of other tables never count as blank here.
            return row.Table.TableName == DetailTableName && row.Table.Columns.Contains("GoodsGroupID")
                && Dec(row["GoodsGroupID"]) <= 0 && SizeTotal(row) == 0;
        }

        protected override void AfterSave()
        {
            // The grid is reattached before the base part runs, in case saving left it without a
            // data source.
            RebindGrid();
            base.AfterSave();
        }

        private void RebindGrid()
        {
            // The grid is bound only when it has no data source, so a grid that is already bound
            // is left alone.
            if (gc_DetailControl != null && gc_DetailControl.DataSource == null)
            {
                gc_DetailControl.DataSource = bsDetail;
            }
        }

        protected override void SetControlEditStatus(bool canedit)
        {
            if (gv_DetailControl != null)
            {
                // Besides blocking grid edits, this also stops the F4 and Enter lookups, which
                // check Editable.
                gv_DetailControl.OptionsBehavior.Editable = canedit;
            }
            if (txt_BarCodeControl != null)
            {
                // The bar-code handler also checks ReadOnly, so a locked sheet ignores scans.
                txt_BarCodeControl.Properties.ReadOnly = !canedit;
            }
            // btn_SendFromCase is in the popup, but it is enabled and disabled together with the
            // function buttons.
            btn_Clear.Enabled = btn_DeleteZero.Enabled = btn_ResetNO.Enabled = btn_SendFromCase.Enabled = canedit;
            base.SetControlEditStatus(canedit);
        }

        public override void Add()
        {
            // The toolbar Add only appends a blank line to the current sheet; AddNewDetail ignores
            // a sheet whose status is not 0.
            AddNewDetail();
        }

        /// <summary>Toolbar "删除": removes the current line of an active sheet.</summary>
        public override void Delete()
        {
            DataRowView drv = bsMain.Current as DataRowView;
            // Nothing is deleted without a current line, or when the header status is not 0.
            if (drv == null || bsDetail.Current == null || StatusOf(drv) != 0)
            {
                return;
            }
            if (MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                // RemoveCurrent deletes the row through the binding; RowDeleted then rewrites the
                // header sums.
                bsDetail.RemoveCurrent();
            }
        }

        protected override DataSet PrintData(string sheetID)
        {
            DataSet data = base.PrintData(sheetID);
            // The print lines are merged under DetailTableName into the base print data, and only
            // when a print query is configured.
            if (!string.IsNullOrEmpty(DetailPrintSQLFormat))
            {
                data.Merge(da.DataSetLoad(User.HostName, DetailTableName, string.Format(DetailPrintSQLFormat, sheetID)));
            }
            return data;
        }
        #endregion

        #region 计算
        private static decimal Dec(object value)
        {
            decimal number;
            // Parses the text form of the value; null, DBNull or text that is not a number give 0.
            // For example, '12.50' gives 12.50 and 'abc' gives 0.
            return value == null || value is DBNull || !decimal.TryParse(Convert.ToString(value), out number) ? 0 : number;
        }

        private static decimal SizeTotal(DataRow row)
        {
            decimal total = 0;
            // Sums whichever of F1..F20 exist; for example, F1 = 2, F3 = 1 and the rest null give
            // 3.
            for (int i = 1; i <= 20; i++)
            {
                if (row.Table.Columns.Contains("F" + i))
                {
                    total += Dec(row["F" + i]);
                }
            }
            return total;
        }

        private static void SetComputed(DataRow row, string column, decimal value)
        {
            // Writes only when the column exists, is not an expression and holds a different
            // value, so an unchanged value raises no ColumnChanged and no extra sum pass.
            if (row.Table.Columns.Contains(column) && row.Table.Columns[column].Expression == "" && Dec(row[column]) != value)
            {
                SelectPopup.SetValue(row, column, value);
            }
        }

        /// <summary>Line values that the DataSet does not compute itself: Quantity = ΣF, prices × quantity.</summary>
        private void CalcLine(DataRow row)
        {
            DataTable table = row.Table;
            // Quantity is the sum of the sizes only in tables with size columns, and it is written
            // before being read below, so the amounts use the new quantity.
            if (table.Columns.Contains("F1"))
            {
                SetComputed(row, "Quantity", SizeTotal(row));
            }
            decimal quantity = table.Columns.Contains("Quantity") ? Dec(row["Quantity"]) : 0;
            // Without a Discount column the discount is 100, meaning full price.
            decimal discount = table.Columns.Contains("Discount") ? Dec(row["Discount"]) : 100;
            decimal price = table.Columns.Contains("Price") ? Dec(row["Price"]) : 0;
            // For example, Price 200, Discount 80 and Quantity 3 give DiscPrice 160 and Amount
            // 600; Amount uses Price, not DiscPrice.
            SetComputed(row, "DiscPrice", price * discount / 100);
            SetComputed(row, "Amount", price * quantity);
            if (table.Columns.Contains("BalPrice"))
            {
                SetComputed(row, "BalAmount", Dec(row["BalPrice"]) * quantity);
            }
            if (table.Columns.Contains("MovePrice"))
            {
                // MoveDiscount falls back to Discount; for example, MovePrice 150 with Discount 80
                // and Quantity 3 gives MoveDiscPrice 120 and MoveAmount 360.
                decimal moveDiscount = table.Columns.Contains("MoveDiscount") ? Dec(row["MoveDiscount"]) : discount;
                decimal movePrice = Dec(row["MovePrice"]) * moveDiscount / 100;
                SetComputed(row, "MoveDiscPrice", movePrice);
                SetComputed(row, "MoveAmount", movePrice * quantity);
            }
        }

        /// <summary>Writes the sums of SheetSumFieldFormat into the current active header.</summary>
        private void SumSheet()
        {
            DataRowView drv = bsMain.Current as DataRowView;
            // Sums are written only into a current header with status 0 and only when a sum format
            // is set.
            if (drv == null || StatusOf(drv) != 0 || string.IsNullOrEmpty(SheetSumFieldFormat))
            {
                return;
            }
            foreach (string item in SheetSumFieldFormat.Split('|'))
            {
                string[] parts = item.Split(',');
                if (parts.Length < 2 || parts[1].IndexOf('.') < 0)
                {
                    continue;
                }
                string alias = parts[0].Trim();
                DataTable table = ds.Tables[parts[1].Substring(0, parts[1].IndexOf('.')).Trim()];
                string column = parts[1].Substring(parts[1].IndexOf('.') + 1).Trim();
                // An item is skipped when its table or column is missing, when the header has no
                // alias column, or when the table has no SheetID to filter by.
                if (table == null || !table.Columns.Contains(column) || !drv.Row.Table.Columns.Contains(alias) || !table.Columns.Contains("SheetID"))
                {
                    continue;
                }
                // Sums only the current sheet's rows, and no match gives DBNull and so 0; for
                // example, Quantity 3 and 5 set the alias column to 8.
                decimal sum = Dec(table.Compute("sum(" + column + ")", "SheetID = " + drv["SheetID"]));
                SetComputed(drv.Row, alias, sum);
            }
        }

        private void Detail_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            // The value before the change is kept only for user edits of lookup columns; writes
            // during loads and lookups must not replace it.
            if (!loading && !inLookup && dictSMI.ContainsKey(e.Column.ColumnName))
            {
                oldValues[e.Column.ColumnName] = e.Row[e.Column];
            }
        }

        private void Detail_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // A reload writes raw values, and the nested calls from CalcLine's own writes return
            // here.
            if (loading || calculating)
            {
                return;
            }
            calculating = true;
            try
            {
                // The finally clears the flag even when a computed write throws, so later edits
                // still recalculate.
                CalcLine(e.Row);
            }
            finally
            {
                calculating = false;
            }
            // Choosing another size group changes the size names the bands should show.
            if (e.Column.ColumnName == "SizeGroupID")
            {
                RefreshSizeCaption();
            }
        }

        private void SumTable_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Every column change of a summed table rewrites the header sums, except during a
            // reload.
            if (!loading)
            {
                SumSheet();
            }
        }

        private void SumTable_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            // Only add, delete and change actions rewrite the sums; the commit raised by
            // AcceptChanges after a load does not.
            if (!loading && (e.Action == DataRowAction.Add || e.Action == DataRowAction.Delete || e.Action == DataRowAction.Change))
            {
                SumSheet();
            }
        }
        #endregion

        #region 尺码
        private void bsDetail_PositionChanged(object sender, EventArgs e)
        {
            // The newly focused line may use another size group, so the captions follow it.
            RefreshSizeCaption();
        }

        /// <summary>Size names (N1..N20 of View_ArchiveGoodsSizeGroup) of a size group, cached.</summary>
        private string[] SizeNamesOf(object groupID)
        {
            // The id's text is the cache key, and null becomes ''; only a number greater than 0 is
            // queried, so '' and -1 get twenty nulls and SizeCaption falls back to the position
            // number.
            string key = groupID == null ? "" : groupID.ToString();
            string[] names;
            if (sizeNames.TryGetValue(key, out names))
            {
                return names;
            }
            names = new string[20];
            decimal id;
            if (decimal.TryParse(key, out id) && id > 0)
            {
                try
                {
                    // The group id is passed as an integer parameter, not pasted into the query
                    // text.
                    DataSet result = da.DataSetLoad(User.HostName, "SizeGroup",
                        "select * from View_ArchiveGoodsSizeGroup where GroupID = @p0", new object[] { Convert.ToInt32(id) });
                    if (result.Tables.Count > 0 && result.Tables[0].Rows.Count > 0)
                    {
                        DataRow row = result.Tables[0].Rows[0];
                        for (int i = 1; i <= 20; i++)
                        {
                            // N1..N20 fill slots 0..19; a missing N column gives ''.
                            names[i - 1] = row.Table.Columns.Contains("N" + i) ? row["N" + i].ToString() : "";
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            // A failed query caches the nulls too, so that group shows position numbers until the
            // form is closed.
            sizeNames[key] = names;
            return names;
        }

        private string SizeCaption(BaseView view, int index)
        {
            ColumnView columnView = view as ColumnView;
            DataRow row = null;
            try
            {
                // Takes the line focused in the drawing view first, so each view shows the size
                // names of its own focused line.
                row = columnView == null ? null : columnView.GetFocusedDataRow();
            }
            catch (Exception)
            {
                // The view's rows are being replaced while it paints.
            }
            // A view without a focused line, or whose rows have no SizeGroupID, falls back to
            // bsDetail's current line.
            if (row == null || !row.Table.Columns.Contains("SizeGroupID"))
            {
                row = SelectPopup.CurrentRow(bsDetail);
            }
            // For example, a group named S, M, L at positions 1 to 3 gives 'M' for index 2; an
            // empty name gives '2'.
            string name = row == null || !row.Table.Columns.Contains("SizeGroupID") ? null : SizeNamesOf(row["SizeGroupID"])[index - 1];
            return string.IsNullOrEmpty(name) ? index.ToString() : name;
        }

        /// <summary>Captions of the size bands = size names of the focused line's size group.</summary>
        private void RefreshSizeCaption()
        {
            if (gv_DetailControl == null)
            {
                return;
            }
            // Only bands made by AddSizeColumn (index 1..20) are renamed; every other band keeps
            // its caption.
            foreach (GridBand band in gv_DetailControl.Bands)
            {
                int index = DevGridMgr.SizeIndex(band);
                if (index > 0)
                {
                    band.Caption = SizeCaption(gv_DetailControl, index);
                }
            }
        }

        /// <summary>Band header drawing of size-matrix views: a size band shows the size name of the focused line.</summary>
        public void gv_DetailControl_CustomDrawBandHeader(object sender, BandHeaderCustomDrawEventArgs e)
        {
            // sender can be any banded view that uses this handler, so the caption comes from that
            // view's focused line.
            int index = e.Band == null ? 0 : DevGridMgr.SizeIndex(e.Band);
            if (index > 0)
            {
                string caption = SizeCaption(sender as BaseView, index);
                // The caption is assigned only when it differs, so drawing does not set the same
                // text over and over.
                if (e.Band.Caption != caption)
                {
                    e.Band.Caption = caption;
                }
            }
        }
        #endregion

        #region 表格键盘和选择窗口
        /// <summary>
        /// Enter moves to the next editable cell (a lookup column without value opens its choice window first);
        /// after the last cell of the last line a new line is added. F4 opens the choice window of the cell.
        /// </summary>
        public void gv_DetailControlKeyDown(object sender, KeyEventArgs e)
        {
            BandedGridView view = sender as BandedGridView;
            if (view == null || view.FocusedColumn == null)
            {
                return;
            }
            string field = view.FocusedColumn.FieldName;
            SelectDataInfo sdi;
            // F4 works only on this form's detail grid, in a lookup column and while editing is
            // allowed; the editor is closed first so the typed text reaches the row.
            if (e.KeyCode == Keys.F4 && view == gv_DetailControl && dictSMI.TryGetValue(field, out sdi) && view.OptionsBehavior.Editable)
            {
                e.Handled = true;
                view.CloseEditor();
                RunLookup(sdi, field, "", true);
                return;
            }
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            // Closing the editor and updating the row commit the typed value to the DataRow before
            // the empty-cell test below.
            e.Handled = true;
            view.CloseEditor();
            view.UpdateCurrentRow();
            DataRow row = view.GetFocusedDataRow();
            // An empty lookup cell opens its choice window first; if nothing is chosen, the focus
            // stays on the cell.
            if (view == gv_DetailControl && view.OptionsBehavior.Editable && row != null && row.Table.Columns.Contains(field)
                && row[field].ToString().Trim() == "" && dictSMI.TryGetValue(field, out sdi))
            {
                if (!RunLookup(sdi, field, "", true))
                {
                    return;
                }
            }
            // For example, with Goods, Colour and F1..F20 editable, Enter on Colour moves to F1,
            // and Enter on F20 moves to the next line or adds one.
            List<GridColumn> columns = EditableColumns(view);
            int index = columns.IndexOf(view.FocusedColumn);
            if (index >= 0 && index < columns.Count - 1)
            {
                view.FocusedColumn = columns[index + 1];
                return;
            }
            // On the last row a new line is added, and AddNewDetail puts the focus on
            // GridFirstEditFieldName; other views or a locked grid just keep the focus.
            if (view.FocusedRowHandle >= view.RowCount - 1)
            {
                if (view == gv_DetailControl && view.OptionsBehavior.Editable)
                {
                    AddNewDetail();
                }
                return;
            }
            // The next row starts again at the first editable column.
            view.MoveNext();
            if (columns.Count > 0)
            {
                view.FocusedColumn = columns[0];
            }
        }

        /// <summary>Visible, editable columns in band order.</summary>
        private static List<GridColumn> EditableColumns(BandedGridView view)
        {
            List<GridColumn> columns = new List<GridColumn>();
            // Follows the order of the view's bands and of the columns inside each band; hidden
            // bands and hidden, read-only or non-editable columns are left out.
            foreach (GridBand band in view.Bands)
            {
                if (!band.Visible)
                {
                    continue;
                }
                foreach (BandedGridColumn col in band.Columns)
                {
                    if (col.Visible && !col.OptionsColumn.ReadOnly && col.OptionsColumn.AllowEdit)
                    {
                        columns.Add(col);
                    }
                }
            }
            return columns;
        }

        private void gv_DetailControl_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            SelectDataInfo sdi;
            // Writes made by a lookup do not start another lookup, and columns without a lookup
            // entry are ignored.
            if (inLookup || e.Column == null || !dictSMI.TryGetValue(e.Column.FieldName, out sdi) || sdi == null)
            {
                return;
            }
            string typed = e.Value == null ? "" : e.Value.ToString().Trim();
            // Clearing a cell starts no lookup; typed text looks up choices with force off.
            if (typed != "")
            {
                RunLookup(sdi, e.Column.FieldName, typed, false);
            }
        }

        /// <summary>
        /// Runs the lookup of a line column into the current line; then the follow-up queries of every
        /// lookup of the line (stock, prices of the chosen goods and colour). Without a choice the cell gets
        /// its previous value back.
        /// </summary>
        private bool RunLookup(SelectDataInfo sdi, string field, string typed, bool force)
        {
            // Without a current line there is nothing to fill, and false keeps the Enter focus on
            // the cell.
            DataRow row = SelectPopup.CurrentRow(bsDetail);
            if (row == null)
            {
                return false;
            }
            inLookup = true;
            try
            {
                // When nothing is chosen, the old value is written back only if text was typed; F4
                // and Enter pass empty text and leave the cell as it is.
                if (!SelectPopup.Select(this, da, sdi, typed, force))
                {
                    object old;
                    if (typed != "" && oldValues.TryGetValue(field, out old))
                    {
                        SelectPopup.SetValue(row, field, old);
                    }
                    return false;
                }
                DataRow main = SelectPopup.CurrentRow(bsMain);
                // Each other lookup that has a ChangedSql runs against the filled line and the
                // header; the lookup just run is skipped.
                foreach (KeyValuePair<string, SelectDataInfo> pair in dictSMI)
                {
                    if (pair.Value != null && pair.Value != sdi && pair.Value.SMI != null && !string.IsNullOrEmpty(pair.Value.SMI.ChangedSql))
                    {
                        try
                        {
                            SelectPopup.RunChange(da, pair.Value.SMI, row, main, new Hashtable());
                        }
                        catch (Exception)
                        {
                            // Its placeholders may not be filled yet (e.g. no colour chosen).
                        }
                    }
                }
                return true;
            }
            finally
            {
                // The flag is cleared and the captions refreshed on every return, whether or not a
                // choice was made.
                inLookup = false;
                RefreshSizeCaption();
            }
        }
        #endregion

        #region 扫码和导入
        private void txt_BarCodeControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            e.Handled = true;
            string code = (txt_BarCodeControl.Text ?? "").Trim();
            DataRowView drv = bsMain.Current as DataRowView;
            // Scans are ignored for an empty code, without a current header, when the header
            // status is not 0, or while the box is read-only.
            if (code == "" || drv == null || StatusOf(drv) != 0 || txt_BarCodeControl.Properties.ReadOnly)
            {
                return;
            }
            DataRow info;
            try
            {
                // On an error or an unknown code the method returns before the box is cleared, so
                // the code stays there for correction.
                info = LoadGoodsInfo(code);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (info == null)
            {
                MessageBox.Show("条码[" + code + "]不存在！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Each scan adds one piece of the scanned size.
            DataRow line = AddGoods(info, 1);
            if (line != null)
            {
                // The hook runs before the stock check, so the check sees any quantities the hook
                // changed.
                BarCodeRowUpdateEx(line, info);
                CheckStock(line);
            }
            txt_BarCodeControl.Text = "";
        }

        /// <summary>
        /// Goods of a bar code (FGT_GoodsCode.BarCode or GCodeCode): style, colour, size position (SizeIndex) and
        /// the stock and prices of View_GoodsColorInfo in the sheet's storage (StoIDFieldName); null when unknown.
        /// </summary>
        protected DataRow LoadGoodsInfo(string code)
        {
            DataRowView drv = bsMain.Current as DataRowView;
            // The storage comes from the header when it has the StoIDFieldName column, and is -1
            // otherwise.
            object stoID = drv != null && drv.Row.Table.Columns.Contains(StoIDFieldName) ? drv[StoIDFieldName] : (object)(-1);
            // The code is matched against BarCode or GCodeCode. SizeIndex is the size's ShowOrder
            // within its group and picks the F column, and the left join leaves the stock and
            // price columns null when the storage has no row.
            string sql = "select gci.*, c.GCodeID, c.GCodeCode, c.BarCode, c.Price CodePrice, g.GoodsID BarGoodsID, g.GoodsGroupID BarGoodsGroupID, "
                + "g.ColorID BarColorID, gg.GoodsGroupCode, gg.GoodsGroupName, gg.HelpCode, gg.Unit, gg.ColorGroupID, gg.GSizeGID, "
                + "gg.RelID BarRelID, col.Code ColorCode, col.Name ColorName, col.HelpCode ColorHelpCode, sz.ShowOrder SizeIndex "
                + "from FGT_GoodsCode c "
                + "inner join FGT_Goods g on g.GoodsID = c.GoodsID "
                + "left join FGT_GoodsGroup gg on gg.GoodsGroupID = g.GoodsGroupID "
                + "left join FGD_GoodsColor col on col.ID = g.ColorID "
                + "left join FGR_GoodsGroupSize sz on sz.SizeID = c.GSizeID "
                + "left join View_GoodsColorInfo gci on gci.GoodsGroupID = g.GoodsGroupID and gci.ColorID = g.ColorID and gci.StoID = @p1 "
                + "where c.BarCode = @p0 or c.GCodeCode = @p0";
            // A DBNull storage becomes -1 as well; only the first returned row is used.
            DataSet result = da.DataSetLoad(User.HostName, "GoodsInfo", sql, new object[] { code, stoID is DBNull ? (object)(-1) : stoID });
            if (result.Tables.Count == 0 || result.Tables[0].Rows.Count == 0)
            {
                return null;
            }
            return result.Tables[0].Rows[0];
        }

        /// <summary>Adds quantity of the goods to the line of its style and colour (a new or the blank line); null when the sheet is not active.</summary>
        protected DataRow AddGoods(DataRow info, decimal quantity)
        {
            DataRowView drv = bsMain.Current as DataRowView;
            DataTable detail = ds.Tables[DetailTableName];
            // A null return tells ImportData to stop and makes the bar-code handler skip the hook
            // and the stock check.
            if (drv == null || StatusOf(drv) != 0)
            {
                return null;
            }
            string groupID = info["BarGoodsGroupID"].ToString();
            string colorID = info["BarColorID"].ToString();
            DataRow line = null;
            foreach (DataRow row in SheetLines())
            {
                // A line of the same style and colour takes the quantity whatever sizes it already
                // has; for example, two scans of size position 3 of style 12, colour 3 give F3 = 2
                // on one line.
                if (row["GoodsGroupID"].ToString() == groupID && row["ColorID"].ToString() == colorID)
                {
                    line = row;
                    break;
                }
            }
            if (line == null)
            {
                DataRow current = SelectPopup.CurrentRow(bsDetail);
                // A current line with no goods and no size quantity is reused instead of adding
                // another.
                if (current != null && Dec(current["GoodsGroupID"]) <= 0 && SizeTotal(current) == 0)
                {
                    // The blank line the sheet already has takes the goods.
                    line = current;
                }
                else if (AddNewDetail())
                {
                    line = SelectPopup.CurrentRow(bsDetail);
                }
                else
                {
                    return null;
                }
                // Goods, colour, size group and prices are written only to a newly filled line; an
                // existing line keeps its own values.
                SelectPopup.SetValue(line, "GoodsGroupID", info["BarGoodsGroupID"]);
                SelectPopup.SetValue(line, "ColorID", info["BarColorID"]);
                SelectPopup.SetValue(line, "SizeGroupID", info["GSizeGID"]);
                SelectPopup.SetValue(line, "RelID", info["BarRelID"]);
                foreach (string column in new string[] { "GoodsGroupCode", "GoodsGroupName", "HelpCode", "Unit", "ColorGroupID",
                    "ColorCode", "ColorName", "ColorHelpCode", "BalQuantity", "AdjBalQuantity", "BalPrice", "BuyPrice", "BuyDiscount" })
                {
                    if (info.Table.Columns.Contains(column) && !(info[column] is DBNull))
                    {
                        SelectPopup.SetValue(line, column, info[column]);
                    }
                }
                // The storage price wins when it is present; otherwise the price of the code is
                // used.
                bool hasPrice = info.Table.Columns.Contains("Price") && !(info["Price"] is DBNull);
                SelectPopup.SetValue(line, "Price", hasPrice ? info["Price"] : info["CodePrice"]);
            }
            // A size position outside 1..20, or without its F column, adds no quantity, but the
            // line is still focused and returned.
            int size = info["SizeIndex"] is DBNull ? 0 : Convert.ToInt32(info["SizeIndex"]);
            if (size >= 1 && size <= 20 && detail.Columns.Contains("F" + size))
            {
                // This write raises ColumnChanged, which recalculates Quantity and the amounts and
                // then the header sums.
                line["F" + size] = Dec(line["F" + size]) + quantity;
            }
            MoveTo(bsDetail, line);
            RefreshSizeCaption();
            return line;
        }

        private void CheckStock(DataRow line)
        {
            // Warns only when warnings are on and Quantity is above BalQuantity; for example,
            // BalQuantity 2 and a third scan of that line give Quantity 3 and the warning.
            if (IsShowStoWarning && line.Table.Columns.Contains("BalQuantity") && line.Table.Columns.Contains("Quantity")
                && Dec(line["Quantity"]) > Dec(line["BalQuantity"]))
            {
                MessageBox.Show("序号为[" + (line.Table.Columns.Contains("ShowOrder") ? line["ShowOrder"] : "") + "]的商品数量超出库存！",
                    "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>Hook after a scanned bar code filled a line (prices of the sheet's own rules).</summary>
        protected virtual void BarCodeRowUpdateEx(DataRow rowDetail, DataRow rowGoodsInfo)
        {
        }

        /// <summary>Hook on the imported rows (GCodeCode, Quantity, Price, Discount, MovePrice) before they become lines.</summary>
        protected virtual DataTable ImportRowUpdateEx(DataTable table)
        {
            // By default the rows pass through unchanged; an override may return another table
            // with the same columns.
            return table;
        }

        private void btn_SendFromCase_Click(object sender, EventArgs e)
        {
            // The popup is closed before anything else, even when the sheet turns out to be
            // locked.
            if (pop_Send.OwnerEdit != null)
            {
                pop_Send.OwnerEdit.ClosePopup();
            }
            DataRowView drv = bsMain.Current as DataRowView;
            if (drv == null || StatusOf(drv) != 0)
            {
                return;
            }
            MyHashTable captions = new MyHashTable();
            // Column captions come from the second template table, restricted to this sheet code,
            // with ENName as key and CHName as value; quotes are doubled so that the code fits
            // into the filter text.
            if (User.DSReportTemplate.Tables.Count > 1)
            {
                foreach (DataRow row in User.DSReportTemplate.Tables[1].Select("ID='" + SheetCode.Replace("'", "''") + "'"))
                {
                    captions[row["ENName"].ToString()] = row["CHName"];
                }
            }
            try
            {
                // Pending import rows are selected for this sheet type, location and user; a
                // SheetCode that is not an integer throws, and the catch shows the message.
                DataTable pending = da.DataSetLoad(User.HostName, "ImportTable",
                    "select * from ImportTable where SheetTypeID = @p0 and LocID = @p1 and UserID = @p2",
                    new object[] { Convert.ToInt32(SheetCode), Convert.ToInt32(User.LocationID), Convert.ToInt32(User.UserID) }).Tables[0];
                importForm = SheetManage.CreateInstance("P001.DLL", "P001.M070.F001", new object[] { captions, pending });
                if (importForm == null)
                {
                    return;
                }
                // P001 references this assembly, so its import form is reached by reflection.
                EventInfo importEvent = importForm.GetType().GetEvent("importEvent");
                // ImportData is private, so the lookup needs NonPublic; a missing event or method
                // ends in the catch below.
                MethodInfo handler = typeof(FormBillEdit).GetMethod("ImportData", BindingFlags.Instance | BindingFlags.NonPublic);
                importEvent.AddEventHandler(importForm, Delegate.CreateDelegate(importEvent.EventHandlerType, this, handler));
                ShowChild(importForm);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rows of the import form: each code (GCodeCode/BarCode, or GoodsCode-SizeName) adds its Quantity to
        /// the line of its style and colour; Price/Discount/MovePrice given in the file (or by ImportRowUpdateEx)
        /// are written to the line.
        /// </summary>
        private void ImportData(DataTable dt)
        {
            // Rows are normalised into this table first; Price, Discount and MovePrice are object
            // columns so that DBNull can mean not given.
            DataTable table = new DataTable("Import");
            table.Columns.Add("GCodeCode", typeof(string));
            table.Columns.Add("Quantity", typeof(decimal));
            table.Columns.Add("Price", typeof(object));
            table.Columns.Add("Discount", typeof(object));
            table.Columns.Add("MovePrice", typeof(object));
            foreach (DataRow source in dt.Rows)
            {
                // The code is taken from GCodeCode, then BarCode, then GoodsCode-SizeName; for
                // example, GoodsCode 'A100' with SizeName 'M' gives 'A100-M'. A row with none of
                // them is dropped.
                string code = Field(source, "GCodeCode");
                if (code == "")
                {
                    code = Field(source, "BarCode");
                }
                if (code == "" && Field(source, "GoodsCode") != "")
                {
                    code = Field(source, "GoodsCode") + "-" + Field(source, "SizeName");
                }
                if (code == "")
                {
                    continue;
                }
                DataRow row = table.NewRow();
                row["GCodeCode"] = code;
                // An empty Quantity counts as 1, and text that is not a number counts as 0.
                row["Quantity"] = Field(source, "Quantity") == "" ? 1 : Dec(source["Quantity"]);
                foreach (string column in new string[] { "Price", "Discount", "MovePrice" })
                {
                    row[column] = Field(source, column) == "" ? (object)DBNull.Value : Dec(source[column]);
                }
                table.Rows.Add(row);
            }
            // With no usable rows the import form stays open.
            if (table.Rows.Count == 0)
            {
                MessageBox.Show("没有可导入的数据！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string missing = "";
            int count = 0;
            try
            {
                table = ImportRowUpdateEx(table);
                foreach (DataRow row in table.Rows)
                {
                    // Each code is looked up separately; unknown codes are collected and listed in
                    // the message, one per line.
                    DataRow info = LoadGoodsInfo(row["GCodeCode"].ToString());
                    if (info == null)
                    {
                        missing += row["GCodeCode"] + "\r\n";
                        continue;
                    }
                    DataRow line = AddGoods(info, Dec(row["Quantity"]));
                    if (line == null)
                    {
                        // A null from AddGoods means the sheet's status is no longer 0, so the
                        // remaining rows are not added; count covers only the rows added before.
                        break;
                    }
                    foreach (string column in new string[] { "Price", "Discount", "MovePrice" })
                    {
                        if (table.Columns.Contains(column) && !(row[column] is DBNull))
                        {
                            // The file's values are written after AddGoods, so they replace the
                            // prices from the goods lookup and CalcLine recalculates the line.
                            SelectPopup.SetValue(line, column, Dec(row[column]));
                        }
                    }
                    count++;
                }
            }
            catch (Exception ex)
            {
                // On an exception the import form stays open, and lines added before the failure
                // stay on the sheet.
                MessageBox.Show("导入失败：" + ex.Message, "出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("导入成功 " + count + " 条" + (missing == "" ? "" : "，以下条码不存在：\r\n" + missing),
                "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // After a successful import the form is closed and released, so a later import opens a
            // new one.
            if (importForm != null)
            {
                importForm.Close();
                importForm = null;
            }
        }

        private static string Field(DataRow row, string column)
        {
            // A missing column or DBNull gives '', and other values are trimmed.
            return row.Table.Columns.Contains(column) ? row[column].ToString().Trim() : "";
        }
        #endregion

        #region 其他功能按钮
        private void btn_Clear_Click(object sender, EventArgs e)
        {
            ClosePopup();
            DataRowView drv = bsMain.Current as DataRowView;
            if (drv == null || StatusOf(drv) != 0)
            {
                return;
            }
            // Nothing is deleted unless the user confirms.
            if (MessageBox.Show("您确认清除数据吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
            {
                return;
            }
            // Every current line of the sheet is marked deleted; RowDeleted keeps the header sums
            // in step.
            foreach (DataRow row in SheetLines())
            {
                row.Delete();
            }
            // A saved sheet is saved at once, so the clearing is stored; an unsaved sheet only has
            // its lines marked deleted.
            if (drv["SheetID"].ToString() != "-1")
            {
                Save(false);
                AfterSave();
            }
        }

        private void btn_DeleteZero_Click(object sender, EventArgs e)
        {
            ClosePopup();
            DataRowView drv = bsMain.Current as DataRowView;
            if (drv == null || StatusOf(drv) != 0)
            {
                return;
            }
            // Deletes without asking every line whose Quantity is 0 or empty; a table without a
            // Quantity column keeps every line.
            foreach (DataRow row in SheetLines())
            {
                if (row.Table.Columns.Contains("Quantity") && Dec(row["Quantity"]) == 0)
                {
                    row.Delete();
                }
            }
        }

        private void btn_ResetNO_Click(object sender, EventArgs e)
        {
            ClosePopup();
            DataRowView drv = bsMain.Current as DataRowView;
            // Renumbering needs a current sheet with status 0 and at least one line.
            if (drv == null || StatusOf(drv) != 0 || bsDetail.Count == 0)
            {
                return;
            }
            Hashtable captions = new Hashtable();
            captions.Add("GoodsGroupCode", "款号");
            captions.Add("ColorName", "颜色");
            try
            {
                // The binding, the captions for style and colour, and the column to renumber go to
                // the created form, which is shown modally; nothing happens when no form is
                // created.
                Form frm = SheetManage.CreateInstance("P001.DLL", "P001.M110.F001", new object[] { bsDetail, captions, "ShowOrder" });
                if (frm != null)
                {
                    frm.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
