using System;
using System.Data;

namespace HX.PublicModule
{
    /// <summary>
    /// 单据复制: a picker of existing sheets. The derived form searches, lets the user tick headers/lines
    /// and hands a DataSet of the chosen rows to SheetCopyEvent, then closes.
    /// </summary>
    public class FormCopy : FormBase
    {
        public delegate void SheetCopy(DataSet ds);

        /// <summary>
        /// Receivers of the copied rows. A delegate field, not an event, because the derived copy forms
        /// test and invoke it themselves (SheetCopyEvent(dsTemp)).
        /// </summary>
        public SheetCopy SheetCopyEvent;

        public FormCopy()
        {
        }
    }
}
