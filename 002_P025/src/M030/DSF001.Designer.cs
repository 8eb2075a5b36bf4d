namespace P025.M030 {
    /// <summary>
    ///表示一个内存中的数据缓冲区。
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DSF001")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class DSF001 : global::System.Data.DataSet {
        
        private BMT_MoveRequestSheetDataTable tableBMT_MoveRequestSheet;
        
        private BMT_MoveRequestDetailDataTable tableBMT_MoveRequestDetail;
        
        private global::System.Data.DataRelation relationBMT_MoveRequestSheet_BMT_MoveRequestDetail;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DSF001() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
            this.InitExpressions();
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected DSF001(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.ExcludeSchema)) {
                    this.InitExpressions();
                }
            }
            else {
                string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
                if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                    global::System.Data.DataSet ds = new global::System.Data.DataSet();
                    ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                    if ((ds.Tables["BMT_MoveRequestSheet"] != null)) {
                        base.Tables.Add(new BMT_MoveRequestSheetDataTable(ds.Tables["BMT_MoveRequestSheet"]));
                    }
                    if ((ds.Tables["BMT_MoveRequestDetail"] != null)) {
                        base.Tables.Add(new BMT_MoveRequestDetailDataTable(ds.Tables["BMT_MoveRequestDetail"]));
                    }
                    this.DataSetName = ds.DataSetName;
                    this.Prefix = ds.Prefix;
                    this.Namespace = ds.Namespace;
                    this.Locale = ds.Locale;
                    this.CaseSensitive = ds.CaseSensitive;
                    this.EnforceConstraints = ds.EnforceConstraints;
                    this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                    this.InitVars();
                }
                else {
                    this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                    this.InitExpressions();
                }
                this.GetSerializationData(info, context);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                base.Tables.CollectionChanged += schemaChangedHandler;
                this.Relations.CollectionChanged += schemaChangedHandler;
            }
        }
        
        /// <summary>
        ///表示  ""BMT_MoveRequestSheet"" 的强类型表。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BMT_MoveRequestSheetDataTable BMT_MoveRequestSheet {
            get {
                return this.tableBMT_MoveRequestSheet;
            }
        }

        /// <summary>
        ///表示  ""BMT_MoveRequestDetail"" 的强类型表。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BMT_MoveRequestDetailDataTable BMT_MoveRequestDetail {
            get {
                return this.tableBMT_MoveRequestDetail;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            DSF001 cln = ((DSF001)(base.Clone()));
            cln.InitVars();
            cln.InitExpressions();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["BMT_MoveRequestSheet"] != null)) {
                    base.Tables.Add(new BMT_MoveRequestSheetDataTable(ds.Tables["BMT_MoveRequestSheet"]));
                }
                if ((ds.Tables["BMT_MoveRequestDetail"] != null)) {
                    base.Tables.Add(new BMT_MoveRequestDetailDataTable(ds.Tables["BMT_MoveRequestDetail"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableBMT_MoveRequestSheet = ((BMT_MoveRequestSheetDataTable)(base.Tables["BMT_MoveRequestSheet"]));
            if ((initTable == true)) {
                if ((this.tableBMT_MoveRequestSheet != null)) {
                    this.tableBMT_MoveRequestSheet.InitVars();
                }
            }
            this.tableBMT_MoveRequestDetail = ((BMT_MoveRequestDetailDataTable)(base.Tables["BMT_MoveRequestDetail"]));
            if ((initTable == true)) {
                if ((this.tableBMT_MoveRequestDetail != null)) {
                    this.tableBMT_MoveRequestDetail.InitVars();
                }
            }
            this.relationBMT_MoveRequestSheet_BMT_MoveRequestDetail = this.Relations["BMT_MoveRequestSheet_BMT_MoveRequestDetail"];
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DSF001";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DSF001.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableBMT_MoveRequestSheet = new BMT_MoveRequestSheetDataTable();
            base.Tables.Add(this.tableBMT_MoveRequestSheet);
            this.tableBMT_MoveRequestDetail = new BMT_MoveRequestDetailDataTable(false);
            base.Tables.Add(this.tableBMT_MoveRequestDetail);
            this.relationBMT_MoveRequestSheet_BMT_MoveRequestDetail = new global::System.Data.DataRelation("BMT_MoveRequestSheet_BMT_MoveRequestDetail", new global::System.Data.DataColumn[] {
                        this.tableBMT_MoveRequestSheet.SheetIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableBMT_MoveRequestDetail.SheetIDColumn}, false);
            this.Relations.Add(this.relationBMT_MoveRequestSheet_BMT_MoveRequestDetail);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeBMT_MoveRequestSheet() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeBMT_MoveRequestDetail() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            DSF001 ds = new DSF001();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            xs.Add(dsSchema);
            return type;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitExpressions() {
            this.BMT_MoveRequestDetail.DiscPriceColumn.Expression = "Price*Discount/100";
            this.BMT_MoveRequestDetail.AmountColumn.Expression = "Price*Quantity";
            this.BMT_MoveRequestDetail.RetailAmountColumn.Expression = "Price*Discount*Quantity/100";
        }
        /// <summary>
        ///表示某个作为 ""BMT_MoveRequestSheet"" 的具有强类型的 <see cref="T:System.Data.TypedTableBase`1"/>。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class BMT_MoveRequestSheetDataTable : global::System.Data.TypedTableBase<BMT_MoveRequestSheetRow> {
            
            private global::System.Data.DataColumn columnSheetID;
            
            private global::System.Data.DataColumn columnSheetCode;
            
            private global::System.Data.DataColumn columnSheetDate;
            
            private global::System.Data.DataColumn columnAccDate;
            
            private global::System.Data.DataColumn columnPeriodDate;
            
            private global::System.Data.DataColumn columnMakerID;
            
            private global::System.Data.DataColumn columnMakerName;
            
            private global::System.Data.DataColumn columnAuditorID;
            
            private global::System.Data.DataColumn columnAuditorName;
            
            private global::System.Data.DataColumn columnSheetLocID;
            
            private global::System.Data.DataColumn columnSendStorageCode;
            
            private global::System.Data.DataColumn columnSendStorageID;
            
            private global::System.Data.DataColumn columnSendStorageName;
            
            private global::System.Data.DataColumn columnReceiveStorageCode;
            
            private global::System.Data.DataColumn columnReceiveStorageID;
            
            private global::System.Data.DataColumn columnReceiveStorageName;
            
            private global::System.Data.DataColumn columnStatusID;
            
            private global::System.Data.DataColumn columnReasonID;
            
            private global::System.Data.DataColumn columnReasonCode;
            
            private global::System.Data.DataColumn columnReasonName;
            
            private global::System.Data.DataColumn columnFromStoType;
            
            private global::System.Data.DataColumn columnToStoType;
            
            private global::System.Data.DataColumn columnAddress;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnRemark;
            
            private global::System.Data.DataColumn columnYourRef;
            
            private global::System.Data.DataColumn columnMyRef;
            
            private global::System.Data.DataColumn columnQuantity;
            
            private global::System.Data.DataColumn columnAmount;
            
            private global::System.Data.DataColumn columnPrintCount;
            
            private global::System.Data.DataColumn columnSheetPropertyID;
            
            private global::System.Data.DataColumn columnSheetPropertyCode;
            
            private global::System.Data.DataColumn columnSheetPropertyName;
            
            private global::System.Data.DataColumn columnIsComplete;
            
            private global::System.Data.DataColumn columnReceiveLocID;
            
            private global::System.Data.DataColumn columnReceiveLocCode;
            
            private global::System.Data.DataColumn columnReceiveLocName;
            
            private global::System.Data.DataColumn columnIsTransfer;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [method: global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public event BMT_MoveRequestSheetRowChangeEventHandler BMT_MoveRequestSheetRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [method: global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public event BMT_MoveRequestSheetRowChangeEventHandler BMT_MoveRequestSheetRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [method: global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public event BMT_MoveRequestSheetRowChangeEventHandler BMT_MoveRequestSheetRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [method: global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public event BMT_MoveRequestSheetRowChangeEventHandler BMT_MoveRequestSheetRowDeleted;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BMT_MoveRequestSheetDataTable() {
                this.TableName = "BMT_MoveRequestSheet";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BMT_MoveRequestSheetDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected BMT_MoveRequestSheetDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SheetIDColumn {
                get {
                    return this.columnSheetID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SheetCodeColumn {
                get {
                    return this.columnSheetCode;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SheetDateColumn {
                get {
                    return this.columnSheetDate;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AccDateColumn {
                get {
                    return this.columnAccDate;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PeriodDateColumn {
                get {
                    return this.columnPeriodDate;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MakerIDColumn {
                get {
                    return this.columnMakerID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MakerNameColumn {
                get {
                    return this.columnMakerName;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AuditorIDColumn {
                get {
                    return this.columnAuditorID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AuditorNameColumn {
                get {
                    return this.columnAuditorName;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SheetLocIDColumn {
                get {
                    return this.columnSheetLocID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SendStorageCodeColumn {
                get {
                    return this.columnSendStorageCode;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SendStorageIDColumn {
                get {
                    return this.columnSendStorageID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SendStorageNameColumn {
                get {
                    return this.columnSendStorageName;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReceiveStorageCodeColumn {
                get {
                    return this.columnReceiveStorageCode;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReceiveStorageIDColumn {
                get {
                    return this.columnReceiveStorageID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReceiveStorageNameColumn {
                get {
                    return this.columnReceiveStorageName;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StatusIDColumn {
                get {
                    return this.columnStatusID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReasonIDColumn {
                get {
                    return this.columnReasonID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReasonCodeColumn {
                get {
                    return this.columnReasonCode;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReasonNameColumn {
                get {
                    return this.columnReasonName;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FromStoTypeColumn {
                get {
                    return this.columnFromStoType;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ToStoTypeColumn {
                get {
                    return this.columnToStoType;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AddressColumn {
                get {
                    return this.columnAddress;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RemarkColumn {
                get {
                    return this.columnRemark;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn YourRefColumn {
                get {
                    return this.columnYourRef;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MyRefColumn {
                get {
                    return this.columnMyRef;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuantityColumn {
                get {
                    return this.columnQuantity;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountColumn {
                get {
                    return this.columnAmount;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrintCountColumn {
                get {
                    return this.columnPrintCount;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SheetPropertyIDColumn {
                get {
                    return this.columnSheetPropertyID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SheetPropertyCodeColumn {
                get {
                    return this.columnSheetPropertyCode;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SheetPropertyNameColumn {
                get {
                    return this.columnSheetPropertyName;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsCompleteColumn {
                get {
                    return this.columnIsComplete;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReceiveLocIDColumn {
                get {
                    return this.columnReceiveLocID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReceiveLocCodeColumn {
                get {
                    return this.columnReceiveLocCode;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReceiveLocNameColumn {
                get {
                    return this.columnReceiveLocName;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsTransferColumn {
                get {
                    return this.columnIsTransfer;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BMT_MoveRequestSheetRow this[int index] {
                get {
                    return ((BMT_MoveRequestSheetRow)(this.Rows[index]));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddBMT_MoveRequestSheetRow(BMT_MoveRequestSheetRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BMT_MoveRequestSheetRow AddBMT_MoveRequestSheetRow(int SheetID, string SheetCode, System.DateTime SheetDate, System.DateTime AccDate, System.DateTime PeriodDate, int MakerID, string MakerName, int AuditorID, string AuditorName, int SheetLocID, string SendStorageCode, int SendStorageID, string SendStorageName, string ReceiveStorageCode, int ReceiveStorageID, string ReceiveStorageName, int StatusID, int ReasonID, string ReasonCode, string ReasonName, string FromStoType, string ToStoType, string Address, string Description, string Remark, string YourRef, string MyRef, decimal Quantity, decimal Amount, int PrintCount, int SheetPropertyID, string SheetPropertyCode, string SheetPropertyName, bool IsComplete, int ReceiveLocID, string ReceiveLocCode, string ReceiveLocName, bool IsTransfer) {
                BMT_MoveRequestSheetRow rowBMT_MoveRequestSheetRow = ((BMT_MoveRequestSheetRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        SheetID,
                        SheetCode,
                        SheetDate,
                        AccDate,
                        PeriodDate,
                        MakerID,
                        MakerName,
                        AuditorID,
                        AuditorName,
                        SheetLocID,
                        SendStorageCode,
                        SendStorageID,
                        SendStorageName,
                        ReceiveStorageCode,
                        ReceiveStorageID,
                        ReceiveStorageName,
                        StatusID,
                        ReasonID,
                        ReasonCode,
                        ReasonName,
                        FromStoType,
                        ToStoType,
                        Address,
                        Description,
                        Remark,
                        YourRef,
                        MyRef,
                        Quantity,
                        Amount,
                        PrintCount,
                        SheetPropertyID,
                        SheetPropertyCode,
                        SheetPropertyName,
                        IsComplete,
                        ReceiveLocID,
                        ReceiveLocCode,
                        ReceiveLocName,
                        IsTransfer};
                rowBMT_MoveRequestSheetRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowBMT_MoveRequestSheetRow);
                return rowBMT_MoveRequestSheetRow;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BMT_MoveRequestSheetRow FindBySheetID(int SheetID) {
                return ((BMT_MoveRequestSheetRow)(this.Rows.Find(new object[] {
                            SheetID})));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                BMT_MoveRequestSheetDataTable cln = ((BMT_MoveRequestSheetDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new BMT_MoveRequestSheetDataTable();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSheetID = base.Columns["SheetID"];
                this.columnSheetCode = base.Columns["SheetCode"];
                this.columnSheetDate = base.Columns["SheetDate"];
                this.columnAccDate = base.Columns["AccDate"];
                this.columnPeriodDate = base.Columns["PeriodDate"];
                this.columnMakerID = base.Columns["MakerID"];
                this.columnMakerName = base.Columns["MakerName"];
                this.columnAuditorID = base.Columns["AuditorID"];
                this.columnAuditorName = base.Columns["AuditorName"];
                this.columnSheetLocID = base.Columns["SheetLocID"];
                this.columnSendStorageCode = base.Columns["SendStorageCode"];
                this.columnSendStorageID = base.Columns["SendStorageID"];
                this.columnSendStorageName = base.Columns["SendStorageName"];
                this.columnReceiveStorageCode = base.Columns["ReceiveStorageCode"];
                this.columnReceiveStorageID = base.Columns["ReceiveStorageID"];
                this.columnReceiveStorageName = base.Columns["ReceiveStorageName"];
                this.columnStatusID = base.Columns["StatusID"];
                this.columnReasonID = base.Columns["ReasonID"];
                this.columnReasonCode = base.Columns["ReasonCode"];
                this.columnReasonName = base.Columns["ReasonName"];
                this.columnFromStoType = base.Columns["FromStoType"];
                this.columnToStoType = base.Columns["ToStoType"];
                this.columnAddress = base.Columns["Address"];
                this.columnDescription = base.Columns["Description"];
                this.columnRemark = base.Columns["Remark"];
                this.columnYourRef = base.Columns["YourRef"];
                this.columnMyRef = base.Columns["MyRef"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnAmount = base.Columns["Amount"];
                this.columnPrintCount = base.Columns["PrintCount"];
                this.columnSheetPropertyID = base.Columns["SheetPropertyID"];
                this.columnSheetPropertyCode = base.Columns["SheetPropertyCode"];
                this.columnSheetPropertyName = base.Columns["SheetPropertyName"];
                this.columnIsComplete = base.Columns["IsComplete"];
                this.columnReceiveLocID = base.Columns["ReceiveLocID"];
                this.columnReceiveLocCode = base.Columns["ReceiveLocCode"];
                this.columnReceiveLocName = base.Columns["ReceiveLocName"];
                this.columnIsTransfer = base.Columns["IsTransfer"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSheetID = new global::System.Data.DataColumn("SheetID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSheetID);
                this.columnSheetCode = new global::System.Data.DataColumn("SheetCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSheetCode);
                this.columnSheetDate = new global::System.Data.DataColumn("SheetDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSheetDate);
                this.columnAccDate = new global::System.Data.DataColumn("AccDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccDate);
                this.columnPeriodDate = new global::System.Data.DataColumn("PeriodDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPeriodDate);
                this.columnMakerID = new global::System.Data.DataColumn("MakerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMakerID);
                this.columnMakerName = new global::System.Data.DataColumn("MakerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMakerName);
                this.columnAuditorID = new global::System.Data.DataColumn("AuditorID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAuditorID);
                this.columnAuditorName = new global::System.Data.DataColumn("AuditorName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAuditorName);
                this.columnSheetLocID = new global::System.Data.DataColumn("SheetLocID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSheetLocID);
                this.columnSendStorageCode = new global::System.Data.DataColumn("SendStorageCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSendStorageCode);
                this.columnSendStorageID = new global::System.Data.DataColumn("SendStorageID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSendStorageID);
                this.columnSendStorageName = new global::System.Data.DataColumn("SendStorageName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSendStorageName);
                this.columnReceiveStorageCode = new global::System.Data.DataColumn("ReceiveStorageCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReceiveStorageCode);
                this.columnReceiveStorageID = new global::System.Data.DataColumn("ReceiveStorageID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReceiveStorageID);
                this.columnReceiveStorageName = new global::System.Data.DataColumn("ReceiveStorageName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReceiveStorageName);
                this.columnStatusID = new global::System.Data.DataColumn("StatusID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusID);
                this.columnReasonID = new global::System.Data.DataColumn("ReasonID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReasonID);
                this.columnReasonCode = new global::System.Data.DataColumn("ReasonCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReasonCode);
                this.columnReasonName = new global::System.Data.DataColumn("ReasonName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReasonName);
                this.columnFromStoType = new global::System.Data.DataColumn("FromStoType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFromStoType);
                this.columnToStoType = new global::System.Data.DataColumn("ToStoType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnToStoType);
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnRemark = new global::System.Data.DataColumn("Remark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemark);
                this.columnYourRef = new global::System.Data.DataColumn("YourRef", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYourRef);
                this.columnMyRef = new global::System.Data.DataColumn("MyRef", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMyRef);
                this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.columnAmount = new global::System.Data.DataColumn("Amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount);
                this.columnPrintCount = new global::System.Data.DataColumn("PrintCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrintCount);
                this.columnSheetPropertyID = new global::System.Data.DataColumn("SheetPropertyID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSheetPropertyID);
                this.columnSheetPropertyCode = new global::System.Data.DataColumn("SheetPropertyCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSheetPropertyCode);
                this.columnSheetPropertyName = new global::System.Data.DataColumn("SheetPropertyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSheetPropertyName);
                this.columnIsComplete = new global::System.Data.DataColumn("IsComplete", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsComplete);
                this.columnReceiveLocID = new global::System.Data.DataColumn("ReceiveLocID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReceiveLocID);
                this.columnReceiveLocCode = new global::System.Data.DataColumn("ReceiveLocCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReceiveLocCode);
                this.columnReceiveLocName = new global::System.Data.DataColumn("ReceiveLocName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReceiveLocName);
                this.columnIsTransfer = new global::System.Data.DataColumn("IsTransfer", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsTransfer);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSheetID}, true));
                this.columnSheetID.AllowDBNull = false;
                this.columnSheetID.Unique = true;
                this.columnSheetCode.AllowDBNull = false;
                this.columnSheetCode.MaxLength = 64;
                this.columnSheetDate.AllowDBNull = false;
                this.columnPeriodDate.AllowDBNull = false;
                this.columnMakerID.AllowDBNull = false;
                this.columnSheetLocID.AllowDBNull = false;
                this.columnSendStorageID.AllowDBNull = false;
                this.columnReceiveStorageID.AllowDBNull = false;
                this.columnStatusID.AllowDBNull = false;
                this.columnReasonID.AllowDBNull = false;
                this.columnFromStoType.DefaultValue = "-1";
                this.columnToStoType.DefaultValue = "-1";
                this.columnAddress.MaxLength = 255;
                this.columnDescription.MaxLength = 255;
                this.columnRemark.MaxLength = 255;
                this.columnYourRef.MaxLength = 255;
                this.columnMyRef.MaxLength = 255;
                this.columnQuantity.AllowDBNull = false;
                this.columnQuantity.DefaultValue = ((decimal)(0));
                this.columnAmount.AllowDBNull = false;
                this.columnAmount.DefaultValue = ((decimal)(0));
                this.columnPrintCount.DefaultValue = 0;
                this.columnSheetPropertyID.DefaultValue = -1;
                this.columnIsComplete.DefaultValue = false;
                this.columnReceiveLocID.DefaultValue = -1;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BMT_MoveRequestSheetRow NewBMT_MoveRequestSheetRow() {
                return ((BMT_MoveRequestSheetRow)(this.NewRow()));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BMT_MoveRequestSheetRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(BMT_MoveRequestSheetRow);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.BMT_MoveRequestSheetRowChanged != null)) {
                    this.BMT_MoveRequestSheetRowChanged(this, new BMT_MoveRequestSheetRowChangeEvent(((BMT_MoveRequestSheetRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.BMT_MoveRequestSheetRowChanging != null)) {
                    this.BMT_MoveRequestSheetRowChanging(this, new BMT_MoveRequestSheetRowChangeEvent(((BMT_MoveRequestSheetRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.BMT_MoveRequestSheetRowDeleted != null)) {
                    this.BMT_MoveRequestSheetRowDeleted(this, new BMT_MoveRequestSheetRowChangeEvent(((BMT_MoveRequestSheetRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.BMT_MoveRequestSheetRowDeleting != null)) {
                    this.BMT_MoveRequestSheetRowDeleting(this, new BMT_MoveRequestSheetRowChangeEvent(((BMT_MoveRequestSheetRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveBMT_MoveRequestSheetRow(BMT_MoveRequestSheetRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DSF001 ds = new DSF001();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "BMT_MoveRequestSheetDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///表示某个作为 ""BMT_MoveRequestDetail"" 的具有强类型的 <see cref="T:System.Data.TypedTableBase`1"/>。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class BMT_MoveRequestDetailDataTable : global::System.Data.TypedTableBase<BMT_MoveRequestDetailRow> {
            
            private global::System.Data.DataColumn columnDetailID;
            
            private global::System.Data.DataColumn columnSheetID;
            
            private global::System.Data.DataColumn columnGCodeID;
            
            private global::System.Data.DataColumn columnGCodeCode;
            
            private global::System.Data.DataColumn columnGoodsName;
            
            private global::System.Data.DataColumn columnUnit;
            
            private global::System.Data.DataColumn columnPrice;
            
            private global::System.Data.DataColumn columnDiscount;
            
            private global::System.Data.DataColumn columnDiscPrice;
            
            private global::System.Data.DataColumn columnQuantity;
            
            private global::System.Data.DataColumn columnAmount;
            
            private global::System.Data.DataColumn columnShowOrder;
            
            private global::System.Data.DataColumn columnRefSheetID;
            
            private global::System.Data.DataColumn columnRefSheetCode;
            
            private global::System.Data.DataColumn columnRefDetailID;
            
            private global::System.Data.DataColumn columnRefSheetTypeID;
            
            private global::System.Data.DataColumn columnRefCount;
            
            private global::System.Data.DataColumn columnRefQuantity;
            
            private global::System.Data.DataColumn columnSizeName;
            
            private global::System.Data.DataColumn columnGoodsCode;
            
            private global::System.Data.DataColumn columnUseQuantity;
            
            private global::System.Data.DataColumn columnRetailAmount;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [method: global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public event BMT_MoveRequestDetailRowChangeEventHandler BMT_MoveRequestDetailRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [method: global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public event BMT_MoveRequestDetailRowChangeEventHandler BMT_MoveRequestDetailRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [method: global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public event BMT_MoveRequestDetailRowChangeEventHandler BMT_MoveRequestDetailRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [method: global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public event BMT_MoveRequestDetailRowChangeEventHandler BMT_MoveRequestDetailRowDeleted;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BMT_MoveRequestDetailDataTable() {
                this.TableName = "BMT_MoveRequestDetail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BMT_MoveRequestDetailDataTable(bool initExpressions) {
                this.TableName = "BMT_MoveRequestDetail";
                this.BeginInit();
                this.InitClass();
                if ((initExpressions == true)) {
                    this.InitExpressions();
                }
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BMT_MoveRequestDetailDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected BMT_MoveRequestDetailDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DetailIDColumn {
                get {
                    return this.columnDetailID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SheetIDColumn {
                get {
                    return this.columnSheetID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GCodeIDColumn {
                get {
                    return this.columnGCodeID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GCodeCodeColumn {
                get {
                    return this.columnGCodeCode;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GoodsNameColumn {
                get {
                    return this.columnGoodsName;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitColumn {
                get {
                    return this.columnUnit;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PriceColumn {
                get {
                    return this.columnPrice;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DiscountColumn {
                get {
                    return this.columnDiscount;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DiscPriceColumn {
                get {
                    return this.columnDiscPrice;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuantityColumn {
                get {
                    return this.columnQuantity;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountColumn {
                get {
                    return this.columnAmount;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShowOrderColumn {
                get {
                    return this.columnShowOrder;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RefSheetIDColumn {
                get {
                    return this.columnRefSheetID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RefSheetCodeColumn {
                get {
                    return this.columnRefSheetCode;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RefDetailIDColumn {
                get {
                    return this.columnRefDetailID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RefSheetTypeIDColumn {
                get {
                    return this.columnRefSheetTypeID;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RefCountColumn {
                get {
                    return this.columnRefCount;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RefQuantityColumn {
                get {
                    return this.columnRefQuantity;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SizeNameColumn {
                get {
                    return this.columnSizeName;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GoodsCodeColumn {
                get {
                    return this.columnGoodsCode;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UseQuantityColumn {
                get {
                    return this.columnUseQuantity;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RetailAmountColumn {
                get {
                    return this.columnRetailAmount;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BMT_MoveRequestDetailRow this[int index] {
                get {
                    return ((BMT_MoveRequestDetailRow)(this.Rows[index]));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddBMT_MoveRequestDetailRow(BMT_MoveRequestDetailRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BMT_MoveRequestDetailRow AddBMT_MoveRequestDetailRow(int DetailID, BMT_MoveRequestSheetRow parentBMT_MoveRequestSheetRowByBMT_MoveRequestSheet_BMT_MoveRequestDetail, int GCodeID, string GCodeCode, string GoodsName, string Unit, decimal Price, decimal Discount, decimal DiscPrice, decimal Quantity, decimal Amount, short ShowOrder, int RefSheetID, string RefSheetCode, int RefDetailID, int RefSheetTypeID, short RefCount, decimal RefQuantity, string SizeName, string GoodsCode, decimal UseQuantity, decimal RetailAmount) {
                BMT_MoveRequestDetailRow rowBMT_MoveRequestDetailRow = ((BMT_MoveRequestDetailRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        DetailID,
                        null,
                        GCodeID,
                        GCodeCode,
                        GoodsName,
                        Unit,
                        Price,
                        Discount,
                        DiscPrice,
                        Quantity,
                        Amount,
                        ShowOrder,
                        RefSheetID,
                        RefSheetCode,
                        RefDetailID,
                        RefSheetTypeID,
                        RefCount,
                        RefQuantity,
                        SizeName,
                        GoodsCode,
                        UseQuantity,
                        RetailAmount};
                if ((parentBMT_MoveRequestSheetRowByBMT_MoveRequestSheet_BMT_MoveRequestDetail != null)) {
                    columnValuesArray[1] = parentBMT_MoveRequestSheetRowByBMT_MoveRequestSheet_BMT_MoveRequestDetail[0];
                }
                rowBMT_MoveRequestDetailRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowBMT_MoveRequestDetailRow);
                return rowBMT_MoveRequestDetailRow;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BMT_MoveRequestDetailRow AddBMT_MoveRequestDetailRow(int DetailID, BMT_MoveRequestSheetRow parentBMT_MoveRequestSheetRowByBMT_MoveRequestSheet_BMT_MoveRequestDetail, int GCodeID, string GCodeCode, string GoodsName, string Unit, decimal Price, decimal Discount, decimal Quantity, short ShowOrder, int RefSheetID, string RefSheetCode, int RefDetailID, int RefSheetTypeID, short RefCount, decimal RefQuantity, string SizeName, string GoodsCode, decimal UseQuantity) {
                BMT_MoveRequestDetailRow rowBMT_MoveRequestDetailRow = ((BMT_MoveRequestDetailRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        DetailID,
                        null,
                        GCodeID,
                        GCodeCode,
                        GoodsName,
                        Unit,
                        Price,
                        Discount,
                        null,
                        Quantity,
                        null,
                        ShowOrder,
                        RefSheetID,
                        RefSheetCode,
                        RefDetailID,
                        RefSheetTypeID,
                        RefCount,
                        RefQuantity,
                        SizeName,
                        GoodsCode,
                        UseQuantity,
                        null};
                if ((parentBMT_MoveRequestSheetRowByBMT_MoveRequestSheet_BMT_MoveRequestDetail != null)) {
                    columnValuesArray[1] = parentBMT_MoveRequestSheetRowByBMT_MoveRequestSheet_BMT_MoveRequestDetail[0];
                }
                rowBMT_MoveRequestDetailRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowBMT_MoveRequestDetailRow);
                return rowBMT_MoveRequestDetailRow;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BMT_MoveRequestDetailRow FindByDetailIDSheetID(int DetailID, int SheetID) {
                return ((BMT_MoveRequestDetailRow)(this.Rows.Find(new object[] {
                            DetailID,
                            SheetID})));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                BMT_MoveRequestDetailDataTable cln = ((BMT_MoveRequestDetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new BMT_MoveRequestDetailDataTable();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDetailID = base.Columns["DetailID"];
                this.columnSheetID = base.Columns["SheetID"];
                this.columnGCodeID = base.Columns["GCodeID"];
                this.columnGCodeCode = base.Columns["GCodeCode"];
                this.columnGoodsName = base.Columns["GoodsName"];
                this.columnUnit = base.Columns["Unit"];
                this.columnPrice = base.Columns["Price"];
                this.columnDiscount = base.Columns["Discount"];
                this.columnDiscPrice = base.Columns["DiscPrice"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnAmount = base.Columns["Amount"];
                this.columnShowOrder = base.Columns["ShowOrder"];
                this.columnRefSheetID = base.Columns["RefSheetID"];
                this.columnRefSheetCode = base.Columns["RefSheetCode"];
                this.columnRefDetailID = base.Columns["RefDetailID"];
                this.columnRefSheetTypeID = base.Columns["RefSheetTypeID"];
                this.columnRefCount = base.Columns["RefCount"];
                this.columnRefQuantity = base.Columns["RefQuantity"];
                this.columnSizeName = base.Columns["SizeName"];
                this.columnGoodsCode = base.Columns["GoodsCode"];
                this.columnUseQuantity = base.Columns["UseQuantity"];
                this.columnRetailAmount = base.Columns["RetailAmount"];
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDetailID = new global::System.Data.DataColumn("DetailID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDetailID);
                this.columnSheetID = new global::System.Data.DataColumn("SheetID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSheetID);
                this.columnGCodeID = new global::System.Data.DataColumn("GCodeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGCodeID);
                this.columnGCodeCode = new global::System.Data.DataColumn("GCodeCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGCodeCode);
                this.columnGoodsName = new global::System.Data.DataColumn("GoodsName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoodsName);
                this.columnUnit = new global::System.Data.DataColumn("Unit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnit);
                this.columnPrice = new global::System.Data.DataColumn("Price", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrice);
                this.columnDiscount = new global::System.Data.DataColumn("Discount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiscount);
                this.columnDiscPrice = new global::System.Data.DataColumn("DiscPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiscPrice);
                this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.columnAmount = new global::System.Data.DataColumn("Amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount);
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
                this.columnSizeName = new global::System.Data.DataColumn("SizeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSizeName);
                this.columnGoodsCode = new global::System.Data.DataColumn("GoodsCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoodsCode);
                this.columnUseQuantity = new global::System.Data.DataColumn("UseQuantity", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUseQuantity);
                this.columnRetailAmount = new global::System.Data.DataColumn("RetailAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetailAmount);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnDetailID,
                                this.columnSheetID}, true));
                this.columnDetailID.AllowDBNull = false;
                this.columnSheetID.AllowDBNull = false;
                this.columnGCodeID.AllowDBNull = false;
                this.columnPrice.AllowDBNull = false;
                this.columnDiscount.AllowDBNull = false;
                this.columnDiscPrice.ReadOnly = true;
                this.columnQuantity.AllowDBNull = false;
                this.columnAmount.ReadOnly = true;
                this.columnRefSheetID.DefaultValue = -1;
                this.columnRefSheetCode.DefaultValue = "";
                this.columnRefDetailID.DefaultValue = -1;
                this.columnRefSheetTypeID.DefaultValue = -1;
                this.columnRefCount.DefaultValue = ((short)(0));
                this.columnRefQuantity.DefaultValue = ((decimal)(0));
                this.columnRetailAmount.ReadOnly = true;
                this.columnRetailAmount.DefaultValue = ((decimal)(0));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BMT_MoveRequestDetailRow NewBMT_MoveRequestDetailRow() {
                return ((BMT_MoveRequestDetailRow)(this.NewRow()));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BMT_MoveRequestDetailRow(builder);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(BMT_MoveRequestDetailRow);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitExpressions() {
                this.DiscPriceColumn.Expression = "Price*Discount/100";
                this.AmountColumn.Expression = "Price*Quantity";
                this.RetailAmountColumn.Expression = "Price*Discount*Quantity/100";
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.BMT_MoveRequestDetailRowChanged != null)) {
                    this.BMT_MoveRequestDetailRowChanged(this, new BMT_MoveRequestDetailRowChangeEvent(((BMT_MoveRequestDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.BMT_MoveRequestDetailRowChanging != null)) {
                    this.BMT_MoveRequestDetailRowChanging(this, new BMT_MoveRequestDetailRowChangeEvent(((BMT_MoveRequestDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.BMT_MoveRequestDetailRowDeleted != null)) {
                    this.BMT_MoveRequestDetailRowDeleted(this, new BMT_MoveRequestDetailRowChangeEvent(((BMT_MoveRequestDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.BMT_MoveRequestDetailRowDeleting != null)) {
                    this.BMT_MoveRequestDetailRowDeleting(this, new BMT_MoveRequestDetailRowChangeEvent(((BMT_MoveRequestDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveBMT_MoveRequestDetailRow(BMT_MoveRequestDetailRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DSF001 ds = new DSF001();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "BMT_MoveRequestDetailDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///表示来自 ""BMT_MoveRequestSheet"" 表的一个强类型的行。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
        public class BMT_MoveRequestSheetRow : global::System.Data.DataRow {
            
            private BMT_MoveRequestSheetDataTable tableBMT_MoveRequestSheet;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BMT_MoveRequestSheetRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBMT_MoveRequestSheet = ((BMT_MoveRequestSheetDataTable)(this.Table));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SheetID {
                get {
                    return ((int)(this[this.tableBMT_MoveRequestSheet.SheetIDColumn]));
                }
                set {
                    this[this.tableBMT_MoveRequestSheet.SheetIDColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SheetCode {
                get {
                    return ((string)(this[this.tableBMT_MoveRequestSheet.SheetCodeColumn]));
                }
                set {
                    this[this.tableBMT_MoveRequestSheet.SheetCodeColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime SheetDate {
                get {
                    return ((global::System.DateTime)(this[this.tableBMT_MoveRequestSheet.SheetDateColumn]));
                }
                set {
                    this[this.tableBMT_MoveRequestSheet.SheetDateColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime AccDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableBMT_MoveRequestSheet.AccDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AccDate\' in table \'BMT_MoveRequestSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestSheet.AccDateColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime PeriodDate {
                get {
                    return ((global::System.DateTime)(this[this.tableBMT_MoveRequestSheet.PeriodDateColumn]));
                }
                set {
                    this[this.tableBMT_MoveRequestSheet.PeriodDateColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MakerID {
                get {
                    return ((int)(this[this.tableBMT_MoveRequestSheet.MakerIDColumn]));
                }
                set {
                    this[this.tableBMT_MoveRequestSheet.MakerIDColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MakerName {
                get {
                    try {
                        return ((string)(this[this.tableBMT_MoveRequestSheet.MakerNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MakerName\' in table \'BMT_MoveRequestSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestSheet.MakerNameColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AuditorID {
                get {
                    try {
                        return ((int)(this[this.tableBMT_MoveRequestSheet.AuditorIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AuditorID\' in table \'BMT_MoveRequestSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestSheet.AuditorIDColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AuditorName {
                get {
                    try {
                        return ((string)(this[this.tableBMT_MoveRequestSheet.AuditorNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AuditorName\' in table \'BMT_MoveRequestSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestSheet.AuditorNameColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SheetLocID {
                get {
                    return ((int)(this[this.tableBMT_MoveRequestSheet.SheetLocIDColumn]));
                }
                set {
                    this[this.tableBMT_MoveRequestSheet.SheetLocIDColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SendStorageCode {
                get {
                    try {
                        return ((string)(this[this.tableBMT_MoveRequestSheet.SendStorageCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SendStorageCode\' in table \'BMT_MoveRequestSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestSheet.SendStorageCodeColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SendStorageID {
                get {
                    return ((int)(this[this.tableBMT_MoveRequestSheet.SendStorageIDColumn]));
                }
                set {
                    this[this.tableBMT_MoveRequestSheet.SendStorageIDColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SendStorageName {
                get {
                    try {
                        return ((string)(this[this.tableBMT_MoveRequestSheet.SendStorageNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SendStorageName\' in table \'BMT_MoveRequestSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestSheet.SendStorageNameColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReceiveStorageCode {
                get {
                    try {
                        return ((string)(this[this.tableBMT_MoveRequestSheet.ReceiveStorageCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReceiveStorageCode\' in table \'BMT_MoveRequestSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestSheet.ReceiveStorageCodeColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ReceiveStorageID {
                get {
                    return ((int)(this[this.tableBMT_MoveRequestSheet.ReceiveStorageIDColumn]));
                }
                set {
                    this[this.tableBMT_MoveRequestSheet.ReceiveStorageIDColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReceiveStorageName {
                get {
                    try {
                        return ((string)(this[this.tableBMT_MoveRequestSheet.ReceiveStorageNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReceiveStorageName\' in table \'BMT_MoveRequestSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestSheet.ReceiveStorageNameColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StatusID {
                get {
                    return ((int)(this[this.tableBMT_MoveRequestSheet.StatusIDColumn]));
                }
                set {
                    this[this.tableBMT_MoveRequestSheet.StatusIDColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ReasonID {
                get {
                    return ((int)(this[this.tableBMT_MoveRequestSheet.ReasonIDColumn]));
                }
                set {
                    this[this.tableBMT_MoveRequestSheet.ReasonIDColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReasonCode {
                get {
                    try {
                        return ((string)(this[this.tableBMT_MoveRequestSheet.ReasonCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReasonCode\' in table \'BMT_MoveRequestSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestSheet.ReasonCodeColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReasonName {
                get {
                    try {
                        return ((string)(this[this.tableBMT_MoveRequestSheet.ReasonNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReasonName\' in table \'BMT_MoveRequestSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestSheet.ReasonNameColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FromStoType {
                get {
                    try {
                        return ((string)(this[this.tableBMT_MoveRequestSheet.FromStoTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FromStoType\' in table \'BMT_MoveRequestSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestSheet.FromStoTypeColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ToStoType {
                get {
                    try {
                        return ((string)(this[this.tableBMT_MoveRequestSheet.ToStoTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ToStoType\' in table \'BMT_MoveRequestSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestSheet.ToStoTypeColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address {
                get {
                    try {
                        return ((string)(this[this.tableBMT_MoveRequestSheet.AddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Address\' in table \'BMT_MoveRequestSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestSheet.AddressColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableBMT_MoveRequestSheet.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'BMT_MoveRequestSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestSheet.DescriptionColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remark {
                get {
                    try {
                        return ((string)(this[this.tableBMT_MoveRequestSheet.RemarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remark\' in table \'BMT_MoveRequestSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestSheet.RemarkColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string YourRef {
                get {
                    try {
                        return ((string)(this[this.tableBMT_MoveRequestSheet.YourRefColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'YourRef\' in table \'BMT_MoveRequestSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestSheet.YourRefColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MyRef {
                get {
                    try {
                        return ((string)(this[this.tableBMT_MoveRequestSheet.MyRefColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MyRef\' in table \'BMT_MoveRequestSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestSheet.MyRefColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Quantity {
                get {
                    return ((decimal)(this[this.tableBMT_MoveRequestSheet.QuantityColumn]));
                }
                set {
                    this[this.tableBMT_MoveRequestSheet.QuantityColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount {
                get {
                    return ((decimal)(this[this.tableBMT_MoveRequestSheet.AmountColumn]));
                }
                set {
                    this[this.tableBMT_MoveRequestSheet.AmountColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PrintCount {
                get {
                    try {
                        return ((int)(this[this.tableBMT_MoveRequestSheet.PrintCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrintCount\' in table \'BMT_MoveRequestSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestSheet.PrintCountColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SheetPropertyID {
                get {
                    try {
                        return ((int)(this[this.tableBMT_MoveRequestSheet.SheetPropertyIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SheetPropertyID\' in table \'BMT_MoveRequestSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestSheet.SheetPropertyIDColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SheetPropertyCode {
                get {
                    try {
                        return ((string)(this[this.tableBMT_MoveRequestSheet.SheetPropertyCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SheetPropertyCode\' in table \'BMT_MoveRequestSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestSheet.SheetPropertyCodeColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SheetPropertyName {
                get {
                    try {
                        return ((string)(this[this.tableBMT_MoveRequestSheet.SheetPropertyNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SheetPropertyName\' in table \'BMT_MoveRequestSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestSheet.SheetPropertyNameColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsComplete {
                get {
                    try {
                        return ((bool)(this[this.tableBMT_MoveRequestSheet.IsCompleteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsComplete\' in table \'BMT_MoveRequestSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestSheet.IsCompleteColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ReceiveLocID {
                get {
                    try {
                        return ((int)(this[this.tableBMT_MoveRequestSheet.ReceiveLocIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReceiveLocID\' in table \'BMT_MoveRequestSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestSheet.ReceiveLocIDColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReceiveLocCode {
                get {
                    try {
                        return ((string)(this[this.tableBMT_MoveRequestSheet.ReceiveLocCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReceiveLocCode\' in table \'BMT_MoveRequestSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestSheet.ReceiveLocCodeColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReceiveLocName {
                get {
                    try {
                        return ((string)(this[this.tableBMT_MoveRequestSheet.ReceiveLocNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReceiveLocName\' in table \'BMT_MoveRequestSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestSheet.ReceiveLocNameColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTransfer {
                get {
                    try {
                        return ((bool)(this[this.tableBMT_MoveRequestSheet.IsTransferColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsTransfer\' in table \'BMT_MoveRequestSheet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestSheet.IsTransferColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccDateNull() {
                return this.IsNull(this.tableBMT_MoveRequestSheet.AccDateColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccDateNull() {
                this[this.tableBMT_MoveRequestSheet.AccDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMakerNameNull() {
                return this.IsNull(this.tableBMT_MoveRequestSheet.MakerNameColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMakerNameNull() {
                this[this.tableBMT_MoveRequestSheet.MakerNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAuditorIDNull() {
                return this.IsNull(this.tableBMT_MoveRequestSheet.AuditorIDColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAuditorIDNull() {
                this[this.tableBMT_MoveRequestSheet.AuditorIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAuditorNameNull() {
                return this.IsNull(this.tableBMT_MoveRequestSheet.AuditorNameColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAuditorNameNull() {
                this[this.tableBMT_MoveRequestSheet.AuditorNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSendStorageCodeNull() {
                return this.IsNull(this.tableBMT_MoveRequestSheet.SendStorageCodeColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSendStorageCodeNull() {
                this[this.tableBMT_MoveRequestSheet.SendStorageCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSendStorageNameNull() {
                return this.IsNull(this.tableBMT_MoveRequestSheet.SendStorageNameColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSendStorageNameNull() {
                this[this.tableBMT_MoveRequestSheet.SendStorageNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReceiveStorageCodeNull() {
                return this.IsNull(this.tableBMT_MoveRequestSheet.ReceiveStorageCodeColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReceiveStorageCodeNull() {
                this[this.tableBMT_MoveRequestSheet.ReceiveStorageCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReceiveStorageNameNull() {
                return this.IsNull(this.tableBMT_MoveRequestSheet.ReceiveStorageNameColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReceiveStorageNameNull() {
                this[this.tableBMT_MoveRequestSheet.ReceiveStorageNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReasonCodeNull() {
                return this.IsNull(this.tableBMT_MoveRequestSheet.ReasonCodeColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReasonCodeNull() {
                this[this.tableBMT_MoveRequestSheet.ReasonCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReasonNameNull() {
                return this.IsNull(this.tableBMT_MoveRequestSheet.ReasonNameColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReasonNameNull() {
                this[this.tableBMT_MoveRequestSheet.ReasonNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFromStoTypeNull() {
                return this.IsNull(this.tableBMT_MoveRequestSheet.FromStoTypeColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFromStoTypeNull() {
                this[this.tableBMT_MoveRequestSheet.FromStoTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsToStoTypeNull() {
                return this.IsNull(this.tableBMT_MoveRequestSheet.ToStoTypeColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetToStoTypeNull() {
                this[this.tableBMT_MoveRequestSheet.ToStoTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddressNull() {
                return this.IsNull(this.tableBMT_MoveRequestSheet.AddressColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddressNull() {
                this[this.tableBMT_MoveRequestSheet.AddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableBMT_MoveRequestSheet.DescriptionColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableBMT_MoveRequestSheet.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarkNull() {
                return this.IsNull(this.tableBMT_MoveRequestSheet.RemarkColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarkNull() {
                this[this.tableBMT_MoveRequestSheet.RemarkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsYourRefNull() {
                return this.IsNull(this.tableBMT_MoveRequestSheet.YourRefColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetYourRefNull() {
                this[this.tableBMT_MoveRequestSheet.YourRefColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMyRefNull() {
                return this.IsNull(this.tableBMT_MoveRequestSheet.MyRefColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMyRefNull() {
                this[this.tableBMT_MoveRequestSheet.MyRefColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrintCountNull() {
                return this.IsNull(this.tableBMT_MoveRequestSheet.PrintCountColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrintCountNull() {
                this[this.tableBMT_MoveRequestSheet.PrintCountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSheetPropertyIDNull() {
                return this.IsNull(this.tableBMT_MoveRequestSheet.SheetPropertyIDColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSheetPropertyIDNull() {
                this[this.tableBMT_MoveRequestSheet.SheetPropertyIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSheetPropertyCodeNull() {
                return this.IsNull(this.tableBMT_MoveRequestSheet.SheetPropertyCodeColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSheetPropertyCodeNull() {
                this[this.tableBMT_MoveRequestSheet.SheetPropertyCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSheetPropertyNameNull() {
                return this.IsNull(this.tableBMT_MoveRequestSheet.SheetPropertyNameColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSheetPropertyNameNull() {
                this[this.tableBMT_MoveRequestSheet.SheetPropertyNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsCompleteNull() {
                return this.IsNull(this.tableBMT_MoveRequestSheet.IsCompleteColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsCompleteNull() {
                this[this.tableBMT_MoveRequestSheet.IsCompleteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReceiveLocIDNull() {
                return this.IsNull(this.tableBMT_MoveRequestSheet.ReceiveLocIDColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReceiveLocIDNull() {
                this[this.tableBMT_MoveRequestSheet.ReceiveLocIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReceiveLocCodeNull() {
                return this.IsNull(this.tableBMT_MoveRequestSheet.ReceiveLocCodeColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReceiveLocCodeNull() {
                this[this.tableBMT_MoveRequestSheet.ReceiveLocCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReceiveLocNameNull() {
                return this.IsNull(this.tableBMT_MoveRequestSheet.ReceiveLocNameColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReceiveLocNameNull() {
                this[this.tableBMT_MoveRequestSheet.ReceiveLocNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsTransferNull() {
                return this.IsNull(this.tableBMT_MoveRequestSheet.IsTransferColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsTransferNull() {
                this[this.tableBMT_MoveRequestSheet.IsTransferColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BMT_MoveRequestDetailRow[] GetBMT_MoveRequestDetailRows() {
                if ((this.Table.ChildRelations["BMT_MoveRequestSheet_BMT_MoveRequestDetail"] == null)) {
                    return new BMT_MoveRequestDetailRow[0];
                }
                else {
                    return ((BMT_MoveRequestDetailRow[])(base.GetChildRows(this.Table.ChildRelations["BMT_MoveRequestSheet_BMT_MoveRequestDetail"])));
                }
            }
        }
        
        /// <summary>
        ///表示来自 ""BMT_MoveRequestDetail"" 表的一个强类型的行。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
        public class BMT_MoveRequestDetailRow : global::System.Data.DataRow {
            
            private BMT_MoveRequestDetailDataTable tableBMT_MoveRequestDetail;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BMT_MoveRequestDetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBMT_MoveRequestDetail = ((BMT_MoveRequestDetailDataTable)(this.Table));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DetailID {
                get {
                    return ((int)(this[this.tableBMT_MoveRequestDetail.DetailIDColumn]));
                }
                set {
                    this[this.tableBMT_MoveRequestDetail.DetailIDColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SheetID {
                get {
                    return ((int)(this[this.tableBMT_MoveRequestDetail.SheetIDColumn]));
                }
                set {
                    this[this.tableBMT_MoveRequestDetail.SheetIDColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int GCodeID {
                get {
                    return ((int)(this[this.tableBMT_MoveRequestDetail.GCodeIDColumn]));
                }
                set {
                    this[this.tableBMT_MoveRequestDetail.GCodeIDColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GCodeCode {
                get {
                    try {
                        return ((string)(this[this.tableBMT_MoveRequestDetail.GCodeCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GCodeCode\' in table \'BMT_MoveRequestDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestDetail.GCodeCodeColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GoodsName {
                get {
                    try {
                        return ((string)(this[this.tableBMT_MoveRequestDetail.GoodsNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GoodsName\' in table \'BMT_MoveRequestDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestDetail.GoodsNameColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Unit {
                get {
                    try {
                        return ((string)(this[this.tableBMT_MoveRequestDetail.UnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Unit\' in table \'BMT_MoveRequestDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestDetail.UnitColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Price {
                get {
                    return ((decimal)(this[this.tableBMT_MoveRequestDetail.PriceColumn]));
                }
                set {
                    this[this.tableBMT_MoveRequestDetail.PriceColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Discount {
                get {
                    return ((decimal)(this[this.tableBMT_MoveRequestDetail.DiscountColumn]));
                }
                set {
                    this[this.tableBMT_MoveRequestDetail.DiscountColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DiscPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableBMT_MoveRequestDetail.DiscPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DiscPrice\' in table \'BMT_MoveRequestDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestDetail.DiscPriceColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Quantity {
                get {
                    return ((decimal)(this[this.tableBMT_MoveRequestDetail.QuantityColumn]));
                }
                set {
                    this[this.tableBMT_MoveRequestDetail.QuantityColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount {
                get {
                    try {
                        return ((decimal)(this[this.tableBMT_MoveRequestDetail.AmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Amount\' in table \'BMT_MoveRequestDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestDetail.AmountColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short ShowOrder {
                get {
                    try {
                        return ((short)(this[this.tableBMT_MoveRequestDetail.ShowOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShowOrder\' in table \'BMT_MoveRequestDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestDetail.ShowOrderColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RefSheetID {
                get {
                    try {
                        return ((int)(this[this.tableBMT_MoveRequestDetail.RefSheetIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RefSheetID\' in table \'BMT_MoveRequestDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestDetail.RefSheetIDColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RefSheetCode {
                get {
                    try {
                        return ((string)(this[this.tableBMT_MoveRequestDetail.RefSheetCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RefSheetCode\' in table \'BMT_MoveRequestDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestDetail.RefSheetCodeColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RefDetailID {
                get {
                    try {
                        return ((int)(this[this.tableBMT_MoveRequestDetail.RefDetailIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RefDetailID\' in table \'BMT_MoveRequestDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestDetail.RefDetailIDColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RefSheetTypeID {
                get {
                    try {
                        return ((int)(this[this.tableBMT_MoveRequestDetail.RefSheetTypeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RefSheetTypeID\' in table \'BMT_MoveRequestDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestDetail.RefSheetTypeIDColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short RefCount {
                get {
                    try {
                        return ((short)(this[this.tableBMT_MoveRequestDetail.RefCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RefCount\' in table \'BMT_MoveRequestDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestDetail.RefCountColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal RefQuantity {
                get {
                    try {
                        return ((decimal)(this[this.tableBMT_MoveRequestDetail.RefQuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RefQuantity\' in table \'BMT_MoveRequestDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestDetail.RefQuantityColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SizeName {
                get {
                    try {
                        return ((string)(this[this.tableBMT_MoveRequestDetail.SizeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SizeName\' in table \'BMT_MoveRequestDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestDetail.SizeNameColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GoodsCode {
                get {
                    try {
                        return ((string)(this[this.tableBMT_MoveRequestDetail.GoodsCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GoodsCode\' in table \'BMT_MoveRequestDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestDetail.GoodsCodeColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal UseQuantity {
                get {
                    try {
                        return ((decimal)(this[this.tableBMT_MoveRequestDetail.UseQuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UseQuantity\' in table \'BMT_MoveRequestDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestDetail.UseQuantityColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal RetailAmount {
                get {
                    try {
                        return ((decimal)(this[this.tableBMT_MoveRequestDetail.RetailAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RetailAmount\' in table \'BMT_MoveRequestDetail\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBMT_MoveRequestDetail.RetailAmountColumn] = value;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BMT_MoveRequestSheetRow BMT_MoveRequestSheetRow {
                get {
                    return ((BMT_MoveRequestSheetRow)(this.GetParentRow(this.Table.ParentRelations["BMT_MoveRequestSheet_BMT_MoveRequestDetail"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["BMT_MoveRequestSheet_BMT_MoveRequestDetail"]);
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGCodeCodeNull() {
                return this.IsNull(this.tableBMT_MoveRequestDetail.GCodeCodeColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGCodeCodeNull() {
                this[this.tableBMT_MoveRequestDetail.GCodeCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGoodsNameNull() {
                return this.IsNull(this.tableBMT_MoveRequestDetail.GoodsNameColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGoodsNameNull() {
                this[this.tableBMT_MoveRequestDetail.GoodsNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitNull() {
                return this.IsNull(this.tableBMT_MoveRequestDetail.UnitColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitNull() {
                this[this.tableBMT_MoveRequestDetail.UnitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDiscPriceNull() {
                return this.IsNull(this.tableBMT_MoveRequestDetail.DiscPriceColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDiscPriceNull() {
                this[this.tableBMT_MoveRequestDetail.DiscPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountNull() {
                return this.IsNull(this.tableBMT_MoveRequestDetail.AmountColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmountNull() {
                this[this.tableBMT_MoveRequestDetail.AmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShowOrderNull() {
                return this.IsNull(this.tableBMT_MoveRequestDetail.ShowOrderColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShowOrderNull() {
                this[this.tableBMT_MoveRequestDetail.ShowOrderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefSheetIDNull() {
                return this.IsNull(this.tableBMT_MoveRequestDetail.RefSheetIDColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefSheetIDNull() {
                this[this.tableBMT_MoveRequestDetail.RefSheetIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefSheetCodeNull() {
                return this.IsNull(this.tableBMT_MoveRequestDetail.RefSheetCodeColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefSheetCodeNull() {
                this[this.tableBMT_MoveRequestDetail.RefSheetCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefDetailIDNull() {
                return this.IsNull(this.tableBMT_MoveRequestDetail.RefDetailIDColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefDetailIDNull() {
                this[this.tableBMT_MoveRequestDetail.RefDetailIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefSheetTypeIDNull() {
                return this.IsNull(this.tableBMT_MoveRequestDetail.RefSheetTypeIDColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefSheetTypeIDNull() {
                this[this.tableBMT_MoveRequestDetail.RefSheetTypeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefCountNull() {
                return this.IsNull(this.tableBMT_MoveRequestDetail.RefCountColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefCountNull() {
                this[this.tableBMT_MoveRequestDetail.RefCountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefQuantityNull() {
                return this.IsNull(this.tableBMT_MoveRequestDetail.RefQuantityColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefQuantityNull() {
                this[this.tableBMT_MoveRequestDetail.RefQuantityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSizeNameNull() {
                return this.IsNull(this.tableBMT_MoveRequestDetail.SizeNameColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSizeNameNull() {
                this[this.tableBMT_MoveRequestDetail.SizeNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGoodsCodeNull() {
                return this.IsNull(this.tableBMT_MoveRequestDetail.GoodsCodeColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGoodsCodeNull() {
                this[this.tableBMT_MoveRequestDetail.GoodsCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUseQuantityNull() {
                return this.IsNull(this.tableBMT_MoveRequestDetail.UseQuantityColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUseQuantityNull() {
                this[this.tableBMT_MoveRequestDetail.UseQuantityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRetailAmountNull() {
                return this.IsNull(this.tableBMT_MoveRequestDetail.RetailAmountColumn);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRetailAmountNull() {
                this[this.tableBMT_MoveRequestDetail.RetailAmountColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///表示在表中更改 DataRow 类时发生的行为的事件参数。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
        public class BMT_MoveRequestSheetRowChangeEvent : global::System.EventArgs {
            
            private BMT_MoveRequestSheetRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BMT_MoveRequestSheetRowChangeEvent(BMT_MoveRequestSheetRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BMT_MoveRequestSheetRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///表示在表中更改 DataRow 类时发生的行为的事件参数。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
        public class BMT_MoveRequestDetailRowChangeEvent : global::System.EventArgs {
            
            private BMT_MoveRequestDetailRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BMT_MoveRequestDetailRowChangeEvent(BMT_MoveRequestDetailRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BMT_MoveRequestDetailRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///表示 ""BMT_MoveRequestDetailDataTable"" 的行更改事件的方法。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
        public delegate void BMT_MoveRequestDetailRowChangeEventHandler(object sender, BMT_MoveRequestDetailRowChangeEvent e);
        
        /// <summary>
        ///表示 ""BMT_MoveRequestSheetDataTable"" 的行更改事件的方法。
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "13.0.0.0")]
        public delegate void BMT_MoveRequestSheetRowChangeEventHandler(object sender, BMT_MoveRequestSheetRowChangeEvent e);
    }
}

#pragma warning restore 1591
