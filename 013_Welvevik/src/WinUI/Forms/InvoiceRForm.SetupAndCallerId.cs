using System;
using System.Collections.Generic;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceRForm : Welvevik.WinUI.Forms.MySimpleBasedSizableForm
    {
        /// <summary>
        /// Columns are looked up by field name, so every name used here must exist in gridView1
        /// before this runs. Sorting is cleared first, and each later step only sets column
        /// options, captions or indicator widths.
        /// </summary>
        private void SetGridInvoiceForm()
        {

            // Prepare Grid
            this.gridView1.ClearSorting();
            //
            gridView1.Columns["InvoiceItemId"].Visible = false;
            // Turning off AllowShowHide as well as Visible keeps the user from bringing the column
            // back through the grid's column customization. Turning off AllowFilter keeps it out
            // of the filter UI, so an internal id or price column stays out of reach completely.
            gridView1.Columns["InvoiceItemId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["InvoiceItemId"].OptionsFilter.AllowFilter = false;
            //
            gridView1.Columns["ProductId"].Visible = false;
            gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;
            //
            gridView1.Columns["ProductName"].Visible = false;
            gridView1.Columns["ProductName"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductName"].OptionsFilter.AllowFilter = false;
            //
            gridView1.Columns["BaseUOMId"].Visible = false;
            gridView1.Columns["BaseUOMId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["BaseUOMId"].OptionsFilter.AllowFilter = false;
            //
            gridView1.Columns["AvePurchasePrice"].Visible = false;
            gridView1.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;
            //
            // RenameFewInvoice
            if (m_SoftwareSettingDA.GetBoolByName("RenameFewInvoice"))
            {
                string tmmp = m_SoftwareSettingDA.GetStringByName("FewInvoiceText");
                // Trim makes a blank or whitespace-only setting count as empty. In that case the
                // column falls back to the built-in caption below; otherwise the configured text
                // is used as it stands.
                if (tmmp.Trim() == "")
                {
                    tmmp = "تعداد";
                }
                gridView1.Columns["Few"].Caption = tmmp;
            }
            //
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                // The feature test is a substring search on the kit string. Any occurrence of
                // "ProductFanniCode" keeps the column, and without it the column is hidden the
                // same way as the id columns above.
                gridView1.Columns["ProductFanniCode"].Visible = false;
                gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }
            //
            if ((!HomePageForm.CurrentUser_Data.CustomerMandehInInvoice) && (!HomePageForm.CurrentUser_Data.SuperVisor))
            {
                // The balance label, box and its second label are hidden unless the user has
                // CustomerMandehInInvoice or is SuperVisor. PrepareForm applies the same rule to
                // the same three controls.
                labelControl_CustomerMandeh.Visible = false;
                textEdit_CustomerMandeh.Visible = false;
                labelControl_CustomerMandehTashkhis.Visible = false;
            }
            //
            // ChangeRowDiscount
            if ((!HomePageForm.CurrentUser_Data.SuperVisor) && (!HomePageForm.CurrentUser_Data.ChangeRowDiscount))
            {
                // Without the right, both discount columns lose AllowEdit and AllowFocus. The user
                // then can neither type into them nor tab into them, while their values are still
                // shown.
                this.gridView1.Columns["DiscountPercent"].OptionsColumn.AllowEdit = false;
                this.gridView1.Columns["DiscountPercent"].OptionsColumn.AllowFocus = false;
                this.gridView1.Columns["DiscountValue"].OptionsColumn.AllowEdit = false;
                this.gridView1.Columns["DiscountValue"].OptionsColumn.AllowFocus = false;
            }
            //
            // EditPriceInFori
            if ((!HomePageForm.CurrentUser_Data.EditPriceInFori) && (!HomePageForm.CurrentUser_Data.SuperVisor))
            {
                // Price is locked the same way unless the user has EditPriceInFori or is
                // SuperVisor.
                this.gridView1.Columns["Price"].OptionsColumn.AllowEdit = false;
                this.gridView1.Columns["Price"].OptionsColumn.AllowFocus = false;
            }
            //
            // ReadOnly Columns
            gridView1.Columns["SubTotalPrice"].OptionsColumn.AllowEdit = false;
            // Display-only columns get AllowEdit and AllowFocus off plus ReadOnly. Keyboard
            // navigation then skips them, and no edit can reach the bound value even from code
            // that opens an editor.
            gridView1.Columns["SubTotalPrice"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["SubTotalPrice"].OptionsColumn.ReadOnly = true;
            //
            gridView1.Columns["FewInUOM"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["FewInUOM"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["FewInUOM"].OptionsColumn.ReadOnly = true;
            //
            gridView1.Columns["BaseUOMName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["BaseUOMName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["BaseUOMName"].OptionsColumn.ReadOnly = true;
            //
            gridView1.Columns["TotalBeforMaliatAvarez"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["TotalBeforMaliatAvarez"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["TotalBeforMaliatAvarez"].OptionsColumn.ReadOnly = true;
            //
            gridView1.Columns["TotalPrice"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["TotalPrice"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["TotalPrice"].OptionsColumn.ReadOnly = true;
            //
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.ReadOnly = true;
            //
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.ReadOnly = true;
            //
            gridView1.Columns["PurchasePrice"].Visible = false;
            // PurchasePrice is hidden for every user, with no right or setting checked, the same
            // way as the id columns at the top.
            gridView1.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
            //
            gridView1.Columns["AvePurchasePrice"].Visible = false;
            gridView1.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;

            // A single integer setting sets the row-indicator width of the invoice grid, the
            // product lookup's dropdown view and the product-code popup grid, so all three show
            // matching indicator columns.
            int indicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            this.gridView1.IndicatorWidth = indicatorWidth;
            repositoryItemGridLookUpEdit_Product_AnbarId.View.IndicatorWidth = indicatorWidth;

            gridView_PopupContainerEdit_ProductCode.IndicatorWidth = indicatorWidth;
        }
        //
        //
        private void checkCallerId()
        {
            // The caller-ID panel starts hidden; only CIDR_Event makes it visible again when a
            // call arrives.
            panelControl_CallerId.Visible = false;
            //
            string TAG = Welvevik.WinUI.Forms.HomePageForm.TAG_CODE;
            // For TAG codes 22, 23 and 29, "CallerId" is added to the shared static kit string.
            // The IndexOf guard adds it only once, and the check below then treats the feature as
            // enabled, as does any other code that reads _Kit afterwards.
            if (TAG == "22" || TAG == "23" || TAG == "29")
            {
                if (SplashForm._Kit.IndexOf("CallerId") < 0)
                {
                    SplashForm._Kit = SplashForm._Kit + "#" + "CallerId";
                }
            }
            //
            if (SplashForm._Kit.IndexOf("CallerId") >= 0)
            {
                // Every caller-ID setting is read per PC by the trimmed lowercase host name. If
                // UseCallerId is off for this machine, nothing is opened or registered and the
                // panel just stays hidden.
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseCallerId") == true)
                {
                    textEdit_CustomerCallerId.EditValue = "";
                    // UsePosCallerIdDLL chooses between the two input paths. When it is false, a
                    // serial port is built from the stored settings below; when it is true, the
                    // external library's callback is registered instead.
                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UsePosCallerIdDLL") == false)
                    {
                        //
                        // CallerId
                        int CallerIdBaudRate = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CallerIdBaudRate");
                        // The setting stores an enum code, not a raw rate, and the switch turns it
                        // into bits per second. For example, a stored Rate9600 code yields 9600.
                        // Any code that is not listed, including a missing setting, falls back to
                        // 115200.
                        switch (CallerIdBaudRate)
                        {
                            case (int)MyPcSettingDefault.EnumCallerIdBaudRate.Rate110:
                                myBaudrate = 110;
                                break;
                            case (int)MyPcSettingDefault.EnumCallerIdBaudRate.Rate300:
                                myBaudrate = 300;
                                break;
                            case (int)MyPcSettingDefault.EnumCallerIdBaudRate.Rate1200:
                                myBaudrate = 1200;
                                break;
                            case (int)MyPcSettingDefault.EnumCallerIdBaudRate.Rate2400:
                                myBaudrate = 2400;
                                break;
                            case (int)MyPcSettingDefault.EnumCallerIdBaudRate.Rate4800:
                                myBaudrate = 4800;
                                break;
                            case (int)MyPcSettingDefault.EnumCallerIdBaudRate.Rate9600:
                                myBaudrate = 9600;
                                break;
                            case (int)MyPcSettingDefault.EnumCallerIdBaudRate.Rate19200:
                                myBaudrate = 19200;
                                break;
                            case (int)MyPcSettingDefault.EnumCallerIdBaudRate.Rate38400:
                                myBaudrate = 38400;
                                break;
                            case (int)MyPcSettingDefault.EnumCallerIdBaudRate.Rate57600:
                                myBaudrate = 57600;
                                break;
                            case (int)MyPcSettingDefault.EnumCallerIdBaudRate.Rate115200:
                                myBaudrate = 115200;
                                break;
                            case (int)MyPcSettingDefault.EnumCallerIdBaudRate.Rate230400:
                                myBaudrate = 230400;
                                break;
                            case (int)MyPcSettingDefault.EnumCallerIdBaudRate.Rate460800:
                                myBaudrate = 460800;
                                break;
                            case (int)MyPcSettingDefault.EnumCallerIdBaudRate.Rate921600:
                                myBaudrate = 921600;
                                break;
                            default:
                                myBaudrate = 115200;
                                break;
                        }
                        //
                        int CallerIdParity = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CallerIdParity");
                        // Parity codes map one to one onto System.IO.Ports.Parity. An unknown code
                        // gives Parity.None.
                        switch (CallerIdParity)
                        {
                            case (int)MyPcSettingDefault.EnumCallerIdParity.Even:
                                myParity = System.IO.Ports.Parity.Even;
                                break;
                            case (int)MyPcSettingDefault.EnumCallerIdParity.Mark:
                                myParity = System.IO.Ports.Parity.Mark;
                                break;
                            case (int)MyPcSettingDefault.EnumCallerIdParity.None:
                                myParity = System.IO.Ports.Parity.None;
                                break;
                            case (int)MyPcSettingDefault.EnumCallerIdParity.Odd:
                                myParity = System.IO.Ports.Parity.Odd;
                                break;
                            case (int)MyPcSettingDefault.EnumCallerIdParity.Space:
                                myParity = System.IO.Ports.Parity.Space;
                                break;
                            default:
                                myParity = System.IO.Ports.Parity.None;
                                break;
                        }
                        //
                        int CallerIdDatabits = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CallerIdDatabits");
                        // Data bits 5 to 8 map from their codes, and an unknown code gives 8.
                        switch (CallerIdDatabits)
                        {
                            case (int)MyPcSettingDefault.EnumCallerIdDatabits.Bits5:
                                myDatabits = 5;
                                break;
                            case (int)MyPcSettingDefault.EnumCallerIdDatabits.Bits6:
                                myDatabits = 6;
                                break;
                            case (int)MyPcSettingDefault.EnumCallerIdDatabits.Bits7:
                                myDatabits = 7;
                                break;
                            case (int)MyPcSettingDefault.EnumCallerIdDatabits.Bits8:
                                myDatabits = 8;
                                break;
                            default:
                                myDatabits = 8;
                                break;
                        }
                        //
                        int CallerIdStopbits = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CallerIdStopbits");
                        // Stop bits map to One, OnePointFive or Two. An unknown code gives One, so
                        // StopBits.None is never chosen here.
                        switch (CallerIdStopbits)
                        {
                            case (int)MyPcSettingDefault.EnumCallerIdStopbits.Bits1:
                                myStopbits = System.IO.Ports.StopBits.One;
                                break;
                            case (int)MyPcSettingDefault.EnumCallerIdStopbits.Bits15:
                                myStopbits = System.IO.Ports.StopBits.OnePointFive;
                                break;
                            case (int)MyPcSettingDefault.EnumCallerIdStopbits.Bits2:
                                myStopbits = System.IO.Ports.StopBits.Two;
                                break;
                            default:
                                myStopbits = System.IO.Ports.StopBits.One;
                                break;
                        }
                        //
                        try
                        {
                            // A blank port name opens nothing and leaves timer_CallerId stopped.
                            // The timer is started only after Open returns, so if Open throws, the
                            // catch blocks run and the timer never starts.
                            myPortName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CallerIdPortName");
                            //
                            if (myPortName.Trim() != "")
                            {
                                // The port takes the five values chosen above, held in the form's
                                // fields. A newly constructed SerialPort is closed, so the IsOpen
                                // test always leads to Open here.
                                serialPort1 = new System.IO.Ports.SerialPort(myPortName, myBaudrate, myParity, myDatabits, myStopbits);
                                //
                                if (!serialPort1.IsOpen) { serialPort1.Open(); }
                                //
                                this.timer_CallerId.Start();
                            }
                            //
                        }
                        catch (System.UnauthorizedAccessException E)
                        {
                            // SerialPort.Open raises UnauthorizedAccessException when access to
                            // the port is denied, for example when another process holds it. That
                            // message is shown with this form as owner, any other failure is shown
                            // without an owner, and the form stays open either way.
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, E.Message);
                        }
                        catch (Exception E1)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(E1.Message);
                        }
                        //
                    }
                    //
                    else
                    {
                        //
                        string dllInfo;
                        int dllVer;
                        // CIDR_GetInfo reports whether the external library answered. On failure
                        // the user is told, the form is closed, and return keeps the callback from
                        // being registered on a closing form.
                        if (!Welvevik.MODEL.DATA.CIDR.CIDR_GetInfo(out dllInfo, out dllVer))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "Failed to load POS_CIDR.DLL!");
                            this.Close();
                            return;
                        }
                        // The delegate is kept in the callback_pin field so the form holds a
                        // reference to it while unmanaged code may still call it. GC.KeepAlive by
                        // itself only protects it up to this line.
                        callback_pin = new Welvevik.MODEL.DATA.CIDR.Callback(CIDR_Event);
                        GC.KeepAlive(callback_pin);
                        Welvevik.MODEL.DATA.CIDR.CIDR_RegisterEvent(callback_pin, 5);
                        //
                    }
                    //
                }
            }
            //
        }

        //
        //
        public void CIDR_Event(int line, String msg)
        {
            if (line != 0)
            {
                if (msg.Substring(0, 1).ToUpper() == "C")
                {
                    //    
                    int myFirstIndex = msg.IndexOf(",");
                    // Example: msg "C0123456789,x" has its comma at index 11, so Substring(1, 10)
                    // gives "0123456789".
                    String CallerNumber = msg.Substring(1, myFirstIndex - 1);
                    //
                    this.panelControl_CallerId.Visible = true;
                    //
                    MySTR = MySTR.Replace("\r", "");
                    MySTR = MySTR.Replace("\n", "");
                    //
                    int LineNumbers = line;
                    // The time is taken once. CallDate is later stored as the result of converting
                    // its Shamsi date string back with ShamsiToMiladi, while CallTime comes
                    // separately from CurrentTimeLong.
                    MODEL.DATA.CallerIdLogDATA TempCallerIdLogData = new MODEL.DATA.CallerIdLogDATA();
                    DateTime TempDataTime = System.DateTime.Now;
                    string PersianDate1 = m_CommonDA.MiladiToShamsi(TempDataTime);
                    //
                    switch (LineNumbers)
                    {
                        case 1:
                            {
                                Line1NumbersOfCallerId = LineNumbers;
                                simpleButton_Line1.Appearance.BackColor = System.Drawing.Color.Yellow;
                                break;
                            }
                        case 2:
                            {
                                Line2NumbersOfCallerId = LineNumbers;
                                simpleButton_Line2.Appearance.BackColor = System.Drawing.Color.Yellow;
                                break;
                            }
                        case 3:
                            {
                                Line3NumbersOfCallerId = LineNumbers;
                                simpleButton_Line3.Appearance.BackColor = System.Drawing.Color.Yellow;
                                break;
                            }
                        case 4:
                            {
                                Line4NumbersOfCallerId = LineNumbers;
                                simpleButton_Line4.Appearance.BackColor = System.Drawing.Color.Yellow;
                                break;
                            }
                        case 5:
                            {
                                Line5NumbersOfCallerId = LineNumbers;
                                simpleButton_Line5.Appearance.BackColor = System.Drawing.Color.Yellow;
                                break;
                            }
                        case 6:
                            {
                                Line6NumbersOfCallerId = LineNumbers;
                                simpleButton_Line6.Appearance.BackColor = System.Drawing.Color.Yellow;
                                break;
                            }
                        case 7:
                            {
                                Line7NumbersOfCallerId = LineNumbers;
                                simpleButton_Line7.Appearance.BackColor = System.Drawing.Color.Yellow;
                                break;
                            }
                        case 8:
                            {
                                Line8NumbersOfCallerId = LineNumbers;
                                simpleButton_Line8.Appearance.BackColor = System.Drawing.Color.Yellow;
                                break;
                            }
                    }
                    //
                    string ReverseTel;
                    ReverseTel = "";
                    //
                    PhoneNumber = CallerNumber;
                    // Only the last seven characters are matched, so differing area or country
                    // prefixes do not stop a match. For example, "0123456789" becomes "3456789",
                    // while a number of seven characters or fewer is used whole.
                    ReverseTel = PhoneNumber.Length > 7 ? PhoneNumber.Substring(PhoneNumber.Length - 7, 7) : PhoneNumber;
                    // The digits are placed inside a quoted SQL literal, so any single quote is
                    // doubled before the filter string is built.
                    ReverseTel = ReverseTel.Replace("'", "''");
                    //
                    IList<MODEL.DTO.CustomerDTO> TelCustomers = m_CustomerDA.FindDTO(" Where OfficeTel Like '%" + ReverseTel + "' OR OfficeMobile Like '%" + ReverseTel + "' OR FaxNo Like '%" + ReverseTel + "'");
                    // Each pattern is a suffix LIKE ('%' then the digits) on OfficeTel,
                    // OfficeMobile and FaxNo. When several customers match, the first row returned
                    // is taken, and its full record is loaded again by id.
                    if (TelCustomers.Count > 0)
                    {
                        TelCustomer = m_CustomerDA.GetByIdByDapper(TelCustomers[0].CustomerId);
                        //
                        this.textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        // The display text is built in three lines: the call with the customer's
                        // name, then the address, then the customer code, each appended to the
                        // text already set.
                        this.textEdit_CustomerCallerId.EditValue = this.textEdit_CustomerCallerId.EditValue + "\nآدرس : " + TelCustomer.Address;
                        this.textEdit_CustomerCallerId.EditValue = this.textEdit_CustomerCallerId.EditValue + "\nکد اشتراک : " + TelCustomer.CustomerCode;
                        //
                        System.Media.SystemSounds.Beep.Play();
                        // The accept button appears only when a known customer matched; unknown
                        // callers get the panel without it.
                        simpleButton_CallerIdAccept.Visible = true;
                        this.panelControl_CallerId.Visible = true;
                        //
                        TempCallerIdLogData.LineNumber = LineNumbers;
                        TempCallerIdLogData.CallDate = m_CommonDA.ShamsiToMiladi(PersianDate1);
                        TempCallerIdLogData.CallTime = m_CommonDA.CurrentTimeLong();
                        TempCallerIdLogData.UserId = Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.UserId;
                        TempCallerIdLogData.CustomerId = TelCustomer.CustomerId;
                        TempCallerIdLogData.TelConnect = PhoneNumber;
                        //
                        TempCallerIdLogData.TheCustomer = TelCustomer;
                        TempCallerIdLogData.TheUser = Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data;
                        // After these fields are filled, Insert's return value becomes
                        // _ActiveCallerIdLodId, which always holds the log id of the latest
                        // matched call whatever line it came on.
                        TempCallerIdLogData.PcName = System.Net.Dns.GetHostName().Trim().ToLower();
                        //
                        this._ActiveCallerIdLodId = m_CallerIdLogDA.Insert(TempCallerIdLogData);
                        //
                        switch (LineNumbers)
                        {
                            case 1:
                                Line1CustomerId = TelCustomer.CustomerId;
                                Line1CallerIdLodId = this._ActiveCallerIdLodId;
                                break;
                            case 2:
                                Line2CustomerId = TelCustomer.CustomerId;
                                Line2CallerIdLodId = this._ActiveCallerIdLodId;
                                break;
                            case 3:
                                Line3CustomerId = TelCustomer.CustomerId;
                                Line3CallerIdLodId = this._ActiveCallerIdLodId;
                                break;
                            case 4:
                                Line4CustomerId = TelCustomer.CustomerId;
                                Line4CallerIdLodId = this._ActiveCallerIdLodId;
                                break;
                            case 5:
                                Line5CustomerId = TelCustomer.CustomerId;
                                Line5CallerIdLodId = this._ActiveCallerIdLodId;
                                break;
                            case 6:
                                Line6CustomerId = TelCustomer.CustomerId;
                                Line6CallerIdLodId = this._ActiveCallerIdLodId;
                                break;
                            case 7:
                                Line7CustomerId = TelCustomer.CustomerId;
                                Line7CallerIdLodId = this._ActiveCallerIdLodId;
                                break;
                            case 8:
                                Line8CustomerId = TelCustomer.CustomerId;
                                Line8CallerIdLodId = this._ActiveCallerIdLodId;
                                break;
                            default:
                                break;
                        }
                        //
                    }
                    else
                    {
                        // An unknown caller gets a message with the raw number, a beep and the
                        // panel without the accept button.
                        this.textEdit_CustomerCallerId.EditValue = "تماس تلفنی ناشناس   با شماره تلفن   " + PhoneNumber;
                        //
                        System.Media.SystemSounds.Beep.Play();
                        simpleButton_CallerIdAccept.Visible = false;
                        this.panelControl_CallerId.Visible = true;
                        //
                        TempCallerIdLogData.LineNumber = LineNumbers;
                        TempCallerIdLogData.CallDate = m_CommonDA.ShamsiToMiladi(PersianDate1);
                        TempCallerIdLogData.CallTime = m_CommonDA.CurrentTimeLong();
                        TempCallerIdLogData.UserId = Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.UserId;
                        // CustomerId 0 marks an unmatched call and TheCustomer is left unset.
                        // Insert's return value is not kept, so _ActiveCallerIdLodId and the
                        // per-line fields keep the values from the last matched call.
                        TempCallerIdLogData.CustomerId = 0;
                        TempCallerIdLogData.TelConnect = PhoneNumber;
                        //
                        TempCallerIdLogData.TheUser = Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data;
                        TempCallerIdLogData.PcName = System.Net.Dns.GetHostName().Trim().ToLower();
                        //
                        m_CallerIdLogDA.Insert(TempCallerIdLogData);
                        //
                    }
                    //   
                }
            }
        }
        //
        //
        private void loadProductMenu()
        {
            // ForceInitialize makes the dock manager finish loading its panels before their
            // Visibility is changed below.
            dockManager1.ForceInitialize();

            // When the per-PC UseMenuInRestInvoice setting is off, the panel is hidden and the
            // method returns, so no fonts or category tabs are built.
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseMenuInRestInvoice") == false)
            {
                dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                return;
            }
            //
            string dockPanel_ProductMenuVisibility = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "dockPanel_ProductMenuVisibility");
            //
            switch (dockPanel_ProductMenuVisibility)
            {
                // The stored value is compared exactly and case-sensitively. "Visible" and
                // "AutoHide" map directly, and anything else, including an empty value, also shows
                // the panel.
                case "Visible":
                    dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    break;
                case "AutoHide":
                    dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
                    break;
                default:
                    dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    break;
            }
            //
            int MySplitterPosition = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceRForm_productMenu_SplitterPosition");
            // A stored position of zero or less leaves the splitter where the designer placed it.
            if (MySplitterPosition > 0)
            {
                splitContainerControl_ProductMenu.SplitterPosition = MySplitterPosition;
            }
            //
            try
            {
                // Everything from here is inside a try with an empty catch. Any failure stops the
                // rest of the menu setup without a message and leaves whatever fonts and tabs were
                // already applied.
                int FontSizeCategory = m_SoftwareSettingDA.GetIdByName("FontSizeCategory");
                string FontNameCategory = m_SoftwareSettingDA.GetStringByName("FontNameCategory");
                string FontStyleCategory = m_SoftwareSettingDA.GetStringByName("FontStyleCategory");
                //
                if (FontNameCategory.ToString().Trim() == "")
                {
                    // An empty font name resets name, style and size together to Tahoma, Bold, 12,
                    // even if a size or style was stored. Separately, a size of zero or less
                    // becomes 12.
                    FontNameCategory = "Tahoma";
                    FontStyleCategory = "Bold";
                    FontSizeCategory = 12;
                }
                if (FontSizeCategory <= 0)
                    FontSizeCategory = 12;
                //    
                System.Drawing.FontStyle FontStyle = System.Drawing.FontStyle.Regular;
                // Style words are found by substring in a fixed order. "bold" sets Bold, then
                // "regular" replaces it with Regular, and italic, strikeout and underline are OR'd
                // on. For example, "Bold Italic" gives Bold|Italic, but "Bold Regular" gives
                // Regular.
                if (FontStyleCategory.ToLower().IndexOf("bold") >= 0) FontStyle = System.Drawing.FontStyle.Bold;
                if (FontStyleCategory.ToLower().IndexOf("regular") >= 0) FontStyle = System.Drawing.FontStyle.Regular;
                if (FontStyleCategory.ToLower().IndexOf("italic") >= 0) FontStyle = FontStyle | System.Drawing.FontStyle.Italic;
                if (FontStyleCategory.ToLower().IndexOf("strikeout") >= 0) FontStyle = FontStyle | System.Drawing.FontStyle.Strikeout;
                if (FontStyleCategory.ToLower().IndexOf("underline") >= 0) FontStyle = FontStyle | System.Drawing.FontStyle.Underline;
                System.Drawing.Font FontCategory = new System.Drawing.Font(FontNameCategory, FontSizeCategory, FontStyle);
                xtraTabControl_Category.AppearancePage.Header.Font = FontCategory;
                //
                int FontSizeSarbarg = m_SoftwareSettingDA.GetIdByName("FontSizeSarbarg");
                string FontNameSarbarg = m_SoftwareSettingDA.GetStringByName("FontNameSarbarg");
                string FontStyleSarbarg = m_SoftwareSettingDA.GetStringByName("FontStyleSarbarg");
                //
                if (FontNameSarbarg.ToString().Trim() == "")
                {
                    FontNameSarbarg = "Tahoma";
                    FontStyleSarbarg = "Bold";
                    FontSizeSarbarg = 12;
                }
                if (FontSizeSarbarg <= 0)
                    FontSizeSarbarg = 12;
                //
                FontStyle = System.Drawing.FontStyle.Regular;
                // The tab-header font for xtraTabControl_Sarbarg follows the same fallback and
                // style rules, read from its own three settings.
                if (FontStyleSarbarg.ToLower().IndexOf("bold") >= 0) FontStyle = System.Drawing.FontStyle.Bold;
                if (FontStyleSarbarg.ToLower().IndexOf("regular") >= 0) FontStyle = System.Drawing.FontStyle.Regular;
                if (FontStyleSarbarg.ToLower().IndexOf("italic") >= 0) FontStyle = FontStyle | System.Drawing.FontStyle.Italic;
                if (FontStyleSarbarg.ToLower().IndexOf("strikeout") >= 0) FontStyle = FontStyle | System.Drawing.FontStyle.Strikeout;
                if (FontStyleSarbarg.ToLower().IndexOf("underline") >= 0) FontStyle = FontStyle | System.Drawing.FontStyle.Underline;
                System.Drawing.Font FontSarbarg = new System.Drawing.Font(FontNameSarbarg, FontSizeSarbarg, FontStyle);
                xtraTabControl_Sarbarg.AppearancePage.Header.Font = FontSarbarg;
                //
                IList<Welvevik.MODEL.DTO.PPC_ProductMenuCategoryDTO> TempCategoryDTOList = m_PPC_ProductMenuCategoryDA.FindPcCategoryDTOByDapper(" Where (dbo.PPC_ProductMenuCategory.IsActive=1) AND  ( dbo.PcCategory.PcName ='" + System.Net.Dns.GetHostName().Trim().ToLower().Replace("'", "''") + "') Order By dbo.PPC_ProductMenuCategory.CategoryOrder ");
                xtraTabControl_Category.TabPages.Clear();
                DevExpress.XtraTab.XtraTabPage TempCategoryTabPage;
                //
                for (int i = 0; i < TempCategoryDTOList.Count; i++)
                {
                    TempCategoryTabPage = new DevExpress.XtraTab.XtraTabPage();
                    TempCategoryTabPage.Text = TempCategoryDTOList[i].CategoryName;
                    // Each tab's Name carries its category id as text, and its Text shows the
                    // category name; AutoScroll lets a tab hold more content than fits.
                    TempCategoryTabPage.Name = TempCategoryDTOList[i].PPC_ProductMenuCategoryId.ToString();
                    TempCategoryTabPage.AutoScroll = true;

                    // After the loop the first tab is selected, and when exactly one category
                    // exists the whole tab control is hidden.
                    xtraTabControl_Category.TabPages.Add(TempCategoryTabPage);
                   
                }
                //
                xtraTabControl_Category.SelectedTabPage = xtraTabControl_Category.TabPages[0];
                //
                if (xtraTabControl_Category.TabPages.Count == 1)
                    xtraTabControl_Category.Visible = false;
                //
            }
            catch (Exception)
            {
            }
            //
        }
        //
        //
        private void PrepareForm()
        {
            // The inquiry-from-branch button is hidden and disabled based on searches for
            // "MainServer" and "SubServer" in the kit string.
            if (SplashForm._Kit.IndexOf("MainServer") <= 0 && SplashForm._Kit.IndexOf("SubServer") <= 0)
            {
                //
                this.barButtonItem_EstalamFromBranch.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.barButtonItem_EstalamFromBranch.Enabled = false;
            }
            //
            if (SplashForm._Kit.IndexOf("RFID") < 0)
            {
                // Without "RFID" in the kit, the RFID label and both RFID text boxes are hidden.
                labelControl_RFID.Visible = false;
                textEdit_RFID.Visible = false;
                textEdit_RFIDMessage.Visible = false;
            }
            //
            if ((!HomePageForm.CurrentUser_Data.Kitchen) && (!HomePageForm.CurrentUser_Data.SuperVisor))
            {
                // The Kitchen and Location buttons each need their own user right, or SuperVisor,
                // to stay visible.
                barButtonItem_Kitchen.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            //
            if ((!HomePageForm.CurrentUser_Data.Location) && (!HomePageForm.CurrentUser_Data.SuperVisor))
            {
                barButtonItem_RestLocation.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            //
            switch (HomePageForm.TAG_CODE)
            {
                // TAG codes 10, 11, 12, 20, 21 and 22 hide both the Excel product import and the
                // barcode-list print. Codes 23 and 29 hide only the barcode-list print, and any
                // other code leaves both items alone.
                case "10":
                case "11":
                case "12":
                case "20":
                case "21":
                case "22":
                    this.barButtonItem_GetProductListFromExcellFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.barButtonItem_GetProductListFromExcellFile.Enabled = false;
                    this.barButtonItem_PrintBarcodeListi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.barButtonItem_PrintBarcodeListi.Enabled = false;
                    break;
                case "23":
                    this.barButtonItem_PrintBarcodeListi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.barButtonItem_PrintBarcodeListi.Enabled = false;
                    break;
                case "29":
                    this.barButtonItem_PrintBarcodeListi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.barButtonItem_PrintBarcodeListi.Enabled = false;
                    break;
            }

            // Customer Mandeh
            if ((!HomePageForm.CurrentUser_Data.CustomerMandehInInvoice) && (!HomePageForm.CurrentUser_Data.SuperVisor))
            {
                // This applies the same rule to the same three balance controls as
                // SetGridInvoiceForm.
                this.textEdit_CustomerMandeh.Visible = false;
                this.labelControl_CustomerMandeh.Visible = false;
                this.labelControl_CustomerMandehTashkhis.Visible = false;
            }

            //
            this._EshantionText = m_SoftwareSettingDA.GetStringByName("EshantionText");
            // Unlike FewInvoiceText, this setting is compared without Trim, so a whitespace-only
            // value is kept and only a truly empty one falls back to the built-in text.
            if (this._EshantionText == "")
            {
                this._EshantionText = "اشانتیون";

            }
            //
            if (SplashForm._Kit.IndexOf("PakhsheGarm") < 0)
            {
                // Without "PakhsheGarm" in the kit, the item that converts Android invoices is
                // hidden and disabled.
                this.barButtonItem_ConvertAndroidInvoiceToInvoice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.barButtonItem_ConvertAndroidInvoiceToInvoice.Enabled = false;
            }
            //
            if (lookUpEdit_Customer.EditValue == null)
            {
                // While no customer is selected, the item grid, invoice date and description stay
                // disabled, so no lines can be entered before a customer is chosen.
                gridControl1.Enabled = false;
                dateEdit_InvoiceDate.Enabled = false;
                textEdit_InvoiceDescription.Enabled = false;
            }
            //

        }
        //
        //
    }
}
