/*
 * Handles the confirm button of the AutoMaliForm, which turns the amounts and accounts chosen on
 * the form into one financial document (sanad). A single handler runs its checks in a fixed order:
 * kit limits, settlement date, description rules, the required lookups for each SanadType, the
 * closed-period date, the bon balance, the per-user day limits, and finally that the six payment
 * amounts add up to the total with a zero remainder. Only after these pass does it copy the form
 * values into the shared AutoMaliData object, resolve the accounts for the chosen SanadType and
 * pass that object to AutoMaliAcceptForm. When that dialog returns OK it may send an SMS, update a
 * linked invoice or tax-advantage record, and in new mode clear the form for the next entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;

namespace Welvevik.WinUI.Forms
{
    public partial class AutoMaliForm : MySimpleBaseFixedForm
    {

        #region Save and Exit : simpleButton_Taeed_Click()
        /// <summary>
        /// Every failed check returns at once, so nothing after it runs. AutoMaliData may still
        /// hold values written by earlier steps, because SanadDate, CaschId, the POS account and
        /// the bon Sarfasl are written before the later checks. Failures that mark a control
        /// through dxErrorProvider1 set _Closing to false first. Most failures shown in a message
        /// box return without touching _Closing.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // IndexOf gives the marker's position in the kit string, or -1 when it is absent, and
            // the test needs a position above zero. When the marker is present, the handler
            // refuses to go on once RetCountOfSanad exceeds
            // SplashForm._MaxCountOfSanadInAmozeshgahi. For example, with a maximum of 50, a count
            // of 51 is refused, while a count of exactly 50 still lets this save continue.
            if ((SplashForm._Kit.IndexOf("Amoozeshgahi") > 0))
            {
                if (m_SanadDA.RetCountOfSanad() > SplashForm._MaxCountOfSanadInAmozeshgahi)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\n در نسخه آموزشگاهی نرم افزار کهکشان پلاس ، نمیتوانید بیشتر از این تعداد ، سند صادر نمایید ");
                    return;
                }
            }




            // With a _FromTaxAdvantage record attached, the date in the date editor must not be
            // earlier than TahatorSanad.SanadDate. An equal date passes. The warning shows that
            // limit converted back to Shamsi through MiladiToShamsi.
            if (_FromTaxAdvantage != null)
            {
                if (Convert.ToDateTime(dateEdit_SanadDate.EditValue) < TahatorSanad.SanadDate)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n" + "تاریخ تسویه نمیتواند از تاریخ صدور سند تهاتر " + m_CommonDA.MiladiToShamsi(TahatorSanad.SanadDate) + " کوچکتر باشد " + "\n" + "لطفا تاریخ سند تسویه را اصلاح فرمائید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }



                // In edit mode the settlement document already linked to the record is the one
                // being saved, so its TasviyehSanadId becomes AutoMaliData.SanadId. In new mode
                // SanadId is left as it is, and the new id is written back to the record after
                // AutoMaliAcceptForm returns.
                if (_newMode == false)
                {
                    AutoMaliData.SanadId = _FromTaxAdvantage.TasviyehSanadId;
                }


            }

            // Text.Length counts UTF-16 characters, so 500 characters pass and 501 are refused.
            // The test runs on the raw text, before the Trim that is applied when the comment is
            // stored further down, so surrounding spaces count toward the limit.
            if (textEdit_Description.Text.Length > 500)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی ! " + "\n" + "تعداد کارکترهای توضیح سند نباید از 500 کارکتر بیشتر باشد " + "\n" + "لطفا توضیح انتهایی سند را اصلاح فرمائید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            // When the current user's AutomaliCommentForced flag is set, a description made only
            // of whitespace counts as empty. Convert.ToString turns a null EditValue into an empty
            // string, so an untouched editor is refused as well.
            if (HomePageForm.CurrentUser_Data.AutomaliCommentForced == true)
            {
                if (Convert.ToString(textEdit_Description.EditValue).Trim() == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا توضیحات را وارد نمایید");
                    return;
                }
            }


            // This first switch on SanadType only checks that the required lookups have a value.
            // The ids are read and the related rows loaded in the second switch near the end.
            // Types 9 and 11, and any other value, pass through without a check here. Each error
            // is attached to its lookup through dxErrorProvider1, so it shows beside the control
            // rather than in a dialog.
            switch (AutoMaliData.SanadType)
            {
                case 1:
                case 2:
                case 3:
                case 10:
                case 12:
                    // A null EditValue means nothing is selected in the From lookup. For these
                    // types the text set on the control speaks of no bank being defined.
                    if (lookUpEdit_FromSarfasl.EditValue == null)
                    {
                        _Closing = false;
                        dxErrorProvider1.SetError(lookUpEdit_FromSarfasl, "هیچ بانکی در برنامه تعریف نشده است ");
                        return;
                    }
                    break;

                // Types 4 and 5 need only a party in the From lookup. No To lookup is checked for
                // them.
                case 4:
                case 5:
                    if (lookUpEdit_FromSarfasl.EditValue == null)
                    {
                        _Closing = false;
                        dxErrorProvider1.SetError(lookUpEdit_FromSarfasl, "هیچ طرف حسابی در برنامه تعریف نشده است ");
                        return;
                    }
                    break;

                // Type 6 needs both sides: a party in the From lookup and a bank in the To lookup.
                // The From check runs first, so when both are empty only the From control gets an
                // error mark.
                case 6:
                    if (lookUpEdit_FromSarfasl.EditValue == null)
                    {
                        _Closing = false;
                        dxErrorProvider1.SetError(lookUpEdit_FromSarfasl, "هیچ طرف حسابی در برنامه تعریف نشده است ");
                        return;
                    }
                    if (lookUpEdit_ToSarfasl.EditValue == null)
                    {
                        _Closing = false;
                        dxErrorProvider1.SetError(lookUpEdit_ToSarfasl, "هیچ بانکی در برنامه تعریف نشده است ");
                        return;
                    }
                    break;


                // Types 7 and 8 take a plain Sarfasl id from the From lookup. Besides being
                // selected, that id is loaded again from the database to confirm the row still
                // exists.
                case 7:
                case 8:
                    if (lookUpEdit_FromSarfasl.EditValue == null)
                    {
                        _Closing = false;
                        dxErrorProvider1.SetError(lookUpEdit_FromSarfasl, "هیچ حسابی در برنامه تعریف نشده است ");
                        return;
                    }


                    SarfaslDATA theSarfas = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue));
                    // A null result from GetByIdByDapper is reported against the From lookup as
                    // the chosen account not being present in the system.
                    if (theSarfas == null)
                    {
                        _Closing = false;
                        dxErrorProvider1.SetError(lookUpEdit_FromSarfasl, "حساب انتخاب شده در سیستم موجود نیست ");
                        return;
                    }
                    // A Sarfasl whose Col_Code is exactly "102" is accepted only when
                    // IsValidAccountIdBySarfaslCode finds a bank account matching its Col_Code,
                    // Moien_Code and Tafzili_Code. The refusal message says that code 102 is kept
                    // for bank accounts, so no document can be issued on such an account unless it
                    // is also defined as a bank account. Other codes skip this test.
                    if ((theSarfas.Col_Code == "102"))
                    {
                        //این حتما باید بانکي باشد 
                        BankAccountsDA m_BankAccountsDA2 = new BankAccountsDA();
                        if (m_BankAccountsDA2.IsValidAccountIdBySarfaslCode(theSarfas.Col_Code, theSarfas.Moien_Code, theSarfas.Tafzili_Code, false) == false)
                        {
                            //چون موجود در جدول حسابهای بانکی نیست 
                            _Closing = false;
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nاز آنجاییکه حساب کل 102 برای حسابهای بانکی رزرو شده است \nو این حساب در حسابهای بانکی تعریف نشده است ، نمی توانید برای این حساب ، سند بزنید");
                            return;
                        }
                    }




                    break;


            }


            ///////// ؟رای بن              
            AutoMaliData.SanadDate = m_CommonDA.ShamsiToMiladi(this.dateEdit_SanadDate.Text);
            // Convert.ToInt32 gives 0 for a null EditValue, so with no cash box selected CaschId
            // is 0 and theCasch is not loaded here. theCasch can still be set later from a fixed
            // code when the cash box lookup is hidden.
            AutoMaliData.CaschId = Convert.ToInt32(lookUpEdit_Naghd.EditValue);
            if (AutoMaliData.CaschId > 0)
            {
                AutoMaliData.theCasch = m_SarfaslDA.GetByIdByDapper(AutoMaliData.CaschId);
            }

            // The POS bank account is loaded only when one is selected. Otherwise BankAccountPosId
            // and TheBankAccountPos keep whatever values AutoMaliData already had from an earlier
            // entry.
            if (lookUpEdit_Pos.EditValue != null)
            {
                AutoMaliData.BankAccountPosId = Convert.ToInt32(lookUpEdit_Pos.EditValue);
                AutoMaliData.TheBankAccountPos = m_BankAccountsDA.GetById(AutoMaliData.BankAccountPosId);
            }

            // The Sarfasl used for bon is found by a software setting read by name. A result of 0
            // or below leaves TheSarfaslForBon as it was. The bon balance test below reads
            // TheSarfaslForBon.Col_Code, so that test expects this lookup to have found an
            // account.
            AutoMaliData.SarfaslIdForBon = m_SoftwareSettingDA.GetIdByName("SarfaslIdForBon");
            if (AutoMaliData.SarfaslIdForBon > 0)
            {
                AutoMaliData.TheSarfaslForBon = m_SarfaslDA.GetByIdByDapper(AutoMaliData.SarfaslIdForBon);
            }
            // cancelSave is passed by reference to DateOfFirstDaemiSanad, which may change it. It
            // is read again after the bon test.
            bool cancelSave = false;

            // AutoMaliData.SanadDate, converted from the Shamsi text of dateEdit_SanadDate with
            // ShamsiToMiladi just above, must not fall before the date returned by
            // DateOfFirstDaemiSanad. The message explains that documents after that date are
            // already final. A date equal to the returned one passes.
            if (AutoMaliData.SanadDate < m_SanadDA.DateOfFirstDaemiSanad(ref cancelSave))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                return;
            }



            // The bon amount is compared with the balance of the bon account only for SanadType 5
            // and 9. Other types with a bon amount skip this test.
            if (Convert.ToDecimal(textEdit_Bon.EditValue) > 0)
            {
                //برای جدول دستی و جدول نقد به تنهایی 
                if ((AutoMaliData.SanadType == 5 || AutoMaliData.SanadType == 9))
                {
                    // The filter fragment limits SanadDetail rows to the bon account's Col_Code,
                    // with each single quote doubled so the code stays inside the SQL string
                    // literal. SumBedBesOfSafasl returns one decimal total for those rows.
                    string TongStringSafasl = " AND (dbo.SanadDetail.Col_Code = '" + AutoMaliData.TheSarfaslForBon.Col_Code.Replace("'", "''") + "')";
                    decimal decSumOfSarfasl = m_SarfaslDA.SumBedBesOfSafasl(TongStringSafasl);

                    // The bon spent may equal the balance but not exceed it. For example, with a
                    // balance of 300, a bon of 300 is accepted and 301 is refused with an error
                    // dialog.
                    if (Convert.ToDecimal(textEdit_Bon.EditValue) > decSumOfSarfasl)
                    {
                        XtraMessageBox.Show("کاربر گرامی : \nمبلغ خرج بُن بیشتر از موجودی بُن شده است . \nلطفا اصلاح فرمایید ", "خطای خرج بُن", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        _Closing = false;
                        cancelSave = true;
                        return;
                    }

                }
            }

            // cancelSave can be true here only when DateOfFirstDaemiSanad set it through the ref
            // parameter, because the bon branch returns on its own right after setting it. In that
            // case the save stops here without a further message.
            if (cancelSave == true)
            {
                return;
            }




            // DayDiffN counts whole days from today to the document date, since TimeSpan.Days
            // drops any partial day. A past date gives a negative value, which passes for any
            // limit of zero or more. For example, with DayAfterNowSabteSanad = 3, a date four days
            // ahead gives 4 > 3 and is refused, while three days ahead passes. A limit of 0 gets
            // its own message saying only today is allowed.
            int DayDiffN = (this.AutoMaliData.SanadDate - DateTime.Now.Date).Days;
            int SabteSanadLimiteNasbatBeNowRoz = HomePageForm.CurrentUser_Data.DayAfterNowSabteSanad;
            if (DayDiffN > SabteSanadLimiteNasbatBeNowRoz)
            {
                if (SabteSanadLimiteNasbatBeNowRoz == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما فقط به تاریخ امروز اجازه ثبت سند دارید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما حداکثر " + SabteSanadLimiteNasbatBeNowRoz.ToString() + " روز بعد از تاریخ امروز اجازه ثبت سند دارید", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
            }



            // This mirrors the check above for past dates. DayDiffO is today minus the document
            // date, so a date five days back gives 5 and is refused when DayBeforeNowSabteSanad is
            // 4. Both checks must pass, so with both limits at 0 only today's date is accepted.
            int DayDiffO = (DateTime.Now.Date - this.AutoMaliData.SanadDate).Days;
            int SabteSanadLimiteNasbatBeGozashte = HomePageForm.CurrentUser_Data.DayBeforeNowSabteSanad;
            if (DayDiffO > SabteSanadLimiteNasbatBeGozashte)
            {
                if (SabteSanadLimiteNasbatBeGozashte == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما فقط به تاریخ امروز اجازه ثبت سند دارید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما حداکثر " + SabteSanadLimiteNasbatBeGozashte.ToString() + " روز قبل از تاریخ امروز اجازه ثبت سند دارید", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
            }


            // From here the form values are copied into AutoMaliData. The comment is stored
            // trimmed. TotalPrice comes from the total amount editor, and the sum check below
            // compares the payment parts against it.
            AutoMaliData.Comment = textEdit_Description.Text.Trim();
            AutoMaliData.TotalPrice = Convert.ToDecimal(textEdit_MablaghLandevaniNew.EditValue);


            // The six amounts are copied as entered. Convert.ToDecimal turns a null EditValue into
            // 0. The sign of each amount is checked only further down, after the sum test.
            AutoMaliData.MNaghd = Convert.ToDecimal(textEdit_Naghd.EditValue);
            AutoMaliData.MCart = Convert.ToDecimal(textEdit_Pos.EditValue);
            AutoMaliData.MCheck = Convert.ToDecimal(textEdit_Check.EditValue);
            AutoMaliData.CheckKharji = Convert.ToDecimal(textEdit_KharjCheck.EditValue);


            AutoMaliData.MDiscount = Convert.ToDecimal(textEdit_Takhfif.EditValue);
            AutoMaliData.Bon = Convert.ToDecimal(textEdit_Bon.EditValue);

            // Print mode comes from radioGroup_PrintType. Index 0 sets Printed, index 1 sets
            // PrintPreview, and any other index leaves both false. PhiOrCheckNumber follows
            // checkEdit_PrintCheckList.
            AutoMaliData.Printed = (radioGroup_PrintType.SelectedIndex == 0);
            AutoMaliData.PrintPreview = (radioGroup_PrintType.SelectedIndex == 1);
            AutoMaliData.PhiOrCheckNumber = checkEdit_PrintCheckList.Checked;


            // The Vaseteh selection applies only when the kit string contains one of the three
            // markers at a position above zero. In every other kit VasetehId is forced to 0. When
            // checkEdit_Vaseteh is checked, a selection is required, and a missing one resets
            // VasetehId to 0 and stops the save.
            if ((SplashForm._Kit.IndexOf("PakhsheSard") > 0) || (SplashForm._Kit.IndexOf("PakhsheGarm") > 0) || (SplashForm._Kit.IndexOf("ResidVaseteh") > 0))
            {
                //واسطه
                if (checkEdit_Vaseteh.Checked == false)
                {
                    AutoMaliData.VasetehId = 0;
                }
                else
                {
                    if (lookUpEdit_Vaseteh.EditValue != null)
                    {
                        AutoMaliData.VasetehId = Convert.ToInt32(lookUpEdit_Vaseteh.EditValue);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "لطفا نام واسطه را انتخاب نمایید");
                        AutoMaliData.VasetehId = 0;
                        return;
                    }
                }
            }
            else
            {
                AutoMaliData.VasetehId = 0;
            }

            // When the six amounts add up to zero, the handler ends silently, with no message and
            // no change to _Closing.
            if (Convert.ToDecimal(textEdit_Naghd.EditValue) + Convert.ToDecimal(textEdit_Check.EditValue) + Convert.ToDecimal(textEdit_KharjCheck.EditValue) + Convert.ToDecimal(textEdit_Takhfif.EditValue) + Convert.ToDecimal(textEdit_Pos.EditValue) + Convert.ToDecimal(textEdit_Bon.EditValue) == 0)
            {
                return;
            }


            // The six amounts must add up exactly to TotalPrice. For example, a total of 1000
            // split as 600 Naghd and 400 Pos passes, while 600 and 300 gives 900 and is refused.
            // The message quotes the caption of labelControl_MablaghLandevani with its last
            // character cut off.
            if ((Convert.ToDecimal(textEdit_Naghd.EditValue) + Convert.ToDecimal(textEdit_Check.EditValue) + Convert.ToDecimal(textEdit_KharjCheck.EditValue) + Convert.ToDecimal(textEdit_Takhfif.EditValue) + Convert.ToDecimal(textEdit_Pos.EditValue) + Convert.ToDecimal(textEdit_Bon.EditValue)) != AutoMaliData.TotalPrice)
            {
                XtraMessageBox.Show("کاربر گرامی : " + "\n" + "جمع مبالغ با " + this.labelControl_MablaghLandevani.Text.Substring(0, labelControl_MablaghLandevani.Text.Length - 1) + " برابر نمی باشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // textEdit_Mandeh must read exactly 0, and its value is computed elsewhere on the
            // form. Passing this check sets _Closing to true. Each later failure below sets it
            // back to false before returning.
            if (Convert.ToDecimal(textEdit_Mandeh.EditValue) == 0)
            {
                _Closing = true;
            }
            else
            {
                _Closing = false;
                dxErrorProvider1.SetError(textEdit_Mandeh, "باقیمانده باید صفر شود");
                return;
            }



            // Each amount is checked for a negative value on its own, in the order Naghd, Pos,
            // Check, KharjCheck, Takhfif, Bon, and only the first failing field gets an error
            // mark. These checks still matter after the sum test. For example, 1200 Naghd with
            // -200 Takhfif sums to a total of 1000 and passes that test, but it is stopped here.
            if (Convert.ToDecimal(textEdit_Naghd.EditValue) < 0)
            {
                _Closing = false;
                dxErrorProvider1.SetError(textEdit_Naghd, "لطفا ، مبلغ بزرگتر از صفر وارد کنید");
                return;
            }

            if (Convert.ToDecimal(textEdit_Pos.EditValue) < 0)
            {
                _Closing = false;
                dxErrorProvider1.SetError(textEdit_Pos, "لطفا ، مبلغ بزرگتر از صفر وارد کنید");
                return;
            }

            if (Convert.ToDecimal(textEdit_Check.EditValue) < 0)
            {
                _Closing = false;
                dxErrorProvider1.SetError(textEdit_Check, "لطفا ، مبلغ بزرگتر از صفر وارد کنید");
                return;
            }


            if (Convert.ToDecimal(textEdit_KharjCheck.EditValue) < 0)
            {
                _Closing = false;
                dxErrorProvider1.SetError(textEdit_KharjCheck, "لطفا ، مبلغ بزرگتر از صفر وارد کنید");
                return;
            }

            if (Convert.ToDecimal(textEdit_Takhfif.EditValue) < 0)
            {
                _Closing = false;
                dxErrorProvider1.SetError(textEdit_Takhfif, "لطفا ، مبلغ بزرگتر از صفر وارد کنید");
                return;
            }

            if (Convert.ToDecimal(textEdit_Bon.EditValue) < 0)
            {
                _Closing = false;
                dxErrorProvider1.SetError(textEdit_Bon, "لطفا ، مبلغ بزرگتر از صفر وارد کنید");
                return;
            }


            // A positive cash amount needs a cash box, but only while lookUpEdit_Naghd is visible.
            // A hidden lookup is accepted empty and is handled a few lines below.
            if (AutoMaliData.MNaghd > 0)
            {
                if ((lookUpEdit_Naghd.Text.Trim() == ""))
                {
                    if (lookUpEdit_Naghd.Visible == true)
                    {
                        dxErrorProvider1.SetError(lookUpEdit_Naghd, "لطفا نام صندوق را انتخاب نمایید");
                        _Closing = false;
                        return;
                    }


                }
            }

            // The bank account for a positive Pos amount is required whether or not its lookup is
            // visible, unlike the cash box above.
            if (Convert.ToDecimal(textEdit_Pos.EditValue) > 0)
            {
                if ((lookUpEdit_Pos.Text.Trim() == ""))
                {
                    dxErrorProvider1.SetError(lookUpEdit_Pos, "لطفا یک حساب بانکی را انتخاب نمایید");
                    _Closing = false;
                    return;
                }


            }


            // When the cash box lookup is hidden, theCasch is replaced by the Sarfasl found by a
            // fixed code. This overrides anything loaded earlier from CaschId.
            if (AutoMaliData.MNaghd > 0)
            {
                if (lookUpEdit_Naghd.Visible == false)
                {
                    AutoMaliData.theCasch = m_SarfaslDA.GetSarfaslByCode("1010001");
                }
            }



            // This second switch on SanadType reads the selected ids into AutoMaliData and loads
            // the matching bank account, customer or Sarfasl rows. It also remembers each
            // selection in a per-type field such as _1LastFromSarfasl, and types 2 and 3 share
            // _2LastFromSarfasl. A SanadType outside 1 to 12 leaves the ids untouched and still
            // reaches AutoMaliAcceptForm.
            switch (AutoMaliData.SanadType)
            {
                case 1:
                    //sarfasl az jadvale 101
                    AutoMaliData.FromBankAccountId = Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue);
                    // Type 1 reads both lookups as bank account ids. Convert.ToInt32 turns an
                    // empty To lookup into id 0.
                    AutoMaliData.ToBankAccountId = Convert.ToInt32(lookUpEdit_ToSarfasl.EditValue);

                    AutoMaliData.theFromBankAccount = m_BankAccountsDA.GetById(AutoMaliData.FromBankAccountId);
                    AutoMaliData.theToBankAccount = m_BankAccountsDA.GetById(AutoMaliData.ToBankAccountId);


                    // Source and destination bank must differ. This test comes after both accounts
                    // are loaded, so AutoMaliData keeps them even when the save is refused here.
                    if (AutoMaliData.FromBankAccountId == AutoMaliData.ToBankAccountId)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "بانک مبدا و مقصد ، نباید یکی باشد");
                        return;
                    }

                    // A check amount for type 1 only shows an information message and does not
                    // stop the save. The message says documents issued from the source bank will
                    // be collected directly in the destination bank.
                    if (AutoMaliData.MCheck > 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی :" + "\n" + "اسناد صادره از بانک مبدا مستقیما در بانک مقصد وصول خواهد شد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }

                    _1LastFromSarfasl = AutoMaliData.FromBankAccountId;
                    _1LastToSarfasl = AutoMaliData.ToBankAccountId;




                    break;
                case 2:
                    //Codtype=111

                    AutoMaliData.FromBankAccountId = Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue);
                    // Types 2 and 3 read only the From bank account and remember it in the same
                    // field.
                    AutoMaliData.theFromBankAccount = m_BankAccountsDA.GetById(AutoMaliData.FromBankAccountId);
                    _2LastFromSarfasl = AutoMaliData.FromBankAccountId;
                    break;
                case 3:
                    //Codtype=112
                    AutoMaliData.FromBankAccountId = Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue);
                    AutoMaliData.theFromBankAccount = m_BankAccountsDA.GetById(AutoMaliData.FromBankAccountId);
                    _2LastFromSarfasl = AutoMaliData.FromBankAccountId;
                    break;
                case 4:
                    //Codtype=213
                    AutoMaliData.CustomerId = Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue);
                    // Types 4 and 5 load the customer chosen in the From lookup. They also read
                    // the bon Sarfasl from settings again, so TheSarfaslForBon is refreshed for
                    // these types after the checks have used it.
                    AutoMaliData.theCustomer = m_CustomerDA.GetByIdByDapper(AutoMaliData.CustomerId);


                    AutoMaliData.SarfaslIdForBon = m_SoftwareSettingDA.GetIdByName("SarfaslIdForBon");
                    if (AutoMaliData.SarfaslIdForBon > 0)
                    {
                        AutoMaliData.TheSarfaslForBon = m_SarfaslDA.GetByIdByDapper(AutoMaliData.SarfaslIdForBon);
                    }

                    // The remembered customer id goes to _4LastFromCustomer or _5LastFromCustomer,
                    // according to SanadType.
                    if (AutoMaliData.SanadType == 4)
                    {
                        _4LastFromCustomer = AutoMaliData.CustomerId;
                    }
                    else
                    {
                        _5LastFromCustomer = AutoMaliData.CustomerId;
                    }
                    break;
                case 5:
                    //Codtype=212
                    AutoMaliData.CustomerId = Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue);
                    AutoMaliData.theCustomer = m_CustomerDA.GetByIdByDapper(AutoMaliData.CustomerId);


                    AutoMaliData.SarfaslIdForBon = m_SoftwareSettingDA.GetIdByName("SarfaslIdForBon");
                    if (AutoMaliData.SarfaslIdForBon > 0)
                    {
                        AutoMaliData.TheSarfaslForBon = m_SarfaslDA.GetByIdByDapper(AutoMaliData.SarfaslIdForBon);
                    }



                    if (AutoMaliData.SanadType == 4)
                    {
                        _4LastFromCustomer = AutoMaliData.CustomerId;
                    }
                    else
                    {
                        _5LastFromCustomer = AutoMaliData.CustomerId;
                    }
                    break;
                case 6:
                    //Codtype=214
                    //از یک مشتری در یک بانک ، واریز
                    AutoMaliData.CustomerId = Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue);
                    AutoMaliData.ToBankAccountId = Convert.ToInt32(lookUpEdit_ToSarfasl.EditValue);
                    // Type 6 pairs the customer from the From lookup with the bank account from
                    // the To lookup, and remembers both ids in the type-6 fields.
                    AutoMaliData.theCustomer = m_CustomerDA.GetByIdByDapper(AutoMaliData.CustomerId);
                    AutoMaliData.theToBankAccount = m_BankAccountsDA.GetById(AutoMaliData.ToBankAccountId);

                    _6LastFromSarfasl = AutoMaliData.CustomerId;
                    _6LastToSarfasl = AutoMaliData.ToBankAccountId;
                    break;
                case 7:
                case 8:
                    //Codtype=313,512
                    AutoMaliData.theFromSarfasl = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue));


                    // Type 7 also records the To selection as MHazinehId, but only when
                    // checkEdit_MarkazeHazineh is checked and a To value is selected. Otherwise
                    // MHazinehId keeps its earlier value. Type 8 remembers only the From
                    // selection.
                    if (AutoMaliData.SanadType == 7)
                    {
                        _7LastFromSarfasl = Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue);
                        if ((checkEdit_MarkazeHazineh.Checked == true) && (lookUpEdit_ToSarfasl.EditValue != null))
                        {
                            _7LastToSarfasl = Convert.ToInt32(lookUpEdit_ToSarfasl.EditValue);
                            AutoMaliData.MHazinehId = _7LastToSarfasl;
                        }
                    }
                    else
                    {
                        _8LastFromSarfasl = Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue);
                    }
                    break;
                case 9:
                    //Codtype=515
                    AutoMaliData.theFromSarfasl = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue));
                    // Type 9 works with a Sarfasl only and sets CustomerId to 0, so no customer id
                    // from an earlier entry stays in AutoMaliData.
                    AutoMaliData.CustomerId = 0;

                    AutoMaliData.SarfaslIdForBon = m_SoftwareSettingDA.GetIdByName("SarfaslIdForBon");
                    if (AutoMaliData.SarfaslIdForBon > 0)
                    {
                        AutoMaliData.TheSarfaslForBon = m_SarfaslDA.GetByIdByDapper(AutoMaliData.SarfaslIdForBon);
                    }

                    _9LastFromSarfasl = Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue);
                    break;
                case 10:
                    //sarfasl az jadvale 110
                    AutoMaliData.FromBankAccountId = Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue);
                    // Type 10 reads a bank account from the From lookup. The Sarfasl chosen in the
                    // To lookup is loaded into theFromSarfasl, and both ids are remembered in the
                    // type-10 fields.
                    AutoMaliData.theFromBankAccount = m_BankAccountsDA.GetById(AutoMaliData.FromBankAccountId);

                    AutoMaliData.theFromSarfasl = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_ToSarfasl.EditValue));

                    _10LastFromSarfasl = AutoMaliData.FromBankAccountId;
                    _10LastToSarfasl = Convert.ToInt32(lookUpEdit_ToSarfasl.EditValue);


                    break;
                case 11:
                    // Type 11 loads Sarfasl rows for both lookups and refreshes the bon Sarfasl,
                    // as types 4, 5 and 9 do.
                    AutoMaliData.theFromSarfasl = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue));
                    AutoMaliData.theToSarfasl = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_ToSarfasl.EditValue));


                    AutoMaliData.SarfaslIdForBon = m_SoftwareSettingDA.GetIdByName("SarfaslIdForBon");
                    if (AutoMaliData.SarfaslIdForBon > 0)
                    {
                        AutoMaliData.TheSarfaslForBon = m_SarfaslDA.GetByIdByDapper(AutoMaliData.SarfaslIdForBon);
                    }


                    _11LastFromSarfasl = Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue);
                    _11LastToSarfasl = Convert.ToInt32(lookUpEdit_ToSarfasl.EditValue);
                    break;
                case 12:
                    //از یک بانک به درنگ مشتری واریز
                    AutoMaliData.FromBankAccountId = Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue);
                    // Type 12 reverses the sides of type 6: a bank account comes from the From
                    // lookup and a customer from the To lookup.
                    AutoMaliData.CustomerId = Convert.ToInt32(lookUpEdit_ToSarfasl.EditValue);
                    AutoMaliData.theFromBankAccount = m_BankAccountsDA.GetById(AutoMaliData.FromBankAccountId);
                    AutoMaliData.theCustomer = m_CustomerDA.GetByIdByDapper(AutoMaliData.CustomerId);
                    _12LastFromSarfasl = AutoMaliData.FromBankAccountId;
                    _12LastToSarfasl = AutoMaliData.CustomerId;
                    break;
            }


            // AutoMaliAcceptForm receives the filled AutoMaliData and the mode and is shown
            // modally. Any result other than DialogResult.OK leaves the form as it is, with every
            // entered value kept.
            AutoMaliAcceptForm AutoMaliAcceptFormCls = new AutoMaliAcceptForm(AutoMaliData, _newMode);
            if (DialogResult.OK == AutoMaliAcceptFormCls.ShowDialog())
            {
                if (_newMode == true)
                {

                    // The SMS and the linked-record updates for a new document run only when the
                    // dialog reports a positive _SanadId. The form reset further down runs after
                    // any OK in new mode.
                    if (AutoMaliAcceptFormCls._SanadId > 0)
                    {
                        DeleteAndroidGetFromCustomerTakenIn();
                        #region ارسال اس ام اس
                        // An SMS is sent only when the send box is both checked and visible.
                        // radioGroup_Amaliyat picks the kind by index: 3, 4, 5 and 11 each have a
                        // template key, and any other index sends nothing. An active SMSPooyaDATA
                        // template stored under the key is used when present. When it is missing
                        // or inactive, two texts are built instead: SMSMessage addressed to the
                        // customer, and PooyaSMSMessage, which names the customer.
                        if (checkEdit_SendSMS.Checked && checkEdit_SendSMS.Visible)
                        {
                            string SMSMessage = "";
                            string PooyaSMSMessage = "";
                            if (radioGroup_Amaliyat.SelectedIndex == 3)
                            {
                                // These branches read AutoMaliData.theCustomer, which the second
                                // switch fills only for SanadType 4, 5, 6 and 12.
                                SMSPooyaDATA GetFromCustomer = m_SMSPooyaDA.GetBySMSPooyaKey("NewGetFromCustomer");
                                if (GetFromCustomer == null || !GetFromCustomer.IsActive)
                                {
                                    // radioGroup_SMSType index 0 sends only the total. Any other
                                    // index appends a breakdown listing each positive amount in
                                    // the order Naghd, Bon, Pos, Check, Takhfif, each followed by
                                    // the UnitMali setting and its label. For example, 1000 paid
                                    // as 600 Naghd and 400 Pos lists the 600 and then the 400.
                                    // KharjCheck is not part of the breakdown.
                                    if (radioGroup_SMSType.SelectedIndex == 0)
                                    {
                                        SMSMessage = "مبلغ " + textEdit_MablaghLandevaniNew.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " از شما دریافت شد. ";
                                        PooyaSMSMessage = "مبلغ " + textEdit_MablaghLandevaniNew.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " از " + AutoMaliData.theCustomer.FirstName + " " + AutoMaliData.theCustomer.LastName + " دریافت شد.";
                                    }
                                    else
                                    {
                                        SMSMessage = "مبلغ " + textEdit_MablaghLandevaniNew.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " از شما دریافت شد. ";
                                        PooyaSMSMessage = "مبلغ " + textEdit_MablaghLandevaniNew.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " از " + AutoMaliData.theCustomer.FirstName + " " + AutoMaliData.theCustomer.LastName + " دریافت شد.";

                                        SMSMessage = SMSMessage + "جزئیات دریافت به شرح :";
                                        PooyaSMSMessage = PooyaSMSMessage + "جزئیات دریافت به شرح :";

                                        if (Convert.ToDecimal(textEdit_Naghd.EditValue) > 0)
                                        {
                                            SMSMessage = SMSMessage + textEdit_Naghd.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نقد ";
                                            PooyaSMSMessage = PooyaSMSMessage + textEdit_Naghd.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نقد ";
                                        }

                                        if (Convert.ToDecimal(textEdit_Bon.EditValue) > 0)
                                        {
                                            SMSMessage = SMSMessage + textEdit_Bon.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بُن ";
                                            PooyaSMSMessage = PooyaSMSMessage + textEdit_Bon.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بُن ";
                                        }

                                        if (Convert.ToDecimal(textEdit_Pos.EditValue) > 0)
                                        {
                                            SMSMessage = SMSMessage + textEdit_Pos.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " کارت ";
                                            PooyaSMSMessage = PooyaSMSMessage + textEdit_Pos.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " کارت ";
                                        }

                                        if (Convert.ToDecimal(textEdit_Check.EditValue) > 0)
                                        {
                                            SMSMessage = SMSMessage + textEdit_Check.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " چک ";
                                            PooyaSMSMessage = PooyaSMSMessage + textEdit_Check.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " چک ";
                                        }

                                        if (Convert.ToDecimal(textEdit_Takhfif.EditValue) > 0)
                                        {
                                            SMSMessage = SMSMessage + textEdit_Takhfif.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " تخفیف ";
                                            PooyaSMSMessage = PooyaSMSMessage + textEdit_Takhfif.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " تخفیف ";
                                        }

                                        SMSMessage = SMSMessage + "می باشد. ";
                                        PooyaSMSMessage = PooyaSMSMessage + "می باشد. ";
                                    }

                                    // The customer is read again by id before sending, and the
                                    // state of checkEdit_OtherMobile is passed on to
                                    // SendSMSToOneCustomer.
                                    CustomerData TheCustomer = m_CustomerDA.GetByIdByDapper(AutoMaliData.theCustomer.CustomerId);
                                    SendSMSToOneCustomer(TheCustomer, SMSMessage, PooyaSMSMessage, checkEdit_OtherMobile.Checked);
                                }
                                else
                                {
                                    // With an active template, no text is built here.
                                    // SendPooyaSMSToOneCustomer receives the template, the new
                                    // _SanadId and a label naming the operation.
                                    CustomerData TheCustomer = m_CustomerDA.GetByIdByDapper(AutoMaliData.theCustomer.CustomerId);
                                    SendPooyaSMSToOneCustomer(TheCustomer, checkEdit_OtherMobile.Checked, GetFromCustomer, AutoMaliAcceptFormCls._SanadId, "GetFromCustomer");
                                }
                            }
                            else if (radioGroup_Amaliyat.SelectedIndex == 4)
                            {
                                // Index 4 follows the same steps as index 3, with payment wording
                                // and the NewPayToCustomer template key.
                                SMSPooyaDATA PayToCustomer = m_SMSPooyaDA.GetBySMSPooyaKey("NewPayToCustomer");
                                if (PayToCustomer == null || !PayToCustomer.IsActive)
                                {
                                    if (radioGroup_SMSType.SelectedIndex == 0)
                                    {
                                        SMSMessage = "مبلغ " + textEdit_MablaghLandevaniNew.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " . به شما پرداخت شد";
                                        PooyaSMSMessage = "مبلغ " + textEdit_MablaghLandevaniNew.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " به " + AutoMaliData.theCustomer.FirstName + " " + AutoMaliData.theCustomer.LastName + " پرداخت شد.";
                                    }
                                    else
                                    {
                                        SMSMessage = "مبلغ " + textEdit_MablaghLandevaniNew.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " . به شما پرداخت شد";
                                        PooyaSMSMessage = "مبلغ " + textEdit_MablaghLandevaniNew.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " به " + AutoMaliData.theCustomer.FirstName + " " + AutoMaliData.theCustomer.LastName + " پرداخت شد.";

                                        SMSMessage = SMSMessage + "جزئیات پرداخت به شرح :";
                                        PooyaSMSMessage = PooyaSMSMessage + "جزئیات پرداخت به شرح :";

                                        if (Convert.ToDecimal(textEdit_Naghd.EditValue) > 0)
                                        {
                                            SMSMessage = SMSMessage + textEdit_Naghd.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نقد ";
                                            PooyaSMSMessage = PooyaSMSMessage + textEdit_Naghd.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نقد ";
                                        }

                                        if (Convert.ToDecimal(textEdit_Bon.EditValue) > 0)
                                        {
                                            SMSMessage = SMSMessage + textEdit_Bon.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بُن ";
                                            PooyaSMSMessage = PooyaSMSMessage + textEdit_Bon.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بُن ";
                                        }

                                        if (Convert.ToDecimal(textEdit_Pos.EditValue) > 0)
                                        {
                                            SMSMessage = SMSMessage + textEdit_Pos.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " کارت ";
                                            PooyaSMSMessage = PooyaSMSMessage + textEdit_Pos.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " کارت ";
                                        }

                                        if (Convert.ToDecimal(textEdit_Check.EditValue) > 0)
                                        {
                                            SMSMessage = SMSMessage + textEdit_Check.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " چک ";
                                            PooyaSMSMessage = PooyaSMSMessage + textEdit_Check.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " چک ";
                                        }

                                        if (Convert.ToDecimal(textEdit_Takhfif.EditValue) > 0)
                                        {
                                            SMSMessage = SMSMessage + textEdit_Takhfif.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " تخفیف ";
                                            PooyaSMSMessage = PooyaSMSMessage + textEdit_Takhfif.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " تخفیف ";
                                        }


                                        SMSMessage = SMSMessage + "می باشد. ";
                                        PooyaSMSMessage = PooyaSMSMessage + "می باشد. ";
                                    }

                                    CustomerData TheCustomer = m_CustomerDA.GetByIdByDapper(AutoMaliData.theCustomer.CustomerId);
                                    SendSMSToOneCustomer(TheCustomer, SMSMessage, PooyaSMSMessage, checkEdit_OtherMobile.Checked);
                                }
                                else
                                {
                                    CustomerData TheCustomer = m_CustomerDA.GetByIdByDapper(AutoMaliData.theCustomer.CustomerId);
                                    SendPooyaSMSToOneCustomer(TheCustomer, checkEdit_OtherMobile.Checked, PayToCustomer, AutoMaliAcceptFormCls._SanadId, "PayToCustomer");
                                }
                            }
                            else if (radioGroup_Amaliyat.SelectedIndex == 5)
                            {
                                SMSPooyaDATA HavalehFromCustomer = m_SMSPooyaDA.GetBySMSPooyaKey("NewHavalehFromCustomer");
                                if (HavalehFromCustomer == null || !HavalehFromCustomer.IsActive)
                                {
                                    // Index 5 has no short or detailed choice. Its text always
                                    // names the counterparty by the display text of
                                    // lookUpEdit_ToSarfasl.
                                    SMSMessage = "مبلغ " + textEdit_MablaghLandevaniNew.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " حواله از شما به " + lookUpEdit_ToSarfasl.Text + " دریافت شد. ";
                                    PooyaSMSMessage = "مبلغ " + textEdit_MablaghLandevaniNew.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " حواله از " + AutoMaliData.theCustomer.FirstName + " " + AutoMaliData.theCustomer.LastName + " به " + lookUpEdit_ToSarfasl.Text + " دریافت شد. ";

                                    CustomerData TheCustomer = m_CustomerDA.GetByIdByDapper(AutoMaliData.theCustomer.CustomerId);
                                    SendSMSToOneCustomer(TheCustomer, SMSMessage, PooyaSMSMessage, checkEdit_OtherMobile.Checked);
                                }
                                else
                                {
                                    CustomerData TheCustomer = m_CustomerDA.GetByIdByDapper(AutoMaliData.theCustomer.CustomerId);
                                    SendPooyaSMSToOneCustomer(TheCustomer, checkEdit_OtherMobile.Checked, HavalehFromCustomer, AutoMaliAcceptFormCls._SanadId, "HavalehFromCustomer");
                                }
                            }
                            else if (radioGroup_Amaliyat.SelectedIndex == 11)
                            {
                                SMSPooyaDATA HavalehToCustomer = m_SMSPooyaDA.GetBySMSPooyaKey("NewHavalehToCustomer");
                                if (HavalehToCustomer == null || !HavalehToCustomer.IsActive)
                                {
                                    // Index 11 builds the same text for both messages. It names
                                    // only the To lookup's display text and not the customer.
                                    SMSMessage = "مبلغ " + textEdit_MablaghLandevaniNew.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " حواله به " + lookUpEdit_ToSarfasl.Text + " . پرداخت شد";
                                    PooyaSMSMessage = "مبلغ " + textEdit_MablaghLandevaniNew.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " حواله به " + lookUpEdit_ToSarfasl.Text + " . پرداخت شد";

                                    CustomerData TheCustomer = m_CustomerDA.GetByIdByDapper(AutoMaliData.theCustomer.CustomerId);
                                    SendSMSToOneCustomer(TheCustomer, SMSMessage, PooyaSMSMessage, checkEdit_OtherMobile.Checked);
                                }
                                else
                                {
                                    CustomerData TheCustomer = m_CustomerDA.GetByIdByDapper(AutoMaliData.theCustomer.CustomerId);
                                    SendPooyaSMSToOneCustomer(TheCustomer, checkEdit_OtherMobile.Checked, HavalehToCustomer, AutoMaliAcceptFormCls._SanadId, "HavalehToCustomer");
                                }
                            }
                        }
                        #endregion


                        //بستن فاکتور
                        if (_InvoiceFromInvoiceTasvieh != null)
                        {
                            // When _InvoiceFromInvoiceTasvieh is set, that invoice is updated
                            // through UpdateTasvieh with the date from the date editor. _Closing
                            // is set to true before the form is closed.
                            InvoiceDA m_InoviceDA = new InvoiceDA();

                            m_InoviceDA.UpdateTasvieh(_InvoiceFromInvoiceTasvieh.InvoiceId, Convert.ToDateTime(dateEdit_SanadDate.EditValue));

                            _Closing = true;
                            Close();
                        }


                        //بستن سند تهاتر

                        if (_FromTaxAdvantage != null)
                        {
                            // An attached _FromTaxAdvantage record is marked settled and linked to
                            // the new document id. It is then saved through TaxAdvantageDA, and
                            // the form is closed with _Closing set first.
                            _FromTaxAdvantage.IsTasviyeh = true;
                            _FromTaxAdvantage.TasviyehSanadId = AutoMaliAcceptFormCls._SanadId;

                            TaxAdvantageDA m_TahatorDA = new TaxAdvantageDA();
                            m_TahatorDA.UpdateTasviyehSanad(_FromTaxAdvantage);

                            _Closing = true;
                            Close();
                        }

                    }
                    // From here the form is prepared for the next entry. This part runs after
                    // every OK in new mode, even when _SanadId was not positive. For types 1 and 3
                    // with a check amount, the From lookup is enabled again.
                    if (AutoMaliData.MCheck > 0)
                    {
                        if (AutoMaliData.SanadType == 1 || AutoMaliData.SanadType == 3)
                        {
                            lookUpEdit_FromSarfasl.Enabled = true;
                        }
                    }

                    // The check and external-check collections are emptied, and the multi-card and
                    // CheckKharji lists are replaced with new empty ones, so items from the saved
                    // document do not appear in the next one.
                    AutoMaliData.theCheckKharji.Clear();
                    AutoMaliData.theCheck.Clear();
                    AutoMaliData.TheMultiCardInSanad = new List<MultiCardInSanadDATA>();
                    CheckKharji_List = new List<CheckKharjiDTO>();

                    // All amount editors go back to 0, the description is cleared and the Vaseteh
                    // box is unchecked. The account lookups and the date keep their values.
                    textEdit_MablaghLandevaniNew.EditValue = 0;
                    textEdit_Naghd.EditValue = 0;
                    textEdit_Pos.EditValue = 0;
                    textEdit_Check.EditValue = 0;
                    textEdit_KharjCheck.EditValue = 0;
                    textEdit_Takhfif.EditValue = 0;
                    textEdit_Bon.EditValue = 0;
                    textEdit_Description.Text = "";
                    checkEdit_Vaseteh.Checked = false;

                    // Focus goes to the customer code box in the kits with a Vaseteh, and
                    // otherwise to the total amount editor.
                    if ((SplashForm._Kit.IndexOf("PakhsheSard") > 0) || (SplashForm._Kit.IndexOf("PakhsheGarm") > 0) || (SplashForm._Kit.IndexOf("ResidVaseteh") > 0))
                    {
                        textEdit_CustomerCode.Select();
                    }
                    else
                    {
                        textEdit_MablaghLandevaniNew.Select();
                    }
                }
                else
                {
                    #region ارسال اس ام اس
                    // Edit mode runs the same SMS selection with Edit-prefixed template keys. The
                    // operation label passed to SendPooyaSMSToOneCustomer is the same as in new
                    // mode.
                    if (checkEdit_SendSMS.Checked && checkEdit_SendSMS.Visible)
                    {

                        string SMSMessage = "";
                        string PooyaSMSMessage = "";
                        if (radioGroup_Amaliyat.SelectedIndex == 3)
                        {
                            SMSPooyaDATA EditGetFromCustomer = m_SMSPooyaDA.GetBySMSPooyaKey("EditGetFromCustomer");
                            if (EditGetFromCustomer == null || !EditGetFromCustomer.IsActive)
                            {
                                if (radioGroup_SMSType.SelectedIndex == 0)
                                {
                                    SMSMessage = "مبلغ " + textEdit_MablaghLandevaniNew.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " از شما دریافت شد. ";
                                    PooyaSMSMessage = "مبلغ " + textEdit_MablaghLandevaniNew.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " از " + AutoMaliData.theCustomer.FirstName + " " + AutoMaliData.theCustomer.LastName + " دریافت شد.";
                                }
                                else
                                {
                                    SMSMessage = "مبلغ " + textEdit_MablaghLandevaniNew.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " از شما دریافت شد. ";
                                    PooyaSMSMessage = "مبلغ " + textEdit_MablaghLandevaniNew.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " از " + AutoMaliData.theCustomer.FirstName + " " + AutoMaliData.theCustomer.LastName + " دریافت شد.";

                                    SMSMessage = SMSMessage + "جزئیات دریافت به شرح :";
                                    PooyaSMSMessage = PooyaSMSMessage + "جزئیات دریافت به شرح :";

                                    if (Convert.ToDecimal(textEdit_Naghd.EditValue) > 0)
                                    {
                                        SMSMessage = SMSMessage + textEdit_Naghd.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نقد ";
                                        PooyaSMSMessage = PooyaSMSMessage + textEdit_Naghd.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نقد ";
                                    }

                                    if (Convert.ToDecimal(textEdit_Bon.EditValue) > 0)
                                    {
                                        SMSMessage = SMSMessage + textEdit_Bon.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بُن ";
                                        PooyaSMSMessage = PooyaSMSMessage + textEdit_Bon.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بُن ";
                                    }

                                    if (Convert.ToDecimal(textEdit_Pos.EditValue) > 0)
                                    {
                                        SMSMessage = SMSMessage + textEdit_Pos.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " کارت ";
                                        PooyaSMSMessage = PooyaSMSMessage + textEdit_Pos.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " کارت ";
                                    }

                                    if (Convert.ToDecimal(textEdit_Check.EditValue) > 0)
                                    {
                                        SMSMessage = SMSMessage + textEdit_Check.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " چک ";
                                        PooyaSMSMessage = PooyaSMSMessage + textEdit_Check.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " چک ";
                                    }

                                    if (Convert.ToDecimal(textEdit_Takhfif.EditValue) > 0)
                                    {
                                        SMSMessage = SMSMessage + textEdit_Takhfif.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " تخفیف ";
                                        PooyaSMSMessage = PooyaSMSMessage + textEdit_Takhfif.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " تخفیف ";
                                    }

                                    SMSMessage = SMSMessage + "می باشد. ";
                                    PooyaSMSMessage = PooyaSMSMessage + "می باشد. ";
                                }
                                CustomerData TheCustomer = m_CustomerDA.GetByIdByDapper(AutoMaliData.theCustomer.CustomerId);
                                SendSMSToOneCustomer(TheCustomer, SMSMessage, PooyaSMSMessage, checkEdit_OtherMobile.Checked);
                            }
                            else
                            {
                                CustomerData TheCustomer = m_CustomerDA.GetByIdByDapper(AutoMaliData.theCustomer.CustomerId);
                                SendPooyaSMSToOneCustomer(TheCustomer, checkEdit_OtherMobile.Checked, EditGetFromCustomer, AutoMaliAcceptFormCls._SanadId, "GetFromCustomer");
                            }
                        }
                        else if (radioGroup_Amaliyat.SelectedIndex == 4)
                        {
                            SMSPooyaDATA EditPayToCustomer = m_SMSPooyaDA.GetBySMSPooyaKey("EditPayToCustomer");
                            if (EditPayToCustomer == null || !EditPayToCustomer.IsActive)
                            {
                                if (radioGroup_SMSType.SelectedIndex == 0)
                                {
                                    SMSMessage = "مبلغ " + textEdit_MablaghLandevaniNew.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " . به شما پرداخت شد";
                                    PooyaSMSMessage = "مبلغ " + textEdit_MablaghLandevaniNew.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " به " + AutoMaliData.theCustomer.FirstName + " " + AutoMaliData.theCustomer.LastName + " پرداخت شد.";
                                }
                                else
                                {
                                    SMSMessage = "مبلغ " + textEdit_MablaghLandevaniNew.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " . به شما پرداخت شد";
                                    PooyaSMSMessage = "مبلغ " + textEdit_MablaghLandevaniNew.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " به " + AutoMaliData.theCustomer.FirstName + " " + AutoMaliData.theCustomer.LastName + " پرداخت شد.";

                                    SMSMessage = SMSMessage + "جزئیات پرداخت به شرح :";
                                    PooyaSMSMessage = PooyaSMSMessage + "جزئیات پرداخت به شرح :";

                                    if (Convert.ToDecimal(textEdit_Naghd.EditValue) > 0)
                                    {
                                        SMSMessage = SMSMessage + textEdit_Naghd.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نقد ";
                                        PooyaSMSMessage = PooyaSMSMessage + textEdit_Naghd.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " نقد ";
                                    }

                                    if (Convert.ToDecimal(textEdit_Bon.EditValue) > 0)
                                    {
                                        SMSMessage = SMSMessage + textEdit_Bon.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بُن ";
                                        PooyaSMSMessage = PooyaSMSMessage + textEdit_Bon.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بُن ";
                                    }

                                    if (Convert.ToDecimal(textEdit_Pos.EditValue) > 0)
                                    {
                                        SMSMessage = SMSMessage + textEdit_Pos.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " کارت ";
                                        PooyaSMSMessage = PooyaSMSMessage + textEdit_Pos.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " کارت ";
                                    }

                                    if (Convert.ToDecimal(textEdit_Check.EditValue) > 0)
                                    {
                                        SMSMessage = SMSMessage + textEdit_Check.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " چک ";
                                        PooyaSMSMessage = PooyaSMSMessage + textEdit_Check.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " چک ";
                                    }

                                    if (Convert.ToDecimal(textEdit_Takhfif.EditValue) > 0)
                                    {
                                        SMSMessage = SMSMessage + textEdit_Takhfif.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " تخفیف ";
                                        PooyaSMSMessage = PooyaSMSMessage + textEdit_Takhfif.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " تخفیف ";
                                    }


                                    SMSMessage = SMSMessage + "می باشد. ";
                                    PooyaSMSMessage = PooyaSMSMessage + "می باشد. ";
                                }
                                CustomerData TheCustomer = m_CustomerDA.GetByIdByDapper(AutoMaliData.theCustomer.CustomerId);
                                SendSMSToOneCustomer(TheCustomer, SMSMessage, PooyaSMSMessage, checkEdit_OtherMobile.Checked);
                            }
                            else
                            {
                                CustomerData TheCustomer = m_CustomerDA.GetByIdByDapper(AutoMaliData.theCustomer.CustomerId);
                                SendPooyaSMSToOneCustomer(TheCustomer, checkEdit_OtherMobile.Checked, EditPayToCustomer, AutoMaliAcceptFormCls._SanadId, "PayToCustomer");
                            }
                        }
                        else if (radioGroup_Amaliyat.SelectedIndex == 5)
                        {
                            SMSPooyaDATA EditHavalehFromCustomer = m_SMSPooyaDA.GetBySMSPooyaKey("EditHavalehFromCustomer");
                            // As in new mode, index 5 always builds a single wording that names
                            // the To lookup's display text as the counterparty.
                            if (EditHavalehFromCustomer == null || !EditHavalehFromCustomer.IsActive)
                            {
                                SMSMessage = "مبلغ " + textEdit_MablaghLandevaniNew.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " حواله از شما به " + lookUpEdit_ToSarfasl.Text + " دریافت شد. ";
                                PooyaSMSMessage = "مبلغ " + textEdit_MablaghLandevaniNew.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " حواله از " + AutoMaliData.theCustomer.FirstName + " " + AutoMaliData.theCustomer.LastName + " به " + lookUpEdit_ToSarfasl.Text + " دریافت شد. ";

                                CustomerData TheCustomer = m_CustomerDA.GetByIdByDapper(AutoMaliData.theCustomer.CustomerId);
                                SendSMSToOneCustomer(TheCustomer, SMSMessage, PooyaSMSMessage, checkEdit_OtherMobile.Checked);
                            }
                            else
                            {
                                CustomerData TheCustomer = m_CustomerDA.GetByIdByDapper(AutoMaliData.theCustomer.CustomerId);
                                SendPooyaSMSToOneCustomer(TheCustomer, checkEdit_OtherMobile.Checked, EditHavalehFromCustomer, AutoMaliAcceptFormCls._SanadId, "HavalehFromCustomer");
                            }
                        }
                        else if (radioGroup_Amaliyat.SelectedIndex == 11)
                        {
                            SMSPooyaDATA EditHavalehToCustomer = m_SMSPooyaDA.GetBySMSPooyaKey("EditHavalehToCustomer");
                            if (EditHavalehToCustomer == null || !EditHavalehToCustomer.IsActive)
                            {
                                SMSMessage = "مبلغ " + textEdit_MablaghLandevaniNew.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " حواله به " + lookUpEdit_ToSarfasl.Text + " . پرداخت شد";
                                PooyaSMSMessage = "مبلغ " + textEdit_MablaghLandevaniNew.EditValue + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " حواله به " + lookUpEdit_ToSarfasl.Text + " . پرداخت شد";

                                CustomerData TheCustomer = m_CustomerDA.GetByIdByDapper(AutoMaliData.theCustomer.CustomerId);
                                SendSMSToOneCustomer(TheCustomer, SMSMessage, PooyaSMSMessage, checkEdit_OtherMobile.Checked);
                            }
                            else
                            {
                                CustomerData TheCustomer = m_CustomerDA.GetByIdByDapper(AutoMaliData.theCustomer.CustomerId);
                                SendPooyaSMSToOneCustomer(TheCustomer, checkEdit_OtherMobile.Checked, EditHavalehToCustomer, AutoMaliAcceptFormCls._SanadId, "HavalehToCustomer");
                            }
                        }
                    }
                    #endregion


                    //برای تسویه و نسبت فرعی به اصلی
                    if (_FromTaxAdvantage != null)
                    {
                        // In edit mode the linked _FromTaxAdvantage record is likewise updated
                        // with the document id from the dialog. The form closes after any OK in
                        // edit mode. _Closing has been true since the remainder check and is set
                        // again on this path.
                        _FromTaxAdvantage.IsTasviyeh = true;
                        _FromTaxAdvantage.TasviyehSanadId = AutoMaliAcceptFormCls._SanadId;

                        TaxAdvantageDA m_TahatorDA = new TaxAdvantageDA();
                        m_TahatorDA.UpdateTasviyehSanad(_FromTaxAdvantage);

                        _Closing = true;
                        Close();
                    }
                    else
                    {
                        Close();
                    }
                }
            }
        }

        #endregion




    }
}
