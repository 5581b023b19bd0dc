/*
 * A WinForms dialog that creates or edits one cake filling type, a name plus an amount added per
 * kilo of cake. The constructor chosen sets NewMode, which decides later whether a save calls
 * Insert or Update on CakeMaghzTypeDA. The first/previous/next/last bar buttons move the focused
 * row of CakeMaghzTypeList's grid and reload the form from the database by the id in that row,
 * which switches the form to edit mode. The confirm button saves, refreshes that grid and clears
 * the form for another entry, while the other button saves and then closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

using System.Linq.Expressions;
using DevExpress.XtraEditors.DXErrorProvider;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;

using System.Windows.Forms;
using System.IO;

namespace Welvevik.WinUI.Forms
{
	public partial class CakeMaghzTypeForm : MyNavigatedBasedForm
	{
		CakeMaghzTypeDA m_CakeMaghzTypeDA;
		public CakeMaghzTypeDATA CakeMaghzType_Data;
		bool _Error; bool NewMode;
		CommonDA m_CommonDA;
		/// <summary>
		/// Each user gets a separate layout file because the user id is part of the name; user 7
		/// reads and writes barManagerInCakeMaghzTypeForm7.xml under SplashForm.mySaveLayoutPath.
		/// </summary>
		string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInCakeMaghzTypeForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        /// <summary>
        /// The new-record constructor starts from an empty CakeMaghzTypeDATA, so its
        /// CakeMaghzTypeId is whatever that type defaults to until Insert runs.
        /// </summary>
        public CakeMaghzTypeForm()
		{
			InitializeComponent();
			m_CakeMaghzTypeDA = new CakeMaghzTypeDA();
			NewMode = true;
			CakeMaghzType_Data = new CakeMaghzTypeDATA();
			this.Text = "معرفی نوع مغز / میوه جدید";
			textEdit_CakeMaghzTypeName.Select();
		}

		/// <summary>
		/// The edit constructor keeps the caller's object itself, so the saves below write the new
		/// name and price into that same instance before calling Update.
		/// </summary>
		public CakeMaghzTypeForm(CakeMaghzTypeDATA myCakeMaghzTypedata)
		{
			InitializeComponent();
			m_CakeMaghzTypeDA = new CakeMaghzTypeDA();
			NewMode = false;
			CakeMaghzType_Data = myCakeMaghzTypedata;
			this.Text = "اصلاح مشخصات نوع مغز / میوه";
			FillForm(CakeMaghzType_Data);
			textEdit_CakeMaghzTypeName.Select();
		}

		private void FillForm(CakeMaghzTypeDATA myCakeMaghzTypedata)
		{
			textEdit_CakeMaghzTypeName.EditValue = myCakeMaghzTypedata.CakeMaghzTypeName;
			textEdit_PriceAddedValue.EditValue = myCakeMaghzTypedata.PriceAddedValue;
		}

		private void ClearMyForm()
		{
			textEdit_CakeMaghzTypeName.EditValue = "";
			// The price goes back to 0 rather than empty, which the save path would also have
			// turned into 0.
			textEdit_PriceAddedValue.EditValue = 0;
		}

        private void CakeMaghzTypeForm_Load(object sender, EventArgs e)
        {
            // The title text is copied here instead of in the constructor because the constructors
            // set this.Text after InitializeComponent.
            barStaticItem_TitleText.Caption = this.Text;
			
			if (File.Exists(myBarLayout))
			{
				// A saved layout is restored only if the file exists, so the first run for a user
				// keeps the designer layout.
				barManager1.RestoreLayoutFromXml(myBarLayout);
			}
			// bar1 is hidden while entering a new record and shown only in edit mode.
			bar1.Visible = !NewMode;
            //--------------
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        private void CakeMaghzTypeForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The layout is written on every close, and any exception is shown in a message
                // box instead of being thrown.
                barManager1.SaveLayoutToXml(myBarLayout);
			}
            catch (Exception _Err)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, _Err.Message);
            }

        }

		/// <summary>
		/// Each navigation handler does nothing on an empty grid; otherwise it moves focus, checks
		/// that the focused handle is a real data row and not the invalid or auto-filter row, then
		/// loads that record by id.
		/// </summary>
		protected override void barButtonItem_Last_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (CakeMaghzTypeList.DvDataGridView.RowCount > 0)
			{
				// Setting NewMode false means the next save updates the record that was navigated
				// to.
				NewMode = false;
				CakeMaghzTypeList.DvDataGridView.MoveLast();
                int currentHandle = CakeMaghzTypeList.DvDataGridView.FocusedRowHandle;
                if ((currentHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle) && (currentHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) && (CakeMaghzTypeList.DvDataGridView.IsDataRow(currentHandle)))
                {
					int _CakeMaghzTypeId;
					// The id is read from the cell's display text and parsed, so the
					// CakeMaghzTypeId column's display text has to be a plain integer for
					// Convert.ToInt32 to accept it.
					_CakeMaghzTypeId = Convert.ToInt32(CakeMaghzTypeList.DvDataGridView.GetRowCellDisplayText(CakeMaghzTypeList.DvDataGridView.FocusedRowHandle, CakeMaghzTypeList.DvDataGridView.Columns["CakeMaghzTypeId"]));
                    CakeMaghzType_Data = m_CakeMaghzTypeDA.GetById(_CakeMaghzTypeId);
                    FillForm(CakeMaghzType_Data);
                }
			}
		}
		protected override void barButtonItem_Previous_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (CakeMaghzTypeList.DvDataGridView.RowCount > 0)
			{
				NewMode = false;
				CakeMaghzTypeList.DvDataGridView.MovePrev();
				int currentHandle = CakeMaghzTypeList.DvDataGridView.FocusedRowHandle;
				if ((currentHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle) && (currentHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) && (CakeMaghzTypeList.DvDataGridView.IsDataRow(currentHandle)))
				{
					int _CakeMaghzTypeId;
					_CakeMaghzTypeId = Convert.ToInt32(CakeMaghzTypeList.DvDataGridView.GetRowCellDisplayText(CakeMaghzTypeList.DvDataGridView.FocusedRowHandle, CakeMaghzTypeList.DvDataGridView.Columns["CakeMaghzTypeId"]));
					CakeMaghzType_Data = m_CakeMaghzTypeDA.GetById(_CakeMaghzTypeId);
					FillForm(CakeMaghzType_Data);
				}
			}
		}
		protected override void barButtonItem_First_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (CakeMaghzTypeList.DvDataGridView.RowCount > 0)
			{
				NewMode = false;
				CakeMaghzTypeList.DvDataGridView.MoveFirst();
				int currentHandle = CakeMaghzTypeList.DvDataGridView.FocusedRowHandle;
				if ((currentHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle) && (currentHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) && (CakeMaghzTypeList.DvDataGridView.IsDataRow(currentHandle)))
				{
					int _CakeMaghzTypeId;
					_CakeMaghzTypeId = Convert.ToInt32(CakeMaghzTypeList.DvDataGridView.GetRowCellDisplayText(CakeMaghzTypeList.DvDataGridView.FocusedRowHandle, CakeMaghzTypeList.DvDataGridView.Columns["CakeMaghzTypeId"]));
					CakeMaghzType_Data = m_CakeMaghzTypeDA.GetById(_CakeMaghzTypeId);
					FillForm(CakeMaghzType_Data);
				}
			}
		}
		protected override void barButtonItem_Next_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (CakeMaghzTypeList.DvDataGridView.RowCount > 0)
			{
				NewMode = false;
				CakeMaghzTypeList.DvDataGridView.MoveNext();
				int currentHandle = CakeMaghzTypeList.DvDataGridView.FocusedRowHandle;
				if ((currentHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle) && (currentHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) && (CakeMaghzTypeList.DvDataGridView.IsDataRow(currentHandle)))
				{
					int _CakeMaghzTypeId;
					_CakeMaghzTypeId = Convert.ToInt32(CakeMaghzTypeList.DvDataGridView.GetRowCellDisplayText(CakeMaghzTypeList.DvDataGridView.FocusedRowHandle, CakeMaghzTypeList.DvDataGridView.Columns["CakeMaghzTypeId"]));
					CakeMaghzType_Data = m_CakeMaghzTypeDA.GetById(_CakeMaghzTypeId);
					FillForm(CakeMaghzType_Data);
				}
			}
		}

		private void simpleButton_Taeed_Click(object sender, EventArgs e)
		{
			// A blank or whitespace-only name sets an error on the name box and stops the save.
			if (Convert.ToString(textEdit_CakeMaghzTypeName.EditValue).Trim() == "")
			{
				dxErrorProvider1.SetError(textEdit_CakeMaghzTypeName, "لطفا نام نوع مغز / میوه را وارد کنید");
				return;
			}
			bool BlnInsertUpdate = true;
			// Single quotes are doubled before the name goes into the SQL filter, so O'Neil
			// becomes O''Neil; the duplicate prompt appears only in new mode, and answering No
			// skips the save entirely.
			if (m_CakeMaghzTypeDA.FindDTO(" where CakeMaghzTypeName='" + textEdit_CakeMaghzTypeName.Text.Replace("'", "''") + "'").Count > 0 && NewMode)
			{
				if (DevExpress.XtraEditors.XtraMessageBox.Show("نام نوع مغز / میوه تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
					BlnInsertUpdate = true;
				else
					BlnInsertUpdate = false;
			}
			if (BlnInsertUpdate)
			{
				int _CakeMaghzTypeId;
				_CakeMaghzTypeId = CakeMaghzType_Data.CakeMaghzTypeId;
				CakeMaghzType_Data.CakeMaghzTypeName = SafeFarsiStr(Convert.ToString(textEdit_CakeMaghzTypeName.EditValue));
				// An empty price text is saved as 0; any other value is parsed with
				// Convert.ToDecimal.
				CakeMaghzType_Data.PriceAddedValue = Convert.ToString(textEdit_PriceAddedValue.EditValue).Trim() == "" ? 0 : Convert.ToDecimal(textEdit_PriceAddedValue.EditValue);
				
				if (NewMode)
				{
					m_CakeMaghzTypeDA.Insert(CakeMaghzType_Data);
				}
				else
				{
					int _RowAffected = 0;
					m_CakeMaghzTypeDA.Update(CakeMaghzType_Data, out _RowAffected);
					if (_RowAffected != 0)
					{

						DevExpress.XtraEditors.XtraMessageBox.Show(this, "نوع مغز / میوه مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح نوع مغز / میوه ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
					}
					// After an update the form returns to new mode, so the cleared form that
					// follows inserts a new record.
					NewMode = true;
				}

				// RefreshGrid returns at its first await, so the form is cleared and focused
				// before the grid has its new data.
				RefreshGrid();
				ClearMyForm();
				// A fresh data object is needed so the next insert does not reuse the previous
				// record's id.
				CakeMaghzType_Data = new CakeMaghzTypeDATA();
				textEdit_CakeMaghzTypeName.Select();

			}
		}

		/// <summary>
		/// GetData runs on a thread-pool thread; the code after the await continues on the UI
		/// thread, where hiding the loading panel and rebinding the grid to the CakeMaghzTypeDT
		/// table take place.
		/// </summary>
		private async void RefreshGrid()
		{
			DataSet result = await Task.Run(() => GetData());
			CakeMaghzTypeList.DvDataGridView.HideLoadingPanel();
			CakeMaghzTypeList.DvGridControl.DataSource = result.Tables["CakeMaghzTypeDT"];
			CakeMaghzTypeList.DvGridControl.ForceInitialize();
		}

		private DataSet GetData()
		{
			// A filter of a single space asks the data access class for all rows.
			return m_CakeMaghzTypeDA.FindDataSetDTO(" ");
		}

		/// <summary>
		/// This handler repeats the confirm handler's checks and save, but closes the form
		/// afterwards instead of clearing it.
		/// </summary>
		private void simpleButton_Enseraf_Click(object sender, EventArgs e)
		{
			if (Convert.ToString(textEdit_CakeMaghzTypeName.EditValue).Trim() == "")
			{
				dxErrorProvider1.SetError(textEdit_CakeMaghzTypeName, "لطفا نام نوع مغز / میوه را وارد کنید");
				return;
			}
			bool BlnInsertUpdate = true;
			if (m_CakeMaghzTypeDA.FindDTO(" where CakeMaghzTypeName='" + textEdit_CakeMaghzTypeName.Text.Replace("'", "''") + "'").Count > 0 && NewMode)
			{
				if (DevExpress.XtraEditors.XtraMessageBox.Show("نام نوع مغز / میوه تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
					BlnInsertUpdate = true;
				else
					BlnInsertUpdate = false;
			}
			if (BlnInsertUpdate)
			{
				int _CakeMaghzTypeId;
				_CakeMaghzTypeId = CakeMaghzType_Data.CakeMaghzTypeId;
                CakeMaghzType_Data.CakeMaghzTypeName = SafeFarsiStr(Convert.ToString(textEdit_CakeMaghzTypeName.EditValue));
                CakeMaghzType_Data.PriceAddedValue = Convert.ToString(textEdit_PriceAddedValue.EditValue).Trim() == "" ? 0 : Convert.ToDecimal(textEdit_PriceAddedValue.EditValue);
				
				if (NewMode)
				{
					m_CakeMaghzTypeDA.Insert(CakeMaghzType_Data);
				}
				else
				{
					int _RowAffected = 0;
					m_CakeMaghzTypeDA.Update(CakeMaghzType_Data, out _RowAffected);
					if (_RowAffected != 0)
					{

						DevExpress.XtraEditors.XtraMessageBox.Show(this, "نوع مغز / میوه مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح نوع مغز / میوه ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
					}
					NewMode = true;
				}



				Close();
			}
		}

        private void textEdit_PriceAddedValue_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void textEdit_PriceAddedValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only keys for which char.IsNumber is true, plus backspace (char 8), reach the price
            // box; marking any other key as handled drops it.
            if (!(char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }

        }

        private void textEdit_CakeMaghzTypeName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the name box moves focus to the price box.
            if (e.KeyCode == Keys.Enter)
            {
                textEdit_PriceAddedValue.Select();
            }
        }

    }
}
