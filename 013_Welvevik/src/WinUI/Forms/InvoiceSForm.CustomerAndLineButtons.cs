/*
 * Handles the customer side of the sales invoice form. A customer can be chosen from the lookup,
 * from the list dialog, by code, office phone or mobile, or from a caller-id line button, and the
 * choice fills the balance, contact fields and discount. The code, phone, mobile and dialog paths
 * end by assigning lookUpEdit_Customer.EditValue. The change handler then loads that customer into
 * my_SpeedInvoiceDATA, enables the grid, date and description, sets the discount fields and
 * reprices the lines. The same partial class also holds the form-closing cleanup that saves
 * layouts, and a blocking request/reply over the shared HomePageForm.WorkingSocket that reads a
 * live weight from a scale helper.
 */
namespace Welvevik.WinUI.Forms {
    public partial class InvoiceSForm : MySimpleBasedSizableForm {
        /// <summary>
        /// Runs whenever the selected customer changes and keeps my_SpeedInvoiceDATA, the balance
        /// and contact fields, the enabled state of the invoice inputs and the discount in step
        /// with that choice. A null value clears the customer and locks the grid, date and
        /// description, so lines can only be entered while a customer is selected.
        /// </summary>
        private void lookUpEdit_Customer_EditValueChanged(object sender, System.EventArgs e) {
            if (this.lookUpEdit_Customer.EditValue != null) {
                // The customer is read again by id rather than taken from the lookup's cached
                // list, so a row deleted elsewhere since the list was loaded is caught here.
                var forCustomer = this.m_CustomerDA.GetByIdByDapper(System.Convert.ToInt32(this.lookUpEdit_Customer.EditValue));
                // On a missing customer the invoice is unbound (id 0, no object) but the enabled
                // controls are left as they were, and the method stops before repricing or
                // touching the auto-save record.
                if (forCustomer == null) {
                    this.my_SpeedInvoiceDATA.CustomerId = 0;
                    this.my_SpeedInvoiceDATA.theCustomer = null;
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                this.my_SpeedInvoiceDATA.CustomerId = System.Convert.ToInt32(this.lookUpEdit_Customer.EditValue);
                this.my_SpeedInvoiceDATA.theCustomer = forCustomer;
                // mofhed is the signed account balance; its sign only picks the label text and the
                // textbox shows the magnitude. For example -350 sets the third label text and
                // shows 350, while 0 leaves the label empty.
                decimal mofhed = this.m_CustomerDA.RetMandehHesab(System.Convert.ToInt32(this.lookUpEdit_Customer.EditValue));
                if (mofhed == 0M) {
                    this.labelControl_CustomerMandehTashkhis.Text = "";
                }
                if (mofhed > 0M) {
                    this.labelControl_CustomerMandehTashkhis.Text = "بدهکار";
                }
                if (mofhed < 0M) {
                    this.labelControl_CustomerMandehTashkhis.Text = "بستانکار";
                }
                this.textEdit_CustomerMandeh.EditValue = System.Math.Abs(mofhed);
                this.textEdit_CustomerCode.EditValue = forCustomer.CustomerCode;
                this.textEdit_Address.EditValue = forCustomer.Address;
                this.textEdit_OfficeTel.EditValue = forCustomer.OfficeTel;
                this.textEdit_OfficeMobile.EditValue = forCustomer.OfficeMobile;
                this.gridControl1.Enabled = true;
                this.dateEdit_InvoiceDate.Enabled = true;
                this.buttonEdit_InvoiceDescription.Enabled = true;
                // Discount precedence when ForiTakhfif is on and its adjustment still exists: for
                // a percent adjustment, a positive customer TakhfifPersent wins, otherwise the
                // adjustment's BaseValue is used. For an amount adjustment, the amount goes to
                // textEdit_Discount and the percent field is left untouched. A missing adjustment,
                // or ForiTakhfif off, falls back to the customer's percent or 0.
                if (this.ForiTakhfif) {
                    var forAdj = this.m_AdjustmentDA.GetByIdByDapper(this.ForiTakhfifAdjustmentId);
                    if (forAdj != null) {
                        // DiscountIsByPercent is form state, set only here when the adjustment is
                        // found, so it keeps its earlier value on the other paths.
                        this.DiscountIsByPercent = forAdj.IsPercent;
                        if (this.DiscountIsByPercent) {
                            if (this.my_SpeedInvoiceDATA.theCustomer.TakhfifPersent > 0M) {
                                this.textEdit_DiscountDarsad.EditValue = this.m_CommonDA.FixedMyNumber_Dot(System.Convert.ToString(this.my_SpeedInvoiceDATA.theCustomer.TakhfifPersent));
                            }
                            else {
                                // BaseValue is stored as a fraction and scaled to a percent, so
                                // 0.05 becomes 5 before FixedMyNumber_Dot formats it.
                                this.textEdit_DiscountDarsad.EditValue = this.m_CommonDA.FixedMyNumber_Dot(System.Convert.ToString(forAdj.BaseValue * 100));
                            }
                        }
                        else {
                            // N0 rounds to a whole number with group separators and
                            // Convert.ToDecimal parses it back with the same culture. Under comma
                            // grouping, 12500.6 becomes "12,501" and then 12501.
                            this.textEdit_Discount.EditValue = System.Convert.ToDecimal(string.Format("{0:N0}", forAdj.BaseValue));
                        }
                    }
                    else {
                        if (this.my_SpeedInvoiceDATA.theCustomer.TakhfifPersent > 0M) {
                            this.textEdit_DiscountDarsad.EditValue = this.m_CommonDA.FixedMyNumber_Dot(System.Convert.ToString(this.my_SpeedInvoiceDATA.theCustomer.TakhfifPersent));
                        }
                        else {
                            this.textEdit_DiscountDarsad.EditValue = 0;
                        }
                    }
                }
                else if (this.my_SpeedInvoiceDATA.theCustomer.TakhfifPersent > 0M) {
                    this.textEdit_DiscountDarsad.EditValue = this.m_CommonDA.FixedMyNumber_Dot(System.Convert.ToString(this.my_SpeedInvoiceDATA.theCustomer.TakhfifPersent));
                }
                else {
                    this.textEdit_DiscountDarsad.EditValue = 0;
                }
                // Repricing runs after the customer and discount are set, so the line prices are
                // recomputed for the new customer.
                this.RefreshInvoiceItemPriceByChangeCustomer();
                // Only an existing auto-save draft (id above 0) gets the new customer id; no draft
                // is created here.
                if (this.InvoiceAutoSaveId > 0) {
                    this.m_InvoiceAutoSaveDA.UpdateCustomerId(this.InvoiceAutoSaveId, System.Convert.ToInt32(this.lookUpEdit_Customer.EditValue));
                }
            }
            else {
                this.my_SpeedInvoiceDATA.theCustomer = null;
                this.my_SpeedInvoiceDATA.CustomerId = 0;
                this.gridControl1.Enabled = false;
                this.dateEdit_InvoiceDate.Enabled = false;
                this.buttonEdit_InvoiceDescription.Enabled = false;
            }
        }

        /// <summary>
        /// Cleanup when the invoice form closes: it stops scale hardware, saves the view layouts
        /// and window bounds, records the product menu visibility and shuts down the timer and
        /// second monitor.
        /// </summary>
        private void InvoiceSForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {
            // The static page-painting handlers added at print are taken off, so the closed form
            // is released and later reports do not draw its caption.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting_Label;
            // When _RestoreFormClick is set, the form closes without saving layouts or stopping
            // devices, but the painting handlers above are still removed.
            if (this._RestoreFormClick) {
                return;
            }
            try {
                // Only one scale type is stopped, chosen by the _Kit text and the form's Use
                // flags; the Dibal branch is tried first.
                if (SplashForm._Kit.IndexOf("PosScaleDibal") > 0 && this.UsePosScaleDibal && this.PosScaleDibalFloatPanel_USControl != null) {
                    // The live-weight timer is stopped before the user control is removed, so no
                    // tick reads from a control that has left the dock panel.
                    if (this.PosScaleDibalFloatPanel_USControl.timer_GetLiveWeight.Enabled) {
                        this.PosScaleDibalFloatPanel_USControl.timer_GetLiveWeight.Enabled = false;
                    }
                    this.dockPanel_PosScaleDibal.Controls.Remove(this.PosScaleDibalFloatPanel_USControl);
                }
                else if (SplashForm._Kit.IndexOf("PosScaleTozinSadr") > 0 && this.UsePosScaleTozinSadr) {
                    this.PosScale_TozinSadr.DisconnectFromScale();
                    // The reference is cleared after disconnecting so the scale object is not
                    // reused.
                    this.PosScale_TozinSadr = null;
                }
                // Each layout goes to its own file or stream field; CreateToXML stores the window
                // position and size for the next opening.
                this.gridControl1.MainView.SaveLayoutToXml(this.SavedGridViewLayoutFileName);
                this.barManager1.SaveLayoutToXml(this.myBarLayout);
                this.dockManager1.SaveLayoutToXml(this.myDockLayout);
                this.layoutControl_Mali.SaveLayoutToXml(this.myMaliLayoutControl);
                this.CreateToXML(this.mListLayout, this.Location.X, this.Location.Y, this.Height, this.Width);
                this.gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(this.SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
                // The product menu's visibility is stored per machine, keyed by the lower-cased
                // host name, and only when that machine has UseMenuInRestInvoice set.
                if (this.m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseMenuInRestInvoice")) {
                    this.m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "dockPanel_ProductMenuVisibility", this.dockPanel_ProductMenu.Visibility.ToString());
                }
                this.ParsianTimer.Enabled = false;
                this.SecondMonitorForm_Exit();
            }
            catch (System.Exception ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Asks the scale helper for a live weight and returns it in kilograms as text. A reply of
        /// "1#1250" splits into ["1","1250"], and 1250 / 1000 formats as "01.250". Any other reply,
        /// including an empty one from an unconnected socket, returns "0".
        /// </summary>
        private string GetLiveWeightOfDibalPosScale() {
            string LiveWeight = "0";
            string[] AResults = this.SendMessage(GetLiveWeight).Split(new char[] {
                            '#'
                        }, System.StringSplitOptions.RemoveEmptyEntries);
            // A first field of "1" is required along with an integer second field;
            // RemoveEmptyEntries makes "1##1250" parse the same as "1#1250".
            if ((((AResults.Length > 1)
                        && "1".Equals(AResults[0]))
                        && int.TryParse(AResults[1], out int myValue))) {
                LiveWeight = ((myValue / 1000D)).ToString("00.000");
            }
            return LiveWeight;
        }

        /// <summary>
        /// Sends one message over the shared HomePageForm.WorkingSocket and blocks until a reply
        /// arrives, keeping the UI responsive meanwhile. It returns the reply text, or an empty
        /// string after a message box when the socket is missing or disconnected.
        /// </summary>
        public string SendMessage(string mensaje) {
            string answer = string.Empty;
            if (((HomePageForm.WorkingSocket != null)
                        && HomePageForm.WorkingSocket.Connected)) {
                HomePageForm.WorkingSocket.Send(System.Text.Encoding.Default.GetBytes(mensaje));
                // Polls every 10 ms while pumping Windows messages with DoEvents, so other UI
                // events can run inside this call. The loop ends only when data arrives or when no
                // process named ScaleConnector is found, which throws.
                while ((HomePageForm.WorkingSocket.Available == 0)) {
                    System.Windows.Forms.Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                    if ((System.Diagnostics.Process.GetProcessesByName("ScaleConnector").Length == 0)) {
                        throw new System.Exception("ScaleConnector is closed");
                    }
                }
                // Reads exactly the bytes available at that moment in a single Receive, decoded
                // with the system default encoding used for sending.
                byte[] buffer = new byte[HomePageForm.WorkingSocket.Available];
                HomePageForm.WorkingSocket.Receive(buffer);
                answer = System.Text.Encoding.Default.GetString(buffer);
            }
            else {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Socket not connected");
            }
            return answer;
        }

        private void lookUpEdit_Customer_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
        }

        /// <summary>
        /// The customer list button does nothing while the lookup is disabled, and opens the list
        /// sorted or searched on FullName.
        /// </summary>
        private void simpleButton_Customer_Click(object sender, System.EventArgs e) {
            if (this.lookUpEdit_Customer.Enabled) {
                this.CustomerButtonClick("FullName", "");
            }
        }

        /// <summary>
        /// Opens the customers list dialog with the given column and starting character, then
        /// reloads the lookup's data source with active customers where Kharid = 1, on OK or cancel
        /// alike. On OK the dialog's chosen customer is selected if it has an id. On cancel the
        /// previous customer is restored if it still passes IsValidCustomerId, otherwise the first
        /// row is selected.
        /// </summary>
        private void CustomerButtonClick(string ColName, string myChar) {
            // The current selection is saved before the dialog, because reloading the data source
            // below can drop it.
            int backcustomerid = 0;
            if (this.lookUpEdit_Customer.EditValue != null) {
                backcustomerid = System.Convert.ToInt32(this.lookUpEdit_Customer.EditValue);
            }
            var frm = new Welvevik.WinUI.List.CustomersList(true, ColName, myChar, false);
            if ((frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)) {
                System.Collections.Generic.List<Welvevik.MODEL.DapperDTO.CustomerSimpleDTO> ltblCustomers = this.m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
                this.lookUpEdit_Customer.Properties.DataSource = ltblCustomers;
                this.lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                this.lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                // An OK with no chosen customer (id 0) or an empty list clears the lookup, which
                // locks the invoice inputs through the change handler.
                if (((ltblCustomers.Count > 0)
                            && (frm.myCustomerData.CustomerId > 0))) {
                    this.lookUpEdit_Customer.EditValue = frm.myCustomerData.CustomerId;
                }
                else {
                    this.lookUpEdit_Customer.EditValue = null;
                }
            }
            else {
                System.Collections.Generic.List<Welvevik.MODEL.DapperDTO.CustomerSimpleDTO> ltblCustomers2 = this.m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
                this.lookUpEdit_Customer.Properties.DataSource = ltblCustomers2;
                this.lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                this.lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                if ((ltblCustomers2.Count > 0)) {
                    if ((backcustomerid > 0)) {
                        if (this.m_CustomerDA.IsValidCustomerId(backcustomerid, false)) {
                            this.lookUpEdit_Customer.EditValue = backcustomerid;
                        }
                        else {
                            // If the earlier customer is no longer valid, the first listed
                            // customer is selected instead of leaving the lookup empty.
                            this.lookUpEdit_Customer.EditValue = ltblCustomers2[0].CustomerId;
                        }
                    }
                    else {
                        this.lookUpEdit_Customer.EditValue = ltblCustomers2[0].CustomerId;
                    }
                }
                else {
                    this.lookUpEdit_Customer.EditValue = null;
                }
            }
        }

        /// <summary>
        /// On Enter, looks up a customer by exact code and selects the first match; blank input is
        /// ignored and no match shows a message. Single quotes are doubled so the typed value stays
        /// inside the quoted SQL literal.
        /// </summary>
        private void textEdit_CustomerCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if ((e.KeyCode == System.Windows.Forms.Keys.Return)) {
                if ((System.Convert.ToString(this.textEdit_CustomerCode.EditValue).Trim() == "")) {
                    return;
                }
                var list = this.m_CustomerDA.FindDTO((" Where CustomerCode=\'" + (System.Convert.ToString(this.textEdit_CustomerCode.EditValue).Replace("'", "''") + "\'")));
                if ((list.Count == 0)) {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرف حسابی با این کد یافت نشد", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;
                }
                // The match is read again by id so a customer deleted after FindDTO is reported
                // rather than selected.
                var temp = this.m_CustomerDA.GetByIdByDapper(System.Convert.ToInt32(list[0].CustomerId));
                if (temp == null) {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                this.lookUpEdit_Customer.EditValue = temp.CustomerId;
            }
        }

        /// <summary>
        /// Same Enter-key lookup as the code box, matching OfficeTel exactly and taking the first
        /// match when several customers share the number.
        /// </summary>
        private void textEdit_OfficeTel_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if ((e.KeyCode == System.Windows.Forms.Keys.Return)) {
                if ((System.Convert.ToString(this.textEdit_OfficeTel.EditValue).Trim() == "")) {
                    return;
                }
                var list = this.m_CustomerDA.FindDTO((" Where OfficeTel=\'" + (System.Convert.ToString(this.textEdit_OfficeTel.EditValue).Replace("'", "''") + "\'")));
                if ((list.Count == 0)) {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرف حسابی با این شماره تلفن یافت نشد", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;
                }
                var temp = this.m_CustomerDA.GetByIdByDapper(System.Convert.ToInt32(list[0].CustomerId));
                if (temp == null) {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                this.lookUpEdit_Customer.EditValue = temp.CustomerId;
            }
        }

        /// <summary>
        /// Same Enter-key lookup again, matching OfficeMobile exactly; the selection happens
        /// through the lookup's EditValue like the other search boxes.
        /// </summary>
        private void textEdit_OfficeMobile_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if ((e.KeyCode == System.Windows.Forms.Keys.Return)) {
                if ((System.Convert.ToString(this.textEdit_OfficeMobile.EditValue).Trim() == "")) {
                    return;
                }
                var list = this.m_CustomerDA.FindDTO((" Where OfficeMobile=\'" + (System.Convert.ToString(this.textEdit_OfficeMobile.EditValue).Replace("'", "''") + "\'")));
                if ((list.Count == 0)) {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nطرف حسابی با این شماره موبایل یافت نشد", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;
                }
                var temp = this.m_CustomerDA.GetByIdByDapper(System.Convert.ToInt32(list[0].CustomerId));
                if (temp == null) {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                this.lookUpEdit_Customer.EditValue = temp.CustomerId;
            }
        }

        /// <summary>
        /// Opens the customer list keyed on CustomerCode, and only while the lookup is enabled.
        /// </summary>
        private void simpleButton_CustomerCode_Click(object sender, System.EventArgs e) {
            if (this.lookUpEdit_Customer.Enabled) {
                this.CustomerButtonClick("CustomerCode", "");
            }
        }

        private void simpleButton_Line1_Click(object sender, System.EventArgs e) {
            if ((this.Line1NumbersOfCallerId > 0)
                        && (this.Line1CustomerId > 0)) {
                this._ActiveCallerIdLodId = this.Line1CallerIdLodId;
                this.TelCustomer = this.m_CustomerDA.GetByIdByDapper(this.Line1CustomerId);
                if (this.TelCustomer == null) {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                this.textEdit_CustomerCallerId.EditValue = ("تماس تلفنی : >>  "
                            + (this.TelCustomer.FirstName + (" "
                                        + this.TelCustomer.LastName)));
                this.textEdit_CustomerCallerId.EditValue += "\nآدرس : " + this.TelCustomer.Address;
                this.textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + this.TelCustomer.CustomerCode;
            }
        }

        private void simpleButton_Line2_Click(object sender, System.EventArgs e) {
            if ((this.Line2NumbersOfCallerId > 0)
                        && (this.Line2CustomerId > 0)) {
                this._ActiveCallerIdLodId = this.Line2CallerIdLodId;
                this.TelCustomer = this.m_CustomerDA.GetByIdByDapper(this.Line2CustomerId);
                if (this.TelCustomer == null) {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                this.textEdit_CustomerCallerId.EditValue = ("تماس تلفنی : >>  "
                            + (this.TelCustomer.FirstName + (" "
                                        + this.TelCustomer.LastName)));
                this.textEdit_CustomerCallerId.EditValue += "\nآدرس : " + this.TelCustomer.Address;
                this.textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + this.TelCustomer.CustomerCode;
            }
        }

        private void simpleButton_Line3_Click(object sender, System.EventArgs e) {
            if ((this.Line3NumbersOfCallerId > 0)
                        && (this.Line3CustomerId > 0)) {
                this._ActiveCallerIdLodId = this.Line3CallerIdLodId;
                this.TelCustomer = this.m_CustomerDA.GetByIdByDapper(this.Line3CustomerId);
                if (this.TelCustomer == null) {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                this.textEdit_CustomerCallerId.EditValue = ("تماس تلفنی : >>  "
                            + (this.TelCustomer.FirstName + (" "
                                        + this.TelCustomer.LastName)));
                this.textEdit_CustomerCallerId.EditValue += "\nآدرس : " + this.TelCustomer.Address;
                this.textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + this.TelCustomer.CustomerCode;
            }
        }

        private void simpleButton_Line4_Click(object sender, System.EventArgs e) {
            if ((this.Line4NumbersOfCallerId > 0)
                        && (this.Line4CustomerId > 0)) {
                this._ActiveCallerIdLodId = this.Line4CallerIdLodId;
                this.TelCustomer = this.m_CustomerDA.GetByIdByDapper(this.Line4CustomerId);
                if (this.TelCustomer == null) {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                this.textEdit_CustomerCallerId.EditValue = ("تماس تلفنی : >>  "
                            + (this.TelCustomer.FirstName + (" "
                                        + this.TelCustomer.LastName)));
                this.textEdit_CustomerCallerId.EditValue += "\nآدرس : " + this.TelCustomer.Address;
                this.textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + this.TelCustomer.CustomerCode;
            }
        }

        private void simpleButton_Line5_Click(object sender, System.EventArgs e) {
            if ((this.Line5NumbersOfCallerId > 0)
                        && (this.Line5CustomerId > 0)) {
                this._ActiveCallerIdLodId = this.Line5CallerIdLodId;
                this.TelCustomer = this.m_CustomerDA.GetByIdByDapper(this.Line5CustomerId);
                if (this.TelCustomer == null) {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                this.textEdit_CustomerCallerId.EditValue = ("تماس تلفنی : >>  "
                            + (this.TelCustomer.FirstName + (" "
                                        + this.TelCustomer.LastName)));
                this.textEdit_CustomerCallerId.EditValue += "\nآدرس : " + this.TelCustomer.Address;
                this.textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + this.TelCustomer.CustomerCode;
            }
        }

        private void simpleButton_Line6_Click(object sender, System.EventArgs e) {
            if ((this.Line6NumbersOfCallerId > 0)
                        && (this.Line6CustomerId > 0)) {
                this._ActiveCallerIdLodId = this.Line6CallerIdLodId;
                this.TelCustomer = this.m_CustomerDA.GetByIdByDapper(this.Line6CustomerId);
                if (this.TelCustomer == null) {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                this.textEdit_CustomerCallerId.EditValue = ("تماس تلفنی : >>  "
                            + (this.TelCustomer.FirstName + (" "
                                        + this.TelCustomer.LastName)));
                this.textEdit_CustomerCallerId.EditValue += "\nآدرس : " + this.TelCustomer.Address;
                this.textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + this.TelCustomer.CustomerCode;
            }
        }

        private void simpleButton_Line7_Click(object sender, System.EventArgs e) {
            if ((this.Line7NumbersOfCallerId > 0)
                        && (this.Line7CustomerId > 0)) {
                this._ActiveCallerIdLodId = this.Line7CallerIdLodId;
                this.TelCustomer = this.m_CustomerDA.GetByIdByDapper(this.Line7CustomerId);
                if (this.TelCustomer == null) {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                this.textEdit_CustomerCallerId.EditValue = ("تماس تلفنی : >>  "
                            + (this.TelCustomer.FirstName + (" "
                                        + this.TelCustomer.LastName)));
                this.textEdit_CustomerCallerId.EditValue += "\nآدرس : " + this.TelCustomer.Address;
                this.textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + this.TelCustomer.CustomerCode;
            }
        }

        private void simpleButton_Line8_Click(object sender, System.EventArgs e) {
            if ((this.Line8NumbersOfCallerId > 0)
                        && (this.Line8CustomerId > 0)) {
                this._ActiveCallerIdLodId = this.Line8CallerIdLodId;
                this.TelCustomer = this.m_CustomerDA.GetByIdByDapper(this.Line8CustomerId);
                if (this.TelCustomer == null) {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                this.textEdit_CustomerCallerId.EditValue = ("تماس تلفنی : >>  "
                            + (this.TelCustomer.FirstName + (" "
                                        + this.TelCustomer.LastName)));
                this.textEdit_CustomerCallerId.EditValue += "\nآدرس : " + this.TelCustomer.Address;
                this.textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + this.TelCustomer.CustomerCode;
            }
        }
    }
}
