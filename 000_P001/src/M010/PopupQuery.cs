/*
 * Decides which database list a popup shows for a PopupType and its requested columns, and builds,
 * loads and filters that list. Resolve picks a PopupKind, Columns and Title describe how that kind
 * is shown, and Load runs the SELECT from Sql through Db.Load. For coupons, Load reshapes the rows
 * into display texts; for categories, it builds the list from a condition stored on the form's
 * row. TextFilter turns typed text into a DataView RowFilter on the first two shown columns, the
 * same two columns the editor compares typed codes against. The type-to-kind table is filled once
 * by the static constructor and only read afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace P001.M010
{
    /// <summary>The lists a popup can show (one table of the database each).</summary>
    internal enum PopupKind
    {
        /// <summary>
        /// Storage is also the fallback kind of Resolve, Title, Columns and Sql.
        /// </summary>
        Storage,
        Location,
        MoveType,
        SheetProperty,
        Reason,
        ValueCard,
        ValueCardType,
        Coupon,
        /// <summary>
        /// Range is also what PopupType values made only of the ForeignKey, Defualt and SqlFilter
        /// flags resolve to.
        /// </summary>
        Range,
        /// <summary>
        /// Category is chosen only by the category flag; its rows come from a stored condition, not
        /// from Sql.
        /// </summary>
        Category,
        Pos
    }

    /// <summary>
    /// The query behind each PopupType: table, shown columns and the filter columns for typed
    /// text. The forms' WhereString fragments (" and FOT_Storage.StoTypeID=3 ...", or
    /// " where IsInOut=0") are appended to the query's own where clause as written.
    /// </summary>
    internal static class PopupQuery
    {
        /// <summary>
        /// Holds only the types named in the static constructor; any other type falls through to
        /// the rules at the end of Resolve.
        /// </summary>
        private static readonly Dictionary<PopupType, PopupKind> byType = new Dictionary<PopupType, PopupKind>();

        static PopupQuery()
        {
            // Several PopupType names share one list kind, so each Map call takes a whole group of
            // types.
            Map(PopupKind.MoveType, PopupType.MoveTypeOut, PopupType.移动类型, PopupType.Popup_MoveType_No, PopupType.Popup_MovingType_Query);
            Map(PopupKind.SheetProperty, PopupType.SheetProperty, PopupType.SheetPropertyOut, PopupType.SheetPropertyOutDefault,
                PopupType.MkBMTSheetProperty, PopupType.ModSheetProperty, PopupType.ItemProptyUsed, PopupType.单据性质,
                PopupType.入库单据性质, PopupType.单据类型, PopupType.门店类型);
            Map(PopupKind.Reason, PopupType.MoveReason, PopupType.Reason, PopupType.ReasonName, PopupType.ReasonType,
                PopupType.BMTMoveReceiveSheet, PopupType.CaseReason, PopupType.TR_Sys_MoveReason, PopupType.TR_Sys_MoveReasonAndLossReason,
                PopupType.NameListReason, PopupType.复合输出ReasonName, PopupType.移库原因, PopupType.ModSheetReason, PopupType.非本单据的已被选择);
            Map(PopupKind.ValueCard, PopupType.VCInfo);
            Map(PopupKind.ValueCardType, PopupType.VCType);
            Map(PopupKind.Coupon, PopupType.p_110);
            Map(PopupKind.Pos, PopupType.SingleSelectPopup, PopupType.MultSelectPopup);
            Map(PopupKind.Location, PopupType.Location, PopupType.ReceiveLoc, PopupType.SupplyLocation, PopupType.BmtMoveReceiveSheetReceiveLoc);
        }

        private static void Map(PopupKind kind, params PopupType[] types)
        {
            foreach (PopupType t in types)
            {
                // Assignment rather than Add, so a type named twice keeps the kind of the later
                // Map call instead of throwing.
                byType[t] = kind;
            }
        }

        /// <summary>
        /// The list for a popup. The columns the form asks for decide first (a storage editor keeps
        /// showing storages whatever its type is named); the type decides between the tables that
        /// share ID/Code/Name.
        /// </summary>
        public static PopupKind Resolve(PopupType type, Fields[] fields, bool category)
        {
            // The category flag overrides both the requested columns and the type.
            if (category)
            {
                return PopupKind.Category;
            }
            // Only the popup-side names of FieldsList count here; form field names play no part in
            // the choice.
            List<string> cols = new List<string>();
            if (fields != null)
            {
                foreach (Fields f in fields)
                {
                    if (f != null && f.PopupField != null)
                    {
                        cols.Add(f.PopupField);
                    }
                }
            }
            // The checks run in this order, so a list asking for both RangeID and StoID resolves
            // to Range.
            if (cols.Contains("RangeID")) return PopupKind.Range;
            if (cols.Contains("VCID")) return PopupKind.ValueCard;
            if (cols.Contains("CouponsID")) return PopupKind.Coupon;
            if (cols.Contains("PosID")) return PopupKind.Pos;
            // Example: a PopupType.Location editor whose FieldsList reads StoCode resolves to
            // Storage here, before the type table is consulted.
            if (cols.Contains("StoID") || cols.Contains("StoCode") || cols.Contains("StoName")) return PopupKind.Storage;
            if (cols.Contains("LocID") || cols.Contains("LocCode") || cols.Contains("LocName")) return PopupKind.Location;
            if (cols.Contains("FromStoType") || cols.Contains("ToStoType") || cols.Contains("IsMoveRequestSheet")) return PopupKind.Reason;
            PopupKind kind;
            if (byType.TryGetValue(type, out kind))
            {
                return kind;
            }
            // Example: ForeignKey|SqlFilter is 5, below 0x100, so it gives Range. Goods is 0x107
            // and is not in the table, so it falls through to Storage.
            if ((type & (PopupType.ForeignKey | PopupType.Defualt | PopupType.SqlFilter)) != 0 && (int)type < 0x100)
            {
                return PopupKind.Range;
            }
            return PopupKind.Storage;
        }

        /// <summary>Window caption of the list.</summary>
        public static string Title(PopupKind kind)
        {
            switch (kind)
            {
                case PopupKind.Location: return "选择机构";
                case PopupKind.MoveType: return "选择移动类型";
                case PopupKind.SheetProperty: return "选择单据性质";
                case PopupKind.Reason: return "选择调拨原因";
                case PopupKind.ValueCard: return "选择储值卡";
                case PopupKind.ValueCardType: return "选择储值卡类型";
                case PopupKind.Coupon: return "选择优惠券";
                case PopupKind.Range: return "选择促销范围";
                case PopupKind.Category: return "选择类别";
                case PopupKind.Pos: return "选择门店";
                default: return "选择仓库";
            }
        }

        /// <summary>Shown columns "field:caption"; the first two are the ones typed text is matched against.</summary>
        public static string[] Columns(PopupKind kind)
        {
            // The editor checks only the field of the first entry to decide whether these specs
            // fit the loaded table. TextFilter and the editor's typed-code lookup use the first
            // two entries.
            switch (kind)
            {
                case PopupKind.Location: return new string[] { "LocCode:机构编号", "LocName:机构名称", "ShortName:简称" };
                case PopupKind.MoveType:
                case PopupKind.SheetProperty:
                case PopupKind.ValueCardType: return new string[] { "Code:编号", "Name:名称" };
                case PopupKind.Reason: return new string[] { "Code:编号", "Name:名称", "FromStoType:发出仓类型", "ToStoType:接收仓类型" };
                case PopupKind.ValueCard: return new string[] { "CardNum:卡号", "ClientName:持卡人", "ClientMobile:手机", "TypeName:卡类型", "Balance:余额" };
                case PopupKind.Coupon: return new string[] { "CouponsCode:优惠券编号", "CouponsName:优惠券名称", "CouponsType:类型", "ReducePrice:面值", "Validity:有效期" };
                // RangeName comes first, so typed text is matched against the range name and then
                // its number.
                case PopupKind.Range: return new string[] { "RangeName:促销范围", "RangeID:编号" };
                case PopupKind.Category: return new string[] { "TypeCode:编号", "TypeName:名称" };
                case PopupKind.Pos: return new string[] { "PosCode:门店编号", "PosName:门店名称" };
                default: return new string[] { "StoCode:仓库编号", "StoName:仓库名称" };
            }
        }

        /// <summary>SELECT of the list; where is the caller's fragment, appended after the own conditions.</summary>
        public static string Sql(PopupKind kind, string where)
        {
            where = NormalizeWhere(where);
            switch (kind)
            {
                case PopupKind.Location:
                    return "select FOT_Location.LocID, FOT_Location.LocCode, FOT_Location.LocName, FOT_Location.ShortName from FOT_Location where 1=1"
                        + where + " order by FOT_Location.LocCode";
                case PopupKind.MoveType:
                    return "select ID, Code, Name, IsInOut from BMD_MoveType where coalesce(IsDeleted,0)=0" + where + " order by Code";
                case PopupKind.SheetProperty:
                    return "select ID, Code, Name from BD_SheetProperty where ID>=0" + where + " order by ID";
                case PopupKind.Reason:
                    return "select ID, Code, Name, FromStoType, ToStoType, IsMoveRequestSheet from BMD_MoveReason where coalesce(IsDeleted,0)=0"
                        + where + " order by Code";
                case PopupKind.ValueCard:
                    return "select a.VCID, a.VCCode, a.CardNum, a.ClientName, a.ClientMobile, a.ClientBirthday, a.ClientCardNo,"
                        + " a.ClientName NewName, a.ClientMobile NewMobile, a.ClientBirthday NewBirthday, a.ClientCardNo NewCardNo,"
                        + " a.TypeID, b.Name TypeName, a.Balance from VC_ValueCard a left join BD_ValueCardType b on a.TypeID=b.ID"
                        + " where a.StatusID=1" + where + " order by a.CardNum";
                case PopupKind.ValueCardType:
                    return "select ID, Code, Name from BD_ValueCardType where coalesce(IsDeleted,0)=0" + where + " order by Code";
                case PopupKind.Coupon:
                    return "select CouponsID, CouponsCode, CouponsName, CouponsType, ReducePrice, TimeRange, DayNum, BeginDate, EndDate, TotalNum, Received"
                        + " from VC_Coupons where coalesce(IsDeleted,0)=0 and StatusID=1" + where + " order by CouponsCode";
                case PopupKind.Range:
                    return "select RangeID, RangeName, RangeSql from BD_Rang where 1=1" + where + " order by RangeID";
                case PopupKind.Pos:
                    return "select FOT_Pos.PosID, FOT_Pos.PosCode, FOT_Pos.PosName, FOT_Pos.LocID from FOT_Pos where coalesce(FOT_Pos.IsClosed,0)=0"
                        + where + " order by FOT_Pos.PosCode";
                default:
                    return "select FOT_Storage.StoID, FOT_Storage.StoCode, FOT_Storage.StoName, FOT_Storage.StoTypeID, FOT_Storage.LocID from FOT_Storage"
                        + " where coalesce(FOT_Storage.IsClosed,0)=0 and coalesce(FOT_Storage.IsDeleted,0)=0" + where + " order by FOT_Storage.StoCode";
            }
        }

        /// <summary>A fragment written as " where X" joins the own conditions as " and X".</summary>
        private static string NormalizeWhere(string where)
        {
            // Null, empty or blank fragments add nothing to the query.
            if (string.IsNullOrEmpty(where) || where.Trim().Length == 0)
            {
                return "";
            }
            string t = where.TrimStart();
            if (t.StartsWith("where ", StringComparison.OrdinalIgnoreCase))
            {
                // "where " is six characters. Example: " where IsInOut=0" is trimmed to "where
                // IsInOut=0" and returns " and IsInOut=0". The match ignores case but needs a
                // space right after "where".
                return " and " + t.Substring(6);
            }
            // Other fragments are only left-trimmed and given one leading space. Example: "and
            // FOT_Storage.StoTypeID=3" becomes " and FOT_Storage.StoTypeID=3".
            return " " + t;
        }

        /// <summary>
        /// Loads the list. The category list comes from the range's RangeSql kept in the row's
        /// SqlFiledName column: a condition on the goods groups (FGT_GoodsGroup, TypeID/TypeCode/TypeName =
        /// group id/code/name) or a whole SELECT; with no RangeSql there is nothing to choose.
        /// </summary>
        public static DataTable Load(PopupKind kind, string where, string categorySql)
        {
            if (kind == PopupKind.Category)
            {
                if (string.IsNullOrEmpty(categorySql) || categorySql.Trim().Length == 0)
                {
                    // No stored condition gives an empty table without columns, so the popup shows
                    // no rows.
                    return new DataTable("Popup");
                }
                string sql = categorySql.Trim();
                // Text not starting with "select" is taken as a condition on FGT_GoodsGroup. The
                // condition is put in parentheses so that an "or" inside it cannot bypass the
                // GoodsStatusID test.
                if (!sql.StartsWith("select", StringComparison.OrdinalIgnoreCase))
                {
                    sql = "select GoodsGroupID TypeID, GoodsGroupCode TypeCode, GoodsGroupName TypeName from FGT_GoodsGroup"
                        + " where coalesce(GoodsStatusID,0)=0 and (" + sql + ") order by GoodsGroupCode";
                }
                return Db.Load("Popup", sql);
            }
            DataTable dt = Db.Load("Popup", Sql(kind, where));
            if (kind == PopupKind.Coupon)
            {
                // Coupon rows are replaced by a table of display texts, so the coupon list's
                // columns come from CouponTexts, not the raw query.
                dt = CouponTexts(dt);
            }
            return dt;
        }

        /// <summary>Coupon type, face value and validity as the welfare lines show them.</summary>
        private static DataTable CouponTexts(DataTable src)
        {
            // ReducePrice and Validity become strings here, so their values show as formatted text
            // rather than as numbers or dates.
            DataTable dt = new DataTable("Popup");
            dt.Columns.Add("CouponsID", typeof(int));
            dt.Columns.Add("CouponsCode", typeof(string));
            dt.Columns.Add("CouponsName", typeof(string));
            dt.Columns.Add("CouponsType", typeof(string));
            dt.Columns.Add("ReducePrice", typeof(string));
            dt.Columns.Add("Validity", typeof(string));
            dt.Columns.Add("TotalNum", typeof(int));
            dt.Columns.Add("Received", typeof(int));
            foreach (DataRow r in src.Rows)
            {
                // The type is compared as text, so a numeric 0 and a string "0" both count as "0".
                bool amountOff = Convert.ToString(r["CouponsType"]) == "0";
                // A null face value is shown as 0.
                decimal price = r["ReducePrice"] == DBNull.Value ? 0m : Convert.ToDecimal(r["ReducePrice"]);
                string validity;
                // TimeRange "0" gives a relative text built from DayNum. Any other value gives a
                // date span, e.g. "2020/01/01 ~ 2020/01/31" when both dates are DateTime values.
                if (Convert.ToString(r["TimeRange"]) == "0")
                {
                    validity = "领取 " + Convert.ToString(r["DayNum"]) + " 天内有效";
                }
                else
                {
                    validity = DateText(r["BeginDate"]) + " ~ " + DateText(r["EndDate"]);
                }
                // Example: type "0" with price 20 gives "满减券" and "20.00"; any other type with 8.5
                // gives "折扣券" and "8.5". A null TotalNum becomes -1 and a null Received becomes 0.
                dt.Rows.Add(Convert.ToInt32(r["CouponsID"]), r["CouponsCode"], r["CouponsName"],
                    amountOff ? "满减券" : "折扣券", amountOff ? price.ToString("0.00") : price.ToString("0.0"), validity,
                    r["TotalNum"] == DBNull.Value ? -1 : Convert.ToInt32(r["TotalNum"]),
                    r["Received"] == DBNull.Value ? 0 : Convert.ToInt32(r["Received"]));
            }
            return dt;
        }

        private static string DateText(object value)
        {
            // Non-date values, including DBNull, go through Convert.ToString as they are; DBNull
            // gives an empty string.
            return value is DateTime ? ((DateTime)value).ToString("yyyy/MM/dd") : Convert.ToString(value);
        }

        /// <summary>RowFilter matching the typed text against the first shown columns.</summary>
        public static string TextFilter(DataTable dt, string[] columns, string text)
        {
            // Blank text yields an empty filter, so only the base filter applies.
            if (string.IsNullOrEmpty(text) || text.Trim().Length == 0)
            {
                return "";
            }
            // Quotes are doubled for the string literal, and LIKE wildcards are wrapped in
            // brackets to match literally. "[" is replaced first so the brackets added afterwards
            // are not escaped again. Example: "a*b" becomes "a[*]b" and "50%" becomes "50[%]".
            string v = text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            List<string> parts = new List<string>();
            for (int i = 0; i < columns.Length && i < 2; i++)
            {
                string col = columns[i].Split(':')[0];
                if (dt.Columns.Contains(col))
                {
                    // Converting each value to a string lets LIKE match numeric columns too, e.g.
                    // typing 12 finds RangeID 112. Each condition matches the text anywhere in the
                    // value.
                    parts.Add("Convert([" + col + "], 'System.String') like '%" + v + "%'");
                }
            }
            // A row passes if either column matches. If neither column exists in the table, the
            // result is empty and typed text filters nothing.
            return string.Join(" or ", parts.ToArray());
        }
    }
}
