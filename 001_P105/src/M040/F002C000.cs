/*
 * Base editing panel that fills its parent and gives a host form a fixed set of hooks to call on
 * whichever panel it holds. The data hooks (Add, NewAdd, Delete, CheckOK) return true and the
 * print, export and control hooks do nothing until a derived panel overrides them. The two EndEdit
 * methods commit pending edits for whatever views and binding sources a derived panel puts in the
 * object arrays. The two delegate fields let the host supply saving and a change check.
 */
using System.Windows.Forms;

namespace P105.M040
{
    public partial class F002C000 : DevExpress.XtraEditors.XtraUserControl
    {
        public object[] BindingSourceObjs;
        public object[] GridViewObjs;
        public SaveEvent SaveDateEvent;
        public DataSetChange DataSetChangeEvent;

        public F002C000()
        {
            this.Dock = DockStyle.Fill;
        }

        public virtual bool Add()
        {
            return true;
        }

        public virtual bool NewAdd()
        {
            return true;
        }

        public virtual bool Delete()
        {
            return true;
        }

        public virtual bool CheckOK()
        {
            return true;
        }

        public virtual void SetControl()
        {
        }

        public virtual void SetControl(bool flag)
        {
        }

        public virtual void EndEditGridView()
        {
            if (GridViewObjs != null)
            {
                // Every element must be a GridView, or the cast throws; CloseEditor pushes the
                // value in an open cell editor into the row.
                foreach (DevExpress.XtraGrid.Views.Grid.GridView gv in GridViewObjs)
                {
                    gv.CloseEditor();
                }
            }
        }

        public virtual void EndEditBindingSource()
        {
            if (BindingSourceObjs != null)
            {
                // Every element must be a BindingSource; EndEdit commits the pending edit of its
                // current item to the underlying list.
                foreach (BindingSource bs in BindingSourceObjs)
                {
                    bs.EndEdit();
                }
            }
        }

        public virtual void Print()
        {
        }

        public virtual void PrintView()
        {
        }

        public virtual void DocExport()
        {
        }

        public virtual void SendFromCase()
        {
        }

        public delegate void SaveEvent();
        public delegate int DataSetChange();
    }
}
