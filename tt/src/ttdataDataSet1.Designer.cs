namespace tt
{
    using System;

    public partial class ttdataDataSet : System.Data.DataSet
    {
        public partial class qryEquipmentBusinessUnitsNotUsedDataTable : System.Data.TypedTableBase<qryEquipmentBusinessUnitsNotUsedRow>
        {
            [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars()
            {
                this.columnEquipmentID = base.Columns["EquipmentID"];
                this.columnBassID = base.Columns["BassID"];
                this.columnBrandName = base.Columns["BrandName"];
                this.columnModelNo = base.Columns["ModelNo"];
                this.columnCategoryID = base.Columns["CategoryID"];
                this.columnSubCategoryID = base.Columns["SubCategoryID"];
                this.columnSerialNo = base.Columns["SerialNo"];
                this.columnDatePurchased = base.Columns["DatePurchased"];
                this.columnCost = base.Columns["Cost"];
                this.columnDateOutOfCommission = base.Columns["DateOutOfCommission"];
                this.columnComment = base.Columns["Comment"];
                this.columnStatusID = base.Columns["StatusID"];
                this.columnEmployeeID = base.Columns["EmployeeID"];
                this.columnJobID = base.Columns["JobID"];
                this.columnContractorID = base.Columns["ContractorID"];
                this.columnDateOut = base.Columns["DateOut"];
                this.columnLastDateReturned = base.Columns["LastDateReturned"];
                this.columnLastEmpID = base.Columns["LastEmpID"];
                this.columnSupplier = base.Columns["Supplier"];
                this.columnInvoiceNo = base.Columns["InvoiceNo"];
                this.columnNextDueDate = base.Columns["NextDueDate"];
                this.columnContainerID = base.Columns["ContainerID"];
                this.columnHireRate = base.Columns["HireRate"];
                this.columnWeight = base.Columns["Weight"];
                this.columnDeleted = base.Columns["Deleted"];
                this.columnBarCodeNo = base.Columns["BarCodeNo"];
                this.columnBarCodePrefix = base.Columns["BarCodePrefix"];
                this.columnBarCodeSuffix = base.Columns["BarCodeSuffix"];
                this.columnBusinessUnitID = base.Columns["BusinessUnitID"];
                this.columnBUnit = base.Columns["BUnit"];
            }

            [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass()
            {
                this.columnEquipmentID = new System.Data.DataColumn("EquipmentID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnEquipmentID);
                this.columnBassID = new System.Data.DataColumn("BassID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBassID);
                this.columnBrandName = new System.Data.DataColumn("BrandName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrandName);
                this.columnModelNo = new System.Data.DataColumn("ModelNo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnModelNo);
                this.columnCategoryID = new System.Data.DataColumn("CategoryID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCategoryID);
                this.columnSubCategoryID = new System.Data.DataColumn("SubCategoryID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubCategoryID);
                this.columnSerialNo = new System.Data.DataColumn("SerialNo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSerialNo);
                this.columnDatePurchased = new System.Data.DataColumn("DatePurchased", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatePurchased);
                this.columnCost = new System.Data.DataColumn("Cost", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCost);
                this.columnDateOutOfCommission = new System.Data.DataColumn("DateOutOfCommission", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateOutOfCommission);
                this.columnComment = new System.Data.DataColumn("Comment", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnComment);
                this.columnStatusID = new System.Data.DataColumn("StatusID", typeof(byte), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusID);
                this.columnEmployeeID = new System.Data.DataColumn("EmployeeID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployeeID);
                this.columnJobID = new System.Data.DataColumn("JobID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobID);
                this.columnContractorID = new System.Data.DataColumn("ContractorID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnContractorID);
                this.columnDateOut = new System.Data.DataColumn("DateOut", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateOut);
                this.columnLastDateReturned = new System.Data.DataColumn("LastDateReturned", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastDateReturned);
                this.columnLastEmpID = new System.Data.DataColumn("LastEmpID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastEmpID);
                this.columnSupplier = new System.Data.DataColumn("Supplier", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupplier);
                this.columnInvoiceNo = new System.Data.DataColumn("InvoiceNo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceNo);
                this.columnNextDueDate = new System.Data.DataColumn("NextDueDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnNextDueDate);
                this.columnContainerID = new System.Data.DataColumn("ContainerID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnContainerID);
                this.columnHireRate = new System.Data.DataColumn("HireRate", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnHireRate);
                this.columnWeight = new System.Data.DataColumn("Weight", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeight);
                this.columnDeleted = new System.Data.DataColumn("Deleted", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleted);
                this.columnBarCodeNo = new System.Data.DataColumn("BarCodeNo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBarCodeNo);
                this.columnBarCodePrefix = new System.Data.DataColumn("BarCodePrefix", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBarCodePrefix);
                this.columnBarCodeSuffix = new System.Data.DataColumn("BarCodeSuffix", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBarCodeSuffix);
                this.columnBusinessUnitID = new System.Data.DataColumn("BusinessUnitID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBusinessUnitID);
                this.columnBUnit = new System.Data.DataColumn("BUnit", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBUnit);
                this.columnBassID.MaxLength = 15;
                this.columnBrandName.MaxLength = 50;
                this.columnModelNo.MaxLength = 50;
                this.columnSerialNo.MaxLength = 50;
                this.columnComment.MaxLength = 536870910;
                this.columnSupplier.MaxLength = 50;
                this.columnInvoiceNo.MaxLength = 20;
                this.columnBarCodeNo.MaxLength = 8;
                this.columnBarCodePrefix.MaxLength = 3;
                this.columnBarCodeSuffix.MaxLength = 1;
                this.columnBUnit.ReadOnly = true;
                this.columnBUnit.MaxLength = 0xff;
            }

            [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public qryEquipmentBusinessUnitsNotUsedRow AddqryEquipmentBusinessUnitsNotUsedRow(int EquipmentID, string BassID, string BrandName, string ModelNo, int CategoryID, int SubCategoryID, string SerialNo, System.DateTime DatePurchased, float Cost, System.DateTime DateOutOfCommission, string Comment, byte StatusID, int EmployeeID, int JobID, int ContractorID, System.DateTime DateOut, System.DateTime LastDateReturned, int LastEmpID, string Supplier, string InvoiceNo, System.DateTime NextDueDate, int ContainerID, decimal HireRate, float Weight, bool Deleted, string BarCodeNo, string BarCodePrefix, string BarCodeSuffix, int BusinessUnitID, string BUnit)
            {
                qryEquipmentBusinessUnitsNotUsedRow row = (qryEquipmentBusinessUnitsNotUsedRow) this.NewRow();
                object[] columnValuesArray = new object[] { 
                    EquipmentID, BassID, BrandName, ModelNo, CategoryID, SubCategoryID, SerialNo, DatePurchased, Cost, DateOutOfCommission, Comment, StatusID, EmployeeID, JobID, ContractorID, DateOut, 
                    LastDateReturned, LastEmpID, Supplier, InvoiceNo, NextDueDate, ContainerID, HireRate, Weight, Deleted, BarCodeNo, BarCodePrefix, BarCodeSuffix, BusinessUnitID, BUnit
                 };
                row.ItemArray = columnValuesArray;
                this.Rows.Add(row);
                return row;
            }

            [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override System.Data.DataTable Clone()
            {
                qryEquipmentBusinessUnitsNotUsedDataTable table = (qryEquipmentBusinessUnitsNotUsedDataTable) base.Clone();
                table.InitVars();
                return table;
            }

            [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override System.Data.DataTable CreateInstance()
            {
                return new qryEquipmentBusinessUnitsNotUsedDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public qryEquipmentBusinessUnitsNotUsedRow NewqryEquipmentBusinessUnitsNotUsedRow()
            {
                return (qryEquipmentBusinessUnitsNotUsedRow) this.NewRow();
            }

            [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
            {
                return new qryEquipmentBusinessUnitsNotUsedRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override System.Type GetRowType()
            {
                return typeof(qryEquipmentBusinessUnitsNotUsedRow);
            }

            [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (this.qryEquipmentBusinessUnitsNotUsedRowChanged != null)
                {
                    this.qryEquipmentBusinessUnitsNotUsedRowChanged(this, new qryEquipmentBusinessUnitsNotUsedRowChangeEvent((qryEquipmentBusinessUnitsNotUsedRow) e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (this.qryEquipmentBusinessUnitsNotUsedRowChanging != null)
                {
                    this.qryEquipmentBusinessUnitsNotUsedRowChanging(this, new qryEquipmentBusinessUnitsNotUsedRowChangeEvent((qryEquipmentBusinessUnitsNotUsedRow) e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (this.qryEquipmentBusinessUnitsNotUsedRowDeleted != null)
                {
                    this.qryEquipmentBusinessUnitsNotUsedRowDeleted(this, new qryEquipmentBusinessUnitsNotUsedRowChangeEvent((qryEquipmentBusinessUnitsNotUsedRow) e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (this.qryEquipmentBusinessUnitsNotUsedRowDeleting != null)
                {
                    this.qryEquipmentBusinessUnitsNotUsedRowDeleting(this, new qryEquipmentBusinessUnitsNotUsedRowChangeEvent((qryEquipmentBusinessUnitsNotUsedRow) e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddqryEquipmentBusinessUnitsNotUsedRow(qryEquipmentBusinessUnitsNotUsedRow row)
            {
                this.Rows.Add(row);
            }

            [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveqryEquipmentBusinessUnitsNotUsedRow(qryEquipmentBusinessUnitsNotUsedRow row)
            {
                this.Rows.Remove(row);
            }

            [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public static System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs)
            {
                System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
                System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
                ttdataDataSet set = new ttdataDataSet();
                System.Xml.Schema.XmlSchemaAny item = new System.Xml.Schema.XmlSchemaAny();
                item.Namespace = "http://www.w3.org/2001/XMLSchema";
                item.MinOccurs = 0M;
                item.MaxOccurs = decimal.MaxValue;
                item.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(item);
                System.Xml.Schema.XmlSchemaAny any2 = new System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = 1M;
                any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                System.Xml.Schema.XmlSchemaAttribute attribute = new System.Xml.Schema.XmlSchemaAttribute();
                attribute.Name = "namespace";
                attribute.FixedValue = set.Namespace;
                type.Attributes.Add(attribute);
                System.Xml.Schema.XmlSchemaAttribute attribute2 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "qryEquipmentBusinessUnitsNotUsedDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                System.Xml.Schema.XmlSchema schemaSerializable = set.GetSchemaSerializable();
                if (xs.Contains(schemaSerializable.TargetNamespace))
                {
                    System.IO.MemoryStream stream = new System.IO.MemoryStream();
                    System.IO.MemoryStream stream2 = new System.IO.MemoryStream();
                    try
                    {
                        System.Xml.Schema.XmlSchema schema2 = null;
                        schemaSerializable.Write(stream);
                        System.Collections.IEnumerator enumerator = xs.Schemas(schemaSerializable.TargetNamespace).GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            schema2 = (System.Xml.Schema.XmlSchema) enumerator.Current;
                            stream2.SetLength(0L);
                            schema2.Write(stream2);
                            if (stream.Length == stream2.Length)
                            {
                                stream.Position = 0L;
                                stream2.Position = 0L;
                                while ((stream.Position != stream.Length) && (stream.ReadByte() == stream2.ReadByte()))
                                {
                                }
                                if (stream.Position == stream.Length)
                                {
                                    return type;
                                }
                            }
                        }
                    }
                    finally
                    {
                        if (stream != null)
                        {
                            stream.Close();
                        }
                        if (stream2 != null)
                        {
                            stream2.Close();
                        }
                    }
                }
                xs.Add(schemaSerializable);
                return type;
            }

            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event qryEquipmentBusinessUnitsNotUsedRowChangeEventHandler qryEquipmentBusinessUnitsNotUsedRowChanged;

            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event qryEquipmentBusinessUnitsNotUsedRowChangeEventHandler qryEquipmentBusinessUnitsNotUsedRowChanging;

            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event qryEquipmentBusinessUnitsNotUsedRowChangeEventHandler qryEquipmentBusinessUnitsNotUsedRowDeleted;

            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event qryEquipmentBusinessUnitsNotUsedRowChangeEventHandler qryEquipmentBusinessUnitsNotUsedRowDeleting;
        }

        [System.Serializable, System.Xml.Serialization.XmlSchemaProvider("GetTypedTableSchema")]
        public partial class qryrptConsumableIssuesDataTable : System.Data.TypedTableBase<qryrptConsumableIssuesRow>
        {
            private System.Data.DataColumn columnFullName;
            private System.Data.DataColumn columnPartNo;
            private System.Data.DataColumn columnDescription;
            private System.Data.DataColumn columnIssueDate;
            private System.Data.DataColumn columnQtyIssued;
            private System.Data.DataColumn columnCost;
            private System.Data.DataColumn columnLineTotal;
            private qryrptConsumableIssuesRowChangeEventHandler qryrptConsumableIssuesRowChanged;
            private qryrptConsumableIssuesRowChangeEventHandler qryrptConsumableIssuesRowChanging;
            private qryrptConsumableIssuesRowChangeEventHandler qryrptConsumableIssuesRowDeleted;
            private qryrptConsumableIssuesRowChangeEventHandler qryrptConsumableIssuesRowDeleting;

            [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public qryrptConsumableIssuesDataTable()
            {
                this.TableName = "qryrptConsumableIssues";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected qryrptConsumableIssuesDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                this.InitVars();
            }

            [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal qryrptConsumableIssuesDataTable(System.Data.DataTable table)
            {
                this.TableName = table.TableName;
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                {
                    this.Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace)
                {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public System.Data.DataColumn CostColumn
            {
                get
                {
                    return this.columnCost;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public System.Data.DataColumn DescriptionColumn
            {
                get
                {
                    return this.columnDescription;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0"), System.ComponentModel.Browsable(false)]
            public int Count
            {
                get
                {
                    return this.Rows.Count;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public qryrptConsumableIssuesRow this[int index]
            {
                get
                {
                    return (qryrptConsumableIssuesRow) this.Rows[index];
                }
            }

            [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public System.Data.DataColumn FullNameColumn
            {
                get
                {
                    return this.columnFullName;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public System.Data.DataColumn IssueDateColumn
            {
                get
                {
                    return this.columnIssueDate;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public System.Data.DataColumn LineTotalColumn
            {
                get
                {
                    return this.columnLineTotal;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public System.Data.DataColumn PartNoColumn
            {
                get
                {
                    return this.columnPartNo;
                }
            }

            [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public System.Data.DataColumn QtyIssuedColumn
            {
                get
                {
                    return this.columnQtyIssued;
                }
            }
        }
    }
}
