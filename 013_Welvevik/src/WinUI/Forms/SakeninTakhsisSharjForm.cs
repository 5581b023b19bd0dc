/*
 * Lets the user pick residents from a grid, set a monthly charge and a month count, and post one
 * Sanad that charges each picked resident the same amount against a single footer line. The
 * constructor loads the grid through RefreshGrid, the edit handlers keep the per-resident and
 * collectable totals in the read-only boxes current, and the confirm button reads those boxes and
 * the grid's Selected column to build and insert the SanadDATA. The selected count lives in
 * buttonEdit_SelectedSakenin and only changes when its button is clicked, so the collectable total
 * can lag behind later ticks until that button is pressed again.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data.Filtering;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Data;
using DevExpress.XtraEditors.Controls;

namespace Welvevik.WinUI.Forms
{
    public partial class SakeninTakhsisSharjForm : MySimpleBasedSizableForm
    {
        #region "Member Variables"
        /// <summary>
        /// Data-access objects are all created once in the constructor and shared by every handler
        /// below; none is created lazily.
        /// </summary>
        private CustomerDA m_CustomerDA = null;

        private CommonDA m_CommonDA = null;

        private SarfaslDA m_SarfaslDA = null;

        private SanadDA m_SanadDA = null;

        private SoftwareSettingDA m_SoftwareSettingDA = null;

        private UserDA m_UserDA = null;

        private SetupNetDA m_SetupNetDA = null;
        #endregion

        #region "Constructors"
        public SakeninTakhsisSharjForm()
        {
            InitializeComponent();
            //--------------
            m_CustomerDA = new CustomerDA();
            m_CommonDA = new CommonDA();
            m_SarfaslDA = new SarfaslDA();
            m_SanadDA = new SanadDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_UserDA = new UserDA();
            m_SetupNetDA = new SetupNetDA();
            //--------------
            dateEdit_SanadDate.EditValue = System.DateTime.Now;
            // The grid loads asynchronously: RefreshGrid returns at its first await, so the
            // constructor finishes before the rows and the resident count appear.
            RefreshGrid(" Where (IsActive=1) AND (IsSaken=1) ");
        }
        #endregion

        #region "Handles"

        private void SakeninTakhsisSharjForm_Load(object sender, EventArgs e)
        {
            // Only a match after the first character of _Kit counts, because the test is greater
            // than zero; a string that begins with the word leaves TopMost unchanged.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        private void textEdit_SharjForOneMonth_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, a dot and backspace pass; anything else is swallowed. char.IsNumber also
            // accepts numeric characters from other scripts, and pasted text does not go through
            // this handler.
            if ((!char.IsNumber(e.KeyChar)) && (e.KeyChar != '.') && (e.KeyChar != '\b'))
            {
                e.Handled = true;
            }
        }
        #endregion

        #region "Main Methods"

        /// <summary>
        /// Declared async void so it can run from the constructor; the continuation after the await
        /// runs back on the UI thread, which is what lets the grid and text boxes be touched
        /// directly.
        /// </summary>
        private async void RefreshGrid(string Criteria)
        {
            gridView1.ViewCaption = Text;
            DataSet MyData;
            MyData = await Task.Run(() =>
            {
                return GetData(Criteria);
            });
            gridView1.HideLoadingPanel();
            // Binding replaces any earlier table, so a second call would discard every tick in the
            // Selected column.
            gridControl1.DataSource = MyData.Tables[0];
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);
            //--------------------------
            textEdit_AllSakenein.EditValue = MyData.Tables[0].Rows.Count;
            //Columns
            gridView1.Columns["CustomerId"].Visible = false;
            gridView1.Columns["CustomerId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["CustomerId"].OptionsFilter.AllowFilter = false;
            //-------------------------
            gridView1.Columns["CustomerCode"].Caption = "شماره واحد";
            gridView1.Columns["FullName"].Caption = "نام طرف حساب";
            gridView1.Columns["OfficeMobile"].Caption = "موبایل";
            // Only the Selected column is left editable and the FullName column gets the button
            // editor; every other column becomes read-only.
            for (int i = 0; i < gridView1.Columns.Count; i++)
            {
                if (gridView1.Columns[i].FieldName == "Selected")
                {
                    gridView1.Columns[i].Caption = "انتخاب";
                    gridView1.Columns[i].ColumnEdit = repositoryItemCheckEdit1;
                    gridView1.Columns[i].OptionsColumn.ReadOnly = false;
                }
                else if (gridView1.Columns[i].FieldName == "FullName")
                {
                    gridView1.Columns[i].ColumnEdit = repositoryItemButtonEdit1;
                }
                else
                {
                    gridView1.Columns[i].OptionsColumn.ReadOnly = true;
                }
            }
        }

        private DataSet GetData(string Criteria)
        {
            DataSet DS = m_CustomerDA.FindAllCustomerForSakeninTakhsisSharj(Criteria);
            // The added column starts as DBNull in every row, not false, which is why the loops
            // below test for an empty string before Convert.ToBoolean.
            DS.Tables[0].Columns.Add(new DataColumn("Selected", typeof(bool)));
            return DS;
        }

        #endregion

        private void buttonEdit_SelectedSakenin_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // For example, with 4 rows ticked and a per-resident total of 1,500,000, the
            // collectable box becomes 4 × 1,500,000 = 6,000,000.
            int AllSakeninSelected=0;
            //------------------
            gridView1.ClearColumnsFilter();
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                // Convert.ToString on DBNull gives an empty string, so never-touched rows are
                // skipped before Convert.ToBoolean, which would throw on DBNull.
                if((Convert.ToString(gridView1.GetRowCellValue(i,"Selected"))!="") && (Convert.ToBoolean(gridView1.GetRowCellValue(i, "Selected"))))
                {
                    AllSakeninSelected+=1;
                }
            }
            buttonEdit_SelectedSakenin.EditValue = AllSakeninSelected;
            textEdit_AllSharjVosooli.EditValue = Convert.ToDecimal(buttonEdit_SelectedSakenin.EditValue) * Convert.ToDecimal(textEdit_AllSharjValue.EditValue);
        }

        private void textEdit_SharjForOneMonth_EditValueChanged(object sender, EventArgs e)
        {
            decimal SharjForOneMonth;
            // A value that does not parse leaves SharjForOneMonth at 0, so both totals drop to 0
            // rather than raising an error.
            decimal.TryParse(Convert.ToString(textEdit_SharjForOneMonth.EditValue), out SharjForOneMonth);
            // The per-resident total is months times monthly charge, for example 3 × 500,000 =
            // 1,500,000; the spin editor limits months to 1 through 12.
            textEdit_AllSharjValue.EditValue = Convert.ToInt32(spinEdit_FewMonth.Value) * SharjForOneMonth;
            // Uses the count stored by the last selection click, not a fresh count of the grid.
            textEdit_AllSharjVosooli.EditValue = Convert.ToDecimal(buttonEdit_SelectedSakenin.EditValue) * Convert.ToDecimal(textEdit_AllSharjValue.EditValue);
        }

        private void spinEdit_FewMonth_EditValueChanged(object sender, EventArgs e)
        {
            // The per-resident and collectable totals are worked out again as for a new monthly
            // charge, because changing the month count changes the per-resident total.
            textEdit_SharjForOneMonth_EditValueChanged(sender, e);
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // The confirm button's DialogResult is None, so the form stays open after every early
            // return and closes only through the explicit Close calls here.
            if (XtraMessageBox.Show("آیا از ثبت سند مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                //---------------
                decimal SharjForOneMonth;
                decimal.TryParse(Convert.ToString(textEdit_SharjForOneMonth.EditValue), out SharjForOneMonth);
                // An empty or unparsable monthly charge also reads as 0 and is rejected here.
                if (SharjForOneMonth == 0)
                {
                    XtraMessageBox.Show("کاربر گرامی : \n\nلطفا ، مبلغ شارژ هر ماه را تعیین نمایید \n", " ",
                                          MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                          MessageBoxDefaultButton.Button1);
                    return;
                }
                if (dateEdit_SanadDate.EditValue == null)
                {
                    XtraMessageBox.Show("کاربر گرامی : \n\nلطفا ، تاریخ سند را تعیین نمایید \n", " ",
                                          MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                          MessageBoxDefaultButton.Button1);
                    return;
                }
                //-------------------------
                SanadDATA MyData = new SanadDATA();
                MyData.SanadDate = Convert.ToDateTime(dateEdit_SanadDate.EditValue);
                MyData.SanadTime = m_CommonDA.CurrentTimeLong();
                MyData.StatusId = 1;
                MyData.UserId = HomePageForm.CurrentUser_Data.UserId;
                MyData.theUser = m_UserDA.GetById(MyData.UserId);
                MyData.Comment = SafeFarsiStr(textEdit_SharheKoliSanad.Text);
                MyData.SaveFromAuto = false;
                MyData.SaveFromInvoice = false;
                MyData.End_Save = false;
                //--------بررسی تاریخ سند با آحرین سند قطعی  ---------------
                bool SanadDaemiRa_kamedad = false;
                // A date earlier than the date returned here is refused with a message; if the
                // call sets the ref flag instead, the handler stops without any message.
                if (MyData.SanadDate < m_SanadDA.DateOfFirstDaemiSanad(ref SanadDaemiRa_kamedad))
                {
                    XtraMessageBox.Show(this, "شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                    return;
                }
                if (SanadDaemiRa_kamedad)
                {
                    return;
                }
                //---------------------
                int SanadNumber1 = 0;
                int SanadNumber2 = 0;
                // Both numbers come back through ref parameters; a first number of 0 means none
                // could be given, and the handler stops silently.
                m_SanadDA.Calc_Sanad1_Sanad2_ForNew(
                        MyData.SanadDate,
                        ref SanadNumber1,
                        ref SanadNumber2);
                MyData.SanadNumber1 = SanadNumber1;
                MyData.SanadNumber2 = SanadNumber2;
                //-------------------------بررسی شماره سند----------
                if (MyData.SanadNumber1 == 0)
                {
                    return;
                }
                //-------Loop for SanadDetail--------
                decimal TafzilBed = 0;
                int AllSakeninSelected = 0;
                // Clears filters for the same reason as the selection button, and counts again
                // here so the stored count is not trusted.
                gridView1.ClearColumnsFilter();
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    if ((Convert.ToString(gridView1.GetRowCellValue(i, "Selected")) != "") && (Convert.ToBoolean(gridView1.GetRowCellValue(i, "Selected"))))
                    {
                        AllSakeninSelected += 1;
                        //----------
                        SanadDetailDATA SanadDetailTafzil = new SanadDetailDATA();
                        // Each ticked row costs one customer lookup and one Sarfasl lookup; the
                        // customer's _Bed codes become the line's account codes.
                        CustomerData TheCustomerForKol = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(gridView1.GetRowCellValue(i, "CustomerId")));
                        SanadDetailTafzil.Col_Code = TheCustomerForKol.Col_Code_Bed;
                        SanadDetailTafzil.Moien_Code = TheCustomerForKol.Moien_Code_Bed;
                        SanadDetailTafzil.Tafzili_Code = TheCustomerForKol.Tafzili_Code_Bed;
                        SanadDetailTafzil.CommentLine = SafeFarsiStr(textEdit_SharheSanad.Text);
                        // Every line takes the per-resident amount shown in the read-only box, not
                        // a value recomputed from the monthly charge and month count.
                        SanadDetailTafzil.Bed = Convert.ToDecimal(textEdit_AllSharjValue.EditValue);
                        SanadDetailTafzil.Bes = 0;
                        //------------------------------------------------------------مراکر هزینه
                        SarfaslDATA mySarfasl = m_SarfaslDA.GetSarfaslByCode(SanadDetailTafzil.Col_Code + SanadDetailTafzil.Moien_Code + SanadDetailTafzil.Tafzili_Code);
                        SanadDetailTafzil.ExpenseCenterId = mySarfasl.ExpenseCenterId;
                        MyData.SanadDetails.Add(SanadDetailTafzil);
                        //------------------------
                        TafzilBed += SanadDetailTafzil.Bed;
                    }
                }
                // This check comes after the loop, so nothing has been saved when it fails; the
                // partly filled MyData is simply dropped.
                if (AllSakeninSelected == 0)
                {
                    XtraMessageBox.Show("کاربر گرامی : \n\nهیچ سطری انتخاب نشده است \n", " ",
                                                                      MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                                      MessageBoxDefaultButton.Button1);
                    return;
                }
                //------------
                //--------
                int SarfaslIdParsal = m_SoftwareSettingDA.GetIdByName("SarfaslIdForSharj");
                if (SarfaslIdParsal <= 0)
                {
                    XtraMessageBox.Show("کاربر گرامی : \n\nسرفصل مرتبط به شارژ ساختمان مشخص نشده است \n" +
                                        "لطفا از مسیر تنظیمات نرم افزار / امنیتی سرفصل مرتبط به شارژ را انتخاب نمایید",
                                                                " ",
                                                                MessageBoxButtons.OK, MessageBoxIcon.Stop,
                                                                MessageBoxDefaultButton.Button1);
                    Close();
                    return;
                }
                SarfaslDATA MyKategoriSarfasl = m_SarfaslDA.GetByIdByDapper(SarfaslIdParsal); //----کسب اطلاعات ردیف سرفصل  
                SanadDetailDATA SanadDetailFooter = new SanadDetailDATA();
                SanadDetailFooter.Col_Code = MyKategoriSarfasl.Col_Code;
                SanadDetailFooter.Moien_Code = MyKategoriSarfasl.Moien_Code;
                SanadDetailFooter.Tafzili_Code = MyKategoriSarfasl.Tafzili_Code;
                SanadDetailFooter.CommentLine = SafeFarsiStr(textEdit_SharheSanad.Text);
                SanadDetailFooter.Bed = 0;
                // The footer's Bes is the sum of every detail line's Bed, for example 4 lines of
                // 1,500,000 give 6,000,000, so the footer mirrors all detail lines together.
                SanadDetailFooter.Bes = TafzilBed;
                //------------------------------------------------------------مراکر هزینه
                SarfaslDATA MysarfaslFooter = m_SarfaslDA.GetSarfaslByCode(SanadDetailFooter.Col_Code + SanadDetailFooter.Moien_Code + SanadDetailFooter.Tafzili_Code);
                SanadDetailFooter.ExpenseCenterId = MysarfaslFooter.ExpenseCenterId;
                MyData.SanadDetails.Add(SanadDetailFooter);
                //----------------------------------
                int i_id = m_SanadDA.Insert(MyData);
                // A positive id means the insert succeeded; the number shown is SanadNumber1
                // alone, or SanadNumber1/SanadNumber2 when the second is not 0, such as 125/2.
                if (i_id > 0)
                {
                    string SanadNumber = "";
                    if (MyData.SanadNumber2 == 0)
                    {
                        SanadNumber = MyData.SanadNumber1.ToString();
                        SabtSanadForm frmDetailSabtSanad = new SabtSanadForm(i_id, SanadNumber);
                        frmDetailSabtSanad.ShowDialog();
                    }
                    else
                    {
                        SanadNumber = MyData.SanadNumber1.ToString() + "/" + MyData.SanadNumber2.ToString();
                        SabtSanadForm frmDetailSabtSanad = new SabtSanadForm(i_id, SanadNumber);
                        frmDetailSabtSanad.ShowDialog();
                    }
                }
                else
                {
                    XtraMessageBox.Show(this, "ثبت سند با اشکال مواجه شد ");
                }
                // Reached after both success and failure, so a failed insert still closes the form
                // once its message is dismissed.
                Close();
            }
        }

        private void groupControl_Sakenin_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            string captionButton = e.Button.Properties.Caption;
            // The caption must match the text of the header button set up in InitializeComponent
            // exactly, or the preview never opens.
            if(captionButton== "پیش نمایش")
            {
                gridView1.ShowRibbonPrintPreview();
            }
        }
    }
}
