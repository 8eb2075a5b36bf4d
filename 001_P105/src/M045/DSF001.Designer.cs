// Typed DataSet of P105.M045.F001 (储值卡会员变更单): the tables the forms bind and merge into, with the columns
// their SQL reads and writes (types as the database's), primary keys and the relation named in
// BindingSource.DataMember. Display columns of the joins are included; lookup tables are filled by Merge.
using System;
using System.Data;
using System.Runtime.Serialization;

namespace P105.M045
{
    [Serializable]
    public partial class DSF001 : DataSet
    {
        public DSF001()
        {
            this.DataSetName = "DSF001";
            DataTable sheet = AddTable("VC_VIPModifySheet",
                "SheetID", typeof(int), "SheetCode", typeof(string), "SheetDate", typeof(DateTime),
                "AccDate", typeof(DateTime), "MakerID", typeof(int), "AuditorID", typeof(int),
                "SheetLocID", typeof(int), "StatusID", typeof(int), "PrintCount", typeof(int),
                "Remark", typeof(string), "CardID", typeof(int), "VCID1", typeof(int), "VCID2", typeof(int),
                "VCID3", typeof(int), "VCID4", typeof(int), "VCID5", typeof(int), "VCCardNum1", typeof(string),
                "Balance1", typeof(decimal), "VCClientName1", typeof(string), "VCCardNum2", typeof(string),
                "Balance2", typeof(decimal), "VCClientName2", typeof(string), "VCCardNum3", typeof(string),
                "Balance3", typeof(decimal), "VCClientName3", typeof(string), "VCCardNum4", typeof(string),
                "Balance4", typeof(decimal), "VCClientName4", typeof(string), "VCCardNum5", typeof(string),
                "Balance5", typeof(decimal), "VCClientName5", typeof(string), "CardCode", typeof(string),
                "VIPCode", typeof(string), "VIPName", typeof(string), "Mobile", typeof(string),
                "Point", typeof(decimal), "MakerName", typeof(string), "AuditorName", typeof(string));
            sheet.PrimaryKey = new DataColumn[] { sheet.Columns["SheetID"] };
            // an empty card slot holds 0 (the form casts VCID1..VCID5 to int)
            for (int i = 1; i <= 5; i++)
            {
                sheet.Columns["VCID" + i].DefaultValue = 0;
            }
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
