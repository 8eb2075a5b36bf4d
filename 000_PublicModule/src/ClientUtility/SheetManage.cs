using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using ClientSys;

namespace ClientUtility
{
    /// <summary>
    /// 模块管理: opens the form registered for a sheet code (SYS_SheetRegistry) and creates forms of
    /// other module assemblies by name.
    /// </summary>
    public static class SheetManage
    {
        /// <summary>
        /// Creates the form registered for the code with args (its constructor's arguments) and shows it:
        /// modal with parent as owner when the registry marks it a dialog, else as MDI child of parent
        /// (or of User.ParentForm). Every call opens a new window.
        /// </summary>
        public static void Open(string moduleCode, object[] args, Form mdiParent)
        {
            DataSet result = User.RemotingFactory.CreatePDataAccess().DataSetLoad(User.HostName, "SYS_SheetRegistry",
                "select DllName, ClassName, IsDialog from SYS_SheetRegistry where SheetCode = @p0", new object[] { moduleCode });
            if (result.Tables.Count == 0 || result.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("模块 " + moduleCode + " 没有注册", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DataRow row = result.Tables[0].Rows[0];
            Form frm = CreateInstance(row["DllName"].ToString(), row["ClassName"].ToString(), args);
            if (frm == null)
            {
                return;
            }
            Form parent = mdiParent ?? User.ParentForm;
            if (!(row["IsDialog"] is DBNull) && Convert.ToBoolean(row["IsDialog"]))
            {
                if (parent != null)
                {
                    frm.ShowDialog(parent);
                }
                else
                {
                    frm.ShowDialog();
                }
                return;
            }
            if (parent != null && parent.IsMdiContainer)
            {
                frm.MdiParent = parent;
            }
            frm.Show();
        }

        /// <summary>Creates typeName of the assembly dllName with the constructor matching args (none when null).</summary>
        public static Form CreateInstance(string dllName, string typeName, params object[] args)
        {
            Type type = GetType(typeName, dllName);
            try
            {
                return (Form)Activator.CreateInstance(type, args);
            }
            catch (TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException ?? ex).Throw();
                throw;
            }
        }

        /// <summary>
        /// The type of the assembly named by dllName ("P040.dll", "P001.DLL"): the assembly is found by its
        /// name, ignoring case, among the loaded ones or in the application folder.
        /// </summary>
        public static Type GetType(string typeName, string dllName)
        {
            return LoadAssembly(dllName).GetType(typeName, true);
        }

        private static Assembly LoadAssembly(string dllName)
        {
            string name = Path.GetFileNameWithoutExtension(dllName.Trim());
            foreach (Assembly loaded in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (string.Equals(loaded.GetName().Name, name, StringComparison.OrdinalIgnoreCase))
                {
                    return loaded;
                }
            }
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string file in Directory.GetFiles(folder))
            {
                string ext = Path.GetExtension(file);
                if ((string.Equals(ext, ".dll", StringComparison.OrdinalIgnoreCase) || string.Equals(ext, ".exe", StringComparison.OrdinalIgnoreCase))
                    && string.Equals(Path.GetFileNameWithoutExtension(file), name, StringComparison.OrdinalIgnoreCase))
                {
                    try
                    {
                        return Assembly.Load(AssemblyName.GetAssemblyName(file));
                    }
                    catch (FileNotFoundException)
                    {
                        // The file name differs from the assembly name, so probing by name misses it.
                        return Assembly.LoadFrom(file);
                    }
                }
            }
            return Assembly.Load(name);
        }
    }
}
