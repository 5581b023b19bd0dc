/*
 * Handles clicks on the main window's navigation bar links by opening the matching list, report,
 * settings or entry window. Most handlers create a new window each time they run and either show
 * it modally with ShowDialog or make it an MDI child of Form.ActiveForm and show it without
 * blocking. Any exception from that work is shown in an XtraMessageBox owned by this window.
 * Several handlers first read a per-feature flag on the static CurrentUser_Data and return without
 * any message unless that flag or SuperVisor is true. The group check handler does more: once its
 * dialog returns OK, it checks the chosen date against the user's allowed day range and the
 * existing document dates, builds a SanadDATA record, and passes it with the selected checks to
 * m_CheckDA to be stored. The settings handler reloads CurrentUser_Data when its window closes, so
 * the permission checks in this file use the updated record from the next click on.
 */
using DevExpress.XtraNavBar;
using Welvevik.MODEL.DA;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.SyvoRia;
using Welvevik.MODEL;
using System;
using Welvevik.MODEL.DATA;
using Stimulsoft.Report;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System.Drawing.Printing;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using NewDLL;
namespace Welvevik.WinUI.Forms
{
    public partial class HomePageForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Opens the backup and restore window modally, so the main window stays blocked until it
        /// closes. A new instance is built on every click.
        /// </summary>
        private void navBarItem_GetBackup_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                BackupRestoreForm form = new BackupRestoreForm();
                form.ShowDialog();
            }
            catch (Exception Ex)
            {
                // Errors from building or showing the window are reported by their message text
                // only, and the handler then returns normally. Most handlers below end with the
                // same catch.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }

        /// <summary>
        /// This is the non-modal pattern used by most handlers below. The new window becomes an MDI
        /// child of whatever form is active when the link is clicked, and control returns at once
        /// without waiting for it to close.
        /// </summary>
        private void navBarItem_Messages_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                Welvevik.WinUI.List.MessagesList form = new Welvevik.WinUI.List.MessagesList(false);
                // Form.ActiveForm is usually this main window when its own navigation bar is
                // clicked. If the active form is not an MDI container, WinForms throws on this
                // assignment and the catch below shows the message. If ActiveForm is null, the
                // window opens as a separate top-level form.
                form.MdiParent = Form.ActiveForm;
                form.Show();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }
        private void ModirMianiToUserForm_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void navBarItem_ModirMianiToUserForm_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }

        /// <summary>
        /// Closes this main window, which also closes any MDI child windows that are still open.
        /// There is no confirmation prompt and no try/catch in this handler.
        /// </summary>
        private void navBarItem_ExitSoftware_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Nothing here stops several copies of the same list from being open at once. Each click
        /// adds another MDI child.
        /// </summary>
        private void navBarItem_Product1_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                // The literal arguments are passed unchanged to ProductsList. The list receives no
                // other settings from this handler.
                Welvevik.WinUI.List.ProductsList form = new Welvevik.WinUI.List.ProductsList(false, 'I', "ProductName", "");
                form.MdiParent = Form.ActiveForm;
                form.Show();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }

        /// <summary>
        /// Opens the product edit window as an MDI child. Unlike the list windows, its constructor
        /// takes no arguments.
        /// </summary>
        private void navBarItem_ProductEditList_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                ProductListiEditForm form = new ProductListiEditForm();
                form.MdiParent = Form.ActiveForm;
                form.Show();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }
        /// <summary>
        /// Same MDI-child pattern, with the list's usual leading false argument.
        /// </summary>
        private void navBarItem_AnbarGardani_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                Welvevik.WinUI.List.AnbarGardaniList form = new Welvevik.WinUI.List.AnbarGardaniList(false);
                form.MdiParent = Form.ActiveForm;
                form.Show();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }

        /// <summary>
        /// Opens HavalehAnbarList as an MDI child. Here the second constructor argument is fixed at
        /// 0.
        /// </summary>
        private void navBarItem_Havaleh_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                Welvevik.WinUI.List.HavalehAnbarList form = new Welvevik.WinUI.List.HavalehAnbarList(false, 0);
                form.MdiParent = Form.ActiveForm;
                form.Show();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }
        /// <summary>
        /// Opens HavalehAnbarMarkazHazinehList non-modally, and errors are reported the same way as
        /// in the other handlers.
        /// </summary>
        private void navBarItem_HavalehForMHazineh_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                Welvevik.WinUI.List.HavalehAnbarMarkazHazinehList form = new Welvevik.WinUI.List.HavalehAnbarMarkazHazinehList(false);
                form.MdiParent = Form.ActiveForm;
                form.Show();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }
        /// <summary>
        /// Opens InvoiceList with the char literals 'F' and a space. These arguments are the only
        /// difference from the pre-invoice handler below.
        /// </summary>
        private void navBarItem_FKXYZInvoice_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                Welvevik.WinUI.List.InvoiceList form = new Welvevik.WinUI.List.InvoiceList(false, 'F', ' ');
                form.MdiParent = Form.ActiveForm;
                form.Show();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }
        /// <summary>
        /// Opens PreInvoiceList with 'P' and a space as its char arguments, using the same
        /// non-modal MDI pattern.
        /// </summary>
        private void navBarItem_ABPInvoice_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                Welvevik.WinUI.List.PreInvoiceList form = new Welvevik.WinUI.List.PreInvoiceList(false, 'P', ' ');
                form.MdiParent = Form.ActiveForm;
                form.Show();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }

        private void navBarItem_ForiInvoice_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Access gate. The list opens when ForiInvoice is true or SuperVisor is true. For
            // example, ForiInvoice false with SuperVisor true still opens it. When both are false
            // the click returns silently and the user sees no message.
            if(CurrentUser_Data.ForiInvoice==false && CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
            // The window is created only after the gate passes, so a blocked user never triggers
            // construction or its exceptions.
            try
            {
                Welvevik.WinUI.List.SpeedInvoiceSList form = new Welvevik.WinUI.List.SpeedInvoiceSList(false);
                form.MdiParent = Form.ActiveForm;
                form.Show();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }
        /// <summary>
        /// Unlike the ForiInvoice handler above, this one opens OldSpeedInvoiceSList without
        /// checking any permission flag.
        /// </summary>
        private void navBarItem_ForiArshiveS_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                Welvevik.WinUI.List.OldSpeedInvoiceSList form = new Welvevik.WinUI.List.OldSpeedInvoiceSList(false);
                form.MdiParent = Form.ActiveForm;
                form.Show();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }

        /// <summary>
        /// Opens GhabzList as an MDI child, with no permission check.
        /// </summary>
        private void navBarItem_Ghabz_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                Welvevik.WinUI.List.GhabzList form = new Welvevik.WinUI.List.GhabzList(false);
                form.MdiParent = Form.ActiveForm;
                form.Show();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }
        /// <summary>
        /// Opens RestInvoiceList as an MDI child, with no permission check.
        /// </summary>
        private void navBarItem_RestoranInvoice_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                Welvevik.WinUI.List.RestInvoiceList form = new Welvevik.WinUI.List.RestInvoiceList(false);
                form.MdiParent = Form.ActiveForm;
                form.Show();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }
        private void navBarItem_RestInvoiceComment_LinkClicked(object sender, NavBarLinkEventArgs e)
        {

            // The gate is the same as the one above, but it uses RestInvoiceComment. Supervisors
            // always pass, and a user with neither flag gets no feedback.
            if (CurrentUser_Data.RestInvoiceComment == false && CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
            try
            {
                Welvevik.WinUI.List.RestInvoiceCommentList form = new Welvevik.WinUI.List.RestInvoiceCommentList(false);
                form.MdiParent = Form.ActiveForm;
                form.Show();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }
        private void navBarItem_RestForiInvoice_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The list opens only when RestForiInvoice or SuperVisor is true. Otherwise the
            // handler returns before any window is built.
            if(CurrentUser_Data.RestForiInvoice == false && CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
            try
            {
                Welvevik.WinUI.List.SpeedInvoiceDList form = new Welvevik.WinUI.List.SpeedInvoiceDList(false);
                form.MdiParent = Form.ActiveForm;
                form.Show();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }
        /// <summary>
        /// Like the S-variant archive above, this archive list has no permission check.
        /// </summary>
        private void navBarItem_ForiArshiveD_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                Welvevik.WinUI.List.OldSpeedInvoiceDList form = new Welvevik.WinUI.List.OldSpeedInvoiceDList(false);
                form.MdiParent = Form.ActiveForm;
                form.Show();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }
        private void navBarItem_ProductOrder_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The order list is gated on ProductOrder or SuperVisor. If both are false, the click
            // does nothing.
            if (CurrentUser_Data.ProductOrder == false && CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
            try
            {
                // Unlike most lists opened in this file, ProductOrderList is not given a leading
                // bool. Its three arguments are literals.
                Welvevik.WinUI.List.ProductOrderList form = new Welvevik.WinUI.List.ProductOrderList('F', "", 0);
                form.MdiParent = Form.ActiveForm;
                form.Show();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }
        /// <summary>
        /// Opens Invoice_TolidList non-modally, with no permission check.
        /// </summary>
        private void navBarItem_Tolid1_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                Welvevik.WinUI.List.Invoice_TolidList form = new Welvevik.WinUI.List.Invoice_TolidList(false);
                form.MdiParent = Form.ActiveForm;
                form.Show();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }

        /// <summary>
        /// TolidFormulaList gets false and an empty string as its constructor arguments.
        /// </summary>
        private void navBarItem_TolidFormula_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                Welvevik.WinUI.List.TolidFormulaList form = new Welvevik.WinUI.List.TolidFormulaList(false, "");
                form.MdiParent = Form.ActiveForm;
                form.Show();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }
        /// <summary>
        /// The window that opens depends on TAG_CODE. The values 10, 11, 20 and 21 open
        /// SarfaslSimpleForm modally. The values 12, 13, 19, 22, 23 and 29 open SarfaslList as a
        /// non-modal MDI child.
        /// </summary>
        private void navBarItem_SarfaslHesabdari_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                // A TAG_CODE value that is not listed, including null, matches no case. In that
                // case the click does nothing and shows no message.
                switch (TAG_CODE)
                {
                    case "10":
                    case "11":
                        {
                            // Each case block declares its own form variable inside braces, which
                            // lets the same name be reused in the other cases.
                            SarfaslSimpleForm form = new SarfaslSimpleForm();
                            form.ShowDialog();
                            break;
                        }
                    case "12":
                    case "13":
                    case "19":
                        {
                            Welvevik.WinUI.List.SarfaslList form = new Welvevik.WinUI.List.SarfaslList(false, 0);
                            form.MdiParent = Form.ActiveForm;
                            form.Show();
                            break;
                        }
                    // These cases do the same thing as the 10 and 11 branch. A change to one
                    // branch has to be copied to the other to keep their behaviour the same.
                    case "20":
                    case "21":
                        {
                            SarfaslSimpleForm form = new SarfaslSimpleForm();
                            form.ShowDialog();
                            break;
                        }
                    // These cases do the same thing as the 12, 13 and 19 branch, opening
                    // SarfaslList non-modally with false and 0.
                    case "22":
                    case "23":
                    case "29":
                        {
                            Welvevik.WinUI.List.SarfaslList form = new Welvevik.WinUI.List.SarfaslList(false, 0);
                            form.MdiParent = Form.ActiveForm;
                            form.Show();
                            break;
                        }
                }
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }

        }
        /// <summary>
        /// SanadList is constructed with false and true and opened as an MDI child.
        /// </summary>
        private void navBarItem_Asnad_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                Welvevik.WinUI.List.SanadList form = new Welvevik.WinUI.List.SanadList(false, true);
                form.MdiParent = Form.ActiveForm;
                form.Show();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }
        /// <summary>
        /// AutoMaliForm is given true and shown non-modally inside the main window.
        /// </summary>
        private void navBarItem_OmorMali_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                AutoMaliForm form = new AutoMaliForm(true);
                form.MdiParent = Form.ActiveForm;
                form.Show();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }
        /// <summary>
        /// Opens the manual document entry window as an MDI child. Its constructor takes no
        /// arguments.
        /// </summary>
        private void navBarItem_SodorSanad_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                ManualSanadForm form = new ManualSanadForm();
                form.MdiParent = Form.ActiveForm;
                form.Show();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }
        /// <summary>
        /// Opens MergeSanadList non-modally, using the usual try/catch reporting.
        /// </summary>
        private void navBarItem_MergeSanad_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                Welvevik.WinUI.List.MergeSanadList form = new Welvevik.WinUI.List.MergeSanadList(false);
                form.MdiParent = Form.ActiveForm;
                form.Show();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }
        /// <summary>
        /// Opens GhestList as an MDI child, with no permission check.
        /// </summary>
        private void navBarItem_Aghsat_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                Welvevik.WinUI.List.GhestList form = new Welvevik.WinUI.List.GhestList(false);
                form.MdiParent = Form.ActiveForm;
                form.Show();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }


        private void navBarItem_AndroidInvoice_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                Welvevik.WinUI.List.AndroidInvoiceList form = new Welvevik.WinUI.List.AndroidInvoiceList(false);
                form.MdiParent = Form.ActiveForm;
                form.Show();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }
        private void navBarItem_AndroidPreInvoice_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                Welvevik.WinUI.List.AndroidInvoiceList form = new Welvevik.WinUI.List.AndroidInvoiceList(false);
                form.MdiParent = Form.ActiveForm;
                form.Show();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }
        /// <summary>
        /// Each Android list in this group uses the same pattern: a leading false argument, an MDI
        /// parent, then Show.
        /// </summary>
        private void navBarItem_AndroidGetFromCustomer_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                Welvevik.WinUI.List.AndroidGetFromCustomerList form = new Welvevik.WinUI.List.AndroidGetFromCustomerList(false);
                form.MdiParent = Form.ActiveForm;
                form.Show();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }
        /// <summary>
        /// Opens AndroidHavalehList non-modally.
        /// </summary>
        private void navBarItem_AndroidHavaleh_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                Welvevik.WinUI.List.AndroidHavalehList form = new Welvevik.WinUI.List.AndroidHavalehList(false);
                form.MdiParent = Form.ActiveForm;
                form.Show();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }
        /// <summary>
        /// VosoolCheckForm is shown modally with false, so the main window waits until it is
        /// closed.
        /// </summary>
        private void navBarItem_VosoolCheckes_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                VosoolCheckForm form = new VosoolCheckForm(false);
                form.ShowDialog();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }

        /// <summary>
        /// TazminCheckList is one of the few lists here that is constructed with true instead of
        /// false.
        /// </summary>
        private void navBarItem_AmaniCheck_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                Welvevik.WinUI.List.TazminCheckList form = new Welvevik.WinUI.List.TazminCheckList(true);
                form.MdiParent = Form.ActiveForm;
                form.Show();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }

        /// <summary>
        /// Runs the group check dialog and, if the user confirms, validates the chosen date and
        /// then saves one document record together with all the selected checks. Every early return
        /// below leaves the database untouched.
        /// </summary>
        private void navBarItem_GroupCheck_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                Welvevik.WinUI.List.GroupCheckOutList form = new Welvevik.WinUI.List.GroupCheckOutList();
                // Only a DialogResult of OK continues. Cancelling or closing the dialog ends the
                // handler without saving anything.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // NSN is the number of days from today to the chosen date. It is positive for
                    // future dates and negative for past ones, and TimeSpan.Days drops any part of
                    // a day. For example, a date three days ahead gives NSN = 3, which is rejected
                    // when DayAfterNowSabteSanad is 2.
                    int NSN = (form._SanadDate - DateTime.Now.Date).Days;
                    int DayAfterNow = CurrentUser_Data.DayAfterNowSabteSanad;
                    if (NSN > DayAfterNow)
                    {
                        // A limit of 0 gets the message saying only today's date is allowed. Any
                        // other limit gets a message that includes the number of days allowed.
                        if (DayAfterNow == 0)
                            DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما فقط به تاریخ امروز اجازه ثبت سند دارید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        else
                            DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما حداکثر " + DayAfterNow + " روز بعد از تاریخ امروز اجازه ثبت سند دارید", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        // Stops here so that a date outside the allowed forward range is never
                        // saved.
                        return;
                    }

                    // This checks past dates the same way. A date five days back gives ONS = 5,
                    // which is rejected when DayBeforeNowSabteSanad is below 5. A future date that
                    // passed the first test makes ONS negative, so it always passes this one.
                    int ONS = (DateTime.Now.Date - form._SanadDate).Days;
                    int DayBeforeNow = CurrentUser_Data.DayBeforeNowSabteSanad;
                    if (ONS > DayBeforeNow)
                    {
                        if (DayBeforeNow == 0)
                            DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما فقط به تاریخ امروز اجازه ثبت سند دارید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        else
                            DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما حداکثر " + DayBeforeNow + " روز قبل از تاریخ امروز اجازه ثبت سند دارید", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return;
                    }



                    // Builds the document record that is saved with the checks. StatusId and
                    // SanadType are fixed literals here, SanadTime comes from m_CommonDA, and
                    // UserId comes from the current user record.
                    SanadDATA m_SanadDATA = new SanadDATA();
                    m_SanadDATA.StatusId = 1;
                    m_SanadDATA.SanadDate = form._SanadDate;
                    m_SanadDATA.SanadTime = m_CommonDA.CurrentTimeLong();
                    m_SanadDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                    // The comment lists the check numbers with the three-character joiner " و "
                    // between them. For checks 101 and 102, the loop produces the prefix followed
                    // by "101 و 102 و ". The Substring call then removes the trailing joiner, and
                    // the closing phrase is appended.
                    string CommentS = "شماره چکهای پرداختی ";
                    int i = 0;
                    for (i = 0; i < form.myCheckList.Count; i++)
                    {
                        CommentS += form.myCheckList[i].CheckNumber;
                        CommentS += " و ";
                    }
                    // After the loop, i equals the number of checks. An empty list therefore
                    // leaves an empty comment rather than the prefix alone, and Substring is never
                    // called on the shorter string.
                    if (i > 0)
                    {
                        CommentS = CommentS.Substring(0, CommentS.Length - 3);
                        CommentS += " می باشد";
                    }
                    else
                    {
                        CommentS = "";
                    }
                    m_SanadDATA.Comment = CommentS;
                    // All three flags are cleared, which marks the record as created by neither
                    // the automatic path nor an invoice.
                    m_SanadDATA.SaveFromAuto = false;
                    m_SanadDATA.SaveFromInvoice = false;
                    m_SanadDATA.End_Save = false;
                    m_SanadDATA.SanadType = 30;
                    bool IsChanged = false;
                    // Rejects any date earlier than the one returned by DateOfFirstDaemiSanad and
                    // shows a message. That call can also set IsChanged through its ref parameter.
                    if (m_SanadDATA.SanadDate < m_SanadDA.DateOfFirstDaemiSanad(ref IsChanged))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                        return;
                    }
                    // If IsChanged comes back true, the handler stops without a message and
                    // without saving.
                    if (IsChanged == true)
                    {
                        return;
                    }
                    int SanadNumber2 = 0, End_SanadNumber1 = 0;
                    // Calc_Sanad1_Sanad2_ForNew fills both numbers for the chosen date. Its first
                    // ref output becomes SanadNumber1 and its second becomes SanadNumber2, so the
                    // local variable names do not match the fields they fill.
                    m_SanadDA.Calc_Sanad1_Sanad2_ForNew(m_SanadDATA.SanadDate, ref SanadNumber2, ref End_SanadNumber1);
                    m_SanadDATA.SanadNumber1 = SanadNumber2;
                    m_SanadDATA.SanadNumber2 = End_SanadNumber1;
                    // A first number of 0 stops the save silently, and neither the record nor the
                    // checks are inserted.
                    if (m_SanadDATA.SanadNumber1 == 0) return;

                    // This runs only after every check above has passed. The record and the list
                    // of selected checks are then handed over together in one call.
                    m_CheckDA.InsertCheckInOutGroupList(m_SanadDATA, form.myCheckList);

                }
            }
            catch (Exception Ex)
            {
                // This also catches errors thrown by the data-access calls during validation or
                // insertion, and shows only their message.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }

        /// <summary>
        /// Opens the settings window, and when it closes reloads the current user's record by id
        /// and reapplies it to the main window.
        /// </summary>
        private void navBarItem_SoftwareSetting_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                SoftWareSettingForm form = new SoftWareSettingForm();
                form.MdiParent = Form.ActiveForm;
                // The handler is attached before Show because Show returns at once for a non-modal
                // MDI child. FormClosed fires later, after this method has already returned.
                form.FormClosed += (s, args) =>
                {
                    // This inner try is needed because the outer one has already exited by the
                    // time the window closes, so its catch cannot see errors from the reload.
                    try
                    {
                        // Replaces the static user record with a fresh copy fetched by the same
                        // id. The gates in this file read CurrentUser_Data on each click, so a
                        // flag changed in the settings window takes effect on the next click.
                        CurrentUser_Data = m_UserDA.GetById(CurrentUser_Data.UserId);
                        this.SetChangeUser();
                    }
                    catch (Exception Ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
                    }
                };
                form.Show();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }
        /// <summary>
        /// Invoice print settings open modally and block the main window until they are closed.
        /// </summary>
        private void navBarItem_InvoicePrintSetting_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                Invoice_PrintSettingForm form = new Invoice_PrintSettingForm();
                form.ShowDialog();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }
        /// <summary>
        /// Restaurant settings open modally, the same way as the invoice print settings above.
        /// </summary>
        private void navBarItem_RestoranPrintSetting_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                Rest_SettingForm form = new Rest_SettingForm();
                form.ShowDialog();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }

        /// <summary>
        /// CommonReportForm is given true and opened as an MDI child.
        /// </summary>
        private void navBarItem_CommonReports_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                CommonReportForm form = new CommonReportForm(true);
                form.MdiParent = Form.ActiveForm;
                form.Show();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }
        /// <summary>
        /// Opens AmariReportForm non-modally. Its constructor takes no arguments.
        /// </summary>
        private void navBarItem_AmariReports_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                AmariReportForm form = new AmariReportForm();
                form.MdiParent = Form.ActiveForm;
                form.Show();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }

        /// <summary>
        /// MorooreHesabhaKolList is given true and opened inside the main window.
        /// </summary>
        private void navBarItem_MororeHesabha_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                MorooreHesabhaKolList form = new MorooreHesabhaKolList(true);
                form.MdiParent = Form.ActiveForm;
                form.Show();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }
        private void navBarItem_MahanehChartReport_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                // The using block disposes the chart window as soon as ShowDialog returns, because
                // closing a modal form only hides it and does not dispose it.
                using (Welvevik.WinUI.Forms.PreviewReport.ChartOfFasli_PreviewReport form = new Welvevik.WinUI.Forms.PreviewReport.ChartOfFasli_PreviewReport())
                    form.ShowDialog();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }
        private void navBarItem_DailyChartReport_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                // Shows the daily chart modally. Control comes back only after the window closes.
                Welvevik.WinUI.Forms.PreviewReport.ChartOfDaily_PreviewReport form = new Welvevik.WinUI.Forms.PreviewReport.ChartOfDaily_PreviewReport();
                form.ShowDialog();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }
        private void navBarItem_HourlyChartReport_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                // As with the seasonal chart, the using block disposes the window once its modal
                // display ends.
                using (Welvevik.WinUI.Forms.PreviewReport.ChartOfHourly_PreviewReport form = new Welvevik.WinUI.Forms.PreviewReport.ChartOfHourly_PreviewReport())
                    form.ShowDialog();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }
        private void navBarItem_Rooznameh_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                // The journal report opens as an MDI child rather than modally.
                Welvevik.WinUI.Forms.PreviewReport.Rooznameh_PreviewReport form = new Welvevik.WinUI.Forms.PreviewReport.Rooznameh_PreviewReport();
                form.MdiParent = Form.ActiveForm;
                form.Show();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }
        private void navBarItem_ColMoienTafzili_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The report opens only when ColMoienTafzili or SuperVisor is true. Otherwise the
            // click returns silently.
            if(CurrentUser_Data.ColMoienTafzili==false && CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
            try
            {
                Welvevik.WinUI.Forms.PreviewReport.ColMoienTafzili_PreviewReport form = new Welvevik.WinUI.Forms.PreviewReport.ColMoienTafzili_PreviewReport();
                form.MdiParent = Form.ActiveForm;
                form.Show();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }
        /// <summary>
        /// Opens the customer report as an MDI child, after a permission check.
        /// </summary>
        private void navBarItem_MoienCustomer_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The gate is on MoienCustomer or SuperVisor. When both are false, nothing is built
            // and no message appears.
            if (CurrentUser_Data.MoienCustomer == false && CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
            try
            {
                // The customer report's constructor is given true.
                Welvevik.WinUI.Forms.PreviewReport.MoienOfCustomer_PreviewReport form = new Welvevik.WinUI.Forms.PreviewReport.MoienOfCustomer_PreviewReport(true);
                form.MdiParent = Form.ActiveForm;
                form.Show();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }
        private void navBarItem_MoienSandogh_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The cash-box report is gated on MoienSandogh or SuperVisor, using the same silent
            // return.
            if (CurrentUser_Data.MoienSandogh == false && CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
            try
            {
                Welvevik.WinUI.Forms.PreviewReport.MoienOfSandogh_PreviewReport form = new Welvevik.WinUI.Forms.PreviewReport.MoienOfSandogh_PreviewReport();
                form.MdiParent = Form.ActiveForm;
                form.Show();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }
        private void navBarItem_RizAmalkardeBank_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The bank report is gated on RizAmalkardeBank, which is a separate flag from the
            // report class name. Supervisors always pass.
            if (CurrentUser_Data.RizAmalkardeBank == false && CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
            try
            {
                // MoienOfBank_PreviewReport is given true, like the customer report.
                Welvevik.WinUI.Forms.PreviewReport.MoienOfBank_PreviewReport form = new Welvevik.WinUI.Forms.PreviewReport.MoienOfBank_PreviewReport(true);
                form.MdiParent = Form.ActiveForm;
                form.Show();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }

        /// <summary>
        /// This report opens modally, with no permission check.
        /// </summary>
        private void navBarItem_KholaseVazeiyat_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                Welvevik.WinUI.Forms.PreviewReport.KholaseVaziyateDaftari_PreviewReport form = new Welvevik.WinUI.Forms.PreviewReport.KholaseVaziyateDaftari_PreviewReport();
                form.ShowDialog();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }
        /// <summary>
        /// Shows MizaneKoleSood_PreviewReport modally.
        /// </summary>
        private void navBarItem_MizaneKoleSood_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                Welvevik.WinUI.Forms.PreviewReport.MizaneKoleSood_PreviewReport form = new Welvevik.WinUI.Forms.PreviewReport.MizaneKoleSood_PreviewReport();
                form.ShowDialog();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }
        /// <summary>
        /// The per-product-group version of the report above, also shown modally.
        /// </summary>
        private void navBarItem_MizaneKoleSoodProductGroup_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                Welvevik.WinUI.Forms.PreviewReport.MizaneKoleSoodProductGroup_PreviewReport form = new Welvevik.WinUI.Forms.PreviewReport.MizaneKoleSoodProductGroup_PreviewReport();
                form.ShowDialog();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }

        /// <summary>
        /// The trial balance report opens as an MDI child, with no permission check.
        /// </summary>
        private void navBarItem_AzmayeshiTaraz_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                Welvevik.WinUI.Forms.PreviewReport.TarazAzmayeshi_PreviewReport form = new Welvevik.WinUI.Forms.PreviewReport.TarazAzmayeshi_PreviewReport();
                form.MdiParent = Form.ActiveForm;
                form.Show();
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
            }
        }
    }
}
