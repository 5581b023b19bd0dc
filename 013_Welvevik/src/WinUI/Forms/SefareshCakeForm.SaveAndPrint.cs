/*
 * Validates the cake order form, collects the payment split from a modal dialog, then either
 * inserts a new order or updates an existing one, and finally prints it if asked. The click
 * handler reads every editor into the shared my_SefareshCake object, which always ends up holding
 * exactly one SefareshCakeItemDATA. NewMode picks between m_SefareshCakeDA.Insert and
 * m_SefareshCakeDA.Update. After a successful save the handler passes the filled object to
 * Print_SefareshCake, which turns it into a report dataset through GetGridDtos and prints it with
 * either a stored user layout or the form's own Stimulsoft report. The form closes once either
 * save path has run.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms {
    public partial class SefareshCakeForm : MySimpleBaseFixedForm {

        /// <summary>
        /// Handles the confirm button and runs both the new and the edit flow; the two flows are
        /// nearly line-for-line copies, so a change to how a field is read usually has to be made
        /// in both branches.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e) {

            // The button is disabled for the whole save so a second click cannot insert the order
            // twice; each validation failure and each cancelled payment dialog turns it back on
            // before returning.
            simpleButton_Taeed.Enabled = false; simpleButton_Taeed.Update();

            // A customer must be chosen before anything else is read; CustomerId is taken from
            // this lookup's EditValue later.
            if (lookUpEdit_Customer.EditValue == null) {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "لطفا یک طرف حساب انتخاب نمایید");
                simpleButton_Taeed.Enabled = true; simpleButton_Taeed.Update();
                return;
            }
            
            // Both a null value and an empty display text count as no cake chosen, since the
            // product record for the item is loaded from this lookup's value further down.
            if (lookUpEdit_Cake.EditValue == null || lookUpEdit_Cake.Text=="") {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "لطفا نام کیک را انتخاب نمایید");
                simpleButton_Taeed.Enabled = true; simpleButton_Taeed.Update();
                return;
            }


            // The minimum weight is an integer read through GetIdByName; a value of zero or less
            // turns the check off, e.g. with a setting of 3 a weight of 2.5 is rejected and 3
            // passes.
            int MinWeightOfSefareshCake = m_SoftwareSettingDA.GetIdByName("MinWeightOfSefareshCake");
            if (MinWeightOfSefareshCake > 0) {
                // Convert.ToDecimal turns a null EditValue into 0, so an empty weight field fails
                // whenever a positive minimum is set.
                if (Convert.ToDecimal(textEdit_Few.EditValue) < MinWeightOfSefareshCake) {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "وزن کیک ، کمتر از حد مجاز وارد شده است ، لطفا اصلاح نمایید");
                    simpleButton_Taeed.Enabled = true; simpleButton_Taeed.Update();
                    return;
                }
            }
            




            // Blank amounts are replaced with 0 before they go to Convert.ToDecimal, because
            // converting an empty string would throw instead of giving zero.
            if (Convert.ToString(textEdit_Beyaneh.EditValue).Trim() == "") { textEdit_Beyaneh.EditValue = 0; }
            if (Convert.ToString(textEdit_AmaniTotalPrice.EditValue).Trim() == "") { textEdit_AmaniTotalPrice.EditValue = 0; }

            // New orders are built on the current my_SefareshCake and inserted; the else branch
            // rewrites an existing order and calls Update.
            if (NewMode == true) {
                // The dialog receives the two totals it has to split; in this branch it starts
                // with no previous split.
                SefareshCakeMaliForm My_SefareshCakeMaliForm = new SefareshCakeMaliForm(Convert.ToDecimal(textEdit_Beyaneh.EditValue), Convert.ToDecimal(textEdit_AmaniTotalPrice.EditValue));
                // Nothing is written into my_SefareshCake unless the dialog returns OK; a cancel
                // only re-enables the button.
                if (My_SefareshCakeMaliForm.ShowDialog() == DialogResult.OK) {
                    MODEL.DATA.SefareshCakeMaliFormDATA My_SefareshCakeMaliFormDATA = My_SefareshCakeMaliForm.my_SefareshCakeMaliForm;
                    my_SefareshCake.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                    my_SefareshCake.SefareshDahandehName = Convert.ToString(textEdit_SefareshDahandehName.EditValue);
                    my_SefareshCake.SefareshDahandehTel = Convert.ToString(textEdit_SefareshDahandehTel.EditValue);
                    my_SefareshCake.TahivilGirandehName = Convert.ToString(textEdit_TahivilGirandehName.EditValue);
                    my_SefareshCake.TahivilGirandehTel = Convert.ToString(textEdit_TahivilGirandehTel.EditValue);
                    // Both dates are converted from the Shamsi text in the editors by
                    // ShamsiToMiladi, while SefareshTime is always the current time at save.
                    my_SefareshCake.SefareshDate = m_CommonDA.ShamsiToMiladi(dateEdit_SefareshDate.Text);
                    my_SefareshCake.SefareshTime = m_CommonDA.CurrentTimeLong();
                    my_SefareshCake.TahvilDate = m_CommonDA.ShamsiToMiladi(dateEdit_TahvilDate.Text);
                    my_SefareshCake.MasoolSefareshOfCake = Convert.ToString(textEdit_MasoolSefareshOfCake.EditValue).Trim();

                    // Convert.ToDateTime of a null value yields DateTime.MinValue, which is
                    // written as "00:00".
                    DateTime dt = Convert.ToDateTime(timeEdit_TahvilTime.EditValue);
                    // Hour and minute are padded to two digits, e.g. 9:05 becomes "09:05" and
                    // 14:30 stays "14:30".
                    int hour = dt.Hour; string strHour = hour.ToString(); if (strHour.Length == 1) { strHour = "0" + strHour; }
                    int minute = dt.Minute; string strMinute = minute.ToString(); if (strMinute.Length == 1) { strMinute = "0" + strMinute; }
                    my_SefareshCake.TahvilTime = strHour + ":" + strMinute;

                    my_SefareshCake.TahvilAddress = Convert.ToString(textEdit_TahvilAddress.EditValue);
                    my_SefareshCake.Comment = Convert.ToString(memoEdit_Comment.EditValue);
                    // This value from the text box is replaced by the dialog's BeyanehNaghd
                    // further down, before the order is inserted.
                    my_SefareshCake.BeyanehNaghd = Convert.ToDecimal(textEdit_Beyaneh.EditValue);
                    // A new order always starts with status 0; the edit branch keeps the stored
                    // status.
                    my_SefareshCake.Status = 0;
                    // TahvilType is stored as the combo's index, so reordering the combo items
                    // changes the meaning of saved rows.
                    my_SefareshCake.TahvilType = comboBoxEdit_TahvilType.SelectedIndex;

                    

                    // When the box is checked but no product is chosen, none of the Amani fields
                    // are set, so they keep whatever my_SefareshCake already held.
                    if (checkEdit_Amani.Checked == true) {
                        if (lookUpEdit_Amani.EditValue != null) {
                            // The product record is loaded only to copy its AnbarId and ProductId
                            // onto the order.
                            MODEL.DATA.ProductData TheProductTemp = m_ProductDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Amani.EditValue));
                            my_SefareshCake.AmaniAnbarId = TheProductTemp.AnbarId;
                            my_SefareshCake.AmaniProductId = TheProductTemp.ProductId;
                            my_SefareshCake.AmaniComment = Convert.ToString(textEdit_AmaniComment.EditValue);
                            my_SefareshCake.AmaniFew = Convert.ToDecimal(textEdit_AmaniFew.EditValue);
                            my_SefareshCake.AmaniPrice = Convert.ToDecimal(textEdit_AmaniPrice.EditValue);
                            my_SefareshCake.AmaniTotalPrice = Convert.ToDecimal(textEdit_AmaniTotalPrice.EditValue);
                        }
                    }
                    else {
                        my_SefareshCake.AmaniAnbarId = 0;
                        my_SefareshCake.AmaniProductId = 0;
                        my_SefareshCake.AmaniComment = "";
                        my_SefareshCake.AmaniFew = 0;
                        my_SefareshCake.AmaniPrice = 0;
                        my_SefareshCake.AmaniTotalPrice = 0;
                    }

                    // The order is stamped with the logged-in user; this branch also attaches the
                    // full user object.
                    my_SefareshCake.UserId = HomePageForm.CurrentUser_Data.UserId;
                    my_SefareshCake.TheUser = HomePageForm.CurrentUser_Data;




                    // The item list is cleared first so the order holds exactly one item built
                    // from the form, even if the object had items before.
                    my_SefareshCake.TheSefareshCakeItem.Clear();
                    MODEL.DATA.SefareshCakeItemDATA TheSefareshCakeItem = new MODEL.DATA.SefareshCakeItemDATA();
                    // The item takes AnbarId and ProductId from the loaded product record rather
                    // than from the lookup, and keeps the record itself in TheProduct.
                    MODEL.DATA.ProductData TheProduct = m_ProductDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Cake.EditValue));
                    TheSefareshCakeItem.AnbarId = TheProduct.AnbarId;
                    TheSefareshCakeItem.ProductId = TheProduct.ProductId;
                    TheSefareshCakeItem.TheProduct = TheProduct;
                    TheSefareshCakeItem.ProductCode = Convert.ToString(textEdit_ProductCode.EditValue);
                    
                    TheSefareshCakeItem.AlbumCakeCode = Convert.ToString(textEdit_AlbumCakeCode.EditValue).Trim();

                    TheSefareshCakeItem.Few = Convert.ToDecimal(textEdit_Few.EditValue);
                    TheSefareshCakeItem.Price = Convert.ToDecimal(textEdit_Price.EditValue);
                    TheSefareshCakeItem.TotalPrice = Convert.ToDecimal(textEdit_TotalPrice.EditValue);
                    // Only index 1 sets the flag; index 0 and the no-selection index -1 both leave
                    // it false.
                    TheSefareshCakeItem.HazinehChap = false; if (comboBoxEdit_HazinehChap.SelectedIndex == 1) { TheSefareshCakeItem.HazinehChap = true; }
                    TheSefareshCakeItem.HazinehTazeenat = false; if (comboBoxEdit_HazinehTazeenat.SelectedIndex == 1) { TheSefareshCakeItem.HazinehTazeenat = true; }


                    // The cash and card parts of Beyaneh come from the payment dialog, not from
                    // the form's single Beyaneh field.
                    my_SefareshCake.BeyanehNaghd = My_SefareshCakeMaliFormDATA.BeyanehNaghd;
                    my_SefareshCake.BeyanehCart = My_SefareshCakeMaliFormDATA.BeyanehCart;
                    // The card account is linked and loaded only when there is a card amount and a
                    // positive account id; otherwise BeyanehCartAccountId and
                    // TheBeyanehCartAccount keep their earlier values.
                    if (my_SefareshCake.BeyanehCart > 0 && My_SefareshCakeMaliForm.my_SefareshCakeMaliForm.BeyanehCartAccountId > 0) {
                        my_SefareshCake.BeyanehCartAccountId = My_SefareshCakeMaliForm.my_SefareshCakeMaliForm.BeyanehCartAccountId;
                        my_SefareshCake.TheBeyanehCartAccount = m_BankAccountsDA.GetById(my_SefareshCake.BeyanehCartAccountId);
                    }

                    my_SefareshCake.AmaniNaghd = My_SefareshCakeMaliFormDATA.AmaniNaghd;
                    my_SefareshCake.AmaniCart = My_SefareshCakeMaliFormDATA.AmaniCart;
                    // The same rule as for Beyaneh: the Amani card account is linked and loaded
                    // only when the card amount and the account id are both positive.
                    if (my_SefareshCake.AmaniCart > 0 && My_SefareshCakeMaliForm.my_SefareshCakeMaliForm.AmaniCartAccountId > 0) {
                        my_SefareshCake.AmaniCartAccountId = My_SefareshCakeMaliForm.my_SefareshCakeMaliForm.AmaniCartAccountId;
                        my_SefareshCake.TheAmaniCartAccount = m_BankAccountsDA.GetById(my_SefareshCake.AmaniCartAccountId);
                    }




                    TheSefareshCakeItem.TextOnCake = Convert.ToString(textEdit_TextOnCake.EditValue);
                    TheSefareshCakeItem.Description = "";


                    // An empty lookup is stored as id 0 for each of the four cake attribute types.
                    if (lookUpEdit_CakeType.EditValue != null) { TheSefareshCakeItem.CakeTypeId = Convert.ToInt32(lookUpEdit_CakeType.EditValue); } else { TheSefareshCakeItem.CakeTypeId = 0; }
                    if (lookUpEdit_CakeKhamehType.EditValue != null) { TheSefareshCakeItem.CakeKhamehTypeId = Convert.ToInt32(lookUpEdit_CakeKhamehType.EditValue); } else { TheSefareshCakeItem.CakeKhamehTypeId = 0; }
                    if (lookUpEdit_CakeSponchType.EditValue != null) { TheSefareshCakeItem.CakeSponchTypeId = Convert.ToInt32(lookUpEdit_CakeSponchType.EditValue); } else { TheSefareshCakeItem.CakeSponchTypeId = 0; }
                    if (lookUpEdit_CakeMaghzType.EditValue != null) { TheSefareshCakeItem.CakeMaghzTypeId = Convert.ToInt32(lookUpEdit_CakeMaghzType.EditValue); } else { TheSefareshCakeItem.CakeMaghzTypeId = 0; }


                    // The picture is serialized in its own RawFormat so the stored bytes keep the
                    // image's original encoding.
                    if (pictureEdit_CakePicture.Image != null) {
                        MemoryStream ms = new MemoryStream();
                        try {
                            pictureEdit_CakePicture.Image.Save(ms, pictureEdit_CakePicture.Image.RawFormat);
                            TheSefareshCakeItem.CakePicture = ms.ToArray();
                            ms.Close();
                        } catch (Exception ex) {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "لطفا تصویر مناسب انتخاب کنید " + ex.Message);
                            TheSefareshCakeItem.CakePicture = null;
                        }
                    }
                    else {
                        TheSefareshCakeItem.CakePicture = null;
                    }


                    // The design type is stored as the combo index, -1 when nothing is selected.
                    TheSefareshCakeItem.CakePictureTarhType = comboBoxEdit_CakePictureTarhType.SelectedIndex;

                    my_SefareshCake.TheSefareshCakeItem.Add(TheSefareshCakeItem);

                    // Insert returns the new row id and gives the order number through the out
                    // parameter; an id of zero or less is treated as failure.
                    int SefareshCakeNumber = 1;
                    int nSefareshCake_Id = m_SefareshCakeDA.Insert(my_SefareshCake, out SefareshCakeNumber);
                    if (nSefareshCake_Id > 0) {
                        my_SefareshCake.SefareshCakeId = nSefareshCake_Id;
                        // The barcode can only be fetched once the id exists; it is set on
                        // my_SefareshCake so the printed dataset carries it.
                        my_SefareshCake.SefareshCakeBarcode = m_SefareshCakeDA.GetSefareshCakeBarcode(nSefareshCake_Id);
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "شماره ثابت = " + nSefareshCake_Id + "\nشماره سفارش = " + SefareshCakeNumber + "\nثبت شد");

                        // Printing runs only when the print box is checked and the copy count is
                        // positive.
                        int fewPrint = Convert.ToInt32(spinEdit_FewPrint.Value);
                        if (checkEdit_Print.Checked == true && fewPrint > 0) {
                            String myPcDefaultName_PrintTahvilFactor = "DefaultSefareshCakePrinterName";
                            // Printer names are stored per machine, keyed by the lowercased
                            // trimmed host name; when the order-specific printer is not set, the
                            // machine's general default printer is used.
                            String printerName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), myPcDefaultName_PrintTahvilFactor);
                            if (printerName == "") {
                                printerName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
                            }
                            Print_SefareshCake(my_SefareshCake, fewPrint, printerName);
                        }
                    }
                    else {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "خطای ثبت سفارش");
                    }
                    // The form closes after the insert attempt whether it succeeded or failed.
                    this.Close();
                }
                else {
                    simpleButton_Taeed.Enabled = true; simpleButton_Taeed.Update();
                }
            }
            else {
                // In edit mode the dialog is preloaded with the stored cash, card and account
                // split so the user edits the existing values.
                MODEL.DATA.SefareshCakeMaliFormDATA TheSefareshCakeMaliFormDATA = new MODEL.DATA.SefareshCakeMaliFormDATA();
                TheSefareshCakeMaliFormDATA.BeyanehNaghd = my_SefareshCake.BeyanehNaghd;
                TheSefareshCakeMaliFormDATA.BeyanehCart = my_SefareshCake.BeyanehCart;
                TheSefareshCakeMaliFormDATA.BeyanehCartAccountId = my_SefareshCake.BeyanehCartAccountId;
                TheSefareshCakeMaliFormDATA.AmaniNaghd = my_SefareshCake.AmaniNaghd;
                TheSefareshCakeMaliFormDATA.AmaniCart = my_SefareshCake.AmaniCart;
                TheSefareshCakeMaliFormDATA.AmaniCartAccountId = my_SefareshCake.AmaniCartAccountId;

                SefareshCakeMaliForm My_SefareshCakeMaliForm = new SefareshCakeMaliForm(Convert.ToDecimal(textEdit_Beyaneh.EditValue), Convert.ToDecimal(textEdit_AmaniTotalPrice.EditValue), TheSefareshCakeMaliFormDATA);
                if (My_SefareshCakeMaliForm.ShowDialog() == DialogResult.OK) {
                    MODEL.DATA.SefareshCakeMaliFormDATA My_SefareshCakeMaliFormDATA = My_SefareshCakeMaliForm.my_SefareshCakeMaliForm;
                    my_SefareshCake.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                    my_SefareshCake.SefareshDahandehName = Convert.ToString(textEdit_SefareshDahandehName.EditValue);
                    my_SefareshCake.SefareshDahandehTel = Convert.ToString(textEdit_SefareshDahandehTel.EditValue);
                    my_SefareshCake.TahivilGirandehName = Convert.ToString(textEdit_TahivilGirandehName.EditValue);
                    my_SefareshCake.TahivilGirandehTel = Convert.ToString(textEdit_TahivilGirandehTel.EditValue);
                    my_SefareshCake.SefareshDate = m_CommonDA.ShamsiToMiladi(dateEdit_SefareshDate.Text);
                    my_SefareshCake.SefareshTime = m_CommonDA.CurrentTimeLong();
                    my_SefareshCake.TahvilDate = m_CommonDA.ShamsiToMiladi(dateEdit_TahvilDate.Text);
                    my_SefareshCake.MasoolSefareshOfCake = Convert.ToString(textEdit_MasoolSefareshOfCake.EditValue).Trim();

                    DateTime dt = Convert.ToDateTime(timeEdit_TahvilTime.EditValue);
                    int hour = dt.Hour; string strHour = hour.ToString(); if (strHour.Length == 1) { strHour = "0" + strHour; }
                    int minute = dt.Minute; string strMinute = minute.ToString(); if (strMinute.Length == 1) { strMinute = "0" + strMinute; }
                    my_SefareshCake.TahvilTime = strHour + ":" + strMinute;

                    my_SefareshCake.TahvilAddress = Convert.ToString(textEdit_TahvilAddress.EditValue);
                    my_SefareshCake.Comment = Convert.ToString(memoEdit_Comment.EditValue);
                    my_SefareshCake.Status = my_SefareshCake.Status;
                    my_SefareshCake.TahvilType = comboBoxEdit_TahvilType.SelectedIndex;




                    if (checkEdit_Amani.Checked == true) {
                        if (lookUpEdit_Amani.EditValue != null) {
                            MODEL.DATA.ProductData TheProductTemp = m_ProductDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Amani.EditValue));
                            my_SefareshCake.AmaniAnbarId = TheProductTemp.AnbarId;
                            my_SefareshCake.AmaniProductId = TheProductTemp.ProductId;
                            my_SefareshCake.AmaniComment = Convert.ToString(textEdit_AmaniComment.EditValue);
                            my_SefareshCake.AmaniFew = Convert.ToDecimal(textEdit_AmaniFew.EditValue);
                            my_SefareshCake.AmaniPrice = Convert.ToDecimal(textEdit_AmaniPrice.EditValue);
                            my_SefareshCake.AmaniTotalPrice = Convert.ToDecimal(textEdit_AmaniTotalPrice.EditValue);
                        }
                    }
                    else {
                        my_SefareshCake.AmaniAnbarId = 0;
                        my_SefareshCake.AmaniProductId = 0;
                        my_SefareshCake.AmaniComment = "";
                        my_SefareshCake.AmaniFew = 0;
                        my_SefareshCake.AmaniPrice = 0;
                        my_SefareshCake.AmaniTotalPrice = 0;
                    }

                    // Only UserId is updated here, so the order is attributed to whoever saved it
                    // last; TheUser is not set in this branch.
                    my_SefareshCake.UserId = HomePageForm.CurrentUser_Data.UserId;




                    my_SefareshCake.TheSefareshCakeItem.Clear();
                    MODEL.DATA.SefareshCakeItemDATA TheSefareshCakeItem = new MODEL.DATA.SefareshCakeItemDATA();
                    MODEL.DATA.ProductData TheProduct = m_ProductDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Cake.EditValue));
                    TheSefareshCakeItem.AnbarId = TheProduct.AnbarId;
                    TheSefareshCakeItem.ProductId = TheProduct.ProductId;
                    TheSefareshCakeItem.TheProduct = TheProduct;
                    TheSefareshCakeItem.ProductCode = Convert.ToString(textEdit_ProductCode.EditValue);
                    TheSefareshCakeItem.AlbumCakeCode = Convert.ToString(textEdit_AlbumCakeCode.EditValue).Trim();

                    TheSefareshCakeItem.Few = Convert.ToDecimal(textEdit_Few.EditValue);
                    TheSefareshCakeItem.Price = Convert.ToDecimal(textEdit_Price.EditValue);
                    TheSefareshCakeItem.TotalPrice = Convert.ToDecimal(textEdit_TotalPrice.EditValue);
                    TheSefareshCakeItem.HazinehChap = false; if (comboBoxEdit_HazinehChap.SelectedIndex == 1) { TheSefareshCakeItem.HazinehChap = true; }
                    TheSefareshCakeItem.HazinehTazeenat = false; if (comboBoxEdit_HazinehTazeenat.SelectedIndex == 1) { TheSefareshCakeItem.HazinehTazeenat = true; }

                    my_SefareshCake.BeyanehNaghd = My_SefareshCakeMaliFormDATA.BeyanehNaghd;
                    my_SefareshCake.BeyanehCart = My_SefareshCakeMaliFormDATA.BeyanehCart;
                    // Unlike the new branch, the account ids are copied from the dialog every
                    // time, and the account object is loaded only when both the amount and the id
                    // are positive.
                    my_SefareshCake.BeyanehCartAccountId = My_SefareshCakeMaliFormDATA.BeyanehCartAccountId;
                    if (my_SefareshCake.BeyanehCart > 0 && my_SefareshCake.BeyanehCartAccountId > 0) {
                        my_SefareshCake.TheBeyanehCartAccount = m_BankAccountsDA.GetById(my_SefareshCake.BeyanehCartAccountId);
                    }

                    my_SefareshCake.AmaniNaghd = My_SefareshCakeMaliFormDATA.AmaniNaghd;
                    my_SefareshCake.AmaniCart = My_SefareshCakeMaliFormDATA.AmaniCart;
                    my_SefareshCake.AmaniCartAccountId = My_SefareshCakeMaliFormDATA.AmaniCartAccountId;
                    if (my_SefareshCake.AmaniCart > 0 && my_SefareshCake.AmaniCartAccountId > 0) {
                        my_SefareshCake.TheAmaniCartAccount = m_BankAccountsDA.GetById(my_SefareshCake.AmaniCartAccountId);
                    }




                    TheSefareshCakeItem.TextOnCake = Convert.ToString(textEdit_TextOnCake.EditValue);
                    TheSefareshCakeItem.Description = "";

                    if (lookUpEdit_CakeType.EditValue != null) { TheSefareshCakeItem.CakeTypeId = Convert.ToInt32(lookUpEdit_CakeType.EditValue); } else { TheSefareshCakeItem.CakeTypeId = 0; }
                    if (lookUpEdit_CakeKhamehType.EditValue != null) { TheSefareshCakeItem.CakeKhamehTypeId = Convert.ToInt32(lookUpEdit_CakeKhamehType.EditValue); } else { TheSefareshCakeItem.CakeKhamehTypeId = 0; }
                    if (lookUpEdit_CakeSponchType.EditValue != null) { TheSefareshCakeItem.CakeSponchTypeId = Convert.ToInt32(lookUpEdit_CakeSponchType.EditValue); } else { TheSefareshCakeItem.CakeSponchTypeId = 0; }
                    if (lookUpEdit_CakeMaghzType.EditValue != null) { TheSefareshCakeItem.CakeMaghzTypeId = Convert.ToInt32(lookUpEdit_CakeMaghzType.EditValue); } else { TheSefareshCakeItem.CakeMaghzTypeId = 0; }


                    if (pictureEdit_CakePicture.Image != null) {
                        MemoryStream ms = new MemoryStream();
                        try {
                            pictureEdit_CakePicture.Image.Save(ms, pictureEdit_CakePicture.Image.RawFormat);
                            TheSefareshCakeItem.CakePicture = ms.ToArray();
                            ms.Close();
                        } catch (Exception ex) {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "لطفا تصویر مناسب انتخاب کنید " + ex.Message);
                            TheSefareshCakeItem.CakePicture = null;
                        }
                    }
                    else {
                        TheSefareshCakeItem.CakePicture = null;
                    }


                    TheSefareshCakeItem.CakePictureTarhType = comboBoxEdit_CakePictureTarhType.SelectedIndex;

                    my_SefareshCake.TheSefareshCakeItem.Add(TheSefareshCakeItem);

                    // A nonzero IsLockUpdate from Update means the save was refused; the conflict
                    // message is shown, nothing is printed and the form still closes.
                    int IsLockUpdate = 0;
                    m_SefareshCakeDA.Update(my_SefareshCake, out IsLockUpdate);
                    if (IsLockUpdate != 0) {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "سفارش کیک مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح سفارش کیک، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    else {
                        // The message shows the id and order number already held by
                        // my_SefareshCake, since an update does not assign new ones.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "شماره ثابت = " + my_SefareshCake.SefareshCakeId + "\nشماره سفارش کیک = " + my_SefareshCake.SefareshCakeNumber + "\nثبت شد");

                        int fewPrint = Convert.ToInt32(spinEdit_FewPrint.Value);
                        if (checkEdit_Print.Checked == true && fewPrint > 0) {
                            // The edit path reads the printer from the "1PrinterName" key with no
                            // fallback, so an empty name is passed on as it is.
                            string printerName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterName");
                            Print_SefareshCake(my_SefareshCake, fewPrint, printerName);
                        }
                    }
                    this.Close();
                }
                else {
                    simpleButton_Taeed.Enabled = true; simpleButton_Taeed.Update();
                }
            }
        }


        /// <summary>
        /// Builds the report data for one order, chooses a layout for this machine and prints it
        /// silently the requested number of times.
        /// </summary>
        private void Print_SefareshCake(MODEL.DATA.SefareshCakeDATA mySefareshCake, int fewPrint, string printerName) {

            // GetGridDtos is called before the layout is chosen, so both layouts are fed the same
            // dataset.
            SefareshCake_DataSet stiSefareshCake_DataSet = GetGridDtos(mySefareshCake);
            String myPcDefaultName = "SefareshCake_RepDefaultName";
            // The chosen layout name is stored per machine under the lowercased host name.
            String repName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), myPcDefaultName);


            // Keeps Stimulsoft's designer from asking to save the report while it is compiled and
            // printed.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            // An empty name or the default-layout label selects the built-in
            // stiReport_sefareshCake; any other name loads a user layout saved under the
            // "SefareshCake" report group.
            if (repName != "" && repName != m_CommonDA.SafeFarsiStr("طرح پیش فرض")) {
                MODEL.DATA.StiUserReportDATA StiUserReport = m_StiUserReportDA.GetByReportName("SefareshCake", repName);
                // A layout name with no stored report shows a message and prints nothing, even
                // though the order has already been saved.
                if (StiUserReport == null) {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                }
                else {
                    // A new StiReport is made for each print so the stored layout does not alter
                    // the form's built-in report.
                    Stimulsoft.Report.StiReport stiReportTabAdl = new Stimulsoft.Report.StiReport();
                    try {
                        // Printer, Compile, RegData, Render and Print run in this order; the data
                        // must be registered under the name the layout's data source uses, or the
                        // report renders empty.
                        stiReportTabAdl.Load(StiUserReport.StiReportFileStream);
                        stiReportTabAdl.ReportName = this.Text + "- سفارش کیک شماره " + mySefareshCake.SefareshCakeNumber;

                        stiReportTabAdl.PrinterSettings.PrinterName = printerName;
                        stiReportTabAdl.Compile();
                        stiReportTabAdl.RegData("جدول اطلاعات سفارش کیک", stiSefareshCake_DataSet);
                        stiReportTabAdl.Render();
                        stiReportTabAdl.Dictionary.Synchronize();
                        // Print(false, copies) sends the job without a print dialog; the copy
                        // count is cast to short.
                        stiReportTabAdl.Print(false, (short)fewPrint);
                    }
                    catch (Exception ee) {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ee.Message);
                        this.Close();
                    }
                }
            }
            else {
                // The built-in report component belongs to the form and is reused, so its printer
                // and registered data are overwritten on each call.
                stiReport_sefareshCake.ReportName = this.Text + "- سفارش کیک شماره " + mySefareshCake.SefareshCakeNumber;
                try {
                    stiReport_sefareshCake.PrinterSettings.PrinterName = printerName;
                    stiReport_sefareshCake.Compile();
                    stiReport_sefareshCake.RegData("جدول اطلاعات سفارش کیک", stiSefareshCake_DataSet);
                    stiReport_sefareshCake.Render();
                    stiReport_sefareshCake.Dictionary.Synchronize();

                    stiReport_sefareshCake.Print(false, (short)fewPrint);
                }
                catch (Exception ee) {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ee.Message);
                    this.Close();
                }
            }
        }
    }
}
