using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClientSys;
using Xunit;
using static Tests.Forms;

namespace Tests
{
    /// <summary>25010 other goods-issue (P025.M010.F001, browser 25011) and 25020 other goods-receipt (P025.M020.F001, list 25021).</summary>
    [Collection("server")]
    public class P025OtherInOutTests
    {
        /// <summary>
        /// NonPublic is included because the Click handlers and editor overrides the tests reach
        /// are not public.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public P025OtherInOutTests()
        {
            // Said is static, so it is emptied for every test; otherwise a message text from an
            // earlier test could satisfy a later assertion. The shared "server" collection keeps
            // these tests from running in parallel on the list.
            Said.Clear();
        }

        private static object Call(object o, string method, params object[] args)
        {
            // Walking the base chain with DeclaredOnly finds private methods declared on base
            // types, which GetMethods on the derived type does not return.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                // Methods are matched by name and parameter count only. If two overloads have the
                // same count, the first one reflection returns is called.
                MethodInfo m = t.GetMethods(All | BindingFlags.DeclaredOnly).FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length);
                if (m != null)
                {
                    // Unwrapping the invocation exception lets a test see the handler's own
                    // exception type rather than the reflection wrapper.
                    try { return m.Invoke(o, args); }
                    catch (TargetInvocationException ex) { throw ex.InnerException; }
                }
            }
            // Reached only when no type in the chain declares a matching method.
            throw new MissingMethodException(method);
        }

        /// <summary>Texts of the message boxes answered by Reply.</summary>
        private static readonly System.Collections.Generic.List<string> Said = new System.Collections.Generic.List<string>();

        /// <summary>The next message box is answered with result; its text goes into Said.</summary>
        private static void Reply(DialogResult result)
        {
            // Each Reply answers exactly one box. A test therefore queues one Reply per message
            // box its next action shows, e.g. two before a post that first asks and then refuses.
            Dialogs.Answer(f =>
            {
                Said.Add(Dialogs.Text(f));
                f.DialogResult = result;
                return true;
            });
        }

        /// <summary>Clicks a button of the form as its Click handler does.</summary>
        private static void Click(Form f, string button)
        {
            // The handler gets a null sender, as in the handlers' own (object, EventArgs)
            // signature. DoEvents runs messages queued by the handler before the test asserts.
            Call(f, button + "_Click", null, EventArgs.Empty);
            Application.DoEvents();
        }

        /// <summary>Types a code into a header popup editor and leaves it (the popup takes the one matching row).</summary>
        private static void Type(Form f, string editor, string code)
        {
            DevExpress.XtraEditors.BaseEdit e = Get<DevExpress.XtraEditors.BaseEdit>(f, editor);
            e.EditValue = code;
            // A value set in code does not count as user input for the editor. The flag makes the
            // leave handling treat it as typed, so the popup lookup runs.
            e.IsModified = true;
            // Calling OnLeave directly runs the lookup without moving focus, so the form need not
            // be focused.
            Call(e, "OnLeave", EventArgs.Empty);
        }

        /// <summary>Types a goods code into the current line's code cell and confirms it.</summary>
        private static void TypeCode(Form f, string code)
        {
            // The editor is created from the code cell's repository item, so it raises that item's
            // handlers for the current detail line.
            DevExpress.XtraEditors.BaseEdit e = Get<DevExpress.XtraEditors.Repository.RepositoryItem>(f, "popbtn_GCodeCode").CreateEditor();
            e.EditValue = code;
            e.IsModified = true;
            // The Cancel flag of the validation is not checked here; the tests assert on the
            // line's fields instead.
            Call(e, "OnValidating", new CancelEventArgs());
        }

        /// <summary>
        /// Current is null when the binding source is empty, so callers that index the result fail
        /// there.
        /// </summary>
        private static DataRowView Current(Form f, string bs)
        {
            return (DataRowView)Get<BindingSource>(f, bs).Current;
        }

        private static decimal Stock(int sto, int gcode)
        {
            object v = Forms.Scalar("select BalQuantity from BMT_Stock where StoID=" + sto + " and GCodeID=" + gcode);
            // Gives 0 both when the stock row is missing and when its balance is NULL.
            return v == null || v is DBNull ? 0 : Convert.ToDecimal(v);
        }

        private static string Value(string sql)
        {
            // Both a missing result and NULL come back as an empty string, never as null.
            return Convert.ToString(Forms.Scalar(sql));
        }

        /// <summary>A saved active sheet of the form: storage, move type and one line per code with its quantity.</summary>
        private static T NewSheet<T>(string code, string sto, string moveType, params object[] lines) where T : HX.PublicModule.FormBase
        {
            // The lines array holds code and quantity pairs. An odd length fails on lines[i + 1].
            T f = Forms.Open<T>(code);
            // The issue form names its storage popup pceb_OutStoID; every other code uses
            // pceb_Storage.
            Type(f, code == "25010" ? "pceb_OutStoID" : "pceb_Storage", sto);
            Type(f, "pceb_MoveTypeID", moveType);
            for (int i = 0; i < lines.Length; i += 2)
            {
                // A newly opened sheet already has one empty line, so Add is needed only from the
                // second pair on.
                if (i > 0) f.Add();
                TypeCode(f, (string)lines[i]);
                // The quantity is set after TypeCode because the code lookup fills the current
                // line.
                Current(f, "bsDetail")["Quantity"] = lines[i + 1];
            }
            Assert.True(f.Save());
            return f;
        }

        /// <summary>The sheet opened again in a new editor window from the rows of f, as the browser hands them over.</summary>
        private static T Reopen<T>(T f) where T : HX.PublicModule.FormBase
        {
            // The copy is a new instance of the same typed DataSet. Merge copies the rows, so the
            // new editor does not share f's tables.
            DataSet ds = (DataSet)Activator.CreateInstance(f.ds.GetType());
            ds.Merge(f.ds);
            BindingSource bs = new BindingSource(ds, f.MainTableName);
            // The new binding source starts on the sheet f was showing.
            bs.Position = Get<BindingSource>(f, "bsMain").Position;
            return Forms.Open<T>(f is P025.M010.F001 ? "25010" : "25020", ds, bs);
        }

        private static int SheetID(Form f)
        {
            // An unsaved or refused sheet reads as -1, as the assertions after a refused save and
            // a Refresh show.
            return Convert.ToInt32(Current(f, "bsMain")["SheetID"]);
        }

        private static DataRow[] Lines(HX.PublicModule.FormBase f)
        {
            // Only the current sheet's lines, ordered by ShowOrder, the order the renumber dialog
            // changes.
            return f.ds.Tables[f.DetailTableName].Select("SheetID=" + SheetID(f), "ShowOrder");
        }

        /// <summary>Runs act with the session user set to userID.</summary>
        private static void AsUser(string userID, Action act)
        {
            string old = User.UserID;
            User.UserID = userID;
            // The user is restored in finally, so a failing action cannot leave later tests
            // running as userID.
            try { act(); }
            finally { User.UserID = old; }
        }

        // ===== 25010 other goods-issue =====

        [Fact]
        public void OtherOut_NewSheetThroughPopupsAndCodeCell_SavesSerialCodeAndTotals()
        {
            P025.M010.F001 f = Forms.Open<P025.M010.F001>("25010");
            Type(f, "pceb_OutStoID", "S01");
            Type(f, "pceb_MoveTypeID", "O01");
            // Typed in lower case; the assertion below expects the stored upper-case code, so the
            // lookup ignores case.
            TypeCode(f, "t10002-m");
            DataRowView line = Current(f, "bsDetail");
            Assert.Equal("T10002-M", line["GCodeCode"]);
            Assert.Equal(40m, Convert.ToDecimal(line["OutPrice"]));
            line["Quantity"] = 2;
            Assert.True(f.Save());

            int id = SheetID(f);
            Assert.True(id > 0);
            Assert.Equal(Value("select SheetCode from BMT_OtherOutSheet where SheetID=" + id), Current(f, "bsMain")["SheetCode"].ToString());
            // The header amount is the sum of the lines: Quantity 2 x OutPrice 40 = 80.
            Assert.Equal("1|1|2|80", Value("select OutStoID || '|' || MoveTypeID || '|' || cast(Quantity as int) || '|' || cast(Amount as int) from BMT_OtherOutSheet where SheetID=" + id));
            Assert.Equal("22|2|40", Value("select GCodeID || '|' || cast(Quantity as int) || '|' || cast(OutPrice as int) from BMT_OtherOutDetail where SheetID=" + id));
            Forms.Close(f);
        }

        [Fact]
        public void OtherOut_RefreshClearAndNavigationThroughTheBrowsedSheets()
        {
            P025.M010.F001 a = NewSheet<P025.M010.F001>("25010", "S04", "O02", "T10001-S", 1);
            P025.M010.F001 b = NewSheet<P025.M010.F001>("25010", "S04", "O02", "T10001-L", 2, "T10001-XL", 3);
            P025.M010.F002 browse = Forms.Open<P025.M010.F002>("25011");
            Get<DevExpress.XtraEditors.BaseEdit>(browse, "pceb_StoName").EditValue = "次品仓";
            browse.Search();
            // At least two rows, because the database is shared and earlier tests may have saved
            // sheets in the same storage.
            Assert.True(browse.ds.Tables["BMT_OtherOutSheet"].Rows.Count >= 2);
            Click(browse, "btn_OK");
            // The browser opens its editor as the newest MDI child of that type.
            P025.M010.F001 f = User.ParentForm.MdiChildren.OfType<P025.M010.F001>().Last();
            f.First();
            // The browsed list starts with the later sheet, so First gives b and Next gives a.
            Assert.Equal(SheetID(b), SheetID(f));
            Assert.Equal(2, Lines(f).Length);
            f.Next();
            Assert.Equal(SheetID(a), SheetID(f));
            Assert.Equal("T10001-S", Lines(f)[0]["GCodeCode"]);
            f.Previous();
            Assert.Equal(SheetID(b), SheetID(f));

            f.Clear();
            Assert.Equal(0, f.ds.Tables["BMT_OtherOutSheet"].Rows.Count);
            a.Refresh();
            // After Refresh the form holds one blank new sheet, which reads as -1.
            Assert.Equal(-1, SheetID(a));
            Assert.Equal(1, a.ds.Tables["BMT_OtherOutSheet"].Rows.Count);
            foreach (Form x in new Form[] { a, b, browse, f }) Forms.Close(x);
        }

        [Fact]
        public void OtherOut_RefusesSaveWithoutStorageAndPostWithoutCompleteLines()
        {
            P025.M010.F001 f = Forms.Open<P025.M010.F001>("25010");
            Type(f, "pceb_MoveTypeID", "O01");
            TypeCode(f, "T10001-M");
            // The refused save shows a box, so its answer is queued before Save.
            Reply(DialogResult.OK);
            f.Save();
            Assert.Contains("未选择仓库或仓库类型", Said);
            // A refused save never assigns a SheetID.
            Assert.Equal(-1, SheetID(f));

            Type(f, "pceb_OutStoID", "S04");
            Assert.True(f.Save());
            Reply(DialogResult.OK);
            Reply(DialogResult.OK);
            Click(f, "btn_OK");
            Assert.Contains(Said, s => s.Contains("序号为[1]的条目信息不全"));

            Reply(DialogResult.OK);
            Click(f, "btn_Clear");
            Assert.Equal(0, Get<BindingSource>(f, "bsDetail").Count);
            Reply(DialogResult.OK);
            Reply(DialogResult.OK);
            Click(f, "btn_OK");
            Assert.Contains(Said, s => s.Contains("单据明细条目不能为空"));
            // StatusID stays 0: a refused post books nothing.
            Assert.Equal("0", Value("select StatusID from BMT_OtherOutSheet where SheetID=" + SheetID(f)));
            Forms.Close(f);
        }

        [Fact]
        public void OtherOut_PostUndoPostVoidAndUndoVoid_BookStock()
        {
            P025.M010.F001 f = NewSheet<P025.M010.F001>("25010", "S01", "O01", "T10001-XXL", 4);
            int id = SheetID(f);
            decimal before = Stock(1, 15);
            Reply(DialogResult.OK);
            Click(f, "btn_OK");
            Assert.Equal("1", Value("select StatusID from BMT_OtherOutSheet where SheetID=" + id));
            // Posting an issue of 4 lowers the booked balance by 4; undoing it restores the
            // balance.
            Assert.Equal(before - 4, Stock(1, 15));
            // The assertions in this test read StatusID as 0 unposted, 1 posted and 2 voided.
            Assert.Equal(1, Convert.ToInt32(Current(f, "bsMain")["StatusID"]));
            Assert.Single(Lines(f));

            Reply(DialogResult.OK);
            Click(f, "btn_UndoOK");
            Assert.Equal("0", Value("select StatusID from BMT_OtherOutSheet where SheetID=" + id));
            Assert.Equal(before, Stock(1, 15));

            Forms.Close(f);
            // The void and undo-void are done in a second editor that is loaded from the same
            // rows.
            f = Reopen(f);
            Assert.True(Get<Control>(f, "btn_Cancel").Enabled);
            Reply(DialogResult.OK);
            Click(f, "btn_Cancel");
            Assert.Equal("2", Value("select StatusID from BMT_OtherOutSheet where SheetID=" + id));
            Assert.True(Get<Control>(f, "btn_UndoCancel").Enabled);
            Reply(DialogResult.OK);
            Click(f, "btn_UndoCancel");
            Assert.Equal("0", Value("select StatusID from BMT_OtherOutSheet where SheetID=" + id));
            Assert.Equal(before, Stock(1, 15));
            Forms.Close(f);
        }

        [Fact]
        public void OtherOut_ActionsGatedByStatusLogisticsAndRights()
        {
            P025.M010.F001 f = NewSheet<P025.M010.F001>("25010", "S04", "O01", "T10001-M", 1);
            Assert.True(Get<Control>(f, "btn_OK").Enabled);
            Assert.False(Get<Control>(f, "btn_UndoOK").Enabled);
            // An unposted sheet on S04 can be posted, voided and sent to 3PL, but not unposted.
            Assert.True(Get<Control>(f, "btn_Cancel").Enabled && Get<Control>(f, "btn_3PL").Enabled);
            Reply(DialogResult.OK);
            Click(f, "btn_OK");
            Assert.False(Get<Control>(f, "btn_OK").Enabled);
            Assert.True(Get<Control>(f, "btn_UndoOK").Enabled);
            // No goods can be added to a posted sheet.
            Assert.False(Get<Control>(f, "btn_SendFromGoods").Enabled);

            P025.M010.F001 guest = null;
            // The guest form opens on f's own DataSet and BindingSource, not on a copy. The user
            // is switched only while the form opens, so the button rights are fixed at opening.
            AsUser("2", () => guest = Forms.Open<P025.M010.F001>("25010", f.ds, Get<BindingSource>(f, "bsMain")));
            Assert.True(Get<Control>(guest, "btn_UndoOK").Enabled == false && Get<Control>(guest, "btn_Print").Enabled == false);
            Forms.Close(guest);
            Forms.Close(f);
        }

        [Fact]
        public void OtherOut_EnterInAHeaderFieldMovesToTheNextField()
        {
            P025.M010.F001 f = Forms.Open<P025.M010.F001>("25010");
            DevExpress.XtraEditors.TextEdit remark = Get<DevExpress.XtraEditors.TextEdit>(f, "txtConfirmRemark");
            TypeInto(remark, "abc");
            Keys last = Keys.None;
            // Records the last key the text box receives, to see what Enter is turned into.
            remark.MaskBox.KeyDown += (o, e) => last = e.KeyCode;
            // Enter as the message loop hands the keyboard's key-down and character to the focused text box
            foreach (int message in new[] { 0x100, 0x102 })
            {
                Message m = Message.Create(remark.MaskBox.Handle, message, (IntPtr)13, IntPtr.Zero);
                // PreProcessMessage comes first, as in the message loop. Only a message it does
                // not consume is dispatched to WndProc.
                if (!remark.MaskBox.PreProcessMessage(ref m))
                {
                    // WndProc is protected on Control, so it is reached through reflection.
                    typeof(Control).GetMethod("WndProc", All).Invoke(remark.MaskBox, new object[] { m });
                }
            }
            Application.DoEvents();
            // the form turns it into Tab, which comes to the box (the message loop, not Application.DoEvents, moves the focus then)
            Assert.Equal(Keys.Tab, last);
            Forms.Close(f);
        }

        [Fact]
        public void OtherOutBrowser_SearchListsTheSheetAndOpensItWithItsLines()
        {
            P025.M010.F001 f = NewSheet<P025.M010.F001>("25010", "S01", "O02", "T10001-S", 1, "T10002-L", 2);
            string code = Current(f, "bsMain")["SheetCode"].ToString();
            P025.M010.F002 browse = Forms.Open<P025.M010.F002>("25011");
            Get<Control>(browse, "txtSheetID").Text = code;
            browse.Search();
            // Sheet codes are unique, so the search by code must return exactly one row.
            DataRow row = browse.ds.Tables["BMT_OtherOutSheet"].Rows.Cast<DataRow>().Single();
            Assert.Equal("赠品出库", row["MoveTypeName"]);
            Click(browse, "btn_OK");
            P025.M010.F001 opened = User.ParentForm.MdiChildren.OfType<P025.M010.F001>().Last();
            Assert.NotSame(f, opened);
            Assert.Equal(code, Current(opened, "bsMain")["SheetCode"]);
            Assert.Equal(new[] { "T10001-S", "T10002-L" }, Lines(opened).Select(r => r["GCodeCode"].ToString()));
            foreach (Form x in new Form[] { opened, browse, f }) Forms.Close(x);
        }

        [Fact]
        public void OtherOut_LinesFromStorageStockAndFromGoods()
        {
            P025.M010.F001 f = NewSheet<P025.M010.F001>("25010", "S01", "O01", "T10001-M", 1);
            Dialogs.Answer(d =>
            {
                // Exactly one goods row is selected before Choose adds the selected rows.
                foreach (DataRow r in Get<DataTable>(d, "dtGoods").Rows) r["IsSelect"] = r["GCodeCode"].ToString() == "P20001-L";
                Call(d, "Choose");
                return true;
            });
            Click(f, "btn_SendFromSto");
            DataRow line = Lines(f).Single(r => r["GCodeCode"].ToString() == "P20001-L");
            // A line taken from storage stock gets the storage's whole balance as its quantity.
            Assert.Equal(Stock(1, 33), Convert.ToDecimal(line["Quantity"]));

            Dialogs.Answer(d =>
            {
                foreach (DataRow r in Get<DataTable>(d, "dtGoods").Rows) r["IsSelect"] = r["GCodeCode"].ToString() == "T10002-XXL";
                Call(d, "Choose");
                return true;
            });
            Click(f, "btn_SendFromGoods");
            // A line taken from the goods list starts with quantity 0.
            Assert.Equal(0m, Convert.ToDecimal(Lines(f).Single(r => r["GCodeCode"].ToString() == "T10002-XXL")["Quantity"]));
            Assert.True(f.Save());
            // The first line plus one from stock and one from goods gives three.
            Assert.Equal("3", Value("select count(*) from BMT_OtherOutDetail where SheetID=" + SheetID(f)));
            Forms.Close(f);
        }

        [Fact]
        public void OtherOut_LinesFromFileGoThroughTheImportProcedure()
        {
            P025.M010.F001 f = NewSheet<P025.M010.F001>("25010", "S01", "O01", "T10001-M", 1);
            // A GUID in the name keeps repeated runs from sharing one file.
            string file = Path.Combine(Path.GetTempPath(), "j10-out-" + Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(file, "款号,尺码,数量,出库价\nP20001,M,2,85\n");
            Click(f, "btn_SendFromCase");
            // The import window is the one btn_SendFromCase stores in the form's frm field.
            P001.M070.F001 import = Get<P001.M070.F001>(f, "frm");
            import.LoadFile(file);
            Reply(DialogResult.OK);
            Call(import, "btn_Import_Click", null, EventArgs.Empty);
            Assert.Contains(Said, s => s.Contains("导入成功"));
            // Quantity and price come straight from the file row: 2 and 85.
            Assert.Equal("2|85", Value("select cast(Quantity as int) || '|' || cast(OutPrice as int) from BMT_OtherOutDetail where GCodeID=32 and SheetID=" + SheetID(f)));
            // the header sum is the form's: the lines' OutPrice x Quantity
            Assert.Equal(Value("select sum(OutPrice * Quantity) from BMT_OtherOutDetail where SheetID=" + SheetID(f)), Value("select Amount from BMT_OtherOutSheet where SheetID=" + SheetID(f)));
            // The original line plus the imported one.
            Assert.Equal(2, Lines(f).Length);
            // The import staging rows for this sheet type are emptied after the import.
            Assert.Equal("0", Value("select count(*) from ImportTable where SheetTypeID=25010"));

            File.WriteAllText(file, "款号,尺码,数量,出库价\nNOPE,M,1,1\n");
            Click(f, "btn_SendFromCase");
            import = Get<P001.M070.F001>(f, "frm");
            import.LoadFile(file);
            Reply(DialogResult.OK);
            Call(import, "btn_Import_Click", null, EventArgs.Empty);
            // The refusal names the unknown goods as code and size joined with '-'.
            Assert.Contains(Said, s => s.Contains("NOPE-M"));
            // Still two lines: an unknown code adds nothing.
            Assert.Equal("2", Value("select count(*) from BMT_OtherOutDetail where SheetID=" + SheetID(f)));
            import.Close();
            Forms.Close(f);
        }

        [Fact]
        public void OtherOut_BatchImportMakesOneSheetPerStorage()
        {
            P025.M010.F001 f = Forms.Open<P025.M010.F001>("25010");
            string file = Path.Combine(Path.GetTempPath(), "j10-batch-" + Guid.NewGuid().ToString("N") + ".csv");
            // Three rows for two storages must give two sheets. The two S04 rows add up to 1 + 2 =
            // 3.
            File.WriteAllText(file, "出库类型,发出仓,备注,款号,尺码,数量,净价格\nO02,S04,批量J10,T10001,M,1,30\nO02,S04,批量J10,T10001,L,2,30\nO02,S01,批量J10,P20001,S,3,70\n");
            Click(f, "btn_Batch");
            P001.M130.F001 batch = Get<P001.M130.F001>(f, "frmBatch");
            batch.LoadFile(file);
            Reply(DialogResult.OK);
            Call(batch, "btn_Import_Click", null, EventArgs.Empty);
            Assert.Equal("2", Value("select count(*) from BMT_OtherOutSheet where Remark='批量J10'"));
            Assert.Equal("3", Value("select cast(sum(d.Quantity) as int) from BMT_OtherOutDetail d join BMT_OtherOutSheet h on h.SheetID=d.SheetID where h.Remark='批量J10' and h.OutStoID=4"));
            // The form loads the sheets the batch created.
            Assert.Equal(2, f.ds.Tables["BMT_OtherOutSheet"].Rows.Count);
            Forms.Close(f);
        }

        [Fact]
        public void OtherOut_RenumberDeleteZeroAndRefreshAvailableQuantity()
        {
            // The middle line has quantity 0, for btn_DeleteZero below.
            P025.M010.F001 f = NewSheet<P025.M010.F001>("25010", "S01", "O01", "T10001-S", 1, "T10001-M", 0, "T10001-L", 2);
            Dialogs.Answer(d => { Call(d, "Move", 1); Call(d, "btn_OK_Click", null, EventArgs.Empty); return true; });
            Click(f, "btn_ResetNO");
            // After the move the second line comes first; the renumbering is kept in ShowOrder.
            Assert.Equal(new[] { "T10001-M", "T10001-S", "T10001-L" }, Lines(f).Select(r => r["GCodeCode"].ToString()));

            Reply(DialogResult.Yes);
            Click(f, "btn_DeleteZero");
            Assert.Equal(new[] { "T10001-S", "T10001-L" }, Lines(f).Select(r => r["GCodeCode"].ToString()));
            Assert.True(f.Save());
            Assert.Equal("2", Value("select count(*) from BMT_OtherOutDetail where SheetID=" + SheetID(f)));

            // The available quantity is the balance minus YLQuantity, e.g. a balance of 10 with 5
            // reserved shows 5.
            Forms.Execute("update BMT_Stock set YLQuantity = 5 where StoID=1 and GCodeID=13");
            try
            {
                // a quantity changed and not saved yet is still saved after the refresh
                Lines(f)[0]["Quantity"] = 7;
                Click(f, "btnRefUseQuantity");
                Assert.Equal(Stock(1, 13) - 5, Convert.ToDecimal(Lines(f).Single(r => r["GCodeCode"].ToString() == "T10001-L")["UseQuantity"]));
                Assert.True(f.Save());
                Assert.Equal("7", Value("select cast(Quantity as int) from BMT_OtherOutDetail where GCodeID=11 and SheetID=" + SheetID(f)));
            }
            finally
            {
                // Reset so that tests running later see no reservation for this stock row.
                Forms.Execute("update BMT_Stock set YLQuantity = 0 where StoID=1 and GCodeID=13");
            }
            Forms.Close(f);
        }

        [Fact]
        public void OtherOut_RepeatedGoodsMergedOnSave_AnEarlierLineDeletionIsSavedToo()
        {
            P025.M010.F001 f = NewSheet<P025.M010.F001>("25010", "S01", "O01", "T10001-S", 1, "T10001-M", 1);
            // Position 0 makes Delete remove the first line (T10001-S).
            Get<BindingSource>(f, "bsDetail").Position = 0;
            Reply(DialogResult.OK);
            f.Delete();
            f.Add();
            TypeCode(f, "T10001-M");
            Current(f, "bsDetail")["Quantity"] = 2;
            Reply(DialogResult.OK);
            Assert.True(f.Save());
            Assert.Contains(Said, s => s.Contains("的商品重复,系统将自动合并！"));
            // The repeated code is merged into one line, 1 + 2 = 3, and the deleted first line is
            // gone from the database as well.
            Assert.Equal("12:3", Value("select group_concat(GCodeID || ':' || cast(Quantity as int)) from BMT_OtherOutDetail where SheetID=" + SheetID(f)));
            Forms.Close(f);
        }

        [Fact]
        public void OtherOut_SizeViewSetsQuantitiesAndSaves()
        {
            P025.M010.F001 f = NewSheet<P025.M010.F001>("25010", "S01", "O01", "T10002-M", 1);
            Dialogs.Answer(d =>
            {
                DataRow m = Get<DataTable>(d, "dtMatrix").Rows[0];
                // The matrix columns are named S_ plus the size. The M value replaces the line's
                // quantity 1 rather than adding to it.
                m["S_M"] = 2;
                m["S_L"] = 3;
                Call(d, "Finish", DialogResult.Yes);
                return true;
            });
            Click(f, "btn_SizeView");
            Assert.Equal("22:2|23:3", Value("select group_concat(GCodeID || ':' || cast(Quantity as int), '|') from (select * from BMT_OtherOutDetail where SheetID=" + SheetID(f) + " order by GCodeID)"));
            // The header quantity is the matrix sum, 2 + 3 = 5.
            Assert.Equal("5", Value("select cast(Quantity as int) from BMT_OtherOutSheet where SheetID=" + SheetID(f)));
            Forms.Close(f);
        }

        [Fact]
        public void OtherOut_PrintWritesTheReportAndCountsThePrint()
        {
            P025.M010.F001 f = NewSheet<P025.M010.F001>("25010", "S01", "O01", "T10002-L", 1);
            string code = Current(f, "bsMain")["SheetCode"].ToString();
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "reports");
            // Starting one second early allows for coarse file times; the filter keeps only
            // reports written by this print.
            DateTime start = DateTime.Now.AddSeconds(-1);
            Dialogs.Answer(d => { ((DevReport.MessageBoxForm)d).Choose(DevReport.MyDialogResult.Yes); return true; });
            Click(f, "btn_Print");
            // The first print sets PrintCount to 1.
            Assert.Equal("1", Value("select PrintCount from BMT_OtherOutSheet where SheetID=" + SheetID(f)));
            string report = Directory.GetFiles(folder, "R025.M010.R25010_*.html").Where(p => File.GetLastWriteTime(p) >= start)
                .Select(p => File.ReadAllText(p)).Single(t => t.Contains(code));
            Assert.Contains("T10002-L", report);
            Forms.Close(f);
        }

        [Fact]
        public void OtherOut_EventViewerListsTheSheetsEvents()
        {
            P025.M010.F001 f = NewSheet<P025.M010.F001>("25010", "S04", "O01", "T10001-M", 1);
            Reply(DialogResult.OK);
            Click(f, "btn_OK");
            Click(f, "btn_ViewEvent");
            P001.M050.F001 events = User.ParentForm.MdiChildren.OfType<P001.M050.F001>().Last();
            // Looks only at top-level controls and their direct children.
            DataGridView grid = events.Controls.OfType<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.OfType<Control>())).OfType<DataGridView>().First();
            // The sheet was saved and posted once each, and the grid is expected to show two rows.
            Assert.Equal(2, grid.Rows.Count);
            events.Close();
            Forms.Close(f);
        }

        [Fact]
        public void OtherOut_3PLStorageNeedsLogisticsConfirmationBeforePosting()
        {
            // Posting a sheet on S03 requires a 3PL status; without one the post is refused with
            // two boxes.
            P025.M010.F001 f = NewSheet<P025.M010.F001>("25010", "S03", "O01", "T10001-M", 1);
            int id = SheetID(f);
            Reply(DialogResult.OK);
            Reply(DialogResult.OK);
            Click(f, "btn_OK");
            Assert.Contains(Said, s => s.Contains("3PL状态必须为 有/无差异收发货"));
            Assert.Equal("0", Value("select StatusID from BMT_OtherOutSheet where SheetID=" + id));

            // The logistics status is set in the database. Search reloads it before the editor is
            // opened again from the refreshed rows.
            Forms.Execute("update BMT_OtherOutSheet set LogisticsStatusID=4 where SheetID=" + id);
            f.Search();
            Forms.Close(f);
            f = Reopen(f);
            Assert.True(Get<Control>(f, "btn_3PL").Enabled);
            Click(f, "btn_3PL");
            Assert.Equal("2", Value("select LogisticsStatusID from BMT_OtherOutSheet where SheetID=" + id));
            // While the sheet waits for logistics (status 2), posting is disabled.
            Assert.False(Get<Control>(f, "btn_OK").Enabled);
            Click(f, "btn_Init3PL");
            Assert.Equal("0", Value("select LogisticsStatusID from BMT_OtherOutSheet where SheetID=" + id));
            // No box is answered for the confirmation here, only for the post that follows.
            Click(f, "btn_3PLOK");
            Reply(DialogResult.OK);
            Click(f, "btn_OK");
            Assert.Equal("1", Value("select StatusID from BMT_OtherOutSheet where SheetID=" + id));
            Forms.Close(f);
        }

        // ===== 25020 other goods-receipt =====

        [Fact]
        public void OtherIn_NewSheetThroughPopupsAndCodeCell_SavesSerialCodeAndTotals()
        {
            P025.M020.F001 f = Forms.Open<P025.M020.F001>("25020");
            Type(f, "pceb_Storage", "S01");
            Type(f, "pceb_MoveTypeID", "I02");
            TypeCode(f, "p20001-l");
            DataRowView line = Current(f, "bsDetail");
            Assert.Equal("P20001-L", line["GCodeCode"]);
            Assert.Equal(80m, Convert.ToDecimal(line["InPrice"]));
            line["Quantity"] = 3;
            Assert.True(f.Save());

            int id = SheetID(f);
            Assert.Equal(Value("select SheetCode from BMT_OtherInSheet where SheetID=" + id), Current(f, "bsMain")["SheetCode"].ToString());
            // Quantity 3 x InPrice 80 = 240.
            Assert.Equal("1|4|3|240", Value("select InStoID || '|' || MoveTypeID || '|' || cast(Quantity as int) || '|' || cast(Amount as int) from BMT_OtherInSheet where SheetID=" + id));
            Assert.Equal("33|3|80", Value("select GCodeID || '|' || cast(Quantity as int) || '|' || cast(InPrice as int) from BMT_OtherInDetail where SheetID=" + id));
            Forms.Close(f);
        }

        [Fact]
        public void OtherIn_RefusesSaveWithoutStorageAndPostWithoutLines()
        {
            P025.M020.F001 f = Forms.Open<P025.M020.F001>("25020");
            Type(f, "pceb_Storage", "S04");
            TypeCode(f, "T10001-M");
            Current(f, "bsDetail")["Quantity"] = 1;
            Reply(DialogResult.OK);
            f.Save();
            Assert.Contains("未选择仓库或仓库类型", Said);
            // A storage without a move type is refused just like a missing storage.
            Assert.Equal(-1, SheetID(f));

            Type(f, "pceb_MoveTypeID", "I01");
            Reply(DialogResult.OK);
            Click(f, "btn_Clear");
            Reply(DialogResult.OK);
            Reply(DialogResult.OK);
            Click(f, "btn_OK");
            Assert.Contains("单据明细条目不能为空", Said);
            Assert.Equal("0", Value("select StatusID from BMT_OtherInSheet where SheetID=" + SheetID(f)));
            Forms.Close(f);
        }

        [Fact]
        public void OtherIn_PostUndoPostVoidAndUndoVoid_BookStock()
        {
            P025.M020.F001 f = NewSheet<P025.M020.F001>("25020", "S04", "I01", "T10002-S", 6);
            int id = SheetID(f);
            decimal before = Stock(4, 21);
            Reply(DialogResult.OK);
            Click(f, "btn_OK");
            Assert.Equal("1", Value("select StatusID from BMT_OtherInSheet where SheetID=" + id));
            // A receipt of 6 raises the booked balance by 6.
            Assert.Equal(before + 6, Stock(4, 21));
            Assert.Single(Lines(f));

            Reply(DialogResult.OK);
            Click(f, "btn_UndoOK");
            Assert.Equal("0", Value("select StatusID from BMT_OtherInSheet where SheetID=" + id));
            Assert.Equal(before, Stock(4, 21));

            Assert.True(Get<Control>(f, "btn_Cancel").Enabled);
            Reply(DialogResult.OK);
            Click(f, "btn_Cancel");
            Assert.Equal("2", Value("select StatusID from BMT_OtherInSheet where SheetID=" + id));
            Assert.True(Get<Control>(f, "btn_UndoCancel").Enabled);
            Reply(DialogResult.OK);
            Click(f, "btn_UndoCancel");
            Assert.Equal("0", Value("select StatusID from BMT_OtherInSheet where SheetID=" + id));
            Forms.Close(f);
        }

        [Fact]
        public void OtherIn_ActionsGatedByStatusLogisticsAndRights()
        {
            P025.M020.F001 f = NewSheet<P025.M020.F001>("25020", "S04", "I01", "T10001-M", 1);
            // In this form, after 3PL confirmation an unposted sheet can be posted but not voided.
            Click(f, "btn_3PLOK");
            Forms.Close(f);
            f = Reopen(f);
            Assert.True(Get<Control>(f, "btn_OK").Enabled);
            Assert.False(Get<Control>(f, "btn_Cancel").Enabled);
            Assert.False(Get<Control>(f, "btn_SendFromGoods").Enabled);

            P025.M020.F001 guest = null;
            // Unlike the guest in the issue test, this one opens on a copy made by Reopen.
            AsUser("2", () => guest = Reopen(f));
            Assert.False(Get<Control>(guest, "btn_OK").Enabled);
            Assert.False(Get<Control>(guest, "btn_Print").Enabled);
            Forms.Close(guest);
            Forms.Close(f);
        }

        [Fact]
        public void OtherInList_FindsTheSheetAndOpensItInTheEditor()
        {
            P025.M020.F001 f = NewSheet<P025.M020.F001>("25020", "S01", "I02", "T10001-S", 2, "T10001-XL", 1);
            string code = Current(f, "bsMain")["SheetCode"].ToString();
            Forms.Close(f);
            f = NewSheet<P025.M020.F001>("25020", "S01", "I02", "T10001-M", 1);
            f.Refresh();
            // After Refresh a blank sheet reads as -1.
            Assert.Equal(-1, SheetID(f));
            // The handler is called with a null sender and null args, which it must accept.
            Call(f, "SheetCode_ButtonClick", null, null);
            HX.PublicModule.FormSheetList list = User.ParentForm.MdiChildren.OfType<HX.PublicModule.FormSheetList>().Last();
            // the list holds both sheets (and the other ones of today)
            BindingSource listed = Get<BindingSource>(list, "bsList");
            // The row is found by code because the list can also hold other sheets.
            listed.Position = listed.Find("SheetCode", code);
            Get<Button>(list, "btn_OK").PerformClick();
            Assert.Equal(code, Current(f, "bsMain")["SheetCode"]);
            Assert.Equal(new[] { "T10001-S", "T10001-XL" }, Lines(f).Select(r => r["GCodeCode"].ToString()));
            Reply(DialogResult.OK);
            Click(f, "btn_OK");
            Assert.Equal("1", Value("select StatusID from BMT_OtherInSheet where SheetCode='" + code + "'"));
            f.Clear();
            Assert.Equal(0, f.ds.Tables["BMT_OtherInSheet"].Rows.Count);
            Forms.Close(f);
        }

        [Fact]
        public void OtherIn_LinesFromGoodsAndFromFile()
        {
            P025.M020.F001 f = NewSheet<P025.M020.F001>("25020", "S01", "I01", "T10001-M", 1);
            Dialogs.Answer(d =>
            {
                foreach (DataRow r in Get<DataTable>(d, "dtGoods").Rows) r["IsSelect"] = r["GCodeCode"].ToString() == "P20001-XL";
                Call(d, "Choose");
                return true;
            });
            Click(f, "btn_SendFromGoods");
            // The line from the goods list starts with quantity 0.
            Assert.Equal(0m, Convert.ToDecimal(Lines(f).Single(r => r["GCodeCode"].ToString() == "P20001-XL")["Quantity"]));
            Assert.True(f.Save());

            string file = Path.Combine(Path.GetTempPath(), "j10-in-" + Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(file, "款号,尺码,数量,入库价\nT10002,XL,4,45\n");
            Click(f, "btn_SendFromCase");
            P001.M070.F001 import = Get<P001.M070.F001>(f, "frm");
            import.LoadFile(file);
            Reply(DialogResult.OK);
            Call(import, "btn_Import_Click", null, EventArgs.Empty);
            Assert.Contains("导入成功", Said);
            Assert.Equal("4|45", Value("select cast(Quantity as int) || '|' || cast(InPrice as int) from BMT_OtherInDetail where GCodeID=24 and SheetID=" + SheetID(f)));
            // The first line, the line from goods and the imported one.
            Assert.Equal(3, Lines(f).Length);
            Forms.Close(f);
        }

        [Fact]
        public void OtherIn_BatchImportMakesOneSheetPerStorage()
        {
            P025.M020.F001 f = Forms.Open<P025.M020.F001>("25020");
            string file = Path.Combine(Path.GetTempPath(), "j10-inbatch-" + Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(file, "款号,尺码,数量,净价格,备注,入库类型,接收仓\nT10001,S,1,30,入库J10,I01,S04\nT10002,S,2,30,入库J10,I02,S02\n");
            Click(f, "btn_Batch");
            P001.M130.F001 batch = Get<P001.M130.F001>(f, "frmBatch");
            batch.LoadFile(file);
            Reply(DialogResult.OK);
            Call(batch, "btn_Import_Click", null, EventArgs.Empty);
            Assert.Contains("导入成功", Said);
            // The subquery orders the sheets by storage, so the expected string lists them in that
            // order.
            Assert.Equal("2:4|4:3", Value("select group_concat(InStoID || ':' || MoveTypeID, '|') from (select * from BMT_OtherInSheet where Remark='入库J10' order by InStoID)"));
            // The form loads the two sheets the batch created.
            Assert.Equal(2, f.ds.Tables["BMT_OtherInSheet"].Rows.Count);
            Forms.Close(f);
        }

        [Fact]
        public void OtherIn_RenumberDeleteZeroAndRefreshAvailableQuantity()
        {
            P025.M020.F001 f = NewSheet<P025.M020.F001>("25020", "S01", "I01", "T10002-M", 1, "T10002-L", 0, "P20001-M", 2);
            Dialogs.Answer(d => { Call(d, "Move", 1); Call(d, "btn_OK_Click", null, EventArgs.Empty); return true; });
            Click(f, "btn_ResetNO");
            Assert.Equal(new[] { "T10002-L", "T10002-M", "P20001-M" }, Lines(f).Select(r => r["GCodeCode"].ToString()));

            Click(f, "btn_DeleteZero");
            Assert.Equal(new[] { "T10002-M", "P20001-M" }, Lines(f).Select(r => r["GCodeCode"].ToString()));
            Assert.True(f.Save());
            Assert.Equal("2", Value("select count(*) from BMT_OtherInDetail where SheetID=" + SheetID(f)));

            Forms.Execute("update BMT_Stock set YLQuantity = 2 where StoID=1 and GCodeID=22");
            try
            {
                Click(f, "btnRefUseQuantity");
                // Available quantity is the balance minus the 2 reserved.
                Assert.Equal(Stock(1, 22) - 2, Convert.ToDecimal(Lines(f).Single(r => r["GCodeCode"].ToString() == "T10002-M")["UseQuantity"]));
            }
            finally
            {
                // Reset so that tests running later see no reservation for this stock row.
                Forms.Execute("update BMT_Stock set YLQuantity = 0 where StoID=1 and GCodeID=22");
            }
            Forms.Close(f);
        }

        [Fact]
        public void OtherIn_SizeViewSetsQuantitiesAndSaves()
        {
            P025.M020.F001 f = NewSheet<P025.M020.F001>("25020", "S01", "I01", "P20001-S", 1);
            Dialogs.Answer(d =>
            {
                DataRow m = Get<DataTable>(d, "dtMatrix").Rows[0];
                // The S line had 1 and ends with 4: the matrix value replaces the quantity.
                m["S_S"] = 4;
                m["S_XXL"] = 1;
                Call(d, "Finish", DialogResult.Yes);
                return true;
            });
            Click(f, "btn_SizeView");
            Assert.Equal("31:4|35:1", Value("select group_concat(GCodeID || ':' || cast(Quantity as int), '|') from (select * from BMT_OtherInDetail where SheetID=" + SheetID(f) + " order by GCodeID)"));
            // The header quantity is the matrix sum, 4 + 1 = 5.
            Assert.Equal("5", Value("select cast(Quantity as int) from BMT_OtherInSheet where SheetID=" + SheetID(f)));
            Forms.Close(f);
        }

        [Fact]
        public void OtherIn_PrintWritesTheReportAndCountsThePrint()
        {
            P025.M020.F001 f = NewSheet<P025.M020.F001>("25020", "S01", "I01", "T10002-XL", 1);
            string code = Current(f, "bsMain")["SheetCode"].ToString();
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "reports");
            DateTime start = DateTime.Now.AddSeconds(-1);
            Dialogs.Answer(d => { ((DevReport.MessageBoxForm)d).Choose(DevReport.MyDialogResult.Yes); return true; });
            Click(f, "btn_Print");
            Assert.Equal("1", Value("select PrintCount from BMT_OtherInSheet where SheetID=" + SheetID(f)));
            string report = Directory.GetFiles(folder, "R025.M020.R25020_*.html").Where(p => File.GetLastWriteTime(p) >= start)
                .Select(p => File.ReadAllText(p)).Single(t => t.Contains(code));
            Assert.Contains("T10002-XL", report);
            Forms.Close(f);
        }

        [Fact]
        public void OtherIn_3PLNotifyResetAndConfirmBeforePosting()
        {
            P025.M020.F001 f = NewSheet<P025.M020.F001>("25020", "S03", "I01", "T10001-M", 1);
            int id = SheetID(f);
            Reply(DialogResult.OK);
            Reply(DialogResult.OK);
            Click(f, "btn_OK");
            Assert.Contains("3PL状态必须为 有/无差异收发货", Said);

            Click(f, "btn_3PL");
            Assert.Equal("2", Value("select LogisticsStatusID from BMT_OtherInSheet where SheetID=" + id));
            // The 3PL notice writes a file named after the table and the sheet code into the 3PL
            // folder.
            Assert.True(Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "3PL"), "BMT_OtherInSheet_3PL_" + Current(f, "bsMain")["SheetCode"] + "*").Length > 0);
            Assert.False(Get<Control>(f, "btn_OK").Enabled);
            Click(f, "btn_Init3PL");
            Assert.Equal("0", Value("select LogisticsStatusID from BMT_OtherInSheet where SheetID=" + id));
            Click(f, "btn_3PLOK");
            Reply(DialogResult.OK);
            Click(f, "btn_OK");
            Assert.Equal("1", Value("select StatusID from BMT_OtherInSheet where SheetID=" + id));
            Forms.Close(f);
        }
    }
}
