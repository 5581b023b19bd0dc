/*
 * Edits one name record in a small dialog. The parameterless constructor prepares a blank record
 * to insert, and the other loads an existing record to edit; NewMode then chooses between Insert
 * and Update on save. Four navigator overrides move the focused row of the NesbatList grid, reload
 * that row's record by its NesbatId cell and switch the form to edit mode. Both buttons check the
 * name, look for duplicates in new mode and write through m_NesbatDA. One then clears the form and
 * reloads the grid, and the other closes it. The toolbar layout is restored on load and saved on
 * close, per user.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.WinUI.List;
using System.Collections.Generic;
using System.Linq;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;
using System.Threading.Tasks;

namespace Welvevik.WinUI.Forms
{
    public partial class NesbatForm : MyNavigatedBasedForm
    {
	/// <summary>
	/// Record being edited. It is replaced by each navigation and after each save from the confirm
	/// button.
	/// </summary>
	public NesbatDATA Nesbat_Data;
	NesbatDA m_NesbatDA;
	private bool _Error;
	/// <summary>
	/// True means a save inserts and false means it updates.
	/// </summary>
	private bool NewMode;
	public NesbatForm()
	{
	    InitializeComponent();
	    NewMode = true;
	    m_NesbatDA = new NesbatDA();
	    Text = "معرفی نسبت فامیلی";
	    Nesbat_Data = new NesbatDATA();
		
	}
	public NesbatForm(NesbatDATA Nesbat)
	{
	    InitializeComponent();
	    m_NesbatDA = new NesbatDA();
	    NewMode = false;
	    Text = "اصلاح نسبت فامیلی";
	    Nesbat_Data = Nesbat;
	    textEdit_NesbatName.Text = Nesbat_Data.NesbatName;
	}
		
	/// <summary>
	/// Each user gets a separate layout file built from the user id, so user 7 gets
	/// barManagerInNesbatForm7.xml in the save folder.
	/// </summary>
	private string myBarLayout = SplashForm.mySaveLayoutPath + "\\" + "barManagerInNesbatForm" + HomePageForm.CurrentUser_Data.UserId + ".xml";
	private void NesbatForm_Load(object sender, EventArgs e)
	{

	    barStaticItem_TitleText.Caption = this.Text;
	    // When no file exists yet, the designer layout is kept.
	    if(System.IO.File.Exists(myBarLayout))
		barManager1.RestoreLayoutFromXml(myBarLayout);
	    // The navigator bar shows only when an existing record is being edited.
	    bar1.Visible = !NewMode;
	    textEdit_NesbatName.Select();
	    // IndexOf must return more than 0, so "TopMost" counts only when it appears after the
	    // first character of _Kit.
	    if(SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
	    {
		TopMost = true;
	    }
	}
	private void NesbatForm_FormClosed(object sender, FormClosedEventArgs e)
	{
	    // A failed save is shown in a message instead of being thrown, so the close still
	    // completes.
	    try
	    {
		barManager1.SaveLayoutToXml(myBarLayout);
	    }
	    catch(Exception ex)
	    {
		XtraMessageBox.Show(this, ex.Message);
	    }
	}
	/// <summary>
	/// Each of the four navigators moves the grid focus and then loads the newly focused row.
	/// </summary>
	protected override void barButtonItem_Last_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
	    if (NesbatList.DvDataGridView.RowCount > 0)
	    {
		NewMode = false;
		NesbatList.DvDataGridView.MoveLast();
		int rowhandle = NesbatList.DvDataGridView.FocusedRowHandle;
		// The checks skip invalid handles, the auto-filter row and group rows, so only real data
		// rows are read.
		if (rowhandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle
			&& rowhandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle
			&& NesbatList.DvDataGridView.IsDataRow(rowhandle))
		{
		    // Only the id is taken from the grid's display text. The record is then fetched again
		    // through GetById, so the form shows stored values rather than grid values.
		    var id = Convert.ToInt32(NesbatList.DvDataGridView.GetRowCellDisplayText(NesbatList.DvDataGridView.FocusedRowHandle, NesbatList.DvDataGridView.Columns["NesbatId"]));
		    Nesbat_Data = m_NesbatDA.GetById(id);
		    textEdit_NesbatName.Text = Nesbat_Data.NesbatName;
		}
	    }
	}
	protected override void barButtonItem_Previous_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
	    if (NesbatList.DvDataGridView.RowCount > 0)
	    {
		NewMode = false;

		NesbatList.DvDataGridView.MovePrev();
		int rowhandle = NesbatList.DvDataGridView.FocusedRowHandle;
		if (rowhandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle
			&& rowhandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle
			&& NesbatList.DvDataGridView.IsDataRow(rowhandle))
		{
		    var id = Convert.ToInt32(NesbatList.DvDataGridView.GetRowCellDisplayText(NesbatList.DvDataGridView.FocusedRowHandle, NesbatList.DvDataGridView.Columns["NesbatId"]));
		    Nesbat_Data = m_NesbatDA.GetById(id);
		    textEdit_NesbatName.Text = Nesbat_Data.NesbatName;
		}
	    }
	}
	protected override void barButtonItem_First_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
	    if (NesbatList.DvDataGridView.RowCount > 0)
	    {
		NewMode = false;
		NesbatList.DvDataGridView.MoveFirst();
		int rowhandle = NesbatList.DvDataGridView.FocusedRowHandle;
		if (rowhandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle
			&& rowhandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle
			&& NesbatList.DvDataGridView.IsDataRow(rowhandle))
		{
		    var id = Convert.ToInt32(NesbatList.DvDataGridView.GetRowCellDisplayText(NesbatList.DvDataGridView.FocusedRowHandle, NesbatList.DvDataGridView.Columns["NesbatId"]));
		    Nesbat_Data = m_NesbatDA.GetById(id);
		    textEdit_NesbatName.Text = Nesbat_Data.NesbatName;
		}
	    }
	}
	protected override void barButtonItem_Next_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
	    if (NesbatList.DvDataGridView.RowCount > 0)
	    {
		NewMode = false;

		NesbatList.DvDataGridView.MoveNext();
		int rowhandle = NesbatList.DvDataGridView.FocusedRowHandle;
		if (rowhandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle
			&& rowhandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle
			&& NesbatList.DvDataGridView.IsDataRow(rowhandle))
		{
		    var id = Convert.ToInt32(NesbatList.DvDataGridView.GetRowCellDisplayText(NesbatList.DvDataGridView.FocusedRowHandle, NesbatList.DvDataGridView.Columns["NesbatId"]));
		    Nesbat_Data = m_NesbatDA.GetById(id);
		    textEdit_NesbatName.Text = Nesbat_Data.NesbatName;
		}
	    }
	}
	private void simpleButton_Taeed_Click(object sender, EventArgs e)
	{
	    // The flag is reset on every click, so an earlier failure does not block this save.
	    _Error = false;
	    if(textEdit_NesbatName.Text.Trim() == "")
	    {
		dxErrorProvider1.SetError(textEdit_NesbatName, "لطفا نام نسبت را وارد کنید ");
		_Error = true;
	    }
	    // True means saving may go ahead. It becomes false only when the name already exists in
	    // new mode.
	    var _FldrWithSameName = true;
	    // Quotes are doubled, so a name like O'Neil becomes 'O''Neil' inside the filter.
	    IList<NesbatDTO> dtoList = m_NesbatDA.FindDTO(" where NesbatName='" + textEdit_NesbatName.Text.Trim().Replace("'", "''") + "'");
	    // The duplicate check runs only in new mode, so an edit that keeps the same name still
	    // saves.
	    if((dtoList.Count > 0) && NewMode)
	    {
		XtraMessageBox.Show(this, "نام نسبت وارد شده ، تکراری است ");
		_FldrWithSameName = false;
	    }
	    if(!_Error) // has no error
	    {
		if(_FldrWithSameName)
		{
		    // Checks use the trimmed text, but the stored name comes from SafeFarsiStr applied to
		    // the text as entered.
		    Nesbat_Data.NesbatName = this.SafeFarsiStr(textEdit_NesbatName.Text);
		    if (NewMode)
			m_NesbatDA.Insert(Nesbat_Data);
		    else
		    {
			int rowAffected = 0;
			m_NesbatDA.Update(Nesbat_Data, out rowAffected);
			if (rowAffected != 0)
			    XtraMessageBox.Show(this, "نسبت مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح نسبت ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
			// After an update the form goes back to new mode, so the next entry in the cleared
			// form is inserted.
			NewMode = true;
		    }
		    // RefreshGrid is async void and returns at its first await, so the form is cleared
		    // before the grid reloads.
		    RefreshGrid();
		    textEdit_NesbatName.Text = "";
		    Nesbat_Data = new NesbatDATA();
		    textEdit_NesbatName.Select();
		}
	    }
	}
	private async void RefreshGrid()
	{

	    // FindDTO runs on a pool thread. The await then resumes on the UI thread, where the grid
	    // may be touched.
	    IList < NesbatDTO > data_list = await Task< IList < NesbatDTO >>.Run(() => GetData());
	    NesbatList.DvDataGridView.HideLoadingPanel();
	    NesbatList.DvGridControl.DataSource = data_list.ToArray();
	    NesbatList.DvGridControl.ForceInitialize();
	}
	private IList<NesbatDTO> GetData()
	{
	    // A blank filter is passed here, unlike the where clause used by the duplicate checks.
	    return (m_NesbatDA.FindDTO(" "));
	}

	/// <summary>
	/// Runs the same checks and save as the confirm button. A blank or duplicate name leaves the
	/// form open.
	/// </summary>
	private void simpleButton_Enseraf_Click(object sender, EventArgs e)
	{
	    _Error = false;
	    if(textEdit_NesbatName.Text.Trim() == "")
	    {
		dxErrorProvider1.SetError(textEdit_NesbatName, "لطفا نام نسبت را وارد کنید ");
		_Error = true;
	    }

	    var _FldrWithSameName = true;
	    IList<NesbatDTO> dtoList = m_NesbatDA.FindDTO(" where NesbatName='" + textEdit_NesbatName.Text.Trim().Replace("'", "''") + "'");
	    if((dtoList.Count > 0) && NewMode)
	    {
		XtraMessageBox.Show(this, "نام نسبت وارد شده ، تکراری است ");
		_FldrWithSameName = false;
	    }
	    if(!_Error) // has no error
	    {
		if(_FldrWithSameName) // has no FldrWithSameName
		{
		    Nesbat_Data.NesbatName = this.SafeFarsiStr(textEdit_NesbatName.Text);
		    if (NewMode)
			m_NesbatDA.Insert(Nesbat_Data);
		    else
		    {
			int rowAffected = 0;
			m_NesbatDA.Update(Nesbat_Data, out rowAffected);
			if (rowAffected != 0)
			    XtraMessageBox.Show(this, "نسبت مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح نسبت ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
			NewMode = true;
		    }
		    // Closing instead of resetting, so FormClosed saves the toolbar layout.
		    this.Close();
		}
	    }
	}
    }
}
