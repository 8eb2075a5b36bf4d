/*
 * Drives the size-based transfer send and receive sheets through their real forms, as a user
 * would. The tests open forms by menu code, fill header fields through the bound row, scan bar
 * codes and click buttons, then read the stored rows back with SQL. Non-public handlers such as
 * OnKeyDown and the grid's mouse click are called by reflection, so Enter presses and grid ticks
 * run the same code as real input. Message boxes are answered ahead of time, and their texts go
 * into a static list that each test empties and reads back through Seen. Some tests seed posted
 * send or receive sheets with plain SQL before opening a form that works on them.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static Tests.Forms;

namespace Tests
{
    /// <summary>25140 transfer send by size (P025.M040.F101), 25150 transfer receive by size (P025.M050.F101) with its copy form 25152.</summary>
    [Collection("server")]
    public class P025SizeTransferTests
    {
        /// <summary>
        /// Covers instance members of any visibility, so GetMethod also finds protected or private
        /// handlers such as Control.OnKeyDown.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// The sheet header is the current row of the form's bsMain binding source; writing through
        /// the returned DataRowView changes the bound row directly, which is how tests set header
        /// fields without typing.
        /// </summary>
        private static DataRowView Header(Form f)
        {
            return (DataRowView)Get<BindingSource>(f, "bsMain").Current;
        }

        /// <summary>Scans a bar code into the sheet's 扫码录入 box (Enter).</summary>
        private static void Scan(Form f, string code)
        {
            // The text is set before the key press, so the Enter handler reads the new code;
            // Invoke wraps any exception the handler throws in a TargetInvocationException.
            TextEdit box = Get<TextEdit>(f, "txt_BarCode");
            box.Text = code;
            typeof(Control).GetMethod("OnKeyDown", All).Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
        }

        private static decimal Number(string sql)
        {
            object v = Forms.Scalar(sql);
            // No row (null) and DBNull both become 0, so a missing row cannot be told apart from a
            // stored zero; a query for a SheetID that does not exist returns 0.
            return v == null || v is DBNull ? 0 : Convert.ToDecimal(v);
        }

        /// <summary>
        /// Static, so the list is shared across instances; the constructor clears it because xUnit
        /// builds a new instance for every test.
        /// </summary>
        private static readonly System.Collections.Generic.List<string> messages = new System.Collections.Generic.List<string>();

        /// <summary>Answers the next message box with result and keeps its text (Mono's MessageBox draws it, no control holds it).</summary>
        private static void Answer(DialogResult result)
        {
            // The queued handler stores the box's text before it sets the result, so Seen can
            // check what was shown; tests queue one call for each box they expect.
            Dialogs.Answer(form =>
            {
                messages.Add(Dialogs.Text(form));
                form.DialogResult = result;
                return true;
            });
        }

        public P025SizeTransferTests()
        {
            messages.Clear();
        }

        private static string Seen()
        {
            // Texts are joined with "|" so Assert.Contains can match any one of them; two boxes
            // showing "A" then "B" give "A|B". The list is then emptied, so a second call sees
            // only boxes shown after this one.
            string seen = string.Join("|", messages);
            messages.Clear();
            return seen;
        }

        /// <summary>A posted send by size dated today, made at location sheetLoc, one line of style group/colour 1 with size 2 (M) quantity.</summary>
        private static void PostedSend(int id, int sheetLoc, int send, int receive, int group, decimal m, decimal movePrice, string accDate)
        {
            // accDate goes into the SQL as raw text, so callers pass either a quoted literal or an
            // SQL expression; the header's Quantity is m and its Amount is 0.
            Forms.Execute("insert into BMT_MoveSendSizeSheet (SheetID, SheetCode, SheetDate, AccDate, PeriodDate, MakerID, AuditorID, SheetLocID, StatusID, "
                + "Quantity, Amount, SendStorageID, ReceiveStorageID, ReceiveLocID, MovReasonID, PriceTypeID, PriceNoChange, IsTransfer, Reviewer) values ("
                + id + ", 'FS" + id + "', datetime('now','localtime','start of day'), " + accDate + ", datetime('now','localtime','start of day'), 1, 1, "
                + sheetLoc + ", 1, " + m + ", 0, " + send + ", " + receive + ", 1, 3, 42, 1, 0, -1)");
            // The one line puts quantity m in both size column F2 and Quantity, and starts
            // RefCount and RefQuantity at 0 so the receive tests can see them change after a copy.
            Forms.Execute("insert into BMT_MoveSendSizeDetail (SheetID, DetailID, ShowOrder, GoodsGroupID, ColorID, SizeGroupID, RelID, F2, Quantity, Price, "
                + "Discount, MovePrice, RefCount, RefQuantity) values (" + id + ", 1, 1, " + group + ", 1, 1, 1, " + m + ", " + m + ", 99, 100, " + movePrice + ", 0, 0)");
        }

        /// <summary>New send sheet S01 -> S04 (仓间调拨) priced by 会员价, flat price off.</summary>
        private static P025.M040.F101 NewSend()
        {
            // Header fields are written to the bound row instead of being chosen through lookups;
            // flat pricing is unticked before the price type is set.
            P025.M040.F101 f = Forms.Open<P025.M040.F101>("25140");
            DataRowView h = Header(f);
            h["MovReasonID"] = 3;
            h["SendStorageID"] = 1;
            h["ReceiveStorageID"] = 4;
            Get<CheckEdit>(f, "ce_PriceNoChange").Checked = false;
            h["PriceTypeID"] = 4;
            h["PriceCode"] = "VIPPrice";
            h["PriceName"] = "会员价";
            return f;
        }

        /// <summary>Types a code into a header lookup box and presses Enter there.</summary>
        private static void Choose(Form f, string box, string code)
        {
            // Goes through TypeInto instead of setting Text, so text-change handlers run before
            // the Enter press.
            TextEdit edit = Get<TextEdit>(f, box);
            TypeInto(edit, code);
            typeof(Control).GetMethod("OnKeyDown", All).Invoke(edit, new object[] { new KeyEventArgs(Keys.Enter) });
        }

        [Fact]
        public void SendBySize_ReasonAndReceivingRegionChosenByTheUserFillTheHeader()
        {
            P025.M040.F101 f = Forms.Open<P025.M040.F101>("25140");
            // the reason's text change sets the send storage lookup while the header's bindings are read again
            Choose(f, "txt_ReasonName", "M03");
            Assert.Equal(3, Convert.ToInt32(Header(f)["MovReasonID"]));
            Assert.NotNull(Get<HX.PublicModule.TextEditEx>(f, "txt_SendStorageName").SDI);
            Get<CheckEdit>(f, "ce_Send").Checked = true;
            string said = null;
            // The handler only records text; said staying null proves that choosing a receiving
            // region with ce_Send ticked shows no message box.
            Dialogs.Answer(d => { said = Dialogs.Text(d); d.DialogResult = DialogResult.OK; return true; });
            Choose(f, "txt_ReceiveLocName", "002");
            // Reset runs right after the lookup, so the handler that was never used does not
            // answer a box in a later step.
            Dialogs.Reset();
            Assert.Equal(2, Convert.ToInt32(Header(f)["ReceiveLocID"]));
            Assert.Null(said);
            Forms.Close(f);
        }

        /// <summary>Opens 25152 from 25150's 单据复制, finds the send by its code and ticks it in the grid as the user does.</summary>
        private static P025.M050.F103 CopyForm(P025.M050.F101 f, string code)
        {
            // The click opens F103 as an MDI child; DoEvents lets it appear, and the last F103
            // among the children is taken as the new one.
            Get<SimpleButton>(f, "btn_Copy").PerformClick();
            Application.DoEvents();
            P025.M050.F103 c = ClientSys.User.ParentForm.MdiChildren.OfType<P025.M050.F103>().Last();
            Get<TextEdit>(c, "txt_SheetCode").Text = code;
            c.Search();
            GridView gv = Get<GridView>(c, "gv_Main");
            // FindGridColumn returns the DataGridViewColumn behind the IsSelect column, and its
            // Index is the cell column for the click; the click is on row 0, so the search must
            // return the wanted sheet first.
            object column = typeof(GridView).GetMethod("FindGridColumn", All).Invoke(gv, new object[] { gv.Columns["IsSelect"] });
            typeof(GridView).GetMethod("OnGridCellMouseClick", All).Invoke(gv, new object[] {
                new DataGridViewCellMouseEventArgs(((DataGridViewColumn)column).Index, 0, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)) });
            return c;
        }

        [Fact]
        public void SendBySize_PricedByChosenType_SavedAndPosted()
        {
            P025.M040.F101 f = NewSend();
            decimal stock = Number("select BalQuantity from BMT_Stock where StoID = 1 and GCodeID = 32");
            Scan(f, "69000032");
            Scan(f, "69000032");
            // The sheet is saved before posting so that it has a SheetID to query; the queued OK
            // answers the box that btn_OK shows.
            Assert.True(f.Save());
            object id = Header(f)["SheetID"];
            Answer(DialogResult.OK);
            Get<SimpleButton>(f, "btn_OK").PerformClick();
            Assert.Equal(1m, Number("select StatusID from BMT_MoveSendSizeSheet where SheetID = " + id));
            Assert.Equal(4m, Number("select PriceTypeID from BMT_MoveSendSizeSheet where SheetID = " + id));
            Assert.Equal(179m, Number("select MovePrice from BMT_MoveSendSizeDetail where SheetID = " + id + " and F2 = 2 and Quantity = 2"));
            // Posting takes both pieces out of the send storage: a stock of 10 before must read 8
            // after.
            Assert.Equal(stock - 2, Number("select BalQuantity from BMT_Stock where StoID = 1 and GCodeID = 32"));
            Forms.Close(f);
        }

        [Fact]
        public void SendBySize_ScanTakesLastPostedTransferPriceOverPriceType()
        {
            // The seeded posted send uses the same storages and style, with move price 66 and an
            // account date later than any other sheet's, so it counts as the last transfer price.
            PostedSend(9780, 1, 1, 4, 1, 1, 66, "'2099-01-01 00:00:00'");
            P025.M040.F101 f = NewSend();
            Scan(f, "69000011");
            DataRow line = f.ds.Tables["BMT_MoveSendSizeDetail"].Select("GoodsGroupID = 1 and ColorID = 1")[0];
            Assert.Equal(66m, line["MovePrice"]);
            Forms.Close(f);
        }

        /// <summary>
        /// Case one sets the receiving storage to 1, the same as the send storage; case two keeps
        /// storage 4 but zeroes the move price.
        /// </summary>
        [Theory]
        [InlineData(1, 89, "发货仓库和接收仓库不能一样")]
        [InlineData(4, 0, "条目信息不全")]
        public void SendBySize_PostRefused(int receiveStorage, int movePrice, string message)
        {
            P025.M040.F101 f = NewSend();
            Scan(f, "69000011");
            Header(f)["ReceiveStorageID"] = receiveStorage;
            f.ds.Tables["BMT_MoveSendSizeDetail"].Select("GoodsGroupID = 1")[0]["MovePrice"] = movePrice;
            // Two answers are queued in case the refusal shows more than one box.
            Answer(DialogResult.OK);
            Answer(DialogResult.OK);
            Get<SimpleButton>(f, "btn_OK").PerformClick();
            Assert.Contains(message, Seen());
            // A refused post leaves the sheet unsaved (SheetID still -1) and its status at 0.
            Assert.Equal("-1", Header(f)["SheetID"].ToString());
            Assert.Equal(0, Header(f)["StatusID"]);
            Forms.Close(f);
        }

        [Fact]
        public void SendBySize_FlatPriceOnlyAtHeadOffice_CrossRegionSavedAsTransfer()
        {
            P025.M040.F101 f = NewSend();
            // The flat-price box is enabled at location 1, the location the server fixture sets
            // for the session.
            Assert.True(Get<CheckEdit>(f, "ce_PriceNoChange").Enabled);
            CheckEdit cross = Get<CheckEdit>(f, "ce_Send");
            Get<CheckEdit>(f, "ce_PriceNoChange").Checked = true;
            cross.Checked = true;
            DataRowView h = Header(f);
            // Ticking ce_Send resets both receiving fields to -1 and unticks flat pricing, even
            // though it was just ticked.
            Assert.Equal(-1, h["ReceiveLocID"]);
            Assert.Equal(-1, h["ReceiveStorageID"]);
            Assert.False(Get<CheckEdit>(f, "ce_PriceNoChange").Checked);
            h["ReceiveLocID"] = 2;
            h["ReceiveStorageID"] = 2;
            h["MovReasonID"] = 1;
            Scan(f, "69000012");
            Assert.True(f.Save());
            Assert.Equal(1m, Number("select IsTransfer from BMT_MoveSendSizeSheet where SheetID = " + h["SheetID"]));
            // choosing the region again clears the receiving storage: the next save, its lines already at the region's discount, refuses it
            h["ReceiveStorageID"] = -1;
            Answer(DialogResult.OK);
            Assert.False(f.Save());
            Assert.Contains("接收仓库不能为空", Seen());
            Assert.Equal(2m, Number("select ReceiveStorageID from BMT_MoveSendSizeSheet where SheetID = " + h["SheetID"]));
            Forms.Close(f);

            string location = ClientSys.User.LocationID;
            // The session is static and shared with other tests in the collection, so the location
            // is restored in finally even if the assertion fails.
            ClientSys.User.LocationID = "2";
            try
            {
                P025.M040.F101 store = Forms.Open<P025.M040.F101>("25140");
                Assert.False(Get<CheckEdit>(store, "ce_PriceNoChange").Enabled);
                Forms.Close(store);
            }
            finally
            {
                ClientSys.User.LocationID = location;
            }
        }

        [Fact]
        public void SendBySize_StoreSheetOpenedFromList25141_ReviewedAtHeadOffice()
        {
            // The seeded sheet is made at location 2 and sends from storage 2, with Reviewer -1,
            // so it still awaits review at head office.
            PostedSend(9781, 2, 2, 1, 1, 1, 99, "datetime('now','localtime')");
            P025.M040.F101 f = Forms.Open<P025.M040.F101>("25140");
            ButtonEdit code = Get<ButtonEdit>(f, "txt_SheetCode");
            code.PerformClick(code.Properties.Buttons[0]);
            Application.DoEvents();
            HX.PublicModule.FormSheetList list = ClientSys.User.ParentForm.MdiChildren.OfType<HX.PublicModule.FormSheetList>().Last();
            Get<TextBox>(list, "txt_SheetCode").Text = "FS9781";
            list.Search();
            // ChooseSheet is called by reflection to load the searched sheet into f, as a double
            // click on the list would.
            list.GetType().GetMethod("ChooseSheet", All).Invoke(list, null);
            Assert.Equal(9781, Header(f)["SheetID"]);
            SimpleButton verify = Get<SimpleButton>(f, "btn_Verify");
            Assert.True(verify.Visible && verify.Enabled);
            verify.PerformClick();
            // Verifying stores Reviewer 1 and fills AuditDate on the seeded row.
            Assert.Equal(1m, Number("select Reviewer from BMT_MoveSendSizeSheet where SheetID = 9781"));
            Assert.NotNull(Forms.Scalar("select AuditDate from BMT_MoveSendSizeSheet where SheetID = 9781"));
            Forms.Close(f);
        }

        [Fact]
        public void ReceiveBySize_CopiedFromPostedSend_ReceivedAndPosted()
        {
            // Seeds a posted send of 3 pieces of group 2 into storage 3 at move price 150, then
            // copies it on the receive form.
            PostedSend(9782, 1, 1, 3, 2, 3, 150, "datetime('now','localtime')");
            decimal stock = Number("select BalQuantity from BMT_Stock where StoID = 3 and GCodeID = 32");
            P025.M050.F101 f = Forms.Open<P025.M050.F101>("25150");
            P025.M050.F103 c = CopyForm(f, "FS9782");
            Answer(DialogResult.OK);
            Answer(DialogResult.OK);
            Get<SimpleButton>(c, "btn_Copy").PerformClick();
            Assert.Contains("单据复制成功", Seen());
            DataRowView h = Header(f);
            Assert.Equal(9782, h["RefSheetID"]);
            Assert.Equal("第1次接收", h["countNum"]);
            // Only 2 of the 3 sent pieces are received, so stock at storage 3 rises by 2 and the
            // send line's RefQuantity becomes 2 with RefCount 1.
            f.ds.Tables["BMT_MoveReceiveSizeDetail"].Select("SheetID = " + h["SheetID"])[0]["F2"] = 2;
            Answer(DialogResult.OK);
            Get<SimpleButton>(f, "btn_OK").PerformClick();
            Assert.Equal(1m, Number("select StatusID from BMT_MoveReceiveSizeSheet where RefSheetID = 9782"));
            Assert.Equal(150m, Number("select d.MovePrice from BMT_MoveReceiveSizeDetail d join BMT_MoveReceiveSizeSheet s on s.SheetID = d.SheetID where s.RefSheetID = 9782 and d.F2 = 2"));
            Assert.Equal(stock + 2, Number("select BalQuantity from BMT_Stock where StoID = 3 and GCodeID = 32"));
            Assert.Equal(2m, Number("select RefQuantity from BMT_MoveSendSizeDetail where SheetID = 9782 and RefCount = 1"));
            Forms.Close(f);
        }

        [Fact]
        public void ReceiveBySize_SendReceivedBefore_AsksAgainAndCountsSecondReceipt()
        {
            PostedSend(9783, 1, 1, 4, 1, 2, 99, "datetime('now','localtime')");
            Forms.Execute("update BMT_MoveSendSizeDetail set RefCount = 1, RefQuantity = 1 where SheetID = 9783");
            Forms.Execute("insert into BMT_MoveReceiveSizeSheet (SheetID, SheetCode, SheetDate, StatusID, SendStorageID, ReceiveStorageID, RefSheetID, LocID, SheetLocID) "
                + "values ((select ifnull(max(SheetID), 0) + 1 from BMT_MoveReceiveSizeSheet), 'FR9798', datetime('now','localtime','start of day'), 1, 1, 4, 9783, 1, 1)");
            P025.M050.F101 f = Forms.Open<P025.M050.F101>("25150");
            P025.M050.F103 c = CopyForm(f, "FS9783");
            // A third answer is queued because copying an already received send also asks whether
            // to copy it again.
            Answer(DialogResult.OK);
            Answer(DialogResult.OK);
            Answer(DialogResult.OK);
            Get<SimpleButton>(c, "btn_Copy").PerformClick();
            Assert.Contains("该单据已经复制过", Seen());
            Assert.Equal("第2次接收", Header(f)["countNum"]);
            Forms.Close(f);
        }

        [Fact]
        public void ReceiveBySize_BarcodeLabelsMarkGoodsUsed_PriceTagsOpenOnTheSheet()
        {
            // A receive sheet with no source send (RefSheetID 0) is seeded with one line of
            // quantity 2 in F1, and goods group 2 is set unused before printing.
            Forms.Execute("insert into BMT_MoveReceiveSizeSheet (SheetID, SheetCode, SheetDate, StatusID, SendStorageID, ReceiveStorageID, RefSheetID, LocID, SheetLocID, MovReasonID) "
                + "values ((select ifnull(max(SheetID), 0) + 1 from BMT_MoveReceiveSizeSheet), 'FR9799', datetime('now','localtime','start of day'), 1, 1, 4, 0, 1, 1, 3)");
            Forms.Execute("insert into BMT_MoveReceiveSizeDetail (SheetID, DetailID, ShowOrder, GoodsGroupID, ColorID, SizeGroupID, F1, Quantity, Price, Discount, MovePrice) "
                + "select SheetID, 1, 1, 2, 1, 1, 2, 2, 199, 100, 150 from BMT_MoveReceiveSizeSheet where SheetCode = 'FR9799'");
            Forms.Execute("update FGT_GoodsGroup set IsUse = 0 where GoodsGroupID = 2");
            P025.M050.F101 f = Forms.Open<P025.M050.F101>("25150");
            f.ReadHeader(Forms.Scalar("select SheetID from BMT_MoveReceiveSizeSheet where SheetCode = 'FR9799'").ToString());
            Answer(DialogResult.OK);
            Get<SimpleButton>(f, "btn_PrintBarCode").PerformClick();
            Assert.Equal(1m, Number("select IsUse from FGT_GoodsGroup where GoodsGroupID = 2"));
            // Printing bar codes fills R5080 with two rows and marks the goods group used again.
            Assert.Equal(2, f.ds.Tables["R5080"].Rows.Count);
            string tags = null;
            // The handler records the opened form's type and caption, then closes it so the
            // price-tag form does not stay open after the test.
            Dialogs.Answer(form => { tags = form.GetType().FullName + " " + form.Text; form.Close(); return true; });
            Get<SimpleButton>(f, "btn_PrintPriceColor").PerformClick();
            Assert.Equal("P040.M020.F004 打印价签", tags);
            Forms.Close(f);
        }
    }
}
