/*
 * Builds the schema used to pick dispatch sheets and their lines. A header table keyed by SheetID
 * and a detail table keyed by DetailID and SheetID are linked by an unconstrained relation on
 * SheetID. Both tables carry an IsSelect flag that starts false. Each line has a CostPrice beside
 * its entered Price, Discount and Quantity. The line's discounted price and totals are computed by
 * expression columns from those three values.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace P025.M050
{
    /// <summary>
    /// 25052 copy from transfer dispatches (F003).
    /// </summary>
    [Serializable]
    public partial class DSF003 : DataSet
    {
        /// <summary>
        /// Tables and plain columns come first, then keys and defaults. The expression columns
        /// follow, since they can only be added once Price, Discount and Quantity exist. The
        /// relation comes last because it spans both tables.
        /// </summary>
        public DSF003()
        {
            DataSetName = "DSF003";
            DataTable t0 = Tables.Add("BMT_MoveSendSheet");
            t0.Columns.Add("SheetID", typeof(int));
            t0.Columns.Add("SheetCode", typeof(string));
            t0.Columns.Add("SheetDate", typeof(DateTime));
            t0.Columns.Add("AccDate", typeof(DateTime));
            t0.Columns.Add("PeriodDate", typeof(DateTime));
            t0.Columns.Add("MakerID", typeof(int));
            t0.Columns.Add("MakerName", typeof(string));
            t0.Columns.Add("AuditorID", typeof(int));
            t0.Columns.Add("AuditorName", typeof(string));
            t0.Columns.Add("SheetLocID", typeof(int));
            t0.Columns.Add("StatusID", typeof(int));
            t0.Columns.Add("PrintCount", typeof(int));
            t0.Columns.Add("Remark", typeof(string));
            t0.Columns.Add("ConfirmRemark", typeof(string));
            t0.Columns.Add("SheetPropertyID", typeof(int));
            t0.Columns.Add("SheetPropertyCode", typeof(string));
            t0.Columns.Add("SheetPropertyName", typeof(string));
            t0.Columns.Add("LogisticsStatusID", typeof(int));
            t0.Columns.Add("Quantity", typeof(decimal));
            t0.Columns.Add("Amount", typeof(decimal));
            t0.Columns.Add("SendStorageID", typeof(int));
            t0.Columns.Add("SendStorageCode", typeof(string));
            t0.Columns.Add("SendStorageName", typeof(string));
            t0.Columns.Add("ReceiveStorageID", typeof(int));
            t0.Columns.Add("ReceiveStorageCode", typeof(string));
            t0.Columns.Add("ReceiveStorageName", typeof(string));
            t0.Columns.Add("ReasonID", typeof(int));
            t0.Columns.Add("ReasonCode", typeof(string));
            t0.Columns.Add("ReasonName", typeof(string));
            t0.Columns.Add("FromStoType", typeof(string));
            t0.Columns.Add("ToStoType", typeof(string));
            t0.Columns.Add("IsMoveRequestSheet", typeof(bool));
            t0.Columns.Add("Address", typeof(string));
            t0.Columns.Add("Description", typeof(string));
            t0.Columns.Add("YourRef", typeof(string));
            t0.Columns.Add("MyRef", typeof(string));
            t0.Columns.Add("IsComplete", typeof(bool));
            t0.Columns.Add("ReceiveLocID", typeof(int));
            t0.Columns.Add("ReceiveLocCode", typeof(string));
            t0.Columns.Add("ReceiveLocName", typeof(string));
            t0.Columns.Add("IsTransfer", typeof(bool));
            t0.Columns.Add("IsSelect", typeof(bool));
            // A new header starts with PrintCount 0 and SheetPropertyID -1. Both store-type
            // columns hold the text "-1", and all three flags start false, so an unselected header
            // reads false instead of DBNull.
            t0.Columns["PrintCount"].DefaultValue = 0;
            t0.Columns["SheetPropertyID"].DefaultValue = -1;
            t0.Columns["FromStoType"].DefaultValue = "-1";
            t0.Columns["ToStoType"].DefaultValue = "-1";
            t0.Columns["IsComplete"].DefaultValue = false;
            t0.Columns["IsTransfer"].DefaultValue = false;
            t0.Columns["IsSelect"].DefaultValue = false;
            // SheetID becomes unique and non-null: adding a header whose SheetID is already
            // present throws, and Rows.Find looks headers up by it.
            t0.PrimaryKey = new DataColumn[] { t0.Columns["SheetID"] };
            DataTable t1 = Tables.Add("BMT_MoveSendDetail");
            t1.Columns.Add("SheetID", typeof(int));
            t1.Columns.Add("DetailID", typeof(int));
            t1.Columns.Add("ShowOrder", typeof(short));
            t1.Columns.Add("GCodeID", typeof(int));
            t1.Columns.Add("GCodeCode", typeof(string));
            t1.Columns.Add("GoodsCode", typeof(string));
            t1.Columns.Add("GoodsName", typeof(string));
            t1.Columns.Add("SizeName", typeof(string));
            t1.Columns.Add("Unit", typeof(string));
            t1.Columns.Add("Price", typeof(decimal));
            t1.Columns.Add("Discount", typeof(decimal));
            t1.Columns.Add("Quantity", typeof(decimal));
            t1.Columns.Add("Remark", typeof(string));
            t1.Columns.Add("RefSheetID", typeof(int));
            t1.Columns.Add("RefSheetCode", typeof(string));
            t1.Columns.Add("RefDetailID", typeof(int));
            t1.Columns.Add("RefSheetTypeID", typeof(int));
            t1.Columns.Add("RefCount", typeof(short));
            t1.Columns.Add("RefQuantity", typeof(decimal));
            t1.Columns.Add("UseQuantity", typeof(decimal));
            t1.Columns.Add("IsSelect", typeof(bool));
            t1.Columns.Add("CostPrice", typeof(decimal));
            // Each new line starts undiscounted at Discount 100 and unselected. Its reference
            // columns hold -1, empty text or zero rather than DBNull.
            t1.Columns["Discount"].DefaultValue = 100m;
            t1.Columns["RefSheetID"].DefaultValue = -1;
            t1.Columns["RefSheetCode"].DefaultValue = "";
            t1.Columns["RefDetailID"].DefaultValue = -1;
            t1.Columns["RefSheetTypeID"].DefaultValue = -1;
            t1.Columns["RefCount"].DefaultValue = (short)0;
            t1.Columns["RefQuantity"].DefaultValue = 0m;
            t1.Columns["IsSelect"].DefaultValue = false;
            // Example: Price 120, Discount 75 and Quantity 2 give DiscPrice 90, Amount 240 and
            // RetailAmount 180. The results are read-only, recompute when an input changes, and
            // become null if any input is null. Amount leaves the discount out; RetailAmount
            // applies it.
            t1.Columns.Add("DiscPrice", typeof(decimal), "Price*Discount/100");
            t1.Columns.Add("Amount", typeof(decimal), "Price*Quantity");
            t1.Columns.Add("RetailAmount", typeof(decimal), "Price*Discount*Quantity/100");
            // The composite key allows one DetailID per sheet, so lines from different sheets may
            // share a DetailID.
            t1.PrimaryKey = new DataColumn[] { t1.Columns["DetailID"], t1.Columns["SheetID"] };
            // With constraints off, a line can reference a SheetID that has no header, and
            // deleting a header does not remove its lines. The relation is there for navigating
            // from a header to its lines.
            Relations.Add(new DataRelation("BMT_MoveSendSheet_BMT_MoveSendDetail", new DataColumn[] { t0.Columns["SheetID"] }, new DataColumn[] { t1.Columns["SheetID"] }, false));
        }

        /// <summary>
        /// When the set is deserialized, the base class rebuilds tables and rows from the
        /// serialized info, and the parameterless constructor does not run.
        /// </summary>
        protected DSF003(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
