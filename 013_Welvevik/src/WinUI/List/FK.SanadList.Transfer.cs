/*
 * Loads records and their detail lines through m_SanadDA into two DevExpress grids, running each
 * query on a worker thread and finishing on the UI thread. RefreshSanadGrid fills the upper grid
 * from a master-detail DataSet and builds a new detail view on each call. RefreshSanadDownGrid
 * shows the lines of one chosen record in the lower grid. Both methods restore any saved XML
 * layout first and then apply captions and visibility, so the settings in code override the file.
 * Some columns are hidden unless SplashForm._Kit contains "mhaz" or "merge".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using EllaLin;
using Welvevik.WinUI.Forms;

namespace Welvevik.WinUI.List
{
	public partial class TransferAsnadList : MySimpleBaseList
	{
		// Counts lower-grid loads, so only the latest one is applied to the lower grid.
		int SanadDownGridLoadNumber;
		/// <summary>
		/// Shows the loading panel, fetches the lines of mySanad.SanadId, then binds and styles the
		/// lower grid; mySanad must not be null. If calls 1 and 2 overlap and call 1 finishes last,
		/// it holds number 1 while the field holds 2, so it returns without binding.
		/// </summary>
		private async void RefreshSanadDownGrid(SanadDATA mySanad)
		{
			gridView_Down.ShowLoadingPanel();
			gridView_Down.ViewCaption = "لیست ردیفهای سند شماره ثابت  " + mySanad.SanadId;
			DataSet myDataSet;
			// The counter is taken on the UI thread before the await, so every call gets a
			// distinct number and the field always holds the newest request.
			int myDownLoadNumber = ++SanadDownGridLoadNumber;
			try
			{
				// The query runs off the UI thread, and the WinForms context resumes the code
				// after the await on the UI thread, so the grid calls below are allowed. A query
				// exception is rethrown here, and the rows already shown are kept.
				myDataSet = await System.Threading.Tasks.Task.Run(() => GetSanadDownData(mySanad.SanadId));
			}
			catch (Exception ex)
			{
				gridView_Down.HideLoadingPanel();
				XtraMessageBox.Show(this, ex.Message);
				return;
			}
			// A load overtaken by a newer one is dropped, so the lines match the caption.
			if (myDownLoadNumber != SanadDownGridLoadNumber)
				return;
			gridView_Down.HideLoadingPanel();
			gridControl_Down.DataSource = myDataSet.Tables["SanadDetailDT"];
			gridControl_Down.ForceInitialize();

			// PopulateColumns rebuilds the columns from the bound table, so the layout restore and
			// all the column settings must come after it.
			gridView_Down.PopulateColumns(gridControl_Down.DataSource);
			try
			{
				// This restores the control's main view, and the lines after it override whatever
				// SanadId or caption settings the file holds.
				if (File.Exists(myTransferAsnadSanadDownGridViewLayoutFileName))
				{
					gridControl_Down.MainView.RestoreLayoutFromXml(myTransferAsnadSanadDownGridViewLayoutFileName);
				}
				// Any failure in this block, such as a missing column, is caught below and leaves
				// the rest of the settings unapplied.
				gridView_Down.Columns["SanadId"].Visible = false;
				gridView_Down.Columns["SanadId"].OptionsColumn.AllowShowHide = false;
				gridView_Down.Columns["SanadId"].OptionsFilter.AllowFilter = false;

				// IndexOf returns -1 when "mhaz" is absent from _Kit; the column is then hidden
				// and cannot be shown again or filtered by the user.
				if (SplashForm._Kit.IndexOf("mhaz") < 0)
				{
					gridView_Down.Columns["ExpenseCenterName"].Visible = false;
					gridView_Down.Columns["ExpenseCenterName"].OptionsColumn.AllowShowHide = false;
					gridView_Down.Columns["ExpenseCenterName"].OptionsFilter.AllowFilter = false;
				}
				gridView_Down.Columns["SarfaslCode"].Caption = "کد سرفصل";
				gridView_Down.Columns["SarfaslName"].Caption = "نام سرفصل";
				gridView_Down.Columns["CommentLine"].Caption = "شرح سند";
				gridView_Down.Columns["Bed"].Caption = "بدهکار";
				gridView_Down.Columns["Bes"].Caption = "بستانکار";
				gridView_Down.Columns["ExpenseCenterName"].Caption = "نام مرکز هزینه";

				gridView_Down.OptionsView.ShowFooter = true;

				gridView_Down.OptionsView.RowAutoHeight = true;
				gridView_Down.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);

				gridView_Down.OptionsBehavior.Editable = false;
				gridView_Down.OptionsBehavior.ReadOnly = true;
				gridView_Down.OptionsBehavior.ParmidaSearchArabicSupport = false;

				gridView_Down.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
				gridView_Down.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
				gridView_Down.Appearance.HeaderPanel.Options.UseTextOptions = true;

				gridView_Down.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);

				gridView_Down.RowHeight = 30;
			}
			catch (Exception e)
			{
				XtraMessageBox.Show(this, e.Message);
			}
		}

		/// <summary>
		/// Runs on a worker thread through Task.Run, so it reads only the id and touches no
		/// controls.
		/// </summary>
		private DataSet GetSanadDownData(int sanadid)
		{
			return m_SanadDA.FindDownDTOByDapper(sanadid);
		}

		/// <summary>
		/// Reloads the upper grid, links detail rows to each record, rebuilds the detail view,
		/// restores layouts and then refocuses the row at focusedRowHandle.
		/// </summary>
		private async void RefreshSanadGrid(int focusedRowHandle)
		{
			gridView1.ShowLoadingPanel();
			gridView1.ViewCaption = Text;
			DataSet myDataSet;
			try
			{
				// This query uses the filter in myWhereStr and runs off the UI thread in the same
				// way as the lower grid's query.
				myDataSet = await System.Threading.Tasks.Task.Run(() => GetSanadData());
			}
			catch (Exception ex)
			{
				gridView1.HideLoadingPanel();
				XtraMessageBox.Show(this, ex.Message);
				return;
			}
			gridView1.HideLoadingPanel();
			var parentColumn = myDataSet.Tables["SanadDT"].Columns["SanadId"];
			var childColumn = myDataSet.Tables["SanadDetailDT"].Columns["SanadId"];
			// The relation name must match the LevelTree node added below so that detail rows
			// appear under each record. By default Add also creates constraints, so each SanadId
			// in the detail table must exist in the master table. A new DataSet is returned on
			// every call, so the name never clashes.
			myDataSet.Relations.Add("MasterDetail", parentColumn, childColumn);

			gridControl1.DataSource = myDataSet.Tables["SanadDT"];
			gridControl1.ForceInitialize();

			gridView1.PopulateColumns(gridControl1.DataSource);

			// A new detail view is built on every refresh, so the event handlers are attached to
			// that fresh instance rather than accumulating on one view; the previous view and its
			// level node are removed first.
			if (gridViewDetail != null)
			{
				// Clearing removes every level node, and the new view is registered again below.
				gridControl1.LevelTree.Nodes.Clear();
				gridViewDetail.CustomColumnDisplayText -= GridViewDetail_CustomColumnDisplayText;
				gridViewDetail.CustomDrawFooterCell -= GridViewDetail_CustomDrawFooterCell;
				gridViewDetail.CustomDrawRowIndicator -= GridViewDetail_CustomDrawRowIndicator;
				gridViewDetail.Dispose();
			}
			gridViewDetail = new GridView(gridControl1);
			gridControl1.LevelTree.Nodes.Add("MasterDetail", gridViewDetail);
			gridViewDetail.ViewCaption = "لیست اقلام سند";
			gridViewDetail.OptionsSelection.EnableAppearanceFocusedCell = false;
			gridViewDetail.CustomColumnDisplayText += GridViewDetail_CustomColumnDisplayText;
			gridViewDetail.CustomDrawFooterCell += GridViewDetail_CustomDrawFooterCell;
			gridViewDetail.CustomDrawRowIndicator += GridViewDetail_CustomDrawRowIndicator;

			// The columns come straight from the detail table because the view is not bound to
			// data until a row is expanded.
			gridViewDetail.PopulateColumns(myDataSet.Tables["SanadDetailDT"]);

			gridViewDetail.OptionsView.ShowFooter = true;

			gridViewDetail.OptionsView.RowAutoHeight = true;
			gridViewDetail.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);

			gridViewDetail.OptionsBehavior.Editable = false;
			gridViewDetail.OptionsBehavior.ReadOnly = true;
			gridViewDetail.OptionsBehavior.ParmidaSearchArabicSupport = false;

			gridViewDetail.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
			gridViewDetail.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
			gridViewDetail.Appearance.HeaderPanel.Options.UseTextOptions = true;

			gridViewDetail.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);

			gridViewDetail.RowHeight = 30;

			try
			{
				if (File.Exists(myTransferAsnadSanadGridViewLayoutFileName))
				{
					// A saved layout decides whether SanadNumber1 and SanadNumber2 are shown; they
					// are hidden by default only when no layout file exists.
					gridControl1.MainView.RestoreLayoutFromXml(myTransferAsnadSanadGridViewLayoutFileName);
				}
				else
				{
					gridView1.Columns["SanadNumber1"].Visible = false;
					gridView1.Columns["SanadNumber2"].Visible = false;
				}
				if (File.Exists(myTransferAsnadSanadGridViewDetailLayoutFileName))
				{
					// The detail layout can be restored only after PopulateColumns has created the
					// columns it refers to.
					gridViewDetail.RestoreLayoutFromXml(myTransferAsnadSanadGridViewDetailLayoutFileName);
				}
				
				gridView1.Columns["SanadId"].Caption = "شماره ثابت سند";
				gridView1.Columns["SanadDate"].Caption = "تاریخ سند";
				gridView1.Columns["SanadTime"].Caption = "زمان سند";
				gridView1.Columns["Comment"].Caption = "شرح سند";
				gridView1.Columns["SanadNumber1"].Caption = "بخش عدد صحیح شماره سند";
				gridView1.Columns["SanadNumber2"].Caption = "بخش ممیزی شماره سند";
				gridView1.Columns["SanadNumber"].Caption = "شماره سند";
				gridView1.Columns["SaveFromInvoice"].Caption = "سند منتج از درج فاکتور";
				gridView1.Columns["SaveFromAuto"].Caption = "سند اتوماتیک";
				gridView1.Columns["UserName"].Caption = "نام کاربر";
				gridView1.Columns["StatusName"].Caption = "وضعیت";
				gridView1.Columns["AtfNumber"].Caption = "شماره عطف";
				gridView1.Columns["MergeSanad_Number"].Caption = "شماره سند ادغامی";
				gridView1.Columns["MergeSanad_Date"].Caption = "تاریخ سند ادغامی";

				gridView1.Columns["SanadId"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
				gridView1.Columns["SanadId"].AppearanceCell.Options.UseTextOptions = true;
				gridView1.Columns["SanadNumber"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
				gridView1.Columns["SanadNumber"].AppearanceCell.Options.UseTextOptions = true;

				// A VisibleIndex of -1 hides End_Save, and the two lines after it stop the user
				// from showing or filtering it.
				gridView1.Columns["End_Save"].VisibleIndex = -1;
				gridView1.Columns["End_Save"].OptionsColumn.AllowShowHide = false;
				gridView1.Columns["End_Save"].OptionsFilter.AllowFilter = false;

				gridViewDetail.Columns["SanadId"].Visible = false;
				gridViewDetail.Columns["SanadId"].OptionsColumn.AllowShowHide = false;
				gridViewDetail.Columns["SanadId"].OptionsFilter.AllowFilter = false;
				gridViewDetail.Columns["SarfaslCode"].Caption = "کد سرفصل";
				gridViewDetail.Columns["SarfaslName"].Caption = "نام سرفصل";
				gridViewDetail.Columns["CommentLine"].Caption = "شرح سند";
				gridViewDetail.Columns["Bed"].Caption = "بدهکار";
				gridViewDetail.Columns["Bes"].Caption = "بستانکار";
				gridViewDetail.Columns["ExpenseCenterName"].Caption = "نام مرکز هزینه";
				if (SplashForm._Kit.IndexOf("mhaz") < 0)
				{
					gridViewDetail.Columns["ExpenseCenterName"].Visible = false;
					gridViewDetail.Columns["ExpenseCenterName"].OptionsColumn.AllowShowHide = false;
					gridViewDetail.Columns["ExpenseCenterName"].OptionsFilter.AllowFilter = false;
				}

				// The merge columns are shown only when _Kit contains "merge", in the same way as
				// the "mhaz" check.
				if (SplashForm._Kit.IndexOf("merge") < 0)
				{
					gridView1.Columns["MergeSanad_Number"].Visible = false;
					gridView1.Columns["MergeSanad_Number"].OptionsColumn.AllowShowHide = false;
					gridView1.Columns["MergeSanad_Number"].OptionsFilter.AllowFilter = false;
					gridView1.Columns["MergeSanad_Date"].Visible = false;
					gridView1.Columns["MergeSanad_Date"].OptionsColumn.AllowShowHide = false;
					gridView1.Columns["MergeSanad_Date"].OptionsFilter.AllowFilter = false;
				}

				if (gridView1.DataRowCount > 0)
				{
					// A handle equal to DataRowCount lies one past the last row. For example,
					// focus on handle 9 of 10 rows becomes 9 of 9 rows after a delete, so focus
					// moves to 8.
					if (focusedRowHandle == gridView1.DataRowCount)
					{
						gridView1.FocusedRowHandle = focusedRowHandle - 1;
					}
					else
					{
						gridView1.FocusedRowHandle = focusedRowHandle;
					}
				}
			}
			catch (Exception e)
			{
				XtraMessageBox.Show(this, e.Message);
			}
		}

		/// <summary>
		/// Called on a worker thread; myWhereStr is read there, so it should not be changed while a
		/// load is running.
		/// </summary>
		private DataSet GetSanadData()
		{
			return m_SanadDA.FindDatasetDTO(myWhereStr);
		}
	}
}
