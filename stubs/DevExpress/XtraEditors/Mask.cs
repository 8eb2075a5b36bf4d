// Replacement of the DevExpress WinForms suite for this project (DevExpress is not served by any registry): DevExpress.XtraEditors.Mask (mask kinds and the mask settings of text editors).
using System;
using System.ComponentModel;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    /// <summary>Input mask of a text editor: Numeric masks accept only numbers and format with EditMask.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class MaskProperties
    {
        public MaskProperties()
        {
            EditMask = "";
            PlaceHolder = '_';
            IgnoreMaskBlank = true;
            SaveLiteral = true;
            ShowPlaceHolders = true;
            BeepOnError = false;
        }

        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool IgnoreMaskBlank { get; set; }
        public bool SaveLiteral { get; set; }
        public bool ShowPlaceHolders { get; set; }
        public char PlaceHolder { get; set; }
        public bool BeepOnError { get; set; }
        public AutoCompleteType AutoComplete { get; set; }

        public void Assign(MaskProperties m)
        {
            MaskType = m.MaskType; EditMask = m.EditMask; UseMaskAsDisplayFormat = m.UseMaskAsDisplayFormat;
            IgnoreMaskBlank = m.IgnoreMaskBlank; SaveLiteral = m.SaveLiteral; ShowPlaceHolders = m.ShowPlaceHolders;
            PlaceHolder = m.PlaceHolder; BeepOnError = m.BeepOnError; AutoComplete = m.AutoComplete;
        }

        /// <summary>True when text (being typed) is acceptable for the mask (numeric masks take a signed decimal).</summary>
        public bool IsValidInput(string text)
        {
            if (string.IsNullOrEmpty(text) || MaskType != MaskType.Numeric) return true;
            return Regex.IsMatch(text, @"^[-+]?\d*([.,]\d*)?$");
        }

        /// <summary>Text of value formatted with the mask (numeric masks use EditMask as a .NET format).</summary>
        public string Format(object value)
        {
            if (value == null || value is DBNull) return "";
            if (MaskType == MaskType.Numeric && !string.IsNullOrEmpty(EditMask))
            {
                decimal d;
                if (value is IConvertible && decimal.TryParse(Convert.ToString(value, CultureInfo.CurrentCulture), NumberStyles.Any, CultureInfo.CurrentCulture, out d))
                {
                    try
                    {
                        return d.ToString(EditMask, CultureInfo.CurrentCulture);
                    }
                    catch (FormatException)
                    {
                    }
                }
            }
            if (MaskType == MaskType.DateTime && value is DateTime && !string.IsNullOrEmpty(EditMask))
            {
                try
                {
                    return ((DateTime)value).ToString(EditMask, CultureInfo.CurrentCulture);
                }
                catch (FormatException)
                {
                }
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }
}
