using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;

namespace P025.M050
{
	public partial class DSF101 : DataSet
	{
		public partial class BMT_MoveReceiveSizeSheetDataTable : TypedTableBase<BMT_MoveReceiveSizeSheetRow>
		{
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
			public event BMT_MoveReceiveSizeSheetRowChangeEventHandler BMT_MoveReceiveSizeSheetRowChanging
			{
				add
				{
					cl = (BMT_MoveReceiveSizeSheetRowChangeEventHandler)Delegate.Combine(cl, value);
				}
				remove
				{
					cl = (BMT_MoveReceiveSizeSheetRowChangeEventHandler)Delegate.Remove(cl, value);
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
			public event BMT_MoveReceiveSizeSheetRowChangeEventHandler BMT_MoveReceiveSizeSheetRowChanged
			{
				add
				{
					cm = (BMT_MoveReceiveSizeSheetRowChangeEventHandler)Delegate.Combine(cm, value);
				}
				remove
				{
					cm = (BMT_MoveReceiveSizeSheetRowChangeEventHandler)Delegate.Remove(cm, value);
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
			public event BMT_MoveReceiveSizeSheetRowChangeEventHandler BMT_MoveReceiveSizeSheetRowDeleting
			{
				add
				{
					cn = (BMT_MoveReceiveSizeSheetRowChangeEventHandler)Delegate.Combine(cn, value);
				}
				remove
				{
					cn = (BMT_MoveReceiveSizeSheetRowChangeEventHandler)Delegate.Remove(cn, value);
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
			public event BMT_MoveReceiveSizeSheetRowChangeEventHandler BMT_MoveReceiveSizeSheetRowDeleted
			{
				add
				{
					co = (BMT_MoveReceiveSizeSheetRowChangeEventHandler)Delegate.Combine(co, value);
				}
				remove
				{
					co = (BMT_MoveReceiveSizeSheetRowChangeEventHandler)Delegate.Remove(co, value);
				}
			}

			public DataColumn ToStoTypeColumn
			{
				[DebuggerNonUserCode]
				[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
				get
				{
					return columnToStoType;
				}
			}

			public DataColumn FromStoTypeColumn
			{
				[DebuggerNonUserCode]
				[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
				get
				{
					return columnFromStoType;
				}
			}

			public DataColumn IsCompleteColumn
			{
				[DebuggerNonUserCode]
				[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
				get
				{
					return columnIsComplete;
				}
			}

			public DataColumn AddressColumn
			{
				[DebuggerNonUserCode]
				[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
				get
				{
					return columnAddress;
				}
			}

			public DataColumn DescriptionColumn
			{
				[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
				[DebuggerNonUserCode]
				get
				{
					return columnDescription;
				}
			}

			public DataColumn RemarkColumn
			{
				[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
				[DebuggerNonUserCode]
				get
				{
					return columnRemark;
				}
			}

			public DataColumn YourRefColumn
			{
				[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
				[DebuggerNonUserCode]
				get
				{
					return columnYourRef;
				}
			}

			public DataColumn MyRefColumn
			{
				[DebuggerNonUserCode]
				[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
				get
				{
					return columnMyRef;
				}
			}

			public DataColumn QuantityColumn
			{
				[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
				[DebuggerNonUserCode]
				get
				{
					return columnQuantity;
				}
			}

			public DataColumn IsMoveRequestSheetColumn
			{
				[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
				[DebuggerNonUserCode]
				get
				{
					return columnIsMoveRequestSheet;
				}
			}

			public DataColumn ConfirmRemarkColumn
			{
				[DebuggerNonUserCode]
				[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
				get
				{
					return columnConfirmRemark;
				}
			}

			public DataColumn PrintCountColumn
			{
				[DebuggerNonUserCode]
				[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
				get
				{
					return columnPrintCount;
				}
			}

			public DataColumn SheetPropertyIDColumn
			{
				[DebuggerNonUserCode]
				[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
				get
				{
					return columnSheetPropertyID;
				}
			}

			public DataColumn SheetPropertyCodeColumn
			{
				[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
				[DebuggerNonUserCode]
				get
				{
					return columnSheetPropertyCode;
				}
			}

			public DataColumn SheetPropertyNameColumn
			{
				[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
				[DebuggerNonUserCode]
				get
				{
					return columnSheetPropertyName;
				}
			}

			public DataColumn SendLocIDColumn
			{
				[DebuggerNonUserCode]
				[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
				get
				{
					return columnSendLocID;
				}
			}

			public DataColumn LocIDColumn
			{
				[DebuggerNonUserCode]
				[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
				get
				{
					return columnLocID;
				}
			}

			public DataColumn LocCodeColumn
			{
				[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
				[DebuggerNonUserCode]
				get
				{
					return columnLocCode;
				}
			}

			public DataColumn LocNameColumn
			{
				[DebuggerNonUserCode]
				[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
				get
				{
					return columnLocName;
				}
			}

			public DataColumn IsTransferColumn
			{
				[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
				[DebuggerNonUserCode]
				get
				{
					return columnIsTransfer;
				}
			}

			public DataColumn AmountColumn
			{
				[DebuggerNonUserCode]
				[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
				get
				{
					return columnAmount;
				}
			}

			public DataColumn RefSheetIDColumn
			{
				[DebuggerNonUserCode]
				[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
				get
				{
					return columnRefSheetID;
				}
			}

			public DataColumn PriceCodeColumn
			{
				[DebuggerNonUserCode]
				[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
				get
				{
					return columnPriceCode;
				}
			}

			public DataColumn PriceTypeIDColumn
			{
				[DebuggerNonUserCode]
				[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
				get
				{
					return columnPriceTypeID;
				}
			}

			public DataColumn PriceNameColumn
			{
				[DebuggerNonUserCode]
				[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
				get
				{
					return columnPriceName;
				}
			}

			public DataColumn PriceHelpCodeColumn
			{
				[DebuggerNonUserCode]
				[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
				get
				{
					return columnPriceHelpCode;
				}
			}

			public DataColumn RefSheetCodeColumn
			{
				[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
				[DebuggerNonUserCode]
				get
				{
					return columnRefSheetCode;
				}
			}

			public DataColumn PriceNoChangeColumn
			{
				[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
				[DebuggerNonUserCode]
				get
				{
					return columnPriceNoChange;
				}
			}

			public DataColumn countNumColumn
			{
				[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
				[DebuggerNonUserCode]
				get
				{
					return columncountNum;
				}
			}

			[Browsable(false)]
			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
			public int Count
			{
				get
				{
					return base.Rows.Count;
				}
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
			[DebuggerNonUserCode]
			public BMT_MoveReceiveSizeSheetRow this[int index]
			{
				get
				{
					return (BMT_MoveReceiveSizeSheetRow)base.Rows[index];
				}
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
			public void AddBMT_MoveReceiveSizeSheetRow(BMT_MoveReceiveSizeSheetRow row)
			{
				Rows.Add(row);
			}

			[DebuggerNonUserCode]
			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
			public BMT_MoveReceiveSizeSheetRow AddBMT_MoveReceiveSizeSheetRow(int SheetID, string SheetCode, DateTime SheetDate, DateTime AccDate, DateTime PeriodDate, int MakerID, string MakerName, int AuditorID, string AuditorName, int SheetLocID, int SendStorageID, string SendStorageCode, string SendStorageName, string ReceiveStorageCode, int ReceiveStorageID, string ReceiveStorageName, decimal MoveAmount, int StatusID, int LogisticsStatusID, string MovReasonCode, int MovReasonID, string MovReasonName, string ToStoType, string FromStoType, bool IsComplete, string Address, string Description, string Remark, string YourRef, string MyRef, decimal Quantity, bool IsMoveRequestSheet, string ConfirmRemark, int PrintCount, int SheetPropertyID, string SheetPropertyCode, string SheetPropertyName, int SendLocID, int LocID, string LocCode, string LocName, bool IsTransfer, decimal Amount, int RefSheetID, string PriceCode, int PriceTypeID, string PriceName, string PriceHelpCode, string RefSheetCode, bool PriceNoChange, string countNum)
			{
				BMT_MoveReceiveSizeSheetRow bMT_MoveReceiveSizeSheetRow = (BMT_MoveReceiveSizeSheetRow)NewRow();
				object[] itemArray = new object[51]
				{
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
					SendStorageID,
					SendStorageCode,
					SendStorageName,
					ReceiveStorageCode,
					ReceiveStorageID,
					ReceiveStorageName,
					MoveAmount,
					StatusID,
					LogisticsStatusID,
					MovReasonCode,
					MovReasonID,
					MovReasonName,
					ToStoType,
					FromStoType,
					IsComplete,
					Address,
					Description,
					Remark,
					YourRef,
					MyRef,
					Quantity,
					IsMoveRequestSheet,
					ConfirmRemark,
					PrintCount,
					SheetPropertyID,
					SheetPropertyCode,
					SheetPropertyName,
					SendLocID,
					LocID,
					LocCode,
					LocName,
					IsTransfer,
					Amount,
					RefSheetID,
					PriceCode,
					PriceTypeID,
					PriceName,
					PriceHelpCode,
					RefSheetCode,
					PriceNoChange,
					countNum
				};
				bMT_MoveReceiveSizeSheetRow.ItemArray = itemArray;
				Rows.Add(bMT_MoveReceiveSizeSheetRow);
				return bMT_MoveReceiveSizeSheetRow;
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
			[DebuggerNonUserCode]
			public BMT_MoveReceiveSizeSheetRow FindBySheetID(int SheetID)
			{
				return (BMT_MoveReceiveSizeSheetRow)base.Rows.Find(new object[1]
				{
					SheetID
				});
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
			[DebuggerNonUserCode]
			public override DataTable Clone()
			{
				BMT_MoveReceiveSizeSheetDataTable bMT_MoveReceiveSizeSheetDataTable = (BMT_MoveReceiveSizeSheetDataTable)base.Clone();
				bMT_MoveReceiveSizeSheetDataTable.InitVars();
				return bMT_MoveReceiveSizeSheetDataTable;
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
			[DebuggerNonUserCode]
			protected override DataTable CreateInstance()
			{
				return new BMT_MoveReceiveSizeSheetDataTable();
			}

			[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
			[DebuggerNonUserCode]
			internal void InitVars()
			{
				columnSheetID = base.Columns["SheetID"];
				columnSheetCode = base.Columns["SheetCode"];
				columnSheetDate = base.Columns["SheetDate"];
				columnAccDate = base.Columns["AccDate"];
				columnPeriodDate = base.Columns["PeriodDate"];
				columnMakerID = base.Columns["MakerID"];
				columnMakerName = base.Columns["MakerName"];
				columnAuditorID = base.Columns["AuditorID"];
				columnAuditorName = base.Columns["AuditorName"];
				columnSheetLocID = base.Columns["SheetLocID"];
				columnSendStorageID = base.Columns["SendStorageID"];
				columnSendStorageCode = base.Columns["SendStorageCode"];
				columnSendStorageName = base.Columns["SendStorageName"];
				columnReceiveStorageCode = base.Columns["ReceiveStorageCode"];
				columnReceiveStorageID = base.Columns["ReceiveStorageID"];
				columnReceiveStorageName = base.Columns["ReceiveStorageName"];
				columnMoveAmount = base.Columns["MoveAmount"];
				columnStatusID = base.Columns["StatusID"];
				columnLogisticsStatusID = base.Columns["LogisticsStatusID"];
				columnMovReasonCode = base.Columns["MovReasonCode"];
				columnMovReasonID = base.Columns["MovReasonID"];
				columnMovReasonName = base.Columns["MovReasonName"];
				columnToStoType = base.Columns["ToStoType"];
				columnFromStoType = base.Columns["FromStoType"];
				columnIsComplete = base.Columns["IsComplete"];
				columnAddress = base.Columns["Address"];
				columnDescription = base.Columns["Description"];
				columnRemark = base.Columns["Remark"];
				columnYourRef = base.Columns["YourRef"];
				columnMyRef = base.Columns["MyRef"];
				columnQuantity = base.Columns["Quantity"];
				columnIsMoveRequestSheet = base.Columns["IsMoveRequestSheet"];
				columnConfirmRemark = base.Columns["ConfirmRemark"];
				columnPrintCount = base.Columns["PrintCount"];
				columnSheetPropertyID = base.Columns["SheetPropertyID"];
				columnSheetPropertyCode = base.Columns["SheetPropertyCode"];
				columnSheetPropertyName = base.Columns["SheetPropertyName"];
				columnSendLocID = base.Columns["SendLocID"];
				columnLocID = base.Columns["LocID"];
				columnLocCode = base.Columns["LocCode"];
				columnLocName = base.Columns["LocName"];
				columnIsTransfer = base.Columns["IsTransfer"];
				columnAmount = base.Columns["Amount"];
				columnRefSheetID = base.Columns["RefSheetID"];
				columnPriceCode = base.Columns["PriceCode"];
				columnPriceTypeID = base.Columns["PriceTypeID"];
				columnPriceName = base.Columns["PriceName"];
				columnPriceHelpCode = base.Columns["PriceHelpCode"];
				columnRefSheetCode = base.Columns["RefSheetCode"];
				columnPriceNoChange = base.Columns["PriceNoChange"];
				columncountNum = base.Columns["countNum"];
			}
		}
	}
}
