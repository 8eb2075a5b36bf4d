// Typed DataSet of P105.M050.F001/F002 (优惠券): the tables the forms bind and merge into, with the columns
// their SQL reads and writes (types as the database's), primary keys and the relation named in
// BindingSource.DataMember. Display columns of the joins are included; lookup tables are filled by Merge.
using System;
using System.Data;
using System.Runtime.Serialization;

namespace P105.M050
{
    [Serializable]
    public partial class DSF001 : DataSet
    {
        public DSF001()
        {
            this.DataSetName = "DSF001";
            DataTable coupons = AddTable("VC_Coupons",
                "CouponsID", typeof(int), "CouponsCode", typeof(string), "CouponsName", typeof(string),
                "CouponsType", typeof(int), "LowSaleNum", typeof(decimal), "ReducePrice", typeof(decimal),
                "TotalNum", typeof(int), "Received", typeof(int), "Used", typeof(int), "IsDeleted", typeof(bool),
                "CheckGoods", typeof(int), "TimeRange", typeof(int), "DayNum", typeof(int),
                "BeginDate", typeof(DateTime), "EndDate", typeof(DateTime), "CreateDate", typeof(DateTime),
                "Remark", typeof(string), "MakerID", typeof(int), "AuditorID", typeof(int), "LocID", typeof(int),
                "StatusID", typeof(int), "PrintCount", typeof(int), "MakerName", typeof(string),
                "AuditorName", typeof(string), "LocName", typeof(string), "TotalNum1", typeof(string),
                "ReducePrice1", typeof(string), "Validity", typeof(string), "CheckGoods1", typeof(string));
            coupons.PrimaryKey = new DataColumn[] { coupons.Columns["CouponsID"] };
            DataTable range = AddTable("VC_CouponsRang",
                "CouponsID", typeof(int), "DetailID", typeof(int), "ShowOrder", typeof(short),
                "RangeID", typeof(int), "TypeID", typeof(int), "TypeCode", typeof(string),
                "TypeName", typeof(string), "RangeName", typeof(string), "RangeSql", typeof(string));
            range.PrimaryKey = new DataColumn[] { range.Columns["CouponsID"], range.Columns["DetailID"] };
            DataTable pos = AddTable("BRR_PosCoupons",
                "CouponsID", typeof(int), "PosID", typeof(int));
            pos.PrimaryKey = new DataColumn[] { pos.Columns["CouponsID"], pos.Columns["PosID"] };
            // pick list of the till pop-up; IsSelected / IsVisible exist only here, a loaded row is visible
            AddTable("FOT_Pos",
                "LocCode", typeof(string), "LocName", typeof(string), "PosID", typeof(int),
                "PosCode", typeof(string), "PosName", typeof(string), "PosSto", typeof(string),
                "IsSelected", typeof(bool), "IsVisible", typeof(bool)).Columns["IsVisible"].DefaultValue = true;
            this.Relations.Add(new DataRelation("VC_Coupons_VC_CouponsRang", coupons.Columns["CouponsID"], range.Columns["CouponsID"], false));
        }

        protected DSF001(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>Adds a table with the given (name, type) column pairs.</summary>
        private DataTable AddTable(string name, params object[] columns)
        {
            DataTable table = this.Tables.Add(name);
            for (int i = 0; i < columns.Length; i += 2)
            {
                table.Columns.Add((string)columns[i], (Type)columns[i + 1]);
            }
            return table;
        }
    }
}
