// Stand-in for the card reader device driver (DeviceDriver.dll): no reader is attached here,
// so ReadCardID asks for the card number in a small dialog, as if the card had been swiped.
using System.Drawing;
using System.Windows.Forms;

namespace ClientSys.Driver
{
    public static class CardReader
    {
        /// <summary>Returns the number of the card on the reader, or "" when none was given.</summary>
        public static string ReadCardID()
        {
            using (Form dlg = new Form())
            using (TextBox box = new TextBox())
            using (Button ok = new Button())
            using (Button cancel = new Button())
            {
                dlg.Text = "读卡";
                dlg.FormBorderStyle = FormBorderStyle.FixedDialog;
                dlg.StartPosition = FormStartPosition.CenterScreen;
                dlg.ClientSize = new Size(260, 70);
                box.Name = "CardID";
                box.SetBounds(10, 10, 240, 20);
                ok.Text = "确定";
                ok.DialogResult = DialogResult.OK;
                ok.SetBounds(90, 40, 75, 23);
                cancel.Text = "取消";
                cancel.DialogResult = DialogResult.Cancel;
                cancel.SetBounds(175, 40, 75, 23);
                dlg.Controls.AddRange(new Control[] { box, ok, cancel });
                dlg.AcceptButton = ok;
                dlg.CancelButton = cancel;
                return dlg.ShowDialog() == DialogResult.OK ? box.Text.Trim() : "";
            }
        }
    }
}
