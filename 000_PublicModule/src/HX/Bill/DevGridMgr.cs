using System;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace HX.PublicModule
{
    /// <summary>表格辅助：尺码横排列（F1..F20）。</summary>
    public static class DevGridMgr
    {
        /// <summary>Name prefix of the size bands; the number is the size position (1..20).</summary>
        public const string SizeBandPrefix = "gbSizeF";

        /// <summary>
        /// Inserts 20 bands, one column F1..F20 each (quantity of the size at that position, summed in the
        /// footer), from band index startIndex on; columns the view already has are skipped.
        /// </summary>
        public static void AddSizeColumn(BandedGridView view, int startIndex)
        {
            int index = Math.Max(0, startIndex);
            for (int i = 1; i <= 20; i++)
            {
                string field = "F" + i;
                if (view.Columns[field] != null)
                {
                    continue;
                }
                BandedGridColumn col = new BandedGridColumn();
                col.Name = "colSize" + field;
                col.FieldName = field;
                col.Caption = i.ToString();
                col.Width = 40;
                col.SummaryItem.SummaryType = SummaryItemType.Sum;
                col.SummaryItem.DisplayFormat = "{0:N0}";
                GridBand band = new GridBand();
                band.Name = SizeBandPrefix + i;
                band.Caption = i.ToString();
                band.Width = 40;
                view.Columns.Add(col);
                band.Columns.Add(col);
                col.Visible = true;
                view.Bands.Insert(Math.Min(index, view.Bands.Count), band);
                index++;
            }
        }

        /// <summary>Size position (1..20) of a band made by AddSizeColumn, 0 for any other band.</summary>
        public static int SizeIndex(GridBand band)
        {
            int index;
            if (band != null && band.Name != null && band.Name.StartsWith(SizeBandPrefix)
                && int.TryParse(band.Name.Substring(SizeBandPrefix.Length), out index))
            {
                return index;
            }
            return 0;
        }
    }
}
