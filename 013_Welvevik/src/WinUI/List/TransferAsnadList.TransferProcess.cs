/*
 * Copies the selected invoices or sanads from the source database into the database named by
 * myTargetConStr. Before each record it copies whatever that record depends on there: its user,
 * the sarfasl records of its detail lines, the banks of its checks and, for sanads with checks,
 * the follow-up sanads recorded on those checks. BeginTransfer walks the grid selection row by row
 * and calls the Sabt* helpers; each helper writes one record to the target and stores the result
 * in the shared flag SabtInTargetDatabase. Callers read that flag right after each helper call,
 * and a false value either skips the current row or ends the whole run. Every outcome is appended
 * to my_ResultOfEnteghalAsnad as a ResultOfEnteghalAsnadDTO: TagId 0 for a success, 1 for a record
 * already in the target and 2 for a failure.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;

namespace Welvevik.WinUI.List
{
    public partial class TransferAsnadList : MySimpleBaseList
    {
        #region Private Functions

        /// <summary>
        /// Transfers every selected grid row to the target. If sanad id 1 is missing from the
        /// target, it first runs the one-time setup block. It then reads each row as an invoice
        /// when the combo index is 0, or as a sanad for any other index, and writes whatever the
        /// target lacks. A failed setup step, or a failed follow-up check sanad, returns at once,
        /// so later rows in the selection are not processed. Other failures only skip the current
        /// row.
        /// </summary>
        private void BeginTransfer(int[] selectedRowHandles)
        {
            #region اگر در بانک اطلاعاتی مقصد سند با شماره ثابت 1 ثبت نشده
            // A target without sanad id 1 is taken as not yet set up. The block therefore runs on
            // the first transfer into a target and is skipped on later ones, once that sanad
            // exists.
            if (m_SanadDA.IsValidSanadId(myTargetConStr, 1, false) == false)
            {
                #region ثبت سند افتتاحیه در بانک اطلاعاتی مقصد
                SabtSanadEftetahiye();
                #endregion
                #region آپدیت یا ثبت تنظیمات در بانک اطلاعاتی مقصد
                // One bool and two id settings are read through the overloads without a connection
                // string and written by name into the target, so the target starts with the same
                // values.
                bool UseBedBesForCustomer = m_SoftwareSettingDA.GetBoolByName("UseBedBesForCustomer");
                m_SoftwareSettingDA.UpdateBool(myTargetConStr, "UseBedBesForCustomer", UseBedBesForCustomer);
                int UseMoeinTafziliBed = m_SoftwareSettingDA.GetIdByName("UseMoeinTafziliBed");
                m_SoftwareSettingDA.UpdateId(myTargetConStr, "UseMoeinTafziliBed", UseMoeinTafziliBed);
                int UseMoeinTafziliBes = m_SoftwareSettingDA.GetIdByName("UseMoeinTafziliBes");
                m_SoftwareSettingDA.UpdateId(myTargetConStr, "UseMoeinTafziliBes", UseMoeinTafziliBes);
                #endregion
                #region شماره ثابت سند وصول صندوق 
                #region سند وصول صندوق مبدأ مانند چک های دریافتی برای طرفهای حساب
                // The sarfasl with code 1040001 is read from the source and then from the target.
                // The code is the same in both, but the fixed SarfaslId can differ between them.
                SarfaslDATA mySarfaslSanadVosoolSandugh = m_SarfaslDA.GetSarfaslByCode("1040001");
                #endregion
                #region سند وصول صندوق مقصد مانند چک های دریافتی برای طرفهای حساب
                SarfaslDATA targetSarfaslSanadVosoolSandugh = m_SarfaslDA.GetSarfaslByCode(myTargetConStr, "1040001", false);
                #endregion
                #region تغییر شماره ثابت سند وصول صندوق در سرفصل ها
                // When the ids differ, the target row with this code is given the source id, which
                // keeps the id for this code the same in both databases.
                if (targetSarfaslSanadVosoolSandugh.SarfaslId != mySarfaslSanadVosoolSandugh.SarfaslId)
                {
                    // A failed id update stops the whole transfer with a TagId 2 entry, before any
                    // selected row is read.
                    if (m_SarfaslDA.UpdateSarfaslId(myTargetConStr, targetSarfaslSanadVosoolSandugh.SarfaslId, mySarfaslSanadVosoolSandugh, false) == false)
                    {
                        ResultOfEnteghalAsnadDTO myDto = new ResultOfEnteghalAsnadDTO();
                        myDto.TagId = 2;
                        myDto.Caption = "آپدیت سرفصل";
                        myDto.Message = "شماره ثابت اسناد دریافتی نزد صندوق آپدیت نشد";
                        my_ResultOfEnteghalAsnad.Add(myDto);
                        return;
                    }
                }
                #endregion
                #endregion
            }
            #endregion
            // With index 0 the grid rows are invoices and the InvoiceId column is read; with any
            // other index they are sanads and the SanadId column is read.
            if (comboBoxEdit_SanadType.SelectedIndex == 0)
            {
                for (int i = 0; i < selectedRowHandles.Length; i++)
                {
                    int rowHandle = selectedRowHandles[i];
                    // Negative row handles in an XtraGrid belong to group rows and other non-data
                    // rows, which carry no record, so only handles of 0 or more are processed.
                    if (rowHandle >= 0)
                    {
                        // The flag is reset for each row, so a failure left over from the previous
                        // row does not block this one.
                        SabtInTargetDatabase = true;
                        int myInvoiceId = Convert.ToInt32(gridView1.GetRowCellValue(rowHandle, "InvoiceId"));
                        #region اگر در بانک اطلاعاتی مقصد در جدول فاکتور فروش ثبت نشده
                        // Invoices are matched by fixed id. An id missing from the target is
                        // copied with SabtInvoiceByInvoiceId; an id already present is only
                        // reported.
                        if (m_InvoiceDA.IsValidInvoiceId(myTargetConStr, myInvoiceId, false) == false)
                        {
                            SabtInvoiceByInvoiceId(myInvoiceId);
                        }
                        #endregion
                        #region اگر در بانک اطلاعاتی مقصد در جدول فاکتور فروش ثبت شده باشد
                        else
                        {
                            // Number and type are read from both databases for the same id,
                            // because the target's record with this id can have a different number
                            // or type. The message shows both pairs.
                            int myInvoiceNumber = m_InvoiceDA.GetInvoiceNumberByInvoiceId(myInvoiceId);
                            char myInvoiceType = m_InvoiceDA.GetInvoiceTypeByInvoiceId(myInvoiceId);
                            int invoiceNumberInTarget = m_InvoiceDA.GetInvoiceNumberInTargetByInvoiceId(myTargetConStr, myInvoiceId);
                            char invoiceTypeInTarget = m_InvoiceDA.GetInvoiceTypeInTargetByInvoiceId(myTargetConStr, myInvoiceId);
                            string myInvoiceTypeString = "فروش";
                            string invoiceTypeInTargetString = "فروش";
                            // A letter other than the six listed keeps the default label assigned
                            // above. The second switch uses the same letter table for the target's
                            // type.
                            switch (myInvoiceType)
                            {
                                case 'K':
                                    myInvoiceTypeString = "خرید";
                                    break;
                                case 'X':
                                    myInvoiceTypeString = "برگشت از خرید";
                                    break;
                                case 'Y':
                                    myInvoiceTypeString = "برگشت از فروش";
                                    break;
                                case 'Z':
                                    myInvoiceTypeString = "ضایعات";
                                    break;
                                case 'Q':
                                    myInvoiceTypeString = "مصرفی";
                                    break;
                                case 'R':
                                    myInvoiceTypeString = "رستوران";
                                    break;
                            }
                            switch (invoiceTypeInTarget)
                            {
                                case 'K':
                                    invoiceTypeInTargetString = "خرید";
                                    break;
                                case 'X':
                                    invoiceTypeInTargetString = "برگشت از خرید";
                                    break;
                                case 'Y':
                                    invoiceTypeInTargetString = "برگشت از فروش";
                                    break;
                                case 'Z':
                                    invoiceTypeInTargetString = "ضایعات";
                                    break;
                                case 'Q':
                                    invoiceTypeInTargetString = "مصرفی";
                                    break;
                                case 'R':
                                    invoiceTypeInTargetString = "رستوران";
                                    break;
                            }
                            // Example: an id holding number 12 in the source and number 40 in the
                            // target gives one TagId 1 entry that names 12 with the source type
                            // label and 40 with the target type label.
                            string str = "فاکتور " + myInvoiceTypeString + " شماره " + myInvoiceNumber;
                            string str2 = "که در بانک اطلاعاتی مقصد بنام فاکتور " + invoiceTypeInTargetString + " شماره " + invoiceNumberInTarget + " موجود است. ";
                            ResultOfEnteghalAsnadDTO myDto = new ResultOfEnteghalAsnadDTO();
                            myDto.TagId = 1;
                            myDto.Caption = "ثبت فاکتور";
                            myDto.Message = str + " قبلا ثبت شده است .\n " + str2;
                            my_ResultOfEnteghalAsnad.Add(myDto);
                            continue;
                        }
                        #endregion
                    }
                }
            }
            else
            {
                #region اسناد
                #region Selected Sanad
                // Sanad mode. A sanad tied to an invoice goes through the invoice path. Any other
                // sanad is copied only if all its checks still exist in the source, and is then
                // followed by the sanads recorded on those checks.
                for (int i = 0; i < selectedRowHandles.Length; i++)
                {
                    int rowHandle = selectedRowHandles[i];
                    if (rowHandle >= 0)
                    {
                        SabtInTargetDatabase = true;
                        int myId = Convert.ToInt32(gridView1.GetRowCellValue(rowHandle, "SanadId"));
                        #region اگر در بانک اطلاعاتی مقصد در جدول سند ثبت نشده
                        if (m_SanadDA.IsValidSanadId(myTargetConStr, myId, false) == false)
                        {
                            // A positive invoice id means the sanad belongs to an invoice, so the
                            // whole invoice is copied instead. If that fails, the row ends here.
                            // If it succeeds, the row also ends, since the remaining work is in
                            // the else branch.
                            int theInvoiceId = m_SanadIndexDA.FindInvoiceIdFromSanadId(myId);
                            if (theInvoiceId > 0)
                            {
                                SabtInvoiceByInvoiceId(theInvoiceId);
                                if (SabtInTargetDatabase == false)
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                // Each index row may point at a check (CheckId above 0). Every
                                // such check must still exist in the source database
                                // (SplashForm.ConStr), and the scan stops at the first one that
                                // does not.
                                List<SanadIndexDATA> allSanadIndexDATA = m_SanadIndexDA.FindAllSanadIndexDATABySanadId(myId);
                                bool flagCheckId = true;
                                for (int j = 0; j < allSanadIndexDATA.Count; j++)
                                {
                                    #region اگر چک در بانک اطلاعاتی مبدأ وجود ندارد
                                    if (allSanadIndexDATA[j].CheckId > 0 && m_CheckDA.IsValidCheckId(SplashForm.ConStr, allSanadIndexDATA[j].CheckId, false) == false)
                                    {
                                        flagCheckId = false;
                                        break;
                                    }
                                    #endregion
                                }
                                // A missing source check skips only this row, with a TagId 2 entry
                                // naming the sanad id; nothing is written for it.
                                if (flagCheckId == false)
                                {
                                    ResultOfEnteghalAsnadDTO myDto = new ResultOfEnteghalAsnadDTO();
                                    myDto.TagId = 2;
                                    myDto.Caption = "ثبت سند";
                                    myDto.Message = "حداقل یکی از چکهای مربوط به سند با شماره ثابت " + myId + " در بانک اطلاعاتی وجود ندارد";
                                    my_ResultOfEnteghalAsnad.Add(myDto);
                                    continue;
                                }
                                // Writes the sanad together with its user, sarfasl records and
                                // check banks. The follow-up work below runs only while
                                // SabtInTargetDatabase is still true afterward.
                                SabtSanadBySanadId(myId);

                                #region اگر تا اینجا موفق به ثبت سند شده بود ادامه این ثبت
                                if (SabtInTargetDatabase)
                                {
                                    // The index rows are read again after the write, and the full
                                    // CheckDATA of every referenced check is loaded into
                                    // allCheckDATA. A sanad without checks leaves this list empty,
                                    // and the later loops then do nothing.
                                    allSanadIndexDATA = m_SanadIndexDA.FindAllSanadIndexDATABySanadId(myId);
                                    List<CheckDATA> allCheckDATA = new List<CheckDATA>();
                                    for (int j = 0; j < allSanadIndexDATA.Count; j++)
                                    {
                                        if (allSanadIndexDATA[j].CheckId > 0)
                                        {
                                            CheckDATA theCheckDATA = m_CheckDA.GetByIdByDapper(allSanadIndexDATA[j].CheckId);
                                            allCheckDATA.Add(theCheckDATA);
                                        }
                                    }
                                    // Both flags start true, so checks without a landevan or
                                    // pardakht sanad id pass. The scan stops at the first
                                    // referenced id missing from the target. Example: if a check
                                    // has LandevanSanadId 7 present and PardakhtSanadId 9 absent,
                                    // pardakhtSanadIsValid becomes false and the checks after it
                                    // are not examined.
                                    bool landevanSanadIsValid = true;
                                    bool pardakhtSanadIsValid = true;
                                    for (int j = 0; j < allCheckDATA.Count; j++)
                                    {
                                        if (allCheckDATA[j].LandevanSanadId > 0)
                                        {
                                            landevanSanadIsValid = m_SanadDA.IsValidSanadId(myTargetConStr, allCheckDATA[j].LandevanSanadId, false);
                                            if (landevanSanadIsValid == false)
                                            {
                                                break;
                                            }
                                        }
                                        if (allCheckDATA[j].PardakhtSanadId > 0)
                                        {
                                            pardakhtSanadIsValid = m_SanadDA.IsValidSanadId(myTargetConStr, allCheckDATA[j].PardakhtSanadId, false);
                                            if (pardakhtSanadIsValid == false)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                    // When a linked sanad is missing from the target, this row's
                                    // follow-up work stops with a TagId 2 entry. The sanad already
                                    // written above remains in the target.
                                    if (landevanSanadIsValid == false || pardakhtSanadIsValid == false)
                                    {
                                        ResultOfEnteghalAsnadDTO myDto = new ResultOfEnteghalAsnadDTO();
                                        myDto.TagId = 2;
                                        myDto.Caption = "اشکال در ثبت سند وصول - برگشتی - به حساب خواباندن چک";
                                        myDto.Message = "شماره ثابت سند = " + myId;
                                        my_ResultOfEnteghalAsnad.Add(myDto);
                                        continue;
                                    }
                                    // Up to three follow-up sanads are handled for each check, in
                                    // this order: VosoolSanadId, BargashtSanadId and
                                    // BeHesabKhabandanSanadId. Each is handled only when its id is
                                    // above 0.
                                    for (int j = 0; j < allCheckDATA.Count; j++)
                                    {
                                        if (allCheckDATA[j].VosoolSanadId > 0)
                                        {
                                            // The follow-up sanad is loaded from the source with
                                            // GetByIdWithoutCheck and stored on the check object.
                                            // It then supplies both the record to write and the
                                            // number for the already-registered message.
                                            allCheckDATA[j].theVosoolSanad = m_SanadDA.GetByIdWithoutCheck(allCheckDATA[j].VosoolSanadId);
                                            if (m_SanadDA.IsValidSanadId(myTargetConStr, allCheckDATA[j].VosoolSanadId, false) == false)
                                            {
                                                // Every sarfasl used by the sanad's detail lines
                                                // must exist in the target before the sanad is
                                                // written. Each line's code is built from its
                                                // Col_Code, Moien_Code and Tafzili_Code and looked
                                                // up in the source to get the sarfasl and its id.
                                                for (int x = 0; x < allCheckDATA[j].theVosoolSanad.SanadDetails.Count; x++)
                                                {
                                                    SarfaslDATA mySarfasl = m_SarfaslDA.GetSarfaslByCode(allCheckDATA[j].theVosoolSanad.SanadDetails[x].Col_Code + allCheckDATA[j].theVosoolSanad.SanadDetails[x].Moien_Code + allCheckDATA[j].theVosoolSanad.SanadDetails[x].Tafzili_Code);
                                                    if (m_SarfaslDA.IsValidSarfaslId(myTargetConStr, mySarfasl.SarfaslId, false) == false)
                                                    {
                                                        SabtSarfasl(mySarfasl);
                                                        if (SabtInTargetDatabase == false)
                                                        {
                                                            // This return leaves BeginTransfer itself, so this
                                                            // row and all later selected rows go unprocessed.
                                                            // The earlier per-row checks use continue instead.
                                                            return;
                                                        }
                                                    }
                                                }
                                                // SabtSanad writes the sanad without its checks and
                                                // logs only a failure, so a successful follow-up
                                                // sanad gets no entry of its own.
                                                SabtSanad(allCheckDATA[j].theVosoolSanad);
                                                if (SabtInTargetDatabase == false)
                                                {
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                // The shown number is SanadNumber1, with "/" and
                                                // SanadNumber2 appended only when the second part is
                                                // not 0. For example, 125 and 3 give 125/3, while
                                                // 125 and 0 give 125.
                                                string myStr = allCheckDATA[j].theVosoolSanad.SanadNumber1 + "";
                                                if (allCheckDATA[j].theVosoolSanad.SanadNumber2 != 0)
                                                {
                                                    myStr += "/" + allCheckDATA[j].theVosoolSanad.SanadNumber2;
                                                }
                                                ResultOfEnteghalAsnadDTO myDto = new ResultOfEnteghalAsnadDTO();
                                                myDto.TagId = 1;
                                                myDto.Caption = "ثبت سند وصول چک";
                                                myDto.Message = "سند شماره " + myStr + " قبلا ثبت شده است";
                                                my_ResultOfEnteghalAsnad.Add(myDto);
                                            }

                                        }
                                        // Same steps as the VosoolSanadId block, with its own
                                        // caption, for the sanad stored in BargashtSanadId. A
                                        // failure here also ends the whole transfer.
                                        if (allCheckDATA[j].BargashtSanadId > 0)
                                        {
                                            allCheckDATA[j].theBargashtSanad = m_SanadDA.GetByIdWithoutCheck(allCheckDATA[j].BargashtSanadId);
                                            if (m_SanadDA.IsValidSanadId(myTargetConStr, allCheckDATA[j].BargashtSanadId, false) == false)
                                            {
                                                for (int x = 0; x < allCheckDATA[j].theBargashtSanad.SanadDetails.Count; x++)
                                                {
                                                    SarfaslDATA mySarfasl = m_SarfaslDA.GetSarfaslByCode(allCheckDATA[j].theBargashtSanad.SanadDetails[x].Col_Code + allCheckDATA[j].theBargashtSanad.SanadDetails[x].Moien_Code + allCheckDATA[j].theBargashtSanad.SanadDetails[x].Tafzili_Code);
                                                    if (m_SarfaslDA.IsValidSarfaslId(myTargetConStr, mySarfasl.SarfaslId, false) == false)
                                                    {
                                                        SabtSarfasl(mySarfasl);
                                                        if (SabtInTargetDatabase == false)
                                                        {
                                                            return;
                                                        }
                                                    }
                                                }
                                                SabtSanad(allCheckDATA[j].theBargashtSanad);
                                                if (SabtInTargetDatabase == false)
                                                {
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                string myStr = allCheckDATA[j].theBargashtSanad.SanadNumber1 + "";
                                                if (allCheckDATA[j].theBargashtSanad.SanadNumber2 != 0)
                                                {
                                                    myStr += "/" + allCheckDATA[j].theBargashtSanad.SanadNumber2;
                                                }
                                                ResultOfEnteghalAsnadDTO myDto = new ResultOfEnteghalAsnadDTO();
                                                myDto.TagId = 1;
                                                myDto.Caption = "ثبت سند برگشت چک";
                                                myDto.Message = "سند شماره " + myStr + " قبلا ثبت شده است";
                                                my_ResultOfEnteghalAsnad.Add(myDto);
                                            }
                                        }
                                        // Same steps again for the sanad stored in
                                        // BeHesabKhabandanSanadId. It runs after the other two, so
                                        // it is reached only if they did not fail.
                                        if (allCheckDATA[j].BeHesabKhabandanSanadId > 0)
                                        {
                                            allCheckDATA[j].TheBeHesabKhabandanSanad = m_SanadDA.GetByIdWithoutCheck(allCheckDATA[j].BeHesabKhabandanSanadId);
                                            if (m_SanadDA.IsValidSanadId(myTargetConStr, allCheckDATA[j].BeHesabKhabandanSanadId, false) == false)
                                            {
                                                for (int x = 0; x < allCheckDATA[j].TheBeHesabKhabandanSanad.SanadDetails.Count; x++)
                                                {
                                                    SarfaslDATA mySarfasl = m_SarfaslDA.GetSarfaslByCode(allCheckDATA[j].TheBeHesabKhabandanSanad.SanadDetails[x].Col_Code + allCheckDATA[j].TheBeHesabKhabandanSanad.SanadDetails[x].Moien_Code + allCheckDATA[j].TheBeHesabKhabandanSanad.SanadDetails[x].Tafzili_Code);
                                                    if (m_SarfaslDA.IsValidSarfaslId(myTargetConStr, mySarfasl.SarfaslId, false) == false)
                                                    {
                                                        SabtSarfasl(mySarfasl);
                                                        if (SabtInTargetDatabase == false)
                                                        {
                                                            return;
                                                        }
                                                    }
                                                }
                                                SabtSanad(allCheckDATA[j].TheBeHesabKhabandanSanad);
                                                if (SabtInTargetDatabase == false)
                                                {
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                string myStr = allCheckDATA[j].TheBeHesabKhabandanSanad.SanadNumber1 + "";
                                                if (allCheckDATA[j].TheBeHesabKhabandanSanad.SanadNumber2 != 0)
                                                {
                                                    myStr += "/" + allCheckDATA[j].TheBeHesabKhabandanSanad.SanadNumber2;
                                                }
                                                ResultOfEnteghalAsnadDTO myDto = new ResultOfEnteghalAsnadDTO();
                                                myDto.TagId = 1;
                                                myDto.Caption = "ثبت سند به حساب خواباندن چک";
                                                myDto.Message = "سند شماره " + myStr + " قبلا ثبت شده است";
                                                my_ResultOfEnteghalAsnad.Add(myDto);
                                            }
                                        }
                                    }
                                }
                                #endregion
                            }
                        }
                        #endregion
                        #region اگر در بانک اطلاعاتی مقصد در جدول سند ثبت شده
                        else
                        {
                            // A sanad id already present in the target is only reported with TagId
                            // 1, using the number read from the source.
                            string sanadNumber = m_SanadDA.GetSanadNumberBySanadId(myId);
                            ResultOfEnteghalAsnadDTO myDto = new ResultOfEnteghalAsnadDTO();
                            myDto.TagId = 1;
                            myDto.Caption = "ثبت سند";
                            myDto.Message = "سند شماره " + sanadNumber + " قبلا ثبت شده است";
                            my_ResultOfEnteghalAsnad.Add(myDto);
                        }
                        #endregion
                    }
                }
                #endregion
                #endregion
            }
        }

        /// <summary>
        /// Copies one sanad by id, first writing its dependencies in this order: its user, the
        /// sarfasl of each detail line, then the bank of each check on its index rows. Each missing
        /// dependency is written before the sanad, and the method returns as soon as one fails,
        /// leaving SabtInTargetDatabase false. The sanad itself is written last with
        /// SabtSanadWithCheckInOtherDatabase, and both success (TagId 0) and failure (TagId 2) are
        /// logged.
        /// </summary>
        private void SabtSanadBySanadId(int sanadId)
        {
            SanadDATA mySanad = m_SanadDA.GetById(sanadId);
            #region Check For Error
            // A sanad that cannot be loaded from the source is logged as TagId 2, and nothing is
            // written to the target.
            if (mySanad == null)
            {
                ResultOfEnteghalAsnadDTO myDto = new ResultOfEnteghalAsnadDTO();
                myDto.TagId = 2;
                myDto.Caption = "ثبت سند";
                myDto.Message = "سند با شماره ثابت" + sanadId + " انجام نشد ";
                my_ResultOfEnteghalAsnad.Add(myDto);
                return;
            }
            #endregion
            #region Insert User if not exists
            // The sanad's user is copied from the source when its UserId is missing from the
            // target, because the sanad is written after it.
            if (m_UserDA.IsValidUserId(myTargetConStr, mySanad.UserId, false) == false)
            {
                UserDATA user = m_UserDA.GetById(mySanad.UserId);
                SabtUser(user);
                if (SabtInTargetDatabase == false)
                {
                    return;
                }
            }
            #endregion
            #region Insert Sarfasl if not exists
            // Detail lines that share a sarfasl look it up again each time. Once the first missing
            // one has been inserted, later lines using it find it present and skip the insert.
            for (int j = 0; j < mySanad.SanadDetails.Count; j++)
            {
                SarfaslDATA mySarfasl = m_SarfaslDA.GetSarfaslByCode(mySanad.SanadDetails[j].Col_Code + mySanad.SanadDetails[j].Moien_Code + mySanad.SanadDetails[j].Tafzili_Code);
                if (m_SarfaslDA.IsValidSarfaslId(myTargetConStr, mySarfasl.SarfaslId, false) == false)
                {
                    SabtSarfasl(mySarfasl);
                    if (SabtInTargetDatabase == false)
                    {
                        return;
                    }
                }
            }
            #endregion
            List<SanadIndexDATA> allSanadIndexDATA = m_SanadIndexDA.FindAllSanadIndexDATABySanadId(mySanad.SanadId);
            for (int j = 0; j < allSanadIndexDATA.Count; j++)
            {
                if (allSanadIndexDATA[j].CheckId > 0)
                {
                    #region ثبت بانک چک اگر در بانک اطلاعاتی مقصد نباشد
                    // Reads the check's bank id from the source. A bank that exists in the source
                    // but is missing from the target is copied with SabtBank before the sanad.
                    int bankId = m_CheckDA.GetBankIdByCheckId(allSanadIndexDATA[j].CheckId,false);
                    // A bank id of 0 or less means the check has no bank in the source. The method
                    // logs this and returns without writing the voucher, and the flag is set to
                    // false.
                    if (bankId > 0)
                    {
                        if (!m_BanksDA.IsValidBankId(myTargetConStr, bankId, false))
                        {
                            BanksDATA myBank = m_BanksDA.GetByIdByDapper(bankId);
                            SabtBank(myBank);
                            if (SabtInTargetDatabase == false)
                            {
                                return;
                            }
                        }
                    }
                    else
                    {
                        ResultOfEnteghalAsnadDTO myDto = new ResultOfEnteghalAsnadDTO();
                        myDto.TagId = 2;
                        myDto.Caption = "کنترل ثبت بانک در چک";
                        myDto.Message = "بانک با شماره ثابت " + bankId + " در بانک اطلاعاتی مبدأ ، مقدار صفر ، ثبت شده است ";
                        my_ResultOfEnteghalAsnad.Add(myDto);
                        SabtInTargetDatabase = false;
                        return;
                    }
                    #endregion
                }
            }
            #region ثبت سند
            // The flag takes the result of this final write, so callers see false for a failed
            // insert even when every dependency was written.
            SabtInTargetDatabase = m_SanadDA.SabtSanadWithCheckInOtherDatabase(myTargetConStr, mySanad, false);
            if (SabtInTargetDatabase == true)
            {
                ResultOfEnteghalAsnadDTO myDto = new ResultOfEnteghalAsnadDTO();
                myDto.TagId = 0;
                myDto.Caption = "ثبت سند";
                myDto.Message = "ثبت سند با شماره ثابت " + sanadId + " با موفقیت انجام شد ";
                my_ResultOfEnteghalAsnad.Add(myDto);
            }
            else
            {
                ResultOfEnteghalAsnadDTO myDto = new ResultOfEnteghalAsnadDTO();
                myDto.TagId = 2;
                myDto.Caption = "ثبت سند";
                myDto.Message = "ثبت سند با شماره ثابت " + sanadId + " انجام نشد ";
                my_ResultOfEnteghalAsnad.Add(myDto);
            }
            #endregion
        }

        /// <summary>
        /// Writes an already loaded sanad to the target without its checks and stores the result in
        /// SabtInTargetDatabase. Only a failure is logged, as TagId 2 with the sanad id; the caller
        /// decides whether to stop.
        /// </summary>
        private void SabtSanad(SanadDATA mySanad)
        {
            SabtInTargetDatabase = m_SanadDA.SabtSanadWithoutCheckInOtherDatabase(myTargetConStr, mySanad, false);
            if (SabtInTargetDatabase == false)
            {
                ResultOfEnteghalAsnadDTO myDto = new ResultOfEnteghalAsnadDTO();
                myDto.TagId = 2;
                myDto.Caption = "ثبت سند";
                myDto.Message = "ثبت سند با شماره ثابت " + mySanad.SanadId + " انجام نشد ";
                my_ResultOfEnteghalAsnad.Add(myDto);
            }
        }

        /// <summary>
        /// Writes an invoice to the target and logs the outcome either way: TagId 0 on success, 2
        /// on failure. Both messages carry the type label and InvoiceNumber, and any type letter
        /// outside the six listed keeps the default label.
        /// </summary>
        private void SabtInvoice(InvoiceData myInvoice)
        {
            SabtInTargetDatabase = m_InvoiceDA.SabtInvoiceInOtherDatabase(myTargetConStr, myInvoice, false);
            if (SabtInTargetDatabase == true)
            {
                string myInvoiceType = "فروش";
                switch (myInvoice.InvoiceType)
                {
                    case 'K':
                        myInvoiceType = "خرید";
                        break;
                    case 'X':
                        myInvoiceType = "برگشت از خرید";
                        break;
                    case 'Y':
                        myInvoiceType = "برگشت از فروش";
                        break;
                    case 'Z':
                        myInvoiceType = "ضایعات";
                        break;
                    case 'Q':
                        myInvoiceType = "مصرفی";
                        break;
                    case 'R':
                        myInvoiceType = "رستوران";
                        break;
                    default:
                        break;
                }
                string myStr = "فاکتور " + myInvoiceType + " شماره " + myInvoice.InvoiceNumber;
                ResultOfEnteghalAsnadDTO myDto = new ResultOfEnteghalAsnadDTO();
                myDto.TagId = 0;
                myDto.Caption = "ثبت فاکتور";
                myDto.Message = myStr + " با موفقیت انجام شد ";
                my_ResultOfEnteghalAsnad.Add(myDto);
            }
            else
            {
                string myInvoiceType = "فروش";
                switch (myInvoice.InvoiceType)
                {
                    case 'K':
                        myInvoiceType = "خرید";
                        break;
                    case 'X':
                        myInvoiceType = "برگشت از خرید";
                        break;
                    case 'Y':
                        myInvoiceType = "برگشت از فروش";
                        break;
                    case 'Z':
                        myInvoiceType = "ضایعات";
                        break;
                    case 'Q':
                        myInvoiceType = "مصرفی";
                        break;
                    case 'R':
                        myInvoiceType = "رستوران";
                        break;
                    default:
                        break;
                }
                string myStr = "فاکتور " + myInvoiceType + " شماره " + myInvoice.InvoiceNumber;
                ResultOfEnteghalAsnadDTO myDto = new ResultOfEnteghalAsnadDTO();
                myDto.TagId = 2;
                myDto.Caption = "ثبت فاکتور";
                myDto.Message = myStr + " انجام نشد ";
                my_ResultOfEnteghalAsnad.Add(myDto);
            }
        }

        /// <summary>
        /// Inserts a bank account into the target and stores the result in the shared flag. Only a
        /// failure is logged, as TagId 2 naming the AccountNumber.
        /// </summary>
        private void SabtBankAccounts(BankAccountsDATA myBankAccount)
        {
            SabtInTargetDatabase = m_BankAccountsDA.Insert(myTargetConStr, myBankAccount, false);
            if (SabtInTargetDatabase == false)
            {
                ResultOfEnteghalAsnadDTO myDto = new ResultOfEnteghalAsnadDTO();
                myDto.TagId = 2;
                myDto.Caption = "ثبت حساب بانکی";
                myDto.Message = "شماره حساب " + myBankAccount.AccountNumber + " انجام نشد ";
                my_ResultOfEnteghalAsnad.Add(myDto);
            }
        }

        /// <summary>
        /// Inserts a bank into the target; SabtSanadBySanadId calls it for check banks the target
        /// lacks. Only a failure is logged, as TagId 2 with the BankName.
        /// </summary>
        private void SabtBank(BanksDATA myBank)
        {
            SabtInTargetDatabase = m_BanksDA.Insert(myTargetConStr, myBank, false);
            if (SabtInTargetDatabase == false)
            {
                ResultOfEnteghalAsnadDTO myDto = new ResultOfEnteghalAsnadDTO();
                myDto.TagId = 2;
                myDto.Caption = "ثبت بانک";
                myDto.Message = "ثبت بانک" + myBank.BankName + " انجام نشد ";
                my_ResultOfEnteghalAsnad.Add(myDto);
            }
        }

        /// <summary>
        /// Inserts a Pro_SellType through InsertByDapper, which takes just the connection string
        /// and the record. A failure is logged as TagId 2 with its Pro_SellTypeId.
        /// </summary>
        private void SabtPro_SellType(Pro_SellTypeDATA myPro_SellType)
        {
            SabtInTargetDatabase = m_Pro_SellTypeDA.InsertByDapper(myTargetConStr, myPro_SellType);
            if (SabtInTargetDatabase == false)
            {
                ResultOfEnteghalAsnadDTO myDto = new ResultOfEnteghalAsnadDTO();
                myDto.TagId = 2;
                myDto.Caption = "ثبت سایر قیمتها";
                myDto.Message = "شماره ثابت " + myPro_SellType.Pro_SellTypeId + " انجام نشد ";
                my_ResultOfEnteghalAsnad.Add(myDto);
            }
        }

        /// <summary>
        /// Inserts a SellType into the target through InsertByDapper. On failure the flag is false
        /// and a TagId 2 entry carries the SellTypeName.
        /// </summary>
        private void SabtSellType(SellTypeDATA mySellType)
        {
            SabtInTargetDatabase = m_SellTypeDA.InsertByDapper(myTargetConStr, mySellType);
            if (SabtInTargetDatabase == false)
            {
                ResultOfEnteghalAsnadDTO myDto = new ResultOfEnteghalAsnadDTO();
                myDto.TagId = 2;
                myDto.Caption = "ثبت تیپ قیمت";
                myDto.Message = "نام= " + mySellType.SellTypeName + " انجام نشد ";
                my_ResultOfEnteghalAsnad.Add(myDto);
            }
        }

        /// <summary>
        /// Inserts a Pro_UOM into the target through InsertByDapper. On failure the flag is false
        /// and a TagId 2 entry carries the Pro_UOMId.
        /// </summary>
        private void SabtPro_UOM(Pro_UOMDATA myPro_UOM)
        {
            SabtInTargetDatabase = m_Pro_UOMDA.InsertByDapper(myTargetConStr, myPro_UOM);
            if (SabtInTargetDatabase == false)
            {
                ResultOfEnteghalAsnadDTO myDto = new ResultOfEnteghalAsnadDTO();
                myDto.TagId = 2;
                myDto.Caption = "ثبت سایر واحدها";
                myDto.Message = "شماره ثابت = " + myPro_UOM.Pro_UOMId + " انجام نشد ";
                my_ResultOfEnteghalAsnad.Add(myDto);
            }
        }

        /// <summary>
        /// Inserts a ProductCode into the target through InsertByDapper. On failure the flag is
        /// false and a TagId 2 entry carries the ProductCodeId.
        /// </summary>
        private void SabtProductCode(ProductCodeDATA myProductCode)
        {
            SabtInTargetDatabase = m_ProductCodeDA.InsertByDapper(myTargetConStr, myProductCode);
            if (SabtInTargetDatabase == false)
            {
                ResultOfEnteghalAsnadDTO myDto = new ResultOfEnteghalAsnadDTO();
                myDto.TagId = 2;
                myDto.Caption = "ثبت سایر کدها";
                myDto.Message = "شماره ثابت = " + myProductCode.ProductCodeId + " انجام نشد ";
                my_ResultOfEnteghalAsnad.Add(myDto);
            }
        }

        /// <summary>
        /// Inserts an adjustment into the target through InsertByDapper. On failure the flag is
        /// false and a TagId 2 entry carries the AdjustmentName; success is not logged.
        /// </summary>
        private void SabtAdjustment(AdjustmentDATA Adjustment_Data)
        {
            SabtInTargetDatabase = m_AdjustmentDA.InsertByDapper(myTargetConStr, Adjustment_Data);
            if (SabtInTargetDatabase == false)
            {
                ResultOfEnteghalAsnadDTO myDto = new ResultOfEnteghalAsnadDTO();
                myDto.TagId = 2;
                myDto.Caption = "ثبت اضافات/کسورات";
                myDto.Message = "نام = " + Adjustment_Data.AdjustmentName + " انجام نشد ";
                my_ResultOfEnteghalAsnad.Add(myDto);
            }
        }

        #endregion
    }
}
