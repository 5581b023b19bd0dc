/*
 * Holds the main window's event handlers, most of which open a list or edit form from a ribbon
 * button or navigation-bar link. Each opener follows the same steps: it builds the form, either
 * shows it as a modal dialog or attaches it to whichever form is active at click time as an MDI
 * child, and reports any exception in a message box instead of letting it escape. Some openers
 * first check flags on CurrentUser_Data or a software setting and return without opening anything
 * when the check fails. The closing handler reads static flags that other forms set, so whether
 * the window asks, shows a close dialog or closes at once depends on what the user did before.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.UsControl;
using Welvevik.WinUI.List;
using System;
using System.Net;
using System.Windows.Forms;


namespace Welvevik.WinUI.Forms
{
    public partial class HomePageForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        
       

       
        /// <summary>
        /// Decides whether the main window may close. It sets e.Cancel and the shared _Closing flag
        /// from a chain of checks, and the order matters. Forced or restore-driven closes and error
        /// states exit first. Next a database-name test picks between a plain confirmation and the
        /// server/client path. Static "no prompt" flags from other forms stop the handler before it
        /// sets anything. Only after all that does it resolve whether this machine is the database
        /// server.
        /// </summary>
        private void HomePageForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            
            // Disconnect runs before any check, so every path through this handler calls it,
            // including the paths where the close is then cancelled.
            Disconnect();
            // A forced close from the lock form returns without touching e.Cancel, so the close
            // goes ahead with whatever value the framework supplied.
            if (myLockForm.forceclose == true) return;
            if (_RestoreFormClick) return;

            // In the error state the close is allowed outright; no prompt or backup dialog
            // appears.
            if(_Error)
            {
                 e.Cancel = false;
                return;
            }

            // IndexOf returns -1 when there is no underscore and 0 when the name starts with one,
            // and both fail this test. A name like "Books_A" gives 5, so only a name with an
            // underscore after its first character takes the plain confirmation branch.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                // Any answer other than Yes, including closing the message box, cancels the close
                // and clears _Closing.
                if ( XtraMessageBox.Show(this,"آیا میخواهید از برنامه خارج شوید ؟", "خروج", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes )
                {
                    _Closing = false;
                        e.Cancel = true;
                    return;
                }
            }
            else
            {


                // If any of these static flags from other forms is set, the handler returns
                // without prompting and without setting e.Cancel. The close then proceeds unless
                // something else has already cancelled it.
                if (CustomersForm._NoSag == true || AutoMaliForm._NoSagmali == true || SanadList._NoSagsnd == true ||
                    ApplicationCloseForm._NoSag2pro == true || BackupRestoreForm._Noniazpro == true || Security_UserControl._BastaneHesab == true) return;

                // After the end-of-period form asks to exit, _ExitYes is forced on here, so the
                // close skips all prompts below. This is how the Application.Exit call in the
                // end-of-period link handler gets through this handler without asking again.
                if (EndAvvaleDorehForm._Khoroj) BackupRestoreForm._ExitYes = true;

                // The host lookup and the server test run only while _ExitYes is false; the else
                // branch closes immediately.
                if (BackupRestoreForm._ExitYes == false)
                {
                    try
                    {
                        // Dns.GetHostEntry can throw a SocketException when the local host name
                        // cannot be resolved, and the catch blocks below handle it. The lookup
                        // runs even when _Network is false, although its results are used only in
                        // network mode.
                        string _myComputerName = Dns.GetHostName();
                        IPHostEntry ComputerIP = Dns.GetHostEntry(_myComputerName);
                        IPAddress[] addr = ComputerIP.AddressList;
                        string[] alias = ComputerIP.Aliases;

                        // _isServer ends up true when this machine hosts the database, or when a
                        // client machine is configured to take backups itself. It decides whether
                        // the close dialog or a simple confirmation appears.
                        bool _isServer = false;

                        #region -------------------If Server -----------
                        // In network mode the configured server name is compared
                        // case-insensitively with each local address string, then with the host
                        // name or the loopback literal. For example, a server name of "PC1 " is
                        // trimmed and lowered to "pc1", which matches host "PC1". In
                        // single-machine mode the machine always counts as the server.
                        if (SplashForm._Network)
                        {
                            for (int i = 0; i < addr.Length; i++)
                            {
                                // The loop keeps running after a match; it only ever sets the flag
                                // to true, never back to false.
                                if (m_DatabaseDA.myServerName.Trim().ToLower() == addr[i].ToString().ToLower())
                                    _isServer = true;
                            }

                            // The fallback checks run only when no local address matched.
                            if (!_isServer)
                                if (m_DatabaseDA.myServerName.Trim().ToLower() == _myComputerName.Trim().ToLower() || m_DatabaseDA.myServerName.Trim() == "127.0.0.1")
                                    _isServer = true;
                        }
                        else
                        {
                            _isServer = true;
                        }
                        #endregion ----------End if Server -------

                        #region -------------if OK Then if Client = True  then Server Should beGetBackupInClient else CloseForm------------
                        // This per-machine setting is read by the lowercased host name on every
                        // close, even when the machine is already known to be the server; only the
                        // non-server branch uses the value.
                        bool _Client = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "WelvevikGetBackupInClient");
                        // _cs tells ApplicationCloseForm whether it runs on the server or on a
                        // client. It stays "SERVER" unless the machine failed the server test
                        // above.
                        string _cs = "SERVER";
                        if (!_isServer)
                        {

                            _cs = "CLIENT";
                            // A client machine takes the close-dialog path only when its
                            // per-machine setting is true; otherwise it gets the plain Yes/No
                            // confirmation.
                            _isServer = _Client;
                        }

                        if (_isServer)
                        {
                            // The dialog is modal, and its CancelButtonClicked property is read
                            // only after it has been dismissed. Leaving the dialog any other way
                            // counts as a confirmed close.
                            ApplicationCloseForm frm = new ApplicationCloseForm(_cs);
                            frm.ShowDialog();
                            _Closing = true;
                            if (frm.CancelButtonClicked) _Closing = false;
                        }
                        else
                        {
                            if (XtraMessageBox.Show(this, "آیا میخواهید از برنامه خارج شوید ؟", "خروج", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                _Closing = true;
                            }
                            else
                            {
                                _Closing = false;
                            }
                        }
                        #endregion ----------End If OK ------------    

                        // e.Cancel mirrors _Closing, so the shared flag and the event result stay
                        // in step on both the dialog and the confirmation paths.
                        if (!_Closing)
                            e.Cancel = true;
                        else
                            e.Cancel = false;

                    }
                    catch (System.Net.Sockets.SocketException se)
                    {
                        // Each catch shows the exception text but leaves e.Cancel and _Closing as
                        // they were before the try. A failed lookup therefore does not by itself
                        // stop the window from closing.
                        XtraMessageBox.Show(this, "SocketException caught!!!  " + se.Message);
                    }
                    catch (System.ArgumentNullException ae)
                    {
                        XtraMessageBox.Show(this, "ArgumentNullException caught!!!    " + ae.Message);
                    }
                    catch (System.NullReferenceException nre)
                    {
                        XtraMessageBox.Show(this, "NullReferenceException caught!!!   " + nre.Message);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, "Exception caught!!!  " + ex.Message);
                    }
                }
                else
                {
                    // With _ExitYes set, the window closes without any dialog.
                    _Closing = true;
                    e.Cancel = false;
                }
            }
        }
        /// <summary>
        /// Opens the sale quick-invoice list as an MDI child. A user without the ForiInvoice
        /// permission who is not a supervisor gets a silent return, with no message.
        /// </summary>
        private void barButtonItem_ForiS_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (!CurrentUser_Data.ForiInvoice && !CurrentUser_Data.SuperVisor) return;
            try
            {
                SpeedInvoiceSList frmPrivic = new SpeedInvoiceSList(false);
                // ActiveForm is whatever form is active when the click happens. If that form is
                // not an MDI container, the assignment throws and the catch shows the message.
                frmPrivic.MdiParent = ActiveForm;
                frmPrivic.Show();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// Runs the cash-box confirmation for sales, passing 'S' as the kind; the sibling handler
        /// for the other kind passes 'D'. Each guard shows a message and returns, so the first
        /// guard that fails decides the outcome.
        /// </summary>
        private void barButtonItem_TaeedSanoghS_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The ordinal IndexOf must be greater than 0, so a kit string that begins with
            // "Amoozeshgahi" does not trigger the limit. For example, "PlusAmoozeshgahi" gives 4,
            // and the limit then applies once RetCountOfSanad exceeds
            // _MaxCountOfSanadInAmozeshgahi.
            if (SplashForm._Kit.IndexOf("Amoozeshgahi", StringComparison.Ordinal) > 0 && m_SanadDA.RetCountOfSanad() > SplashForm._MaxCountOfSanadInAmozeshgahi)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n در نسخه آموزشگاهی نرم افزار کهکشان پلاس ، نمیتوانید بیشتر از این تعداد ، سند صادر نمایید ");
                return;
            }
            // This guard lets through a user who holds the confirm permission, is a supervisor, or
            // is a UserMiani. Only a user with none of the three is refused here.
            if (!CurrentUser_Data.TaeedForiInvoiceFromModir && !CurrentUser_Data.SuperVisor && !CurrentUser_Data.UserMiani)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : تائید صندوق ، فقط توسط مدیر سیستم امکانپذیر می باشد", @" ", 
                    MessageBoxButtons.OK,  MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }
            // A UserMiani who is not a supervisor passes the previous guard only on that flag, so
            // the software setting must also allow it. For example, SuperVisor false, UserMiani
            // true and the permission false gets past the first check, and is then refused here if
            // "UserMianiCanTaeedSandogh" is off.
            if (!(CurrentUser_Data.SuperVisor)    &&    CurrentUser_Data.UserMiani)
            {
                if (!m_SoftwareSettingDA.GetBoolByName("UserMianiCanTaeedSandogh"))
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : تائید صندوق ، فقط توسط مدیر سیستم امکانپذیر می باشد", @" ",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            // The "TaeedSeparateByDate" setting picks between the date-split confirmation form and
            // the plain one. Both are modal and receive the same kind character.
            if (m_SoftwareSettingDA.GetBoolByName("TaeedSeparateByDate"))
            {
                TaeedSeparateByDateForm frm = new TaeedSeparateByDateForm('S');
                frm.ShowDialog();
            }
            else
            {
                // The plain form is opened with 0 and an empty string after the kind character.
                TaeedeSandoghForm frm = new TaeedeSandoghForm('S', 0, "");
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// Same as the sale quick-invoice opener, but checks RestForiInvoice and opens the 'D'-side
        /// list.
        /// </summary>
        private void barButtonItem_ForiD_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (!CurrentUser_Data.RestForiInvoice && !CurrentUser_Data.SuperVisor) return;
            try
            {
                SpeedInvoiceDList frmPrivic = new SpeedInvoiceDList(false);
                frmPrivic.MdiParent = ActiveForm;
                frmPrivic.Show();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

        }
        /// <summary>
        /// Mirrors the 'S' confirmation handler step for step, but checks
        /// TaeedRestForiInvoiceFromModir and passes 'D' to whichever confirmation form the setting
        /// selects.
        /// </summary>
        private void barButtonItem_TaeedSanoghD_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SplashForm._Kit.IndexOf("Amoozeshgahi", StringComparison.Ordinal) > 0 && m_SanadDA.RetCountOfSanad() > SplashForm._MaxCountOfSanadInAmozeshgahi)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n در نسخه آموزشگاهی نرم افزار کهکشان پلاس ، نمیتوانید بیشتر از این تعداد ، سند صادر نمایید ");
                return;
            }
            // As on the 'S' side, being a UserMiani alone is enough to pass this check; the next
            // block applies the setting-based restriction.
            if (!CurrentUser_Data.TaeedRestForiInvoiceFromModir && !CurrentUser_Data.SuperVisor && !CurrentUser_Data.UserMiani)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : تائید صندوق ، فقط توسط مدیر سیستم امکانپذیر می باشد", @" ",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }
          
            if (!(CurrentUser_Data.SuperVisor) && CurrentUser_Data.UserMiani)
            {
                if (!m_SoftwareSettingDA.GetBoolByName("UserMianiCanTaeedSandogh"))
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : تائید صندوق ، فقط توسط مدیر سیستم امکانپذیر می باشد", @" ",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            if (m_SoftwareSettingDA.GetBoolByName("TaeedSeparateByDate"))
            {
                TaeedSeparateByDateForm frm = new TaeedSeparateByDateForm('D');
                frm.ShowDialog();
            }
            else
            {
                TaeedeSandoghForm frm = new TaeedeSandoghForm('D', 0, "");
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// TAG_CODE picks how the chart-of-accounts screen opens. Codes 10, 11, 20 and 21 open the
        /// simple form modally. Codes 12, 13, 19, 22, 23 and 29 open SarfaslList(false, 0) as an
        /// MDI child. Any other value, null included, matches no case and nothing opens.
        /// </summary>
        private void navBarItem_SarfaslHesabDariFirstDoreh_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
          
            try
            {
                switch (TAG_CODE)
                {
                    case "10":
                    case "11":
                        {
                            // ShowDialog blocks until the simple form closes, and the break runs
                            // only after that.
                            SarfaslSimpleForm frm = new SarfaslSimpleForm();
                            frm.ShowDialog();
                            break;
                        }
                    case "12":
                    case "13":
                        {
                            SarfaslList frmPrivic = new SarfaslList(false, 0);
                            frmPrivic.MdiParent = ActiveForm;
                            frmPrivic.Show();
                            break;
                        }
                    case "19":
                        {
                            SarfaslList frmPrivic = new SarfaslList(false, 0);
                            frmPrivic.MdiParent = ActiveForm;
                            frmPrivic.Show();
                            break;
                        }
                    case "20":
                    case "21":
                        {
                            SarfaslSimpleForm frm = new SarfaslSimpleForm();
                            frm.ShowDialog();
                            break;
                        }
                    case "22":
                    case "23":
                    case "29":
                        {
                            SarfaslList frmPrivic = new SarfaslList(false, 0);
                            frmPrivic.MdiParent = ActiveForm;
                            frmPrivic.Show();
                            break;
                        }
                }
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// Opens the customer list with the same arguments as the general customer link further
        /// down.
        /// </summary>
        private void navBarItem_CustomerFirstDoreh_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                CustomersList frmPrivic = new CustomersList(false, true);
                frmPrivic.MdiParent = ActiveForm;
                frmPrivic.Show();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        private void navBarItem_ProductFirstDoreh_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                // Opens the product list with 'I' and "ProductName" as arguments and an empty
                // final string.
                ProductsList frmPrivic = new ProductsList(false, 'I', "ProductName", "");
                frmPrivic.MdiParent = ActiveForm;
                frmPrivic.Show();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        private void navBarItem_BankAccount1FirstDoreh_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                BankAccountList frmPrivic = new BankAccountList(false, true);
                frmPrivic.MdiParent = ActiveForm;
                frmPrivic.Show();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        private void navBarItem_MojodiBankSandoghAccountFirstDoreh_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                // Unlike most openers here, this list takes only true as its argument.
                BankSandoghAvvaleDorehList frmPrivic = new BankSandoghAvvaleDorehList(true);
                frmPrivic.MdiParent = ActiveForm;
                frmPrivic.Show();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        private void navBarItem_OldYearCheckInFirstDoreh_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                AvvaleDorehCheckInList frmPrivic = new AvvaleDorehCheckInList(false);
                frmPrivic.MdiParent = ActiveForm;
                frmPrivic.Show();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        private void navBarItem_OldYearCheckOutFirstDoreh_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                AvvaleDorehCheckOutList frmPrivic = new AvvaleDorehCheckOutList(false);
                frmPrivic.MdiParent = ActiveForm;
                frmPrivic.Show();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        private void navBarItem_TolidFormulaFirstDoreh_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                TolidFormulaList frmPrivic = new TolidFormulaList(false, "");
                frmPrivic.MdiParent = ActiveForm;
                frmPrivic.Show();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        private void navBarItem_AdjustmentFirstDoreh_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                AdjustmentList frmPrivic = new AdjustmentList(false);
                frmPrivic.MdiParent = ActiveForm;
                frmPrivic.Show();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        private void navBarItem_KitchenFirstDoreh_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                KitchenList frmPrivic = new KitchenList(false);
                frmPrivic.MdiParent = ActiveForm;
                frmPrivic.Show();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        private void navBarItem_SoftwareSettingFirstDoreh_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                SoftWareSettingForm frmPrivic = new SoftWareSettingForm();
                frmPrivic.MdiParent = ActiveForm;
                frmPrivic.Show();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// Runs only for users holding the first-period customer import permission or supervisors;
        /// anyone else gets a silent return. The import form opens modally with true, while the
        /// general import handler passes false.
        /// </summary>
        private void navBarItem_ImportPakhshCustomerFromExcelFirstDoreh_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            if (CurrentUser_Data.ImportPakhshCustomerFromExcelFirstDoreh || CurrentUser_Data.SuperVisor)
            {
                try
                {
                    ReadCorrectFromExcelFileForm frmPrivic = new ReadCorrectFromExcelFileForm(true);
                    frmPrivic.ShowDialog();
                }
                catch (System.Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
        }
        private void navBarItem_ImportProductFromExcelFirstDoreh_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // This product import is gated by the same first-period customer import flag as the
            // handler above, and passes true to the import form.
            if (CurrentUser_Data.ImportPakhshCustomerFromExcelFirstDoreh || CurrentUser_Data.SuperVisor)
            {
                try
                {
                    ImportProductFromExcelForm frmPrivic = new ImportProductFromExcelForm(true);
                    frmPrivic.ShowDialog();
                }
                catch (System.Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
        }
        /// <summary>
        /// After the modal end-of-period form closes, a set _Khoroj flag calls Application.Exit.
        /// That raises the closing handler above, where the same flag forces _ExitYes so no prompt
        /// appears.
        /// </summary>
        private void navBarItem_EndDorehFirstDoreh_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                EndAvvaleDorehForm frmPrivic = new EndAvvaleDorehForm();
                frmPrivic.ShowDialog();
                if (EndAvvaleDorehForm._Khoroj)
                {
                    Application.Exit();
                }
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// Opens the backup/restore form modally. That form owns the _ExitYes and _Noniazpro flags
        /// that the closing handler reads.
        /// </summary>
        private void navBarItem_GetBackupFirstDoreh_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                BackupRestoreForm frmPrivic = new BackupRestoreForm();
                frmPrivic.ShowDialog();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        private void navBarItem_ExitSoftwareFirstDoreh_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Close raises the closing handler above, so all its checks and prompts apply to this
            // link as well.
            this.Close();
        }
        /// <summary>
        /// Opens the same customer list, with the same arguments, as the first-period customer
        /// link.
        /// </summary>
        private void navBarItem_Customer_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                CustomersList frmPrivic = new CustomersList(false, true);
                frmPrivic.MdiParent = ActiveForm;
                frmPrivic.Show();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        private void navBarItem_BankAccount_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                BankAccountList frmPrivic = new BankAccountList(false, true);
                frmPrivic.MdiParent = ActiveForm;
                frmPrivic.Show();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void navBarItem_Adjustment_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                AdjustmentList frmPrivic = new AdjustmentList(false);
                frmPrivic.MdiParent = ActiveForm;
                frmPrivic.Show();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Opens the cheque form as an MDI child, but only for users with the RaasCheck permission
        /// or supervisors; otherwise it does nothing.
        /// </summary>
        private void navBarItem_RaasCheck_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            if (CurrentUser_Data.RaasCheck || CurrentUser_Data.SuperVisor)
            {
                try
                {
                    RaaseCheckForm frmPrivic = new RaaseCheckForm();
                    frmPrivic.MdiParent = ActiveForm;
                    frmPrivic.Show();
                }
                catch (System.Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
        }

        private void navBarItem_PublicPrinter_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                PublicRestPrinterList frmPrivic = new PublicRestPrinterList(false);
                frmPrivic.MdiParent = ActiveForm;
                frmPrivic.Show();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }


        private void navBarItem_MHazineh_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                ExpenseCenterList frmPrivic = new ExpenseCenterList(false);
                frmPrivic.MdiParent = ActiveForm;
                frmPrivic.Show();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void navBarItem_RemotePrinter_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                RemotePrinterList frmPrivic = new RemotePrinterList(false);
                frmPrivic.MdiParent = ActiveForm;
                frmPrivic.Show();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void navBarItem_Kitchen_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                KitchenList frmPrivic = new KitchenList(false);
                frmPrivic.MdiParent = ActiveForm;
                frmPrivic.Show();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Opens the restaurant location list only for users with the Location permission or
        /// supervisors, and silently ignores the click for anyone else.
        /// </summary>
        private void navBarItem_RestLocation_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            if (CurrentUser_Data.Location || CurrentUser_Data.SuperVisor)
            {
                try
                {
                    RestInvoiceLocationList frmPrivic = new RestInvoiceLocationList(false);
                    frmPrivic.MdiParent = ActiveForm;
                    frmPrivic.Show();
                }
                catch (System.Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }

            }
        }
        /// <summary>
        /// Two ribbon items and two navigation links route to DigiScaleClicked, so the scale list
        /// opens the same way from every entry point.
        /// </summary>
        private void DigiScaleAvvaleDoreh_ItemClick(object sender, ItemClickEventArgs e)
        {
            DigiScaleClicked();
        }

        private void navBarItem_DigiScaleAvvaleDoreh_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DigiScaleClicked();
        }

        private void DigiScale_ItemClick(object sender, ItemClickEventArgs e)
        {
            DigiScaleClicked();
        }
        private void navBarItem_DigiScale_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DigiScaleClicked();
        }
        /// <summary>
        /// Shared opener for the scale list. Each call creates a new instance, so repeated clicks
        /// open additional windows rather than reusing one.
        /// </summary>
        private void DigiScaleClicked()
        {
            try
            {
                ScaleList frmPrivic = new ScaleList(false);
                frmPrivic.MdiParent = ActiveForm;
                frmPrivic.Show();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// Both the link and the ribbon item delegate to RadinScaleClicked.
        /// </summary>
        private void navBarItem_RadinScale_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            RadinScaleClicked();
        }
        private void RadinScale_ItemClick(object sender, ItemClickEventArgs e)
        {
            RadinScaleClicked();
        }

        /// <summary>
        /// Opens RadinScaleList as an MDI child under the form active at click time and reports any
        /// exception in a message box.
        /// </summary>
        private void RadinScaleClicked()
        {
            try
            {
                RadinScaleList frmPrivic = new RadinScaleList(false);
                frmPrivic.MdiParent = ActiveForm;
                frmPrivic.Show();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void navBarItem_DashboardRemoteDevices_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                DashboardRemoteDevicesList frmPrivic = new DashboardRemoteDevicesList(false);
                frmPrivic.MdiParent = ActiveForm;
                frmPrivic.Show();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void navBarItem_DefineAndroidDevices_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                AndroidDeviceList frmPrivic = new AndroidDeviceList(false);
                frmPrivic.MdiParent = ActiveForm;
                frmPrivic.Show();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void navBarItem_VisitorMasir_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                AndroidMasirList frmPrivic = new AndroidMasirList(false);
                frmPrivic.MdiParent = ActiveForm;
                frmPrivic.Show();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void navBarItem_Room_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                RoomList frmPrivic = new RoomList(false);
                frmPrivic.MdiParent = ActiveForm;
                frmPrivic.Show();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void navBarItem_PaziresheMehman_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                ReceptionList frmPrivic = new ReceptionList(false);
                frmPrivic.MdiParent = ActiveForm;
                frmPrivic.Show();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void navBarItem_MalekGroup_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                MalekGroupList frmPrivic = new MalekGroupList(false);
                frmPrivic.MdiParent = ActiveForm;
                frmPrivic.Show();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void navBarItem_Meeting_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                MeetingList frmPrivic = new MeetingList(false);
                frmPrivic.MdiParent = ActiveForm;
                frmPrivic.Show();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void navBarItem_KartonParvandeh_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                KartonParvandehList frmPrivic = new KartonParvandehList(false);
                frmPrivic.MdiParent = ActiveForm;
                frmPrivic.Show();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void navBarItem_EdariReport_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                EdariReportList frmPrivic = new EdariReportList(false);
                frmPrivic.MdiParent = ActiveForm;
                frmPrivic.Show();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void navBarItem_UserDailyNote_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                UserDailyNoteList frmPrivic = new UserDailyNoteList(false);
                frmPrivic.MdiParent = ActiveForm;
                frmPrivic.Show();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Same gate as the first-period customer import, but checks the general
        /// ImportPakhshCustomerFromExcel flag and passes false to the modal import form.
        /// </summary>
        private void navBarItem_ImportPakhshCustomerFromExcel_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            if (CurrentUser_Data.ImportPakhshCustomerFromExcel || CurrentUser_Data.SuperVisor)
            {
                try
                {
                    ReadCorrectFromExcelFileForm frmPrivic = new ReadCorrectFromExcelFileForm(false);
                    frmPrivic.ShowDialog();
                }
                catch (System.Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }
            }


        }

        /// <summary>
        /// The product import here is gated by the general customer import flag and opens the
        /// import form modally with false.
        /// </summary>
        private void navBarItem_ImportProductFromExcel_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            if (CurrentUser_Data.ImportPakhshCustomerFromExcel || CurrentUser_Data.SuperVisor)
            {
                try
                {
                    ImportProductFromExcelForm frmPrivic = new ImportProductFromExcelForm(false);
                    frmPrivic.ShowDialog();
                }
                catch (System.Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
        }
    }
}
