using System.Data;
using System.Windows.Forms;

namespace P001.M030
{
    /// <summary>
    /// 商品查询 (从存货主数据传送): shows the goods search; the chosen goods come back through
    /// SendSearchEvent as rows with GCodeID, GCodeCode, GoodsCode, GoodsName, GSName, Unit, Price,
    /// CostPrice, UseQuantity and Quantity (the available stock for the store variants, else 0).
    /// </summary>
    public class SearchManage
    {
        public delegate void SearchEvent(DataTable dt);

        public event SearchEvent SendSearchEvent;

        public PopupFormType PopupTypeStyle = PopupFormType.MultiSelect;

        /// <summary>Shows the search (modal) and raises SendSearchEvent with the chosen rows.</summary>
        public void ShowSearchForm(object arg = null)
        {
            using (SearchForm frm = new SearchForm(PopupTypeStyle, arg as string, PopupTypeStyle != PopupFormType.GoodsSingle))
            {
                if (frm.ShowDialog(ClientSys.User.ParentForm) == DialogResult.OK && frm.Selected != null)
                {
                    DataTable dt = frm.Selected;
                    if (!GoodsQuery.IsStoreType(PopupTypeStyle))
                    {
                        foreach (DataRow r in dt.Rows)
                        {
                            r["Quantity"] = 0m;
                        }
                    }
                    dt.AcceptChanges();
                    if (SendSearchEvent != null)
                    {
                        SendSearchEvent(dt);
                    }
                }
            }
        }
    }
}
