using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    [Collection("server")]
    public class P025ReceiveTests
    {
        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        [Fact]
        public void Explore()
        {
            P025.M050.F001 f = Forms.Open<P025.M050.F001>("25050");
            BindingSource bsDetail = Field<BindingSource>(f, "bsDetail");
            var gv = Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gv_Detail");
            Console.WriteLine("main rows " + f.ds.Tables[0].Rows.Count + " detail rows " + f.ds.Tables[1].Rows.Count + " bsDetail " + bsDetail.Count + " gv " + gv.RowCount);
            Forms.Close(f);
        }
    }
}
