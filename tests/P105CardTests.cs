using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClientSys;
using DevExpress.XtraGrid.Views.Grid;
using HX.PublicModule;
using Xunit;
using static Tests.Forms;

namespace Tests
{
    /// <summary>Value cards: card types 105005, card issue 105010, holder-data change 105020, card-member change 105045.</summary>
    [Collection("server")]
    public class P105CardTests
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Each type in the base chain is searched with DeclaredOnly because a private method of a
        /// base class is not returned when searching from the derived type. Overloads are matched
        /// only by name and argument count, so the first method with that count wins. If nothing
        /// matches, MissingMethodException is thrown.
        /// </summary>
        private static object Call(object o, string name, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethods(Any | BindingFlags.DeclaredOnly).FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length);
                if (m != null) return m.Invoke(o, args);
            }
            throw new MissingMethodException(o.GetType().Name, name);
        }

        /// <summary>
        /// This list is static and shared by every test, so a test that counts or indexes entries
        /// clears it first. Tests in one xUnit collection do not run in parallel.
        /// </summary>
        private static readonly System.Collections.Generic.List<string> messages = new System.Collections.Generic.List<string>();

        /// <summary>The next modal is a message box: its text (Mono draws it, no control holds it) is kept in messages, then OK.</summary>
        private static void AnswerMessage(DialogResult result = DialogResult.OK)
        {
            Dialogs.Answer(m =>
            {
                // Every string field of the message form is joined into one entry, so the asserts
                // use Contains rather than Equals.
                messages.Add(string.Join(" ", m.GetType().GetFields(Any).Where(x => x.FieldType == typeof(string)).Select(x => (string)x.GetValue(m))));
                m.DialogResult = result;
                return true;
            });
        }

        private static bool Shown(Form f, string button)
        {
            // This reads Available rather than Visible, because Visible is false for every item
            // while the form itself is not shown.
            return Get<ToolStrip>(f, "barMain").Items[button].Available;
        }

        // ===== 105005 stored-value card types =====

        [Fact]
        public void CardTypes_WithoutEditRightTheGridIsReadOnlyAndHasNoSaveAddDelete()
        {
            // The user is switched to one without edit rights and restored in finally, so the
            // other tests keep the original user.
            string user = User.UserID;
            User.UserID = "2";
            try
            {
                P105.M005.F001 f = Forms.Open<P105.M005.F001>("105005");
                Assert.False(Get<GridView>(f, "gridView1").OptionsBehavior.Editable);
                Assert.True(Shown(f, "Search"));
                Assert.False(Shown(f, "Save") || Shown(f, "Add") || Shown(f, "Delete"));
                Forms.Close(f);
            }
            finally
            {
                User.UserID = user;
            }
        }

        [Fact]
        public void CardTypes_DeleteAsksAndOnlyOkRemovesTheTypeOnSave()
        {
            Forms.Execute("insert into BD_ValueCardType (ID, Code, Name, IsDeleted, GCodeID, LimitTypeID, MinCharge, MaxCharge, DeductionProportion, IsShare) values (9401, 'D9401', '删除测试', 0, 41, 101, 0, 0, 1, 0)");
            P105.M005.F001 f = Forms.Open<P105.M005.F001>("105005");
            BindingSource bs = Get<BindingSource>(f, "bsSheetProperty");
            bs.Position = bs.Find("ID", 9401);
            // Cancel must leave the current row on 9401. Only OK removes it, and the database
            // changes only on Save.
            Dialogs.Answer(DialogResult.Cancel);
            f.Delete();
            Assert.Equal(9401, Convert.ToInt32(((DataRowView)bs.Current)["ID"]));
            Dialogs.Answer(DialogResult.OK);
            f.Delete();
            Assert.True(f.Save());
            Assert.Equal(0L, Convert.ToInt64(Forms.Scalar("select count(*) from BD_ValueCardType where ID=9401")));
            Forms.Close(f);
        }

        [Fact]
        public void CardTypes_EnterOnLastNameAddsRowAndLimitTypePickedFromLookupIsSaved()
        {
            P105.M005.F001 f = Forms.Open<P105.M005.F001>("105005");
            GridView gv = Get<GridView>(f, "gridView1");
            int rows = gv.RowCount;
            // Enter on the Name cell of the last row is what appends a new row.
            gv.FocusedRowHandle = rows - 1;
            gv.FocusedColumn = gv.Columns["Name"];
            Call(f, "FormKeyDown", gv, new KeyEventArgs(Keys.Return));
            Assert.Equal(rows + 1, gv.RowCount);
            DataRow row = gv.GetDataRow(rows);
            row["Code"] = "L9401";
            row["Name"] = "查找测试";
            gv.FocusedRowHandle = rows;
            gv.FocusedColumn = gv.Columns["LimitTypeID"];
            gv.ShowEditor();
            DevExpress.XtraEditors.LookUpEdit lookup = (DevExpress.XtraEditors.LookUpEdit)gv.ActiveEditor;
            lookup.ShowPopup();
            // The popup list exists only after the message loop has run.
            Application.DoEvents();
            DataGridView list = (DataGridView)lookup.PopupForm.Controls.OfType<DataGridView>().Single();
            // The second entry of the lookup list is the limit type stored as 102.
            list.CurrentCell = list.Rows[1].Cells[0];
            lookup.ClosePopup();
            Application.DoEvents();
            gv.CloseEditor();
            Assert.True(f.Save());
            Assert.Equal(102L, Convert.ToInt64(Forms.Scalar("select LimitTypeID from BD_ValueCardType where Code='L9401'")));
            Forms.Close(f);
        }

        // ===== 105010 value card issue (a dialog over the main window) =====

        /// <summary>Opens 105010 as the registry says (a modal dialog); act fills and confirms it, then it must be closed.</summary>
        private static void IssueDialog(Action<Form> act)
        {
            // run after the answering tick returns: the tick does not fire again while it runs, and act opens modals of its own
            Dialogs.Answer(f => { f.BeginInvoke(new MethodInvoker(() => act(f))); return true; });
            // DoEvents lets the answering tick see the modal and run act.
            ClientUtility.SheetManage.Open("105010", new object[0], User.ParentForm);
            Application.DoEvents();
        }

        private static void Fill(Form f, string field, string text)
        {
            Get<Control>(f, field).Text = text;
        }

        private static void Confirm(Form f)
        {
            Get<Button>(f, "btn_Open").PerformClick();
        }

        [Fact]
        public void IssueCard_SerialFromReaderWritesCardAndItsOpeningRow()
        {
            bool closed = false;
            IssueDialog(f =>
            {
                Fill(f, "te_CardNum", "9401001");
                Fill(f, "te_Total", "300");
                Fill(f, "te_ClientName", "钱八");
                Fill(f, "te_ClientMobile", "13994010001");
                // the serial box's Enter reads the card reader (a dialog of its own)
                Dialogs.Answer(r => { r.Controls["CardID"].Text = "S9401001"; r.DialogResult = DialogResult.OK; return true; });
                Call(f, "te_SerialNum_Enter", f, EventArgs.Empty);
                Confirm(f);
                // This is read inside act, because the dialog closes once act returns.
                closed = f.DialogResult == DialogResult.OK;
            });
            Assert.True(closed);
            // Fields are joined with '|' to compare one string. The issued card gets balance =
            // total 300, status 0 and type 1.
            Assert.Equal("S9401001|300|300|钱八|13994010001|0|1", Forms.Scalar("select SerialNum || '|' || Total || '|' || Balance || '|' || ClientName || '|' || ClientMobile || '|' || StatusID || '|' || TypeID from VC_ValueCard where CardNum='9401001'"));
            Assert.Equal("开卡|300|300|105010", Forms.Scalar("select EventName || '|' || Balance || '|' || AddBalance || '|' || SheetTypeID from VC_ValueCardFundChange where SheetCode='9401001'"));
            // the dates the form writes as text are stored as every other date: a date filter finds them
            string today = "'" + DateTime.Today.ToString("yyyy-MM-dd") + "'";
            Assert.Equal(1L, Convert.ToInt64(Forms.Scalar("select count(*) from VC_ValueCard where CardNum='9401001' and SheetDate >= " + today)));
            Assert.Equal(1L, Convert.ToInt64(Forms.Scalar("select count(*) from VC_ValueCardFundChange where SheetCode='9401001' and AccDate >= " + today)));
        }

        [Fact]
        public void IssueCard_RefusesMissingSerialMissingCardNumberActivationWithTotalAndDuplicateCardNumber()
        {
            messages.Clear();
            IssueDialog(f =>
            {
                // Each refusal queues one answer before Confirm. The order of these steps is the
                // order of messages[0..3], so moving a step breaks the index asserts below.
                AnswerMessage();
                Confirm(f);
                Dialogs.Answer(r => { r.Controls["CardID"].Text = "S9402001"; r.DialogResult = DialogResult.OK; return true; });
                Call(f, "te_SerialNum_Enter", f, EventArgs.Empty);
                AnswerMessage();
                Confirm(f);
                // 8000001 must already be an issued card number, which is what the fourth refusal
                // needs once the total and activation checks pass.
                Fill(f, "te_CardNum", "8000001");
                Fill(f, "te_Total", "300");
                Get<DevExpress.XtraEditors.CheckEdit>(f, "ce_Status").Checked = true;
                AnswerMessage();
                Confirm(f);
                Get<DevExpress.XtraEditors.CheckEdit>(f, "ce_Status").Checked = false;
                AnswerMessage();
                Confirm(f);
                // Closing the dialog here lets the modal loop in IssueDialog return; otherwise the
                // test never gets past it.
                f.DialogResult = DialogResult.Cancel;
            });
            Assert.Equal(4, messages.Count);
            Assert.Contains("请点击序列号文本框读入序列号！", messages[0]);
            Assert.Contains("请输入卡面编号！", messages[1]);
            Assert.Contains("额度大于零时，不能直接激活！", messages[2]);
            Assert.Contains("卡面编号重复，该卡已开卡，不能重复开卡！", messages[3]);
            // None of the four refused attempts may write a card for the serial that was read.
            Assert.Equal(0L, Convert.ToInt64(Forms.Scalar("select count(*) from VC_ValueCard where SerialNum='S9402001'")));
        }

        [Fact]
        public void IssueCard_Option1017TakesSerialFromCardNumberAndContinueKeepsDialogOpen()
        {
            // With option 1017 on, the serial is taken from the card number. The option is reset
            // in finally so other issue tests still read the serial.
            Forms.Execute("update SYS_Option set OptionValue='y' where OptionID='1017'");
            try
            {
                string cleared = null;
                IssueDialog(f =>
                {
                    Get<DevExpress.XtraEditors.CheckEdit>(f, "ce_Continue").Checked = true;
                    Fill(f, "te_CardNum", "9403001");
                    Confirm(f);
                    // With Continue checked, a confirm clears the card number and keeps the dialog
                    // open for the next card.
                    cleared = Get<Control>(f, "te_CardNum").Text;
                    Fill(f, "te_CardNum", "9403002");
                    Confirm(f);
                    f.DialogResult = DialogResult.Cancel;
                });
                Assert.Equal("", cleared);
                Assert.Equal("9403001|9403002", Forms.Scalar("select group_concat(SerialNum, '|') from (select SerialNum from VC_ValueCard where CardNum in ('9403001', '9403002') order by CardNum)"));
            }
            finally
            {
                Forms.Execute("update SYS_Option set OptionValue='n' where OptionID='1017'");
            }
        }

        // ===== 105020 card holder-data change sheet =====

        private static void AddCard(int id, string cardNum)
        {
            // Each card is issued with balance 100, status 1, location 1 and CardID 0 (no member).
            // For example, id 9404 gives mobile '13994000' + 404 = '13994000404'.
            Forms.Execute("insert into VC_ValueCard (VCID, VCCode, SheetDate, Pre, TypeID, CardNum, SerialNum, Total, Balance, StatusID, MakerID, SheetLocID, Remark, ClientName, ClientMobile, ClientCardNo, ClientBirthday, CardID) values ("
                + id + ", 'VC" + id + "', '2024-01-10 00:00:00', '', 1, '" + cardNum + "', 'S" + cardNum + "', 100, 100, 1, 1, 1, '', '孙九', '13994000" + id % 1000 + "', '', null, 0)");
        }

        /// <summary>Types text into the focused row's cell of column field and presses Enter in its editor (the popups take a unique match).</summary>
        private static void TypeInCell(GridView gv, string field, string text)
        {
            gv.FocusedColumn = gv.Columns.ColumnByFieldName(field);
            gv.ShowEditor();
            DevExpress.XtraEditors.BaseEdit editor = gv.ActiveEditor;
            // Setting IsModified makes the editor treat the value as typed. The Enter key then
            // runs the editor's own lookup, which only takes a unique match.
            editor.EditValue = text;
            editor.IsModified = true;
            // Only the key reaches the lookup, so an empty Message is enough.
            Call(editor, "ProcessCmdKey", new Message(), Keys.Enter);
            gv.CloseEditor();
        }

        /// <summary>A new 105020 sheet whose only line is the card, saved with the toolbar's Save.</summary>
        private static P105.M020.F001 SavedHolderSheet(string cardNum, string newMobile)
        {
            P105.M020.F001 f = Forms.Open<P105.M020.F001>("105020");
            GridView gv = Get<GridView>(f, "gv_Detail");
            gv.FocusedRowHandle = 0;
            TypeInCell(gv, "CardNum", cardNum);
            gv.GetDataRow(0)["NewMobile"] = newMobile;
            // Typing "02" picks a card type with ID 2, as the detail assert expects.
            TypeInCell(gv, "NewTypeName", "02");
            Assert.True(f.Save());
            return f;
        }

        private static string SheetIDOf(FormBase f)
        {
            // An unsaved sheet reports SheetID -1, which the refusal tests check.
            return ((DataRowView)Get<BindingSource>(f, "bsMain").Current)["SheetID"].ToString();
        }

        [Fact]
        public void HolderChange_NewSheetLinePickedSavedAndPostedChangesTheCard()
        {
            AddCard(9404, "9404001");
            P105.M020.F001 f = Forms.Open<P105.M020.F001>("105020");
            // the new sheet's first line shows in the grid
            Assert.Equal(1, Get<BindingSource>(f, "bsDetail").Count);
            Forms.Close(f);
            f = SavedHolderSheet("9404001", "13994049999");
            string id = SheetIDOf(f);
            Assert.Equal("9404|孙九|13994049999|2", Forms.Scalar("select VCID || '|' || NewName || '|' || NewMobile || '|' || NewTypeID from VC_ClientInfoModifyDetail where SheetID=" + id));
            // OK answers the post confirmation; a null sender is enough for the handler.
            AnswerMessage(DialogResult.OK);
            Call(f, "btn_OK_Click", null, EventArgs.Empty);
            Assert.Equal("1|1", Forms.Scalar("select StatusID || '|' || AuditorID from VC_ClientInfoModifySheet where SheetID=" + id));
            Assert.Equal("13994049999|2", Forms.Scalar("select ClientMobile || '|' || TypeID from VC_ValueCard where VCID=9404"));
            // posted: read-only, no undo post in this sheet
            Assert.Equal("已过账", Get<Control>(f, "icbe_StatusID").Text);
            Assert.False(Shown(f, "Save") || Shown(f, "Add") || Shown(f, "Delete"));
            Assert.False(Get<Control>(f, "btn_UndoOK").Enabled);
            Assert.True(Shown(f, "Refresh") && Shown(f, "Print"));
            Forms.Close(f);
        }

        [Fact]
        public void HolderChange_RemarkTypedJustBeforeTheToolbarSaveIsSaved()
        {
            AddCard(9408, "9408001");
            P105.M020.F001 f = SavedHolderSheet("9408001", "13994089999");
            // The remark is typed and Save is clicked without leaving the box, so the save must
            // pick up the edit still pending in the editor.
            TypeInto(Get<DevExpress.XtraEditors.TextEdit>(f, "txt_Remark"), "remark two");
            ClickToolbar(f, "Save");
            Assert.Equal("remark two", Forms.Scalar("select Remark from VC_ClientInfoModifySheet where SheetID=" + SheetIDOf(f)));
            Forms.Close(f);
        }

        [Fact]
        public void HolderChange_PostWithoutLinesIsRefused()
        {
            P105.M020.F001 f = Forms.Open<P105.M020.F001>("105020");
            // This removes the new sheet's only line, so the post has no detail to check.
            f.Delete();
            messages.Clear();
            // Two modals are queued: the post confirmation, then the refusal, which is the last
            // message.
            AnswerMessage(DialogResult.OK);
            AnswerMessage();
            Call(f, "btn_OK_Click", null, EventArgs.Empty);
            Assert.Contains("单据明细条目不能为空", messages.Last());
            Assert.Equal("-1", SheetIDOf(f));
            Forms.Close(f);
        }

        [Fact]
        public void HolderChange_SheetListOpensChosenSheetAndTheMovesGoThroughTheList()
        {
            AddCard(9405, "9405001");
            AddCard(9406, "9406001");
            P105.M020.F001 f = SavedHolderSheet("9405001", "13994059999");
            string first = SheetIDOf(f);
            Forms.Close(f);
            f = SavedHolderSheet("9406001", "13994069999");
            string second = SheetIDOf(f);
            // Refresh reloads the saved sheet before the sheet list is opened from it.
            f.Refresh();
            Call(f, "SheetCode_ButtonClick", null, null);
            Application.DoEvents();
            // The list opens as an MDI child; Last takes the one just opened rather than any left
            // over.
            HX.PublicModule.FormSheetList list = User.ParentForm.MdiChildren.OfType<HX.PublicModule.FormSheetList>().Last();
            BindingSource found = Get<BindingSource>(list, "bsList");
            found.Position = found.Find("SheetID", Convert.ToInt32(first));
            Call(list, "ChooseSheet");
            BindingSource bsDetail = Get<BindingSource>(f, "bsDetail");
            Assert.Equal(first, SheetIDOf(f));
            Assert.Equal("9405001", ((DataRowView)bsDetail.Current)["CardNum"]);
            // the list is newest first: the second sheet is before the first
            f.Previous();
            Assert.Equal(second, SheetIDOf(f));
            Assert.Equal("9406001", ((DataRowView)bsDetail.Current)["CardNum"]);
            f.Next();
            Assert.Equal(first, SheetIDOf(f));
            f.First();
            // First and Last follow the list's newest-first order, so First lands on the highest
            // SheetID and Last on the lowest.
            Assert.Equal(Forms.Scalar("select max(SheetID) from VC_ClientInfoModifySheet").ToString(), SheetIDOf(f));
            f.Last();
            Assert.Equal(Forms.Scalar("select min(SheetID) from VC_ClientInfoModifySheet").ToString(), SheetIDOf(f));
            Forms.Close(f);
        }

        [Fact]
        public void HolderChange_PrintCountsAndWritesTheReport()
        {
            AddCard(9407, "9407001");
            P105.M020.F001 f = SavedHolderSheet("9407001", "13994079999");
            string id = SheetIDOf(f);
            string folder = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "reports");
            // Existing report files are counted first, so the check holds when the reports folder
            // already has files from earlier runs.
            int before = System.IO.Directory.Exists(folder) ? System.IO.Directory.GetFiles(folder, "R105.M020.R105020_*").Length : 0;
            // Yes is chosen in the report's own message box, so the print goes ahead.
            Dialogs.Answer(d => { ((DevReport.MessageBoxForm)d).Choose(DevReport.MyDialogResult.Yes); return true; });
            f.Print();
            Assert.Equal(1L, Convert.ToInt64(Forms.Scalar("select PrintCount from VC_ClientInfoModifySheet where SheetID=" + id)));
            Assert.Equal(before + 1, System.IO.Directory.GetFiles(folder, "R105.M020.R105020_*").Length);
            Forms.Close(f);
        }

        // ===== 105045 value card <-> member change sheet =====

        private static void Enter(Control box, string text)
        {
            box.Text = text;
            // OnKeyDown is called directly so the box's own Enter handling runs as it would for a
            // key press.
            Call(box, "OnKeyDown", new KeyEventArgs(Keys.Return));
            Application.DoEvents();
        }

        /// <summary>A new 105045 sheet for member card code with the value cards in slots 1.., saved.</summary>
        private static P105.M045.F001 SavedMemberSheet(string member, params string[] cards)
        {
            P105.M045.F001 f = Forms.Open<P105.M045.F001>("105045");
            Enter(Get<Control>(f, "txt_CardID"), member);
            for (int i = 0; i < cards.Length; i++)
            {
                // Card boxes are numbered from 1, while the array is numbered from 0.
                Enter(Get<Control>(f, "txt_VCCardNum" + (i + 1)), cards[i]);
            }
            Assert.True(f.Save());
            return f;
        }

        [Fact]
        public void MemberChange_MemberAndCardsPickedSavedAndPostedLinkTheCards()
        {
            AddCard(9411, "9411001");
            AddCard(9412, "9412001");
            P105.M045.F001 f = SavedMemberSheet("C9401", "9411001", "9412001");
            string id = SheetIDOf(f);
            // An unused slot is stored as VCID 0; member code C9401 resolves to CardID 9401.
            Assert.Equal("9401|9411|9412|0", Forms.Scalar("select CardID || '|' || VCID1 || '|' || VCID2 || '|' || VCID3 from VC_VIPModifySheet where SheetID=" + id));
            AnswerMessage(DialogResult.OK);
            Get<Button>(f, "btn_OK").PerformClick();
            Assert.Equal("1", Forms.Scalar("select StatusID from VC_VIPModifySheet where SheetID=" + id).ToString());
            Assert.Equal("9401|9401", Forms.Scalar("select group_concat(CardID, '|') from VC_ValueCard where VCID in (9411, 9412)"));
            Forms.Close(f);
        }

        [Fact]
        public void MemberChange_EnterInACardBoxTakesOnlyThisLocationsCardsAndAsksBeforeABoundOne()
        {
            AddCard(9416, "9416001");
            AddCard(9417, "9417001");
            // 9416 is moved to another location, so it must be refused. 9417 is already bound to a
            // member, so it must prompt before being taken.
            Forms.Execute("update VC_ValueCard set SheetLocID=2 where VCID=9416");
            Forms.Execute("update VC_ValueCard set CardID=9402 where VCID=9417");
            P105.M045.F001 f = Forms.Open<P105.M045.F001>("105045");
            messages.Clear();
            // The first answer closes the refusal; the second confirms taking the bound card.
            AnswerMessage();
            Enter(Get<Control>(f, "txt_VCCardNum1"), "9416001");
            AnswerMessage(DialogResult.OK);
            Enter(Get<Control>(f, "txt_VCCardNum2"), "9417001");
            Assert.Equal(2, messages.Count);
            Assert.Contains("储值卡卡号有误", messages[0]);
            Assert.Contains("该储值卡已经绑定的有会员", messages[1]);
            DataRowView drv = (DataRowView)Get<BindingSource>(f, "bsMain").Current;
            // The refused card leaves slot 1 at 0, and the confirmed card fills slot 2.
            Assert.Equal("0|9417", drv["VCID1"] + "|" + drv["VCID2"]);
            Forms.Close(f);
        }

        [Fact]
        public void MemberChange_SeveralMembersFoundArePickedInTheChooser()
        {
            P105.M045.F001 f = Forms.Open<P105.M045.F001>("105045");
            // The chooser appears because the mobile matches several members; the second row is
            // picked.
            Dialogs.Answer(c =>
            {
                DataGridView grid = c.Controls.OfType<DataGridView>().Single();
                grid.CurrentCell = grid.Rows[1].Cells[0];
                Call(c, "Choose");
                return true;
            });
            Enter(Get<Control>(f, "txt_CardID"), "13994000000");
            DataRowView drv = (DataRowView)Get<BindingSource>(f, "bsMain").Current;
            Assert.Equal("C9402|赵七|9402", drv["CardCode"] + "|" + drv["VIPName"] + "|" + drv["CardID"]);
            Forms.Close(f);
        }

        [Fact]
        public void MemberChange_PostIsRefusedWithoutValueCardAndWithoutMember()
        {
            AddCard(9413, "9413001");
            P105.M045.F001 f = Forms.Open<P105.M045.F001>("105045");
            messages.Clear();
            // Each post attempt shows a confirmation and then a refusal, so the refusals are the
            // odd entries 1 and 3.
            AnswerMessage(DialogResult.OK);
            AnswerMessage();
            Get<Button>(f, "btn_OK").PerformClick();
            Enter(Get<Control>(f, "txt_VCCardNum1"), "9413001");
            AnswerMessage(DialogResult.OK);
            AnswerMessage();
            Get<Button>(f, "btn_OK").PerformClick();
            Assert.Equal(4, messages.Count);
            Assert.Contains("储值卡不能全部都不存在或为空", messages[1]);
            Assert.Contains("会员卡不能为空", messages[3]);
            Assert.Equal("-1", SheetIDOf(f));
            Forms.Close(f);
        }

        [Fact]
        public void MemberChange_SheetListOpensTheChosenSheet()
        {
            AddCard(9414, "9414001");
            P105.M045.F001 f = SavedMemberSheet("C9401", "9414001");
            string id = SheetIDOf(f);
            f.Refresh();
            Call(f, "txt_SheetCodeControl_ButtonClick", null, null);
            Application.DoEvents();
            HX.PublicModule.FormSheetList list = User.ParentForm.MdiChildren.OfType<HX.PublicModule.FormSheetList>().Last();
            BindingSource found = Get<BindingSource>(list, "bsList");
            found.Position = found.Find("SheetID", Convert.ToInt32(id));
            Call(list, "ChooseSheet");
            Assert.Equal(id, SheetIDOf(f));
            Assert.Equal("9414001", Get<Control>(f, "txt_VCCardNum1").Text);
            Assert.Equal("C9401", Get<Control>(f, "txt_CardID").Text);
            Forms.Close(f);
        }
    }
}
