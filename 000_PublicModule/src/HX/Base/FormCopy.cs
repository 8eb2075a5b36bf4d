using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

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

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode)
            {
                SkipPositionWithoutRow();
            }
        }

        /// <summary>
        /// Mono's CurrencyManager, on the Reset of an emptied list that now has rows (ds.Clear() then Merge), first reports
        /// a position change at -1, where Current throws, and then one at the first row: the copy form's PositionChanged
        /// handlers (which load the lines of the sheet) hear only the second, as under .NET.
        /// </summary>
        private void SkipPositionWithoutRow()
        {
            const System.Reflection.BindingFlags any = System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic;
            System.Reflection.FieldInfo key = typeof(BindingSource).GetField("PositionChangedEvent", any);
            System.Reflection.PropertyInfo events = typeof(Component).GetProperty("Events", any);
            if (key == null || events == null)
            {
                return;
            }
            foreach (BindingSource bs in FieldBindingSources())
            {
                EventHandlerList list = (EventHandlerList)events.GetValue(bs, null);
                EventHandler handlers = list == null ? null : list[key.GetValue(null)] as EventHandler;
                if (handlers == null)
                {
                    continue;
                }
                list.RemoveHandler(key.GetValue(null), handlers);
                list.AddHandler(key.GetValue(null), new EventHandler(delegate(object sender, EventArgs e)
                {
                    if (bs.Position >= 0 || bs.Count == 0)
                    {
                        handlers(sender, e);
                    }
                }));
            }
        }
    }
}
