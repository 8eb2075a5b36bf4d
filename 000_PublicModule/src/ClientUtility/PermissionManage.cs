using System;
using System.Data;
using System.Windows.Forms;
using ClientSys;

namespace ClientUtility
{
    /// <summary>
    /// 权限管理: a right code is "<sheet code><operation>" (e.g. "25010999" edit, "25010001" post);
    /// the signed-in user holds it when FOR_UserRight has the pair (User.UserID, code).
    /// </summary>
    public static class PermissionManage
    {
        /// <summary>True when the current user holds the right; with showMessage a refusal is shown.</summary>
        public static bool Permission(string permissionCode, bool showMessage)
        {
            DataSet result = User.RemotingFactory.CreatePDataAccess().DataSetLoad(User.HostName, "FOR_UserRight",
                "select RightCode from FOR_UserRight where UserID = @p0 and RightCode = @p1",
                new object[] { UserKey(), permissionCode });
            bool granted = result.Tables.Count > 0 && result.Tables[0].Rows.Count > 0;
            if (!granted && showMessage)
            {
                MessageBox.Show("没有权限", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return granted;
        }

        private static object UserKey()
        {
            int id;
            if (int.TryParse(User.UserID, out id))
            {
                return id;
            }
            return User.UserID;
        }
    }
}
