using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace P001.M040
{
    /// <summary>尺码视图的类型.</summary>
    public enum PopupFormType
    {
        SizeView,
        LowerPopup,
        WithStore,
        云睡_U102_入库尺寸视图,
        调拨发出
    }

    /// <summary>
    /// 尺码视图: the sheet's lines as a matrix, one row per goods and one column per size, where
    /// quantities are typed; goods can be added by their code. The changed lines come back as
    /// rows with GCodeID, GCodeCode, GoodsCode, GoodsName, GSizeCode, Unit, Price, BalPrice,
    /// UQuantity (available stock of the header's storage) and Quantity: through
    /// SizeViewChangeEvent (确定) or SizeViewSaveDateEvent (保存, the sheet saves at once).
    /// </summary>
    public class SizeViewManage
    {
        public delegate void SizeViewChange(DataTable dt);

        public delegate void SizeViewSaveDate(DataTable dt);

        public event SizeViewChange SizeViewChangeEvent;

        public event SizeViewSaveDate SizeViewSaveDateEvent;

        public PopupFormType PopupTypeStyle = PopupFormType.SizeView;

        /// <summary>Line column → view column ("GCodeID" → "GCodeID", "Quantity" → "Quantity").</summary>
        public Dictionary<string, string> FieldsList = new Dictionary<string, string>();

        /// <param name="header">SheetText, SheetID, SheetCode, Status, StoID, StoName ... of the sheet</param>
        /// <param name="rows">the sheet's lines</param>
        public void ShowSizeViewForm(Hashtable header, DataRow[] rows)
        {
            using (SizeViewForm frm = new SizeViewForm(header, rows, LineColumn("GCodeID"), LineColumn("Quantity")))
            {
                DialogResult result = frm.ShowDialog(ClientSys.User.ParentForm);
                if (frm.Result == null)
                {
                    return;
                }
                if (result == DialogResult.OK && SizeViewChangeEvent != null)
                {
                    SizeViewChangeEvent(frm.Result);
                }
                else if (result == DialogResult.Yes && SizeViewSaveDateEvent != null)
                {
                    SizeViewSaveDateEvent(frm.Result);
                }
            }
        }

        private string LineColumn(string viewField)
        {
            foreach (KeyValuePair<string, string> p in FieldsList)
            {
                if (p.Value == viewField)
                {
                    return p.Key;
                }
            }
            return viewField;
        }
    }
}
