/*
 * Defines the DataSet for choosing store requisitions to copy from: a header table of requisition
 * sheets and a detail table of their lines, each with an IsSelect flag. The header is keyed by
 * SheetID. The detail table has no primary key, so duplicate lines are accepted and Rows.Find
 * cannot be used on it. A relation joins the tables by SheetID without creating constraints, and
 * no column is computed.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace P025.M030
{
    /// <summary>
    /// 25032 copy from store requisitions (F003).
    /// </summary>
    [Serializable]
    public partial class DSF003 : DataSet
    {
        public DSF003()
        {
            DataSetName = "DSF003";
            DataTable t0 = Tables.Add("BCT_PosRequireSheet");
            t0.Columns.Add("SheetID", typeof(int));
            t0.Columns.Add("SheetCode", typeof(string));
            t0.Columns.Add("SheetDate", typeof(DateTime));
            t0.Columns.Add("AccDate", typeof(DateTime));
            t0.Columns.Add("MakerID", typeof(int));
            t0.Columns.Add("MakerName", typeof(string));
            t0.Columns.Add("AuditorID", typeof(int));
            t0.Columns.Add("AuditorName", typeof(string));
            t0.Columns.Add("PosID", typeof(int));
            t0.Columns.Add("PosName", typeof(string));
            t0.Columns.Add("StoID", typeof(int));
            t0.Columns.Add("StoCode", typeof(string));
            t0.Columns.Add("StoName", typeof(string));
            t0.Columns.Add("ReceiveStoID", typeof(int));
            t0.Columns.Add("ReceiveStoCode", typeof(string));
            t0.Columns.Add("ReceiveStoName", typeof(string));
            t0.Columns.Add("SheetLocID", typeof(int));
            t0.Columns.Add("SheetPropertyID", typeof(int));
            t0.Columns.Add("StatusID", typeof(int));
            t0.Columns.Add("IsSelect", typeof(bool));
            t0.Columns["SheetPropertyID"].DefaultValue = -1;
            // Because IsSelect defaults to false, every new header row starts unselected rather
            // than DBNull.
            t0.Columns["IsSelect"].DefaultValue = false;
            // The key makes SheetID unique and non-nullable; a duplicate sheet row throws a
            // ConstraintException.
            t0.PrimaryKey = new DataColumn[] { t0.Columns["SheetID"] };
            DataTable t1 = Tables.Add("BCT_PosRequireDetail");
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
            t1.Columns.Add("Quantity", typeof(decimal));
            // ConfirmQuantity is stored beside Quantity; nothing in this schema derives one from
            // the other.
            t1.Columns.Add("ConfirmQuantity", typeof(decimal));
            t1.Columns.Add("RefSheetCode", typeof(string));
            t1.Columns.Add("RefCount", typeof(short));
            t1.Columns.Add("RefQuantity", typeof(decimal));
            t1.Columns.Add("IsSelect", typeof(bool));
            t1.Columns["RefSheetCode"].DefaultValue = "";
            // The default is cast to short to match the column type; RefSheetCode, RefCount and
            // RefQuantity therefore start non-null on new rows.
            t1.Columns["RefCount"].DefaultValue = (short)0;
            t1.Columns["RefQuantity"].DefaultValue = 0m;
            // Detail lines also start unselected, independent of their header row's flag.
            t1.Columns["IsSelect"].DefaultValue = false;
            // With constraints off, a line whose SheetID has no header row is accepted;
            // GetChildRows still groups lines under their sheet.
            Relations.Add(new DataRelation("FK_BCT_PRS_REFERENCE_BCT_PRD", new DataColumn[] { t0.Columns["SheetID"] }, new DataColumn[] { t1.Columns["SheetID"] }, false));
        }

        /// <summary>
        /// This is the deserialization constructor; the base class restores tables, relation and
        /// rows from the serialized data.
        /// </summary>
        protected DSF003(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
