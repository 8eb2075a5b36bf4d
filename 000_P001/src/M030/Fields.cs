using System;

namespace P001.M030
{
    /// <summary>One column pair of the goods lookup: the goods row's PopupField goes into FormField of the line.</summary>
    [Serializable]
    public class Fields
    {
        public string FormField;
        public string PopupField;

        public Fields(string formField, string popupField)
        {
            FormField = formField;
            PopupField = popupField;
        }
    }

    /// <summary>
    /// 商品查询方式. The "store" values (WithStore, MultiSelectWithStore, Storage, GoodsStorage,
    /// 发货仓库) read the stock of a storage and offer its available quantity; GoodsSingle lets one
    /// goods be chosen; the others list the goods master data.
    /// </summary>
    public enum PopupFormType
    {
        NONE,
        Form,
        GCode,
        GoodsSingle,
        GoodsStorage,
        M101,
        MultiSelect,
        MultiSelectWithStore,
        PlaceOfGoods,
        Sheet,
        SheetSearchGoods,
        Simple,
        Storage,
        Transfer,
        VipSingleGoods,
        WithStore,
        jtList,
        单品显示,
        发货仓库,
        发货货号,
        存货
    }
}
