/*
 * Defines the in-memory schema for a dispatch copied from a size matrix. It holds a header table
 * keyed by SheetID and a detail table with twenty numbered columns F1 to F20, and the two are
 * joined by a SheetID relation. The dataset constructor builds each table through that table's own
 * constructor, which creates its columns inside a BeginInit/EndInit pair. Both tables are then
 * added to Tables before the relation, because a relation can only join tables that already belong
 * to the same DataSet. Tables produce their typed row classes through NewRowFromBuilder, and each
 * row-change event class pairs a typed row with the DataRowAction that fired it.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace P025.M050
{
    /// <summary>
    /// 25152 copy from size-matrix dispatches (F103): the parts the typed fragment DSF103.cs lacks.
    /// </summary>
    [Serializable]
    public partial class DSF103 : DataSet
    {
        /// <summary>
        /// The order of steps matters: both tables must be in Tables before Relations.Add runs,
        /// because adding a relation whose columns belong to tables outside this DataSet throws.
        /// </summary>
        public DSF103()
        {
            // DataSetName is also the root element name when the dataset is written as XML, so
            // changing it changes the XML shape.
            DataSetName = "DSF103";
            // Each table's constructor has already created its columns, key and defaults, so the
            // relation below can address SheetID by name on both tables.
            BMT_MoveSendSizeSheetDataTable t0 = new BMT_MoveSendSizeSheetDataTable();
            Tables.Add(t0);
            BMT_MoveSendSizeDetailDataTable t1 = new BMT_MoveSendSizeDetailDataTable();
            Tables.Add(t1);
            // The final false tells DataRelation not to create a UniqueConstraint on the header
            // SheetID or a ForeignKeyConstraint on the detail SheetID. Detail rows whose SheetID
            // has no header row are therefore accepted, and deleting a header does not cascade to
            // its lines. The relation still lets GetChildRows and GetParentRow navigate by the
            // name given here.
            Relations.Add(new DataRelation("BMT_MoveSendSizeSheet_BMT_MoveSendSizeDetail", new DataColumn[] { t0.Columns["SheetID"] }, new DataColumn[] { t1.Columns["SheetID"] }, false));
        }

        /// <summary>
        /// This is the deserialization path. It hands the SerializationInfo to the DataSet base and
        /// does not chain to the parameterless constructor, so the tables and the relation come
        /// from the serialized state rather than from the code above.
        /// </summary>
        protected DSF103(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public partial class BMT_MoveSendSizeSheetDataTable : TypedTableBase<BMT_MoveSendSizeSheetRow>
        {
            /// <summary>
            /// Each field keeps a reference to a column that InitClass creates, so the key and
            /// defaults can be set on the column object without a lookup by name. The fields stay
            /// null until InitClass runs, which the constructor does before returning.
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
            private DataColumn columnStatusID;
            private DataColumn columnPrintCount;
            private DataColumn columnRemark;
            private DataColumn columnConfirmRemark;
            private DataColumn columnSheetPropertyID;
            private DataColumn columnSheetPropertyCode;
            private DataColumn columnSheetPropertyName;
            private DataColumn columnLogisticsStatusID;
            private DataColumn columnQuantity;
            private DataColumn columnAmount;
            private DataColumn columnSendStorageID;
            private DataColumn columnSendStorageCode;
            private DataColumn columnSendStorageName;
            private DataColumn columnReceiveStorageID;
            private DataColumn columnReceiveStorageCode;
            private DataColumn columnReceiveStorageName;
            private DataColumn columnReceiveLocID;
            private DataColumn columnReceiveLocCode;
            private DataColumn columnReceiveLocName;
            private DataColumn columnMovReasonID;
            private DataColumn columnMovReasonCode;
            private DataColumn columnMovReasonName;
            private DataColumn columnFromStoType;
            private DataColumn columnToStoType;
            private DataColumn columnIsMoveRequestSheet;
            private DataColumn columnPriceTypeID;
            private DataColumn columnPriceCode;
            private DataColumn columnPriceName;
            private DataColumn columnPriceHelpCode;
            private DataColumn columnPriceNoChange;
            private DataColumn columnIsTransfer;
            private DataColumn columnIsComplete;
            private DataColumn columnReviewer;
            private DataColumn columnAuditDate;
            private DataColumn columnAddress;
            private DataColumn columnDescription;
            private DataColumn columnYourRef;
            private DataColumn columnMyRef;
            private DataColumn columnIsSelect;

            /// <summary>
            /// BeginInit and EndInit bracket InitClass, so the whole column set, key and defaults
            /// are built as one initialization step on the table.
            /// </summary>
            public BMT_MoveSendSizeSheetDataTable()
            {
                // Lookups such as Tables["BMT_MoveSendSizeSheet"] use this name, and so do XML
                // element names. Adding a second table with the same name to one DataSet throws.
                TableName = "BMT_MoveSendSizeSheet";
                BeginInit();
                InitClass();
                EndInit();
            }

            /// <summary>
            /// Adds the header columns in a fixed order, which becomes their ordinal order in
            /// Columns and therefore matters to any code that reads by index. The primary key and
            /// defaults are set only after every column exists.
            /// </summary>
            private void InitClass()
            {
                // SheetID is the int column that the dataset relation matches against the detail
                // table's SheetID.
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
                columnStatusID = new DataColumn("StatusID", typeof(int));
                Columns.Add(columnStatusID);
                columnPrintCount = new DataColumn("PrintCount", typeof(int));
                Columns.Add(columnPrintCount);
                columnRemark = new DataColumn("Remark", typeof(string));
                Columns.Add(columnRemark);
                columnConfirmRemark = new DataColumn("ConfirmRemark", typeof(string));
                Columns.Add(columnConfirmRemark);
                columnSheetPropertyID = new DataColumn("SheetPropertyID", typeof(int));
                Columns.Add(columnSheetPropertyID);
                columnSheetPropertyCode = new DataColumn("SheetPropertyCode", typeof(string));
                Columns.Add(columnSheetPropertyCode);
                columnSheetPropertyName = new DataColumn("SheetPropertyName", typeof(string));
                Columns.Add(columnSheetPropertyName);
                columnLogisticsStatusID = new DataColumn("LogisticsStatusID", typeof(int));
                Columns.Add(columnLogisticsStatusID);
                // Quantity and Amount are stored decimal columns with no expression, so they hold
                // whatever value is written to them.
                columnQuantity = new DataColumn("Quantity", typeof(decimal));
                Columns.Add(columnQuantity);
                columnAmount = new DataColumn("Amount", typeof(decimal));
                Columns.Add(columnAmount);
                columnSendStorageID = new DataColumn("SendStorageID", typeof(int));
                Columns.Add(columnSendStorageID);
                columnSendStorageCode = new DataColumn("SendStorageCode", typeof(string));
                Columns.Add(columnSendStorageCode);
                columnSendStorageName = new DataColumn("SendStorageName", typeof(string));
                Columns.Add(columnSendStorageName);
                columnReceiveStorageID = new DataColumn("ReceiveStorageID", typeof(int));
                Columns.Add(columnReceiveStorageID);
                columnReceiveStorageCode = new DataColumn("ReceiveStorageCode", typeof(string));
                Columns.Add(columnReceiveStorageCode);
                columnReceiveStorageName = new DataColumn("ReceiveStorageName", typeof(string));
                Columns.Add(columnReceiveStorageName);
                columnReceiveLocID = new DataColumn("ReceiveLocID", typeof(int));
                Columns.Add(columnReceiveLocID);
                columnReceiveLocCode = new DataColumn("ReceiveLocCode", typeof(string));
                Columns.Add(columnReceiveLocCode);
                columnReceiveLocName = new DataColumn("ReceiveLocName", typeof(string));
                Columns.Add(columnReceiveLocName);
                columnMovReasonID = new DataColumn("MovReasonID", typeof(int));
                Columns.Add(columnMovReasonID);
                columnMovReasonCode = new DataColumn("MovReasonCode", typeof(string));
                Columns.Add(columnMovReasonCode);
                columnMovReasonName = new DataColumn("MovReasonName", typeof(string));
                Columns.Add(columnMovReasonName);
                // FromStoType and ToStoType are string columns, so their default below is the text
                // "-1" and not a number.
                columnFromStoType = new DataColumn("FromStoType", typeof(string));
                Columns.Add(columnFromStoType);
                columnToStoType = new DataColumn("ToStoType", typeof(string));
                Columns.Add(columnToStoType);
                // The boolean columns IsMoveRequestSheet and PriceNoChange get no default, so new
                // rows leave them DBNull rather than false.
                columnIsMoveRequestSheet = new DataColumn("IsMoveRequestSheet", typeof(bool));
                Columns.Add(columnIsMoveRequestSheet);
                columnPriceTypeID = new DataColumn("PriceTypeID", typeof(int));
                Columns.Add(columnPriceTypeID);
                columnPriceCode = new DataColumn("PriceCode", typeof(string));
                Columns.Add(columnPriceCode);
                columnPriceName = new DataColumn("PriceName", typeof(string));
                Columns.Add(columnPriceName);
                columnPriceHelpCode = new DataColumn("PriceHelpCode", typeof(string));
                Columns.Add(columnPriceHelpCode);
                columnPriceNoChange = new DataColumn("PriceNoChange", typeof(bool));
                Columns.Add(columnPriceNoChange);
                columnIsTransfer = new DataColumn("IsTransfer", typeof(bool));
                Columns.Add(columnIsTransfer);
                columnIsComplete = new DataColumn("IsComplete", typeof(bool));
                Columns.Add(columnIsComplete);
                columnReviewer = new DataColumn("Reviewer", typeof(int));
                Columns.Add(columnReviewer);
                columnAuditDate = new DataColumn("AuditDate", typeof(DateTime));
                Columns.Add(columnAuditDate);
                columnAddress = new DataColumn("Address", typeof(string));
                Columns.Add(columnAddress);
                columnDescription = new DataColumn("Description", typeof(string));
                Columns.Add(columnDescription);
                columnYourRef = new DataColumn("YourRef", typeof(string));
                Columns.Add(columnYourRef);
                columnMyRef = new DataColumn("MyRef", typeof(string));
                Columns.Add(columnMyRef);
                columnIsSelect = new DataColumn("IsSelect", typeof(bool));
                Columns.Add(columnIsSelect);
                // Setting PrimaryKey adds a unique constraint and makes SheetID non-nullable.
                // Adding a row with a duplicate SheetID throws ConstraintException, and adding one
                // with no SheetID throws NoNullAllowedException. Rows.Find(id) can then locate a
                // header by its key.
                PrimaryKey = new DataColumn[] { columnSheetID };
                // NewRow fills a fresh header with these values: PrintCount 0, SheetPropertyID -1,
                // FromStoType and ToStoType "-1", and IsTransfer, IsComplete and IsSelect false.
                // Every other column starts as DBNull.
                columnPrintCount.DefaultValue = 0;
                columnSheetPropertyID.DefaultValue = -1;
                columnFromStoType.DefaultValue = "-1";
                columnToStoType.DefaultValue = "-1";
                columnIsTransfer.DefaultValue = false;
                columnIsComplete.DefaultValue = false;
                columnIsSelect.DefaultValue = false;
            }

            /// <summary>
            /// The table calls this whenever it builds a row, including through NewRow, so each row
            /// in this table is a BMT_MoveSendSizeSheetRow and can be cast to that type.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new BMT_MoveSendSizeSheetRow(builder);
            }

            /// <summary>
            /// Reports the row class to DataTable, which uses it when creating arrays of this
            /// table's rows, so those arrays hold the typed row.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(BMT_MoveSendSizeSheetRow);
            }
        }

        /// <summary>
        /// Handler signature for typed header row notifications; the second argument carries the
        /// typed row together with its action.
        /// </summary>
        public delegate void BMT_MoveSendSizeSheetRowChangeEventHandler(object sender, BMT_MoveSendSizeSheetRowChangeEvent e);

        /// <summary>
        /// Adds nothing to DataRow. Its constructor is internal, so rows are created through the
        /// table's DataRowBuilder rather than by outside code.
        /// </summary>
        public class BMT_MoveSendSizeSheetRow : DataRow
        {
            internal BMT_MoveSendSizeSheetRow(DataRowBuilder rb)
                : base(rb)
            {
            }
        }

        /// <summary>
        /// Holds the affected header row and the DataRowAction (such as Add, Change or Delete) that
        /// triggered the notification. Both values are fixed at construction and exposed read-only.
        /// </summary>
        public class BMT_MoveSendSizeSheetRowChangeEvent : EventArgs
        {
            private BMT_MoveSendSizeSheetRow eventRow;
            private DataRowAction eventAction;

            public BMT_MoveSendSizeSheetRowChangeEvent(BMT_MoveSendSizeSheetRow row, DataRowAction action)
            {
                eventRow = row;
                eventAction = action;
            }

            public BMT_MoveSendSizeSheetRow Row
            {
                get { return eventRow; }
            }

            public DataRowAction Action
            {
                get { return eventAction; }
            }
        }

        public partial class BMT_MoveSendSizeDetailDataTable
        {
            private BMT_MoveSendSizeDetailRowChangeEventHandler ct;
            private BMT_MoveSendSizeDetailRowChangeEventHandler cu;
            private BMT_MoveSendSizeDetailRowChangeEventHandler cv;
            private BMT_MoveSendSizeDetailRowChangeEventHandler cw;
            /// <summary>
            /// These fields are references to the detail columns. SheetID is the child side of the
            /// dataset relation, and DetailID together with the twenty F columns make up the line
            /// layout.
            /// </summary>
            private DataColumn columnDetailID;
            private DataColumn columnSheetID;
            private DataColumn columnGoodsGroupID;
            private DataColumn columnGoodsGroupCode;
            private DataColumn columnGoodsGroupName;
            private DataColumn columnSizeName;
            private DataColumn columnSizeGroupID;
            private DataColumn columnSizeGroupName;
            private DataColumn columnUnit;
            private DataColumn columnPrice;
            private DataColumn columnDiscount;
            private DataColumn columnQuantity;
            private DataColumn columnDiscPrice;
            private DataColumn columnShowOrder;
            private DataColumn columnRefSheetID;
            private DataColumn columnRefSheetCode;
            private DataColumn columnRefDetailID;
            private DataColumn columnRefSheetTypeID;
            private DataColumn columnRefCount;
            private DataColumn columnRefQuantity;
            private DataColumn columnAmount;
            private DataColumn columnCostPrice;
            private DataColumn columnRetailAmount;
            /// <summary>
            /// F1 to F20 are twenty numbered columns held as separate fields, in order.
            /// </summary>
            private DataColumn columnF1;
            private DataColumn columnF2;
            private DataColumn columnF3;
            private DataColumn columnF4;
            private DataColumn columnF5;
            private DataColumn columnF6;
            private DataColumn columnF7;
            private DataColumn columnF8;
            private DataColumn columnF9;
            private DataColumn columnF10;
            private DataColumn columnF11;
            private DataColumn columnF12;
            private DataColumn columnF13;
            private DataColumn columnF14;
            private DataColumn columnF15;
            private DataColumn columnF16;
            private DataColumn columnF17;
            private DataColumn columnF18;
            private DataColumn columnF19;
            private DataColumn columnF20;
            private DataColumn columnSizeGroupCode;
            private DataColumn columnHelpCode;
            private DataColumn columnColorHelpCode;
            private DataColumn columnColorGroupID;
            private DataColumn columnColorID;
            private DataColumn columnColorCode;
            private DataColumn columnColorName;
            private DataColumn columnRemark;
            private DataColumn columnRelName;
            private DataColumn columnRelID;
            private DataColumn columnBalQuantity;
            private DataColumn columnIsSelect;

            /// <summary>
            /// InitExpressions is called after InitClass and inside the same BeginInit/EndInit
            /// pair, so whatever it sets up sees the full column set before initialization closes.
            /// </summary>
            public BMT_MoveSendSizeDetailDataTable()
            {
                TableName = "BMT_MoveSendSizeDetail";
                BeginInit();
                InitClass();
                InitExpressions();
                EndInit();
            }

            /// <summary>
            /// These properties expose the column objects themselves. Callers can bind to them,
            /// compare by reference or build filters and expressions without repeating the column
            /// names.
            /// </summary>
            public DataColumn QuantityColumn
            {
                get { return columnQuantity; }
            }

            public DataColumn DiscPriceColumn
            {
                get { return columnDiscPrice; }
            }

            public DataColumn AmountColumn
            {
                get { return columnAmount; }
            }

            /// <summary>
            /// Each getter returns the stored field as it is; the result is only meaningful once
            /// the constructor's initialization has run.
            /// </summary>
            public DataColumn RetailAmountColumn
            {
                get { return columnRetailAmount; }
            }
        }

        /// <summary>
        /// Handler signature for typed detail row notifications, used by the
        /// BMT_MoveSendSizeDetailRowChangeEvent arguments below.
        /// </summary>
        public delegate void BMT_MoveSendSizeDetailRowChangeEventHandler(object sender, BMT_MoveSendSizeDetailRowChangeEvent e);

        /// <summary>
        /// Like the header row, this adds nothing to DataRow, and its internal constructor leaves
        /// creation to the table's builder.
        /// </summary>
        public class BMT_MoveSendSizeDetailRow : DataRow
        {
            internal BMT_MoveSendSizeDetailRow(DataRowBuilder rb)
                : base(rb)
            {
            }
        }

        /// <summary>
        /// Holds the affected detail row and its DataRowAction, both set once in the constructor
        /// and read through properties.
        /// </summary>
        public class BMT_MoveSendSizeDetailRowChangeEvent : EventArgs
        {
            private BMT_MoveSendSizeDetailRow eventRow;
            private DataRowAction eventAction;

            public BMT_MoveSendSizeDetailRowChangeEvent(BMT_MoveSendSizeDetailRow row, DataRowAction action)
            {
                eventRow = row;
                eventAction = action;
            }

            public BMT_MoveSendSizeDetailRow Row
            {
                get { return eventRow; }
            }

            public DataRowAction Action
            {
                get { return eventAction; }
            }
        }
    }
}
