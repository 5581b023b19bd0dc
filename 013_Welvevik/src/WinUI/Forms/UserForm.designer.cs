using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms {

    public partial class UserForm {
        private void simpleButton_TaeedDastresi_Click(object sender, EventArgs e) {
            this.panelControl_LeftTop.Visible = false;
            this.panelControl_LeftDown.Visible = false;

            this.Width -= this.panelControl_LeftTop.Width;
            this.Left += this.panelControl_LeftTop.Width;

            this.simpleButton_TaeenDastresi.Visible = true;

        }

        [System.Reflection.Obfuscation(Exclude = false, Feature = "all", ApplyToMembers = true)]
        private void mySetData() {
            textEdit_UserName.Text = User_Data.UserName;
            textEdit_Pass1.Text = User_Data.UserPassword;
            textEdit_Pass2.Text = User_Data.UserPassword;


            checkEdit_UserMiani.Checked = User_Data.UserMiani;
            checkEdit_IsActive.Checked = User_Data.IsActive;
            checkEdit_FewGuest.Checked = User_Data.FewGuest;
            checkEdit_NoLessInEdit.Checked = User_Data.NoLessInEdit;
            checkEdit_NoDelInEdit.Checked = User_Data.NoDelInEdit;
            checkEdit_Hidden.Checked = User_Data.Hidden;
            checkEdit_InvisiblePricesInTaeedSandogh.Checked = User_Data.InvisiblePricesInTaeedSandogh;
            checkEdit_Supervisor.Checked = User_Data.SuperVisor;
            checkEdit_EditPriceInFori.Checked = User_Data.EditPriceInFori;
            checkEdit_RePrintInFori.Checked = User_Data.RePrintInFori;
            checkEdit_DelFori.Checked = User_Data.DelFori;
            checkEdit_CanDiscountFori.Checked = User_Data.CanDiscountFori;
            checkEdit_CanChargeFori.Checked = User_Data.CanChargeFori;
            checkEdit_EditPriceInFK.Checked = User_Data.EditPriceInFK;
            checkEdit_NotSaleChangeInProductForm.Checked = User_Data.NotSaleChangeInProductForm;
            checkEdit_CanDiscount.Checked = User_Data.CanDiscount;
            checkEdit_CanCharge.Checked = User_Data.CanCharge;
            checkEdit_ViewExist.Checked = User_Data.ViewExist;
            checkEdit_ViewPhiKharid.Checked = User_Data.ViewPhiKharid;
            checkEdit_ChangeRowDiscount.Checked = User_Data.ChangeRowDiscount;
            checkEdit_Lottery.Checked = User_Data.Lottery;
            checkEdit_ModirMianiAllowToUserForm.Checked = User_Data.AllowToUserForm;

            checkEdit_ForoshJustNesieh.Checked = User_Data.ForoshJustNesieh;
            checkEdit_KharidJustNesieh.Checked = User_Data.KharidJustNesieh;

            checkEdit_DontShowPriceInOwnSefaresh.Checked = User_Data.DontShowPriceInOwnSefaresh;
            checkEdit_DontShowPriceInKharidInvoice.Checked = User_Data.DontShowPriceInKharidInvoice;

            spinEdit_DayForEdittingSanad.Value = User_Data.DayForEdittingSanad;
            spinEdit_DayAfterNowSabteSanad.Value = User_Data.DayAfterNowSabteSanad;
            spinEdit_DayBeforeNowSabteSanad.Value = User_Data.DayBeforeNowSabteSanad;
            checkEdit_DontEditOtherAsnad.Checked = User_Data.DontEditOtherAsnad;
            checkEdit_DontDeleteOtherAsnad.Checked = User_Data.DontDeleteOtherAsnad;

            checkEdit_LimitPercentTakhfifKolli.Checked = User_Data.LimitPercentTakhfifKolli;
            textEdit_LimitPercentTakhfifKolliValue.EditValue = User_Data.LimitPercentTakhfifKolliValue;
            textEdit_LimitPercentTakhfifSatriValue.EditValue = User_Data.LimitPercentTakhfifSatriValue;

            checkEdit_MovaghatSpeedInvoice.Checked = User_Data.MovaghatSpeedInvoice;

            checkEdit_CustomerStatus.Checked = User_Data.CustomerStatus;
            checkEdit_UserStatus.Checked = User_Data.UserStatus;
            checkEdit_BankAccountStatus.Checked = User_Data.BankAccountStatus;
            checkEdit_ProductStatus.Checked = User_Data.ProductStatus;
            checkEdit_CustomerMandehInInvoice.Checked = User_Data.CustomerMandehInInvoice;
            checkEdit_ChangeRoomPrice.Checked = User_Data.ChangeRoomPrice;

            List<DevExpress.XtraTreeList.Nodes.TreeListNode> nodeList = treeList_User.GetNodeList();
            PropertyInfo[] propertyInfoArray = User_Data.GetType().GetProperties();

            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode in nodeList) {
                foreach (PropertyInfo propertyInfo in propertyInfoArray) {
                    if (propertyInfo.Name.ToLower() == Convert.ToString(treeListNode.Tag).ToLower()) {
                        treeListNode.Checked = Convert.ToBoolean(propertyInfo.GetValue(User_Data));
                        break;
                    }
                }
            }

            checkEdit_BankToBank.Checked = User_Data.BankToBank;
            checkEdit_SandoghToBank.Checked = User_Data.SandoghToBank;
            checkEdit_BankToSandogh.Checked = User_Data.BankToSandogh;

            checkEdit_GetFromCustomer.Checked = User_Data.GetFromCustomer;
            checkEdit_PayToCustomer.Checked = User_Data.PayToCustomer;
            checkEdit_HavaleCustomer.Checked = User_Data.HavaleCustomer;
            checkEdit_PayTo.Checked = User_Data.PayTo;
            checkEdit_GetFrom.Checked = User_Data.GetFrom;
            checkEdit_Bardasht.Checked = User_Data.Bardasht;
            checkEdit_Sarmayehgozari.Checked = User_Data.Sarmayehgozari;
            checkEdit_ErsalHavaleh.Checked = User_Data.ErsalHavaleh;
            checkEdit_KarmozdBank.Checked = User_Data.KarmozdBank;

            checkEdit_NotAveKharid.Checked = User_Data.NotAveKharid;
            checkEdit_SelectSandogh.Checked = User_Data.SelectSandogh;
            checkEdit_EditSahmeVasetehInForm.Checked = User_Data.EditSahmeVasetehInForm;
            checkEdit_EditSahmeVasetehInInvoice.Checked = User_Data.EditSahmeVasetehInInvoice;

            checkEdit_EstelamPriceF.Checked = User_Data.EstelamPriceF;
            checkEdit_EstelamPriceK.Checked = User_Data.EstelamPriceK;
            checkEdit_EstelamPriceFCustomer.Checked = User_Data.EstelamPriceFCustomer;
            checkEdit_EstelamPriceKCustomer.Checked = User_Data.EstelamPriceKCustomer;

            checkEdit_TakhfifKolli.Checked = User_Data.TakhfifKolli;
            checkEdit_DontShowPriceInForoshInvoice.Checked = User_Data.DontShowPriceInForoshInvoice;
            checkEdit_ForiKamelToNaghes.Checked = User_Data.ForiKamelToNaghes;
            checkEdit_SeeInvoiceMovaggatOfOtherUsers.Checked = User_Data.SeeInvoiceMovaggatOfOtherUsers;
            checkEdit_NoAccessToInvoiceF.Checked = User_Data.NoAccessToInvoiceF;
            
            checkEdit_NoAccessToInvoiceY.Checked = User_Data.NoAccessToInvoiceY;
            checkEdit_NoAccessToInvoiceK.Checked = User_Data.NoAccessToInvoiceK;
            checkEdit_NoAccessToInvoiceX.Checked = User_Data.NoAccessToInvoiceX;
            checkEdit_NoAccessToInvoiceZ.Checked = User_Data.NoAccessToInvoiceZ;
            checkEdit_NoAccessToInvoiceQ.Checked = User_Data.NoAccessToInvoiceQ;

            checkEdit_CanResendAnbargardaniFromAndroid.Checked = User_Data.CanResendAnbargardaniFromAndroid;
            checkEdit_AutomaliCommentForced.Checked = User_Data.AutomaliCommentForced;
            checkEdit_LoadInvoiceFromMarkazMoreThanOne.Checked = User_Data.LoadInvoiceFromMarkazMoreThanOne;
        }

        [System.Reflection.Obfuscation(Exclude = false, Feature = "all", ApplyToMembers = true)]
        private void mySetData(Welvevik.MODEL.DATA.UserDATA _User) {
            User_Data = _User;
            User_Data.UserId = oldUserid;
            User_Data.MyTimeStamp = oldMyTimeStamp;

            User_Data.UserName = textEdit_UserName.Text;
            User_Data.UserPassword = textEdit_Pass1.Text;
            User_Data.UserPassword = textEdit_Pass2.Text;


            checkEdit_UserMiani.Checked = User_Data.UserMiani;
            checkEdit_IsActive.Checked = User_Data.IsActive;
            checkEdit_FewGuest.Checked = User_Data.FewGuest;
            checkEdit_NoLessInEdit.Checked = User_Data.NoLessInEdit;
            checkEdit_NoDelInEdit.Checked = User_Data.NoDelInEdit;
            checkEdit_Hidden.Checked = User_Data.Hidden;
            checkEdit_InvisiblePricesInTaeedSandogh.Checked = User_Data.InvisiblePricesInTaeedSandogh;
            checkEdit_Supervisor.Checked = User_Data.SuperVisor;
            checkEdit_EditPriceInFori.Checked = User_Data.EditPriceInFori;
            checkEdit_RePrintInFori.Checked = User_Data.RePrintInFori;
            checkEdit_DelFori.Checked = User_Data.DelFori;
            checkEdit_CanDiscountFori.Checked = User_Data.CanDiscountFori;
            checkEdit_CanChargeFori.Checked = User_Data.CanChargeFori;
            checkEdit_EditPriceInFK.Checked = User_Data.EditPriceInFK;
            checkEdit_NotSaleChangeInProductForm.Checked = User_Data.NotSaleChangeInProductForm;
            checkEdit_CanDiscount.Checked = User_Data.CanDiscount;
            checkEdit_CanCharge.Checked = User_Data.CanCharge;
            checkEdit_ViewExist.Checked = User_Data.ViewExist;
            checkEdit_ViewPhiKharid.Checked = User_Data.ViewPhiKharid;
            checkEdit_ChangeRowDiscount.Checked = User_Data.ChangeRowDiscount;
            checkEdit_Lottery.Checked = User_Data.Lottery;
            checkEdit_ModirMianiAllowToUserForm.Checked = User_Data.AllowToUserForm;

            checkEdit_ForoshJustNesieh.Checked = User_Data.ForoshJustNesieh;
            checkEdit_KharidJustNesieh.Checked = User_Data.KharidJustNesieh;

            checkEdit_DontShowPriceInOwnSefaresh.Checked = User_Data.DontShowPriceInOwnSefaresh;
            checkEdit_DontShowPriceInKharidInvoice.Checked = User_Data.DontShowPriceInKharidInvoice;

            spinEdit_DayForEdittingSanad.Value = User_Data.DayForEdittingSanad;
            spinEdit_DayAfterNowSabteSanad.Value = User_Data.DayAfterNowSabteSanad;
            spinEdit_DayBeforeNowSabteSanad.Value = User_Data.DayBeforeNowSabteSanad;
            checkEdit_DontEditOtherAsnad.Checked = User_Data.DontEditOtherAsnad;
            checkEdit_DontDeleteOtherAsnad.Checked = User_Data.DontDeleteOtherAsnad;

            checkEdit_LimitPercentTakhfifKolli.Checked = User_Data.LimitPercentTakhfifKolli;
            textEdit_LimitPercentTakhfifKolliValue.EditValue = User_Data.LimitPercentTakhfifKolliValue;
            textEdit_LimitPercentTakhfifSatriValue.EditValue = User_Data.LimitPercentTakhfifSatriValue;

            checkEdit_MovaghatSpeedInvoice.Checked = User_Data.MovaghatSpeedInvoice;

            checkEdit_CustomerStatus.Checked = User_Data.CustomerStatus;
            checkEdit_UserStatus.Checked = User_Data.UserStatus;
            checkEdit_BankAccountStatus.Checked = User_Data.BankAccountStatus;
            checkEdit_ProductStatus.Checked = User_Data.ProductStatus;
            checkEdit_CustomerMandehInInvoice.Checked = User_Data.CustomerMandehInInvoice;
            checkEdit_ChangeRoomPrice.Checked = User_Data.ChangeRoomPrice;

            List<DevExpress.XtraTreeList.Nodes.TreeListNode> nodeList = treeList_User.GetNodeList();
            PropertyInfo[] propertyInfoArray = User_Data.GetType().GetProperties();

            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode in nodeList) {
                foreach (PropertyInfo propertyInfo in propertyInfoArray) {
                    if (propertyInfo.Name.ToLower() == Convert.ToString(treeListNode.Tag).ToLower()) {
                        treeListNode.Checked = Convert.ToBoolean(propertyInfo.GetValue(User_Data));
                        break;
                    }
                }
            }

            checkEdit_BankToBank.Checked = User_Data.BankToBank;
            checkEdit_SandoghToBank.Checked = User_Data.SandoghToBank;
            checkEdit_BankToSandogh.Checked = User_Data.BankToSandogh;

            checkEdit_GetFromCustomer.Checked = User_Data.GetFromCustomer;
            checkEdit_PayToCustomer.Checked = User_Data.PayToCustomer;
            checkEdit_HavaleCustomer.Checked = User_Data.HavaleCustomer;
            checkEdit_PayTo.Checked = User_Data.PayTo;
            checkEdit_GetFrom.Checked = User_Data.GetFrom;
            checkEdit_Bardasht.Checked = User_Data.Bardasht;
            checkEdit_Sarmayehgozari.Checked = User_Data.Sarmayehgozari;
            checkEdit_ErsalHavaleh.Checked = User_Data.ErsalHavaleh;
            checkEdit_KarmozdBank.Checked = User_Data.KarmozdBank;

            checkEdit_NotAveKharid.Checked = User_Data.NotAveKharid;
            checkEdit_SelectSandogh.Checked = User_Data.SelectSandogh;
            checkEdit_EditSahmeVasetehInForm.Checked = User_Data.EditSahmeVasetehInForm;
            checkEdit_EditSahmeVasetehInInvoice.Checked = User_Data.EditSahmeVasetehInInvoice;

            checkEdit_EstelamPriceF.Checked = User_Data.EstelamPriceF;
            checkEdit_EstelamPriceK.Checked = User_Data.EstelamPriceK;
            checkEdit_EstelamPriceFCustomer.Checked = User_Data.EstelamPriceFCustomer;
            checkEdit_EstelamPriceKCustomer.Checked = User_Data.EstelamPriceKCustomer;

            checkEdit_TakhfifKolli.Checked = User_Data.TakhfifKolli;
            checkEdit_DontShowPriceInForoshInvoice.Checked = User_Data.DontShowPriceInForoshInvoice;
            checkEdit_ForiKamelToNaghes.Checked = User_Data.ForiKamelToNaghes;
            checkEdit_SeeInvoiceMovaggatOfOtherUsers.Checked = User_Data.SeeInvoiceMovaggatOfOtherUsers;
            checkEdit_NoAccessToInvoiceF.Checked = User_Data.NoAccessToInvoiceF;

            checkEdit_NoAccessToInvoiceY.Checked = User_Data.NoAccessToInvoiceY;
            checkEdit_NoAccessToInvoiceK.Checked = User_Data.NoAccessToInvoiceK;
            checkEdit_NoAccessToInvoiceX.Checked = User_Data.NoAccessToInvoiceX;
            checkEdit_NoAccessToInvoiceZ.Checked = User_Data.NoAccessToInvoiceZ;
            checkEdit_NoAccessToInvoiceQ.Checked = User_Data.NoAccessToInvoiceQ;

            checkEdit_CanResendAnbargardaniFromAndroid.Checked = User_Data.CanResendAnbargardaniFromAndroid;
            checkEdit_AutomaliCommentForced.Checked = User_Data.AutomaliCommentForced;
            checkEdit_LoadInvoiceFromMarkazMoreThanOne.Checked = User_Data.LoadInvoiceFromMarkazMoreThanOne;
        }

        [System.Reflection.Obfuscation(Exclude = false, Feature = "all", ApplyToMembers = true)]
        private void myGetData() {
            List<DevExpress.XtraTreeList.Nodes.TreeListNode> nodeList = treeList_User.GetNodeList();
            PropertyInfo[] propertyInfoArray = User_Data.GetType().GetProperties();

            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode in nodeList) {
                foreach (PropertyInfo propertyInfo in propertyInfoArray) {
                    if (propertyInfo.Name.ToLower() == Convert.ToString(treeListNode.Tag).ToLower()) {
                        propertyInfo.SetValue(User_Data, treeListNode.Checked);
                        break;
                    }
                }
            }

            User_Data.UserName = SafeFarsiStr(textEdit_UserName.Text);
            User_Data.UserPassword = SafeFarsiStr(textEdit_Pass1.Text);
            User_Data.SuperVisor = checkEdit_Supervisor.Checked;
            User_Data.UserMiani = checkEdit_UserMiani.Checked;
            User_Data.IsActive = checkEdit_IsActive.Checked;
            User_Data.FewGuest = checkEdit_FewGuest.Checked;
            User_Data.NoLessInEdit = checkEdit_NoLessInEdit.Checked;
            User_Data.NoDelInEdit = checkEdit_NoDelInEdit.Checked;
            User_Data.Hidden = checkEdit_Hidden.Checked;
            User_Data.InvisiblePricesInTaeedSandogh = checkEdit_InvisiblePricesInTaeedSandogh.Checked;
            User_Data.EditPriceInFori = checkEdit_EditPriceInFori.Checked;
            User_Data.RePrintInFori = checkEdit_RePrintInFori.Checked;
            User_Data.DelFori = checkEdit_DelFori.Checked;
            User_Data.CanDiscountFori = checkEdit_CanDiscountFori.Checked;
            User_Data.CanChargeFori = checkEdit_CanChargeFori.Checked;
            User_Data.EditPriceInFK = checkEdit_EditPriceInFK.Checked;
            User_Data.NotSaleChangeInProductForm = checkEdit_NotSaleChangeInProductForm.Checked;
            User_Data.CanDiscount = checkEdit_CanDiscount.Checked;
            User_Data.CanCharge = checkEdit_CanCharge.Checked;
            User_Data.MovaghatSpeedInvoice = checkEdit_MovaghatSpeedInvoice.Checked;
            User_Data.ViewExist = checkEdit_ViewExist.Checked;
            User_Data.ViewPhiKharid = checkEdit_ViewPhiKharid.Checked;
            User_Data.ChangeRowDiscount = checkEdit_ChangeRowDiscount.Checked;
            User_Data.Lottery = checkEdit_Lottery.Checked;
            User_Data.AllowToUserForm = checkEdit_ModirMianiAllowToUserForm.Checked;

            User_Data.ForoshJustNesieh = checkEdit_ForoshJustNesieh.Checked;
            User_Data.KharidJustNesieh = checkEdit_KharidJustNesieh.Checked;

            User_Data.DontShowPriceInOwnSefaresh = checkEdit_DontShowPriceInOwnSefaresh.Checked;
            User_Data.DontShowPriceInKharidInvoice = checkEdit_DontShowPriceInKharidInvoice.Checked;

            User_Data.DayForEdittingSanad = Convert.ToInt32(spinEdit_DayForEdittingSanad.Value);
            User_Data.DayAfterNowSabteSanad = Convert.ToInt32(spinEdit_DayAfterNowSabteSanad.Value);
            User_Data.DayBeforeNowSabteSanad = Convert.ToInt32(spinEdit_DayBeforeNowSabteSanad.Value);
            User_Data.DontEditOtherAsnad = checkEdit_DontEditOtherAsnad.Checked;
            User_Data.DontDeleteOtherAsnad = checkEdit_DontDeleteOtherAsnad.Checked;

            User_Data.LimitPercentTakhfifKolli = checkEdit_LimitPercentTakhfifKolli.Checked;
            User_Data.LimitPercentTakhfifKolliValue = Convert.ToDecimal(textEdit_LimitPercentTakhfifKolliValue.EditValue);
            User_Data.LimitPercentTakhfifSatriValue = Convert.ToDecimal(textEdit_LimitPercentTakhfifSatriValue.EditValue);

            User_Data.CustomerStatus = checkEdit_CustomerStatus.Checked;
            User_Data.UserStatus = checkEdit_UserStatus.Checked;
            User_Data.BankAccountStatus = checkEdit_BankAccountStatus.Checked;
            User_Data.ProductStatus = checkEdit_ProductStatus.Checked;
            User_Data.CustomerMandehInInvoice = checkEdit_CustomerMandehInInvoice.Checked;
            User_Data.ChangeRoomPrice = checkEdit_ChangeRoomPrice.Checked;

            User_Data.BankToBank = checkEdit_BankToBank.Checked;
            User_Data.SandoghToBank = checkEdit_SandoghToBank.Checked;
            User_Data.BankToSandogh = checkEdit_BankToSandogh.Checked;

            User_Data.GetFromCustomer = checkEdit_GetFromCustomer.Checked;
            User_Data.PayToCustomer = checkEdit_PayToCustomer.Checked;
            User_Data.HavaleCustomer = checkEdit_HavaleCustomer.Checked;
            User_Data.PayTo = checkEdit_PayTo.Checked;
            User_Data.GetFrom = checkEdit_GetFrom.Checked;
            User_Data.Bardasht = checkEdit_Bardasht.Checked;
            User_Data.Sarmayehgozari = checkEdit_Sarmayehgozari.Checked;
            User_Data.ErsalHavaleh = checkEdit_ErsalHavaleh.Checked;
            User_Data.KarmozdBank = checkEdit_KarmozdBank.Checked;

            User_Data.NotAveKharid = checkEdit_NotAveKharid.Checked;
            User_Data.SelectSandogh = checkEdit_SelectSandogh.Checked;
            if (lookUpEdit_Sandogh.EditValue != null) {
                User_Data.SandoghSarfaslCode = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Sandogh.EditValue)).SarfaslCode;
            }
            User_Data.EditSahmeVasetehInForm = checkEdit_EditSahmeVasetehInForm.Checked;
            User_Data.EditSahmeVasetehInInvoice = checkEdit_EditSahmeVasetehInInvoice.Checked;

            User_Data.EstelamPriceF = checkEdit_EstelamPriceF.Checked;
            User_Data.EstelamPriceK = checkEdit_EstelamPriceK.Checked;
            User_Data.EstelamPriceFCustomer = checkEdit_EstelamPriceFCustomer.Checked;
            User_Data.EstelamPriceKCustomer = checkEdit_EstelamPriceKCustomer.Checked;

            User_Data.TakhfifKolli = checkEdit_TakhfifKolli.Checked;
            User_Data.DontShowPriceInForoshInvoice = checkEdit_DontShowPriceInForoshInvoice.Checked;
            User_Data.ForiKamelToNaghes = checkEdit_ForiKamelToNaghes.Checked;
            User_Data.SeeInvoiceMovaggatOfOtherUsers = checkEdit_SeeInvoiceMovaggatOfOtherUsers.Checked;
            User_Data.ForiDefaultAnbarId = Convert.ToInt32(lookUpEdit_ForiDefaultAnbarId.EditValue);
            User_Data.NoAccessToInvoiceF = checkEdit_NoAccessToInvoiceF.Checked;

            User_Data.NoAccessToInvoiceY = checkEdit_NoAccessToInvoiceY.Checked;
            User_Data.NoAccessToInvoiceK = checkEdit_NoAccessToInvoiceK.Checked;
            User_Data.NoAccessToInvoiceX = checkEdit_NoAccessToInvoiceX.Checked;
            User_Data.NoAccessToInvoiceZ = checkEdit_NoAccessToInvoiceZ.Checked;
            User_Data.NoAccessToInvoiceQ = checkEdit_NoAccessToInvoiceQ.Checked;

            User_Data.CanResendAnbargardaniFromAndroid = checkEdit_CanResendAnbargardaniFromAndroid.Checked;
            User_Data.AutomaliCommentForced = checkEdit_AutomaliCommentForced.Checked;
            User_Data.LoadInvoiceFromMarkazMoreThanOne = checkEdit_LoadInvoiceFromMarkazMoreThanOne.Checked;
        }
        private void UserForm_KeyDown(object sender, KeyEventArgs e) {
            if (e.Control && e.Alt && e.KeyCode == Keys.L) {
                checkEdit_Hidden.Visible = !checkEdit_Hidden.Visible;
            }
        }

        private void simpleButton_AccessToAllNode_Click(object sender, EventArgs e) {
            treeList_User.CheckAll();
        }

        private void simpleButton_Nothing_Click(object sender, EventArgs e) {
            treeList_User.UncheckAll();
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) {
            if (e.Page.Name == "xtraTabPage_SatheDastresi") {
                this.simpleButton_AccessToAllNode.Visible = true;
                this.simpleButton_Nothing.Visible = true;
            } else {
                this.simpleButton_AccessToAllNode.Visible = false;
                this.simpleButton_Nothing.Visible = false;
            }
        }

        private void checkEdit_ShowRamz_CheckedChanged(object sender, EventArgs e) {
            if (checkEdit_ShowRamz.Checked) {
                textEdit_Pass1.Properties.PasswordChar = '\0';
                textEdit_Pass2.Properties.PasswordChar = '\0';
            } else {
                textEdit_Pass1.Properties.PasswordChar = Convert.ToChar("*");
                textEdit_Pass2.Properties.PasswordChar = Convert.ToChar("*");
            }
        }

        private void lookUpEdit_RestoreSettingFromUser_EditValueChanged(object sender, EventArgs e) {
            if (!firstRun && lookUpEdit_RestoreSettingFromUser.EditValue != null)
                if (DevExpress.XtraEditors.XtraMessageBox.Show("آیا از تغییر تنظیمات مطمئن می باشید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes) {
                    int TmpUserId = Convert.ToInt32(lookUpEdit_RestoreSettingFromUser.EditValue);
                    mySetData(m_UserDA.GetById(TmpUserId));
                }
        }

        private void checkEdit_UserMiani_CheckedChanged(object sender, EventArgs e) {
            this.checkEdit_ModirMianiAllowToUserForm.Visible = this.checkEdit_UserMiani.Checked;
        }

        private void lookUpEdit_Sandogh_EditValueChanged(object sender, EventArgs e) {
            if (lookUpEdit_Sandogh.EditValue != null) {
                User_Data.SandoghSarfaslCode = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Sandogh.EditValue)).SarfaslCode;
                var s = m_SarfaslDA.GetSarfaslByCode(User_Data.SandoghSarfaslCode);
                lookUpEdit_Sandogh.EditValue = s.SarfaslId;
            }
        }

        private void lookUpEdit_Sandogh_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e) {
            var edit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (edit != null) {
                edit.Properties.PopulateColumns();
                if (edit.Properties.Columns.Count > 0) {
                    edit.Properties.Columns["SarfaslId"].Visible = false;
                    edit.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";
                    edit.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";
                }
            }
        }

        private void lookUpEdit_RestoreSettingFromUser_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e) {
            var edit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (edit != null) {
                edit.Properties.PopulateColumns();
                if (edit.Properties.Columns.Count > 0) {
                    edit.Properties.Columns["UserId"].Visible = false;
                    edit.Properties.Columns["UserName"].Caption = "نام کاربر";
                }
            }
        }

        private void treeList_User_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e) {

        }

        private void lookUpEdit_ForiDefaultAnbarId_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e) {
            var edit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (edit != null) {
                edit.Properties.PopulateColumns();
                if (edit.Properties.Columns.Count > 0) {
                    edit.Properties.Columns["AnbarId"].Visible = false;
                    edit.Properties.Columns["AnbarAddress"].Visible = false;
                    edit.Properties.Columns["Description"].Visible = false;
                    edit.Properties.Columns["AnbarName"].Caption = "نام انبار";
                }
            }
        }

        private void checkEdit_SeeInvoiceMovaggatOfOtherUsers_CheckedChanged(object sender, EventArgs e) {

        }

        private void checkEdit_DontShowPriceInOwnSefaresh_CheckedChanged(object sender, EventArgs e) {

        }

        private void checkEdit6_CheckedChanged(object sender, EventArgs e) {

        }

        private void textEdit_LimitPercentTakhfifKolliValue_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                if (Convert.ToDecimal(textEdit_LimitPercentTakhfifKolliValue.EditValue) > 100) {
                    textEdit_LimitPercentTakhfifKolliValue.EditValue = 100;
                }

            } catch (Exception) {
                e.Cancel = true;
            }
        }
    }
}
