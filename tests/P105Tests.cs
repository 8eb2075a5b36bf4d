/*
 * Opens form 105005 on the shared server fixture, adds a value-card type with a lower-case code,
 * saves, and checks the database holds the code upper-cased.
 */
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    [Collection("server")]
    public class P105Tests
    {
        [Fact]
        public void CardTypes_AddedRowIsSavedWithUpperCaseCode()
        {
            P105.M005.F001 f = Forms.Open<P105.M005.F001>("105005");
            int before = f.ds.Tables["BD_ValueCardType"].Rows.Count;
            f.Add();
            // The new row is read at the old row count, which assumes Add appends one row at the
            // end.
            DataRow row = f.ds.Tables["BD_ValueCardType"].Rows[before];
            row["Code"] = "vip9";
            row["Name"] = "测试卡";
            Assert.True(f.Save());
            Assert.Equal("VIP9", Forms.Scalar("select Code from BD_ValueCardType where Name='测试卡'"));
            Forms.Close(f);
        }
    }
}
