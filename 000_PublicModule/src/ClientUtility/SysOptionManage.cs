using System;
using System.Data;
using ClientSys;

namespace ClientUtility
{
    /// <summary>系统参数: values of SYS_Option, read from the data server on every call.</summary>
    public static class SysOptionManage
    {
        /// <summary>The option's value, "" when the option is missing or empty.</summary>
        public static string GetStringOption(string optionId)
        {
            DataSet result = User.RemotingFactory.CreatePDataAccess().DataSetLoad(User.HostName, "SYS_Option",
                "select OptionValue from SYS_Option where OptionID = @p0", new object[] { optionId });
            if (result.Tables.Count == 0 || result.Tables[0].Rows.Count == 0)
            {
                return "";
            }
            object value = result.Tables[0].Rows[0][0];
            return value == null || value is DBNull ? "" : value.ToString();
        }

        /// <summary>
        /// Display format of a grid summary for a decimal type (1001 quantity, 1002 price, 1003 amount,
        /// 1004 discount): the option of that id holds the number of decimals (2 when not set).
        /// </summary>
        public static string GetSumFormat(string decimalType)
        {
            int digits;
            if (!int.TryParse(GetStringOption(decimalType).Trim(), out digits) || digits < 0)
            {
                digits = 2;
            }
            return "{0:N" + digits + "}";
        }
    }

    /// <summary>Decimal types: the SYS_Option ids holding the decimals of quantities, prices, amounts and discounts.</summary>
    public static class SysOption
    {
        public const string Decimal1 = "1001";
        public const string Decimal2 = "1002";
        public const string Decimal3 = "1003";
        public const string Decimal4 = "1004";
    }
}
