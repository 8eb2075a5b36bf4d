/*
 * Drives the transfer request (25030) and transfer send (25040) editors, their browsers and their
 * copy windows through the handlers a user reaches, then checks the tables they write. Call finds
 * a method of any visibility by name and argument count up the class hierarchy and rethrows the
 * handler's own exception; Click, Pick and TypeLine use it to fire OnClick, OnLeave and OnKeyDown.
 * Answer registers one reply for each expected dialog and logs message texts to the shared
 * Messages list, but a file dialog is handed to SetFileName, which opens nextFile, so nextFile
 * must be set before the step that shows the dialog. NewRequest and NewSend build saved sheets
 * that the post, copy, import and print tests start from.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static Tests.Forms;

namespace Tests
{
    /// <summary>Transfer request 25030 (browser 25031, copy 25032) and transfer send 25040 (browser 25041, copy 25042).</summary>
    [Collection("server")]
    public class P025TransferTests
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        private static object Call(object target, string method, params object[] args)
        {
            // Walks from the runtime type up to object, because GetMethods on a derived type does
            // not return private methods declared in a base class; DeclaredOnly lists only what
            // each class declares itself.
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(All | BindingFlags.DeclaredOnly))
                {
                    // Only the name and the parameter count are compared, not the parameter types,
                    // so the first method of that arity found from the most derived class is
                    // called; a null argument is accepted for any reference-type parameter.
                    if (m.Name == method && m.GetParameters().Length == args.Length)
                    {
                        try
                        {
                            return m.Invoke(target, args);
                        }
                        catch (TargetInvocationException ex)
                        {
                            // Rethrows the handler's own exception with its original stack trace,
                            // so a failing assertion or error inside the handler surfaces as
                            // itself instead of as TargetInvocationException.
                            System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                        }
                    }
                }
            }
            // Reached only when no class in the chain declares a method with that name and
            // argument count.
            throw new MissingMethodException(method);
        }

        /// <summary>
        /// Shared by all tests in the class and never cleared, so tests check it with Contains or
        /// by its last entry.
        /// </summary>
        private static readonly System.Collections.Generic.List<string> Messages = new System.Collections.Generic.List<string>();

        /// <summary>The next message box is answered with result; its text (Mono keeps it in msgbox_text) goes to Messages.</summary>
        private static void Answer(DialogResult result)
        {
            Dialogs.Answer(d =>
            {
                // A file dialog uses up this answer without being logged: SetFileName types
                // nextFile into it and opens it.
                if (SetFileName(d))
                {
                    return true;
                }
                Messages.Add(Dialogs.Text(d));
                d.DialogResult = result;
                return true;
            });
        }

        /// <summary>Clicks a button of the form as the user does: nothing happens while it is disabled (buttons of the
        /// closed 其他功能/传送数据 popups are clicked as after opening it).</summary>
        private static void Click(Form form, string button)
        {
            DevExpress.XtraEditors.SimpleButton b = Get<DevExpress.XtraEditors.SimpleButton>(form, button);
            // A disabled button is skipped because a user could not press it; the rights test
            // relies on this to show that posting did nothing.
            if (b.Enabled)
            {
                Call(b, "OnClick", EventArgs.Empty);
            }
            // Lets messages posted by the handler, such as windows it opens, be processed before
            // the test goes on.
            Application.DoEvents();
        }

        /// <summary>Types a code into a header popup and leaves it: the popup looks it up and fills the sheet.</summary>
        private static void Pick(Form form, string popup, string code)
        {
            DevExpress.XtraEditors.BaseEdit edit = Get<DevExpress.XtraEditors.BaseEdit>(form, popup);
            edit.EditValue = code;
            // IsModified is set as typing would set it, before the leave handler runs.
            edit.IsModified = true;
            Call(edit, "OnLeave", EventArgs.Empty);
        }

        /// <summary>Types a goods code into the current line's code cell and presses Enter, then the quantity.</summary>
        private static void TypeLine(Form form, string code, decimal quantity)
        {
            DevExpress.XtraEditors.Repository.RepositoryItem item = Get<DevExpress.XtraEditors.Repository.RepositoryItem>(form, "popbtn_GCodeCode");
            // An editor created from the code column's repository item receives the code and the
            // Enter key.
            DevExpress.XtraEditors.BaseEdit cell = item.CreateEditor();
            cell.EditValue = code;
            cell.IsModified = true;
            Call(cell, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            DataRowView line = (DataRowView)Get<BindingSource>(form, "bsDetail").Current;
            // Whatever the Enter handler left in EditValue goes into the current line, and then
            // the quantity; EndEdit commits the row edit before the next line or Save.
            line["GCodeCode"] = cell.EditValue;
            line["Quantity"] = quantity;
            line.EndEdit();
        }

        private static DataRowView Header(Form form)
        {
            return (DataRowView)Get<BindingSource>(form, "bsMain").Current;
        }

        /// <summary>A new 25030 sheet S01 → S02 (reason M01) with the lines, saved through the toolbar.</summary>
        private static P025.M030.F001 NewRequest(params object[] lines)
        {
            P025.M030.F001 f = Forms.Open<P025.M030.F001>("25030");
            Pick(f, "pceb_ReasonName", "M01");
            Pick(f, "pceb_SendStorageName", "S01");
            Pick(f, "pceb_ReceiveStorageName", "S02");
            // Lines come as pairs of code and quantity. The first pair fills the current line of
            // the new sheet, and each later pair calls Add first, so ("T10001-M", 3, "P20001-L",
            // 2) gives two lines.
            for (int i = 0; i < lines.Length; i += 2)
            {
                if (i > 0) f.Add();
                TypeLine(f, (string)lines[i], Convert.ToDecimal(lines[i + 1]));
            }
            // Save must succeed, so every caller starts from a stored sheet with a real SheetID.
            Assert.True(f.Save());
            return f;
        }

        [Fact]
        public void Request_NewSheetThroughPopupsAndCodeCell_IsSavedWithSerialCodeAndSums()
        {
            P025.M030.F001 f = NewRequest("T10001-M", 3, "P20001-L", 2);
            string id = Header(f)["SheetID"].ToString();
            // Read back through the form's own data access, with the id passed as parameter @p0.
            DataTable h = f.da.DataSetLoad(ClientSys.User.HostName, "h", "select * from BMT_MoveRequestSheet where SheetID=@p0", new object[] { id }).Tables[0];
            Assert.Equal(Header(f)["SheetCode"].ToString(), h.Rows[0]["SheetCode"].ToString());
            Assert.NotEqual("", h.Rows[0]["SheetCode"].ToString());
            Assert.Equal(1, Convert.ToInt32(h.Rows[0]["SendStorageID"]));
            Assert.Equal(2, Convert.ToInt32(h.Rows[0]["ReceiveStorageID"]));
            Assert.Equal(1, Convert.ToInt32(h.Rows[0]["ReasonID"]));
            Assert.Equal(5m, Convert.ToDecimal(h.Rows[0]["Quantity"]));
            // 3 pieces at 99 and 2 at 199 give Quantity 5 and Amount 297+398=695.
            Assert.Equal(3 * 99m + 2 * 199m, Convert.ToDecimal(h.Rows[0]["Amount"]));
            // The two codes must be stored as GCodeID 12 and 33.
            Assert.Equal(2L, Convert.ToInt64(Forms.Scalar("select count(*) from BMT_MoveRequestDetail where SheetID=" + id + " and GCodeID in (12, 33)")));
            Forms.Close(f);
        }
    
        private static int Status(string table, object id)
        {
            // Convert.ToInt32 of null gives 0 when no row is found.
            return Convert.ToInt32(Forms.Scalar("select StatusID from " + table + " where SheetID=" + id));
        }

        [Fact]
        public void Request_PostUndoPostCompleteCancelUndoCancel_FollowTheButtons()
        {
            P025.M030.F001 f = NewRequest("T10001-S", 1);
            string id = Header(f)["SheetID"].ToString();
            Answer(DialogResult.OK);
            Click(f, "btn_OK");
            Assert.Equal(1, Status("BMT_MoveRequestSheet", id));
            // The form's header row must follow the stored status, not only the table.
            Assert.Equal(1, Convert.ToInt32(Header(f)["StatusID"]));
            Answer(DialogResult.OK);
            Click(f, "btn_UndoOK");
            Assert.Equal(0, Status("BMT_MoveRequestSheet", id));
            Answer(DialogResult.OK);
            Click(f, "btn_Cancel");
            Assert.Equal(2, Status("BMT_MoveRequestSheet", id));
            Answer(DialogResult.OK);
            Click(f, "btn_UndoCancel");
            Assert.Equal(0, Status("BMT_MoveRequestSheet", id));
            Answer(DialogResult.OK);
            Click(f, "btn_OK");
            // After the second post, btn_Request shows two boxes; once both are answered, the
            // sheet must reach status 3 with IsComplete 1.
            Answer(DialogResult.OK);
            Answer(DialogResult.OK);
            Click(f, "btn_Request");
            Assert.Equal(3, Status("BMT_MoveRequestSheet", id));
            Assert.Equal(1L, Convert.ToInt64(Forms.Scalar("select IsComplete from BMT_MoveRequestSheet where SheetID=" + id)));
            Assert.Contains("操作成功！", Messages);
            Forms.Close(f);
        }
    
        /// <summary>A new 25040 sheet from send to receive storage (reason M01) with the lines, saved through the toolbar.</summary>
        private static P025.M040.F001 NewSend(string reason, string send, string receive, params object[] lines)
        {
            P025.M040.F001 f = Forms.Open<P025.M040.F001>("25040");
            Pick(f, "pceb_ReasonName", reason);
            Pick(f, "pceb_SendStorageName", send);
            Pick(f, "pceb_ReceiveStorageName", receive);
            for (int i = 0; i < lines.Length; i += 2)
            {
                if (i > 0) f.Add();
                TypeLine(f, (string)lines[i], Convert.ToDecimal(lines[i + 1]));
            }
            Assert.True(f.Save());
            return f;
        }

        private static decimal Stock(int sto, int gcode)
        {
            // Balance from View_JXC_New for one storage and goods code; no row or a NULL value
            // reads as 0.
            object v = Forms.Scalar("select BalQuantity from View_JXC_New where StoID=" + sto + " and GCodeID=" + gcode);
            return v == null || v is DBNull ? 0 : Convert.ToDecimal(v);
        }

        [Fact]
        public void Send_PostBooksStockOutOfTheSendStorage_UndoPostBooksItBack()
        {
            // T10001-XL is stored as GCodeID 14; its balance on storage 1 must drop by 4 when
            // posted and come back on undo.
            decimal before = Stock(1, 14);
            P025.M040.F001 f = NewSend("M01", "S01", "S02", "T10001-XL", 4);
            string id = Header(f)["SheetID"].ToString();
            Assert.Equal(4m, Convert.ToDecimal(Forms.Scalar("select Quantity from BMT_MoveSendSheet where SheetID=" + id)));
            Answer(DialogResult.OK);
            Click(f, "btn_OK");
            Assert.Equal(1, Status("BMT_MoveSendSheet", id));
            Assert.Equal(before - 4, Stock(1, 14));
            Answer(DialogResult.OK);
            Click(f, "btn_UndoOK");
            Assert.Equal(0, Status("BMT_MoveSendSheet", id));
            Assert.Equal(before, Stock(1, 14));
            Answer(DialogResult.OK);
            Click(f, "btn_Cancel");
            Assert.Equal(2, Status("BMT_MoveSendSheet", id));
            Answer(DialogResult.OK);
            Click(f, "btn_UndoCancel");
            Assert.Equal(0, Status("BMT_MoveSendSheet", id));
            Forms.Close(f);
        }
    
        private static T Child<T>() where T : Form
        {
            // Last throws if no window of that type is open, so a handler that failed to open one
            // is caught here.
            return System.Linq.Enumerable.Last(System.Linq.Enumerable.OfType<T>(ClientSys.User.ParentForm.MdiChildren));
        }

        private static long Count(string sql)
        {
            // Convert.ToInt64 of null gives 0 when the query returns no row.
            return Convert.ToInt64(Forms.Scalar(sql));
        }

        [Fact]
        public void RequestBrowser_SearchByCodeOpensTheSheetWithItsLines_AndTheEditorMovesBetweenFoundSheets()
        {
            // A second sheet is stored first so that the unfiltered search below finds more than
            // one.
            Forms.Close(NewRequest("T10002-S", 1));
            P025.M030.F001 made = NewRequest("T10001-S", 1, "T10001-M", 2);
            string id = Header(made)["SheetID"].ToString(), code = Header(made)["SheetCode"].ToString();
            Forms.Close(made);
            P025.M030.F002 browser = Forms.Open<P025.M030.F002>("25031");
            Get<Control>(browser, "txtSheetID").Text = code;
            browser.Search();
            Assert.Equal(1, browser.ds.Tables["BMT_MoveRequestSheet"].Rows.Count);
            // The browser's OK handler is called by reflection with a null sender; the editor it
            // opens is then taken as the newest MDI child.
            Call(browser, "btn_OK_Click", null, EventArgs.Empty);
            P025.M030.F001 f = Child<P025.M030.F001>();
            Assert.Equal(id, Header(f)["SheetID"].ToString());
            Assert.Equal(2, Get<BindingSource>(f, "bsDetail").Count);
            Forms.Close(f);
            Get<Control>(browser, "txtSheetID").Text = "";
            browser.Search();
            DataTable found = browser.ds.Tables["BMT_MoveRequestSheet"];
            Assert.True(found.Rows.Count > 1);
            Call(browser, "btn_OK_Click", null, EventArgs.Empty);
            f = Child<P025.M030.F001>();
            // Last and First move the editor among the sheets the browser found, in the order of
            // its result table.
            f.Last();
            string last = found.Rows[found.Rows.Count - 1]["SheetID"].ToString();
            Assert.Equal(last, Header(f)["SheetID"].ToString());
            // The lines shown must match the stored lines of that sheet.
            Assert.Equal(Count("select count(*) from BMT_MoveRequestDetail where SheetID=" + last), Get<BindingSource>(f, "bsDetail").Count);
            f.First();
            Assert.Equal(found.Rows[0]["SheetID"].ToString(), Header(f)["SheetID"].ToString());
            Forms.Close(f);
            Forms.Close(browser);
        }

        [Fact]
        public void SendBrowser_SearchByCodeOpensTheSheetWithItsLines()
        {
            P025.M040.F001 made = NewSend("M01", "S01", "S02", "T10001-S", 1, "T10001-M", 2);
            string id = Header(made)["SheetID"].ToString(), code = Header(made)["SheetCode"].ToString();
            Forms.Close(made);
            P025.M040.F002 browser = Forms.Open<P025.M040.F002>("25041");
            Get<Control>(browser, "txtSheetID").Text = code;
            browser.Search();
            Assert.Equal(1, browser.ds.Tables["BMT_MoveSendSheet"].Rows.Count);
            Call(browser, "btn_OK_Click", null, EventArgs.Empty);
            P025.M040.F001 f = Child<P025.M040.F001>();
            Assert.Equal(id, Header(f)["SheetID"].ToString());
            Assert.Equal(2, Get<BindingSource>(f, "bsDetail").Count);
            Forms.Close(f);
            Forms.Close(browser);
        }

        private static string File(params string[] lines)
        {
            // A .csv file with the given lines.
            return FileOf(".csv", lines);
        }

        private static string FileOf(string ext, params string[] lines)
        {
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "j30-" + Guid.NewGuid().ToString("N") + ext);
            // UTF8Encoding(true) writes a byte order mark; every line ends in CRLF, the last one
            // included.
            System.IO.File.WriteAllText(path, string.Join("\r\n", lines) + "\r\n", new System.Text.UTF8Encoding(true));
            return path;
        }

        /// <summary>A saved active sheet of the code with one line (25030 request or 25040 send, S01 -> S02).</summary>
        private static HX.PublicModule.FormBase NewSheet(string code)
        {
            // The cast gives both branches of the conditional one type; both editors are FormBase.
            return code == "25030" ? (HX.PublicModule.FormBase)NewRequest("T10001-S", 1) : NewSend("M01", "S01", "S02", "T10001-S", 1);
        }

        [Theory]
        [InlineData("25030")]
        [InlineData("25040")]
        public void LinesFromAFile_AreAddedByTheImportProcedure_UnknownCodesAreRefused(string code)
        {
            HX.PublicModule.FormBase f = NewSheet(code);
            string id = Header(f)["SheetID"].ToString();
            Click(f, "btn_SendFromCase");
            P001.M070.F001 import = Child<P001.M070.F001>();
            import.LoadFile(File("款号,尺码,数量", "T10002,M,2", "P20001,S,1"));
            Answer(DialogResult.OK);
            Call(import, "btn_Import_Click", null, EventArgs.Empty);
            Assert.Contains("导入成功", Messages);
            // The one line from NewSheet plus the two imported lines makes 3, both in the table
            // and in the form.
            Assert.Equal(3L, Count("select count(*) from " + f.DetailTableName + " where SheetID=" + id));
            Assert.Equal(3, Get<BindingSource>(f, "bsDetail").Count);
            Click(f, "btn_SendFromCase");
            import = Child<P001.M070.F001>();
            import.LoadFile(File("款号,尺码,数量", "ZZ999,M,2"));
            Answer(DialogResult.OK);
            Call(import, "btn_Import_Click", null, EventArgs.Empty);
            Assert.Contains(Messages, m => m.Contains("ZZ999-M"));
            Assert.Equal(3L, Count("select count(*) from " + f.DetailTableName + " where SheetID=" + id));
            Assert.Equal(0L, Count("select count(*) from ImportTable where SheetTypeID=" + code));
            Forms.Close(import);
            Forms.Close(f);
        }

        [Theory]
        [InlineData("25030")]
        [InlineData("25040")]
        public void BatchImport_MakesOneSheetPerReceiveStorage(string code)
        {
            HX.PublicModule.FormBase f = NewSheet(code);
            Click(f, "btn_Batch");
            P001.M130.F001 batch = Child<P001.M130.F001>();
            // Three rows: two to S02 with the same reason and remark, and one to S04 with reason
            // M03.
            batch.LoadFile(File("移库原因,发出仓,接收仓,备注,款号,尺码,数量", "M01,S01,S02,批量9201,T10002,M,2", "M01,S01,S02,批量9201,T10002,L,1",
                "M03,S01,S04,批量9201,P20001,M,3"));
            Answer(DialogResult.OK);
            Call(batch, "btn_Import_Click", null, EventArgs.Empty);
            Assert.Contains("导入成功", Messages);
            DataTable made = f.ds.Tables[f.MainTableName];
            // The form's header table must then hold two sheets: the S02 one with 2 lines and the
            // S04 one with 1, both at status 0.
            Assert.Equal(2, made.Rows.Count);
            foreach (DataRow h in made.Rows)
            {
                long lines = Count("select count(*) from " + f.DetailTableName + " where SheetID=" + h["SheetID"]);
                Assert.Equal(Convert.ToInt32(h["ReceiveStorageID"]) == 2 ? 2L : 1L, lines);
                Assert.Equal(0, Status(f.MainTableName, h["SheetID"]));
            }
            Forms.Close(f);
        }

        [Fact]
        public void Send_TextImport_AddsBarcodeLinesAndCountsRepeatedScans()
        {
            P025.M040.F001 f = NewSend("M01", "S01", "S02", "T10001-S", 1);
            string id = Header(f)["SheetID"].ToString();
            // One line with a code and quantity 3, then the same code twice without a quantity:
            // GCodeID 12 gets 3, and GCodeID 13 gets 2, one per repeat.
            nextFile = FileOf(".txt", "69000012,3", "69000013", "69000013");
            // Three answers: one is used up by the file dialog, which opens nextFile, and the rest
            // by message boxes.
            Answer(DialogResult.OK);
            Answer(DialogResult.OK);
            Answer(DialogResult.OK);
            Click(f, "btn_SendTxt");
            Assert.Contains("导入成功", Messages);
            Assert.Equal(3m, Convert.ToDecimal(Forms.Scalar("select Quantity from BMT_MoveSendDetail where SheetID=" + id + " and GCodeID=12")));
            Assert.Equal(2m, Convert.ToDecimal(Forms.Scalar("select Quantity from BMT_MoveSendDetail where SheetID=" + id + " and GCodeID=13")));
            Forms.Close(f);
        }

        /// <summary>The file the next file dialog chooses.</summary>
        private static string nextFile;

        /// <summary>Chooses nextFile when the dialog is Mono's file dialog (a form kept by the OpenFileDialog).</summary>
        private static bool SetFileName(Form dialog)
        {
            // Searches every instance field of the shown form for a FileDialog; any other form
            // returns false and is treated as a message box.
            foreach (FieldInfo f in dialog.GetType().GetFields(All))
            {
                FileDialog owner = f.GetValue(dialog) as FileDialog;
                if (owner != null)
                {
                    // the dialog's folder listing runs on a worker thread that posts back to the form: let it end first
                    for (int i = 0; i < 10; i++)
                    {
                        // Ten rounds of 50 ms, half a second in all, with messages pumped after
                        // each one.
                        System.Threading.Thread.Sleep(50);
                        Application.DoEvents();
                    }
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", All).GetValue(owner)).Text = nextFile;
                    // The path goes into the dialog's private file-name box, then the open/save
                    // button handler is called as a click would call it.
                    Call(owner, "OnClickOpenSaveButton", owner, EventArgs.Empty);
                    return true;
                }
            }
            return false;
        }
    
        /// <summary>Ticks the sheet in a copy form's upper grid as the user does (its lines follow the tick).</summary>
        private static void Tick(HX.PublicModule.FormCopy copy, object sheetID)
        {
            BindingSource bs = Get<BindingSource>(copy, "bsMain");
            DataTable heads = copy.ds.Tables[copy.MainTableName];
            // Select()[0] throws when the search did not return the sheet.
            DataRow h = heads.Select("SheetID=" + sheetID)[0];
            bs.Position = bs.Find("SheetID", h["SheetID"]);
            // The binding position and the grid focus move together, so the tick handler works on
            // this row.
            Get<DevExpress.XtraGrid.Views.Grid.GridView>(copy, "gv_Main").FocusedRowHandle = bs.Position;
            h["IsSelect"] = true;
            // After IsSelect is set, the check-state handler runs as it would after a click, with
            // a null sender.
            Call(copy, "rick_IsSelect_QueryValueByCheckState", null, new DevExpress.XtraEditors.Controls.QueryValueByCheckStateEventArgs(CheckState.Checked, true));
        }

        [Fact]
        public void Request_CopiedFromAStoreRequisition_CarriesTheRefsAndPostingCountsTheSource()
        {
            P025.M030.F001 f = Forms.Open<P025.M030.F001>("25030");
            Click(f, "btn_Copy");
            P025.M030.F003 copy = Child<P025.M030.F003>();
            // The search starts from yesterday, the range in which the test expects requisition
            // 9200.
            Get<DevExpress.XtraEditors.BaseEdit>(copy, "de_StartDate").EditValue = DateTime.Today.AddDays(-1);
            copy.Search();
            Tick(copy, 9200);
            Answer(DialogResult.OK);
            // Two answers for the boxes the copy handler shows; the success text is checked among
            // them.
            Answer(DialogResult.OK);
            Call(copy, "btn_Copy_Click", null, EventArgs.Empty);
            Assert.Contains("单据复制成功", Messages);
            // The newest request whose lines refer to sheet 9200.
            string id = Convert.ToString(Forms.Scalar("select max(SheetID) from BMT_MoveRequestDetail where RefSheetID=9200"));
            DataTable lines = f.da.DataSetLoad(ClientSys.User.HostName, "d", "select * from BMT_MoveRequestDetail where SheetID=@p0 order by DetailID", new object[] { id }).Tables[0];
            Assert.Equal(2, lines.Rows.Count);
            Assert.Equal("PR9200", lines.Rows[0]["RefSheetCode"]);
            Assert.Equal(26030, Convert.ToInt32(lines.Rows[0]["RefSheetTypeID"]));
            Assert.Equal(1, Convert.ToInt32(lines.Rows[0]["RefDetailID"]));
            Assert.Equal(5m, Convert.ToDecimal(lines.Rows[0]["Quantity"]));
            Assert.Equal(1, Convert.ToInt32(Forms.Scalar("select SendStorageID from BMT_MoveRequestSheet where SheetID=" + id)));
            Assert.Equal(2, Convert.ToInt32(Forms.Scalar("select ReceiveStorageID from BMT_MoveRequestSheet where SheetID=" + id)));
            Get<BindingSource>(f, "bsMain").Position = Get<BindingSource>(f, "bsMain").Find("SheetID", Convert.ToInt32(id));
            // ReasonID is set and saved before posting, because a request without a reason is
            // refused (see Request_PostIsRefusedUntilStoragesReasonAndCompleteLinesAreThere).
            Header(f)["ReasonID"] = 1;
            f.Save();
            Answer(DialogResult.OK);
            Click(f, "btn_OK");
            Assert.Equal(1, Status("BMT_MoveRequestSheet", id));
            Assert.Equal(5m, Convert.ToDecimal(Forms.Scalar("select RefQuantity from BCT_PosRequireDetail where SheetID=9200 and DetailID=1")));
            Assert.Equal(1L, Count("select RefCount from BCT_PosRequireDetail where SheetID=9200 and DetailID=2"));
            Forms.Close(f);
        }

        [Fact]
        public void Send_CopiedFromAPostedRequest_CarriesTheRefsAndPostingCountsTheRequest()
        {
            P025.M030.F001 request = NewRequest("T10002-M", 2, "T10002-L", 3);
            string requestID = Header(request)["SheetID"].ToString(), requestCode = Header(request)["SheetCode"].ToString();
            Answer(DialogResult.OK);
            Click(request, "btn_OK");
            Forms.Close(request);
            P025.M040.F001 f = Forms.Open<P025.M040.F001>("25040");
            long sheets = Count("select count(*) from BMT_MoveSendSheet");
            Click(f, "btn_Copy");
            P025.M040.F003 copy = Child<P025.M040.F003>();
            Get<Control>(copy, "txtSheetID").Text = requestCode;
            copy.Search();
            Tick(copy, requestID);
            Answer(DialogResult.OK);
            Answer(DialogResult.OK);
            Call(copy, "btn_Copy_Click", null, EventArgs.Empty);
            Assert.Contains("单据复制成功", Messages);
            // The newest send sheet whose lines refer to the request as type 25030.
            string id = Convert.ToString(Forms.Scalar("select max(SheetID) from BMT_MoveSendDetail where RefSheetID=" + requestID + " and RefSheetTypeID=25030"));
            Assert.Equal(2L, Count("select count(*) from BMT_MoveSendDetail where SheetID=" + id + " and RefSheetCode='" + requestCode + "'"));
            Assert.Equal(1, Convert.ToInt32(Forms.Scalar("select ReasonID from BMT_MoveSendSheet where SheetID=" + id)));
            // the copy takes the place of the blank sheet the form opened with: only the copy is stored, and it is shown
            Assert.Equal(sheets + 1, Count("select count(*) from BMT_MoveSendSheet"));
            Assert.Equal(id, Header(f)["SheetID"].ToString());
            Answer(DialogResult.OK);
            Click(f, "btn_OK");
            Assert.Equal(1, Status("BMT_MoveSendSheet", id));
            // Posting counts into the request: the T10002-L line (GCodeID 23, quantity 3) gets
            // RefQuantity 3, and the T10002-M line (GCodeID 22) gets RefCount 1.
            Assert.Equal(3m, Convert.ToDecimal(Forms.Scalar("select RefQuantity from BMT_MoveRequestDetail where SheetID=" + requestID + " and GCodeID=23")));
            Assert.Equal(1L, Count("select RefCount from BMT_MoveRequestDetail where SheetID=" + requestID + " and GCodeID=22"));
            Forms.Close(f);
        }
    
        private static int GridRows(Form form, string grid)
        {
            // DataSource must be a DataTable; the count comes from its rows.
            return ((DataTable)Get<DataGridView>(form, grid).DataSource).Rows.Count;
        }

        [Fact]
        public void Request_PostIsRefusedUntilStoragesReasonAndCompleteLinesAreThere()
        {
            P025.M030.F001 f = Forms.Open<P025.M030.F001>("25030");
            // Each post attempt shows two boxes, answered in turn; the refusal is the last one
            // recorded.
            Answer(DialogResult.OK);
            Answer(DialogResult.OK);
            Click(f, "btn_OK");
            Assert.Equal("未选择发货仓库", Messages[Messages.Count - 1]);
            // The storages are set on the header row directly, while the reason goes through its
            // popup so that the popup's lookup runs.
            Header(f)["SendStorageID"] = 1;
            Answer(DialogResult.OK);
            Answer(DialogResult.OK);
            Click(f, "btn_OK");
            Assert.Equal("未选择接收仓库", Messages[Messages.Count - 1]);
            Header(f)["ReceiveStorageID"] = 2;
            Answer(DialogResult.OK);
            Answer(DialogResult.OK);
            Click(f, "btn_OK");
            Assert.Equal("未选择移库原因", Messages[Messages.Count - 1]);
            Pick(f, "pceb_ReasonName", "M01");
            Answer(DialogResult.OK);
            Answer(DialogResult.OK);
            Click(f, "btn_OK");
            Assert.StartsWith("序号为[1]的条目信息不全", Messages[Messages.Count - 1]);
            Assert.Equal(0, Convert.ToInt32(Header(f)["StatusID"]));
            // The refused posts saved nothing: status is 0 and SheetID is still -1.
            Assert.Equal("-1", Header(f)["SheetID"].ToString());
            Forms.Close(f);
        }

        [Fact]
        public void Send_FromA3PLStorage_PostWaitsForTheLogisticsConfirmation_NotifyAndResetFollowTheButtons()
        {
            // Reason M05 from storage S03; posting is refused until the 3PL status allows it.
            P025.M040.F001 f = NewSend("M05", "S03", "S02", "T10001-S", 2);
            string id = Header(f)["SheetID"].ToString(), code = Header(f)["SheetCode"].ToString();
            Answer(DialogResult.OK);
            Answer(DialogResult.OK);
            Click(f, "btn_OK");
            Assert.Equal("3PL状态必须为 有/无差异收发货", Messages[Messages.Count - 1]);
            Assert.Equal(0, Status("BMT_MoveSendSheet", id));
            // btn_3PL must set LogisticsStatusID to 2, write the sheet's XML file under the 3PL
            // folder and disable posting.
            Click(f, "btn_3PL");
            Assert.Equal(2L, Count("select LogisticsStatusID from BMT_MoveSendSheet where SheetID=" + id));
            Assert.True(System.IO.File.Exists(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "3PL", "BMT_MoveSendSheet_3PL_" + code + ".xml")));
            Assert.False(Get<Control>(f, "btn_OK").Enabled);
            // btn_Init3PL sets the status back to 0 and btn_3PLOK sets it to 6; after that the
            // post goes through.
            Click(f, "btn_Init3PL");
            Assert.Equal(0L, Count("select LogisticsStatusID from BMT_MoveSendSheet where SheetID=" + id));
            Click(f, "btn_3PLOK");
            Assert.Equal(6L, Count("select LogisticsStatusID from BMT_MoveSendSheet where SheetID=" + id));
            Answer(DialogResult.OK);
            Click(f, "btn_OK");
            Assert.Equal(1, Status("BMT_MoveSendSheet", id));
            Forms.Close(f);
        }

        [Fact]
        public void Send_AReasonThatNeedsARequestFirstIsRefused()
        {
            P025.M040.F001 f = Forms.Open<P025.M040.F001>("25040");
            Answer(DialogResult.OK);
            Pick(f, "pceb_ReasonName", "M04");
            // Reason M04 is refused as soon as it is picked, and the form holds no sheet row
            // afterwards.
            Assert.Equal("该移库原因需要先制作移库请求单！", Messages[Messages.Count - 1]);
            Assert.Equal(0, f.ds.Tables["BMT_MoveSendSheet"].Rows.Count);
            Forms.Close(f);
        }

        [Fact]
        public void PostAndVoid_NeedTheirRights_AClerkMayOnlyEdit()
        {
            string user = ClientSys.User.UserID;
            // Runs as user 9200 and restores the original user in finally.
            ClientSys.User.UserID = "9200";
            try
            {
                P025.M030.F001 request = NewRequest("T10001-S", 1);
                P025.M040.F001 send = NewSend("M01", "S01", "S02", "T10001-S", 1);
                foreach (Form f in new Form[] { request, send })
                {
                    Assert.True(Get<Control>(f, "btn_SendFromGoods").Enabled == false);
                    foreach (string b in new[] { "btn_OK", "btn_Cancel", "btn_Copy", "btn_Print" })
                    {
                        Assert.False(Get<Control>(f, b).Enabled, b);
                    }
                    // Click skips disabled buttons, so these presses change nothing and the status
                    // stays 0.
                    Click(f, "btn_OK");
                    Click(f, "btn_Cancel");
                    Assert.Equal(0, Status(((HX.PublicModule.FormBase)f).MainTableName, Header(f)["SheetID"]));
                    Forms.Close(f);
                }
            }
            finally
            {
                ClientSys.User.UserID = user;
            }
        }
    
        [Fact]
        public void Request_LineTools_DeleteZeroRenumberDiscountAvailableQuantitySizeViewAndClear()
        {
            P025.M030.F001 f = NewRequest("T10001-S", 1, "T10001-M", 2);
            string id = Header(f)["SheetID"].ToString();
            // DeleteZero removes the blank line that Add appends, leaving 2.
            f.Add();
            Click(f, "btn_DeleteZero");
            Assert.Equal(2, Get<BindingSource>(f, "bsDetail").Count);
            // The renumber dialog's Move is called with 1 and then its OK handler; afterwards
            // GCodeID 11 must have ShowOrder 2.
            Dialogs.Answer(d => { Call(d, "Move", 1); Call(d, "btn_OK_Click", null, EventArgs.Empty); return true; });
            Click(f, "btn_ResetNO");
            // The discount dialog gets 80 and is confirmed; both saved lines must then have
            // Discount 80.
            Dialogs.Answer(d => { Get<TextBox>(d, "txt_Discount").Text = "80"; Call(d, "btn_OK_Click", null, EventArgs.Empty); return true; });
            Click(f, "btn_Discount");
            Assert.True(f.Save());
            Assert.Equal(2L, Count("select count(*) from BMT_MoveRequestDetail where SheetID=" + id + " and Discount=80"));
            Assert.Equal(2L, Count("select ShowOrder from BMT_MoveRequestDetail where SheetID=" + id + " and GCodeID=11"));
            // A balance of 17 for storage 1 and GCodeID 11 must come back as that line's
            // UseQuantity.
            Execute("update BMT_Stock set BalQuantity=17 where StoID=1 and GCodeID=11");
            Click(f, "btnRefUseQuantity");
            Assert.Equal(17m, Convert.ToDecimal(f.ds.Tables["BMT_MoveRequestDetail"].Select("GCodeID=11")[0]["UseQuantity"]));
            Dialogs.Answer(d =>
            {
                // The size matrix's first row gets 4 in column S_L, and Finish with Yes writes it
                // back; the sheet must then hold quantity 4 for GCodeID 13.
                DataTable matrix = Get<DataTable>(d, "dtMatrix");
                matrix.Rows[0]["S_L"] = 4m;
                Call(d, "Finish", DialogResult.Yes);
                return true;
            });
            Click(f, "btn_SizeView");
            Assert.Equal(4m, Convert.ToDecimal(Forms.Scalar("select Quantity from BMT_MoveRequestDetail where SheetID=" + id + " and GCodeID=13")));
            Answer(DialogResult.OK);
            // Clear asks first; answered OK, it removes every stored line of the sheet.
            Click(f, "btn_Clear");
            Assert.Equal(0L, Count("select count(*) from BMT_MoveRequestDetail where SheetID=" + id));
            Forms.Close(f);
        }

        private static void Execute(string sql)
        {
            Forms.Execute(sql);
        }

        [Fact]
        public void PrintExportEventsAndTracking_OfASendCopiedFromARequest()
        {
            P025.M030.F001 request = NewRequest("P20001-M", 2);
            string requestCode = Header(request)["SheetCode"].ToString();
            // The request's print box is answered Yes, after which PrintCount must be 1.
            Dialogs.Answer(d => { ((DevReport.MessageBoxForm)d).Choose(DevReport.MyDialogResult.Yes); return true; });
            request.Print();
            Assert.Equal(1L, Count("select PrintCount from BMT_MoveRequestSheet where SheetID=" + Header(request)["SheetID"]));
            Answer(DialogResult.OK);
            Click(request, "btn_OK");
            Forms.Close(request);
            P025.M040.F001 f = Forms.Open<P025.M040.F001>("25040");
            Click(f, "btn_Copy");
            P025.M040.F003 copy = Child<P025.M040.F003>();
            Get<Control>(copy, "txtSheetID").Text = requestCode;
            copy.Search();
            Tick(copy, copy.ds.Tables[copy.MainTableName].Rows[0]["SheetID"]);
            Answer(DialogResult.OK);
            Answer(DialogResult.OK);
            Call(copy, "btn_Copy_Click", null, EventArgs.Empty);
            BindingSource bsMain = Get<BindingSource>(f, "bsMain");
            // The copy is the last row of bsMain and is made current before its id is read.
            bsMain.Position = bsMain.Count - 1;
            string id = Header(f)["SheetID"].ToString();
            string reports = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "reports");
            // Existing report files are counted first, and the folder may not exist yet; printing
            // must add exactly one file.
            int printed = System.IO.Directory.Exists(reports) ? System.IO.Directory.GetFiles(reports, "R025.M040.R25040_H_*").Length : 0;
            // Plate index 1 is chosen before Yes.
            Dialogs.Answer(d => { ((ComboBox)d.Controls["cbPlate"]).SelectedIndex = 1; ((DevReport.MessageBoxForm_H)d).Choose(DevReport.MyDialogResult.Yes); return true; });
            Click(f, "btn_Print");
            Assert.Equal(1L, Count("select PrintCount from BMT_MoveSendSheet where SheetID=" + id));
            Assert.Equal(printed + 1, System.IO.Directory.GetFiles(reports, "R025.M040.R25040_H_*").Length);
            // The .xls path that SetFileName gives to the export's save dialog.
            nextFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "j30-" + Guid.NewGuid().ToString("N") + ".xls");
            Answer(DialogResult.OK);
            Call(f, "导出ExcelToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.True(System.IO.File.Exists(nextFile));
            Click(f, "btn_ViewEvent");
            P001.M050.F001 events = Child<P001.M050.F001>();
            // The event window must list as many rows as BP_SheetEvent holds for the sheet.
            Assert.Equal(Count("select count(*) from BP_SheetEvent where SheetTypeID=25040 and SheetID=" + id), GridRows(events, "gv_Event"));
            Forms.Close(events);
            Click(f, "btn_Tracking");
            P001.M150.F001 track = Child<P001.M150.F001>();
            DataTable linked = (DataTable)Get<DataGridView>(track, "gv_Track").DataSource;
            // Tracking must show the source request as its first linked sheet.
            Assert.Equal(requestCode, linked.Rows[0]["SheetCode"]);
            Forms.Close(track);
            Forms.Close(f);
        }

        [Fact]
        public void Send_CrossRegion_ToAnotherBranchTakesItsTransferDiscount()
        {
            P025.M040.F001 f = Forms.Open<P025.M040.F001>("25040");
            DevExpress.XtraEditors.CheckEdit box = Get<DevExpress.XtraEditors.CheckEdit>(f, "ce_Send");
            Assert.True(box.Enabled);
            Pick(f, "pceb_ReasonName", "M01");
            Pick(f, "pceb_SendStorageName", "S01");
            // a click on the box: ticked, the sheet goes to the user's own branch and the storages are chosen again
            Call(box.Controls[0], "OnClick", EventArgs.Empty);
            Assert.Equal("1|-1", Header(f)["ReceiveLocID"] + "|" + Header(f)["SendStorageID"]);
            // A second click on the box, then branch 002, the reason and both storages are picked.
            Call(box.Controls[0], "OnClick", EventArgs.Empty);
            Pick(f, "pceb_ReceiveLoc", "002");
            Pick(f, "pceb_ReasonName", "M01");
            Pick(f, "pceb_SendStorageName", "S01");
            Pick(f, "pceb_ReceiveStorageName", "S02");
            TypeLine(f, "T10001-S", 1);
            Assert.True(f.Save());
            string id = Header(f)["SheetID"].ToString();
            // The saved send must have IsTransfer 1 and ReceiveLocID 2, and its line must take
            // Discount 90.
            Assert.Equal(1L, Count("select IsTransfer from BMT_MoveSendSheet where SheetID=" + id));
            Assert.Equal(2L, Count("select ReceiveLocID from BMT_MoveSendSheet where SheetID=" + id));
            Assert.Equal(90m, Convert.ToDecimal(Forms.Scalar("select Discount from BMT_MoveSendDetail where SheetID=" + id)));
            Forms.Close(f);
        }
    
        [Fact]
        public void Request_DropDownsCloseWhenTheirCommandOpensAnotherWindow()
        {
            P025.M030.F001 f = Forms.Open<P025.M030.F001>("25030");
            DevExpress.XtraEditors.PopupContainerEdit send = Get<DevExpress.XtraEditors.PopupContainerEdit>(f, "btn_Send");
            send.ShowPopup();
            Click(f, "btn_SendFromCase");
            // Opening the import window must close the send popup.
            Assert.False(send.IsPopupOpen);
            Forms.Close(Child<P001.M070.F001>());
            DevExpress.XtraEditors.PopupContainerEdit func = Get<DevExpress.XtraEditors.PopupContainerEdit>(f, "btn_Func");
            func.ShowPopup();
            bool open = true;
            // the question stays on the screen a moment (a round of its message loop) before it is answered
            Dialogs.Answer(d => { Application.DoEvents(); open = func.IsPopupOpen; d.DialogResult = DialogResult.Cancel; return true; });
            Click(f, "btn_Cancel");
            // closed while the question is on the screen
            Assert.False(open);
            Forms.Close(f);
        }

        [Fact]
        public void Request_RefreshOffersToSaveThenStartsABlankSheet_ClearEmptiesTheForm()
        {
            P025.M030.F001 f = NewRequest("T10001-S", 1);
            string id = Header(f)["SheetID"].ToString();
            // An unsaved change to the remark; Refresh asks whether to save it, and the answer is
            // Yes.
            Header(f)["Remark"] = "刷新前保存9202";
            Answer(DialogResult.Yes);
            f.Refresh();
            Assert.Equal("刷新前保存9202", Forms.Scalar("select Remark from BMT_MoveRequestSheet where SheetID=" + id));
            // After Refresh the form holds one blank sheet with SheetID -1, and Clear then leaves
            // no sheet row.
            Assert.Equal(1, f.ds.Tables["BMT_MoveRequestSheet"].Rows.Count);
            Assert.Equal("-1", Header(f)["SheetID"].ToString());
            f.Clear();
            Assert.Equal(0, f.ds.Tables["BMT_MoveRequestSheet"].Rows.Count);
            Forms.Close(f);
        }
    }
}
