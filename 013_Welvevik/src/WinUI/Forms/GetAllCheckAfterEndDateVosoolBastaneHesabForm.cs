/*
 * Shows a read-only grid of cheque records from the "Check" table of a DataSet supplied by the
 * caller. The constructor sets the window title and the explanatory memo text from the direction
 * flag and cheque type, then calls RefreshGrid to bind the data. RefreshGrid restores the user's
 * saved grid layout and then overrides it with fixed captions and a hidden ID column. Position,
 * size and grid layout are saved to per-user XML files on close. RestoreToDefault deletes those
 * files and sets a flag so the close handler does not write them again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DA;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
	public partial class GetAllCheckAfterEndDateVosoolBastaneHesabForm : MyBasedSizableWithGridViewForm
	{
		readonly CommonDA m_CommonDA;
		readonly SetupNetDA m_SetupNetDA;
		readonly SoftwareSettingDA m_SoftwareSettingDA;
		bool _RestoreFormClick;
		/// <summary>
		/// Both layout paths end in the current user's id, so each user keeps separate grid and
		/// window settings.
		/// </summary>
		readonly string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\GetAllCheckAfterEndDateVosoolBastaneHesabFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
		readonly string mListLayout = SplashForm.mySaveLayoutPath + "\\GetAllCheckAfterEndDateVosoolBastaneHesabFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
		private DataSet _ds;
		private int _CheckType;
		private Boolean _checkInOut;
		/// <summary>
		/// Read once in the constructor from a software setting and applied to the grid's row
		/// indicator at the end of each refresh.
		/// </summary>
		private readonly int myGridIndicatorWidth;
		public GetAllCheckAfterEndDateVosoolBastaneHesabForm(int CheckType, Boolean checkInOut, DataSet ds)
		{
			// Must run before the switches below, because they write to memoEdit1, which
			// InitializeComponent creates.
			InitializeComponent();
			m_CommonDA = new CommonDA();
			m_SetupNetDA = new SetupNetDA();
			m_SoftwareSettingDA = new SoftwareSettingDA();
			myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
			_CheckType = CheckType;
			_checkInOut = checkInOut;
			_ds = ds;
			// True selects the two paid-cheque cases (1 and 2); false selects the four
			// received-cheque cases (1 to 4). Any other CheckType matches no case, so the title
			// keeps its designer value and the memo stays empty.
			if (checkInOut)
			{
				switch (CheckType)
				{
					case 1:
						this.Text = "چکهای پرداختی وصول شده خارج از تاریخ بستن سال مالی";
						memoEdit1.EditValue = "کاربر گرامی : \nشماره چکهای پرداختی زیر خارج از تاریخ بستن سال مالی ، وصول شده اند . می توانید این صفحه را چاپ نمایید و بعد از بستن سال مالی بررسی لازم را انجام دهید شماره سند پرداختی این چکها در سال مالی بعدی تغییر می کند و در سند افتتاحیه شماره 2 در نظر گرفته می شود این چکها بعنوان چکهای اول دوره سال بعد لحاظ میگردد ";
						break;
					case 2:
						this.Text = "چکهای پرداختی برگشت شده خارج از تاریخ بستن سال مالی";
						memoEdit1.EditValue = "کاربر گرامی : \nشماره چکهای پرداختی زیر خارج از تاریخ بستن سال مالی ، برگشت شده اند . می توانید این صفحه را چاپ نمایید و بعد از بستن سال مالی بررسی لازم را انجام دهید شماره سند پرداختی این چکها در سال مالی بعدی تغییر می کند و در سند افتتاحیه شماره 2 در نظر گرفته می شود این چکها بعنوان چکهای اول دوره سال بعد لحاظ میگردد ";
						break;
				}
			}
			else
			{
				switch (CheckType)
				{
					case 1:
						this.Text = "چکهای دریافتی وصول شده خارج از تاریخ بستن سال مالی";
						memoEdit1.EditValue = "کاربر گرامی : \nشماره چکهای دریافتی زیر خارج از تاریخ بستن سال مالی ، وصول شده اند . می توانید این صفحه را چاپ نمایید و بعد از بستن سال مالی بررسی لازم را انجام دهید شماره سند دریافتی این چکها در سال مالی بعدی تغییر می کند و در سند افتتاحیه شماره 1 در نظر گرفته می شود این چکها بعنوان چکهای اول دوره سال بعد لحاظ میگردد ";
						break;
					case 2:
						this.Text = "چکهای دریافتی برگشت شده خارج از تاریخ بستن سال مالی";
						memoEdit1.EditValue = "کاربر گرامی : \nشماره چکهای دریافتی زیر خارج از تاریخ بستن سال مالی ، برگشت شده اند . می توانید این صفحه را چاپ نمایید و بعد از بستن سال مالی بررسی لازم را انجام دهید شماره سند دریافتی این چکها در سال مالی بعدی تغییر می کند و در سند افتتاحیه شماره 1 در نظر گرفته می شود این چکها بعنوان چکهای اول دوره سال بعد لحاظ میگردد ";
						break;
					case 3:
						this.Text = "چکهای دریافتی خرج شده خارج از تاریخ بستن سال مالی";
						memoEdit1.EditValue = "کاربر گرامی : \nشماره چکهای دریافتی زیر خارج از تاریخ بستن سال مالی ، خرج شده اند . می توانید این صفحه را چاپ نمایید و بعد از بستن سال مالی بررسی لازم را انجام دهید شماره سند دریافتی این چکها در سال مالی بعدی تغییر می کند و در سند افتتاحیه شماره 1 در نظر گرفته می شود این چکها بعنوان چکهای اول دوره سال بعد لحاظ میگردد ";
						break;
					case 4:
						this.Text = "چکهای دریافتی به حساب خوابانده شده خارج از تاریخ بستن سال مالی";
						memoEdit1.EditValue = "کاربر گرامی : \nشماره چکهای دریافتی زیر خارج از تاریخ بستن سال مالی ، به حساب خوابانده شده اند . می توانید این صفحه را چاپ نمایید و بعد از بستن سال مالی بررسی لازم را انجام دهید شماره سند دریافتی این چکها در سال مالی بعدی تغییر می کند و در سند افتتاحیه شماره 1 در نظر گرفته می شود این چکها بعنوان چکهای اول دوره سال بعد لحاظ میگردد ";
						break;
				}
			}

			RefreshGrid(0);
		}


		void RefreshGrid(int focusedRowHandle)
		{
			// Binding and PopulateColumns run before the saved layout is restored, so the restore
			// has real columns to apply to.
			gridView1.ShowLoadingPanel();
			gridView1.ViewCaption = Text;
			gridControl1.DataSource = _ds.Tables["Check"];
			gridControl1.ForceInitialize();
			gridView1.PopulateColumns(gridControl1.DataSource);
			gridView1.HideLoadingPanel();


			try
			{
				// The caption and visibility settings below run after the restore, so a saved
				// layout cannot bring back CheckId or keep old captions.
				if (System.IO.File.Exists(SavedGridViewLayoutFileName))
					gridView1.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
				// Setting VisibleIndex to -1 hides the column. Turning off show/hide and filtering
				// keeps it out of the column chooser and filter UI.
				gridView1.Columns["CheckId"].VisibleIndex = -1;
				gridView1.Columns["CheckId"].OptionsColumn.AllowShowHide = false;
				gridView1.Columns["CheckId"].OptionsFilter.AllowFilter = false;

				// These branches repeat the constructor's direction and type split, so captions
				// always match the title chosen there.
				if (_checkInOut)
				{
					switch (_CheckType)
					{
						case 1:
							gridView1.Columns["CheckNumber"].Caption = "شماره چک پرداختی وصول شده";
							gridView1.Columns["SanadId"].Caption = "شماره ثابت سند وصولی";
							gridView1.Columns["SanadNumber"].Caption = "شماره سند وصولی";
							gridView1.Columns["SanadDate"].Caption = "تاریخ سند وصولی";
							gridView1.Columns["Price"].Caption = "مبلغ چک";

							break;
						case 2:
							gridView1.Columns["CheckNumber"].Caption = "شماره چک پرداختی برگشتی";
							gridView1.Columns["SanadId"].Caption = "شماره ثابت سند برگشتی";
							gridView1.Columns["SanadNumber"].Caption = "شماره سند برگشتی";
							gridView1.Columns["SanadDate"].Caption = "تاریخ سند برگشتی";
							gridView1.Columns["Price"].Caption = "مبلغ چک";
							break;
					}
				}
				else
				{
					switch (_CheckType)
					{
						case 1:
							gridView1.Columns["CheckNumber"].Caption = "شماره چک دریافتی وصول شده";
							gridView1.Columns["SanadId"].Caption = "شماره ثابت سند وصولی";
							gridView1.Columns["SanadNumber"].Caption = "شماره سند وصولی";
							gridView1.Columns["SanadDate"].Caption = "تاریخ سند وصولی";
							gridView1.Columns["Price"].Caption = "مبلغ چک";
							break;
						case 2:
							gridView1.Columns["CheckNumber"].Caption = "شماره چک دریافتی برگشت شده";
							gridView1.Columns["SanadId"].Caption = "شماره ثابت سند برگشتی";
							gridView1.Columns["SanadNumber"].Caption = "شماره سند برگشتی";
							gridView1.Columns["SanadDate"].Caption = "تاریخ سند برگشتی";
							gridView1.Columns["Price"].Caption = "مبلغ چک";
							break;
						case 3:
							gridView1.Columns["CheckNumber"].Caption = "شماره چک دریافتی خرج شده";
							gridView1.Columns["SanadId"].Caption = "شماره ثابت سند خرجی";
							gridView1.Columns["SanadNumber"].Caption = "شماره سند خرجی";
							gridView1.Columns["SanadDate"].Caption = "تاریخ سند خرجی";
							gridView1.Columns["Price"].Caption = "مبلغ چک";
							break;
						case 4:
							gridView1.Columns["CheckNumber"].Caption = "شماره چک دریافتی به حساب خوابانده شده";
							gridView1.Columns["SanadId"].Caption = "شماره ثابت سند به حساب خوابانده شده";
							gridView1.Columns["SanadNumber"].Caption = "شماره سند به حساب خوابانده شده";
							gridView1.Columns["SanadDate"].Caption = "تاریخ سند به حساب خوابانده شده";
							gridView1.Columns["Price"].Caption = "مبلغ چک";
							break;
					}
				}

				// This is the last step in the try block. Any exception earlier, such as a missing
				// column name, skips it and is shown in a message box instead.
				gridView1.IndicatorWidth = myGridIndicatorWidth;

			}
			catch (Exception exc)
			{
			    XtraMessageBox.Show(this, exc.Message);
			}
		}

		/// <summary>
		/// ReadFromXML returns the saved location and size. When no usable values come back, height
		/// or width stays 0 and the designer size is kept.
		/// </summary>
		private void GetAllCheckAfterEndDateVosoolBastaneHesabForm_Load(object sender, EventArgs e)
		{
			int x = 0, y = 0, height = 0, width = 0;
			ReadFromXML(mListLayout, out x, out y, out height, out width);
			// The bounds are applied only when both sizes are positive. Negative coordinates are
			// clamped to 0, so saved x = -8, y = 20 gives Left 0, Top 20.
			if ((height > 0) && (width > 0))
			{
				Left = ((x < 0) ? 0 : x);
				Top = ((y < 0) ? 0 : y);
				Height = height;
				Width = width;
			}
			// IndexOf must be greater than 0, so the window becomes topmost only when "TopMost" is
			// found after the first character of the kit string.
			if ((SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)) TopMost = true;
		}

		private void GetAllCheckAfterEndDateVosoolBastaneHesabForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// This flag is set by RestoreToDefault. It stops the close from writing back the
			// layout files that were just deleted.
			if (_RestoreFormClick) return;
			try
			{
				gridView1.SaveLayoutToXml(SavedGridViewLayoutFileName);
				// The top-left corner and size written here are what the Load handler reads back
				// next time.
				CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
			}
			catch (Exception exc)
			{
			    XtraMessageBox.Show(this, exc.Message);
			}
		}

		private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The deletions and close happen only after the user answers Yes to the confirmation.
			if (XtraMessageBox.Show(this, 
                                    "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟",
                                    "", 
                                    MessageBoxButtons.YesNo, 
                                    MessageBoxIcon.Question, 
                                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{
				try
				{
					// The flag is set before the deletions. If a delete throws, the form stays
					// open but the flag stays true, so a later close still skips saving.
					_RestoreFormClick = true;
					if (System.IO.File.Exists(SavedGridViewLayoutFileName)) System.IO.File.Delete(SavedGridViewLayoutFileName);
					if (System.IO.File.Exists(mListLayout)) System.IO.File.Delete(mListLayout);

					// Closing runs FormClosed, which sees the flag and returns. The next open of
					// this form therefore starts from the designer defaults.
					this.Close();
				}
				catch (Exception exc)
				{
				    XtraMessageBox.Show( exc.Message);
				}
			}
		}
	}
}
