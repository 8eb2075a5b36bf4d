/*
 * Defines the DataSet for other goods-issue sheets: a header table keyed by SheetID and a detail
 * table keyed by DetailID plus SheetID, joined by a named relation. The constructor builds every
 * column, default and key in a fixed order. The computed detail columns have to come after the
 * columns their expressions read. Header Quantity and Amount are ordinary stored columns, not sums
 * of the detail rows, so callers must fill them. The relation lets code move from a header row to
 * its detail rows but adds no constraints.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace P025.M010
{
    /// <summary>
    /// 25010 other goods-issue sheet (F001) and its browser (F002).
    /// </summary>
    [Serializable]
    public partial class DSF001 : DataSet
    {
        public DSF001()
        {
            DataSetName = "DSF001";
            DataTable t0 = Tables.Add("BMT_OtherOutSheet");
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
            t0.Columns.Add("OutStoID", typeof(int));
            t0.Columns.Add("OutStoCode", typeof(string));
            t0.Columns.Add("OutStoName", typeof(string));
            t0.Columns.Add("MoveTypeID", typeof(int));
            t0.Columns.Add("MoveTypeCode", typeof(string));
            t0.Columns.Add("MoveTypeName", typeof(string));
            // These defaults apply to rows created with NewRow; loaded rows keep their explicit
            // values, and columns without a default start as DBNull.
            t0.Columns["PrintCount"].DefaultValue = 0;
            t0.Columns["SheetPropertyID"].DefaultValue = -1;
            // The key makes SheetID non-nullable and unique, so adding a second header row with
            // the same SheetID throws a ConstraintException.
            t0.PrimaryKey = new DataColumn[] { t0.Columns["SheetID"] };
            DataTable t1 = Tables.Add("BMT_OtherOutDetail");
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
            t1.Columns.Add("OutPrice", typeof(decimal));
            t1.Columns.Add("CostPrice", typeof(decimal));
            t1.Columns.Add("OriPrice", typeof(decimal));
            // This is a computed, read-only column: OutPrice 12.5 and Quantity 4 give 50, and a
            // DBNull operand gives DBNull. OutPrice and Quantity must already exist when this
            // expression is set.
            t1.Columns.Add("Amount", typeof(decimal), "OutPrice*Quantity");
            // Discount is a percentage where 100 means no discount; the expressions below divide
            // it by 100.
            t1.Columns["Discount"].DefaultValue = 100m;
            t1.Columns["RefSheetID"].DefaultValue = -1;
            t1.Columns["RefSheetCode"].DefaultValue = "";
            t1.Columns["RefDetailID"].DefaultValue = -1;
            t1.Columns["RefSheetTypeID"].DefaultValue = -1;
            t1.Columns["RefCount"].DefaultValue = (short)0;
            t1.Columns["RefQuantity"].DefaultValue = 0m;
            // With Price 50 and Discount 80, DiscPrice is 40 and RetailAmount for Quantity 3 is
            // 50*80*3/100 = 120. Amount above uses OutPrice instead and ignores Discount.
            t1.Columns.Add("DiscPrice", typeof(decimal), "Price*Discount/100");
            t1.Columns.Add("RetailAmount", typeof(decimal), "Price*Discount*Quantity/100");
            // Because the key is composite, a DetailID only has to be unique within one SheetID.
            t1.PrimaryKey = new DataColumn[] { t1.Columns["DetailID"], t1.Columns["SheetID"] };
            // The final false skips creating constraints, so no foreign key is enforced and orphan
            // detail rows are accepted, yet GetChildRows on a header row still returns its
            // details.
            Relations.Add(new DataRelation("BMT_OtherOutSheet_BMT_OtherOutDetail", new DataColumn[] { t0.Columns["SheetID"] }, new DataColumn[] { t1.Columns["SheetID"] }, false));
        }

        /// <summary>
        /// This is the deserialization constructor: the base class restores tables, relations and
        /// rows from the serialized data without running the schema code above.
        /// </summary>
        protected DSF001(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
