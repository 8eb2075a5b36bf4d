using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using F001 = P025.M050.F001;
using static Tests.Forms;

namespace Tests
{
    /// <summary>25050 transfer receive (P025.M050.F001), its browser 25051 and the copy from transfer sends 25052.</summary>
    [Collection("server")]
    public class P025ReceiveTests
    {
        /// <summary>
        /// NonPublic is included because the form's event handlers and controls are private.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// Static, so it collects messages across tests; tests clear it just before the action
        /// whose messages they compare.
        /// </summary>
        private static readonly List<string> Messages = new List<string>();

        /// <summary>Runs a handler of the form as its button or menu does.</summary>
        private static void Call(object form, string method, params object[] args)
        {
            // Takes the first method with this name and argument count, so overloads that differ
            // only in parameter types cannot be told apart here.
            form.GetType().GetMethods(All).First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(form, args);
        }

        private static void Click(object form, string handler)
        {
            // Event handlers are called with a null sender, so a handler that reads its sender
            // would not behave as it does on a real click.
            Call(form, handler, null, EventArgs.Empty);
        }

        /// <summary>The next message box is answered with result; its text (Mono keeps it in msgbox_text) goes to Messages.</summary>
        private static void Answer(DialogResult result)
        {
            // Each call answers one message box; the tests call it once for every box they expect
            // the next action to show.
            Dialogs.Answer(m =>
            {
                Messages.Add(Dialogs.Text(m));
                m.DialogResult = result;
                return true;
            });
        }

        private static DataRowView Header(F001 f)
        {
            return (DataRowView)Get<BindingSource>(f, "bsMain").Current;
        }

        private static object Db(string sql)
        {
            return Forms.Scalar(sql);
        }

        private static decimal Stock(int sto, int gcode)
        {
            object v = Db("select BalQuantity from View_JXC_New where StoID=" + sto + " and GCodeID=" + gcode);
            // A goods code with no balance row yet counts as 0, so the before and after comparison
            // also works for a storage that never held the goods.
            return v == null || v is DBNull ? 0 : Convert.ToDecimal(v);
        }

        /// <summary>Types a goods code into a line's 编码 cell and presses Enter, as the user does.</summary>
        private static void TypeCode(F001 f, int row, string code, decimal quantity)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gv = Get<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gv_Detail");
            gv.FocusedRowHandle = row;
            gv.FocusedColumn = gv.Columns["GCodeCode"];
            // The cell editor must be open before typing; otherwise there is no ActiveEditor to
            // fill.
            gv.ShowEditor();
            DevExpress.XtraEditors.BaseEdit ed = gv.ActiveEditor;
            ed.EditValue = code;
            // Marked modified so the value is taken as user input when the editor closes.
            ed.IsModified = true;
            // OnKeyDown is protected, so Enter is sent through reflection; this runs the same
            // goods code lookup as a real key press.
            typeof(Control).GetMethod("OnKeyDown", All).Invoke(ed, new object[] { new KeyEventArgs(Keys.Enter) });
            // Quantity is set after the code has been resolved, directly on the bound detail row.
            gv.CloseEditor();
            ((DataRowView)Get<BindingSource>(f, "bsDetail")[row])["Quantity"] = quantity;
        }

        /// <summary>A new 25050 sheet (门店退仓 S02 -> receiveSto) with lines typed by goods code, saved with 保存.</summary>
        private static F001 NewSheet(int receiveSto, params object[] codeQuantity)
        {
            F001 f = Forms.Open<F001>("25050");
            DataRowView h = Header(f);
            h["ReasonID"] = 2; h["ReasonCode"] = "M02"; h["ReasonName"] = "门店退仓";
            h["SendStorageID"] = 2; h["SendStorageCode"] = "S02"; h["SendStorageName"] = "一号店仓";
            h["ReceiveStorageID"] = receiveSto;
            // Arguments come in code and quantity pairs; an odd count throws at i + 1. For example
            // ("T10001-M", 3, "T10002-L", 2) fills rows 0 and 1.
            for (int i = 0; i < codeQuantity.Length; i += 2)
            {
                // A new sheet already has one empty line, so only the lines after the first need
                // Add.
                if (i > 0)
                {
                    f.Add();
                }
                TypeCode(f, i / 2, (string)codeQuantity[i], Convert.ToDecimal(codeQuantity[i + 1]));
            }
            Assert.True(f.Save());
            return f;
        }

        [Fact]
        public void NewSheet_LinesByGoodsCode_SaveWritesCodeAndSums()
        {
            F001 f = NewSheet(1, "T10001-M", 3, "T10002-L", 2);
            string code = Get<DevExpress.XtraEditors.ButtonEdit>(f, "txt_SheetCode").Text;
            // The header Quantity is the sum of the lines, 3 + 2 = 5.
            Assert.Equal("5.00|495.00|2|1", Convert.ToString(Db("select printf('%.2f|%.2f|', Quantity, Amount) || ReasonID || '|' || ReceiveStorageID from BMT_MoveReceiveSheet where SheetCode='" + code + "'")));
            // Lines keep the order they were typed in (ShowOrder), not the order of their ids.
            Assert.Equal("12,23", Convert.ToString(Db("select group_concat(GCodeID) from (select d.GCodeID from BMT_MoveReceiveDetail d join BMT_MoveReceiveSheet h on h.SheetID=d.SheetID where h.SheetCode='" + code + "' order by d.ShowOrder)")));
            f.Refresh();
            // After Refresh the form shows a header with SheetID -1, the id an unsaved sheet
            // carries.
            Assert.Equal(-1, Convert.ToInt32(Header(f)["SheetID"]));
            f.Clear();
            Assert.Equal(0, f.ds.Tables["BMT_MoveReceiveSheet"].Rows.Count);
            Forms.Close(f);
        }

        [Fact]
        public void Post_UndoPost_Void_UndoVoid_MoveStatusAndStock()
        {
            F001 f = NewSheet(4, "P20001-M", 2);
            int id = Convert.ToInt32(Header(f)["SheetID"]);
            // Read after saving but before posting, because only posting changes the stock of
            // storage 4.
            decimal before = Stock(4, 32);
            Answer(DialogResult.OK);
            Get<DevExpress.XtraEditors.SimpleButton>(f, "btn_OK").PerformClick();
            // Posting sets status 1, undoing it returns 0, voiding sets 2, and undoing the void
            // returns 0 again.
            Assert.Equal(1, Convert.ToInt32(Db("select StatusID from BMT_MoveReceiveSheet where SheetID=" + id)));
            Assert.Equal(before + 2, Stock(4, 32));
            Answer(DialogResult.OK);
            Get<DevExpress.XtraEditors.SimpleButton>(f, "btn_UndoOK").PerformClick();
            Assert.Equal(0, Convert.ToInt32(Db("select StatusID from BMT_MoveReceiveSheet where SheetID=" + id)));
            Assert.Equal(before, Stock(4, 32));
            Answer(DialogResult.OK);
            Click(f, "btn_Cancel_Click");
            Assert.Equal(2, Convert.ToInt32(Db("select StatusID from BMT_MoveReceiveSheet where SheetID=" + id)));
            Answer(DialogResult.OK);
            Click(f, "btn_UndoCancel_Click");
            Assert.Equal(0, Convert.ToInt32(Db("select StatusID from BMT_MoveReceiveSheet where SheetID=" + id)));
            // 保存 (1) is logged before the sheet gets its SheetID, so it carries -1
            Assert.Equal("0,2,3,4,5", Convert.ToString(Db("select group_concat(EventTypeID) from (select EventTypeID from BP_SheetEvent where SheetTypeID=25050 and SheetID=" + id + " order by EventID)")));
            Forms.Close(f);
        }

        [Theory]
        [InlineData("SendStorageID", "未选择发货仓库")]
        [InlineData("ReceiveStorageID", "未选择接收仓库")]
        [InlineData("ReasonID", "未选择移库原因")]
        [InlineData("Quantity", "序号为[1]的条目信息不全，请检查:\r\n商品（必选）\r\n数量（大于零）\r\n")]
        public void Post_RefusesIncompleteSheet(string column, string message)
        {
            F001 f = NewSheet(1, "T10001-S", 1);
            int id = Convert.ToInt32(Header(f)["SheetID"]);
            // A zero quantity makes the line incomplete; for the other cases an id of -1 means
            // nothing is chosen.
            if (column == "Quantity")
            {
                f.ds.Tables["BMT_MoveReceiveDetail"].Select("SheetID=" + id)[0]["Quantity"] = 0;
            }
            else
            {
                Header(f)[column] = -1;
            }
            Messages.Clear();
            Answer(DialogResult.OK);
            Click(f, "btn_OK_Click");
            // Exactly one box is expected, the refusal, and the sheet stays unposted.
            Assert.Equal(new[] { message }, Messages);
            Assert.Equal(0, Convert.ToInt32(Db("select StatusID from BMT_MoveReceiveSheet where SheetID=" + id)));
            Forms.Close(f);
        }

        [Fact]
        public void Save_MergesRepeatedGoodsWithMessage()
        {
            F001 f = NewSheet(1, "T10001-XL", 1);
            f.Add();
            TypeCode(f, 1, "T10001-XL", 2);
            Messages.Clear();
            Answer(DialogResult.OK);
            Assert.True(f.Save());
            Assert.Equal(new[] { "序号为1、2、的商品重复,系统将自动合并！" }, Messages);
            // The repeated goods end up as a single line with quantity 1 + 2 = 3.
            Assert.Equal("1:3", Convert.ToString(Db("select count(*) || ':' || cast(sum(Quantity) as int) from BMT_MoveReceiveDetail where SheetID=" + Header(f)["SheetID"])));
            Forms.Close(f);
        }

        [Fact]
        public void Post_Into3PLStorageWaitsForThe3PLConfirmation()
        {
            F001 f = NewSheet(3, "T10002-S", 4);
            int id = Convert.ToInt32(Header(f)["SheetID"]);
            Messages.Clear();
            Answer(DialogResult.OK);
            Click(f, "btn_OK_Click");
            // Storage 3 takes part in 3PL, so posting is refused while the 3PL status is still at
            // its start value.
            Assert.Equal(new[] { "3PL状态必须为 有/无差异收发货" }, Messages);
            Click(f, "btn_3PL_Click");
            Assert.Equal(2, Convert.ToInt32(Db("select LogisticsStatusID from BMT_MoveReceiveSheet where SheetID=" + id)));
            // The post button stays disabled while the 3PL status is 2.
            Assert.False(Get<DevExpress.XtraEditors.SimpleButton>(f, "btn_OK").Enabled);
            Click(f, "btn_Init3PL_Click");
            Assert.Equal(0, Convert.ToInt32(Db("select LogisticsStatusID from BMT_MoveReceiveSheet where SheetID=" + id)));
            // Only after this confirmation does posting succeed; it leaves 3PL status 6.
            Click(f, "btn_3PLOK_Click");
            Answer(DialogResult.OK);
            Click(f, "btn_OK_Click");
            Assert.Equal("1|6", Convert.ToString(Db("select StatusID || '|' || LogisticsStatusID from BMT_MoveReceiveSheet where SheetID=" + id)));
            Forms.Close(f);
        }

        [Fact]
        public void PostButton_NeedsThePostRight()
        {
            // The right is removed for user 1 only for this test; the finally block restores it
            // for the other tests sharing the server.
            Forms.Execute("delete from FOR_UserRight where UserID=1 and RightCode='25050001'");
            try
            {
                F001 f = NewSheet(1, "T10002-M", 1);
                Assert.False(Get<DevExpress.XtraEditors.SimpleButton>(f, "btn_OK").Enabled);
                Assert.True(Get<DevExpress.XtraEditors.SimpleButton>(f, "btn_Cancel").Enabled);
                Forms.Close(f);
            }
            finally
            {
                Forms.Execute("insert into FOR_UserRight (UserID, RightCode) values (1, '25050001')");
            }
        }

        [Fact]
        public void Browse_SearchListsSheetsAndOpensTheChosenOneWithLines()
        {
            F001 a = NewSheet(1, "T10001-L", 6);
            string code = Get<DevExpress.XtraEditors.ButtonEdit>(a, "txt_SheetCode").Text;
            Forms.Close(a);
            P025.M050.F002 b = Forms.Open<P025.M050.F002>("25051");
            Get<DevExpress.XtraEditors.TextEdit>(b, "txtSheetID").Text = code;
            b.Search();
            Assert.Equal(new[] { code }, b.ds.Tables["BMT_MoveReceiveSheet"].Rows.Cast<DataRow>().Select(r => (string)r["SheetCode"]));
            Click(b, "btn_OK_Click");
            // The browser opens the chosen sheet as a new MDI child, so the newest child is the
            // one just opened.
            F001 f = ClientSys.User.ParentForm.MdiChildren.OfType<F001>().Last();
            Assert.Equal(code, Header(f)["SheetCode"]);
            Assert.Equal(new[] { "T10001-L" }, f.ds.Tables["BMT_MoveReceiveDetail"].Rows.Cast<DataRow>().Select(r => (string)r["GCodeCode"]));
            Forms.Close(f);
            Forms.Close(b);
        }

        [Fact]
        public void Editor_ALineAddedBeforeMovingToASheetNotReadYetIsSavedAfterComingBack()
        {
            F001 a = NewSheet(1, "T10001-M", 1);
            F001 b = NewSheet(1, "T10002-M", 1);
            // both headers handed to one editor, as the browser does; only the shown sheet's lines are read
            P025.M050.DSF001 ds = new P025.M050.DSF001();
            ds.Merge(a.ds.Tables["BMT_MoveReceiveSheet"]);
            ds.Merge(b.ds.Tables["BMT_MoveReceiveSheet"]);
            BindingSource bs = new BindingSource(ds, "BMT_MoveReceiveSheet");
            bs.Position = bs.Find("SheetID", Header(a)["SheetID"]);
            object other = Header(b)["SheetID"];
            Forms.Close(a);
            Forms.Close(b);
            F001 f = Forms.Open<F001>("25050", ds, bs);
            f.Add();
            TypeCode(f, 1, "T10002-L", 2);
            // not saved yet when asked on leaving, nor on coming back
            Answer(DialogResult.No);
            Answer(DialogResult.No);
            f.Next();
            Assert.Equal(other, Header(f)["SheetID"]);
            // Coming back to the first sheet must keep the unsaved line, so the saved lines are
            // the original 12 plus the added 23.
            f.Previous();
            Assert.True(f.Save());
            Assert.Equal("12,23", Convert.ToString(Db("select group_concat(GCodeID) from (select GCodeID from BMT_MoveReceiveDetail where SheetID=" + Header(f)["SheetID"] + " order by ShowOrder)")));
            Forms.Close(f);
        }

        [Fact]
        public void Copy_FromPostedSend_BringsRefLinesAndPostingCountsThem()
        {
            // A posted send sheet whose lines have RefCount and RefQuantity 0, so the counts
            // written by the receive posting can be read afterwards.
            Forms.Execute("insert into BMT_MoveSendSheet (SheetID, SheetCode, SheetDate, AccDate, PeriodDate, MakerID, AuditorID, SheetLocID, SendStorageID, ReceiveStorageID, StatusID, ReasonID, Quantity, Amount, SheetPropertyID, ReceiveLocID, LogisticsStatusID) values (9310, '2612019310', '2026-12-01', '2026-12-01', '2026-12-01', 1, 1, 2, 2, 1, 1, 2, 4, 396, 1, 1, 0)");
            Forms.Execute("insert into BMT_MoveSendDetail (SheetID, DetailID, ShowOrder, GCodeID, Price, Discount, Quantity, RefCount, RefQuantity) values (9310, 1, 1, 14, 99, 100, 4, 0, 0), (9310, 2, 2, 15, 99, 100, 1, 0, 0)");
            F001 f = Forms.Open<F001>("25050");
            Click(f, "btn_Copy_ItemClick");
            // Pumps pending messages so the copy browser opened by the click is listed among the
            // MDI children.
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
            }
            P025.M050.F003 c = ClientSys.User.ParentForm.MdiChildren.OfType<P025.M050.F003>().Last();
            Get<DevExpress.XtraEditors.TextEdit>(c, "txtSheetID").Text = "2612019310";
            // Moves the start of the search range back so the inserted sheet's date falls inside
            // it.
            Get<DevExpress.XtraEditors.DateEdit>(c, "de_StartDate").EditValue = new DateTime(2026, 1, 1);
            c.Search();
            c.ds.Tables["BMT_MoveSendSheet"].Rows[0]["IsSelect"] = true;
            // Only detail 1 is picked, so the copy carries just goods 14 with quantity 4 and
            // detail 2 stays unreferenced.
            c.ds.Tables["BMT_MoveSendDetail"].Select("DetailID=1")[0]["IsSelect"] = true;
            Answer(DialogResult.OK);
            Answer(DialogResult.OK);
            Click(c, "btn_Copy_Click");
            // The copied sheet is found by SendLocID 2, the SheetLocID of the inserted send sheet.
            DataRow copy = f.ds.Tables["BMT_MoveReceiveSheet"].Select("SendLocID=2")[0];
            Assert.Equal("14|9310|2612019310|1|25040|4", Convert.ToString(Db("select GCodeID || '|' || RefSheetID || '|' || RefSheetCode || '|' || RefDetailID || '|' || RefSheetTypeID || '|' || cast(Quantity as int) from BMT_MoveReceiveDetail where SheetID=" + copy["SheetID"])));
            f.Last();
            Assert.Equal(copy["SheetID"], Header(f)["SheetID"]);
            Answer(DialogResult.OK);
            Click(f, "btn_OK_Click");
            // Posting counts one receipt of 4 against detail 1 and leaves detail 2 at 0.
            Assert.Equal("1|4,0|0", Convert.ToString(Db("select group_concat(RefCount || '|' || RefQuantity) from BMT_MoveSendDetail where SheetID=9310")));
            Forms.Close(f);
        }

        [Fact]
        public void ImportFromFile_And_BatchImport_GoThroughTheServerProcedures()
        {
            F001 f = NewSheet(1, "T10002-XL", 1);
            int id = Convert.ToInt32(Header(f)["SheetID"]);
            string file = Path.Combine(Path.GetTempPath(), "j50-import-" + Guid.NewGuid().ToString("N") + ".txt");
            // Tab-separated text file: a header row followed by one line of style, size and
            // quantity.
            File.WriteAllText(file, "款号\t尺码\t数量\r\nP20001\tL\t7\r\n");
            Click(f, "btn_SendFromCase_Click");
            P001.M070.F001 imp = ClientSys.User.ParentForm.MdiChildren.OfType<P001.M070.F001>().Last();
            imp.LoadFile(file);
            Answer(DialogResult.OK);
            Click(imp, "btn_Import_Click");
            // The imported line is appended after the existing one, 24:1 then 33:7.
            Assert.Equal("24:1,33:7", Convert.ToString(Db("select group_concat(GCodeID || ':' || cast(Quantity as int)) from (select * from BMT_MoveReceiveDetail where SheetID=" + id + " order by ShowOrder)")));

            File.WriteAllText(file, "移库原因\t发出仓\t接收仓\t备注\t款号\t尺码\t数量\r\nM03\tS01\tS04\tj50批量\tT10002\tM\t9\r\n");
            Click(f, "btn_Batch_Click");
            P001.M130.F001 batch = ClientSys.User.ParentForm.MdiChildren.OfType<P001.M130.F001>().Last();
            batch.LoadFile(file);
            Answer(DialogResult.OK);
            Click(batch, "btn_Import_Click");
            // Batch import creates its own sheet from the codes in the row (M03, S01, S04) rather
            // than adding lines to the open one.
            Assert.Equal("1|4|3|22:9", Convert.ToString(Db("select h.SendStorageID || '|' || h.ReceiveStorageID || '|' || h.ReasonID || '|' || d.GCodeID || ':' || cast(d.Quantity as int) from BMT_MoveReceiveSheet h join BMT_MoveReceiveDetail d on d.SheetID=h.SheetID where h.ReceiveStorageID=4 and d.GCodeID=22")));
            File.Delete(file);
            Forms.Close(f);
        }

        [Fact]
        public void LineTools_DeleteZero_Discount_ClearLines_AndPrintCountsThePrint()
        {
            F001 f = NewSheet(1, "P20001-XL", 2);
            int id = Convert.ToInt32(Header(f)["SheetID"]);
            f.Add();
            // A zero quantity line is what btn_DeleteZero removes, so one line is left.
            TypeCode(f, 1, "P20001-XXL", 0);
            Click(f, "btn_DeleteZero_Click");
            Assert.True(f.Save());
            Assert.Equal(1, Convert.ToInt32(Db("select count(*) from BMT_MoveReceiveDetail where SheetID=" + id)));
            Dialogs.Answer(m =>
            {
                Get<TextBox>(m, "txt_Discount").Text = "80";
                Call(m, "btn_OK_Click", null, EventArgs.Empty);
                return true;
            });
            Click(f, "btn_Discount_Click");
            Assert.True(f.Save());
            Assert.Equal(80, Convert.ToInt32(Db("select Discount from BMT_MoveReceiveDetail where SheetID=" + id)));
            Dialogs.Answer(m =>
            {
                // The print button sits one level down inside the box's controls and is found by
                // its caption.
                m.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).OfType<Button>().First(b => b.Text == "打印").PerformClick();
                return true;
            });
            f.Print();
            Assert.Equal(1, Convert.ToInt32(Db("select PrintCount from BMT_MoveReceiveSheet where SheetID=" + id)));
            // Earlier runs leave report files behind, so the newest one by write time is read.
            string report = Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "reports"), "R025.M050.R25050_*.html").OrderBy(File.GetLastWriteTime).Last();
            string page = File.ReadAllText(report);
            Assert.Contains((string)Header(f)["SheetCode"], page);
            Assert.Contains("P20001-XL", page);
            Answer(DialogResult.OK);
            // Clearing the lines changes the database without a Save.
            Click(f, "btn_Clear_Click");
            Assert.Equal(0, Convert.ToInt32(Db("select count(*) from BMT_MoveReceiveDetail where SheetID=" + id)));
            Forms.Close(f);
        }
    }
}
