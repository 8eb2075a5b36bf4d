/*
 * Holds one detail table of a typed DataSet. Each row is keyed by the pair (DetailID, SheetID) and
 * carries goods, size, color and reference fields, a price and twenty decimal fields F1 to F20.
 * InitClass builds the 55 columns and the key. InitExpressions then attaches formulas that derive
 * Quantity, DiscPrice, Amount and RetailAmount from stored values, and InitVars rebinds the typed
 * column fields by name, as Clone does. Rows enter through the AddBMT_MoveSendSizeDetailRow
 * overloads, which fill an object array in column order and take SheetID from a parent sheet row.
 * Row change and delete notifications from the base DataTable are re-raised as typed events
 * through the delegates held in cu, ct, cv and cw.
 */
namespace P025.M050 {
    
    
	/// <summary>
	///Represents a strongly typed in-memory cache of data.
	///</summary>
	public partial class DSF103 : global::System.Data.DataSet {

		/// <summary>
		///Represents the strongly named DataTable class.
		///</summary>
		public partial class BMT_MoveSendSizeDetailDataTable : global::System.Data.TypedTableBase<BMT_MoveSendSizeDetailRow> {

            /// <summary>
            /// Subscribers to this event are kept in the field cw, which OnRowDeleted invokes after
            /// the base DataTable has handled a deletion. Both accessors update cw without a lock
            /// by a compare-and-swap loop, so a subscribe and an unsubscribe running at the same
            /// time do not overwrite each other's change.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
			public event BMT_MoveSendSizeDetailRowChangeEventHandler BMT_MoveSendSizeDetailRowDeleted {
				add {
					// Takes a snapshot of the current invocation list; the exchange below expects
					// to still find this exact value in cw.
					BMT_MoveSendSizeDetailRowChangeEventHandler current = this.cw;
					BMT_MoveSendSizeDetailRowChangeEventHandler original;
					do {
						original = current;
						// Delegate.Combine returns a new list and leaves the old one untouched, so
						// the snapshot stays valid if the exchange fails; when original is null,
						// combined is just value.
						BMT_MoveSendSizeDetailRowChangeEventHandler combined = ((BMT_MoveSendSizeDetailRowChangeEventHandler)(global::System.Delegate.Combine(original, value)));
						// CompareExchange stores combined only if cw still equals original, and
						// returns what cw held. If another thread changed cw meanwhile, current
						// differs and the loop recombines against the newer list. For example, if
						// A and B both read list L and A stores L+a, B's exchange returns L+a, so
						// B retries and stores L+a+b.
						current = global::System.Threading.Interlocked.CompareExchange(ref this.cw, combined, original);
					} while ((current != original));
				}
				remove {
					BMT_MoveSendSizeDetailRowChangeEventHandler current = this.cw;
					BMT_MoveSendSizeDetailRowChangeEventHandler original;
					do {
						original = current;
						// Delegate.Remove drops the last occurrence of value from the list. If
						// value is not subscribed, the same list comes back and is written back
						// unchanged. Removing the only handler yields null, which OnRowDeleted
						// checks for.
						BMT_MoveSendSizeDetailRowChangeEventHandler reduced = ((BMT_MoveSendSizeDetailRowChangeEventHandler)(global::System.Delegate.Remove(original, value)));
						// Uses the same retry rule as add: a concurrent change to cw makes current
						// differ from original and forces another pass with the fresh list.
						current = global::System.Threading.Interlocked.CompareExchange(ref this.cw, reduced, original);
					} while ((current != original));
				}
			}

			/// <summary>
			/// Adds a row already created for this table, normally by NewBMT_MoveSendSizeDetailRow.
			/// A row that belongs to another table, or was already added, makes Rows.Add throw.
			/// </summary>
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void AddBMT_MoveSendSizeDetailRow(BMT_MoveSendSizeDetailRow row) {
				// Rows.Add enforces the (DetailID, SheetID) key and the non-null columns, and
				// raises OnRowChanging and OnRowChanged, so the typed events fire for this add.
				this.Rows.Add(row);
			}
			
			/// <summary>
			/// Builds a row from explicit values for every column and adds it, including the four
			/// columns that InitExpressions computes (Quantity, DiscPrice, Amount, RetailAmount).
			/// The parent sheet row, when given, supplies SheetID; its place in the argument list
			/// matches column 1.
			/// </summary>
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BMT_MoveSendSizeDetailRow AddBMT_MoveSendSizeDetailRow(int DetailID, BMT_MoveSendSizeSheetRow parentBMT_MoveSendSizeSheetRowByBMT_MoveSendSizeSheet_BMT_MoveSendSizeDetail, int GoodsGroupID, string GoodsGroupCode, string GoodsGroupName, string SizeName, int SizeGroupID, string SizeGroupName, string Unit, decimal Price, decimal Discount, decimal Quantity, decimal DiscPrice, short ShowOrder, int RefSheetID, string RefSheetCode, int RefDetailID, int RefSheetTypeID, short RefCount, decimal RefQuantity, decimal Amount, decimal CostPrice, decimal RetailAmount, decimal F1, decimal F2, decimal F3, decimal F4, decimal F5, decimal F6, decimal F7, decimal F8, decimal F9, decimal F10, decimal F11, decimal F12, decimal F13, decimal F14, decimal F15, decimal F16, decimal F17, decimal F18, decimal F19, decimal F20, string SizeGroupCode, string HelpCode, string ColorHelpCode, int ColorGroupID, int ColorID, string ColorCode, string ColorName, string Remark, string RelName, int RelID, decimal BalQuantity, bool IsSelect) {
                // NewRow goes through NewRowFromBuilder, so the cast to the typed row holds; the
                // row stays detached until Rows.Add below.
                BMT_MoveSendSizeDetailRow rowBMT_MoveSendSizeDetailRow = ((BMT_MoveSendSizeDetailRow)(this.NewRow()));
				// ItemArray assigns by position, so this array must follow the column order built
				// by InitClass. Index 0 is DetailID, 1 is SheetID, 9 is Price, 10 is Discount, 11
				// is Quantity, 23 to 42 are F1 to F20 and 54 is IsSelect. Inserting or moving a
				// column in InitClass without changing this array shifts every later value into
				// the wrong column. The null at index 1 is a placeholder filled from the parent
				// row below.
				object[] columnValuesArray = new object[] {
                        DetailID,
                        null,
                        GoodsGroupID,
                        GoodsGroupCode,
                        GoodsGroupName,
                        SizeName,
                        SizeGroupID,
                        SizeGroupName,
                        Unit,
                        Price,
                        Discount,
                        Quantity,
                        DiscPrice,
                        ShowOrder,
                        RefSheetID,
                        RefSheetCode,
                        RefDetailID,
                        RefSheetTypeID,
                        RefCount,
                        RefQuantity,
                        Amount,
                        CostPrice,
                        RetailAmount,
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
                        SizeGroupCode,
                        HelpCode,
                        ColorHelpCode,
                        ColorGroupID,
                        ColorID,
                        ColorCode,
                        ColorName,
                        Remark,
                        RelName,
                        RelID,
                        BalQuantity,
                        IsSelect};
                // Without a parent row, index 1 stays null, which ItemArray treats as no value
                // given. InitClass marks SheetID as not allowing DBNull, so Rows.Add accepts the
                // row only if SheetID ends up with a value.
                if ((parentBMT_MoveSendSizeSheetRowByBMT_MoveSendSizeSheet_BMT_MoveSendSizeDetail != null)) {
					// Copies the parent row's first column value into SheetID, which links this
					// detail row to that row and supplies the second half of the (DetailID,
					// SheetID) key.
					columnValuesArray[1] = parentBMT_MoveSendSizeSheetRowByBMT_MoveSendSizeSheet_BMT_MoveSendSizeDetail[0];
				}
                // Assigning ItemArray converts and stores each value in turn; a value that cannot
                // be converted to its column's type throws here, before the row reaches the table.
                rowBMT_MoveSendSizeDetailRow.ItemArray = columnValuesArray;
                // A duplicate (DetailID, SheetID) pair makes this throw ConstraintException, and
                // an empty non-null column makes it throw NoNullAllowedException. On success the
                // typed change events fire.
                this.Rows.Add(rowBMT_MoveSendSizeDetailRow);
                // The returned row is attached, so later edits to it go through the table's change
                // tracking and events.
                return rowBMT_MoveSendSizeDetailRow;
			}
			
			/// <summary>
			/// Works like the overload above but takes no arguments for Quantity, DiscPrice, Amount
			/// and RetailAmount. Their positions get null, leaving them to the formulas from
			/// InitExpressions. For example, Price 80, Discount 75, F1 2 and F2 3 give Quantity 5,
			/// DiscPrice 60, Amount 400 and RetailAmount 300.
			/// </summary>
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BMT_MoveSendSizeDetailRow AddBMT_MoveSendSizeDetailRow(int DetailID, BMT_MoveSendSizeSheetRow parentBMT_MoveSendSizeSheetRowByBMT_MoveSendSizeSheet_BMT_MoveSendSizeDetail, int GoodsGroupID, string GoodsGroupCode, string GoodsGroupName, string SizeName, int SizeGroupID, string SizeGroupName, string Unit, decimal Price, decimal Discount, short ShowOrder, int RefSheetID, string RefSheetCode, int RefDetailID, int RefSheetTypeID, short RefCount, decimal RefQuantity, decimal CostPrice, decimal F1, decimal F2, decimal F3, decimal F4, decimal F5, decimal F6, decimal F7, decimal F8, decimal F9, decimal F10, decimal F11, decimal F12, decimal F13, decimal F14, decimal F15, decimal F16, decimal F17, decimal F18, decimal F19, decimal F20, string SizeGroupCode, string HelpCode, string ColorHelpCode, int ColorGroupID, int ColorID, string ColorCode, string ColorName, string Remark, string RelName, int RelID, decimal BalQuantity, bool IsSelect) {
                BMT_MoveSendSizeDetailRow rowBMT_MoveSendSizeDetailRow = ((BMT_MoveSendSizeDetailRow)(this.NewRow()));
				// The nulls at indexes 11, 12, 20 and 22 supply no value for Quantity, DiscPrice,
				// Amount and RetailAmount. Every other position follows the same column order as
				// the longer overload, so both arrays must change together with InitClass.
				object[] columnValuesArray = new object[] {
                        DetailID,
                        null,
                        GoodsGroupID,
                        GoodsGroupCode,
                        GoodsGroupName,
                        SizeName,
                        SizeGroupID,
                        SizeGroupName,
                        Unit,
                        Price,
                        Discount,
                        null,
                        null,
                        ShowOrder,
                        RefSheetID,
                        RefSheetCode,
                        RefDetailID,
                        RefSheetTypeID,
                        RefCount,
                        RefQuantity,
                        null,
                        CostPrice,
                        null,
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
                        SizeGroupCode,
                        HelpCode,
                        ColorHelpCode,
                        ColorGroupID,
                        ColorID,
                        ColorCode,
                        ColorName,
                        Remark,
                        RelName,
                        RelID,
                        BalQuantity,
                        IsSelect};
                // As in the other overload, SheetID comes only from the parent row; with no parent
                // it is left without a value.
                if ((parentBMT_MoveSendSizeSheetRowByBMT_MoveSendSizeSheet_BMT_MoveSendSizeDetail != null)) {
					columnValuesArray[1] = parentBMT_MoveSendSizeSheetRowByBMT_MoveSendSizeSheet_BMT_MoveSendSizeDetail[0];
				}
                rowBMT_MoveSendSizeDetailRow.ItemArray = columnValuesArray;
                // Enforces the same key and non-null rules as the other overload and fires the
                // typed change events.
                this.Rows.Add(rowBMT_MoveSendSizeDetailRow);
                return rowBMT_MoveSendSizeDetailRow;
			}

			/// <summary>
			/// Looks up a row by the primary key set up in InitClass. The values must come in key
			/// order, DetailID first and then SheetID. Rows.Find returns null when no row matches,
			/// so the result must be checked before use.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
			public BMT_MoveSendSizeDetailRow FindByDetailIDSheetID(int DetailID, int SheetID) {
				// Rows.Find works only on a table with a primary key; the unique constraint
				// created with isPrimaryKey true in InitClass provides it.
				return ((BMT_MoveSendSizeDetailRow)(this.Rows.Find(new object[] {
                            DetailID,
                            SheetID})));
			}

			/// <summary>
			/// Copies the table's structure (columns, constraints and expressions) without its
			/// rows.
			/// </summary>
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // base.Clone creates the new table through CreateInstance, so the result is this
                // typed class and the cast holds.
                BMT_MoveSendSizeDetailDataTable cln = ((BMT_MoveSendSizeDetailDataTable)(base.Clone()));
                // The clone's typed column fields must point at the clone's own DataColumn
                // objects; InitVars finds each one by name in the clone's Columns.
                cln.InitVars();
                return cln;
            }
			
			/// <summary>
			/// The base DataTable calls this when it needs a fresh table of the same class, as in
			/// Clone. Returning a plain DataTable here would make the cast in Clone fail.
			/// </summary>
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new BMT_MoveSendSizeDetailDataTable();
            }

            /// <summary>
            /// Points each typed column field at the column of the same name in this table's
            /// Columns collection. It creates nothing, so it suits a table whose columns already
            /// exist, such as a clone. A name that is not present leaves that field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
				this.columnDetailID = base.Columns["DetailID"];
				this.columnSheetID = base.Columns["SheetID"];
				this.columnGoodsGroupID = base.Columns["GoodsGroupID"];
				this.columnGoodsGroupCode = base.Columns["GoodsGroupCode"];
                this.columnGoodsGroupName = base.Columns["GoodsGroupName"];
                this.columnSizeName = base.Columns["SizeName"];
                this.columnSizeGroupID = base.Columns["SizeGroupID"];
                this.columnSizeGroupName = base.Columns["SizeGroupName"];
                this.columnUnit = base.Columns["Unit"];
				this.columnPrice = base.Columns["Price"];
				this.columnDiscount = base.Columns["Discount"];
				this.columnQuantity = base.Columns["Quantity"];
                this.columnDiscPrice = base.Columns["DiscPrice"];
				this.columnShowOrder = base.Columns["ShowOrder"];
				this.columnRefSheetID = base.Columns["RefSheetID"];
				this.columnRefSheetCode = base.Columns["RefSheetCode"];
				this.columnRefDetailID = base.Columns["RefDetailID"];
				this.columnRefSheetTypeID = base.Columns["RefSheetTypeID"];
				this.columnRefCount = base.Columns["RefCount"];
                this.columnRefQuantity = base.Columns["RefQuantity"];
				this.columnAmount = base.Columns["Amount"];
				this.columnCostPrice = base.Columns["CostPrice"];
				this.columnRetailAmount = base.Columns["RetailAmount"];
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
				this.columnSizeGroupCode = base.Columns["SizeGroupCode"];
				this.columnHelpCode = base.Columns["HelpCode"];
				this.columnColorHelpCode = base.Columns["ColorHelpCode"];
				this.columnColorGroupID = base.Columns["ColorGroupID"];
				this.columnColorID = base.Columns["ColorID"];
				this.columnColorCode = base.Columns["ColorCode"];
				this.columnColorName = base.Columns["ColorName"];
				this.columnRemark = base.Columns["Remark"];
				this.columnRelName = base.Columns["RelName"];
				this.columnRelID = base.Columns["RelID"];
				this.columnBalQuantity = base.Columns["BalQuantity"];
				this.columnIsSelect = base.Columns["IsSelect"];
			}
			
			/// <summary>
			/// Creates the 55 columns in the order the AddBMT_MoveSendSizeDetailRow arrays expect,
			/// then sets the key, the non-null rules, captions, read-only flags and defaults. Every
			/// column uses MappingType.Element, so in XML each value is written as a child element.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
				// DetailID is column 0 and the first half of the key; the null third argument
				// means the column has no expression yet.
				this.columnDetailID = new global::System.Data.DataColumn("DetailID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDetailID);
				// SheetID is column 1, the slot the Add overloads fill from the parent row.
				this.columnSheetID = new global::System.Data.DataColumn("SheetID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSheetID);
				this.columnGoodsGroupID = new global::System.Data.DataColumn("GoodsGroupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoodsGroupID);
				this.columnGoodsGroupCode = new global::System.Data.DataColumn("GoodsGroupCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoodsGroupCode);
				this.columnGoodsGroupName = new global::System.Data.DataColumn("GoodsGroupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoodsGroupName);
				this.columnSizeName = new global::System.Data.DataColumn("SizeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSizeName);
				this.columnSizeGroupID = new global::System.Data.DataColumn("SizeGroupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSizeGroupID);
				this.columnSizeGroupName = new global::System.Data.DataColumn("SizeGroupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSizeGroupName);
				this.columnUnit = new global::System.Data.DataColumn("Unit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnit);
				this.columnPrice = new global::System.Data.DataColumn("Price", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrice);
				this.columnDiscount = new global::System.Data.DataColumn("Discount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiscount);
				// Quantity starts as a plain column; InitExpressions later makes it the sum of F1
				// to F20.
				this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                // DiscPrice later gets Price*Discount/100 from InitExpressions.
                this.columnDiscPrice = new global::System.Data.DataColumn("DiscPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiscPrice);
				this.columnShowOrder = new global::System.Data.DataColumn("ShowOrder", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShowOrder);
				this.columnRefSheetID = new global::System.Data.DataColumn("RefSheetID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRefSheetID);
				this.columnRefSheetCode = new global::System.Data.DataColumn("RefSheetCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRefSheetCode);
				this.columnRefDetailID = new global::System.Data.DataColumn("RefDetailID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRefDetailID);
				this.columnRefSheetTypeID = new global::System.Data.DataColumn("RefSheetTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRefSheetTypeID);
				this.columnRefCount = new global::System.Data.DataColumn("RefCount", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRefCount);
                this.columnRefQuantity = new global::System.Data.DataColumn("RefQuantity", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRefQuantity);
				// Amount, column 20, is later derived as Price*Quantity.
				this.columnAmount = new global::System.Data.DataColumn("Amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount);
				this.columnCostPrice = new global::System.Data.DataColumn("CostPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCostPrice);
				// RetailAmount, column 22, is later derived from Price, Discount and Quantity.
				this.columnRetailAmount = new global::System.Data.DataColumn("RetailAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetailAmount);
                // F1 to F20 occupy columns 23 to 42 and are the only inputs to Quantity.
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
				this.columnSizeGroupCode = new global::System.Data.DataColumn("SizeGroupCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSizeGroupCode);
				this.columnHelpCode = new global::System.Data.DataColumn("HelpCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHelpCode);
				this.columnColorHelpCode = new global::System.Data.DataColumn("ColorHelpCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColorHelpCode);
				this.columnColorGroupID = new global::System.Data.DataColumn("ColorGroupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColorGroupID);
				this.columnColorID = new global::System.Data.DataColumn("ColorID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColorID);
				this.columnColorCode = new global::System.Data.DataColumn("ColorCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColorCode);
				this.columnColorName = new global::System.Data.DataColumn("ColorName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColorName);
				this.columnRemark = new global::System.Data.DataColumn("Remark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemark);
				this.columnRelName = new global::System.Data.DataColumn("RelName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelName);
				this.columnRelID = new global::System.Data.DataColumn("RelID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelID);
				this.columnBalQuantity = new global::System.Data.DataColumn("BalQuantity", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBalQuantity);
				this.columnIsSelect = new global::System.Data.DataColumn("IsSelect", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsSelect);
                // The unique constraint on (DetailID, SheetID) is created with isPrimaryKey true,
                // so it also becomes the primary key used by Rows.Find. Two rows with the same
                // pair make Rows.Add throw.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnDetailID,
                                this.columnSheetID}, true));
				// DetailID, SheetID, GoodsGroupID, Price, Discount, Quantity and Amount reject
				// DBNull, and Rows.Add throws when one is empty. A non-null Price also keeps the
				// price formulas from producing DBNull.
				this.columnDetailID.AllowDBNull = false;
				this.columnSheetID.AllowDBNull = false;
				this.columnGoodsGroupID.AllowDBNull = false;
				// Only the Caption differs from the column name; code, Find and expressions still
				// use the name GoodsGroupID.
				this.columnGoodsGroupID.Caption = "GCodeID";
				this.columnGoodsGroupCode.Caption = "GCodeCode";
				this.columnPrice.AllowDBNull = false;
				this.columnDiscount.AllowDBNull = false;
				// A default Discount of 100 makes DiscPrice equal Price until a discount is set:
				// Price 80 gives 80*100/100 = 80.
				this.columnDiscount.DefaultValue = ((decimal)(100));
				this.columnQuantity.AllowDBNull = false;
                // Quantity is read-only, so its value changes only through F1 to F20.
                this.columnQuantity.ReadOnly = true;
				this.columnQuantity.DefaultValue = ((decimal)(0));
                this.columnDiscPrice.ReadOnly = true;
                // Reference IDs default to -1 and RefSheetCode to an empty string, so a row from
                // NewRow without reference values holds these rather than DBNull.
                this.columnRefSheetID.DefaultValue = ((int)(-1));
				this.columnRefSheetCode.DefaultValue = "";
				this.columnRefDetailID.DefaultValue = ((int)(-1));
				this.columnRefSheetTypeID.DefaultValue = ((int)(-1));
				// RefCount and RefQuantity start at 0 for rows created by NewRow.
				this.columnRefCount.DefaultValue = ((short)(0));
                this.columnRefQuantity.DefaultValue = ((decimal)(0));
				this.columnAmount.AllowDBNull = false;
                // Amount and RetailAmount are read-only; their values follow Price, Discount and
                // Quantity through the formulas.
                this.columnAmount.ReadOnly = true;
				this.columnAmount.DefaultValue = ((decimal)(0));
				this.columnRetailAmount.ReadOnly = true;
				this.columnRetailAmount.DefaultValue = ((decimal)(0));
			}
			
			/// <summary>
			/// Creates a detached typed row holding the column defaults, such as Discount 100 and
			/// reference IDs -1. The row is not in the table until it is passed to
			/// AddBMT_MoveSendSizeDetailRow(row).
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public BMT_MoveSendSizeDetailRow NewBMT_MoveSendSizeDetailRow() {
                return ((BMT_MoveSendSizeDetailRow)(this.NewRow()));
			}
			
			/// <summary>
			/// The base NewRow calls this for each new row, so every row of this table is a
			/// BMT_MoveSendSizeDetailRow; the casts in the Add, New and Find methods rely on that.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
				return new BMT_MoveSendSizeDetailRow(builder);
			}
			
			/// <summary>
			/// Tells the base which row class the table holds, matching the class NewRowFromBuilder
			/// creates.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
			protected override global::System.Type GetRowType() {
				return typeof(BMT_MoveSendSizeDetailRow);
			}
			
			/// <summary>
			/// Attaches the formula columns. It must run after InitClass, because each expression
			/// names columns that must already exist.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
			private void InitExpressions() {
                // isnull turns each empty F into 0, so Quantity sums only the fields that are set.
                // With F1 = 2, F2 = 3 and the rest DBNull, Quantity is 5 instead of DBNull.
                this.QuantityColumn.Expression = "isnull(F1, 0)+isnull(F2, 0)+isnull(F3, 0)+isnull(F4, 0)+isnull(F5, 0)+isnull(F6, 0)+isnull(F7, 0)+isnull(F8, 0)+isnull(F9, 0)+isnull(F10, 0)+isnull(F11, 0)+isnull(F12, 0)+isnull(F13, 0)+isnull(F14, 0)+isnull(F15, 0)+isnull(F16, 0)+isnull(F17, 0)+isnull(F18, 0)+isnull(F19, 0)+isnull(F20, 0)";
                // Discount is a percentage of Price: Price 80 and Discount 75 give 60.
                this.DiscPriceColumn.Expression = "Price*Discount/100";
                // Uses the undiscounted Price and the computed Quantity: Price 80 with Quantity 5
                // gives 400. Because Quantity is itself a formula, changing any F column updates
                // Amount too.
                this.AmountColumn.Expression = "Price*Quantity";
                // Applies the discount to the same product and divides by 100 last: 80*75*5/100 =
                // 300, which equals DiscPrice*Quantity.
                this.RetailAmountColumn.Expression = "Price*Discount*Quantity/100";
			}
			
			/// <summary>
			/// Lets the base raise the standard RowChanged event first. It then invokes cu, if set,
			/// with the row cast to the typed class and the same action, such as Add or Change.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
			protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowChanged(e);
                if ((this.cu != null)) {
                    this.cu(this, new BMT_MoveSendSizeDetailRowChangeEvent(((BMT_MoveSendSizeDetailRow)(e.Row)), e.Action));
				}
			}
			
			/// <summary>
			/// Follows the same order before a change is applied: base first, then ct. An exception
			/// from a handler propagates out of the add or edit that triggered it.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
			protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowChanging(e);
                if ((this.ct != null)) {
                    this.ct(this, new BMT_MoveSendSizeDetailRowChangeEvent(((BMT_MoveSendSizeDetailRow)(e.Row)), e.Action));
				}
			}

			/// <summary>
			/// After a row is deleted, the base event runs first, then the handlers in cw, which
			/// the BMT_MoveSendSizeDetailRowDeleted accessors maintain.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
			protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowDeleted(e);
                if ((this.cw != null)) {
                    this.cw(this, new BMT_MoveSendSizeDetailRowChangeEvent(((BMT_MoveSendSizeDetailRow)(e.Row)), e.Action));
				}
			}
			
			/// <summary>
			/// Runs before the deletion takes effect, so the handlers in cv receive a row whose
			/// values can still be read.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
			protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowDeleting(e);
                if ((this.cv != null)) {
                    this.cv(this, new BMT_MoveSendSizeDetailRowChangeEvent(((BMT_MoveSendSizeDetailRow)(e.Row)), e.Action));
				}
			}

			/// <summary>
			/// Rows.Remove takes the row out of the table and discards it. DataRow.Delete, by
			/// contrast, only marks the row Deleted. A removed row therefore leaves no pending
			/// delete behind in the table.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveBMT_MoveSendSizeDetailRow(BMT_MoveSendSizeDetailRow row) {
                this.Rows.Remove(row);
            }
		}
	}
}
