/*
 * Turns a total price, a row count and a first date into a table of dated rows, shows it in
 * gridView1 and saves it through m_GhestDA. Changing the price, count or first date calls
 * CalcGhest, which reads rate and period settings from m_SoftwareSettingDA, adds a per-row Sood to
 * an equal share of the price and rebuilds the grid; a zero price or count only empties it.
 * MyGhestData is shared: simpleButton_Zamen_Click fills it through the guarantor dialog, and
 * simpleButton_Taeed_Click checks the grid total, copies the rows into it, inserts it, then resets
 * the inputs and starts a new MyGhestData.
 */
using System;

using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;



namespace Welvevik.WinUI.Forms
{
    public partial class GhestForm : MySimpleBaseFixedForm
    {
        #region Defaults
        CustomerDA m_CustomerDA;
        CommonDA m_CommonDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        SetupNetDA m_SetupNetDA;

        /// <summary>
        /// Holds the per-row amount after CalcGhest finishes; inside CalcGhest it briefly holds the
        /// whole price first.
        /// </summary>
        decimal GhestPrice;
        /// <summary>
        /// Lives across button presses, so guarantor data set by the Zamen dialog reaches the
        /// insert in simpleButton_Taeed_Click.
        /// </summary>
        GhestDATA MyGhestData;
        SanadDA m_SanadDA;
        SarfaslDA m_SarfaslDA;
        GhestDA m_GhestDA;
        /// <summary>
        /// Sum of Sood over all rows from the last CalcGhest run; this field, not the text box, is
        /// what m_GhestDA.Insert receives.
        /// </summary>
        decimal TotalSood;
        #endregion Defaults

        #region Methods

        /// <summary>
        /// Setting dateEdit_FirstDate here raises its EditValueChanged and so CalcGhest, but the
        /// price is still "0", so the grid stays empty.
        /// </summary>
        public GhestForm()
        {
            InitializeComponent();
            Text = "معرفی قسط ";
            m_CustomerDA = new CustomerDA();
            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SetupNetDA = new SetupNetDA();
            m_SanadDA = new SanadDA();
            m_SarfaslDA = new SarfaslDA();
            m_GhestDA = new GhestDA();
            MyGhestData = new GhestDATA();

            // Column names and types must match the grid column FieldNames and the schema rebuilt
            // in myJustDelAllRow, or cells bind to nothing.
            DataTable GhestTable = new DataTable();
            GhestTable.Columns.Add(new DataColumn("GhestId", typeof(int)));
            GhestTable.Columns.Add(new DataColumn("GhestItemId", typeof(Int64)));
            GhestTable.Columns.Add(new DataColumn("GhestNO", typeof(int)));
            GhestTable.Columns.Add(new DataColumn("GhestDate", typeof(DateTime)));
            GhestTable.Columns.Add(new DataColumn("Price", typeof(decimal)));
            gridControl1.DataSource = GhestTable;

            System.Collections.Generic.List<Welvevik.MODEL.DapperDTO.CustomerSimpleDTO> CustomerData = m_CustomerDA.FindAllCustomerByDapper("");
            lookUpEdit_Customer.Properties.DataSource = CustomerData;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
            // With an empty customer list the lookup stays null, and simpleButton_Taeed_Click will
            // refuse to save.
            if (CustomerData.Count > 0)
                lookUpEdit_Customer.EditValue = CustomerData[0].CustomerId;


            // Index 0 is the choice that simpleButton_Taeed_Click stores as IsOut = true.
            radioGroup_GhestType.SelectedIndex = 0;
            dateEdit_TodayDate.EditValue = DateTime.Now;
            dateEdit_FirstDate.EditValue = DateTime.Now.AddMonths(1);

        }

        /// <summary>
        /// Same setup as the default constructor, but it preselects the given customer and picks
        /// the radio index from _IsOut: true gives index 0, which is saved back as IsOut = true.
        /// </summary>
        public GhestForm(int _CustomerId, bool _IsOut)
        {
            InitializeComponent();
            Text = "معرفی قسط ";
            m_CustomerDA = new CustomerDA();
            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SanadDA = new SanadDA();
            m_SarfaslDA = new SarfaslDA();
            m_GhestDA = new GhestDA();
            MyGhestData = new GhestDATA();

            DataTable GhestTable = new DataTable();
            GhestTable.Columns.Add(new DataColumn("GhestId", typeof(int)));
            GhestTable.Columns.Add(new DataColumn("GhestItemId", typeof(Int64)));
            GhestTable.Columns.Add(new DataColumn("GhestNO", typeof(int)));
            GhestTable.Columns.Add(new DataColumn("GhestDate", typeof(DateTime)));
            GhestTable.Columns.Add(new DataColumn("Price", typeof(decimal)));
            gridControl1.DataSource = GhestTable;

            System.Collections.Generic.List<Welvevik.MODEL.DapperDTO.CustomerSimpleDTO> CustomerData = m_CustomerDA.FindAllCustomerByDapper("");
            lookUpEdit_Customer.Properties.DataSource = CustomerData;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";


            lookUpEdit_Customer.EditValue = _CustomerId;

            if (_IsOut)
                radioGroup_GhestType.SelectedIndex = 0;
            else
                radioGroup_GhestType.SelectedIndex = 1;

            dateEdit_TodayDate.EditValue = DateTime.Now;
            dateEdit_FirstDate.EditValue = DateTime.Now.AddMonths(1);

        }


        #endregion Methods

        #region Events
        private void GhestForm_Load(object sender, EventArgs e)
        {
            // IndexOf returns 0 for a match at the very start, so only a match after the first
            // character sets TopMost.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }

        private void lookUpEdit_Customer_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit _sender = sender as LookUpEdit;
            if (_sender != null)
            {
                // PopulateColumns rebuilds the columns from the data source on every popup, so the
                // hide and caption changes are applied again each time; both lines need the
                // CustomerId and CustomerName properties to exist.
                _sender.Properties.PopulateColumns();
                _sender.Properties.Columns["CustomerId"].Visible = false;
                _sender.Properties.Columns["CustomerName"].Caption = "نام طرف حساب";
            }
        }

        private void CalcGhest()
        {
            // Unless both the price and the count are positive, nothing happens and the grid keeps
            // its current rows.
            if (Convert.ToDecimal(textEdit_Price.EditValue) > 0 && Convert.ToInt32(textEdit_Few.EditValue) > 0)
            {

                //محاسبه سود مربوط به هر قسط
                GhestPrice = Convert.ToDecimal(textEdit_Price.EditValue);

                decimal Sood = 0;
                TotalSood = 0;

                // Example: DarsadSoodGhest 0.02 and price 1,200,000 give Sood 24,000 for type 0,
                // or 0.02 × 1,200,000 / 12 = 2,000 for type 1.
                switch (m_SoftwareSettingDA.GetIdByName("GhestSoodType"))
                {
                    case 0:                                                                                  //جمع
                        Sood = m_SoftwareSettingDA.GetDecimalByName("DarsadSoodGhest") * GhestPrice;
                        break;
                    case 1:                                                                                  //ضرب
                        Sood = m_SoftwareSettingDA.GetDecimalByName("DarsadSoodGhest") * GhestPrice / 12;
                        break;
                    default:
                        Sood = m_SoftwareSettingDA.GetDecimalByName("DarsadSoodGhest") * GhestPrice;
                        break;

                }
                // Scales Sood by CountPayGhest. Example with Sood 2,000 and CountPayGhest 1: case
                // 2 gives 2,000, case 0 gives 2,000 / 30 ≈ 66.67, and case 1 gives (2,000 / 30) ×
                // 7 ≈ 466.67.
                switch (m_SoftwareSettingDA.GetIdByName("KindPayGhest"))             //نحوه پرداخت اقساط
                {
                    case 0:                                                       //روزانه
                        Sood = (Sood * m_SoftwareSettingDA.GetIdByName("CountPayGhest")) / 30;
                        break;
                    case 1:                                                       //هفتگی
                        Sood = (Sood * m_SoftwareSettingDA.GetIdByName("CountPayGhest") / 30) * 7;
                        break;
                    case 2:                                                       //ماهانه
                        Sood = (Sood * m_SoftwareSettingDA.GetIdByName("CountPayGhest"));
                        break;
                    default:
                        Sood = Sood * m_SoftwareSettingDA.GetIdByName("CountPayGhest");
                        break;
                }

                // Only for Sood type 1. Example: Sood 2,000, FewMonthAddInRaasGhest 3 and 12 rows
                // add 3 × 2,000 / 12 = 500, giving 2,500.
                if (m_SoftwareSettingDA.GetIdByName("GhestSoodType") == 1)
                {
                    int FewMonthAddInRaasGhest = m_SoftwareSettingDA.GetIdByName("FewMonthAddInRaasGhest");
                    if (FewMonthAddInRaasGhest != 0)
                    {
                        Sood += (FewMonthAddInRaasGhest * Sood / Convert.ToInt32(textEdit_Few.EditValue));
                    }
                }



                if (m_SoftwareSettingDA.GetBoolByName("RaasSoodGhest"))
                    Sood = Sood / 2;



                //قیمت هر قسط
                GhestPrice = Convert.ToDecimal(textEdit_Price.EditValue) / Convert.ToInt32(textEdit_Few.EditValue) + Sood;

                // Swaps in a fresh empty table so the new rows replace the old ones rather than
                // being appended.
                myJustDelAllRow();

                DateTime _Date;

                //تاریخ اولین قسط
                _Date = m_CommonDA.ShamsiToMiladi(dateEdit_FirstDate.Text);

                // Example: price 1,200,000, 12 rows, Sood 24,000 give 100,000 + 24,000 = 124,000
                // per row and TotalSood 288,000.
                for (int i = 0; i < Convert.ToInt32(textEdit_Few.EditValue); i++)
                {
                    // AddNewRow raises gridView1_InitNewRow, which zeroes the id, number and price
                    // cells; they are then written through NewItemRowHandle.
                    gridView1.AddNewRow();
                    int rowHandle = GridControl.NewItemRowHandle;
                    TotalSood += Sood;


                    gridView1.SetRowCellValue(rowHandle, "Price", GhestPrice);
                    gridView1.SetRowCellValue(rowHandle, "GhestNO", i + 1);
                    gridView1.SetRowCellValue(rowHandle, "GhestDate", _Date);

                    //تنظیمات
                    int CountPayGhest = m_SoftwareSettingDA.GetIdByName("CountPayGhest");
                    switch (m_SoftwareSettingDA.GetIdByName("KindPayGhest"))             //نحوه پرداخت اقساط
                    {
                        case 0:                                                       //روزانه
                            _Date = _Date.AddDays(CountPayGhest);
                            break;
                        case 1:                                                       //هفتگی
                            _Date = _Date.AddDays(CountPayGhest * 7);
                            break;
                        case 2:                                                       //ماهانه
                            _Date = _Date.AddMonths(CountPayGhest);
                            break;
                        default:
                            _Date = _Date.AddDays(CountPayGhest);
                            break;
                    }



                    // Commits the new-item row into the DataTable; until then DataRowCount does
                    // not include it.
                    gridView1.UpdateCurrentRow();
                }

                if (gridView1.DataRowCount > 0)
                {
                    textEdit_TotalSood.EditValue = TotalSood;
                }
            }
        }

        /// <summary>
        /// After the settings dialog returns OK, the grid is rebuilt with the new settings from the
        /// current inputs.
        /// </summary>
        private void simpleButton_Setting_Click(object sender, EventArgs e)
        {
            GhestSettingForm _GhestSettingForm = new GhestSettingForm();
            if (_GhestSettingForm.ShowDialog() == DialogResult.OK)
            {
                CalcGhest();
            }
        }

        /// <summary>
        /// Rebinds to a new table with the constructors' schema instead of deleting rows one by
        /// one.
        /// </summary>
        private void myJustDelAllRow()
        {
            DataTable GhestTable = new DataTable();
            GhestTable.Columns.Add(new DataColumn("GhestId", typeof(int)));
            GhestTable.Columns.Add(new DataColumn("GhestItemId", typeof(Int64)));
            GhestTable.Columns.Add(new DataColumn("GhestNO", typeof(int)));
            GhestTable.Columns.Add(new DataColumn("GhestDate", typeof(DateTime)));
            GhestTable.Columns.Add(new DataColumn("Price", typeof(decimal)));
            gridControl1.DataSource = GhestTable;
        }

        private void textEdit_Price_Validated(object sender, EventArgs e)
        {

        }

        private void textEdit_Few_Validated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Convert.ToDecimal turns a null EditValue into 0, so a cleared box also takes the
        /// empty-grid path.
        /// </summary>
        private void textEdit_Price_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(textEdit_Price.EditValue) == 0)
            {
                myJustDelAllRow();
                return;
            }

            CalcGhest();
        }




        private void textEdit_Few_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(textEdit_Few.EditValue) == 0)
            {
                myJustDelAllRow();
                return;
            }

            CalcGhest();
        }

        private void repositoryItemTextEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void textEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void textEdit_Few_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// No zero check here: CalcGhest's own guard leaves the grid untouched while the price or
        /// count is 0.
        /// </summary>
        private void dateEdit_FirstDate_EditValueChanged(object sender, EventArgs e)
        {
            CalcGhest();
        }

        /// <summary>
        /// Walks rows 0 to DataRowCount - 1 and skips cells that are null or whose text is empty
        /// (DBNull converts to ""). Example: prices 124,000 and an empty cell give 124,000.
        /// </summary>
        private decimal getTotalOfColumn(string fieldName)
        {
            decimal _TotalPrice = 0;

            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                object _CellValue = gridView1.GetRowCellValue(i, fieldName);
                if (_CellValue != null && Convert.ToString(_CellValue) != "")
                {
                    _TotalPrice += Convert.ToDecimal(_CellValue);
                }
            }
            return _TotalPrice;
        }

        /// <summary>
        /// The dialog gets MyGhestData with the customer filled in; on OK its returned object
        /// replaces MyGhestData entirely, so nothing happens without a selected customer.
        /// </summary>
        private void simpleButton_Zamen_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.EditValue != null)
            {
                MyGhestData.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                MyGhestData.TheCustomer = m_CustomerDA.GetByIdByDapper(MyGhestData.CustomerId);

                GhestZamenList _GhestZamenList = new GhestZamenList(MyGhestData);

                if (_GhestZamenList.ShowDialog() == DialogResult.OK)
                {
                    MyGhestData = _GhestZamenList.my_GhestData;
                }
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_Customer, "لطفا یک طرف حساب انتخاب نمائید ");
                return;
            }
            // Filters are cleared first so DataRowCount covers all rows, not just those a column
            // filter shows.
            gridView1.ClearColumnsFilter();
            if (gridView1.DataRowCount == 0)
            {
                XtraMessageBox.Show(this, "جدول اقساط خالی می باشد", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }

            if (Convert.ToDecimal(textEdit_Price.EditValue) == 0 || Convert.ToDecimal(textEdit_Few.EditValue) == 0)
            {
                XtraMessageBox.Show(this, "مبلغ یا تعداد قسط صفر می باشد", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }

            //جمع مبالغ اقساط حاضر در جدول
            decimal _Total2 = getTotalOfColumn("Price");

            // The N0 format rounds to whole units before the comparison. Example: price 100,000
            // over 3 rows with no Sood gives 3 × 33,333.33… ≈ 99,999.99…, which becomes 100,000
            // and matches.
            _Total2 = Convert.ToDecimal(string.Format("{0:N0}", _Total2));

            // Grid prices and dates are editable, so this catches edited rows whose sum no longer
            // equals price plus the displayed Sood total.
            if (Convert.ToDecimal(textEdit_Price.EditValue) + Convert.ToDecimal(textEdit_TotalSood.EditValue) != _Total2)
            {
                XtraMessageBox.Show(this, "جمع اقساط با مبلغ کل برابر نمی باشد .", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }





            MyGhestData.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            MyGhestData.TheCustomer = m_CustomerDA.GetByIdByDapper(MyGhestData.CustomerId);
            MyGhestData.IsOut = (radioGroup_GhestType.SelectedIndex == 0);
            MyGhestData.GhestDate = m_CommonDA.ShamsiToMiladi(dateEdit_TodayDate.Text);
            MyGhestData.Descriptoin = Convert.ToString(textEdit_Description.EditValue);
            MyGhestData.UserId = HomePageForm.CurrentUser_Data.UserId;
            MyGhestData.Price = Convert.ToDecimal(textEdit_Price.EditValue);
            // The setting is stored ×100, for example 0.02 is saved as 2.
            MyGhestData.Nerkh = m_SoftwareSettingDA.GetDecimalByName("DarsadSoodGhest") * 100;


            gridView1.ClearColumnsFilter();

            // The rows are taken afresh on each press; the guarantors the guarantor dialog set stay.
            MyGhestData.TheGhestItem.Clear();
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                GhestItemDATA _GhestItemData = new GhestItemDATA();

                // The GhestId cells were zeroed in gridView1_InitNewRow, so each item carries 0
                // here.
                _GhestItemData.GhestId = Convert.ToInt32(gridView1.GetRowCellValue(i, "GhestId"));
                _GhestItemData.GhestNO = Convert.ToInt32(gridView1.GetRowCellValue(i, "GhestNO"));
                gridView1.GetRowCellValue(i, "GhestDate");

                _GhestItemData.GhestDate = Convert.ToDateTime(gridView1.GetRowCellValue(i, "GhestDate"));
                _GhestItemData.Price = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Price"));

                MyGhestData.TheGhestItem.Add(_GhestItemData);
            }

            int _SanadId = 0, _GhestId = 0;

            bool IsOverFirstDaemi = false;

            // Compares the first date with what m_SanadDA.DateOfFirstDaemiSanad returns; the ref
            // flag it sets makes both branches return without a message.
            if (m_CommonDA.ShamsiToMiladi(dateEdit_FirstDate.Text) >= m_SanadDA.DateOfFirstDaemiSanad(ref IsOverFirstDaemi))
            {
                if (IsOverFirstDaemi)
                    return;

                m_GhestDA.Insert(MyGhestData, TotalSood, out _SanadId, out _GhestId);

                // Each message shows only when Insert returned a positive id through its out
                // parameter.
                if (_GhestId > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "طبق قرارداد شماره " + _GhestId + "\nعملیات انجام شد", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                if (_SanadId > 0)
                {
                    SanadDATA _SanadData = m_SanadDA.GetById(_SanadId);

                    // A second number greater than 0 is appended after a slash, for example 15 and
                    // 2 give "15/2".
                    string _SanadNumber = _SanadData.SanadNumber1.ToString();
                    if (_SanadData.SanadNumber2 > 0)
                        _SanadNumber += "/" + _SanadData.SanadNumber2.ToString();


                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "طبق سند شماره  " + _SanadNumber + " مبلغ سود وارد شد ");
                }


                myJustDelAllRow();
                // Setting the price and count to 0 raises their EditValueChanged handlers, which
                // only empty the grid again.
                textEdit_Price.EditValue = 0;
                textEdit_Few.EditValue = 0;
                textEdit_TotalSood.EditValue = 0;
                textEdit_Description.EditValue = "";
                // A fresh object keeps the next contract from carrying the saved one's rows and
                // guarantors.
                MyGhestData = new GhestDATA();

                textEdit_Price.Select();


            }
            else
            {
                if (IsOverFirstDaemi)
                    return;

                DevExpress.XtraEditors.XtraMessageBox.Show("شما در این تاریخ نمیتوانید سند سود حاصل از اقساط را وارد کنید ، \n چون اسناد وارده بعد از تاریخ اولین قسط ، قطعی شده اند. ");
            }
        }
        #endregion Events

        /// <summary>
        /// Zeroes the numeric cells of each new row so later Convert calls get 0 rather than
        /// DBNull; GhestDate is left for CalcGhest to set.
        /// </summary>
        private void gridView1_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;
            view.SetRowCellValue(e.RowHandle, "GhestId", 0);
            view.SetRowCellValue(e.RowHandle, "GhestItemId", 0);
            view.SetRowCellValue(e.RowHandle, "GhestNO", 0);
            view.SetRowCellValue(e.RowHandle, "Price", 0);
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // ColumnType comes from the DataTable, so this matches GhestId, GhestNO and Price (int
            // or decimal) but not GhestItemId (Int64) or GhestDate.
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(int))
            {
                System.Drawing.StringFormat fmt = new System.Drawing.StringFormat();
                fmt.FormatFlags = System.Drawing.StringFormatFlags.DirectionVertical;
                fmt.Alignment = System.Drawing.StringAlignment.Far;
                fmt.LineAlignment = System.Drawing.StringAlignment.Center;
                e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, fmt);
                // Handled stops the grid's default painting of these cells.
                e.Handled = true;
            }
        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {


        }

        private void dateEdit_TodayDate_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Enter moves focus from price to count to first date.
        /// </summary>
        private void textEdit_Price_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                textEdit_Few.Select();
        }

        private void textEdit_Few_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                dateEdit_FirstDate.Select();
        }

        private void dateEdit_FirstDate_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Enter moves focus to the description box, and from there to simpleButton_Taeed.
        /// </summary>
        private void textEdit_TotalSood_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                textEdit_Description.Select();
        }

        private void textEdit_Description_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                simpleButton_Taeed.Select();
        }
    }
}
