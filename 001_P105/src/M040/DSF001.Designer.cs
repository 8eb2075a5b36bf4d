// Typed DataSet of P105.M040.F001/F002 (福利包): the tables the forms bind and merge into, with the columns
// their SQL reads and writes (types as the database's), primary keys and the relation named in
// BindingSource.DataMember. Display columns of the joins are included; lookup tables are filled by Merge.
using System;
using System.Data;
using System.Runtime.Serialization;

namespace P105.M040
{
    [Serializable]
    public partial class DSF001 : DataSet
    {
        public DSF001()
        {
            this.DataSetName = "DSF001";
            DataTable welfare = AddTable("VC_Welfare",
                "WelfareID", typeof(int), "WelfareCode", typeof(string), "WelfareName", typeof(string),
                "SheetDate", typeof(DateTime), "AccDate", typeof(DateTime), "BeginDate", typeof(DateTime),
                "EndDate", typeof(DateTime), "LocID", typeof(int), "StatusID", typeof(int), "MakerID", typeof(int),
                "AuditorID", typeof(int), "Remark", typeof(string), "IsDeleted", typeof(bool),
                "PrintCount", typeof(int), "MakerName", typeof(string), "AuditorName", typeof(string),
                "LocName", typeof(string));
            welfare.PrimaryKey = new DataColumn[] { welfare.Columns["WelfareID"] };
            // CouponsType, ReducePrice and Validity are text: a new line starts them as "".
            DataTable coupons = AddTable("VC_WelfareCoupons",
                "WelfareID", typeof(int), "DetailID", typeof(int), "ShowOrder", typeof(short),
                "CouponsID", typeof(int), "Value", typeof(int), "CouponsCode", typeof(string),
                "CouponsName", typeof(string), "CouponsType", typeof(string), "ReducePrice", typeof(string),
                "Validity", typeof(string));
            coupons.PrimaryKey = new DataColumn[] { coupons.Columns["WelfareID"], coupons.Columns["DetailID"] };
            DataTable pos = AddTable("BRR_PosWelfare",
                "WelfareID", typeof(int), "PosID", typeof(int));
            pos.PrimaryKey = new DataColumn[] { pos.Columns["WelfareID"], pos.Columns["PosID"] };
            DataTable cardTypes = AddTable("BRR_CardTypeWelfare",
                "WelfareID", typeof(int), "TypeID", typeof(int));
            cardTypes.PrimaryKey = new DataColumn[] { cardTypes.Columns["WelfareID"], cardTypes.Columns["TypeID"] };
            // pick lists of the till and card-type pop-ups; IsSelected / IsVisible exist only here, a loaded row is visible
            AddTable("FOT_Pos",
                "LocCode", typeof(string), "LocName", typeof(string), "PosID", typeof(int),
                "PosCode", typeof(string), "PosName", typeof(string), "IsSelected", typeof(bool),
                "IsVisible", typeof(bool)).Columns["IsVisible"].DefaultValue = true;
            AddTable("FCD_CardType",
                "ID", typeof(int), "Code", typeof(string), "Name", typeof(string), "IsSelected", typeof(bool),
                "IsVisible", typeof(bool)).Columns["IsVisible"].DefaultValue = true;
            this.Relations.Add(new DataRelation("VC_Welfare_VC_WelfareCoupons", welfare.Columns["WelfareID"], coupons.Columns["WelfareID"], false));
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
