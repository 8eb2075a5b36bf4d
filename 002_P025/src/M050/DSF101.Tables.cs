/*
 * Builds the schema for a receipt whose lines hold size-cell quantities in columns F1 to F20. The
 * header table is its own typed class; the detail table is untyped. They are related on SheetID
 * without constraints. Quantity on a line is a plain column. A ColumnChanged handler resets it to
 * the sum of the twenty cells whenever one of them changes, and the price and amount expressions
 * then follow from it. The header row-change delegate and event-args types pair a header row with
 * the DataRowAction applied to it.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace P025.M050
{
    /// <summary>
    /// 25150 transfer receipt, size matrix (F101): the parts the typed fragment DSF101.cs lacks.
    /// </summary>
    [Serializable]
    public partial class DSF101 : DataSet
    {
        /// <summary>
        /// The header table must be in Tables, and the detail columns and key must exist, before
        /// the handler is attached and the relation looks up SheetID in both tables.
        /// </summary>
        public DSF101()
        {
            DataSetName = "DSF101";
            // The typed class sets its own name, columns, key and defaults in its constructor, so
            // none of them are repeated here.
            BMT_MoveReceiveSizeSheetDataTable t0 = new BMT_MoveReceiveSizeSheetDataTable();
            Tables.Add(t0);
            DataTable t1 = Tables.Add("BMT_MoveReceiveSizeDetail");
            t1.Columns.Add("SheetID", typeof(int));
            t1.Columns.Add("DetailID", typeof(int));
            t1.Columns.Add("ShowOrder", typeof(short));
            t1.Columns.Add("GoodsGroupID", typeof(int));
            t1.Columns.Add("GoodsGroupCode", typeof(string));
            t1.Columns.Add("GoodsGroupName", typeof(string));
            t1.Columns.Add("HelpCode", typeof(string));
            t1.Columns.Add("ColorID", typeof(int));
            t1.Columns.Add("ColorCode", typeof(string));
            t1.Columns.Add("ColorName", typeof(string));
            t1.Columns.Add("ColorHelpCode", typeof(string));
            t1.Columns.Add("ColorGroupID", typeof(int));
            t1.Columns.Add("SizeGroupID", typeof(int));
            t1.Columns.Add("SizeName", typeof(string));
            t1.Columns.Add("Unit", typeof(string));
            t1.Columns.Add("RelID", typeof(int));
            t1.Columns.Add("RelName", typeof(string));
            // Adds F1 through F20 in order. The bound 20 must stay equal to the bound of the
            // summing loop in DetailColumnChanged, or some cells would be left out of Quantity.
            for (int i = 1; i <= 20; i++)
            {
                t1.Columns.Add("F" + i, typeof(decimal));
            }
            // Quantity sits before Price and the expressions that read it. Because it accepts
            // direct writes, a value set on it stays until a size cell on that row next changes.
            t1.Columns.Add("Quantity", typeof(decimal));
            t1.Columns.Add("Price", typeof(decimal));
            t1.Columns.Add("Discount", typeof(decimal));
            t1.Columns.Add("Remark", typeof(string));
            t1.Columns.Add("RefSheetID", typeof(int));
            t1.Columns.Add("RefSheetCode", typeof(string));
            t1.Columns.Add("RefDetailID", typeof(int));
            t1.Columns.Add("RefSheetTypeID", typeof(int));
            t1.Columns.Add("RefCount", typeof(short));
            t1.Columns.Add("RefQuantity", typeof(decimal));
            t1.Columns.Add("BalQuantity", typeof(decimal));
            t1.Columns.Add("BalPrice", typeof(decimal));
            t1.Columns.Add("BuyPrice", typeof(decimal));
            t1.Columns.Add("CostPrice", typeof(decimal));
            t1.Columns.Add("MovePrice", typeof(decimal));
            t1.Columns.Add("BalCostPrice", typeof(decimal));
            t1.Columns.Add("InvQuantity", typeof(decimal));
            t1.Columns.Add("UseQuantity", typeof(decimal));
            // Lines added without these values get Discount 100, meaning no discount, and -1,
            // empty text or zero in the reference columns rather than DBNull.
            t1.Columns["Discount"].DefaultValue = 100m;
            t1.Columns["RefSheetID"].DefaultValue = -1;
            t1.Columns["RefSheetCode"].DefaultValue = "";
            t1.Columns["RefDetailID"].DefaultValue = -1;
            t1.Columns["RefSheetTypeID"].DefaultValue = -1;
            t1.Columns["RefCount"].DefaultValue = (short)0;
            t1.Columns["RefQuantity"].DefaultValue = 0m;
            // Example for Price 100, Discount 90, MovePrice 80, BalPrice 50 and Quantity 5:
            // DiscPrice 90, Amount 450, BalAmount 250, MoveDiscPrice 72 and MoveAmount 360. These
            // also recompute whenever the handler writes a new Quantity.
            t1.Columns.Add("DiscPrice", typeof(decimal), "Price*Discount/100");
            t1.Columns.Add("Amount", typeof(decimal), "Price*Discount*Quantity/100");
            t1.Columns.Add("BalAmount", typeof(decimal), "BalPrice*Quantity");
            t1.Columns.Add("MoveDiscPrice", typeof(decimal), "MovePrice*Discount/100");
            t1.Columns.Add("MoveAmount", typeof(decimal), "MovePrice*Discount*Quantity/100");
            // DetailID is unique only together with SheetID, so different sheets may reuse the
            // same DetailID.
            t1.PrimaryKey = new DataColumn[] { t1.Columns["DetailID"], t1.Columns["SheetID"] };
            // Quantity is written directly when lines are copied from a dispatch, so it is a plain
            // column kept equal to the sum of the size cells here.
            t1.ColumnChanged += new DataColumnChangeEventHandler(DetailColumnChanged);
            // The parent column is taken by name from the typed header table. Passing false adds
            // no foreign-key constraint: lines may reference a missing header, and header deletes
            // do not cascade. The relation serves navigation such as GetChildRows.
            Relations.Add(new DataRelation("BMT_MoveReceiveSizeSheet_BMT_MoveReceiveSizeDetail", new DataColumn[] { t0.Columns["SheetID"] }, new DataColumn[] { t1.Columns["SheetID"] }, false));
        }

        /// <summary>
        /// Deserialization restores tables and rows through the base class from the serialized
        /// info; the parameterless constructor body is not run.
        /// </summary>
        protected DSF101(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Runs after every column change on a detail row. It ignores columns other than the size
        /// cells, then rebuilds Quantity from scratch instead of adjusting it by the difference, so
        /// a cleared cell is absorbed. Example: F1 is 1, F2 is set from empty to 4 and the rest are
        /// empty, giving Quantity 5; clearing F1 later gives Quantity 4.
        /// </summary>
        private void DetailColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            string name = e.Column.ColumnName;
            // The length check guards the name[1] read for one-letter names. Only F1 to F20 among
            // the detail columns start with F and a digit. The Quantity write below raises this
            // event again, but its name fails the test, so the handler does not recurse.
            if (name.Length < 2 || name[0] != 'F' || !char.IsDigit(name[1]))
            {
                return;
            }
            // The sum starts at zero, so a line whose cells are all empty gets Quantity 0 rather
            // than null.
            decimal sum = 0;
            for (int i = 1; i <= 20; i++)
            {
                // Reads all twenty cells by building each name, the same way the column loop in
                // the constructor creates them.
                object value = e.Row["F" + i];
                // Empty cells hold DBNull and are skipped, so they count as zero. Any other value
                // is a boxed decimal, because every size cell is a decimal column.
                if (value != DBNull.Value)
                {
                    sum += (decimal)value;
                }
            }
            // Writing Quantity also makes the row's DiscPrice, Amount, BalAmount and move-price
            // expressions recompute.
            e.Row["Quantity"] = sum;
        }

        public partial class BMT_MoveReceiveSizeSheetDataTable : TypedTableBase<BMT_MoveReceiveSizeSheetRow>
        {
            private BMT_MoveReceiveSizeSheetRowChangeEventHandler cl;
            private BMT_MoveReceiveSizeSheetRowChangeEventHandler cm;
            private BMT_MoveReceiveSizeSheetRowChangeEventHandler cn;
            private BMT_MoveReceiveSizeSheetRowChangeEventHandler co;

            /// <summary>
            /// Each field keeps the column InitClass creates, so the column can be reached without
            /// a name lookup. This header uses LocID, LocCode and LocName for location, carries
            /// MoveAmount, RefSheetID and RefSheetCode, and holds countNum as text.
            /// </summary>
            private DataColumn columnSheetID;
            private DataColumn columnSheetCode;
            private DataColumn columnSheetDate;
            private DataColumn columnAccDate;
            private DataColumn columnPeriodDate;
            private DataColumn columnMakerID;
            private DataColumn columnMakerName;
            private DataColumn columnAuditorID;
            private DataColumn columnAuditorName;
            private DataColumn columnSheetLocID;
            private DataColumn columnSendStorageID;
            private DataColumn columnSendStorageCode;
            private DataColumn columnSendStorageName;
            private DataColumn columnReceiveStorageCode;
            private DataColumn columnReceiveStorageID;
            private DataColumn columnReceiveStorageName;
            private DataColumn columnMoveAmount;
            private DataColumn columnStatusID;
            private DataColumn columnLogisticsStatusID;
            private DataColumn columnMovReasonCode;
            private DataColumn columnMovReasonID;
            private DataColumn columnMovReasonName;
            private DataColumn columnToStoType;
            private DataColumn columnFromStoType;
            private DataColumn columnIsComplete;
            private DataColumn columnAddress;
            private DataColumn columnDescription;
            private DataColumn columnRemark;
            private DataColumn columnYourRef;
            private DataColumn columnMyRef;
            private DataColumn columnQuantity;
            private DataColumn columnIsMoveRequestSheet;
            private DataColumn columnConfirmRemark;
            private DataColumn columnPrintCount;
            private DataColumn columnSheetPropertyID;
            private DataColumn columnSheetPropertyCode;
            private DataColumn columnSheetPropertyName;
            private DataColumn columnSendLocID;
            private DataColumn columnLocID;
            private DataColumn columnLocCode;
            private DataColumn columnLocName;
            private DataColumn columnIsTransfer;
            private DataColumn columnAmount;
            private DataColumn columnRefSheetID;
            private DataColumn columnPriceCode;
            private DataColumn columnPriceTypeID;
            private DataColumn columnPriceName;
            private DataColumn columnPriceHelpCode;
            private DataColumn columnRefSheetCode;
            private DataColumn columnPriceNoChange;
            private DataColumn columncountNum;

            /// <summary>
            /// The table name is set first. InitClass then runs between BeginInit and EndInit, so
            /// the columns, key and defaults are built while the table is in its initialization
            /// state.
            /// </summary>
            public BMT_MoveReceiveSizeSheetDataTable()
            {
                TableName = "BMT_MoveReceiveSizeSheet";
                BeginInit();
                InitClass();
                EndInit();
            }

            /// <summary>
            /// Column ordinals follow the order of these Add calls, for example ReceiveStorageCode
            /// before ReceiveStorageID. Any code that loads rows by position through ItemArray must
            /// match this order.
            /// </summary>
            private void InitClass()
            {
                columnSheetID = new DataColumn("SheetID", typeof(int));
                Columns.Add(columnSheetID);
                columnSheetCode = new DataColumn("SheetCode", typeof(string));
                Columns.Add(columnSheetCode);
                columnSheetDate = new DataColumn("SheetDate", typeof(DateTime));
                Columns.Add(columnSheetDate);
                columnAccDate = new DataColumn("AccDate", typeof(DateTime));
                Columns.Add(columnAccDate);
                columnPeriodDate = new DataColumn("PeriodDate", typeof(DateTime));
                Columns.Add(columnPeriodDate);
                columnMakerID = new DataColumn("MakerID", typeof(int));
                Columns.Add(columnMakerID);
                columnMakerName = new DataColumn("MakerName", typeof(string));
                Columns.Add(columnMakerName);
                columnAuditorID = new DataColumn("AuditorID", typeof(int));
                Columns.Add(columnAuditorID);
                columnAuditorName = new DataColumn("AuditorName", typeof(string));
                Columns.Add(columnAuditorName);
                columnSheetLocID = new DataColumn("SheetLocID", typeof(int));
                Columns.Add(columnSheetLocID);
                columnSendStorageID = new DataColumn("SendStorageID", typeof(int));
                Columns.Add(columnSendStorageID);
                columnSendStorageCode = new DataColumn("SendStorageCode", typeof(string));
                Columns.Add(columnSendStorageCode);
                columnSendStorageName = new DataColumn("SendStorageName", typeof(string));
                Columns.Add(columnSendStorageName);
                columnReceiveStorageCode = new DataColumn("ReceiveStorageCode", typeof(string));
                Columns.Add(columnReceiveStorageCode);
                columnReceiveStorageID = new DataColumn("ReceiveStorageID", typeof(int));
                Columns.Add(columnReceiveStorageID);
                columnReceiveStorageName = new DataColumn("ReceiveStorageName", typeof(string));
                Columns.Add(columnReceiveStorageName);
                columnMoveAmount = new DataColumn("MoveAmount", typeof(decimal));
                Columns.Add(columnMoveAmount);
                columnStatusID = new DataColumn("StatusID", typeof(int));
                Columns.Add(columnStatusID);
                columnLogisticsStatusID = new DataColumn("LogisticsStatusID", typeof(int));
                Columns.Add(columnLogisticsStatusID);
                columnMovReasonCode = new DataColumn("MovReasonCode", typeof(string));
                Columns.Add(columnMovReasonCode);
                columnMovReasonID = new DataColumn("MovReasonID", typeof(int));
                Columns.Add(columnMovReasonID);
                columnMovReasonName = new DataColumn("MovReasonName", typeof(string));
                Columns.Add(columnMovReasonName);
                columnToStoType = new DataColumn("ToStoType", typeof(string));
                Columns.Add(columnToStoType);
                columnFromStoType = new DataColumn("FromStoType", typeof(string));
                Columns.Add(columnFromStoType);
                columnIsComplete = new DataColumn("IsComplete", typeof(bool));
                Columns.Add(columnIsComplete);
                columnAddress = new DataColumn("Address", typeof(string));
                Columns.Add(columnAddress);
                columnDescription = new DataColumn("Description", typeof(string));
                Columns.Add(columnDescription);
                columnRemark = new DataColumn("Remark", typeof(string));
                Columns.Add(columnRemark);
                columnYourRef = new DataColumn("YourRef", typeof(string));
                Columns.Add(columnYourRef);
                columnMyRef = new DataColumn("MyRef", typeof(string));
                Columns.Add(columnMyRef);
                columnQuantity = new DataColumn("Quantity", typeof(decimal));
                Columns.Add(columnQuantity);
                columnIsMoveRequestSheet = new DataColumn("IsMoveRequestSheet", typeof(bool));
                Columns.Add(columnIsMoveRequestSheet);
                columnConfirmRemark = new DataColumn("ConfirmRemark", typeof(string));
                Columns.Add(columnConfirmRemark);
                columnPrintCount = new DataColumn("PrintCount", typeof(int));
                Columns.Add(columnPrintCount);
                columnSheetPropertyID = new DataColumn("SheetPropertyID", typeof(int));
                Columns.Add(columnSheetPropertyID);
                columnSheetPropertyCode = new DataColumn("SheetPropertyCode", typeof(string));
                Columns.Add(columnSheetPropertyCode);
                columnSheetPropertyName = new DataColumn("SheetPropertyName", typeof(string));
                Columns.Add(columnSheetPropertyName);
                columnSendLocID = new DataColumn("SendLocID", typeof(int));
                Columns.Add(columnSendLocID);
                columnLocID = new DataColumn("LocID", typeof(int));
                Columns.Add(columnLocID);
                columnLocCode = new DataColumn("LocCode", typeof(string));
                Columns.Add(columnLocCode);
                columnLocName = new DataColumn("LocName", typeof(string));
                Columns.Add(columnLocName);
                columnIsTransfer = new DataColumn("IsTransfer", typeof(bool));
                Columns.Add(columnIsTransfer);
                columnAmount = new DataColumn("Amount", typeof(decimal));
                Columns.Add(columnAmount);
                columnRefSheetID = new DataColumn("RefSheetID", typeof(int));
                Columns.Add(columnRefSheetID);
                columnPriceCode = new DataColumn("PriceCode", typeof(string));
                Columns.Add(columnPriceCode);
                columnPriceTypeID = new DataColumn("PriceTypeID", typeof(int));
                Columns.Add(columnPriceTypeID);
                columnPriceName = new DataColumn("PriceName", typeof(string));
                Columns.Add(columnPriceName);
                columnPriceHelpCode = new DataColumn("PriceHelpCode", typeof(string));
                Columns.Add(columnPriceHelpCode);
                columnRefSheetCode = new DataColumn("RefSheetCode", typeof(string));
                Columns.Add(columnRefSheetCode);
                columnPriceNoChange = new DataColumn("PriceNoChange", typeof(bool));
                Columns.Add(columnPriceNoChange);
                columncountNum = new DataColumn("countNum", typeof(string));
                Columns.Add(columncountNum);
                // The key is set only after every column exists. SheetID is then unique and
                // non-null, and a duplicate header throws a ConstraintException.
                PrimaryKey = new DataColumn[] { columnSheetID };
                // Every new header thus starts with non-null store types, completion and transfer
                // flags, PrintCount, SheetPropertyID and RefSheetID. Columns without a default,
                // such as MoveAmount, PriceNoChange and countNum, start as DBNull.
                columnToStoType.DefaultValue = "-1";
                columnFromStoType.DefaultValue = "-1";
                columnIsComplete.DefaultValue = false;
                columnPrintCount.DefaultValue = 0;
                columnSheetPropertyID.DefaultValue = -1;
                columnIsTransfer.DefaultValue = false;
                columnRefSheetID.DefaultValue = -1;
                columnRefSheetCode.DefaultValue = "";
            }

            /// <summary>
            /// NewRow and row loading call this, so each row of this table is a
            /// BMT_MoveReceiveSizeSheetRow. Because that row's constructor is internal, this is the
            /// route by which such rows are built.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new BMT_MoveReceiveSizeSheetRow(builder);
            }

            /// <summary>
            /// Reports the row class to the base table, and must name the same type that
            /// NewRowFromBuilder creates.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(BMT_MoveReceiveSizeSheetRow);
            }
        }

        /// <summary>
        /// Handlers of this shape receive the sender and an event object holding a header row and
        /// the DataRowAction applied to it.
        /// </summary>
        public delegate void BMT_MoveReceiveSizeSheetRowChangeEventHandler(object sender, BMT_MoveReceiveSizeSheetRowChangeEvent e);

        public class BMT_MoveReceiveSizeSheetRow : DataRow
        {
            /// <summary>
            /// The builder comes from the owning table, so a row is obtained from the typed table's
            /// NewRow rather than constructed directly outside the assembly.
            /// </summary>
            internal BMT_MoveReceiveSizeSheetRow(DataRowBuilder rb)
                : base(rb)
            {
            }
        }

        /// <summary>
        /// Pairs a header row with the action applied to it. Both are fixed at construction and
        /// exposed read-only, so handlers cannot change what the event reports.
        /// </summary>
        public class BMT_MoveReceiveSizeSheetRowChangeEvent : EventArgs
        {
            private BMT_MoveReceiveSizeSheetRow eventRow;
            private DataRowAction eventAction;

            /// <summary>
            /// Stores both arguments as given without checking them, so Row is null if null was
            /// passed.
            /// </summary>
            public BMT_MoveReceiveSizeSheetRowChangeEvent(BMT_MoveReceiveSizeSheetRow row, DataRowAction action)
            {
                eventRow = row;
                eventAction = action;
            }

            public BMT_MoveReceiveSizeSheetRow Row
            {
                get { return eventRow; }
            }

            /// <summary>
            /// Holds a DataRowAction value such as Add, Change or Delete, telling a handler what
            /// happened to Row.
            /// </summary>
            public DataRowAction Action
            {
                get { return eventAction; }
            }
        }
    }
}
