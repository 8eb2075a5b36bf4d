// Typed DataSet of P105.M020.F001 (储值卡资料变更单): the tables the forms bind and merge into, with the columns
// their SQL reads and writes (types as the database's), primary keys and the relation named in
// BindingSource.DataMember. Display columns of the joins are included; lookup tables are filled by Merge.
using System;
using System.Data;
using System.Runtime.Serialization;

namespace P105.M020
{
    [Serializable]
    public partial class DSF001 : DataSet
    {
        public DSF001()
        {
            this.DataSetName = "DSF001";
            DataTable sheet = AddTable("VC_ClientInfoModifySheet",
                "SheetID", typeof(int), "SheetCode", typeof(string), "SheetDate", typeof(DateTime),
                "AccDate", typeof(DateTime), "MakerID", typeof(int), "AuditorID", typeof(int),
                "SheetLocID", typeof(int), "StatusID", typeof(int), "PrintCount", typeof(int),
                "Remark", typeof(string), "MakerName", typeof(string), "AuditorName", typeof(string));
            sheet.PrimaryKey = new DataColumn[] { sheet.Columns["SheetID"] };
            DataTable detail = AddTable("VC_ClientInfoModifyDetail",
                "SheetID", typeof(int), "DetailID", typeof(int), "ShowOrder", typeof(short), "VCID", typeof(int),
                "TypeID", typeof(int), "NewTypeID", typeof(int), "NewName", typeof(string),
                "NewMobile", typeof(string), "NewBirthday", typeof(DateTime), "NewCardNo", typeof(string),
                "ClientName", typeof(string), "ClientMobile", typeof(string), "ClientBirthday", typeof(DateTime),
                "ClientCardNo", typeof(string), "CardNum", typeof(string), "TypeName", typeof(string),
                "NewTypeName", typeof(string));
            detail.PrimaryKey = new DataColumn[] { detail.Columns["SheetID"], detail.Columns["DetailID"] };
            this.Relations.Add(new DataRelation("VC_ClientInfoModifySheet_VC_ClientInfoModifyDetail", sheet.Columns["SheetID"], detail.Columns["SheetID"], false));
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
