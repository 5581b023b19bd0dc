/*
 * Handles the main window's ribbon clicks. Most handlers build one screen, set its MdiParent to
 * whichever form is active at click time and show it without blocking; a few open a modal dialog
 * with ShowDialog and wait for it to close. Several handlers first check a flag on
 * CurrentUser_Data and return silently unless that flag or SuperVisor is true. Every handler
 * catches any exception and shows its message in a box owned by this form, so a failing screen
 * does not escape the click event. The group-check handler checks the chosen document date against
 * per-user day limits and ledger state, builds a voucher record and hands it with the selected
 * checks to the check data layer, while a timer handler scrolls a welcome label and swaps in a
 * random stored message.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SadrPosScale;
using System.Management;

using DevExpress.XtraEditors.Controls;
using DevExpress.Utils.Menu;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.MODEL;
using Welvevik.WinUI.List;
using Welvevik.WinUI.Forms.PreviewReport;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;

namespace Welvevik.WinUI.Forms
{
    public partial class HomePageForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Opens the settings screen as a non-blocking child window during the first-period setup;
        /// unlike SoftwareSetting_ItemClick further down, it does not re-read the current user or
        /// call SetChangeUser afterwards.
        /// </summary>
        private void SoftwareSettingFirstDoreh_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SoftWareSettingForm m_SoftWareSettingForm = new SoftWareSettingForm();
                // Form.ActiveForm is the application's foreground form at click time, which need
                // not be this instance; when no form of the application is active it is null and
                // the settings window opens as an ordinary top-level form instead of an MDI child.
                m_SoftWareSettingForm.MdiParent = Form.ActiveForm;
                m_SoftWareSettingForm.Show();
            }
            catch (Exception exp)
            {
                // Passing this as owner keeps the error box tied to the main window; the same
                // catch-and-show pattern ends every handler here, so no click can throw past the
                // ribbon.
                XtraMessageBox.Show(this,exp.Message);
            }
           
        }

        private void HomePageForm_ribbonControl_ApplicationButtonClick(object sender, EventArgs e)
        {

        }

        private void ImportPakhshCustomerFromExcelFirstDoreh_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The guard needs only one of the two flags: a supervisor passes even without the
            // import flag. A user with neither gets no message at all, so the click appears to do
            // nothing.
            if (!CurrentUser_Data.ImportPakhshCustomerFromExcelFirstDoreh && !CurrentUser_Data.SuperVisor)
                return;
            try
            {
                // Passes true to the import form, while ImportPakhshCustomerFromExcel_ItemClick
                // passes false to the same form; ShowDialog blocks this handler until the import
                // dialog is closed.
                ReadCorrectFromExcelFileForm m_ReadCorrectExcelFile = new ReadCorrectFromExcelFileForm(true);
                m_ReadCorrectExcelFile.ShowDialog();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
        }

        private void ImportProductFromExcelFirstDoreh_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Checks ImportPakhshCustomerFromExcelFirstDoreh, the same flag as the customer import
            // above, so that one grant lets a user run both first-period imports.
            if (!CurrentUser_Data.ImportPakhshCustomerFromExcelFirstDoreh && !CurrentUser_Data.SuperVisor)
                return;
            try
            {
                // The product import form gets true here and false in the later
                // ImportProductFromExcel handler, mirroring the customer import pair.
                ImportProductFromExcelForm m_ImportProductFromExcelForm = new ImportProductFromExcelForm(true);
                m_ImportProductFromExcelForm.ShowDialog();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
        }

       

        private void EndDorehFirstDoreh_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Runs the period-end dialog modally, so the static _Khoroj flag is read only
                // after the dialog has closed.
                EndAvvaleDorehForm m_EndAvvaleDorehForm = new EndAvvaleDorehForm();
                m_EndAvvaleDorehForm.ShowDialog();
                // Because _Khoroj is static, its value outlives the dialog instance; when it is
                // true the whole application is shut down through Application.Exit rather than
                // just this window.
                if (EndAvvaleDorehForm._Khoroj == true)
                    Application.Exit();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
        }

        private void GetBackupFirstDoreh_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Backup and restore run as a blocking dialog; the same form is opened by
                // GetBackup_ItemClick later in this class.
                BackupRestoreForm m_BackupRestoreForm = new BackupRestoreForm();
                m_BackupRestoreForm.ShowDialog();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
        }

        

        /// <summary>
        /// Moves the welcome label one pixel to the right on every tick; at the timer's interval
        /// this gives a steady scrolling banner across the panel.
        /// </summary>
        private void timer_KhoshAmadGoee_Tick(object sender, EventArgs e)
        {
            labelControl_KhoshAmadGoee.Left += 1;
            // Only when the label's left edge has moved past the panel's right edge is a new text
            // loaded, so the database is queried once per full pass, not on every tick.
            if (labelControl_KhoshAmadGoee.Left > panelControl_KhoshAmadGoee.Right)
            {
                // ReturnLastId bounds the random pick; Random.Next excludes its upper bound, so
                // lastRow + 1 keeps lastRow itself reachable. For example, lastRow 5 yields an id
                // from 1 to 5, and lastRow 0 yields 1.
                int lastRow = m_CommonDA.ReturnLastId("Messages");
                int randNumber = rnd.Next(1, lastRow + 1);

                MessageDATA myMessage = m_MessageDA.GetById(randNumber);
                // An id with no matching row gives null, and then the built-in greeting plus a
                // phone text is shown instead, so the banner is never left without text.
                if (myMessage != null)
                    labelControl_KhoshAmadGoee.Text = myMessage.MessageText;
                else
                {
                    labelControl_KhoshAmadGoee.Text = "درود بر شما ، از اینکه به ما اعتماد دارید و نرم افزار نمونه پلاس را  انتخاب نموده اید تشکر و قدردانی می نماییم .         شرکت نمونه نرم افزار  ( بامسئولیت محدود )     www.sample-soft.example               ";
                    labelControl_KhoshAmadGoee.Text += "    (000)00000000-0   ";
                }
                // Puts the label one full label-width to the left of the panel's Left value, so
                // the next pass begins with the label's right edge at that point and scrolls in
                // from there.
                labelControl_KhoshAmadGoee.Left = panelControl_KhoshAmadGoee.Left - labelControl_KhoshAmadGoee.Width;
            }
        }

        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void ExitSoftware_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closes only this window, unlike the period-end handler, which ends the application
            // through Application.Exit.
            this.Close();
        }

        private void Customer_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Opens the customer list as a non-blocking MDI child; the same construct, parent
                // and Show steps are repeated by most list handlers below.
                CustomersList m_CustomersList = new CustomersList(false, true);
                m_CustomersList.MdiParent = Form.ActiveForm;
                m_CustomersList.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
           
        }

        private void BankAccount_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                BankAccountList m_BankAccountList = new BankAccountList(false , true);
                m_BankAccountList.MdiParent = Form.ActiveForm;
                m_BankAccountList.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
           
        }	

        private void ImportPakhshCustomerFromExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same silent guard as the first-period variant, but checks the
            // ImportPakhshCustomerFromExcel flag and passes false to the import form.
            if (!CurrentUser_Data.ImportPakhshCustomerFromExcel && !CurrentUser_Data.SuperVisor)
                return;
            try
            {
                ReadCorrectFromExcelFileForm m_ReadCorrectExcelFile = new ReadCorrectFromExcelFileForm(false);
                m_ReadCorrectExcelFile.ShowDialog();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
        }

        private void ImportProductFromExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Also checks the customer-import flag ImportPakhshCustomerFromExcel, so granting
            // customer import also allows product import here.
            if (!CurrentUser_Data.ImportPakhshCustomerFromExcel && !CurrentUser_Data.SuperVisor)
                return;
            try
            {
                ImportProductFromExcelForm m_ImportProductFromExcelForm = new ImportProductFromExcelForm(false);
                m_ImportProductFromExcelForm.ShowDialog();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
        }

        private void VisitoMasir_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                AndroidMasirList m_AndroidMasirList = new AndroidMasirList(false);
                m_AndroidMasirList.MdiParent = Form.ActiveForm;
                m_AndroidMasirList.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
            
        }

        private void Adjustment_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                AdjustmentList m_AdjustmentList = new AdjustmentList(false);
                m_AdjustmentList.MdiParent = Form.ActiveForm;
                m_AdjustmentList.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
           
        }

        private void RaasCheck_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Cheque due-date work is gated by the RaasCheck flag or supervisor rights and opens
            // as a blocking dialog rather than an MDI child.
            if (!CurrentUser_Data.RaasCheck && !CurrentUser_Data.SuperVisor)
                return;
            try
            {
                RaaseCheckForm m_RaaseCheckForm = new RaaseCheckForm();
                m_RaaseCheckForm.ShowDialog();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
        }

        private void PublicPrinter_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                PublicRestPrinterList m_PublicRestPrinterList = new PublicRestPrinterList(false);
                m_PublicRestPrinterList.MdiParent = Form.ActiveForm;
                m_PublicRestPrinterList.Show();
            }
            catch (Exception exp)
            {
                 XtraMessageBox.Show(this,exp.Message);
            }
           
        }

        private void RemotePrinter_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                RemotePrinterList m_RemotePrinterList = new RemotePrinterList(false);
                m_RemotePrinterList.MdiParent = Form.ActiveForm;
                m_RemotePrinterList.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
           
        }

        private void MHazineh_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ExpenseCenterList m_ExpenseCenterList = new ExpenseCenterList(false);
                m_ExpenseCenterList.MdiParent = Form.ActiveForm;
                m_ExpenseCenterList.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
           
        }

        private void Kitchen_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                KitchenList m_KitchenList = new KitchenList(false);
                m_KitchenList.MdiParent = Form.ActiveForm;
                m_KitchenList.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
        }

        private void Location_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Invoice locations are gated by the Location flag; users without it or supervisor
            // rights get no feedback.
            if (!CurrentUser_Data.Location && !CurrentUser_Data.SuperVisor)
                return;
            try
            {
                RestInvoiceLocationList m_RestInvoiceLocationList = new RestInvoiceLocationList(false);
                m_RestInvoiceLocationList.MdiParent = Form.ActiveForm;
                m_RestInvoiceLocationList.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
        }

        /// <summary>
        /// One handler serves several kiosk buttons and picks the form by comparing e.Item against
        /// the known bar items.
        /// </summary>
        private void barButtonItem_Kiosk_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The first matching item wins: barButtonItem_KioskS, then
                // barButtonItem_KioskS_WithTileControl, and any other item falls through to
                // InvoiceSKioskForm. The (Form) cast gives the nested conditional a common type,
                // so the outer conditional also yields a Form.
                Form m_KioskForm = e.Item == barButtonItem_KioskS ? new Kiosk.Forms.KioskS_Form()
                    : e.Item == barButtonItem_KioskS_WithTileControl ? (Form)new Kiosk.Forms.KioskS_WithTileControlForm()
                    : new InvoiceSKioskForm();
                // Whichever kiosk form was chosen, it is attached and shown the same way as the
                // list screens.
                m_KioskForm.MdiParent = Form.ActiveForm;
                m_KioskForm.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
        }

        private void DashboardRemoteDevices_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                DashboardRemoteDevicesList m_DashboardRemoteDevicesList = new DashboardRemoteDevicesList(false);
                m_DashboardRemoteDevicesList.MdiParent = Form.ActiveForm;
                m_DashboardRemoteDevicesList.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
        }

        private void DefineAndroidDevices_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                AndroidDeviceList m_AndroidDeviceList = new AndroidDeviceList(false);
                m_AndroidDeviceList.MdiParent = Form.ActiveForm;
                m_AndroidDeviceList.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
        }

        private void Room_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                RoomList m_RoomList = new RoomList(false);
                m_RoomList.MdiParent = Form.ActiveForm;
                m_RoomList.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
        }

        private void PaziresheMehman_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ReceptionList m_ReceptionList = new ReceptionList(false);
                m_ReceptionList.MdiParent = Form.ActiveForm;
                m_ReceptionList.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
        }

        private void MalekGroup_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                MalekGroupList m_MalekGroupList = new MalekGroupList(false);
                m_MalekGroupList.MdiParent = Form.ActiveForm;
                m_MalekGroupList.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
           
        }

        private void Messages_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                MessagesList m_MessagesList = new MessagesList(false);
                m_MessagesList.MdiParent = Form.ActiveForm;
                m_MessagesList.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
           
        }

        private void GetBackup_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Opens the same blocking backup and restore dialog as
                // GetBackupFirstDoreh_ItemClick.
                BackupRestoreForm m_BackupRestoreForm = new BackupRestoreForm();
                m_BackupRestoreForm.ShowDialog();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
        }

        private void Product1_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The product list takes four constructor arguments, the others here taking one or
                // two; they are passed as literals with no user-dependent values.
                ProductsList m_ProductsList = new ProductsList(false, 'I', "ProductName", "");
                m_ProductsList.MdiParent = Form.ActiveForm;
                m_ProductsList.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
        }	

        private void ProductEditList_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ProductListiEditForm m_ProductListiEditForm = new ProductListiEditForm();
                m_ProductListiEditForm.MdiParent = Form.ActiveForm;
                m_ProductListiEditForm.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
        }

        private void AnbarGardani_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                AnbarGardaniList m_AnbarGardaniList = new AnbarGardaniList(false);
                m_AnbarGardaniList.MdiParent = Form.ActiveForm;
                m_AnbarGardaniList.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
           
        }

        private void EditListiAvvalehDorehKala_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                EditListiAvvalehDorehKalaForm m_EditListiAvvalehDorehKalaForm = new EditListiAvvalehDorehKalaForm();
                m_EditListiAvvalehDorehKalaForm.MdiParent = Form.ActiveForm;
                m_EditListiAvvalehDorehKalaForm.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
           
        }

        private void SoftwareSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Settings open without blocking, so the next two lines run right after the window
                // appears, not after the user saves or closes it.
                SoftWareSettingForm m_SoftWareSettingForm = new SoftWareSettingForm();
                m_SoftWareSettingForm.MdiParent = Form.ActiveForm;
                m_SoftWareSettingForm.Show();
                // Re-reads the current user by id and replaces CurrentUser_Data, so permission
                // flags checked by the guards in this class come from the database record that
                // GetById returns.
                CurrentUser_Data = m_UserDA.GetById(CurrentUser_Data.UserId);
                // SetChangeUser is called after the reload so that it works with the fresh user
                // record.
                SetChangeUser();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
        }

        private void Havaleh_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                 HavalehAnbarList m_HavalehAnbarList = new HavalehAnbarList(false, 0);
                m_HavalehAnbarList.MdiParent = Form.ActiveForm;
                m_HavalehAnbarList.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
        }

        private void HavalehForMHazineh_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                HavalehAnbarMarkazHazinehList m_HavalehAnbarMarkazHazinehList = new HavalehAnbarMarkazHazinehList(false);
                m_HavalehAnbarMarkazHazinehList.MdiParent = Form.ActiveForm;
                m_HavalehAnbarMarkazHazinehList.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
        }

        private void SarfaslHesabdari_ItemClick(object sender, ItemClickEventArgs e)
        {

            try
            {
                // The form opened depends on TAG_CODE: "10", "11", "20" and "21" open the simple
                // chart form modally; "12", "13", "19", "22", "23" and "29" open the full chart
                // list as an MDI child. Any other value matches no case, and the click does
                // nothing.
                switch (TAG_CODE)
	        {                   
                    case "10":
                    case "11":
                        SarfaslSimpleForm m_SarfaslSimpleForm = new SarfaslSimpleForm();
                        m_SarfaslSimpleForm.ShowDialog();
                        break;
                    case "12":
                    case "13":
                    case "19":
                        SarfaslList m_SarfaslList = new SarfaslList(false , 0);
                        m_SarfaslList.MdiParent =  Form.ActiveForm;
                        m_SarfaslList.Show();
                        break;
                    case "20":
                    case "21":
                        // A second variable name is needed because all case sections of a switch
                        // share one scope, so m_SarfaslSimpleForm cannot be declared again.
                        SarfaslSimpleForm m_SarfaslSimpleForm2 = new SarfaslSimpleForm();
                        m_SarfaslSimpleForm2.ShowDialog();
                        break;
                    case "22":
                    case "23":
                    case "29":
                        // Likewise m_SarfaslList2 avoids a clash with m_SarfaslList declared in an
                        // earlier case section.
                        SarfaslList m_SarfaslList2 = new SarfaslList(false, 0);
                        m_SarfaslList2.MdiParent = Form.ActiveForm;
                        m_SarfaslList2.Show();
                        break;
                }
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
        }

        private void Asnad_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SanadList m_SanadList = new SanadList(false , true);
                m_SanadList.MdiParent = Form.ActiveForm;
                m_SanadList.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
        }

        private void OmorMali_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                AutoMaliForm m_AutoMaliForm = new AutoMaliForm(true);
                m_AutoMaliForm.MdiParent = Form.ActiveForm;
                m_AutoMaliForm.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
        }

        private void SodorSanad_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ManualSanadForm m_ManualSanadForm = new ManualSanadForm();
                m_ManualSanadForm.MdiParent = Form.ActiveForm;
                m_ManualSanadForm.Show();

            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
        }

        private void MergeSanad_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                MergeSanadList m_MergeSanadList = new MergeSanadList(false);
                m_MergeSanadList.MdiParent = Form.ActiveForm;
                m_MergeSanadList.Show();               
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
        }

        private void AndroidInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                AndroidInvoiceList m_AndroidInvoiceList = new AndroidInvoiceList(false);
                m_AndroidInvoiceList.MdiParent = Form.ActiveForm;
                m_AndroidInvoiceList.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
        }

        private void AndroidGetFromCustomer_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                AndroidGetFromCustomerList m_AndroidGetFromCustomerList = new AndroidGetFromCustomerList(false);
                m_AndroidGetFromCustomerList.MdiParent = Form.ActiveForm;
                m_AndroidGetFromCustomerList.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
        }

        private void AndroidPreInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Opens the same AndroidInvoiceList with the same argument as
                // AndroidInvoice_ItemClick, so both buttons show the same screen.
                AndroidInvoiceList m_AndroidInvoiceList = new AndroidInvoiceList(false);
                m_AndroidInvoiceList.MdiParent = Form.ActiveForm;
                m_AndroidInvoiceList.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
        }

        private void AndroidHavaleh_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                AndroidHavalehList m_AndroidHavalehList = new AndroidHavalehList(false);
                m_AndroidHavalehList.MdiParent = Form.ActiveForm;
                m_AndroidHavalehList.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
        }

        private void VosoolCheckes_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Cheque collection opens as a blocking dialog, unlike the neighbouring check
                // screens, which are MDI children.
                VosoolCheckForm m_VosoolCheckForm = new VosoolCheckForm(false);
                m_VosoolCheckForm.ShowDialog();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
        }

        private void AmaniCheck_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                TazminCheckList m_TazminCheckList = new TazminCheckList(true);
                m_TazminCheckList.MdiParent = Form.ActiveForm;
                m_TazminCheckList.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
        }

        /// <summary>
        /// Runs the group cheque dialog, then creates one accounting document (sanad) for all
        /// selected cheques. Each check below returns early without saving, and only the last call
        /// writes anything.
        /// </summary>
        private void GroupCheck_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                GroupCheckOutList myCheck = new GroupCheckOutList();                
                // Any result other than OK, such as cancel or closing the dialog, skips all the
                // work below.
                if (myCheck.ShowDialog() == DialogResult.OK)
                {
                    
                    // Days ahead of today for the chosen document date; TimeSpan.Days drops any
                    // fractional day, so the limits compare whole days. For example, today plus 3
                    // days gives d = 3, and with DayAfterNowSabteSanad = 2 the date is refused.
                    int d = (int)(myCheck._SanadDate - DateTime.Now.Date).Days;
                    int d1 = CurrentUser_Data.DayAfterNowSabteSanad;
                    if (d > d1)
                    {
                        // A limit of zero gets a separate message saying only today's date is
                        // allowed; a nonzero limit gets a message that includes the number of
                        // days.
                        if (d1 == 0)
                        {
                            XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما فقط به تاریخ امروز اجازه ثبت سند دارید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        else
                        {
                            XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما حداکثر " + d1 + " روز بعد از تاریخ امروز اجازه ثبت سند دارید", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        } 
                        
                    }
                    // Mirrors the forward check for past dates: d2 is how many days before today
                    // the date lies. A date 4 days back with DayBeforeNowSabteSanad = 5 passes,
                    // while 6 days back fails.
                    int d2 = (int)(DateTime.Now.Date - myCheck._SanadDate).Days;
                    int d3 = CurrentUser_Data.DayBeforeNowSabteSanad;
                    if (d2 > d3)
                    {
                        if (d3 == 0)
                        {
                            XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما فقط به تاریخ امروز اجازه ثبت سند دارید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        else
                        {
                            XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما حداکثر " + d3 + " روز قبل از تاریخ امروز اجازه ثبت سند دارید", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        } 
                    }


                    // Both date limits have passed; a new document record is built in memory with
                    // status 1, the chosen date, the current time from the data layer and the
                    // current user as author.
                    SanadDATA myNewSanadData = new SanadDATA();
                    myNewSanadData.StatusId = 1;
                    myNewSanadData.SanadDate = myCheck._SanadDate;
                    myNewSanadData.SanadTime = m_CommonDA.CurrentTimeLong();
                    myNewSanadData.UserId = CurrentUser_Data.UserId;

                    // The description starts with a fixed prefix and then gets each cheque number
                    // from the dialog's list, followed by a three-character separator.
                    string dz = "صدور چک بصورت گروهی - شماره چکهای پرداختی ";
                    int i = 0;
                    for (i = 0; i < myCheck.myCheckList.Count; i++)
                    {
                        dz += myCheck.myCheckList[i].CheckNumber;
                        dz += " و ";
                    }
                    // If any cheques were added, the last separator is cut off by removing its
                    // three characters and a closing phrase is appended. For cheques 101 and 102
                    // the text ends "101", separator, "102", closing phrase. With an empty list i
                    // stays 0 and the comment becomes an empty string.
                    if (i > 0)
                    {
                        dz = dz.Substring(0, dz.Length - 3);
                        dz += " می باشد";
                    }
                    else
                    {
                        dz = "";
                    }
                    // Caps the description at 500 characters so that a long cheque list cannot
                    // produce a longer comment; the cut can land mid-number.
                    if (dz.Length > 500)
                    {
                        dz = dz.Substring(0, 500);
                    }
                    myNewSanadData.Comment = dz;

                    // Marks the document as manual, not from an automatic process or an invoice,
                    // and not finally saved, with document type 30.
                    myNewSanadData.SaveFromAuto = false;
                    myNewSanadData.SaveFromInvoice = false;
                    myNewSanadData.End_Save = false;
                    myNewSanadData.SanadType = 30;
                    bool _TakmilShode = false;
                    // DateOfFirstDaemiSanad returns a cut-off date and also sets _TakmilShode
                    // through ref. A date before that cut-off is refused with a message, since
                    // documents after it are already final.
                    if (myNewSanadData.SanadDate < m_SanadDA.DateOfFirstDaemiSanad(ref _TakmilShode))
                    {
                        XtraMessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                        return;
                    }
                    // When the data layer sets _TakmilShode, the handler stops with no message and
                    // saves nothing.
                    if (_TakmilShode)
                        return;
                    int Number_1 = 0;
                    int Number_2 = 0;
                    // Both document numbers are computed for the chosen date and returned through
                    // ref parameters, starting from zero.
                    m_SanadDA.Calc_Sanad1_Sanad2_ForNew(myNewSanadData.SanadDate, ref Number_1, ref Number_2);
                    myNewSanadData.SanadNumber1 = Number_1;
                    myNewSanadData.SanadNumber2 = Number_2;

                    // A first number of 0 stops the save without any message; only a nonzero
                    // number goes on to insert.
                    if (myNewSanadData.SanadNumber1 == 0)
                        return;


                    // Inserts the document together with all cheques from the dialog in one
                    // data-layer call; an exception there reaches the catch below and is shown as
                    // a message.
                    m_CheckDA.InsertCheckInOutGroupList(myNewSanadData, myCheck.myCheckList);
                }

            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
        }

        private void CheckInAndKharji_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The same cheque form serves both directions: true here for incoming and external
                // cheques, false in CheckOut_ItemClick.
                CheckInAndKharjiForm m_CheckInAndKharjiForm = new CheckInAndKharjiForm(true);
                m_CheckInAndKharjiForm.MdiParent = Form.ActiveForm;
                m_CheckInAndKharjiForm.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
        }

        private void CheckOut_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                 CheckInAndKharjiForm m_CheckInAndKharjiForm = new CheckInAndKharjiForm(false);
                m_CheckInAndKharjiForm.MdiParent = Form.ActiveForm;
                m_CheckInAndKharjiForm.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
        }

        private void TolidFormula_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                TolidFormulaList m_TolidFormulaList = new TolidFormulaList(false, "");
                m_TolidFormulaList.MdiParent = Form.ActiveForm;
                m_TolidFormulaList.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
        }

        private void CommonReports_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                CommonReportForm m_CommonReportForm = new CommonReportForm(true);
                m_CommonReportForm.MdiParent = Form.ActiveForm;
                m_CommonReportForm.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
        }

        private void MoienCustomer_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Customer ledger preview is gated by MoienCustomer, with the same silent return as
            // the other guards.
            if (!CurrentUser_Data.MoienCustomer && !CurrentUser_Data.SuperVisor)
                return;
            try
            {
                MoienOfCustomer_PreviewReport m_MoienOfCustomer_PreviewReport = new MoienOfCustomer_PreviewReport(true);
                m_MoienOfCustomer_PreviewReport.MdiParent = Form.ActiveForm;
                m_MoienOfCustomer_PreviewReport.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
        }

        private void RizAmalkardeBank_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Bank ledger preview uses the RizAmalkardeBank flag, and supervisors bypass it.
            if (!CurrentUser_Data.RizAmalkardeBank && !CurrentUser_Data.SuperVisor)
                return;
            try
            {
                MoienOfBank_PreviewReport m_MoienOfBank_PreviewReport = new MoienOfBank_PreviewReport(true);
                m_MoienOfBank_PreviewReport.MdiParent = Form.ActiveForm;
                m_MoienOfBank_PreviewReport.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
        }

        private void MoienSandogh_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Cash-box ledger preview uses the MoienSandogh flag, and its report form takes no
            // constructor argument, unlike the customer and bank previews.
            if (!CurrentUser_Data.MoienSandogh && !CurrentUser_Data.SuperVisor)
                return;
            try
            {
                MoienOfSandogh_PreviewReport m_MoienOfSandogh_PreviewReport = new MoienOfSandogh_PreviewReport();
                m_MoienOfSandogh_PreviewReport.MdiParent = Form.ActiveForm;
                m_MoienOfSandogh_PreviewReport.Show();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this,exp.Message);
            }
        }
    }
}
