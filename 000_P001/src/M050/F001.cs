/*
 * Lists the event history of one sheet. The constructor builds the grid and the close button,
 * loads the sheet's events with the user and location names joined in, and adds a readable event
 * name to each row before binding. All of this happens in the constructor, and nothing is reloaded
 * afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace P001.M050
{
    /// <summary>
    /// 查看事件: the event log of one sheet (BP_SheetEvent), oldest first, with the users' names.
    /// </summary>
    public class F001 : DevExpress.XtraEditors.XtraForm
    {
        private DataGridView gv_Event;

        public F001(string sheetTypeCode, string sheetName, int sheetID, string sheetCode)
        {
            this.Text = "单据事件 - " + sheetName + " " + sheetCode;
            this.Name = "F001";
            this.ClientSize = new System.Drawing.Size(720, 400);
            this.StartPosition = FormStartPosition.CenterScreen;

            gv_Event = Ui.Grid(true, "EventDate:时间", "EventName:事件", "UserName:操作员", "LocName:机构", "Remark:备注", "HostName:计算机");
            gv_Event.Columns["EventDate"].DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            gv_Event.Columns["EventDate"].Width = 140;
            gv_Event.Columns["Remark"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Button btn_Close = Ui.Button("关闭");
            btn_Close.Click += delegate { Close(); };
            this.Controls.Add(gv_Event);
            this.Controls.Add(Ui.ButtonBar(btn_Close));

            int typeID;
            // A code that is not a number leaves typeID at 0, so the query then looks for events
            // of sheet type 0.
            int.TryParse(sheetTypeCode, out typeID);
            // Left joins keep events whose user or location row is missing, with an empty name.
            // Ordering by EventID as well fixes the order of events stamped with the same time.
            DataTable dt = Db.Load("BP_SheetEvent",
                "select e.EventDate, e.EventTypeID, u.UserName, l.LocName, e.Remark, e.HostName from BP_SheetEvent e"
                + " left join FOT_User u on u.UserID=e.UserID left join FOT_Location l on l.LocID=e.LocID"
                + " where e.SheetTypeID=@p0 and e.SheetID=@p1 order by e.EventDate, e.EventID", typeID, sheetID);
            // The name column is added after loading. AcceptChanges then clears the Modified state
            // that the loop leaves on every row.
            dt.Columns.Add("EventName", typeof(string));
            foreach (DataRow r in dt.Rows)
            {
                r["EventName"] = EventName(r["EventTypeID"]);
            }
            dt.AcceptChanges();
            gv_Event.DataSource = dt;
        }

        /// <summary>Text of an event type (0 生成, 1 保存, 2 过帐, 3 撤销过帐, 4 取消, 5 撤销取消, 8 完成请求).</summary>
        private static string EventName(object type)
        {
            switch (Convert.ToString(type))
            {
                case "0": return "生成";
                case "1": return "保存";
                case "2": return "过帐";
                case "3": return "撤销过帐";
                case "4": return "取消";
                case "5": return "撤销取消";
                case "8": return "完成请求";
                // Codes outside the list show as their number text, so 6 shows as "6".
                default: return Convert.ToString(type);
            }
        }
    }
}
