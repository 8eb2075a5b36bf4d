// Stand-in for the vendor's report renderer (DevReport.dll): the print-option dialogs.
// The chosen option is handed to the caller through PrintEvents and _DialogResult; its integer
// value is the operation code the callers pass on to DevPrint (0 print, 1 preview, 2 page setup).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevReport
{
    /// <summary>Option picked in a print dialog; the int value is the DevPrint operation code.</summary>
    public enum MyDialogResult
    {
        Yes = 0,
        Preview = 1,
        PageSetup = 2,
        Cancel = 3,
        取消 = Cancel
    }

    /// <summary>Print / preview / page setup / cancel.</summary>
    public class MessageBoxForm : Form
    {
        public delegate void PrintEvent();
        public event PrintEvent PrintEvents;

        public MyDialogResult _DialogResult = MyDialogResult.Cancel;

        private readonly FlowLayoutPanel panelButtons = new FlowLayoutPanel();

        public MessageBoxForm()
        {
            this.Text = "打印";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(350, 50);
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.Height = 40;
            panelButtons.Padding = new Padding(6);
            AddButton("打印", MyDialogResult.Yes);
            AddButton("打印预览", MyDialogResult.Preview);
            AddButton("打印设置", MyDialogResult.PageSetup);
            Button cancel = AddButton("取消", MyDialogResult.Cancel);
            this.CancelButton = cancel;
            this.Controls.Add(panelButtons);
        }

        private Button AddButton(string text, MyDialogResult result)
        {
            Button btn = new Button();
            btn.Text = text;
            btn.Width = 75;
            btn.Name = "btn" + result;
            btn.Click += delegate { Choose(result); };
            panelButtons.Controls.Add(btn);
            return btn;
        }

        /// <summary>Records the option and raises PrintEvents; a cancel also closes the dialog.</summary>
        public void Choose(MyDialogResult result)
        {
            _DialogResult = result;
            if (PrintEvents != null)
            {
                PrintEvents();
            }
            if (result == MyDialogResult.Cancel)
            {
                this.Close();
            }
        }
    }

    /// <summary>The print dialog of a sheet type with a choice of print plate (1 narrow, 2 wide).</summary>
    public class MessageBoxForm_H : Form
    {
        public delegate void PrintEvent();
        public event PrintEvent PrintEvents;

        public MyDialogResult _DialogResult = MyDialogResult.Cancel;
        public int PlateSet = 1;

        private readonly ComboBox cbPlate = new ComboBox();
        private readonly FlowLayoutPanel panelButtons = new FlowLayoutPanel();

        public MessageBoxForm_H(string title, string sheetTypeCode)
        {
            this.Text = title;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(350, 80);
            Label lbl = new Label();
            lbl.Text = "打印版式";
            lbl.SetBounds(10, 12, 70, 20);
            cbPlate.Name = "cbPlate";
            cbPlate.DropDownStyle = ComboBoxStyle.DropDownList;
            cbPlate.Items.AddRange(new object[] { "窄版", "宽版" });
            cbPlate.SelectedIndex = 0;
            cbPlate.SetBounds(85, 9, 150, 20);
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.Height = 40;
            panelButtons.Padding = new Padding(6);
            AddButton("打印", MyDialogResult.Yes);
            AddButton("打印预览", MyDialogResult.Preview);
            AddButton("打印设置", MyDialogResult.PageSetup);
            Button cancel = AddButton("取消", MyDialogResult.Cancel);
            this.CancelButton = cancel;
            this.Controls.Add(lbl);
            this.Controls.Add(cbPlate);
            this.Controls.Add(panelButtons);
        }

        private Button AddButton(string text, MyDialogResult result)
        {
            Button btn = new Button();
            btn.Text = text;
            btn.Width = 75;
            btn.Name = "btn" + result;
            btn.Click += delegate { Choose(result); };
            panelButtons.Controls.Add(btn);
            return btn;
        }

        /// <summary>Records the option and the plate and raises PrintEvents; a cancel also closes the dialog.</summary>
        public void Choose(MyDialogResult result)
        {
            _DialogResult = result;
            PlateSet = cbPlate.SelectedIndex + 1;
            if (PrintEvents != null)
            {
                PrintEvents();
            }
            if (result == MyDialogResult.Cancel)
            {
                this.Close();
            }
        }
    }
}
