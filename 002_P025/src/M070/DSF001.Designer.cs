#pragma warning disable 1591

namespace P025.M070 {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DSF001")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class DSF001 : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class BMT_MoveAllotDetailDataTable : global::System.Data.TypedTableBase<BMT_MoveAllotDetailRow> {
            
            [method: global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event BMT_MoveAllotDetailRowChangeEventHandler BMT_MoveAllotDetailRowDeleting;
            
            [method: global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event BMT_MoveAllotDetailRowChangeEventHandler BMT_MoveAllotDetailRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddBMT_MoveAllotDetailRow(BMT_MoveAllotDetailRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public BMT_MoveAllotDetailRow AddBMT_MoveAllotDetailRow(int DetailID, BMT_MoveAllotSheetRow parentBMT_MoveAllotSheetRowByBMT_MoveAllotSheet_BMT_MoveAllotDetail, decimal Discount, int GoodsGroupID, string GoodsGroupCode, string GoodsGroupName, int ColorID, string ColorCode, string ColorName, int SizeGroupID, decimal F1, decimal F2, decimal F3, decimal F4, decimal F5, decimal F6, decimal F7, decimal F8, decimal F9, decimal F10, decimal F11, decimal F12, decimal F13, decimal F14, decimal F15, decimal F16, decimal F17, decimal F18, decimal F19, decimal F20, decimal S1, decimal S2, decimal S3, decimal S4, decimal S5, decimal S6, decimal S7, decimal S8, decimal S9, decimal S10, decimal S11, decimal S12, decimal S13, decimal S14, decimal S15, decimal S16, decimal S17, decimal S18, decimal S19, decimal S20, short ShowOrder, string HelpCode, string Unit, string ColorHelpCode, int ColorGroupID, decimal DiscPrice, decimal Quantity, decimal Amount, decimal BalQuantity, decimal BalPrice, decimal Price, string Remark) {
                BMT_MoveAllotDetailRow rowBMT_MoveAllotDetailRow = ((BMT_MoveAllotDetailRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        DetailID,
                        null,
                        Discount,
                        GoodsGroupID,
                        GoodsGroupCode,
                        GoodsGroupName,
                        ColorID,
                        ColorCode,
                        ColorName,
                        SizeGroupID,
                        F1,
                        F2,
                        F3,
                        F4,
                        F5,
                        F6,
                        F7,
                        F8,
                        F9,
                        F10,
                        F11,
                        F12,
                        F13,
                        F14,
                        F15,
                        F16,
                        F17,
                        F18,
                        F19,
                        F20,
                        S1,
                        S2,
                        S3,
                        S4,
                        S5,
                        S6,
                        S7,
                        S8,
                        S9,
                        S10,
                        S11,
                        S12,
                        S13,
                        S14,
                        S15,
                        S16,
                        S17,
                        S18,
                        S19,
                        S20,
                        ShowOrder,
                        HelpCode,
                        Unit,
                        ColorHelpCode,
                        ColorGroupID,
                        DiscPrice,
                        Quantity,
                        Amount,
                        BalQuantity,
                        BalPrice,
                        Price,
                        Remark};
                if ((parentBMT_MoveAllotSheetRowByBMT_MoveAllotSheet_BMT_MoveAllotDetail != null)) {
                    columnValuesArray[1] = parentBMT_MoveAllotSheetRowByBMT_MoveAllotSheet_BMT_MoveAllotDetail[0];
                }
                rowBMT_MoveAllotDetailRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowBMT_MoveAllotDetailRow);
                return rowBMT_MoveAllotDetailRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public BMT_MoveAllotDetailRow AddBMT_MoveAllotDetailRow(int DetailID, BMT_MoveAllotSheetRow parentBMT_MoveAllotSheetRowByBMT_MoveAllotSheet_BMT_MoveAllotDetail, decimal Discount, int GoodsGroupID, string GoodsGroupCode, string GoodsGroupName, int ColorID, string ColorCode, string ColorName, int SizeGroupID, decimal F1, decimal F2, decimal F3, decimal F4, decimal F5, decimal F6, decimal F7, decimal F8, decimal F9, decimal F10, decimal F11, decimal F12, decimal F13, decimal F14, decimal F15, decimal F16, decimal F17, decimal F18, decimal F19, decimal F20, decimal S1, decimal S2, decimal S3, decimal S4, decimal S5, decimal S6, decimal S7, decimal S8, decimal S9, decimal S10, decimal S11, decimal S12, decimal S13, decimal S14, decimal S15, decimal S16, decimal S17, decimal S18, decimal S19, decimal S20, short ShowOrder, string HelpCode, string Unit, string ColorHelpCode, int ColorGroupID, decimal BalQuantity, decimal BalPrice, decimal Price, string Remark) {
                BMT_MoveAllotDetailRow rowBMT_MoveAllotDetailRow = ((BMT_MoveAllotDetailRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        DetailID,
                        null,
                        Discount,
                        GoodsGroupID,
                        GoodsGroupCode,
                        GoodsGroupName,
                        ColorID,
                        ColorCode,
                        ColorName,
                        SizeGroupID,
                        F1,
                        F2,
                        F3,
                        F4,
                        F5,
                        F6,
                        F7,
                        F8,
                        F9,
                        F10,
                        F11,
                        F12,
                        F13,
                        F14,
                        F15,
                        F16,
                        F17,
                        F18,
                        F19,
                        F20,
                        S1,
                        S2,
                        S3,
                        S4,
                        S5,
                        S6,
                        S7,
                        S8,
                        S9,
                        S10,
                        S11,
                        S12,
                        S13,
                        S14,
                        S15,
                        S16,
                        S17,
                        S18,
                        S19,
                        S20,
                        ShowOrder,
                        HelpCode,
                        Unit,
                        ColorHelpCode,
                        ColorGroupID,
                        null,
                        null,
                        null,
                        BalQuantity,
                        BalPrice,
                        Price,
                        Remark};
                if ((parentBMT_MoveAllotSheetRowByBMT_MoveAllotSheet_BMT_MoveAllotDetail != null)) {
                    columnValuesArray[1] = parentBMT_MoveAllotSheetRowByBMT_MoveAllotSheet_BMT_MoveAllotDetail[0];
                }
                rowBMT_MoveAllotDetailRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowBMT_MoveAllotDetailRow);
                return rowBMT_MoveAllotDetailRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public BMT_MoveAllotDetailRow FindByDetailIDSheetID(int DetailID, int SheetID) {
                return ((BMT_MoveAllotDetailRow)(this.Rows.Find(new object[] {
                            DetailID,
                            SheetID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                BMT_MoveAllotDetailDataTable cln = ((BMT_MoveAllotDetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new BMT_MoveAllotDetailDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnDetailID = base.Columns["DetailID"];
                this.columnSheetID = base.Columns["SheetID"];
                this.columnDiscount = base.Columns["Discount"];
                this.columnGoodsGroupID = base.Columns["GoodsGroupID"];
                this.columnGoodsGroupCode = base.Columns["GoodsGroupCode"];
                this.columnGoodsGroupName = base.Columns["GoodsGroupName"];
                this.columnColorID = base.Columns["ColorID"];
                this.columnColorCode = base.Columns["ColorCode"];
                this.columnColorName = base.Columns["ColorName"];
                this.columnSizeGroupID = base.Columns["SizeGroupID"];
                this.columnF1 = base.Columns["F1"];
                this.columnF2 = base.Columns["F2"];
                this.columnF3 = base.Columns["F3"];
                this.columnF4 = base.Columns["F4"];
                this.columnF5 = base.Columns["F5"];
                this.columnF6 = base.Columns["F6"];
                this.columnF7 = base.Columns["F7"];
                this.columnF8 = base.Columns["F8"];
                this.columnF9 = base.Columns["F9"];
                this.columnF10 = base.Columns["F10"];
                this.columnF11 = base.Columns["F11"];
                this.columnF12 = base.Columns["F12"];
                this.columnF13 = base.Columns["F13"];
                this.columnF14 = base.Columns["F14"];
                this.columnF15 = base.Columns["F15"];
                this.columnF16 = base.Columns["F16"];
                this.columnF17 = base.Columns["F17"];
                this.columnF18 = base.Columns["F18"];
                this.columnF19 = base.Columns["F19"];
                this.columnF20 = base.Columns["F20"];
                this.columnS1 = base.Columns["S1"];
                this.columnS2 = base.Columns["S2"];
                this.columnS3 = base.Columns["S3"];
                this.columnS4 = base.Columns["S4"];
                this.columnS5 = base.Columns["S5"];
                this.columnS6 = base.Columns["S6"];
                this.columnS7 = base.Columns["S7"];
                this.columnS8 = base.Columns["S8"];
                this.columnS9 = base.Columns["S9"];
                this.columnS10 = base.Columns["S10"];
                this.columnS11 = base.Columns["S11"];
                this.columnS12 = base.Columns["S12"];
                this.columnS13 = base.Columns["S13"];
                this.columnS14 = base.Columns["S14"];
                this.columnS15 = base.Columns["S15"];
                this.columnS16 = base.Columns["S16"];
                this.columnS17 = base.Columns["S17"];
                this.columnS18 = base.Columns["S18"];
                this.columnS19 = base.Columns["S19"];
                this.columnS20 = base.Columns["S20"];
                this.columnShowOrder = base.Columns["ShowOrder"];
                this.columnHelpCode = base.Columns["HelpCode"];
                this.columnUnit = base.Columns["Unit"];
                this.columnColorHelpCode = base.Columns["ColorHelpCode"];
                this.columnColorGroupID = base.Columns["ColorGroupID"];
                this.columnDiscPrice = base.Columns["DiscPrice"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnAmount = base.Columns["Amount"];
                this.columnBalQuantity = base.Columns["BalQuantity"];
                this.columnBalPrice = base.Columns["BalPrice"];
                this.columnPrice = base.Columns["Price"];
                this.columnRemark = base.Columns["Remark"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnDetailID = new global::System.Data.DataColumn("DetailID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDetailID);
                this.columnSheetID = new global::System.Data.DataColumn("SheetID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSheetID);
                this.columnDiscount = new global::System.Data.DataColumn("Discount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiscount);
                this.columnGoodsGroupID = new global::System.Data.DataColumn("GoodsGroupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoodsGroupID);
                this.columnGoodsGroupCode = new global::System.Data.DataColumn("GoodsGroupCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoodsGroupCode);
                this.columnGoodsGroupName = new global::System.Data.DataColumn("GoodsGroupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoodsGroupName);
                this.columnColorID = new global::System.Data.DataColumn("ColorID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColorID);
                this.columnColorCode = new global::System.Data.DataColumn("ColorCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColorCode);
                this.columnColorName = new global::System.Data.DataColumn("ColorName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColorName);
                this.columnSizeGroupID = new global::System.Data.DataColumn("SizeGroupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSizeGroupID);
                this.columnF1 = new global::System.Data.DataColumn("F1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF1);
                this.columnF2 = new global::System.Data.DataColumn("F2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF2);
                this.columnF3 = new global::System.Data.DataColumn("F3", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF3);
                this.columnF4 = new global::System.Data.DataColumn("F4", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF4);
                this.columnF5 = new global::System.Data.DataColumn("F5", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF5);
                this.columnF6 = new global::System.Data.DataColumn("F6", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF6);
                this.columnF7 = new global::System.Data.DataColumn("F7", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF7);
                this.columnF8 = new global::System.Data.DataColumn("F8", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF8);
                this.columnF9 = new global::System.Data.DataColumn("F9", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF9);
                this.columnF10 = new global::System.Data.DataColumn("F10", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF10);
                this.columnF11 = new global::System.Data.DataColumn("F11", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF11);
                this.columnF12 = new global::System.Data.DataColumn("F12", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF12);
                this.columnF13 = new global::System.Data.DataColumn("F13", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF13);
                this.columnF14 = new global::System.Data.DataColumn("F14", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF14);
                this.columnF15 = new global::System.Data.DataColumn("F15", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF15);
                this.columnF16 = new global::System.Data.DataColumn("F16", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF16);
                this.columnF17 = new global::System.Data.DataColumn("F17", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF17);
                this.columnF18 = new global::System.Data.DataColumn("F18", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF18);
                this.columnF19 = new global::System.Data.DataColumn("F19", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF19);
                this.columnF20 = new global::System.Data.DataColumn("F20", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnF20);
                this.columnS1 = new global::System.Data.DataColumn("S1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnS1);
                this.columnS2 = new global::System.Data.DataColumn("S2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnS2);
                this.columnS3 = new global::System.Data.DataColumn("S3", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnS3);
                this.columnS4 = new global::System.Data.DataColumn("S4", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnS4);
                this.columnS5 = new global::System.Data.DataColumn("S5", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnS5);
                this.columnS6 = new global::System.Data.DataColumn("S6", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnS6);
                this.columnS7 = new global::System.Data.DataColumn("S7", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnS7);
                this.columnS8 = new global::System.Data.DataColumn("S8", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnS8);
                this.columnS9 = new global::System.Data.DataColumn("S9", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnS9);
                this.columnS10 = new global::System.Data.DataColumn("S10", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnS10);
                this.columnS11 = new global::System.Data.DataColumn("S11", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnS11);
                this.columnS12 = new global::System.Data.DataColumn("S12", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnS12);
                this.columnS13 = new global::System.Data.DataColumn("S13", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnS13);
                this.columnS14 = new global::System.Data.DataColumn("S14", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnS14);
                this.columnS15 = new global::System.Data.DataColumn("S15", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnS15);
                this.columnS16 = new global::System.Data.DataColumn("S16", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnS16);
                this.columnS17 = new global::System.Data.DataColumn("S17", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnS17);
                this.columnS18 = new global::System.Data.DataColumn("S18", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnS18);
                this.columnS19 = new global::System.Data.DataColumn("S19", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnS19);
                this.columnS20 = new global::System.Data.DataColumn("S20", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnS20);
                this.columnShowOrder = new global::System.Data.DataColumn("ShowOrder", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShowOrder);
                this.columnHelpCode = new global::System.Data.DataColumn("HelpCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHelpCode);
                this.columnUnit = new global::System.Data.DataColumn("Unit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnit);
                this.columnColorHelpCode = new global::System.Data.DataColumn("ColorHelpCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColorHelpCode);
                this.columnColorGroupID = new global::System.Data.DataColumn("ColorGroupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColorGroupID);
                this.columnDiscPrice = new global::System.Data.DataColumn("DiscPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiscPrice);
                this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.columnAmount = new global::System.Data.DataColumn("Amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount);
                this.columnBalQuantity = new global::System.Data.DataColumn("BalQuantity", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBalQuantity);
                this.columnBalPrice = new global::System.Data.DataColumn("BalPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBalPrice);
                this.columnPrice = new global::System.Data.DataColumn("Price", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrice);
                this.columnRemark = new global::System.Data.DataColumn("Remark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemark);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnDetailID,
                                this.columnSheetID}, true));
                this.columnDetailID.AllowDBNull = false;
                this.columnSheetID.AllowDBNull = false;
                this.columnDiscount.DefaultValue = System.Decimal.Parse("100");
                this.columnDiscPrice.ReadOnly = true;
                this.columnQuantity.ReadOnly = true;
                this.columnAmount.ReadOnly = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public BMT_MoveAllotDetailRow NewBMT_MoveAllotDetailRow() {
                return ((BMT_MoveAllotDetailRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BMT_MoveAllotDetailRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(BMT_MoveAllotDetailRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitExpressions() {
                this.DiscPriceColumn.Expression = "Price*Discount/100";
                this.QuantityColumn.Expression = "isnull(S1, 0)+isnull(S2, 0)+isnull(S3, 0)+isnull(S4, 0)+isnull(S5, 0)+isnull(S6" +
                    ", 0)+isnull(S7, 0)+isnull(S8, 0)+isnull(S9, 0)+isnull(S10, 0)+isnull(S11, 0)+isn" +
                    "ull(S12, 0)+isnull(S13, 0)+isnull(S14, 0)+isnull(S15, 0)+isnull(S16, 0)+isnull(S" +
                    "17, 0)+isnull(S18, 0)+isnull(S19, 0)+isnull(S20, 0)";
                this.AmountColumn.Expression = "Price*Discount*Quantity/100";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.BMT_MoveAllotDetailRowChanged != null)) {
                    this.BMT_MoveAllotDetailRowChanged(this, new BMT_MoveAllotDetailRowChangeEvent(((BMT_MoveAllotDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.BMT_MoveAllotDetailRowChanging != null)) {
                    this.BMT_MoveAllotDetailRowChanging(this, new BMT_MoveAllotDetailRowChangeEvent(((BMT_MoveAllotDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.BMT_MoveAllotDetailRowDeleted != null)) {
                    this.BMT_MoveAllotDetailRowDeleted(this, new BMT_MoveAllotDetailRowChangeEvent(((BMT_MoveAllotDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.BMT_MoveAllotDetailRowDeleting != null)) {
                    this.BMT_MoveAllotDetailRowDeleting(this, new BMT_MoveAllotDetailRowChangeEvent(((BMT_MoveAllotDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveBMT_MoveAllotDetailRow(BMT_MoveAllotDetailRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591
