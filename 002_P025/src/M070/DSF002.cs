using System;
using System.Data;
using System.Runtime.Serialization;

namespace P025.M070
{
    /// <summary>
    /// 25072 allotment receipt sheet (F002).
    /// </summary>
    [Serializable]
    public partial class DSF002 : DataSet
    {
        /// <summary>
        /// The same header and detail layout as the return sheet, plus RefSheetID and RefSheetCode
        /// on the header.
        /// </summary>
        public DSF002()
        {
            DataSetName = "DSF002";
            DataTable t0 = Tables.Add("BMT_MoveAllotRecvSheet");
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
            t0.Columns.Add("RefSheetID", typeof(int));
            t0.Columns.Add("RefSheetCode", typeof(string));
            t0.Columns["PrintCount"].DefaultValue = 0;
            t0.Columns["SheetPropertyID"].DefaultValue = -1;
            // A new receipt header starts unlinked: RefSheetID is -1 and RefSheetCode is non-null.
            t0.Columns["RefSheetID"].DefaultValue = -1;
            t0.Columns["RefSheetCode"].DefaultValue = "";
            // SheetID is the header key. A duplicate SheetID throws ConstraintException.
            t0.PrimaryKey = new DataColumn[] { t0.Columns["SheetID"] };
            DataTable t1 = Tables.Add("BMT_MoveAllotRecvDetail");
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
            for (int i = 1; i <= 20; i++)
            {
                t1.Columns.Add("F" + i, typeof(decimal));
            }
            t1.Columns.Add("Price", typeof(decimal));
            t1.Columns.Add("Discount", typeof(decimal));
            t1.Columns.Add("Remark", typeof(string));
            // Discount defaults to 100, so Amount reduces to Price*Quantity until a discount is
            // entered.
            t1.Columns["Discount"].DefaultValue = 100m;
            // Empty sizes count as 0. For example F1=1 and F4=2 with the rest empty give 3. The
            // column is read-only.
            t1.Columns.Add("Quantity", typeof(decimal), "isnull(F1, 0)+isnull(F2, 0)+isnull(F3, 0)+isnull(F4, 0)+isnull(F5, 0)+isnull(F6, 0)+isnull(F7, 0)+isnull(F8, 0)+isnull(F9, 0)+isnull(F10, 0)+isnull(F11, 0)+isnull(F12, 0)+isnull(F13, 0)+isnull(F14, 0)+isnull(F15, 0)+isnull(F16, 0)+isnull(F17, 0)+isnull(F18, 0)+isnull(F19, 0)+isnull(F20, 0)");
            // A DBNull Price gives a DBNull Amount. For example Price 30, Discount 90 and Quantity
            // 3 give 81.
            t1.Columns.Add("Amount", typeof(decimal), "Price*Discount*Quantity/100");
            // The key is the pair (DetailID, SheetID). DetailID only has to be unique within one
            // sheet.
            t1.PrimaryKey = new DataColumn[] { t1.Columns["DetailID"], t1.Columns["SheetID"] };
            // No constraints are created, so detail rows are neither checked against nor deleted
            // with their header row.
            Relations.Add(new DataRelation("BMT_MoveAllotRecvSheet_BMT_MoveAllotRecvDetail", new DataColumn[] { t0.Columns["SheetID"] }, new DataColumn[] { t1.Columns["SheetID"] }, false));
        }

        /// <summary>
        /// Deserialization restores the tables and relations through the base class.
        /// </summary>
        protected DSF002(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
