using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace P001.M010
{
    /// <summary>
    /// In-grid lookup editor (column ColumnEdit): the cell editors it creates share its settings,
    /// so ValueList of the item holds the last choice; the chosen values go into the current row of
    /// DataSource (or the grid's focused row).
    /// </summary>
    public class RepositoryItemPopupContainerEditBase : RepositoryItemPopupContainerEdit
    {
        internal PopupSettings settings = new PopupSettings();

        protected override BaseEdit CreateEditorInstance()
        {
            return new PopupContainerEditBase(settings, true, false);
        }

        public PopupType PopupTypeStyle
        {
            get { return settings.PopupTypeStyle; }
            set { settings.PopupTypeStyle = value; }
        }

        public Fields[] FieldsList
        {
            get { return settings.FieldsList; }
            set { settings.FieldsList = value; }
        }

        public BindingSource DataSource
        {
            get { return settings.DataSource; }
            set { settings.DataSource = value; }
        }

        public string DataMember
        {
            get { return settings.DataMember; }
            set { settings.DataMember = value ?? ""; }
        }

        public string WhereString
        {
            get { return settings.WhereString; }
            set { settings.WhereString = value ?? ""; }
        }

        public string FilterString
        {
            get { return settings.FilterString; }
            set { settings.FilterString = value ?? ""; }
        }

        public DataSet InitDataset
        {
            get { return settings.InitDataSet; }
            set { settings.InitDataSet = value; }
        }

        public bool IsQuery
        {
            get { return settings.IsQuery; }
            set { settings.IsQuery = value; }
        }

        public Hashtable ValueList
        {
            get { return settings.ValueList; }
            set { settings.ValueList = value ?? new Hashtable(); }
        }

        /// <summary>Typed text that matches nothing brings the previous value back.</summary>
        public bool Rollback
        {
            get { return settings.Rollback; }
            set { settings.Rollback = value; }
        }

        public bool bvalidat
        {
            get { return settings.bvalidat; }
            set { settings.bvalidat = value; }
        }
    }

    /// <summary>
    /// In-grid category lookup: the goods groups selected by the SQL condition kept in the row's
    /// SqlFiledName column (the promotion range's RangeSql), as TypeID, TypeCode, TypeName.
    /// </summary>
    public class RepositoryItemPopupContainerEditTypeBase : RepositoryItemPopupContainerEditBase
    {
        public RepositoryItemPopupContainerEditTypeBase()
        {
            settings.Category = true;
        }

        public string SqlFiledName
        {
            get { return settings.SqlFiledName; }
            set { settings.SqlFiledName = value ?? ""; }
        }
    }
}
