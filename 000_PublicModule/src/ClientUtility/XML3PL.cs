using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using ClientSys;
using RemotingUtility;

namespace ClientUtility
{
    /// <summary>
    /// 3PL物流接口: builds the XML sheet handed to the third-party logistics provider for a sheet whose
    /// logistics state was just set to 1 (通知物流收/发货), writes it to the "3PL" folder of the
    /// application as "&lt;name&gt;_&lt;SheetCode&gt;.xml" and marks the sheet 2 (物流XML文件已生成).
    /// name is "&lt;header table&gt;_3PL", e.g. "BMT_MoveSendSheet_3PL"; the lines come from the matching
    /// "...Detail" table.
    /// </summary>
    public static class XML3PL
    {
        /// <summary>Transfer sheets (send/receive): the header carries the codes of both storages.</summary>
        public static DataSet Add3PLXMLSheet_Move_DataSet(IRDataAccess da, DataRowView sheet, string table)
        {
            List<KeyValuePair<string, object>> storages = new List<KeyValuePair<string, object>>();
            if (sheet.Row.Table.Columns.Contains("SendStorageID"))
            {
                storages.Add(new KeyValuePair<string, object>("SendStoCode", sheet["SendStorageID"]));
            }
            if (sheet.Row.Table.Columns.Contains("ReceiveStorageID"))
            {
                storages.Add(new KeyValuePair<string, object>("ReceiveStoCode", sheet["ReceiveStorageID"]));
            }
            return Build(da, sheet, table, storages);
        }

        /// <summary>Other-out / other-in sheets: the header carries the code of the sheet's storage stoID.</summary>
        public static DataSet Add3PLXMLSheet_OutIn_DataSet(IRDataAccess da, DataRowView sheet, string stoID, string table)
        {
            List<KeyValuePair<string, object>> storages = new List<KeyValuePair<string, object>>();
            storages.Add(new KeyValuePair<string, object>("StoCode", stoID));
            return Build(da, sheet, table, storages);
        }

        private static DataSet Build(IRDataAccess da, DataRowView sheet, string table, List<KeyValuePair<string, object>> storages)
        {
            string headerTable = table.EndsWith("_3PL") ? table.Substring(0, table.Length - 4) : table;
            string detailTable = headerTable.EndsWith("Sheet") ? headerTable.Substring(0, headerTable.Length - 5) + "Detail" : headerTable + "Detail";
            object sheetID = sheet["SheetID"];

            DataSet xml = new DataSet(table);
            DataTable header = sheet.Row.Table.Clone();
            foreach (DataColumn column in header.Columns)
            {
                column.Expression = "";
            }
            header.TableName = "Sheet";
            header.ImportRow(sheet.Row);
            foreach (KeyValuePair<string, object> storage in storages)
            {
                if (!header.Columns.Contains(storage.Key))
                {
                    header.Columns.Add(storage.Key, typeof(string));
                }
                DataTable code = da.DataSetLoad(User.HostName, "FOT_Storage", "select StoCode from FOT_Storage where StoID = @p0",
                    new object[] { storage.Value }).Tables[0];
                header.Rows[0][storage.Key] = code.Rows.Count > 0 ? code.Rows[0][0] : DBNull.Value;
            }
            if (header.Columns.Contains("LogisticsStatusID"))
            {
                header.Rows[0]["LogisticsStatusID"] = 2;
            }
            xml.Tables.Add(header);

            DataTable lines = da.DataSetLoad(User.HostName, "Detail",
                "select " + detailTable + ".*, FGT_GoodsCode.GCodeCode, FGT_GoodsCode.BarCode from " + detailTable +
                " left join FGT_GoodsCode on FGT_GoodsCode.GCodeID = " + detailTable + ".GCodeID where " + detailTable + ".SheetID = @p0",
                new object[] { sheetID }).Tables[0].Copy();
            lines.TableName = "Detail";
            xml.Tables.Add(lines);

            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "3PL");
            Directory.CreateDirectory(folder);
            xml.WriteXml(Path.Combine(folder, table + "_" + sheet["SheetCode"] + ".xml"));

            da.ExecuteSQL(User.HostName, "update " + headerTable + " set LogisticsStatusID = 2 where SheetID = @p0", new object[] { sheetID });
            return xml;
        }
    }
}
