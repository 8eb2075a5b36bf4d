// Typed DataSet of P105.M005.F001 (储值卡类型): the tables the forms bind and merge into, with the columns
// their SQL reads and writes (types as the database's), primary keys and the relation named in
// BindingSource.DataMember. Display columns of the joins are included; lookup tables are filled by Merge.
using System;
using System.Data;
using System.Runtime.Serialization;

namespace P105.M005
{
    [Serializable]
    public partial class DSF001 : DataSet
    {
        public DSF001()
        {
            this.DataSetName = "DSF001";
            DataTable cardType = AddTable("BD_ValueCardType",
                "ID", typeof(int), "Code", typeof(string), "Name", typeof(string), "IsDeleted", typeof(bool),
                "IsFixTotal", typeof(bool), "Total", typeof(decimal), "PasswordRule", typeof(string),
                "GCodeID", typeof(int), "LimitTypeID", typeof(int), "MinCharge", typeof(decimal),
                "MaxCharge", typeof(decimal), "DeductionProportion", typeof(decimal), "Remark", typeof(string),
                "IsShare", typeof(bool), "Isperform", typeof(bool));
            cardType.PrimaryKey = new DataColumn[] { cardType.Columns["ID"] };
            DataTable goods = AddTable("FGT_GoodsCode",
                "GCodeID", typeof(int), "GCodeCode", typeof(string), "GoodsCode", typeof(string),
                "GoodsName", typeof(string), "Price", typeof(decimal));
            goods.PrimaryKey = new DataColumn[] { goods.Columns["GCodeID"] };
            DataTable limitType = AddTable("LimitType",
                "ID", typeof(int), "TypeID", typeof(int), "TypeCode", typeof(string), "Code", typeof(string),
                "Name", typeof(string), "HelpCode", typeof(string), "IsDeleted", typeof(bool));
            limitType.PrimaryKey = new DataColumn[] { limitType.Columns["ID"] };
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
