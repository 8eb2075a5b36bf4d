/*
 * Drives a goods transfer receiving sheet form: navigation, detail entry, toolbar state, printing,
 * and creating, saving, clearing or refreshing a sheet. Moving the main binding source reloads
 * details, and status edits call SetControl, which recomputes every editor, button and toolbar
 * entry from StatusID, LogisticsStatusID, system options and permissions. Detail row changes roll
 * Quantity and Amount up to the main row while the sheet is at status 0. A new sheet starts with
 * SheetID -1 in NewSheet, and CreateNewSheet replaces that with a generated ID and code on the
 * main row and its details before the base save runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using HX.PublicModule;
using ClientUtility;
using ClientSys;
using P001.M010;
using P001.M030;
using DevReport;

namespace P025.M050
{
	public partial class F001 : FormBase
	{
		private void bsMain_PositionChanged(object sender, EventArgs e)
		{

			// Every change of the current main row reloads its details, so the detail grid follows
			// the navigation methods and the search results.
			ReadDetail(); 

		}
		public void InitControl()
		{
			// Defaults are only filled in when no sheet is loaded, so an existing sheet's dates
			// and maker are never overwritten.
			if(bsMain.Current==null)
			{

				de_SheetDate.EditValue = ClientSys.User.DDate;
				de_PeriodDate.EditValue = ClientSys.User.DDate;
				txt_MakerName.Text = ClientSys.User.UserName;
			}
		}



		private void F001_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Turns Enter into Tab so that pressing Enter moves focus to the next control.
			if(e.KeyChar =='\r')
				System.Windows.Forms.SendKeys.Send("{TAB}");
		}

		#region 单据事件绑定

		/// <summary>
		/// 清除表级事件
		/// </summary>
		public override void RemoveAllTableRowEvents()
		{
			// Uses the same handler as AddAllTableRowEvents; delegate equality compares the target
			// and the method, so the new delegate here still removes the one that was attached.
			ds.Tables[DetailTableName].RowChanged -= new DataRowChangeEventHandler(DetailRowChangedDeleted);
			ds.Tables[DetailTableName].RowDeleted -= new DataRowChangeEventHandler(DetailRowChangedDeleted);
		}

		/// <summary>
		/// 设置表级事件
		/// </summary>
		public override void AddAllTableRowEvents()
		{
			ds.Tables[DetailTableName].RowChanged += new DataRowChangeEventHandler(DetailRowChangedDeleted);
			ds.Tables[DetailTableName].RowDeleted += new DataRowChangeEventHandler(DetailRowChangedDeleted);
		}

		/// <summary>
		/// 明细表行修改事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DetailRowChangedDeleted(object sender, DataRowChangeEventArgs e)
		{
			// Only recalculates while the dataset holds unsaved changes and the current sheet is
			// at StatusID 0, so confirmed sheets keep their stored totals.
			if(ds.HasChanges())
			{
				if(bsMain.Current==null) return;
				if(((DataRowView)bsMain.Current).Row["StatusID"].ToString()=="0")
				{
					// The mapping string gives Quantity and Amount column pairs, separated by '|',
					// for the totals copied onto the main row.
					SumToParent(ds,bsMain,MainTableName,"Quantity,BMT_MoveReceiveDetail.Quantity|Amount,BMT_MoveReceiveDetail.Amount");
				}
			}
		}

		#endregion



		private void FormKeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				// Enter walks GCodeCode, then Quantity, then Discount; Enter on Discount in the
				// last row appends a detail and returns to GCodeCode. Any other key forces focus
				// back to GCodeCode, and any exception, such as having no focused column, is
				// ignored.
				if(e.KeyCode==Keys.Return)
				{
					if(gv_Detail.FocusedColumn.FieldName=="GCodeCode")
					{
						gv_Detail.FocusedColumn = gv_Detail.Columns["Quantity"];
					}
					else if(gv_Detail.FocusedColumn.FieldName=="Quantity")
					{
						gv_Detail.FocusedColumn = gv_Detail.Columns["Discount"];
					}
					else if(gv_Detail.FocusedColumn.FieldName=="Discount" && gv_Detail.IsLastRow)
					{
						AddNewDetail();
						gv_Detail.MoveLast();
						gv_Detail.FocusedColumn = gv_Detail.Columns["GCodeCode"];
					}
				}
				else
				{
					gv_Detail.FocusedColumn=gv_Detail.Columns["GCodeCode"];
				}
			}
			catch
			{
			}
		}	
		private void SheetCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// The sheet lookup opens only when DataSetChange does not return 2. The dataset and
			// binding source go in as arguments, so the opened sheet can work on this form's data.
			if(DataSetChange()!=2)
			{
				object[] obj = new object[2];
				obj[0] = ds;
				obj[1] = bsMain;
				ClientUtility.SheetManage.Open("25051",obj,this.MdiParent);
			}
		}
		private void icbe_Status_EditValueChanged(object sender, EventArgs e)
		{
			SetControl();
		}
		private void SetControl()
		{
			int iStatusID=-1;
			int iLogisticsStatusID=-1;
			DataRowView drStatus  = null;
			if(bsMain.Current!=null)
			{
				drStatus  = (DataRowView)bsMain.Current;
				iStatusID	=Convert.ToInt32(drStatus["StatusID"]);
				iLogisticsStatusID=Convert.ToInt32(drStatus["LogisticsStatusID"]);
			}

			// The editable flag is built in layers. GetEdit gives the base value, and a logistics
			// status other than 0 or 4 clears it. When option "1014" is not "y", that result is
			// replaced by "no referenced details and StatusID 0". Example: option "n", StatusID 0,
			// LogisticsStatusID 5 and no referencing details gives true.
			bool flag=GetEdit(iStatusID,"25050999");
			if(iLogisticsStatusID!=4 && iLogisticsStatusID!=0)
				flag=false;
			if(ClientUtility.SysOptionManage.GetStringOption("1014").ToLower() !="y")
				flag = GetIsRef()&&iStatusID==0;
			de_PeriodDate.Properties.ReadOnly=!flag;
			de_SheetDate.Properties.ReadOnly=!flag;
			ce_IsComplete.Properties.ReadOnly = !flag;
			pceb_ReasonName.Properties.ReadOnly = !flag;
            if (drStatus!=null)
            { 
                // A saved sheet (SheetID other than -1) follows the flag for both storages. A new
                // sheet keeps whatever NewSheet set, which makes them read-only.
                if (drStatus["SheetID"].ToString() != "-1")
                {
                    pceb_ReceiveStorageName.Properties.ReadOnly = !flag;
                    pceb_SendStorageName.Properties.ReadOnly = !flag;
                }
            }
            else
            {
                pceb_ReceiveStorageName.Properties.ReadOnly = !flag;
                pceb_SendStorageName.Properties.ReadOnly = !flag;
            }
            
			pceb_ReceiveLoc.Properties.ReadOnly = true;
			txt_Address.Properties.ReadOnly=!flag;
			txt_Description.Properties.ReadOnly=!flag;
			txt_Remark.Properties.ReadOnly=!flag;
			txtConfirmRemark.Properties.ReadOnly = !flag;
			pceb_SheetProperty.Properties.ReadOnly=!flag;
			txt_YourRef.Properties.ReadOnly = !flag;
			txt_MyRef.Properties.ReadOnly = !flag;
			btn_SendFromGoods.Enabled=flag;
			btn_ResetNO.Enabled=flag;
			btn_Clear.Enabled=flag;
			btn_SendFromCase.Enabled=flag;
			btn_SendFromSto.Enabled=flag;
			btn_Batch.Enabled=flag;
			btn_DeleteZero.Enabled=flag;
			btn_3PL.Enabled=flag;
			btn_Init3PL.Enabled=flag;
			btn_3PLOK.Enabled=flag;
			btn_Discount.Enabled=flag;
			btn_SizeView.Enabled=flag;
			btn_SizeView.Enabled=flag;

			// These status rules run after the flag-based settings, so the three 3PL buttons end
			// up depending on StatusID 0 and not on the flag.
			btn_OK.Enabled=iStatusID==0;
			btn_Cancel.Enabled=iStatusID==0;
			btn_UndoOK.Enabled=iStatusID==1;
			btn_UndoCancel.Enabled=iStatusID==2;
			btn_3PL.Enabled = iStatusID == 0;
			btn_Init3PL.Enabled = iStatusID == 0;
			btn_3PLOK.Enabled = iStatusID == 0;

			ce_Send.Enabled = false;
            // Direct delivery is only offered at StatusID 0 with the permission and option "1010"
            // set to "y". For an unsaved sheet, the receive location becomes editable only while
            // the box is ticked.
            if (PermissionManage.Permission("25050021", false) && SysOptionManage.GetStringOption("1010").ToLower() == "y"&&iStatusID==0)
            {
                ce_Send.Enabled = true;
                if (drStatus["SheetID"].ToString() == "-1"  )
                {
                    this.pceb_ReceiveLoc.Properties.ReadOnly = !ce_Send.Checked;
                    
                this.pceb_ReceiveStorageName.PopupTypeStyle = PopupType.直配仓库名称;
                }

            }

			// Logistics statuses 4, 5 and 6 block Cancel and 3PL. Status 4 then enables 3PL and
			// Cancel again and blocks OK instead.
			if(iLogisticsStatusID==6 ||iLogisticsStatusID==5 ||iLogisticsStatusID==4)
			{
				btn_Cancel.Enabled=false;
				btn_3PL.Enabled=false;
			}
            
			if(iLogisticsStatusID==4)
			{
				btn_OK.Enabled=false;
				btn_3PL.Enabled=true;
				btn_Cancel.Enabled=true;
			}

			// The int overload must run after the bool overload, because it can unlock Quantity
			// for logistics status 5 after the flag has locked it.
			SetGridDetailColumn(flag);
			SetGridDetailColumn(iLogisticsStatusID);
			SetToolButton(flag);
			// Logistics statuses 1 to 3 lock all workflow buttons and cut the toolbar back to
			// help, search, refresh and navigation, replacing what SetToolButton just set.
			if(iLogisticsStatusID==1 || iLogisticsStatusID==2 ||iLogisticsStatusID==3)
			{
				btn_OK.Enabled=false;
				btn_Cancel.Enabled=false;
				btn_UndoOK.Enabled=false;
				btn_UndoCancel.Enabled=false;
				btn_3PL.Enabled=false;
				btn_3PLOK.Enabled=false;
				SetButton("Help,Table,Exit,Search,Refresh,First,Previous,Next,Last");
			}
			//如果已审批的直接配送单，先让业务部修改后再转换。
			if(iLogisticsStatusID!=4 && iLogisticsStatusID!=0)
				ce_Send.Enabled = false;
			// Permissions are applied last and only ever disable, so no earlier rule can re-enable
			// a button the user lacks rights for.
			SetPermission();
		}
		/// <summary>
		/// 是否有下列关系;
		/// </summary>
		/// <returns></returns>
		private bool GetIsRef()
		{
			if(bsMain.Current !=null)
			{
				DataRowView drv = bsMain.Current as DataRowView;
				// True only when no detail of the current sheet has both RefSheetID and
				// RefDetailID set, so SetControl reads "referenced" as both references being other
				// than -1. With no current sheet the result is false.
				DataRow[] rows =  ds.Tables[DetailTableName].Select("SheetID="+drv["SheetID"] + " and RefSheetID<>-1 and RefDetailID<>-1");
				return rows.Length==0;
			}
			return false;
		}
		#region 更改工具栏与权限
		/// <summary>
		/// Recomputes only the toolbar, from StatusID and GetEdit alone; unlike SetControl, it does
		/// not apply the logistics or option rules.
		/// </summary>
		public override void SetBarTool()
		{
			int iStatusID=-1;
			if(bsMain.Current !=null)
			{
				DataRowView drv = bsMain.Current as DataRowView;
				iStatusID = Convert.ToInt32(drv["StatusID"]);
			}
			bool flag=GetEdit(iStatusID,"25050999");
			SetToolButton(flag);
		}
		/// <summary>
		/// Builds the comma-separated button list for SetButton. Navigation and exit are always
		/// present, the edit buttons appear only when flag is true, and Print and Refresh depend on
		/// permissions.
		/// </summary>
		private void SetToolButton(bool flag)
		{
			string sql ="Help,Table,Exit,First,Previous,Next,Last";
			if(flag)
			{
				sql +=",Save,Add,Delete,Search";
			}
			if(PermissionManage.Permission("25050005",false))
			{
				sql +=",Print";
			}
			if(PermissionManage.Permission("25050999",false))
			{
				sql +=",Refresh";
			}
			SetButton(sql);
		}
		private void SetPermission()
		{
			if(!PermissionManage.Permission("25050001",false)) 
				btn_OK.Enabled=false;
			if(!PermissionManage.Permission("25050002",false))
				btn_UndoOK.Enabled=false;
			if(!PermissionManage.Permission("25050003",false))
				btn_Cancel.Enabled=false;
			if(!PermissionManage.Permission("25050004",false))
				btn_UndoCancel.Enabled=false;
			if(!PermissionManage.Permission("25050005",false))
				btn_Print.Enabled=false;
			if(!PermissionManage.Permission("25050006",false))
				btnPrintView.Enabled=false;
			if(!PermissionManage.Permission("25050007",false))
				btnDocPrint.Enabled=false;
			if(!PermissionManage.Permission("25050008",false))
				btn_SendFromGoods.Enabled=false;
			if(!PermissionManage.Permission("25050009",false))
				btn_SendFromCase.Enabled=false;
			if(!PermissionManage.Permission("25050010",false))
				btn_DeleteZero.Enabled=false;
			if(!PermissionManage.Permission("25050011",false))
				btn_SizeView.Enabled=false;
			if(!PermissionManage.Permission("25050012",false))
				btn_SendFromSto.Enabled=false;
			if(!PermissionManage.Permission("25050013",false))
				btn_Copy.Enabled=false;
			if(!PermissionManage.Permission("25050014",false))
				btn_3PL.Enabled=false;
			if(!PermissionManage.Permission("25050015",false))
				btn_Init3PL.Enabled=false;
			if(!PermissionManage.Permission("25050016",false))
				btn_3PLOK.Enabled=false;
			if(!PermissionManage.Permission("25050017",false))
				btn_Discount.Enabled=false;
			if(!PermissionManage.Permission("25050018",false))
				btn_Batch.Enabled=false;
			if(!PermissionManage.Permission("25050019",false))
				btn_ResetNO.Enabled=false;
			if(!PermissionManage.Permission("25050020",false))
				btn_Clear.Enabled=false;
		}
		#endregion

		private void SetGridDetailColumn(bool flag)
		{
			popbtn_GCodeCode.ReadOnly=!flag;
			colGCodeCode.OptionsColumn.ReadOnly=!flag;
			colQuantity.OptionsColumn.ReadOnly=!flag;
			colDiscount.OptionsColumn.ReadOnly=!flag;
			colDiscPrice.OptionsColumn.ReadOnly=!flag;
			colAmount.OptionsColumn.ReadOnly=!flag;
		}
		private void SetGridDetailColumn(int logisticsStatusID)
		{
			if(logisticsStatusID==5)
			{
				colQuantity.OptionsColumn.ReadOnly = false;
			}
		}
		#region 换单
		/// <summary>
		/// Navigation happens only when DataSetChange does not return 2; bsMain_PositionChanged
		/// then loads the new sheet's details.
		/// </summary>
		public override void First()				{if(DataSetChange()!=2)bsMain.MoveFirst();}
		public override void Previous()			{if(DataSetChange()!=2)bsMain.MovePrevious();}
		public override void Next()				{if(DataSetChange()!=2)bsMain.MoveNext();}
		public override void Last()				{if(DataSetChange()!=2)bsMain.MoveLast();}
		#endregion
		#region 编辑工具
		public override void Add()				{AddNewDetail();}
		/// <summary>
		/// Returns true even when nothing was added (no current sheet, or StatusID not 0); false
		/// means an exception occurred. A new row gets the next DetailID and ShowOrder for its
		/// sheet, a Discount of 100 and an empty goods code.
		/// </summary>
		private bool AddNewDetail()
		{
			try
			{
				if(bsMain.Current !=null)
				{
					DataRowView bsView =	(DataRowView)bsMain.Current;
					if(Convert.ToInt32(bsView["StatusID"])==0)
					{
						DataRow drNew =	ds.Tables[DetailTableName].NewRow();
						drNew["SheetID"] = bsView["SheetID"];
						drNew["DetailID"] = GetMaxID("DetailID",drNew["SheetID"].ToString());
						drNew["GCodeID"] = -1;
						drNew["GCodeCode"] = "";
						drNew["GoodsName"]=""; 
						drNew["Unit"] = "";
						drNew["Price"] = 0;
						drNew["Discount"] = 100;
						drNew["Quantity"] = 0;
						drNew["ShowOrder"] = GetMaxID("ShowOrder",drNew["SheetID"].ToString());
						ds.Tables[DetailTableName].Rows.Add(drNew);				
						gv_Detail.Focus();
						gv_Detail.MoveLast();
						gv_Detail.FocusedColumn = gv_Detail.Columns["GCodeCode"];
					}
				}
				return true;
			}
			catch
			{
				return false;
			}
		}
		private int GetMaxID(string filedname,string sheetID)
		{
			int iMax	=0;
			DataRowView bsView =	(DataRowView)bsMain.Current;
			// Gets the maximum over this sheet's details only. With no matching rows Compute gives
			// DBNull, whose text is empty, so the first detail gets 1. Existing IDs 1, 2 and 5
			// give 6.
			object obj = ds.Tables[DetailTableName].Compute("max("+filedname+")","SheetID = '"+sheetID+"'") ;
			if(obj.ToString() !="")
			{
				iMax =Convert.ToInt32(obj);
			}
			return iMax+1;
		}
		private int GetMaxID()
		{
			int iMax	=0;
			// Maximum SheetID over all detail rows, or 0 when there are none; unlike the overload
			// above, no 1 is added.
			object obj = ds.Tables[DetailTableName].Compute("max(SheetID)","") ;
			if(obj.ToString() !="")
			{
				iMax =Convert.ToInt32(obj);
			}
			return iMax;
		}
		/// <summary>
		/// Removes only the focused detail row, after an OK/Cancel prompt, and only while the sheet
		/// is at StatusID 0.
		/// </summary>
		public override void Delete()
		{
			if(bsMain.Current !=null)
			{
				DataRowView bsView =	(DataRowView)bsMain.Current;
				if(bsDetail.Current !=null)
				{
					if(Convert.ToInt32(bsView["StatusID"])==0)
					{
						DialogResult dr = MessageBox.Show("您确定删除吗?","系统提示",MessageBoxButtons.OKCancel,MessageBoxIcon.Asterisk);
						if(dr == DialogResult.OK){bsDetail.RemoveCurrent();}
					}
				}
			}
		}
		#endregion

		#region 打印
		private void btn_Print_Click(object sender, System.EventArgs e)
		{
			Print();
		}

		private void btnPrintView_Click(object sender, EventArgs e)
		{
				
		}

		private void btnDocExport_Click(object sender, EventArgs e)
		{
				
		}

		public override void Print()
		{
			if(bsMain.Current==null) return;
			int index = DataSetChange();
			// The print dialog opens only when DataSetChange returns neither 1 nor 2.
			if(index!=2 && index!=1)
			{
                msgForm = new MessageBoxForm_H("调拨接收单打印", "25050");
				msgForm.PrintEvents +=new MessageBoxForm_H.PrintEvent(PrintEvent);
				msgForm.ShowDialog();
			}
		}

		/// <summary>
		/// 打印方法
		/// </summary>
		private void PrintEvent()
		{
			// On Cancel the dialog is left open; on any other result printing runs and the dialog
			// is then closed.
			if(msgForm._DialogResult == MyDialogResult.Cancel)//取消
			{
				return;
			}
			else //确定
			{
				// GetHashCode of an int-backed enum is its numeric value, so op receives the
				// dialog result's number.
				PrintAndSetting(msgForm._DialogResult.GetHashCode(),msgForm.PlateSet);
				msgForm.Close();
			}
		}

		/// <summary>
		///打印方法
		/// </summary>
		/// <param name="op">预览或者直接打印标示</param>
		/// <param name="PlateSet">纸张设定</param>
		private void PrintAndSetting(int op,int PlateSet)
		{
			DataRowView drv  = bsMain.Current as DataRowView;
			// When op is 0, PrintCount is incremented and saved before the report is produced; a
			// DBNull count counts as 0, so the first such print stores 1.
			if(op==0)
			{
				int printCount = 0;
				if(!(drv["PrintCount"] is DBNull))
				{
					printCount = Convert.ToInt32(drv["PrintCount"]);
				}
				drv["PrintCount"] = printCount+1;
				Save(false);//保存数据
			}
			string report = "";
			// PlateSet 1 selects the narrow layout, and any other value selects the wide one. The
			// report receives the SheetID as its only parameter.
			if(PlateSet == 1)//窄版
			{
				report = "R025.M050.R25050";
			}
			else //宽版
			{
				report = "R025.M050.R25050_H";
			}
			DevPrint.PrintDevReport(op,report,new object[]{drv["SheetID"].ToString()});
		}
		#endregion

		#region 单据的增加，保存，刷新等功能
		public override bool NewSheet()
		{
			try
			{
				// A sheet is created only when the main table is empty, so calling this with
				// loaded data does nothing and still returns true.
				if(ds.Tables[MainTableName].Rows.Count ==0)//查询的结果集中没有数据
				{
					DataRow drNew = ds.Tables[MainTableName].NewRow();
					// SheetID -1 marks the sheet as unsaved; CreateNewSheet and SetControl both
					// test for this value.
					drNew["SheetID"]	 = -1;
					drNew["SheetCode"]	 = "";
					if(de_SheetDate.EditValue != null && de_SheetDate.Text.Trim() !="")
					{
						drNew["SheetDate"]	 = de_SheetDate.EditValue;
					}
					else
					{
						drNew["SheetDate"]	 = ClientSys.User.DDate;
					}
					if(de_PeriodDate.EditValue != null && de_PeriodDate.Text.Trim() !="")
					{
						drNew["PeriodDate"]	 = de_PeriodDate.EditValue;
					}
					else
					{
						drNew["PeriodDate"]	 = ClientSys.User.DDate;
					}
					drNew["AccDate"]	 = DBNull.Value;
					// Reason and storages are copied from their pickers when these show text;
					// otherwise the ID is -1 and the name is empty.
					if(pceb_ReasonName.EditValue != null && pceb_ReasonName.Text.Trim() !="")
					{
						drNew["ReasonID"]	 =pceb_ReasonName.ValueList["ReasonID"];
						drNew["ReasonName"]	 =pceb_ReasonName.ValueList["ReasonName"];
					}
					else
					{
						drNew["ReasonID"]	 = -1;
						drNew["ReasonName"]	 = "";
					}
					if(pceb_SendStorageName.EditValue != null && pceb_SendStorageName.Text.Trim() !="")
					{
						drNew["SendStorageID"] = pceb_SendStorageName.ValueList["SendStorageID"];
						drNew["SendStorageName"] = pceb_SendStorageName.ValueList["SendStorageName"];
					}
					else
					{
						drNew["SendStorageID"] = -1;
						drNew["SendStorageName"] = "";
					}
					if(pceb_ReceiveStorageName.EditValue != null && pceb_ReceiveStorageName.Text.Trim() !="")
					{
						drNew["ReceiveStorageID"] = pceb_ReceiveStorageName.ValueList["ReceiveStorageID"];
						drNew["ReceiveStorageName"] = pceb_ReceiveStorageName.ValueList["ReceiveStorageName"];
					}
					else
					{
						drNew["ReceiveStorageID"]	 = -1;
						drNew["ReceiveStorageName"]	 = "";
					}
					drNew["LogisticsStatusID"]	 = 0;
					drNew["MakerID"]	 = User.UserID;
					drNew["MakerName"]	 = User.UserName;
					drNew["AuditorID"]	 = -1;
					drNew["AuditorName"]	 = "";
					drNew["SheetLocID"]	 = User.LocationID;
					drNew["StatusID"]	 = 0;
					drNew["Address"]	 = txt_Address.Text;
					drNew["Description"]	 = txt_Description.Text;
					drNew["Remark"]	 = txt_Remark.Text;
					drNew["YourRef"] = txt_YourRef.Text;
					drNew["MyRef"] = txt_MyRef.Text;
					drNew["IsComplete"] = false;
					drNew["Quantity"]	 = 0;
					drNew["Amount"]	 = 0;
					pceb_SheetProperty.GetDefaultValue(PopupType.门店类型);
					drNew["SheetPropertyID"]	 = pceb_SheetProperty.ValueList["SheetPropertyID"];
					drNew["SheetPropertyCode"]	 = pceb_SheetProperty.ValueList["SheetPropertyCode"];
					drNew["SheetPropertyName"]	 = pceb_SheetProperty.ValueList["SheetPropertyName"];
					drNew["SendLocID"]	 = ClientSys.User.LocationID;
					drNew["ReceiveLocID"]	 = ClientSys.User.LocationID;
					drNew["ReceiveLocCode"]  = ClientSys.User.LocationCode;
					drNew["ReceiveLocName"]  = ClientSys.User.LocationShortName;
					drNew["IsTransfer"]	 = false;
					ds.Tables[MainTableName].Rows.Add(drNew);
					// Adds the first detail, which works because the new main row has StatusID 0
					// and becomes current.
					AddNewDetail();//新增加一条明细
					//接收仓库为门店仓库
					pceb_ReceiveStorageName.PopupTypeStyle = PopupType.门店名称;
					pceb_ReceiveLoc.Properties.ReadOnly = true;
					pceb_SendStorageName.Properties.ReadOnly=true;
					pceb_ReceiveStorageName.Properties.ReadOnly=true;
					pceb_ReceiveLoc.Properties.ReadOnly = !ce_Send.Checked;
					// For direct delivery the receive location is cleared to -1 so the user must
					// choose one; it defaults to the user's own location otherwise.
					if(ce_Send.Checked)
					{
						if(bsMain.Current!=null)
						{
							DataRowView drv= bsMain.Current as DataRowView;
							drv["ReceiveLocID"]   = -1;
							drv["ReceiveLocCode"] = "";
							drv["ReceiveLocName"] = "";
						}
					}
				}
				return true;
			}
			catch
			{
				return false;
			}				
		}
		public override bool CreateNewSheet()
		{
			try
			{
				if(bsMain.Current!=null)
				{
					DataRowView dr = (DataRowView)bsMain.Current;
					// Only an unsaved sheet gets an ID. Detail rows still holding SheetID -1 are
					// re-keyed to the generated ID so they stay linked to their main row.
					if(Convert.ToInt32(dr["SheetID"])==-1)
					{
						string[] sheets = CreateSheetCode();    //取得8位NO
						dr["SheetID"]=sheets[0];				//SheetID
						dr["SheetCode"]=sheets[1];				//SheetCode
						DataRow[] drDesigns = ds.Tables[DetailTableName].Select("SheetID = -1");
						for(int i=0;i<drDesigns.Length;i++)
						{
							drDesigns[i]["SheetID"] = dr["SheetID"];
						}
						AddEvent("25050","调拨接收单",dr["SheetID"].ToString(),dr["SheetCode"].ToString(),0,"");
					}
				}
			}
			catch
			{
				// Any exception returns false without calling the base save.
				return false;
			}
			return base.CreateNewSheet();
		}
		private string[] CreateSheetCode()
		{
			// The serial number is expected as "id,code" text: element 0 becomes SheetID and
			// element 1 SheetCode.
			object obj = da.GetSerialNumber(ClientSys.User.HostName,Convert.ToInt32( ClientSys.User.LocationID),MainTableName);
			string s= obj.ToString();
			string[] retVal=s.Split(new char[] { ',' });
			return retVal;
		}
		public override void Clear()
		{
			if(bsMain.Current !=null)
			{
				DataRowView curr= (DataRowView)bsMain.Current ;
				// Only a StatusID 0 sheet is checked for pending changes; a result of 2 cancels
				// the clear, and any other case clears the whole dataset.
				if(Convert.ToInt32(curr["StatusID"].ToString())==0)
				{
					if(DataSetChange()==2)
					{
						return ;
					}
				}
			}
			ds.Clear();
		}
		public override void Refresh()
		{
			if(ds!=null)
			{
				// A failed save stops the refresh so that unsaved edits are not lost. Otherwise
				// the data is cleared and replaced with one new empty sheet, and direct delivery
				// is unticked.
				if(Save(true)==Save_Result.SavedFailed) return;
				ds.Clear();
                NewSheet();
				ce_Send.Checked = false;
			}
		}
		#endregion

    }
}
