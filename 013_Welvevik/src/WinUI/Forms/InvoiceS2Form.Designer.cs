using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    partial class InvoiceS2Form
    {
        private void lookUpEdit_Customer_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.EditValue != null)
            {
                CustomerData myTemp = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Customer.EditValue));
                if (myTemp == null)
                {
                    my_SpeedInvoiceDATA.CustomerId = 0;
                    my_SpeedInvoiceDATA.theCustomer = null;

                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }

                my_SpeedInvoiceDATA.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                my_SpeedInvoiceDATA.theCustomer = myTemp;
                decimal tMandehHesab = m_CustomerDA.RetMandehHesab(Convert.ToInt32(lookUpEdit_Customer.EditValue));
                if (tMandehHesab == 0)
                    labelControl_CustomerMandehTashkhis.Text = "";
                if (tMandehHesab > 0)
                    labelControl_CustomerMandehTashkhis.Text = "بدهکار";
                if (tMandehHesab < 0)
                    labelControl_CustomerMandehTashkhis.Text = "بستانکار";

                textEdit_CustomerMandeh.EditValue = Math.Abs(tMandehHesab);
                textEdit_CustomerCode.EditValue = myTemp.CustomerCode;
                textEdit_Address.EditValue = myTemp.Address;
                textEdit_OfficeTel.EditValue = myTemp.OfficeTel;
                textEdit_OfficeMobile.EditValue = myTemp.OfficeMobile;

                gridControl1.Enabled = true;
                dateEdit_InvoiceDate.Enabled = true;
                buttonEdit_InvoiceDescription.Enabled = true;

                RefreshInvoiceItemPriceByChangeCustomer();
                if (InvoiceAutoSaveId > 0)
                {
                    m_InvoiceAutoSaveDA.UpdateCustomerId(InvoiceAutoSaveId, Convert.ToInt32(lookUpEdit_Customer.EditValue));
                }
            }
            else
            {
                my_SpeedInvoiceDATA.theCustomer = null;
                my_SpeedInvoiceDATA.CustomerId = 0;
                gridControl1.Enabled = false;
                dateEdit_InvoiceDate.Enabled = false;
                buttonEdit_InvoiceDescription.Enabled = false;
            }
        }

        private void InvoiceS2Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The static page-painting handlers added at print are taken off, so the closed form
            // is released and later reports do not draw its caption.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting_Label;
            if (_RestoreFormClick)
                return;
            try
            {
                if (SplashForm._Kit.IndexOf("PosScaleDibal") > 0 && UsePosScaleDibal && PosScaleDibalFloatPanel_USControl != null)
                {
                    if (PosScaleDibalFloatPanel_USControl.timer_GetLiveWeight.Enabled)
                        PosScaleDibalFloatPanel_USControl.timer_GetLiveWeight.Enabled = false;
                    dockPanel_PosScaleDibal.Controls.Remove(PosScaleDibalFloatPanel_USControl);
                }
                else if (SplashForm._Kit.IndexOf("PosScaleTozinSadr") > 0 && UsePosScaleTozinSadr)
                {
                    PosScale_TozinSadr.DisconnectFromScale();
                    PosScale_TozinSadr = null;
                }


                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);

                barManager1.SaveLayoutToXml(myBarLayout);

                dockManager1.SaveLayoutToXml(myDockLayout);

                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);

                gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);


                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseMenuInRestInvoice"))
                {
                    m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "dockPanel_ProductMenuVisibility", dockPanel_ProductMenu.Visibility.ToString());

                }

                SecondMonitorForm_Exit();

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                return;
            }

        }
        string GetLiveWeightOfDibalPosScale()
        {
            string tLiveWeight = "0";

            #region DibalScaleApp
            string[] TempWeight = SendMessage(GetLiveWeight).Split(new char[] { '#' }, StringSplitOptions.RemoveEmptyEntries);
            if (TempWeight.Length > 1 && TempWeight[0] == "1")
            {
                int temp = 0;
                if (Int32.TryParse(TempWeight[1], out temp))
                {
                    tLiveWeight = (temp / 1000.0).ToString("00.000");
                }
            }
            #endregion

            return tLiveWeight;
        }




        public string SendMessage(string mensaje)
        {
            string response = string.Empty;
            if (HomePageForm.WorkingSocket != null && HomePageForm.WorkingSocket.Connected)
            {
                Byte[] bytesSent = Encoding.Default.GetBytes(mensaje);
                HomePageForm.WorkingSocket.Send(bytesSent);

                while (HomePageForm.WorkingSocket.Available == 0)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                    // Your program may crash without this kind of check
                    if (Process.GetProcessesByName("ScaleConnector").Length == 0)
                        throw new Exception("ScaleConnector is closed");
                }

                Byte[] bytesReceived = new Byte[HomePageForm.WorkingSocket.Available];
                HomePageForm.WorkingSocket.Receive(bytesReceived);
                response = Encoding.Default.GetString(bytesReceived);
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Socket not connected");
            }
            return response;
        }

        private void lookUpEdit_Customer_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void simpleButton_Customer_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.Enabled == false)
                return;
            CustomerButtonClick("FullName", "");
        }
        void CustomerButtonClick(String ColName, String myChar)
        {
            int tCustomerId = 0;
            if (lookUpEdit_Customer.EditValue != null)
                tCustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            Welvevik.WinUI.List.CustomersList _CustomersList = new Welvevik.WinUI.List.CustomersList(true, ColName, myChar, false);
            if (_CustomersList.ShowDialog() == DialogResult.OK)
            {
                List<CustomerSimpleDTO> list = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
                lookUpEdit_Customer.Properties.DataSource = list;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";

                if (list.Count > 0 && _CustomersList.myCustomerData.CustomerId > 0)
                    lookUpEdit_Customer.EditValue = _CustomersList.myCustomerData.CustomerId;
                else
                    lookUpEdit_Customer.EditValue = null;

            }
            else
            {
                List<CustomerSimpleDTO> list = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
                lookUpEdit_Customer.Properties.DataSource = list;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";

                if (list.Count > 0)
                {
                    if (tCustomerId > 0)
                    {
                        if (m_CustomerDA.IsValidCustomerId(tCustomerId, false))
                            lookUpEdit_Customer.EditValue = tCustomerId;
                        else
                            lookUpEdit_Customer.EditValue = list[0].CustomerId;
                    }
                    else
                        lookUpEdit_Customer.EditValue = list[0].CustomerId;
                }
                else
                    lookUpEdit_Customer.EditValue = null;
            }
        }

        private void textEdit_CustomerCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (Convert.ToString(textEdit_CustomerCode.EditValue).Trim() == "")
                    return;

                List<Welvevik.MODEL.DTO.CustomerDTO> tCustomers = m_CustomerDA.FindDTO(" Where CustomerCode='" + Convert.ToString(textEdit_CustomerCode.EditValue).Replace("'", "''") + "'");
                if (tCustomers.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "طرف حسابی با این کد یافت نشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    CustomerData myTemp = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(tCustomers[0].CustomerId));
                    if (myTemp == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                    lookUpEdit_Customer.EditValue = myTemp.CustomerId;
                }

            }
        }

        private void textEdit_OfficeTel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (Convert.ToString(textEdit_OfficeTel.EditValue).Trim() == "")
                    return;

                List<Welvevik.MODEL.DTO.CustomerDTO> tCustomers = m_CustomerDA.FindDTO(" Where OfficeTel='" + Convert.ToString(textEdit_OfficeTel.EditValue).Replace("'", "''") + "'");
                if (tCustomers.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "طرف حسابی با این شماره تلفن یافت نشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    CustomerData myTemp = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(tCustomers[0].CustomerId));
                    if (myTemp == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                    lookUpEdit_Customer.EditValue = myTemp.CustomerId;
                }

            }
        }

        private void textEdit_OfficeMobile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (Convert.ToString(textEdit_OfficeMobile.EditValue).Trim() == "")
                    return;

                List<Welvevik.MODEL.DTO.CustomerDTO> tCustomers = m_CustomerDA.FindDTO(" Where OfficeMobile='" + Convert.ToString(textEdit_OfficeMobile.EditValue).Replace("'", "''") + "'");
                if (tCustomers.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "طرف حسابی با این شماره موبایل یافت نشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    CustomerData myTemp = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(tCustomers[0].CustomerId));
                    if (myTemp == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                    lookUpEdit_Customer.EditValue = myTemp.CustomerId;
                }

            }
        }

        private void simpleButton_CustomerCode_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.Enabled == false)
                return;
            CustomerButtonClick("CustomerCode", "");
        }

        private void simpleButton_Line1_Click(object sender, EventArgs e)
        {
            if (Line1NumbersOfCallerId > 0 && Line1CustomerId > 0)
            {
                _ActiveCallerIdLodId = Line1CallerIdLodId;
                TelCustomer = m_CustomerDA.GetByIdByDapper(Line1CustomerId);
                if (TelCustomer == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
            }
        }

        private void simpleButton_Line2_Click(object sender, EventArgs e)
        {
            if (Line2NumbersOfCallerId > 0 && Line2CustomerId > 0)
            {
                _ActiveCallerIdLodId = Line2CallerIdLodId;
                TelCustomer = m_CustomerDA.GetByIdByDapper(Line2CustomerId);
                if (TelCustomer == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;

            }
        }

        private void simpleButton_Line3_Click(object sender, EventArgs e)
        {
            if (Line3NumbersOfCallerId > 0 && Line3CustomerId > 0)
            {
                _ActiveCallerIdLodId = Line3CallerIdLodId;
                TelCustomer = m_CustomerDA.GetByIdByDapper(Line3CustomerId);
                if (TelCustomer == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
            }

        }

        private void simpleButton_Line4_Click(object sender, EventArgs e)
        {
            if (Line4NumbersOfCallerId > 0 && Line4CustomerId > 0)
            {
                _ActiveCallerIdLodId = Line4CallerIdLodId;
                TelCustomer = m_CustomerDA.GetByIdByDapper(Line4CustomerId);
                if (TelCustomer == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
            }
        }

        private void simpleButton_Line5_Click(object sender, EventArgs e)
        {
            if (Line5NumbersOfCallerId > 0 && Line5CustomerId > 0)
            {
                _ActiveCallerIdLodId = Line5CallerIdLodId;
                TelCustomer = m_CustomerDA.GetByIdByDapper(Line5CustomerId);
                if (TelCustomer == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
            }
        }

        private void simpleButton_Line6_Click(object sender, EventArgs e)
        {
            if (Line6NumbersOfCallerId > 0 && Line6CustomerId > 0)
            {
                _ActiveCallerIdLodId = Line6CallerIdLodId;
                TelCustomer = m_CustomerDA.GetByIdByDapper(Line6CustomerId);
                if (TelCustomer == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
            }
        }

        private void simpleButton_Line7_Click(object sender, EventArgs e)
        {
            if (Line7NumbersOfCallerId > 0 && Line7CustomerId > 0)
            {
                _ActiveCallerIdLodId = Line7CallerIdLodId;
                TelCustomer = m_CustomerDA.GetByIdByDapper(Line7CustomerId);
                if (TelCustomer == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
            }

        }

        private void simpleButton_Line8_Click(object sender, EventArgs e)
        {
            if (Line8NumbersOfCallerId > 0 && Line8CustomerId > 0)
            {
                _ActiveCallerIdLodId = Line8CallerIdLodId;
                TelCustomer = m_CustomerDA.GetByIdByDapper(Line8CustomerId);
                if (TelCustomer == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
            }
        }

        #region Auto generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        #endregion
        #endregion
        private bool UsePosScaleTozinSadr = false;

        private MODEL.DA.InvoiceAutoSaveDA m_InvoiceAutoSaveDA = null;
        public Welvevik.WinUI.Forms.UsControl.PosScaleDibalFloatPanel_UserControl PosScaleDibalFloatPanel_USControl = null;
    }
}
