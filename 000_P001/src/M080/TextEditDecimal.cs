using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace P001.M080
{
    /// <summary>
    /// Number of decimals of a decimal type: Dot when set (≥ 0), else the value of the system
    /// option DecimalType (1001 quantity, 1002 price, 1003 amount, 1004 discount), else 2.
    /// </summary>
    internal static class DecimalFormat
    {
        private static readonly Dictionary<string, int> digitsByType = new Dictionary<string, int>();

        public static int Digits(string decimalType, int dot)
        {
            if (dot >= 0)
            {
                return dot;
            }
            if (string.IsNullOrEmpty(decimalType))
            {
                return 2;
            }
            int digits;
            lock (digitsByType)
            {
                if (!digitsByType.TryGetValue(decimalType, out digits))
                {
                    if (!int.TryParse(ClientUtility.SysOptionManage.GetStringOption(decimalType).Trim(), out digits) || digits < 0)
                    {
                        digits = 2;
                    }
                    digitsByType[decimalType] = digits;
                }
            }
            return digits;
        }

        /// <summary>Numeric mask and display format "<maskType><digits>" (e.g. f2).</summary>
        public static void Apply(MaskProperties mask, string decimalType, int dot, string maskType)
        {
            if (string.IsNullOrEmpty(decimalType) && dot < 0)
            {
                return;
            }
            mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            mask.EditMask = (string.IsNullOrEmpty(maskType) ? "f" : maskType) + Digits(decimalType, dot);
            mask.UseMaskAsDisplayFormat = true;
        }
    }

    /// <summary>Numeric grid editor whose decimals follow the system's decimal settings.</summary>
    public class RepositoryItemTextEditDecimal : RepositoryItemTextEdit
    {
        private string decimalType = "";
        private int dot = -1;
        private string maskType = "f";

        /// <summary>System option id of the decimals ("1001" quantity, "1002" price, "1003" amount, "1004" discount).</summary>
        public string DecimalType
        {
            get { return decimalType; }
            set { decimalType = value ?? ""; Refresh(); }
        }

        /// <summary>Fixed number of decimals; -1 = from DecimalType.</summary>
        public int Dot
        {
            get { return dot; }
            set { dot = value; Refresh(); }
        }

        /// <summary>Format letter of the numbers ("f" fixed point, "n" with group separators).</summary>
        public string MaskType
        {
            get { return maskType; }
            set { maskType = value; Refresh(); }
        }

        /// <summary>Rounding mode code ("A").</summary>
        public string Rounding { get; set; } = "A";

        private void Refresh()
        {
            DecimalFormat.Apply(Mask, decimalType, dot, maskType);
            OnPropertiesChanged();
        }
    }

    /// <summary>Numeric box whose decimals follow the system's decimal settings.</summary>
    public class TextEditDecimal : TextEdit
    {
        private string decimalType = "";
        private int dot = -1;
        private string maskType = "f";

        public string DecimalType
        {
            get { return decimalType; }
            set { decimalType = value ?? ""; Refresh(); }
        }

        public int Dot
        {
            get { return dot; }
            set { dot = value; Refresh(); }
        }

        public string MaskType
        {
            get { return maskType; }
            set { maskType = value; Refresh(); }
        }

        public string Rounding { get; set; } = "A";

        private void Refresh()
        {
            DecimalFormat.Apply(Properties.Mask, decimalType, dot, maskType);
            UpdateDisplayText();
        }
    }
}
