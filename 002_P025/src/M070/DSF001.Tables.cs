/*
 * Builds the schema for an allotment sheet whose goods lines are broken down by store. Two typed
 * tables hold the sheet header and its goods lines. Three untyped tables hold the stores listed on
 * a sheet, each line's twenty size quantities per store, and a store list with selection and
 * visibility flags. Relations link the header to its lines by SheetID and each line to its
 * per-store rows by SheetID and DetailID, both without constraints; the sheet-store table and the
 * store list are left unrelated. The per-store quantity is a computed sum, while the per-store
 * amount is a plain column added last.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace P025.M070
{
    /// <summary>
    /// 25070 allotment sheet (F001): the parts the typed fragment DSF001.Designer.cs lacks.
    /// </summary>
    public partial class DSF001 : DataSet
    {
        /// <summary>
        /// The typed tables build their own columns in their constructors. The untyped tables are
        /// built inline here, and the relations come only after every table involved is in Tables.
        /// </summary>
        public DSF001()
        {
            DataSetName = "DSF001";
            BMT_MoveAllotSheetDataTable t0 = new BMT_MoveAllotSheetDataTable();
            Tables.Add(t0);
            BMT_MoveAllotDetailDataTable t1 = new BMT_MoveAllotDetailDataTable();
            Tables.Add(t1);
            // Holds one row per store on a sheet: the key (SheetID, StoID) rejects listing the
            // same store twice for one sheet.
            DataTable t2 = Tables.Add("BMT_MoveAllotSheet_Sto");
            t2.Columns.Add("SheetID", typeof(int));
            t2.Columns.Add("StoID", typeof(int));
            t2.Columns.Add("StoCode", typeof(string));
            t2.Columns.Add("StoName", typeof(string));
            t2.PrimaryKey = new DataColumn[] { t2.Columns["SheetID"], t2.Columns["StoID"] };
            // Holds one row per line per store, carrying that store's share of the line in twenty
            // size columns.
            DataTable t3 = Tables.Add("BMT_MoveAllotDetail_Sto");
            t3.Columns.Add("SheetID", typeof(int));
            t3.Columns.Add("DetailID", typeof(int));
            t3.Columns.Add("StoID", typeof(int));
            t3.Columns.Add("StoCode", typeof(string));
            t3.Columns.Add("StoName", typeof(string));
            t3.Columns.Add("SizeGroupID", typeof(int));
            // F1 to F20 are decimal columns added in order after SizeGroupID, mirroring the
            // numbered columns of the line table.
            for (int i = 1; i <= 20; i++)
            {
                t3.Columns.Add("F" + i, typeof(decimal));
            }
            t3.Columns.Add("Remark", typeof(string));
            // Computed and read-only. A store row with F2 = 4, F5 = 1 and the rest DBNull gets
            // Quantity 5, because isnull counts each empty cell as 0.
            t3.Columns.Add("Quantity", typeof(decimal), "isnull(F1, 0)+isnull(F2, 0)+isnull(F3, 0)+isnull(F4, 0)+isnull(F5, 0)+isnull(F6, 0)+isnull(F7, 0)+isnull(F8, 0)+isnull(F9, 0)+isnull(F10, 0)+isnull(F11, 0)+isnull(F12, 0)+isnull(F13, 0)+isnull(F14, 0)+isnull(F15, 0)+isnull(F16, 0)+isnull(F17, 0)+isnull(F18, 0)+isnull(F19, 0)+isnull(F20, 0)");
            // With the key (SheetID, DetailID, StoID), a line split over three stores has exactly
            // three rows here, and adding the same store twice for a line throws
            // ConstraintException.
            t3.PrimaryKey = new DataColumn[] { t3.Columns["SheetID"], t3.Columns["DetailID"], t3.Columns["StoID"] };
            // The store list carries the flags IsSelected and IsVisible. New rows get IsSelected
            // false, while IsVisible has no default and starts as DBNull.
            DataTable t4 = Tables.Add("FOT_Storage");
            t4.Columns.Add("StoID", typeof(int));
            t4.Columns.Add("StoCode", typeof(string));
            t4.Columns.Add("StoName", typeof(string));
            t4.Columns.Add("IsSelected", typeof(bool));
            t4.Columns.Add("IsVisible", typeof(bool));
            t4.Columns["IsSelected"].DefaultValue = false;
            t4.PrimaryKey = new DataColumn[] { t4.Columns["StoID"] };
            // Same pattern as the other sheet datasets: navigation by SheetID with no foreign key
            // or unique constraint created.
            Relations.Add(new DataRelation("BMT_MoveAllotSheet_BMT_MoveAllotDetail", new DataColumn[] { t0.Columns["SheetID"] }, new DataColumn[] { t1.Columns["SheetID"] }, false));
            // Child rows match on both SheetID and DetailID, so GetChildRows on a line returns
            // only that line's per-store rows. Because constraints are off, the pair does not need
            // to be unique in the line table.
            Relations.Add(new DataRelation("BMT_MoveAllotDetail_BMT_MoveAllotDetail_Sto", new DataColumn[] { t1.Columns["SheetID"], t1.Columns["DetailID"] }, new DataColumn[] { t3.Columns["SheetID"], t3.Columns["DetailID"] }, false));
            // A plain column: an expression over the parent relation cannot be bound in the copy GetChanges() makes of this table alone.
            t3.Columns.Add("Amount", typeof(decimal));
        }

        /// <summary>
        /// Deserialization path: the base restores the tables from the serialized state instead of
        /// running the constructor above, including the late Amount column.
        /// </summary>
        protected DSF001(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public partial class BMT_MoveAllotSheetDataTable : TypedTableBase<BMT_MoveAllotSheetRow>
        {
            /// <summary>
            /// Besides the usual header columns, the header carries its own StoID, StoCode and
            /// StoName.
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
            private DataColumn columnStoID;
            private DataColumn columnStoCode;
            private DataColumn columnStoName;

            /// <summary>
            /// The columns, key and defaults are created inside one BeginInit/EndInit pair.
            /// </summary>
            public BMT_MoveAllotSheetDataTable()
            {
                TableName = "BMT_MoveAllotSheet";
                BeginInit();
                InitClass();
                EndInit();
            }

            /// <summary>
            /// The column order here fixes the column ordinals, and the primary key and defaults
            /// are set after every column exists.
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
                // Quantity and Amount on the header are stored decimals with no expression.
                columnQuantity = new DataColumn("Quantity", typeof(decimal));
                Columns.Add(columnQuantity);
                columnAmount = new DataColumn("Amount", typeof(decimal));
                Columns.Add(columnAmount);
                columnStoID = new DataColumn("StoID", typeof(int));
                Columns.Add(columnStoID);
                columnStoCode = new DataColumn("StoCode", typeof(string));
                Columns.Add(columnStoCode);
                columnStoName = new DataColumn("StoName", typeof(string));
                Columns.Add(columnStoName);
                // SheetID becomes unique and non-nullable, and Rows.Find can locate a header by
                // it.
                PrimaryKey = new DataColumn[] { columnSheetID };
                // New headers start with PrintCount 0 and SheetPropertyID -1; every other column
                // starts as DBNull.
                columnPrintCount.DefaultValue = 0;
                columnSheetPropertyID.DefaultValue = -1;
            }

            /// <summary>
            /// The table calls this whenever it builds a row, so each row of this table is a
            /// BMT_MoveAllotSheetRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new BMT_MoveAllotSheetRow(builder);
            }

            /// <summary>
            /// Gives DataTable the row class to use when it creates arrays of this table's rows.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(BMT_MoveAllotSheetRow);
            }
        }

        /// <summary>
        /// Handler signature for typed header row notifications.
        /// </summary>
        public delegate void BMT_MoveAllotSheetRowChangeEventHandler(object sender, BMT_MoveAllotSheetRowChangeEvent e);

        /// <summary>
        /// Adds nothing to DataRow, and its internal constructor leaves row creation to the table's
        /// builder.
        /// </summary>
        public class BMT_MoveAllotSheetRow : DataRow
        {
            internal BMT_MoveAllotSheetRow(DataRowBuilder rb)
                : base(rb)
            {
            }
        }

        /// <summary>
        /// Holds the affected header row and its DataRowAction, both fixed at construction.
        /// </summary>
        public class BMT_MoveAllotSheetRowChangeEvent : EventArgs
        {
            private BMT_MoveAllotSheetRow eventRow;
            private DataRowAction eventAction;

            public BMT_MoveAllotSheetRowChangeEvent(BMT_MoveAllotSheetRow row, DataRowAction action)
            {
                eventRow = row;
                eventAction = action;
            }

            public BMT_MoveAllotSheetRow Row
            {
                get { return eventRow; }
            }

            public DataRowAction Action
            {
                get { return eventAction; }
            }
        }

        public partial class BMT_MoveAllotDetailDataTable
        {
            /// <summary>
            /// These public events use the typed handler, so subscribers receive the typed line row
            /// and its action rather than plain DataRowChangeEventArgs.
            /// </summary>
            public event BMT_MoveAllotDetailRowChangeEventHandler BMT_MoveAllotDetailRowChanging;

            public event BMT_MoveAllotDetailRowChangeEventHandler BMT_MoveAllotDetailRowChanged;

            /// <summary>
            /// Column references for the line table. DetailID and SheetID are the parent side of
            /// the relation to the per-store table.
            /// </summary>
            private DataColumn columnDetailID;
            private DataColumn columnSheetID;
            private DataColumn columnDiscount;
            private DataColumn columnGoodsGroupID;
            private DataColumn columnGoodsGroupCode;
            private DataColumn columnGoodsGroupName;
            private DataColumn columnColorID;
            private DataColumn columnColorCode;
            private DataColumn columnColorName;
            private DataColumn columnSizeGroupID;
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
            /// <summary>
            /// S1 to S20 are a second numbered series of twenty columns, held alongside F1 to F20.
            /// </summary>
            private DataColumn columnS1;
            private DataColumn columnS2;
            private DataColumn columnS3;
            private DataColumn columnS4;
            private DataColumn columnS5;
            private DataColumn columnS6;
            private DataColumn columnS7;
            private DataColumn columnS8;
            private DataColumn columnS9;
            private DataColumn columnS10;
            private DataColumn columnS11;
            private DataColumn columnS12;
            private DataColumn columnS13;
            private DataColumn columnS14;
            private DataColumn columnS15;
            private DataColumn columnS16;
            private DataColumn columnS17;
            private DataColumn columnS18;
            private DataColumn columnS19;
            private DataColumn columnS20;
            private DataColumn columnShowOrder;
            private DataColumn columnHelpCode;
            private DataColumn columnUnit;
            private DataColumn columnColorHelpCode;
            private DataColumn columnColorGroupID;
            private DataColumn columnDiscPrice;
            private DataColumn columnQuantity;
            private DataColumn columnAmount;
            private DataColumn columnBalQuantity;
            private DataColumn columnBalPrice;
            private DataColumn columnPrice;
            private DataColumn columnRemark;

            /// <summary>
            /// InitExpressions runs after InitClass and before EndInit, so it sees every column,
            /// and initialization closes only once both steps are done.
            /// </summary>
            public BMT_MoveAllotDetailDataTable()
            {
                TableName = "BMT_MoveAllotDetail";
                BeginInit();
                InitClass();
                InitExpressions();
                EndInit();
            }

            /// <summary>
            /// These properties expose the column objects so callers can refer to them without
            /// repeating the names.
            /// </summary>
            public DataColumn DiscPriceColumn
            {
                get { return columnDiscPrice; }
            }

            public DataColumn QuantityColumn
            {
                get { return columnQuantity; }
            }

            public DataColumn AmountColumn
            {
                get { return columnAmount; }
            }
        }

        /// <summary>
        /// Handler signature for the two line events declared on the table.
        /// </summary>
        public delegate void BMT_MoveAllotDetailRowChangeEventHandler(object sender, BMT_MoveAllotDetailRowChangeEvent e);

        /// <summary>
        /// An empty typed subclass whose internal constructor restricts creation to the table.
        /// </summary>
        public class BMT_MoveAllotDetailRow : DataRow
        {
            internal BMT_MoveAllotDetailRow(DataRowBuilder rb)
                : base(rb)
            {
            }
        }

        /// <summary>
        /// Holds the affected line row and its DataRowAction, both read-only after construction.
        /// </summary>
        public class BMT_MoveAllotDetailRowChangeEvent : EventArgs
        {
            private BMT_MoveAllotDetailRow eventRow;
            private DataRowAction eventAction;

            public BMT_MoveAllotDetailRowChangeEvent(BMT_MoveAllotDetailRow row, DataRowAction action)
            {
                eventRow = row;
                eventAction = action;
            }

            public BMT_MoveAllotDetailRow Row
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
