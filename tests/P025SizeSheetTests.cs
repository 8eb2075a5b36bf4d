/*
 * Drives the 25110 issue and 25120 receipt size-sheet editors through their controls as a user
 * would, then checks the rows they leave in the database. Small helpers click buttons, type into
 * lookup boxes, write grid cells and fire the barcode box's Enter handler, some of them by
 * reflection on protected Control methods. Message boxes are answered ahead of time through
 * Dialogs.Answer, and Say also records each box's text in the shared Messages list, so a test
 * clears Messages before the step whose text it checks. InsertSheet writes sheets straight into
 * the tables so that post, void, print and refusal tests start from a known state, and Stock and
 * Dec read balances and values to compare before and after.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using HX.PublicModule;
using Xunit;
using static Tests.Forms;

namespace Tests
{
    /// <summary>25110 other goods-issue by size (P025.M010.F101) and 25120 other goods-receipt by size (P025.M020.F101).</summary>
    [Collection("server")]
    public class P025SizeSheetTests
    {
        /// <summary>
        /// Instance members of any visibility, so reflection can reach protected Control methods
        /// such as OnClick and OnKeyDown.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        private static void Click(Form form, string button)
        {
            Get<SimpleButton>(form, button).PerformClick();
        }

        /// <summary>
        /// Toolbar items are found by name in the barMain ToolStrip; an unknown name makes
        /// Items[item] null and the call throws.
        /// </summary>
        private static void Bar(Form form, string item)
        {
            ((ToolStrip)form.Controls["barMain"]).Items[item].PerformClick();
        }

        /// <summary>Types text into a header lookup box and presses Enter (a single match is taken).</summary>
        private static void Choose(Form form, string box, string text)
        {
            TextEditEx edit = Get<TextEditEx>(form, box);
            edit.Text = text;
            // The test stops here when DoSelect reports no selection, so later steps never run
            // against an empty header field.
            Assert.True(edit.DoSelect(text, false));
        }

        /// <summary>Clicks the button captioned text anywhere on a dialog.</summary>
        private static void Press(Control dialog, string text)
        {
            // The delegate is declared first and assigned afterwards because a lambda cannot refer
            // to a local inside that local's own initializer; all then walks the control tree
            // depth first, each control before its children.
            Func<Control, System.Collections.Generic.IEnumerable<Control>> all = null;
            all = c => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x)));
            // First throws when no Button anywhere on the dialog has exactly this caption.
            all(dialog).OfType<Button>().First(b => b.Text == text).PerformClick();
        }

        /// <summary>Presses F4 in a header lookup box and takes the first row of the choice window.</summary>
        private static void Pick(Form form, string box)
        {
            // The answer is registered before the lookup, so the choice window it opens is
            // confirmed by pressing 确定 with its first row current.
            Dialogs.Answer(d => { Press(d, "确定"); return true; });
            // With empty text, DoSelect must still report a selection once the choice window has
            // been confirmed.
            Assert.True(Get<TextEditEx>(form, box).DoSelect("", true));
        }

        /// <summary>Clicks a button of the 其他功能 popup.</summary>
        private static void PopupClick(Form form, string button)
        {
            // Calls the protected OnClick by reflection, which raises the button's Click handlers
            // directly instead of going through PerformClick.
            typeof(Control).GetMethod("OnClick", All).Invoke(Get<SimpleButton>(form, button), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Shared by every test in the class; tests that read it clear it first, and a Single()
        /// check relies on exactly one box having been recorded since the clear.
        /// </summary>
        private static readonly System.Collections.Generic.List<string> Messages = new System.Collections.Generic.List<string>();

        /// <summary>The next message box is answered with result; its text (Mono keeps it in msgbox_text) goes to Messages.</summary>
        private static void Say(DialogResult result)
        {
            // Each call registers one answer, so a step that shows two boxes needs two Say calls
            // before it.
            Dialogs.Answer(d =>
            {
                Messages.Add(Dialogs.Text(d));
                // Setting DialogResult on a modal form closes it with that result.
                d.DialogResult = result;
                return true;
            });
        }

        /// <summary>Types a value into a cell of the focused line, as the grid's editor writes it back.</summary>
        private static void Cell(Form form, string field, object value)
        {
            // SetFocusedRowCellValue goes through the view rather than the data row, so the view
            // raises its cell-value-changed event as it does for an edited cell.
            Get<BandedGridView>(form, "gv_Detail").SetFocusedRowCellValue(field, value);
        }

        private static void Scan(Form form, string code)
        {
            TextEdit box = Get<TextEdit>(form, "txt_BarCode");
            box.Text = code;
            // Enter is sent through the protected OnKeyDown, so the box's KeyDown handler reads
            // the code just put in Text.
            typeof(Control).GetMethod("OnKeyDown", All).Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
        }

        private static decimal Dec(string sql)
        {
            object v = Forms.Scalar(sql);
            // A missing row (null) and a NULL column both read as 0, so a goods code with no
            // balance row gives 0 instead of an exception.
            return v == null || v is DBNull ? 0 : Convert.ToDecimal(v);
        }

        private static decimal Stock(int gcode)
        {
            // Only StoID 1 is read. For the style 1 red line, F1 books to GCodeID 11 and F2 to 12:
            // posting F1 2 and F2 1 is expected to take 2 and 1 from these balances.
            return Dec("select BalQuantity from BMT_Stock where StoID = 1 and GCodeID = " + gcode);
        }

        private static string Today
        {
            // The user's business date at midnight, written as a text literal into SheetDate and
            // PeriodDate.
            get { return ClientSys.User.DDate.ToString("yyyy-MM-dd") + " 00:00:00"; }
        }

        /// <summary>A sheet (code "T" + its new id) with one line (style 1 red: F1, F2 at price) of storage sto.</summary>
        private static int InsertSheet(string kind, int sto, int status, decimal f1, decimal f2, decimal price)
        {
            // The id is taken from GetTableID for this kind's sheet table before any row is
            // written; the sheet code is then "T" followed by that id.
            int id = Convert.ToInt32(ClientSys.User.RemotingFactory.CreatePDataAccess().GetTableID(ClientSys.User.HostName, "BMT_Other" + kind + "SizeSheet"));
            // MoveTypeID is 1 for Out and 3 for In, and the header totals repeat the line's: for
            // f1 2, f2 1 and price 99, Quantity is 3 and Amount is 3×99=297.
            Forms.Execute("insert into BMT_Other" + kind + "SizeSheet (SheetID, SheetCode, SheetDate, PeriodDate, MakerID, AuditorID, SheetLocID, StatusID, StoID, MoveTypeID, Quantity, Amount) values ("
                + id + ", 'T" + id + "', '" + Today + "', '" + Today + "', 1, -1, 1, " + status + ", " + sto + ", " + (kind == "Out" ? 1 : 3) + ", " + (f1 + f2) + ", " + (f1 + f2) * price + ")");
            // One detail line with DetailID and ShowOrder 1 and Discount 100, carrying the same
            // Quantity and Amount as the header.
            Forms.Execute("insert into BMT_Other" + kind + "SizeDetail (SheetID, DetailID, ShowOrder, GoodsGroupID, ColorID, SizeGroupID, RelID, F1, F2, Quantity, Price, Discount, Amount) values ("
                + id + ", 1, 1, 1, 1, 1, 1, " + f1 + ", " + f2 + ", " + (f1 + f2) + ", " + price + ", 100, " + (f1 + f2) * price + ")");
            return id;
        }

        /// <summary>Opens the editor and loads the sheet through its sheet-code button and the list (25111/25121).</summary>
        private static T OpenByList<T>(string code, string sheetCode) where T : FormBillEdit
        {
            T f = Forms.Open<T>(code);
            // Clicking the first button of the sheet-code box opens the sheet list; DoEvents lets
            // that window appear before it is searched for among the MDI children.
            Get<ButtonEdit>(f, "txt_SheetCode").PerformClick(Get<ButtonEdit>(f, "txt_SheetCode").Properties.Buttons[0]);
            Application.DoEvents();
            FormSheetList list = ClientSys.User.ParentForm.MdiChildren.OfType<FormSheetList>().Last();
            BindingSource found = Get<BindingSource>(list, "bsList");
            DataGridView grid = Get<DataGridView>(list, "gv_List");
            // First throws when the list does not hold the sheet code.
            int row = Enumerable.Range(0, found.Count).First(i => ((DataRowView)found[i])["SheetCode"].ToString() == sheetCode);
            // The grid row at the same index must show the code, which checks that the grid and
            // the binding source are in the same order before Position selects the sheet.
            Assert.Equal(sheetCode, grid.Rows[row].Cells["colSheetCode"].Value);
            found.Position = row;
            // The question the list asks on OK is answered No, and the editor's bsMain must then
            // hold the chosen sheet.
            Dialogs.Answer(DialogResult.No);
            Get<Button>(list, "btn_OK").PerformClick();
            Dialogs.Reset();
            Assert.Equal(sheetCode, ((DataRowView)Get<BindingSource>(f, "bsMain").Current)["SheetCode"]);
            return f;
        }

        [Fact]
        public void Issue25110_LinesByLookupScanAndRepeat_AreMergedAndSavedWithSums()
        {
            P025.M010.F101 f = Forms.Open<P025.M010.F101>("25110");
            Choose(f, "txt_StoName", "S01");
            Pick(f, "txt_MoveTypeName");
            // A line is entered by style help code and colour help code with F1 2; the two scans
            // add one piece each, and Add then starts a third line with the same style and colour
            // and F1 1.
            Cell(f, "HelpCode", "YLTX");
            Cell(f, "ColorHelpCode", "HS");
            Cell(f, "F1", 2);
            Scan(f, "69000012");
            Scan(f, "69000021");
            Bar(f, "Add");
            Cell(f, "HelpCode", "YLTX");
            Cell(f, "ColorHelpCode", "HS");
            Cell(f, "F1", 1);
            // Cleared so that Single() sees only the box shown during this Save.
            Messages.Clear();
            Say(DialogResult.OK);
            Bar(f, "Save");
            Assert.Contains("序号为3的商品重复", Messages.Single());
            string id = ((DataRowView)Get<BindingSource>(f, "bsMain").Current)["SheetID"].ToString();
            Assert.Equal(2m, Dec("select count(*) from BMT_OtherOutSizeDetail where SheetID = " + id));
            Assert.Equal("3|1|4|396", Forms.Scalar("select F1 || '|' || F2 || '|' || Quantity || '|' || Amount from BMT_OtherOutSizeDetail where SheetID = " + id + " and ColorID = 1"));
            Assert.Equal("5|495|1|1", Forms.Scalar("select Quantity || '|' || Amount || '|' || StoID || '|' || MoveTypeID from BMT_OtherOutSizeSheet where SheetID = " + id));
            Forms.Close(f);
        }

        [Fact]
        public void Issue25110_OpenedFromList_PostUndoPostVoidUndoVoid()
        {
            // A status 0 sheet with F1 2 and F2 1 at 99, so posting should take 2 from GCodeID 11
            // and 1 from GCodeID 12.
            int id = InsertSheet("Out", 1, 0, 2, 1, 99);
            P025.M010.F101 f = OpenByList<P025.M010.F101>("25110", "T" + id);
            // Balances are read after the sheet is loaded and before posting; each later step is
            // checked against them.
            decimal s = Stock(11), m = Stock(12);
            Say(DialogResult.OK);
            Click(f, "btn_OK");
            Assert.Equal(1m, Dec("select StatusID from BMT_OtherOutSizeSheet where SheetID = " + id));
            Assert.Equal(new[] { s - 2, m - 1 }, new[] { Stock(11), Stock(12) });
            Say(DialogResult.OK);
            Click(f, "btn_UndoOK");
            Assert.Equal(0m, Dec("select StatusID from BMT_OtherOutSizeSheet where SheetID = " + id));
            Assert.Equal(new[] { s, m }, new[] { Stock(11), Stock(12) });
            Say(DialogResult.OK);
            PopupClick(f, "btn_Cancel");
            Assert.Equal(2m, Dec("select StatusID from BMT_OtherOutSizeSheet where SheetID = " + id));
            Say(DialogResult.OK);
            PopupClick(f, "btn_UndoCancel");
            Assert.Equal(0m, Dec("select StatusID from BMT_OtherOutSizeSheet where SheetID = " + id));
            // The four status changes must leave four events, read back in EventID order.
            Assert.Equal("2,3,4,5", Forms.Scalar("select group_concat(EventTypeID) from (select EventTypeID from BP_SheetEvent where SheetTypeID = 25110 and SheetID = " + id + " order by EventID)"));
            Forms.Close(f);
        }

        [Fact]
        public void Issue25110_Print_RendersSheetAndLinesAndCountsThePrint()
        {
            // A status 1 sheet with one piece; the print dialog is answered by pressing its 打印
            // button.
            int id = InsertSheet("Out", 1, 1, 1, 0, 99);
            P025.M010.F101 f = Forms.Open<P025.M010.F101>("25110", id.ToString());
            // One second earlier, so a report file written within the same second still counts as
            // new.
            DateTime before = DateTime.Now.AddSeconds(-1);
            Dialogs.Answer(d => { Press(d, "打印"); return true; });
            Bar(f, "Print");
            // Only report files written since the click are read, and Single demands that exactly
            // one of them holds this sheet's code.
            string report = Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "reports"), "R025.M010.R25110_*.html")
                .Where(p => File.GetLastWriteTime(p) >= before).Select(p => File.ReadAllText(p)).Single(t => t.Contains("T" + id));
            Assert.Contains("<h2>BMT_OtherOutSizeDetail</h2>", report);
            // PrintCount must read 1 after this single print.
            Assert.Equal(1m, Dec("select PrintCount from BMT_OtherOutSizeSheet where SheetID = " + id));
            Forms.Close(f);
        }

        [Theory]
        [InlineData("25110", "Out")]
        [InlineData("25120", "In")]
        public void SendPopup_ImportsFileLinesByBarCodeAndStyleSize(string code, string kind)
        {
            // A unique temporary name, so the two theory cases never share a file.
            string file = Path.Combine(Path.GetTempPath(), "j11a-import-" + Guid.NewGuid().ToString("N") + ".txt");
            // Tab-separated file with a header and three lines: a barcode with quantity 2, style
            // T10002 in size M with quantity 1, and the code NOPE, which matches nothing.
            File.WriteAllText(file, "条码\t款号\t尺码\t数量\n69000013\t\t\t2\n\tT10002\tM\t1\nNOPE\t\t\t1\n");
            FormBillEdit f = Forms.Open<FormBillEdit>(code);
            Choose(f, "txt_StoName", "S01");
            PopupClick(f, "btn_SendFromCase");
            // The import window opened by the popup button is the last P001.M070.F001 among the
            // MDI children.
            P001.M070.F001 import = ClientSys.User.ParentForm.MdiChildren.OfType<P001.M070.F001>().Last();
            import.LoadFile(file);
            Messages.Clear();
            Say(DialogResult.OK);
            Press(import, "导入");
            // One box reports two imported lines and names NOPE as well; the import window must be
            // disposed once it has finished.
            Assert.Contains("导入成功 2 条", Messages.Single());
            Assert.Contains("NOPE", Messages.Single());
            Assert.True(import.IsDisposed);
            Bar(f, "Save");
            string id = ((DataRowView)Get<BindingSource>(f, "bsMain").Current)["SheetID"].ToString();
            // Saved lines are read in ColorID order: ColorID 1 holds 2 in F3 from the barcode
            // line, ColorID 2 holds 1 in F2 from the style and size line.
            Assert.Equal("1:0|0|2,2:0|1|0", Forms.Scalar("select group_concat(ColorID || ':' || F1 || '|' || F2 || '|' || F3) from (select * from BMT_Other" + kind + "SizeDetail where SheetID = " + id + " order by ColorID)"));
            File.Delete(file);
            Forms.Close(f);
        }

        [Fact]
        public void Issue25110_PostAndSaveRefusals()
        {
            Messages.Clear();
            // a 3PL storage (S03, option 1007 y) needs the 3PL status 有/无差异收发货
            int threePL = InsertSheet("Out", 3, 0, 1, 0, 99);
            P025.M010.F101 f = Forms.Open<P025.M010.F101>("25110", threePL.ToString());
            // Two answers per post attempt; the refusal is the last box recorded.
            Say(DialogResult.OK);
            Say(DialogResult.OK);
            Click(f, "btn_OK");
            Assert.Equal("3PL状态必须为 有/无差异收发货", Messages.Last());
            Forms.Close(f);
            // a line with goods and no quantity
            int noQuantity = InsertSheet("Out", 1, 0, 0, 0, 99);
            f = Forms.Open<P025.M010.F101>("25110", noQuantity.ToString());
            Say(DialogResult.OK);
            Say(DialogResult.OK);
            Click(f, "btn_OK");
            Assert.StartsWith("序号为[1]的条目信息不全", Messages.Last());
            Forms.Close(f);
            // Neither refused sheet may have left status 0.
            Assert.Equal(0m, Dec("select count(*) from BMT_OtherOutSizeSheet where SheetID in (" + threePL + ", " + noQuantity + ") and StatusID <> 0"));
            // no storage: the new sheet is not saved
            f = Forms.Open<P025.M010.F101>("25110");
            // Scanning on a sheet without storage shows an out-of-stock box, which is answered
            // here.
            Say(DialogResult.OK);
            Scan(f, "69000011");
            Assert.Contains("超出库存", Messages.Last());
            Say(DialogResult.OK);
            Bar(f, "Save");
            Assert.Equal("仓库不能为空！", Messages.Last());
            // SheetID -1 marks the new sheet that was never saved, so the refused Save wrote
            // nothing.
            Assert.Equal("-1", ((DataRowView)Get<BindingSource>(f, "bsMain").Current)["SheetID"].ToString());
            Forms.Close(f);
        }

        [Fact]
        public void Issue25110_WithoutRights_NoNewSheetAndNoPosting()
        {
            // The user id is switched to user 2 and restored in finally, so a failed assertion
            // cannot leave later tests running as that user.
            string user = ClientSys.User.UserID;
            ClientSys.User.UserID = "2";
            try
            {
                P025.M010.F101 f = Forms.Open<P025.M010.F101>("25110");
                // Without the rights no blank sheet is created, posting is disabled and the Save
                // item is hidden.
                Assert.Equal(0, f.ds.Tables["BMT_OtherOutSizeSheet"].Rows.Count);
                Assert.False(Get<SimpleButton>(f, "btn_OK").Enabled);
                Assert.False(((ToolStrip)f.Controls["barMain"]).Items["Save"].Available);
                Forms.Close(f);
            }
            finally
            {
                ClientSys.User.UserID = user;
            }
        }

        [Fact]
        public void Receipt25120_LinesSavedAndPosted_AfterTheBinQuestion()
        {
            P025.M020.F101 f = Forms.Open<P025.M020.F101>("25120");
            Choose(f, "txt_StoName", "S01");
            Pick(f, "txt_MoveTypeID");
            Cell(f, "HelpCode", "YLTX");
            Cell(f, "ColorHelpCode", "HS");
            // F1 2 and F3 3 at price 99, plus one scanned piece: the sheet must total 6 pieces and
            // 6×99=594, with MoveTypeID 3 from the first row of the move-type window.
            Cell(f, "F1", 2);
            Cell(f, "F3", 3);
            Cell(f, "Price", 99);
            Scan(f, "69000021");
            Bar(f, "Save");
            string id = ((DataRowView)Get<BindingSource>(f, "bsMain").Current)["SheetID"].ToString();
            Assert.Equal("6|594|3", Forms.Scalar("select Quantity || '|' || Amount || '|' || MoveTypeID from BMT_OtherInSizeSheet where SheetID = " + id));
            // F1 books to GCodeID 11 and F3 to 13, so posting should add 2 and 3 to these
            // balances.
            decimal s = Stock(11), l = Stock(13);
            Messages.Clear();
            // Two answers: the bin question must be the last box, and because it is answered OK,
            // posting goes on to status 1.
            Say(DialogResult.OK);
            Say(DialogResult.OK);
            Click(f, "btn_OK");
            Assert.Equal("有未指定库位的商品，是否继续过账！", Messages.Last());
            Assert.Equal(1m, Dec("select StatusID from BMT_OtherInSizeSheet where SheetID = " + id));
            Assert.Equal(new[] { s + 2, l + 3 }, new[] { Stock(11), Stock(13) });
            Forms.Close(f);
        }

        [Fact]
        public void Receipt25120_PostRefusals()
        {
            Messages.Clear();
            // no movement type
            int noMoveType = InsertSheet("In", 1, 0, 1, 0, 99);
            Forms.Execute("update BMT_OtherInSizeSheet set MoveTypeID = 0 where SheetID = " + noMoveType);
            P025.M020.F101 f = Forms.Open<P025.M020.F101>("25120", noMoveType.ToString());
            Say(DialogResult.OK);
            Say(DialogResult.OK);
            Click(f, "btn_OK");
            Assert.Equal("移动类型不能为空", Messages.Last());
            Forms.Close(f);
            // a line without price has no amount
            int noPrice = InsertSheet("In", 1, 0, 1, 0, 0);
            f = Forms.Open<P025.M020.F101>("25120", noPrice.ToString());
            Say(DialogResult.OK);
            Say(DialogResult.OK);
            Click(f, "btn_OK");
            Assert.StartsWith("序号为[1]的条目信息不全", Messages.Last());
            Forms.Close(f);
            Assert.Equal(0m, Dec("select count(*) from BMT_OtherInSizeSheet where SheetID in (" + noMoveType + ", " + noPrice + ") and StatusID <> 0"));
        }

        [Fact]
        public void Receipt25120_BarcodeLabels_OneLabelPerPieceAndStyleMarkedUsed()
        {
            int id = InsertSheet("In", 1, 1, 2, 1, 99);
            // IsUse is set to 0 first so that the test can see label printing set it back to 1.
            Forms.Execute("update FGT_GoodsGroup set IsUse = 0 where GoodsGroupID = 1");
            P025.M020.F101 f = Forms.Open<P025.M020.F101>("25120", id.ToString());
            string preview = null;
            // The preview text is taken from the dialog's txtReport box before the dialog is
            // closed with OK.
            Dialogs.Answer(d => { preview = d.Controls["txtReport"].Text; d.DialogResult = DialogResult.OK; return true; });
            Click(f, "btn_PrintBarCode");
            // Label lines follow the [R5080] marker, and each starts with the GCodeID, a tab and
            // the barcode. With F1 2 and F2 1 there are two labels for 11 and one for 12, one per
            // piece.
            string[] labels = preview.Substring(preview.IndexOf("[R5080]")).Split('\n');
            Assert.Equal(2, labels.Count(line => line.StartsWith("11\t69000011")));
            Assert.Equal(1, labels.Count(line => line.StartsWith("12\t69000012")));
            Assert.Equal(1m, Dec("select IsUse from FGT_GoodsGroup where GoodsGroupID = 1"));
            Forms.Close(f);
        }

        [Fact]
        public void Receipt25120_PriceTags_ShowTheSheetLines()
        {
            int id = InsertSheet("In", 1, 1, 2, 1, 99);
            P025.M020.F101 f = Forms.Open<P025.M020.F101>("25120", id.ToString());
            Form tags = null;
            int rows = 0;
            // The window is cancelled after its grid rows are counted, so nothing is printed.
            Dialogs.Answer(d => { tags = d; rows = d.Controls.OfType<DataGridView>().Single().Rows.Count; d.DialogResult = DialogResult.Cancel; return true; });
            Click(f, "btn_PrintPriceColor");
            Assert.Equal("P040.M020.F004", tags.GetType().FullName);
            // The single sheet line gives a single tag row.
            Assert.Equal(1, rows);
            Forms.Close(f);
        }

        [Fact]
        public void Receipt25120_DeleteZeroRenumberAndClear()
        {
            int id = InsertSheet("In", 1, 0, 1, 0, 99);
            // Two more lines: DetailID 2 of ColorID 2 with quantity 0, and DetailID 3 of goods
            // group 2 with F1 4 at 199.
            Forms.Execute("insert into BMT_OtherInSizeDetail (SheetID, DetailID, ShowOrder, GoodsGroupID, ColorID, SizeGroupID, F1, Quantity, Price) values (" + id + ", 2, 2, 1, 2, 1, 0, 0, 99), (" + id + ", 3, 3, 2, 1, 1, 4, 4, 199)");
            P025.M020.F101 f = OpenByList<P025.M020.F101>("25120", "T" + id);
            // The zero-quantity line is removed before renumbering.
            PopupClick(f, "btn_DeleteZero");
            string shown = null;
            Dialogs.Answer(d =>
            {
                // The renumber dialog's rows are read before 确定 confirms them.
                shown = string.Join(",", d.Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ColorName"].Value));
                Press(d, "确定");
                return true;
            });
            PopupClick(f, "btn_ResetNO");
            // Only the two remaining lines are shown, both with the colour name 红色.
            Assert.Equal("红色,红色", shown);
            Bar(f, "Save");
            // After renumbering and saving, DetailID 1 keeps ShowOrder 1 and DetailID 3 gets
            // ShowOrder 2.
            Assert.Equal("1:1,3:2", Forms.Scalar("select group_concat(DetailID || ':' || ShowOrder) from (select * from BMT_OtherInSizeDetail where SheetID = " + id + " order by DetailID)"));
            // Answers the question Clear asks before it removes every line of the saved sheet.
            Say(DialogResult.OK);
            PopupClick(f, "btn_Clear");
            Assert.Equal(0m, Dec("select count(*) from BMT_OtherInSizeDetail where SheetID = " + id));
            Forms.Close(f);
        }

        [Fact]
        public void Receipt25120_VoidUndoVoid_EventListShowsEveryEventOfTheSheet()
        {
            int id = InsertSheet("In", 1, 0, 1, 0, 99);
            P025.M020.F101 f = Forms.Open<P025.M020.F101>("25120", id.ToString());
            Say(DialogResult.OK);
            PopupClick(f, "btn_Cancel");
            Assert.Equal(2m, Dec("select StatusID from BMT_OtherInSizeSheet where SheetID = " + id));
            Say(DialogResult.OK);
            PopupClick(f, "btn_UndoCancel");
            Assert.Equal(0m, Dec("select StatusID from BMT_OtherInSizeSheet where SheetID = " + id));
            Messages.Clear();
            Say(DialogResult.OK);
            Say(DialogResult.OK);
            Click(f, "btn_OK");
            // Void, undo void and post leave three events, expected in EventID order as 4, 5 and
            // 2.
            Assert.Equal("4,5,2", Forms.Scalar("select group_concat(EventTypeID) from (select EventTypeID from BP_SheetEvent where SheetTypeID = 25120 and SheetID = " + id + " order by EventID)"));
            PopupClick(f, "btn_ViewEvent");
            // The event window is the newest MDI child, and its grid must list the same three
            // events.
            Form events = ClientSys.User.ParentForm.MdiChildren.Last();
            Assert.Equal("P001.M050.F001", events.GetType().FullName);
            Assert.Equal(3, events.Controls.OfType<DataGridView>().Single().Rows.Count);
            Forms.Close(events);
            Forms.Close(f);
        }
    }
}
