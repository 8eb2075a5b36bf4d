/*
 * Edits a sheet's quantities as a goods-by-size grid. The constructor sums the sheet lines'
 * quantities per SKU id into original and collects the goods behind those SKUs. Build runs on Load
 * and after each AddGoods: it loads the SKUs of every listed goods for the header's storage into
 * dtSku and lays them out as dtMatrix, with one row per goods and one S_<size key> column per
 * distinct size. SaveMatrix copies typed cells back into dtSku and must run before any rebuild, or
 * the edits are lost. Finish compares dtSku with original, keeps only the changed SKUs in Result,
 * and closes with OK or Yes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using P001.M030;

namespace P001.M040
{
    /// <summary>The size matrix window of SizeViewManage.</summary>
    internal class SizeViewForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// -1 means no storage. It stays -1 when the header has no parsable StoID, and Build then
        /// shows no stock tooltips.
        /// </summary>
        private readonly int stoID = -1;
        private readonly bool editable;
        /// <summary>
        /// Maps GCodeID to the summed sheet quantity. A SKU on two lines with 3 and 2 is held as 5,
        /// and Finish compares against this value.
        /// </summary>
        private readonly Dictionary<int, decimal> original = new Dictionary<int, decimal>();
        /// <summary>
        /// Goods shown, in matrix row order; AddGoods only appends ids that are not yet listed.
        /// </summary>
        private readonly List<int> goodsIDs = new List<int>();
        private DataTable dtSku;
        private DataTable dtMatrix;
        /// <summary>
        /// Keys of the size columns in SizeOrder order; UpdateTotal sums exactly these columns.
        /// </summary>
        private readonly List<string> sizes = new List<string>();
        private TextBox txt_GoodsCode;
        private DataGridView gv_Size;

        /// <summary>The changed SKUs after 确定 (OK) or 保存 (Yes).</summary>
        public DataTable Result;

        public SizeViewForm(Hashtable header, DataRow[] rows, string gcodeCol, string qtyCol)
        {
            int id;
            if (header != null && header["StoID"] != null && int.TryParse(Convert.ToString(header["StoID"]), out id))
            {
                stoID = id;
            }
            // Lines can only be changed when there is no header or its Status is "0" or empty.
            // This flag drives the top panel, the OK and Save buttons and the cells' ReadOnly.
            editable = header == null || Convert.ToString(header["Status"]) == "0" || Convert.ToString(header["Status"]) == "";
            List<int> codes = new List<int>();
            foreach (DataRow r in rows ?? new DataRow[0])
            {
                // Skips deleted lines, tables without the SKU column, and ids that are not numeric
                // or are negative.
                if (r.RowState == DataRowState.Deleted || !r.Table.Columns.Contains(gcodeCol) || !int.TryParse(Convert.ToString(r[gcodeCol]), out id) || id < 0)
                {
                    continue;
                }
                // When the line table has no quantity column, the SKU still counts with 0. It is
                // listed but not returned unless a quantity is typed.
                decimal q = r.Table.Columns.Contains(qtyCol) ? GoodsQuery.Dec(r[qtyCol]) : 0m;
                original[id] = (original.ContainsKey(id) ? original[id] : 0m) + q;
                codes.Add(id);
            }
            // The goods owning the collected SKUs seed the matrix rows.
            foreach (DataRow r in GoodsQuery.GoodsOfCodes(codes).Rows)
            {
                goodsIDs.Add(Convert.ToInt32(r["GoodsID"]));
            }

            this.Text = "尺码视图" + (header == null ? "" : " - " + header["SheetText"] + " " + header["SheetCode"] + "  " + header["StoName"]);
            this.ClientSize = new Size(860, 460);
            this.StartPosition = FormStartPosition.CenterParent;

            Panel top = new Panel();
            top.Dock = DockStyle.Top;
            top.Height = 34;
            Label lbl = new Label();
            lbl.Text = "货号：";
            lbl.SetBounds(6, 9, 44, 20);
            txt_GoodsCode = new TextBox();
            txt_GoodsCode.SetBounds(52, 6, 160, 22);
            // Enter in the code box adds goods like the button does; SuppressKeyPress keeps the
            // key from reaching the box.
            txt_GoodsCode.KeyDown += delegate (object s, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    e.SuppressKeyPress = true;
                    AddGoods();
                }
            };
            Button btn_Add = Ui.Button("添加");
            btn_Add.SetBounds(218, 4, 70, 26);
            btn_Add.Click += delegate { AddGoods(); };
            top.Controls.AddRange(new Control[] { lbl, txt_GoodsCode, btn_Add });
            top.Enabled = editable;

            gv_Size = Ui.Grid(!editable);
            gv_Size.AutoGenerateColumns = true;
            gv_Size.CellEndEdit += delegate (object s, DataGridViewCellEventArgs e) { UpdateTotal(e.RowIndex); };
            // Cancelling the grid's DataError keeps failed cell conversions from raising the
            // grid's exception dialog.
            gv_Size.DataError += delegate (object s, DataGridViewDataErrorEventArgs e) { e.Cancel = true; };

            Button btn_OK = Ui.Button("确定");
            btn_OK.Click += delegate { Finish(DialogResult.OK); };
            btn_OK.Enabled = editable;
            Button btn_Save = Ui.Button("保存");
            btn_Save.Click += delegate { Finish(DialogResult.Yes); };
            btn_Save.Enabled = editable;
            Button btn_Cancel = Ui.Button("取消");
            // Cancel closes without setting Result, so the manager gets null and raises no event.
            btn_Cancel.DialogResult = DialogResult.Cancel;
            this.CancelButton = btn_Cancel;

            this.Controls.Add(gv_Size);
            this.Controls.Add(top);
            this.Controls.Add(Ui.ButtonBar(btn_Cancel, btn_Save, btn_OK));
            this.Load += delegate { Build(); };
        }

        /// <summary>Adds all sizes of the goods with the typed goods code.</summary>
        private void AddGoods()
        {
            string code = txt_GoodsCode.Text.Trim();
            if (code == "")
            {
                return;
            }
            // One code may match several undeleted goods rows, and each of them is added.
            DataTable dt = Db.Load("FGT_Goods", "select GoodsID from FGT_Goods where GoodsCode=@p0 and coalesce(IsDeleted,0)=0", code);
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("货号 " + code + " 不存在", "系统提示");
                return;
            }
            // Typed cells are saved into dtSku before goodsIDs changes, because Build rebuilds
            // dtMatrix from dtSku.
            SaveMatrix();
            foreach (DataRow r in dt.Rows)
            {
                int id = Convert.ToInt32(r["GoodsID"]);
                if (!goodsIDs.Contains(id))
                {
                    goodsIDs.Add(id);
                }
            }
            txt_GoodsCode.Text = "";
            Build();
        }

        /// <summary>Typed quantities back into the SKU table before the matrix is rebuilt.</summary>
        private void SaveMatrix()
        {
            // There is nothing to save before the first Build.
            if (dtMatrix == null)
            {
                return;
            }
            // Commits the cell being edited so its value reaches dtMatrix.
            gv_Size.EndEdit();
            foreach (DataRow sku in dtSku.Rows)
            {
                // Each SKU reads the cell at its goods row and its size column. A SKU whose column
                // is missing keeps its Quantity.
                DataRow[] m = dtMatrix.Select("GoodsID=" + sku["GoodsID"]);
                string col = "S_" + SizeKey(sku);
                if (m.Length > 0 && dtMatrix.Columns.Contains(col))
                {
                    sku["Quantity"] = GoodsQuery.Dec(m[0][col]);
                }
            }
        }

        /// <summary>
        /// Size column key is GSizeCode, or GSName when the code is empty, so sizes without a code
        /// still get their own column.
        /// </summary>
        private static string SizeKey(DataRow sku)
        {
            string k = Convert.ToString(sku["GSizeCode"]);
            return k == "" ? Convert.ToString(sku["GSName"]) : k;
        }

        private void Build()
        {
            // Quantities already in dtSku survive the reload. Each SKU takes its typed value, else
            // its summed sheet quantity, else 0.
            Dictionary<int, decimal> typed = new Dictionary<int, decimal>();
            if (dtSku != null)
            {
                foreach (DataRow r in dtSku.Rows)
                {
                    typed[(int)r["GCodeID"]] = (decimal)r["Quantity"];
                }
            }
            dtSku = GoodsQuery.OfGoods(goodsIDs, stoID);
            sizes.Clear();
            List<KeyValuePair<int, string>> order = new List<KeyValuePair<int, string>>();
            Dictionary<string, string> caption = new Dictionary<string, string>();
            foreach (DataRow r in dtSku.Rows)
            {
                int gid = (int)r["GCodeID"];
                r["Quantity"] = typed.ContainsKey(gid) ? typed[gid] : (original.ContainsKey(gid) ? original[gid] : 0m);
                string key = SizeKey(r);
                // The first SKU of each size key supplies the column caption and its SizeOrder.
                // For example, keys M(2), S(1) and L(3) become columns S, M, L after the sort.
                if (!caption.ContainsKey(key))
                {
                    caption[key] = Convert.ToString(r["GSName"]);
                    order.Add(new KeyValuePair<int, string>((int)r["SizeOrder"], key));
                }
            }
            order.Sort(delegate (KeyValuePair<int, string> a, KeyValuePair<int, string> b) { return a.Key.CompareTo(b.Key); });

            dtMatrix = new DataTable("Matrix");
            dtMatrix.Columns.Add("GoodsID", typeof(int));
            dtMatrix.Columns.Add("GoodsCode", typeof(string)).Caption = "货号";
            dtMatrix.Columns.Add("GoodsName", typeof(string)).Caption = "品名";
            foreach (KeyValuePair<int, string> p in order)
            {
                sizes.Add(p.Value);
                dtMatrix.Columns.Add("S_" + p.Value, typeof(decimal)).Caption = caption[p.Value];
            }
            dtMatrix.Columns.Add("Total", typeof(decimal)).Caption = "合计";
            // Rows follow goodsIDs. Goods with no SKUs for the storage get no row.
            foreach (int goodsID in goodsIDs)
            {
                DataRow[] skus = dtSku.Select("GoodsID=" + goodsID);
                if (skus.Length == 0)
                {
                    continue;
                }
                DataRow m = dtMatrix.NewRow();
                m["GoodsID"] = goodsID;
                m["GoodsCode"] = skus[0]["GoodsCode"];
                m["GoodsName"] = skus[0]["GoodsName"];
                foreach (DataRow s in skus)
                {
                    // A goods row fills only the sizes it has; the other size cells stay empty.
                    m["S_" + SizeKey(s)] = s["Quantity"];
                }
                dtMatrix.Rows.Add(m);
            }
            gv_Size.DataSource = dtMatrix;
            foreach (DataGridViewColumn c in gv_Size.Columns)
            {
                c.HeaderText = dtMatrix.Columns[c.DataPropertyName].Caption;
                c.Width = c.DataPropertyName.StartsWith("S_") ? 56 : 110;
                // Only size columns are editable, and only when the sheet is.
                c.ReadOnly = !editable || !c.DataPropertyName.StartsWith("S_");
            }
            gv_Size.Columns["GoodsID"].Visible = false;
            for (int i = 0; i < gv_Size.Rows.Count; i++)
            {
                DataRow m = ((DataRowView)gv_Size.Rows[i].DataBoundItem).Row;
                foreach (string size in sizes)
                {
                    DataGridViewCell cell = gv_Size.Rows[i].Cells["S_" + size];
                    // Cells for sizes a goods lacks are greyed and locked. When a storage is set,
                    // existing cells show the available stock UseQuantity as a tooltip.
                    DataRow[] sku = dtSku.Select("GoodsID=" + m["GoodsID"]);
                    DataRow match = null;
                    foreach (DataRow s in sku)
                    {
                        if (SizeKey(s) == size)
                        {
                            match = s;
                        }
                    }
                    if (match == null)
                    {
                        cell.ReadOnly = true;
                        cell.Style.BackColor = SystemColors.Control;
                    }
                    else if (stoID >= 0)
                    {
                        cell.ToolTipText = "可用库存: " + ((decimal)match["UseQuantity"]).ToString("0.##");
                    }
                }
                // Totals are filled per row after styling; later edits refresh them through
                // CellEndEdit.
                UpdateTotal(i);
            }
        }

        private void UpdateTotal(int rowIndex)
        {
            // An index outside the rows, such as -1 from a header cell, is ignored.
            if (rowIndex < 0 || rowIndex >= gv_Size.Rows.Count)
            {
                return;
            }
            DataRow m = ((DataRowView)gv_Size.Rows[rowIndex].DataBoundItem).Row;
            decimal total = 0m;
            foreach (string size in sizes)
            {
                total += GoodsQuery.Dec(m["S_" + size]);
            }
            m["Total"] = total;
        }

        /// <summary>The SKUs whose quantity differs from the sheet's lines.</summary>
        private void Finish(DialogResult result)
        {
            // Saves the grid first, then keeps the SKUs whose Quantity differs from the sheet. A
            // line of 5 cut to 3 is returned with 3, a new size typed as 2 is returned with 2, a
            // line set to 0 is returned with 0, and an unchanged line is left out.
            SaveMatrix();
            Result = dtSku.Clone();
            foreach (DataRow r in dtSku.Rows)
            {
                int gid = (int)r["GCodeID"];
                decimal before = original.ContainsKey(gid) ? original[gid] : 0m;
                if ((decimal)r["Quantity"] != before)
                {
                    Result.ImportRow(r);
                }
            }
            // Marks Result's rows unchanged before the caller receives them.
            Result.AcceptChanges();
            // Setting DialogResult ends ShowDialog with OK or Yes, which the manager maps to its
            // change and save events.
            this.DialogResult = result;
            Close();
        }
    }
}
