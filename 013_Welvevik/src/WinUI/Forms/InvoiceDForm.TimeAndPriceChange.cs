/*
 * Recalculates the money columns of one invoice grid row when its start or end time changes,
 * handles the grid's price lookup editor, and fills the form from a saved SpeedInvoiceDATA so the
 * invoice can be edited. Both time handlers turn the two times of day into hours. They multiply
 * the hours by Few and Price, then apply the discount, Maliat and Avarez settings from the product
 * record, and write every result to both the row object and its grid cell. The price editor
 * handlers pass a chosen or typed price to CallPriceChanged for the focused row.
 * CallSpeedInvoiceForm binds the grid and lookups first, then restores adjustments, payments, bon,
 * the card bank account and the delivery state from my_SpeedInvoiceDATA.
 */
using System;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;

namespace Welvevik.WinUI.Forms {
    /// <summary>
    /// فرم درج فاکتور فروش(خرید هم می تواند باشد - بسته به پارامترهایی که در فرم ارسال می شود)- دسترسی هر کدام به طور مجزا لحاظ شده است
    /// </summary>
    public partial class InvoiceDForm : MySimpleBasedSizableForm
    {

        /// <summary>
        /// محاسبات مربوط به بعد از پدید آمدن زمان آغاز
        /// </summary>
        private void CallFirstTimeChanged(int rowHandle,DateTime myFirstTime)
        {
            // The method works on the row object bound at rowHandle; if that handle has no
            // InvoiceDItemGrid_DapperDATA row, the cast gives null and nothing is recalculated.
            var theGirdData = gridView1.GetRow(rowHandle) as InvoiceDItemGrid_DapperDATA;
            if (theGirdData == null)
            {
                return;
            }
            // Hours can only be measured once both times exist, so while the end time is still
            // empty the row keeps its current totals.
            if (theGirdData.EndTime == "")
            {
                return;
            }
            decimal myTimeSpend = 1;
            ProductInRowInvoiceFDATA theProduct;
            try
            {
                DateTime theStart = myFirstTime;
                // Both times are reduced to zero-padded "HH:mm" strings, which drops the seconds
                // and the date. TimeSpan.Parse then reads them as times of day, and the fixed
                // Substring positions below (0,2 for the hour, 3,2 for the minute) always hold;
                // for example 9:05 becomes "09:05".
                String StartHour = Convert.ToString(theStart.Hour);
                if (StartHour.Length == 1)
                {
                    StartHour = "0" + StartHour;
                }
                String StartMinute = Convert.ToString(theStart.Minute);
                if (StartMinute.Length == 1)
                {
                    StartMinute = "0" + StartMinute;
                }
                string TheStart = StartHour + ":" + StartMinute;

                // The end time is stored as a string on the row, so text that Convert.ToDateTime
                // cannot read throws and lands in the catch below.
                DateTime theEnd = Convert.ToDateTime(theGirdData.EndTime);
                String EndHour = Convert.ToString(theEnd.Hour);
                if (EndHour.Length == 1)
                {
                    EndHour = "0" + EndHour;
                }
                String EndMinute = Convert.ToString(theEnd.Minute);
                if (EndMinute.Length == 1)
                {
                    EndMinute = "0" + EndMinute;
                }
                string TheEnd = EndHour + ":" + EndMinute;

                TimeSpan TheStartTimeSpan = TimeSpan.Parse(TheStart);
                // Get the difference between the times
                myTimeSpend = System.Convert.ToDecimal((TimeSpan.Parse(TheEnd) - TheStartTimeSpan).TotalHours);
                // A negative difference means the end falls after midnight, so start is placed on
                // today's date and end on tomorrow's, and the two are subtracted again. Example:
                // start 22:30 and end 01:15 first give 1.25 - 22.5 = -21.25 hours, then today
                // 22:30 to tomorrow 01:15 gives 2.75. Equal times give 0, not 24 hours.
                if (myTimeSpend < 0)
                {
                    var dateTime = DateTime.Now;
                    // Add one day  
                    var tomorrow = dateTime.AddDays(1);
                    var myStartDateTime = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, System.Convert.ToInt32(TheStart.Substring(0, 2)),
                        System.Convert.ToInt32(TheStart.Substring(3, 2)), 0);
                    var myEndDateTime = new DateTime(tomorrow.Year, tomorrow.Month, tomorrow.Day, System.Convert.ToInt32(TheEnd.Substring(0, 2)), 
                        System.Convert.ToInt32(TheEnd.Substring(3, 2)), 0);
                    myTimeSpend = System.Convert.ToDecimal((myEndDateTime.Subtract(myStartDateTime)).TotalHours);
                }
                // TimeWork shows minutes summed over all units: 60 times the hours times Few. For
                // example, 2.75 hours with Few 2 gives 330, which is passed through
                // m_CommonDA.FixedMyNumber and followed by a Persian unit label.
                gridView1.SetRowCellValue(rowHandle, "TimeWork", m_CommonDA.FixedMyNumber((60 * myTimeSpend * theGirdData.Few).ToString()) + " دقیقه " );
            }
            catch(Exception ex)
            {
                // On a parse failure the error is shown and the row keeps its previous totals.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                return;
            }
            // The line amount is hours times Few times Price, e.g. 2.75 * 2 * 1000 = 5500. Each
            // total is set on the row object and also pushed into its grid cell with
            // SetRowCellValue, so the displayed column carries the same value.
            theGirdData.SubTotalPrice = myTimeSpend * theGirdData.Few * theGirdData.Price;
            gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", theGirdData.SubTotalPrice);
			// The product record supplies the discount and tax settings. If it is missing, a
			// message is shown and the method stops with TimeWork and SubTotalPrice already
			// updated, while DiscountValue, Maliat, Avarez and TotalPrice keep their earlier
			// values.
			theProduct = m_ProductDA.GetProductInRowInvoiceF(theGirdData.ProductId);
            if (theProduct == null) {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return;
            }
            // The discount is recalculated only when DiscountPercent is positive; at zero, the
            // row's existing DiscountValue is kept and written back below. In the base unit with
            // ForceDiscountByValue set, it is a fixed amount per unit (Few times the product
            // DiscountValue, independent of hours worked). Otherwise it is a percentage of
            // SubTotalPrice, e.g. 10 percent of 5500 gives 550.
            if (theGirdData.DiscountPercent > 0) {
                if (theGirdData.UOMId == theGirdData.BaseUOMId) {
                    if (theProduct.ForceDiscountByValue) {
                        theGirdData.DiscountValue = theGirdData.Few * theProduct.DiscountValue;
                    }
                    else {
                        theGirdData.DiscountValue = theGirdData.SubTotalPrice * theGirdData.DiscountPercent / 100;
                    }
                }
                else {
                    theGirdData.DiscountValue = theGirdData.SubTotalPrice * theGirdData.DiscountPercent / 100;
                }
                

            }
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", theGirdData.DiscountValue);
            theGirdData.TotalBeforMaliatAvarez = theGirdData.SubTotalPrice - theGirdData.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", theGirdData.TotalBeforMaliatAvarez);
            // Maliat and Avarez are cleared first, so a product without Include_MaliatAvarez ends
            // with both at zero. Otherwise each is the product's percentage of the amount after
            // discount, e.g. Maliat 9 on 4950 gives 445.5, and TotalPrice adds both to that
            // amount.
            theGirdData.Maliat = 0;
            theGirdData.Avarez = 0;
            if (theProduct.Include_MaliatAvarez) {
                theGirdData.Maliat = theProduct.Maliat * theGirdData.TotalBeforMaliatAvarez / 100;
                theGirdData.Avarez = theProduct.Avarez * theGirdData.TotalBeforMaliatAvarez / 100;
            }
            gridView1.SetRowCellValue(rowHandle, "Maliat", theGirdData.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", theGirdData.Avarez);
            theGirdData.TotalPrice = theGirdData.TotalBeforMaliatAvarez + theGirdData.Maliat + theGirdData.Avarez;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", theGirdData.TotalPrice);
            // A zero price marks the row with _EshantionText. Once the price is non-zero again, a
            // description containing that text is cleared as a whole, including any other words in
            // it.
            if (theGirdData.Price == 0) {
                theGirdData.Description = _EshantionText;
            }
            else {
                if (theGirdData.Description.IndexOf(_EshantionText) >= 0)
                {
                    theGirdData.Description = "";
                }
                
            }
            gridView1.SetRowCellValue(rowHandle, "Description", theGirdData.Description);
        }

        /// <summary>
        /// محاسبات مربوط به بعد از پدید آمدن زمان اتمام
        /// </summary>
        private void CallEndTimeChanged(int rowHandle,DateTime myEndTime)
        {
            // This mirrors CallFirstTimeChanged with the roles swapped: the start time comes from
            // the row and the end time from the argument, and the steps and totals that follow are
            // the same.
            var theGirdData = gridView1.GetRow(rowHandle) as InvoiceDItemGrid_DapperDATA;
            if (theGirdData == null)
            {
                return;
            }
            // Without a start time there is nothing to measure, so the row keeps its totals until
            // FirstTime is filled.
            if (theGirdData.FirstTime == "")
            {
                return;
            }
            decimal myTimeSpend = 1;
            // This parsing is not inside a try block, so a FirstTime that Convert.ToDateTime
            // cannot read raises an exception to the caller rather than showing a message.
            DateTime theStart = System.Convert.ToDateTime(theGirdData.FirstTime);
            String StartHour = Convert.ToString(theStart.Hour);
            if (StartHour.Length == 1)
            {
                StartHour = "0" + StartHour;
            }
            String StartMinute = Convert.ToString(theStart.Minute);
            if (StartMinute.Length == 1)
            {
                StartMinute = "0" + StartMinute;
            }
            string TheStart = StartHour + ":" + StartMinute;

            DateTime theEnd =myEndTime;
            String EndHour = Convert.ToString(theEnd.Hour);
            if (EndHour.Length == 1)
            {
                EndHour = "0" + EndHour;
            }
            String EndMinute = Convert.ToString(theEnd.Minute);
            if (EndMinute.Length == 1)
            {
                EndMinute = "0" + EndMinute;
            }
            string TheEnd = EndHour + ":" + EndMinute;

            TimeSpan TheStartTimeSpan = TimeSpan.Parse(TheStart);
            TimeSpan TheEndTimeSpan = TimeSpan.Parse(TheEnd);
            // Get the difference between the times
            TimeSpan TheDifferenceTimeSpan = TheEndTimeSpan - TheStartTimeSpan;
            myTimeSpend = System.Convert.ToDecimal(TheDifferenceTimeSpan.TotalHours);
           
            // The past-midnight case is handled as in the start-time path: 23:00 to 00:30 first
            // gives -22.5 hours, then 1.5 hours once the end is placed on the next day.
            if (myTimeSpend < 0)
            {
                var dateTime = DateTime.Now;
                // Add one day  
                var tomorrow = dateTime.AddDays(1);
                var myStartDateTime = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, System.Convert.ToInt32(TheStart.Substring(0, 2)),
                    System.Convert.ToInt32(TheStart.Substring(3, 2)), 0);
                var myEndDateTime = new DateTime(tomorrow.Year, tomorrow.Month, tomorrow.Day, System.Convert.ToInt32(TheEnd.Substring(0, 2)), 
                    System.Convert.ToInt32(TheEnd.Substring(3, 2)), 0);
                myTimeSpend = System.Convert.ToDecimal((myEndDateTime.Subtract(myStartDateTime)).TotalHours);
            }
            gridView1.SetRowCellValue(rowHandle, "TimeWork", m_CommonDA.FixedMyNumber( (60 * myTimeSpend * theGirdData.Few).ToString())+ " دقیقه " );
            theGirdData.SubTotalPrice = myTimeSpend * theGirdData.Few * theGirdData.Price;
            gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", theGirdData.SubTotalPrice);
			// As in the start-time path, a missing product stops the method after TimeWork and
			// SubTotalPrice have been written.
			ProductInRowInvoiceFDATA theProduct = m_ProductDA.GetProductInRowInvoiceF(theGirdData.ProductId);
            if (theProduct == null) {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return;
            }
            // The discount rule is the same as in the start-time path: only a positive
            // DiscountPercent recalculates it, as a fixed amount per unit for the base unit with
            // ForceDiscountByValue, otherwise as a percentage of SubTotalPrice.
            if (theGirdData.DiscountPercent > 0) {
                if (theGirdData.UOMId == theGirdData.BaseUOMId) {
                    if (theProduct.ForceDiscountByValue) {
                        theGirdData.DiscountValue = theGirdData.Few * theProduct.DiscountValue;
                    }
                    else {
                        theGirdData.DiscountValue = theGirdData.SubTotalPrice * theGirdData.DiscountPercent / 100;
                    }
                }
                else {
                    theGirdData.DiscountValue = theGirdData.SubTotalPrice * theGirdData.DiscountPercent / 100;
                }
                

            }
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", theGirdData.DiscountValue);
            theGirdData.TotalBeforMaliatAvarez = theGirdData.SubTotalPrice - theGirdData.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", theGirdData.TotalBeforMaliatAvarez);
            theGirdData.Maliat = 0;
            theGirdData.Avarez = 0;
            if (theProduct.Include_MaliatAvarez) {
                theGirdData.Maliat = theProduct.Maliat * theGirdData.TotalBeforMaliatAvarez / 100;
                theGirdData.Avarez = theProduct.Avarez * theGirdData.TotalBeforMaliatAvarez / 100;
            }
            gridView1.SetRowCellValue(rowHandle, "Maliat", theGirdData.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", theGirdData.Avarez);
            theGirdData.TotalPrice = theGirdData.TotalBeforMaliatAvarez + theGirdData.Maliat + theGirdData.Avarez;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", theGirdData.TotalPrice);
            // A zero price sets _EshantionText, and a non-zero price clears any description that
            // contains it.
            if (theGirdData.Price == 0) {
                theGirdData.Description = _EshantionText;
            }
            else {
                if (theGirdData.Description.IndexOf(_EshantionText) >= 0)
                {
                    theGirdData.Description = "";
                }
                
            }
            gridView1.SetRowCellValue(rowHandle, "Description", theGirdData.Description);
        }

        /// <summary>
        /// ریپازیتوری قیمت فروش تغییر زمانی که قیمت جدید تعریف
        /// می شود تابع زیر فراخوانی می شود
        /// </summary>
        private void RepositoryItemLookUpEdit_Price_ProcessNewValue(object o, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs theRowArgs)
        {
            // The lookup editor raises this when the typed text does not match any value in its
            // list.
            var theDDL= o as DevExpress.XtraEditors.LookUpEdit;
            if (theDDL == null)
                return;
            // The focused row must be a real data row: int.MinValue rules out an invalid handle,
            // and the next two checks exclude the auto-filter row and any non-data (group) row.
            var rowId = gridView1.FocusedRowHandle;
            if (rowId == int.MinValue || rowId == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle || !gridView1.IsDataRow(rowId))
                return;
            // An empty entry is ignored and Handled stays false.
            if (System.Convert.ToString(theRowArgs.DisplayValue) == string.Empty)
                return;
            //Find Extra Combo
            var theGoalDataSorce = theDDL.Properties.DataSource as System.Collections.Generic.List<InvoicePriceColumnDTO>;
            //Add NEw One
            InvoicePriceColumnDTO _priceDTO = new InvoicePriceColumnDTO();
            // The typed price is appended to the editor's own List<InvoicePriceColumnDTO> as an
            // entry with Pro_SellTypeId 0, so the list holds the new value. Convert.ToDecimal
            // throws if the text is not a number.
            _priceDTO.Pro_SellTypeId = 0;
            _priceDTO.SellTypeName = "قیمت جدید";
            _priceDTO.Price = System.Convert.ToDecimal(theRowArgs.DisplayValue);
            theGoalDataSorce.Add(_priceDTO);
            //Do Your Work
            CallPriceChanged (gridView1.FocusedRowHandle, _priceDTO.Price);
            // Setting Handled tells the editor that the new value has been processed and can be
            // kept as its edit value.
            theRowArgs.Handled = true;

        }

        /// <summary>
        /// ریپازیتوری قیمت فروش زمان تایپ فقط عدد را می پذیرد
        /// </summary>
        private void RepositoryItemLookUpEdit_Price_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.LookUpEdit))
                return;
            // Only characters that char.IsNumber accepts (which includes other Unicode digit sets)
            // and backspace (code 8) reach the editor. Every other key, including the decimal
            // point and minus sign, is swallowed.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }

        /// <summary>
        /// ریپازیتوری قیمت فروش ریپازیتوری تغییر قیمت
        /// </summary>
        private void RepositoryItemLookUpEdit_Price_EditValueChanged(object sender, System.EventArgs e)
        {
            var theDDL = sender as DevExpress.XtraEditors.LookUpEdit;
            if (theDDL == null)
                return;
            // An empty value, or one that ends in a dot, is not passed on, so the row's price is
            // recalculated only when the text reads as a complete number. Otherwise the value goes
            // to the focused row through CallPriceChanged.
            if (System.Convert.ToString(theDDL.EditValue) == "")
                return;
            if (System.Convert.ToString(theDDL.EditValue).EndsWith("."))
                return;
            decimal myPrice = System.Convert.ToDecimal(theDDL.EditValue);
            CallPriceChanged(gridView1.FocusedRowHandle,myPrice);
        }

        /// <summary>
        /// ریپازیتوری قیمت فروش قبل از باز شدن لیست، ستون ها را می سازد
        /// و قیمت را قالب بندی می کند
        /// </summary>
        private void RepositoryItemLookUpEdit_Price_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var theDDL = sender as DevExpress.XtraEditors.LookUpEdit;
            // Columns are rebuilt from the data source fields each time the list opens, and when
            // none are produced, the named-column lookups below are skipped. Pro_SellTypeId stays
            // hidden and Price shows group separators with no decimals, e.g. 12500 as 12,500.
            theDDL.Properties.PopulateColumns();
            if (theDDL.Properties.Columns.Count > 0)
            {
                theDDL.Properties.Columns["Pro_SellTypeId"].Visible = false;
                theDDL.Properties.Columns["Price"].FormatString = "N0";
                theDDL.Properties.Columns["Price"].FormatType = DevExpress.Utils.FormatType.Numeric;
            }
        }

        private void CallSpeedInvoiceForm(MODEL.DATA.SpeedInvoiceDATA myInvoice)
        {
            // Switches the form to edit mode for an existing invoice: NewMode becomes false, the
            // invoice number is shown, and my_SpeedInvoiceDATA holds the record that every later
            // control is filled from.
            this.Text = "اصلاح فاکتور فروش";
            this.NewMode = false;
            my_SpeedInvoiceDATA = myInvoice;
            dateEdit_InvoiceDate.EditValue = my_SpeedInvoiceDATA.StartDate;
            textEdit_InvoiceNumber.Visible = true;
            labelControl_InvoiceNumber.Visible = true;
            textEdit_InvoiceNumber.EditValue = my_SpeedInvoiceDATA.SpeedInvoiceId;

            // The filter text limits the customer choices to rows with Kharid = 1 and IsActive =
            // 1.
            var myCustomerList = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
            lookUpEdit_Customer.Properties.DataSource = myCustomerList;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
            lookUpEdit_Customer.EditValue = my_SpeedInvoiceDATA.CustomerId;
            // The RFID value is shown only when SplashForm._Kit contains "RFID" at a position past
            // its first character.
            if (SplashForm._Kit.IndexOf("RFID") > 0)
            {
                textEdit_RFID.EditValue = my_SpeedInvoiceDATA.RFID;
            }
            // The grid is bound to an array built from the invoice lines and initialised at once,
            // before the product list of the editor is refreshed for this invoice id.
            gridControl1.DataSource = my_SpeedInvoiceDATA.TheInvoiceDItemGridByDapper.ToArray();
            gridControl1.ForceInitialize();
            RefreshEditModeProductListInRepositoryProductId(myInvoice.SpeedInvoiceId);

            var myUOMList = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = myUOMList;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // DropDownRows is set to the item count plus one, here for units and below for anbar
            // items.
            repositoryItemLookUpEdit_UOMName.DropDownRows = myUOMList.Count + 1;

            var myAnbarList = m_AnbarDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_AnbarName.DataSource = myAnbarList;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = myAnbarList.Count + 1;

            //ریپازیتوری باد کنک و تخفیف و اضافه
            textEdit_TotalPrice.EditValue = my_SpeedInvoiceDATA.SubTotalPrice;
            // The service, Afzoodeh and discount boxes are enabled per machine, and each flag is
            // read from m_MyPcDefaultDA using this PC's trimmed, lower-case host name.
            textEdit_Service.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiService");
            textEdit_ServiceDarsad.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiService");
            textEdit_Afzoodeh.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh");
            textEdit_AfzoodehDarsad.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh");
            textEdit_DiscountDarsad.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiTakhfif");
            textEdit_Discount.Enabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiTakhfif");
            // All six adjustment boxes start at zero, so any kind with no matching adjustment on
            // the invoice shows 0.
            textEdit_ServiceDarsad.EditValue = 0;
            textEdit_Service.EditValue = 0;
            textEdit_AfzoodehDarsad.EditValue = 0;
            textEdit_Afzoodeh.EditValue = 0;
            textEdit_DiscountDarsad.EditValue = 0;
            textEdit_Discount.EditValue = 0;
            // Each saved adjustment is compared with the three adjustment ids held in software
            // settings. On a match, BaseValue is shown times 100 as a percentage (0.1 becomes 10),
            // the amount is rounded to a whole number, and Ispercent is copied into that kind's
            // percent flag.
            for (int i = 0; i < my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment.Count; i++)
            {
                if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId"))
                {
                    textEdit_ServiceDarsad.EditValue = this.m_CommonDA.FixedMyNumber_Dot(Convert.ToString(my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].BaseValue*100));
                    textEdit_Service.EditValue = Convert.ToDecimal(string.Format("{0:N0}",my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Amount));
                    this.ServiceIsByPercent = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Ispercent;
                }
                if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId"))
                {
                    textEdit_AfzoodehDarsad.EditValue = this.m_CommonDA.FixedMyNumber_Dot(Convert.ToString(my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].BaseValue*100));
                    textEdit_Afzoodeh.EditValue = Convert.ToDecimal(string.Format("{0:N0}",my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Amount));
                    this.AfzoodehIsPercent = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Ispercent;
                }
                if (my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].AdjustmentId == m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId"))
                {
                    textEdit_DiscountDarsad.EditValue = this.m_CommonDA.FixedMyNumber_Dot(Convert.ToString(my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].BaseValue*100));
                    textEdit_Discount.EditValue = Convert.ToDecimal(string.Format("{0:N0}",my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Amount));
                    this.DiscountIsByPercent = my_SpeedInvoiceDATA.TheSpeedInvoiceAdjustment[i].Ispercent;
                }
            }
            textEdit_GerdShodeh.EditValue = my_SpeedInvoiceDATA.GerdShodeh;
            // Formatting with N0 and parsing back rounds each amount to a whole number in the
            // current culture, e.g. 1234.6 becomes 1235. The payable sum is then TotalPrice +
            // Service + Afzoodeh - Discount + GerdShodeh, e.g. 100000 + 10000 + 5000 - 2000 + 0 =
            // 113000.
            textEdit_TotalPrice.EditValue = Convert.ToDecimal(string.Format("{0:N0}",textEdit_TotalPrice.EditValue));
            textEdit_Service.EditValue = Convert.ToDecimal(string.Format("{0:N0}",textEdit_Service.EditValue));
            textEdit_Afzoodeh.EditValue = Convert.ToDecimal(string.Format("{0:N0}",textEdit_Afzoodeh.EditValue));
            textEdit_Discount.EditValue = Convert.ToDecimal(string.Format("{0:N0}",textEdit_Discount.EditValue));
            textEdit_GerdShodeh.EditValue = Convert.ToDecimal(string.Format("{0:N0}",textEdit_GerdShodeh.EditValue));
            textEdit_GhabelePardakht.EditValue = Convert.ToDecimal(textEdit_TotalPrice.EditValue) + Convert.ToDecimal(textEdit_Service.EditValue) + Convert.ToDecimal(textEdit_Afzoodeh.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue) + Convert.ToDecimal(textEdit_GerdShodeh.EditValue);
            // After the sum, GerdShodeh is set back to the invoice's stored value, so the box
            // shows the unrounded figure while the payable amount used the rounded one.
            textEdit_GerdShodeh.EditValue = my_SpeedInvoiceDATA.GerdShodeh;

            ////ناغد و موجودی حساب نقدی در این دکان
            textEdit_Naghd.EditValue = my_SpeedInvoiceDATA.FNaghd;
            textEdit_Nesiyeh.EditValue = my_SpeedInvoiceDATA.FNesieh;
            textEdit_Pos.EditValue = my_SpeedInvoiceDATA.Fcart;
            // A positive BonBes shows that amount and checks UseBon; otherwise the Bon value is
            // shown with UseBon unchecked.
            if (my_SpeedInvoiceDATA.BonBes > 0)
            {
                textEdit_Bon.EditValue = my_SpeedInvoiceDATA.BonBes;
                checkEdit_UseBon.Checked = true;
            }
            else
            {
                checkEdit_UseBon.Checked = false;
                textEdit_Bon.EditValue = my_SpeedInvoiceDATA.Bon;
            }
            // When the kit string lacks "bon" (checked case-insensitively), all bon controls and
            // their layout items are hidden and the bon value is reset to 0, overriding what was
            // just loaded.
            if (SplashForm._Kit.ToLower().IndexOf("bon") < 0)
            {
                simpleButton_EnteghlVajhBon.Visible = false;
                simpleButton_EnteghlVajhBon.Enabled = false;
                checkEdit_UseBon.Visible = false;
                textEdit_Bon.Visible = false;
                textEdit_Bon.EditValue = 0;

                layoutControlItem_Bon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_UseBon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_PardakhteBon.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            // The card payment list holds only active, online, POS-connected accounts with
            // CustomerId 0 that are registered for this PC name. Single quotes in the name are
            // doubled inside the SQL text.
            string myPcName = System.Net.Dns.GetHostName().Trim().ToLower();
            var myGetAllBankAccounts = m_BankAccountsDA.FindAllPosBankInForoshFori(" where  (dbo.BankAccounts.CustomerId = 0)  AND (dbo.BankAccounts.Pos_Connected = 1) AND (dbo.BankAccounts.IsActive = 1) AND  (dbo.BankAccount_Pos.IsOnline = 1) AND (PcName='" + myPcName.Replace("'", "''") + "')");
            lookUpEdit_CartBank.Properties.DataSource = myGetAllBankAccounts.Tables["BankAccounts"];
            lookUpEdit_CartBank.Properties.DisplayMember = "AccountNumber";
            lookUpEdit_CartBank.Properties.ValueMember = "AccountId";
            // An account saved on the invoice that fails one of those filter conditions is loaded
            // by id and appended as an extra row. That row is labelled with the bank name, the
            // account kind word and the account number, so the lookup can still display it.
            if (my_SpeedInvoiceDATA.BankAccountIdForCart > 0)
            {
                bool Exist = false;
                for (int i = 0; i < myGetAllBankAccounts.Tables["BankAccounts"].Rows.Count; i++)
                {
                    if (Convert.ToInt32(myGetAllBankAccounts.Tables["BankAccounts"].Rows[i]["AccountId"]) == my_SpeedInvoiceDATA.BankAccountIdForCart)
                    {
                        Exist = true; break;
                    }
                }
                if (!Exist)
                {
                    var theBank = m_BankAccountsDA.GetById(my_SpeedInvoiceDATA.BankAccountIdForCart);
                    if (theBank != null)
                    {
                        var newRow = myGetAllBankAccounts.Tables["BankAccounts"].NewRow();
                        newRow["AccountId"] = my_SpeedInvoiceDATA.BankAccountIdForCart;
                        string myStr = theBank.theBank.BankName + " ";
                        if (theBank.Jari_Hasaneh)
                        {
                            myStr = myStr + "جاری";
                        }
                        else
                        {
                            myStr = myStr + "قرض الحسنه";
                        }
                        myStr = myStr + " " + theBank.AccountNumber;
                        newRow["AccountNumber"] = myStr;
                        myGetAllBankAccounts.Tables["BankAccounts"].Rows.Add(newRow);
                    }
                }
            }
            // The first listed account is selected by default; when the list is empty, POS entry
            // and sending are disabled instead. A saved account then overrides the default. With
            // no saved account, the first row is kept only if Fcart is positive, and otherwise the
            // card amount is set to 0.
            if (myGetAllBankAccounts.Tables["BankAccounts"].Rows.Count > 0)
            {
                lookUpEdit_CartBank.EditValue = myGetAllBankAccounts.Tables["BankAccounts"].Rows[0]["AccountId"];
            }
            else
            {
                textEdit_Pos.Enabled = false;
                simpleButton_SendToPos.Enabled = false;
            }
            if (my_SpeedInvoiceDATA.BankAccountIdForCart > 0)
            {
                lookUpEdit_CartBank.EditValue = my_SpeedInvoiceDATA.BankAccountIdForCart;
            }
            else
            {
                if (my_SpeedInvoiceDATA.Fcart > 0 && myGetAllBankAccounts.Tables["BankAccounts"].Rows.Count > 0)
                    lookUpEdit_CartBank.EditValue = myGetAllBankAccounts.Tables["BankAccounts"].Rows[0]["AccountId"];
                else
                    textEdit_Pos.EditValue=0;
            }

            //پیک
            checkEdit_Peik.Visible = false;
            // The delivery controls start hidden and disabled. An outer order checks BiroonBar
            // and, when InvoiceVasetehId is positive, also checks Peik and selects that id,
            // although those controls stay hidden here.
            lookUpEdit_Peik.Visible = false;
            simpleButton_Peik.Visible = false;
            lookUpEdit_Peik.Enabled = false;
            simpleButton_Peik.Enabled = false;
            if (my_SpeedInvoiceDATA.Outer_Order)
            {
                checkEdit_BiroonBar.Checked = true;
                if (my_SpeedInvoiceDATA.InvoiceVasetehId > 0)
                {
                    checkEdit_Peik.Checked = true;
                    lookUpEdit_Peik.EditValue = my_SpeedInvoiceDATA.InvoiceVasetehId;
                }
            }
            else
            {
                checkEdit_BiroonBar.Checked = false;
            }
            //توضیحات
            buttonEdit_InvoiceDescription.EditValue = my_SpeedInvoiceDATA.Description;
            // This runs last, after every control has been filled from the invoice.
            SelectActiveRowAndColumn();
        }
    }
}
