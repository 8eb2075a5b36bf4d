/*
 * String constants naming the columns of three record kinds: welfare-package coupon lines,
 * coupons, and welfare-package headers. Code reading rows or defining grid columns can use these
 * instead of typing the literals. Each constant's value equals its own name.
 */
namespace P001.M090
{
    /// <summary>列名: 福利包优惠券明细 (VC_WelfareCoupons 及其显示列)</summary>
    public static class WelfareCoupons
    {
        public const string WelfareID = "WelfareID";
        public const string DetailID = "DetailID";
        public const string ShowOrder = "ShowOrder";
        /// <summary>
        /// CouponsID through Validity have the same text as the same-named constants in
        /// CouponsCols, so either class names the same column.
        /// </summary>
        public const string CouponsID = "CouponsID";
        public const string Value = "Value";
        public const string CouponsCode = "CouponsCode";
        public const string CouponsName = "CouponsName";
        public const string CouponsType = "CouponsType";
        public const string ReducePrice = "ReducePrice";
        public const string Validity = "Validity";
    }

    /// <summary>列名: 优惠券 (VC_Coupons 及优惠券弹出框的显示列)</summary>
    public static class CouponsCols
    {
        public const string CouponsID = "CouponsID";
        public const string CouponsCode = "CouponsCode";
        public const string CouponsName = "CouponsName";
        public const string CouponsType = "CouponsType";
        public const string ReducePrice = "ReducePrice";
        /// <summary>
        /// TotalNum and Received exist only in this class; WelfareCoupons has no counterpart for
        /// them.
        /// </summary>
        public const string TotalNum = "TotalNum";
        public const string Received = "Received";
        public const string Validity = "Validity";
    }

    /// <summary>列名: 福利包表头 (VC_Welfare)</summary>
    public static class WelfareHeader
    {
        public const string WelfareID = "WelfareID";
        public const string WelfareName = "WelfareName";
        public const string StatusID = "StatusID";
        public const string PrintCount = "PrintCount";
    }
}
