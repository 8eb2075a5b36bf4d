/*
 * A base user control for the coupon editors. It fills its parent and defines overridable hooks
 * for adding, deleting, validating, toggling editability, printing and exporting. By default each
 * hook does nothing or returns true. A subclass fills GridViewObjs and BindingSourceObjs so that
 * EndEditGridView and EndEditBindingSource can commit pending edits in two steps: closing a grid
 * editor writes the cell value to its data source, and BindingSource.EndEdit then commits that
 * value to the row.
 */
using System.ComponentModel;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Promotions.Coupons
{
    public class CouponBaseControl : DevExpress.XtraEditors.XtraUserControl
    {
        public delegate void SaveEvent();

        /// <summary>
        /// A public delegate field rather than an event, so any holder can assign, replace or
        /// invoke it directly.
        /// </summary>
        public SaveEvent SaveDateEvent;

        public delegate int DataSetChange();

        public DataSetChange DataSetChangeEvent;

        /// <summary>
        /// Each element must be a BindingSource, because the foreach in EndEditBindingSource casts
        /// every item and throws InvalidCastException on any other type.
        /// </summary>
        public object[] BindingSourceObjs;

        /// <summary>
        /// Each element must be a GridView for the same cast reason.
        /// </summary>
        public object[] GridViewObjs;

        #region 构造函数
        private IContainer components = null;

        /// <summary>
        /// 构造
        /// </summary>
        public CouponBaseControl()
        {
            this.Dock = DockStyle.Fill;
        }

        #endregion

        #region 保存时进行基本的校验

        /// <summary>
        /// The default hooks return true, so a subclass that does not override one reports success.
        /// </summary>
        public virtual bool Add(){
            return true;
        }

        public virtual bool NewAdd()
        {
            return true;
        }

        public virtual bool Delete() {
            return true;
        }

        public virtual bool CheckOK() {
            return true;
        }

        #endregion

        #region 设置控件是否可用
        /// <summary>
        /// 设置明细gridview控件是否可用
        /// </summary>
        public virtual void SetControl()
        {
        }
        /// <summary>
        /// 设置明细gridview控件是否可用
        /// </summary>
        public virtual void SetControl(bool flag)
        {
        }

        #endregion

        #region 验证输入项是否合法、结束编辑
        //验证输入项是否合法、结束编辑
        public virtual void EndEditGridView()
        {

            // A null array means the subclass registered no grids, and the call then does nothing.
            if (GridViewObjs != null)
            {
                //必须结束前写入值
                foreach (GridView v in GridViewObjs)
                {
                    v.CloseEditor();
                }
            }
        }

        //验证输入项是否合法、结束编辑
        public virtual void EndEditBindingSource()
        {

            if (BindingSourceObjs != null)
            {
                //必须结束前写入值
                foreach (BindingSource v in BindingSourceObjs)
                {
                    v.EndEdit();
                }
            }
        }
        #endregion

        #region 打印、导出、发送到案例馆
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
        #endregion

        /// <summary>
        /// The base constructor does not call InitializeComponent, so components stays null here
        /// and only the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
    }
}
