/*
 * Event handlers for the scale settings page. Each one copies an editor's value into the shared
 * ScaleUSercontrolForm_DATA object and saves it under a named key. Keys go through
 * m_SoftwareSettingDA by name alone, or through m_MyPcDefaultDA together with this machine's
 * lower-cased, trimmed host name. The vendor "UseTajmiOf…" check boxes enable their dependent
 * editors and, when turned off, clear them. Setting Checked or EditValue from code raises those
 * editors' own handlers, so one change can cascade into several saves. The payment-type radio
 * groups fill POS account lookups from m_BankAccountsDA and fall back to index 0 when no account
 * is found.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System;
using System.Data;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.UsControl
{
    public partial class Scale_USControl : myBaseUserControl
    {
        #region *Methods*

        #region "=== General ==="

        private void textEdit_ShopnameText_TextChanged(object sender, EventArgs e)
        {
           
        }

        private void checkEdit_DifPriceWithDIGI_CheckedChanged(object sender, EventArgs e)
        {
            // The in-memory flag is set before saving, so code that reads
            // ScaleUSercontrolForm_DATA sees the new value even before the saved copy is read
            // back.
            ScaleUSercontrolForm_DATA.DifPriceWithDIGI = this.checkEdit_DifPriceWithDIGI.Checked;
            m_SoftwareSettingDA.UpdateBool("DifPriceWithDIGI", ScaleUSercontrolForm_DATA.DifPriceWithDIGI);

        }

        private void checkEdit_SetPriceFromDigiScale_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the handler above: the shared data object is updated first, then the
            // value is saved under a key of the same name.
            ScaleUSercontrolForm_DATA.SetPriceFromDigiScale = this.checkEdit_SetPriceFromDigiScale.Checked;
            m_SoftwareSettingDA.UpdateBool("SetPriceFromDigiScale", ScaleUSercontrolForm_DATA.SetPriceFromDigiScale);
        }

        
        
        /// <summary>
        /// The button's own caption holds the state: a caption starting with "Stop" means the
        /// service is treated as running and this click stops it, and "Start" means the opposite.
        /// Each branch needs an empty string back from the start or stop call before it asks for
        /// the status. After a stop, "Running" means the stop did not take, so the caption stays
        /// "Stop Service". If the call returns text, or the status is anything else, the caption is
        /// left as it was.
        /// </summary>
        private void simpleButton_MizanNetService_Click(object sender, EventArgs e)
        {
            if (this.simpleButton_MizanNetService.Text.StartsWith("Stop") == true)
            {
                // 1000 is passed through as the wait value for both the stop call and the status
                // query below; its unit is set inside CommonDA.
                string msg = MODEL.DA.CommonDA.StopService(_MyMizanNetServiceName, 1000);
                if (msg == "")
                {
                    string status = "";
                    status = MODEL.DA.CommonDA.ServiceStatus(_MyMizanNetServiceName, 1000);
                    if ( status == "Running")
                    {
                        this.simpleButton_MizanNetService.Text = "Stop Service";
                        return;
                    }
                    else 
                    {
                        if (status == "Stopped")
                        {
                            this.simpleButton_MizanNetService.Text = "Start Service";
                            return;
                        }
                    }
                }
            }
            else
            {
                if (this.simpleButton_MizanNetService.Text.StartsWith("Start") == true)
                {
                    // The third argument, true, is passed only on the start path.
                    string msg = MODEL.DA.CommonDA.StartService(_MyMizanNetServiceName, 1000, true);
                    if (msg == "")
                    {
                        string status = "";
                        
                        status = MODEL.DA.CommonDA.ServiceStatus(_MyMizanNetServiceName, 1000);
                        if (status == "Running")
                        {
                            this.simpleButton_MizanNetService.Text = "Stop Service";
                            return;
                        }
                        else
                        {
                            if (status == "Stopped")
                            {
                                this.simpleButton_MizanNetService.Text = "Start Service";
                                return;
                            }
                        }
                    }
                }
            }
        }

        

        /// <summary>
        /// Each dependent editor is enabled only when both UseDijiBarcode and UseTajmiOfDIBAL are
        /// checked. With barcode off and this box on, the editors are disabled but keep their
        /// checked state, because only this box's own state clears them below.
        /// </summary>
        private void checkEdit_UseTajmiOfDIBAL_CheckedChanged(object sender, EventArgs e)
        {
            this.textEdit_DIBALJamFlagCode.Enabled = (this.checkEdit_UseDijiBarcode.Checked) && (this.checkEdit_UseTajmiOfDIBAL.Checked);
            this.textEdit_SQLinstance.Enabled = (this.checkEdit_UseDijiBarcode.Checked) && (this.checkEdit_UseTajmiOfDIBAL.Checked);
            this.checkEdit_AutoSabtSpeedInvoiceInDibal.Enabled = (this.checkEdit_UseDijiBarcode.Checked) && (this.checkEdit_UseTajmiOfDIBAL.Checked);
            this.checkEdit_DifPriceWithDibal.Enabled = (this.checkEdit_UseDijiBarcode.Checked) && (this.checkEdit_UseTajmiOfDIBAL.Checked);
            this.checkEdit_SetPriceFromDibalScale.Enabled = (this.checkEdit_UseDijiBarcode.Checked) && (this.checkEdit_UseTajmiOfDIBAL.Checked);
            this.panelControl_DIBALResidIndexSetting.Enabled = (this.checkEdit_UseDijiBarcode.Checked) && (this.checkEdit_UseTajmiOfDIBAL.Checked);
            this.checkEdit_UseDibaService.Enabled = (this.checkEdit_UseDijiBarcode.Checked) && (this.checkEdit_UseTajmiOfDIBAL.Checked);
            // This box needs a third condition, UseDibaService. Its enabled state is worked out
            // before UseDibaService may be cleared below, but once this box is off the expression
            // is false either way.
            this.checkEdit_ActiveRepeatEndBarcodeOfDibaService.Enabled = (this.checkEdit_UseDijiBarcode.Checked) && (this.checkEdit_UseTajmiOfDIBAL.Checked) && (this.checkEdit_UseDibaService.Checked);
            
            
          
            // Clearing these boxes from code fires each of their CheckedChanged handlers, so every
            // dependent setting is saved as false before UseTajmiOfDIBAL itself is saved.
            if (this.checkEdit_UseTajmiOfDIBAL.Checked == false)
            {
                this.checkEdit_AutoSabtSpeedInvoiceInDibal.Checked = false;
                this.checkEdit_DifPriceWithDibal.Checked = false;
                this.checkEdit_SetPriceFromDibalScale.Checked = false;
                this.checkEdit_UseDibaService.Checked = false;
            }

            ScaleUSercontrolForm_DATA.UseTajmiOfDIBAL = this.checkEdit_UseTajmiOfDIBAL.Checked;
            m_SoftwareSettingDA.UpdateBool("UseTajmiOfDIBAL", ScaleUSercontrolForm_DATA.UseTajmiOfDIBAL);
        }

        private void textEdit_DIBALJamFlagCode_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToString turns a null EditValue into an empty string, so the saved code is
            // never null. The Validating handler's padding changes the text again, so this can run
            // a second time with the padded value.
            ScaleUSercontrolForm_DATA.DIBALJamFlagCode = Convert.ToString(this.textEdit_DIBALJamFlagCode.EditValue);
            m_SoftwareSettingDA.UpdateString("DIBALJamFlagCode", ScaleUSercontrolForm_DATA.DIBALJamFlagCode);
        }

        private void textEdit_SQLinstance_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Called both on a user click and when UseTajmiOfDIBAL or AutoSabtSpeedInvoiceInDibal
        /// clears this box from code, so the saved value always follows the box.
        /// </summary>
        private void checkEdit_DifPriceWithDibal_CheckedChanged(object sender, EventArgs e)
        {
            ScaleUSercontrolForm_DATA.DifPriceWithDibal = this.checkEdit_DifPriceWithDibal.Checked;
            m_SoftwareSettingDA.UpdateBool("DifPriceWithDibal", ScaleUSercontrolForm_DATA.DifPriceWithDibal);


        }

        private void checkEdit_SetPriceFromDibalScale_CheckedChanged(object sender, EventArgs e)
        {
            ScaleUSercontrolForm_DATA.SetPriceFromDibalScale = this.checkEdit_SetPriceFromDibalScale.Checked;
            m_SoftwareSettingDA.UpdateBool("SetPriceFromDibalScale", ScaleUSercontrolForm_DATA.SetPriceFromDibalScale);
        }

        /// <summary>
        /// Same rule as the DIBAL handler: the LSG editors need both UseDijiBarcode and
        /// UseTajmiOfLSG checked to be enabled.
        /// </summary>
        private void checkEdit_UseTajmiOfLSG_CheckedChanged(object sender, EventArgs e)
        {
            this.textEdit_LSGJamFlagCode.Enabled = (this.checkEdit_UseDijiBarcode.Checked) && (this.checkEdit_UseTajmiOfLSG.Checked);
            this.checkEdit_DifPriceWithLSG.Enabled = (this.checkEdit_UseDijiBarcode.Checked) && (this.checkEdit_UseTajmiOfLSG.Checked);
            this.checkEdit_SetPriceFromLSGScale.Enabled = (this.checkEdit_UseDijiBarcode.Checked) && (this.checkEdit_UseTajmiOfLSG.Checked);
            // Each cleared box saves its own false value through its handler before UseTajmiOfLSG
            // is saved.
            if (this.checkEdit_UseTajmiOfLSG.Checked == false)
            {
                this.checkEdit_DifPriceWithLSG.Checked = false;
                this.checkEdit_SetPriceFromLSGScale.Checked = false;
            }

            ScaleUSercontrolForm_DATA.UseTajmiOfLSG = this.checkEdit_UseTajmiOfLSG.Checked;
            m_SoftwareSettingDA.UpdateBool("UseTajmiOfLSG", ScaleUSercontrolForm_DATA.UseTajmiOfLSG);

        }

        private void textEdit_LSGJamFlagCode_EditValueChanged(object sender, EventArgs e)
        {
            ScaleUSercontrolForm_DATA.LSGJamFlagCode = Convert.ToString(this.textEdit_LSGJamFlagCode.EditValue);
            m_SoftwareSettingDA.UpdateString("LSGJamFlagCode", ScaleUSercontrolForm_DATA.LSGJamFlagCode);
        }

        private void checkEdit_DifPriceWithLSG_CheckedChanged(object sender, EventArgs e)
        {
            ScaleUSercontrolForm_DATA.DifPriceWithLSG = this.checkEdit_DifPriceWithLSG.Checked;
            m_SoftwareSettingDA.UpdateBool("DifPriceWithLSG", ScaleUSercontrolForm_DATA.DifPriceWithLSG);
        }

        private void checkEdit_SetPriceFromLSGScale_CheckedChanged(object sender, EventArgs e)
        {
            ScaleUSercontrolForm_DATA.SetPriceFromLSGScale = this.checkEdit_SetPriceFromLSGScale.Checked;
            m_SoftwareSettingDA.UpdateBool("SetPriceFromLSGScale", ScaleUSercontrolForm_DATA.SetPriceFromLSGScale);

        }

        /// <summary>
        /// Opens the LSG product update form as a modal dialog, so this page stays blocked until
        /// that form closes.
        /// </summary>
        private void simpleButton_ProductUpdateForLSG_Click(object sender, EventArgs e)
        {
            new ProductUpdateForLSGForm().ShowDialog();
        }

        /// <summary>
        /// Enables the Radin price boxes, the repeated-invoice box and the two store-id buttons
        /// under the same two-box rule. Clearing them when Radin is off saves each one through its
        /// own handler.
        /// </summary>
        private void checkEdit_UseTajmiOfRadin_CheckedChanged(object sender, EventArgs e)
        {
           
            this.checkEdit_DifPriceWithRadin.Enabled = (this.checkEdit_UseDijiBarcode.Checked) && (this.checkEdit_UseTajmiOfRadin.Checked);
            this.checkEdit_SetPriceFromRadinScale.Enabled = (this.checkEdit_UseDijiBarcode.Checked) && (this.checkEdit_UseTajmiOfRadin.Checked);
            this.checkEdit_DontAllowRepeatedRadinInvoice.Enabled = (this.checkEdit_UseDijiBarcode.Checked) && (this.checkEdit_UseTajmiOfRadin.Checked);
            this.simpleButton_RADINWazniProduct_AnbarIdMotefareghe.Enabled = (this.checkEdit_UseDijiBarcode.Checked) && (this.checkEdit_UseTajmiOfRadin.Checked);
            this.simpleButton_RADINTedadiProduct_AnbarIdMotefareghe.Enabled = (this.checkEdit_UseDijiBarcode.Checked) && (this.checkEdit_UseTajmiOfRadin.Checked);

            if (this.checkEdit_UseTajmiOfRadin.Checked == false)
            {
                checkEdit_DifPriceWithRadin.Checked = false;
                checkEdit_SetPriceFromRadinScale.Checked = false;
                this.checkEdit_DontAllowRepeatedRadinInvoice.Checked = false;
            }

            // Unlike the other vendor switches, this one saves the checkbox state directly and
            // leaves ScaleUSercontrolForm_DATA unchanged.
            m_SoftwareSettingDA.UpdateBool("UseTajmiOfRadin", checkEdit_UseTajmiOfRadin.Checked);

        }

        private void checkEdit_DifPriceWithRadin_CheckedChanged(object sender, EventArgs e)
        {
            ScaleUSercontrolForm_DATA.DifPriceWithRadin = this.checkEdit_DifPriceWithRadin.Checked;
            m_SoftwareSettingDA.UpdateBool("DifPriceWithRadin", ScaleUSercontrolForm_DATA.DifPriceWithRadin);
        }

        private void checkEdit_SetPriceFromRadinScale_CheckedChanged(object sender, EventArgs e)
        {
            ScaleUSercontrolForm_DATA.SetPriceFromRadinScale = this.checkEdit_SetPriceFromRadinScale.Checked;
            m_SoftwareSettingDA.UpdateBool("SetPriceFromRadinScale", ScaleUSercontrolForm_DATA.SetPriceFromRadinScale);
        }

        /// <summary>
        /// When the editor loses focus, its text is padded to at least two characters: empty
        /// becomes "00", "7" becomes "07", and "123" is left as is. Validation is never cancelled.
        /// </summary>
        private void textEdit_Vazn_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.textEdit_Vazn.Text.Length == 0)
                this.textEdit_Vazn.Text = "00";
            else if (this.textEdit_Vazn.Text.Length == 1)
                this.textEdit_Vazn.Text = "0" + this.textEdit_Vazn.Text;
        }

        /// <summary>
        /// Same two-character padding as the weight field: "" becomes "00" and "4" becomes "04".
        /// </summary>
        private void textEdit_Few_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.textEdit_Few.Text.Length == 0)
                this.textEdit_Few.Text = "00";
            else if (this.textEdit_Few.Text.Length == 1)
                this.textEdit_Few.Text = "0" + this.textEdit_Few.Text;
        }

        /// <summary>
        /// The padding changes Text, which raises EditValueChanged, so a typed "5" is saved as "5"
        /// and then again as "05" when the field loses focus.
        /// </summary>
        private void textEdit_DIBALJamFlagCode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.textEdit_DIBALJamFlagCode.Text.Length == 0)
                this.textEdit_DIBALJamFlagCode.Text = "00";
            else if (this.textEdit_DIBALJamFlagCode.Text.Length == 1)
                this.textEdit_DIBALJamFlagCode.Text = "0" + this.textEdit_DIBALJamFlagCode.Text;
        }

        private void textEdit_DIBALJamFlagCode_TextChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Same two-character padding for the LSG code; the padded value reaches storage through
        /// the EditValueChanged handler.
        /// </summary>
        private void textEdit_LSGJamFlagCode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.textEdit_LSGJamFlagCode.Text.Length == 0)
                this.textEdit_LSGJamFlagCode.Text = "00";
            else if (this.textEdit_LSGJamFlagCode.Text.Length == 1)
                this.textEdit_LSGJamFlagCode.Text = "0" + this.textEdit_LSGJamFlagCode.Text;
        }

        private void textEdit_LSGJamFlagCode_TextChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Lets through only '.', characters that Char.IsNumber accepts (this includes non-Latin
        /// digits) and backspace. Any other key is swallowed by marking the event handled.
        /// </summary>
        private void textEdit_Vazn_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
           if ((e.KeyChar != '.') && !(Char.IsNumber(e.KeyChar)) && (e.KeyChar != 8)) //8 = Backspace
           {
               e.Handled = true;
           }

        }

        private void textEdit_Few_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            
            // Same key filter as the weight field: any other key is swallowed before it reaches
            // the text.
            if ((e.KeyChar != '.') && !(Char.IsNumber(e.KeyChar)) && (e.KeyChar != 8)) //8 = Backspace
            {
                e.Handled = true;
            }
        }

        private void textEdit_DIBALJamFlagCode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Same filter applied to the DIBAL code; pasted text does not pass through KeyPress.
            if ((e.KeyChar != '.') && !(Char.IsNumber(e.KeyChar)) && (e.KeyChar != 8)) //8 = Backspace
            {
                e.Handled = true;
            }
        }

        private void textEdit_LSGJamFlagCode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Same filter applied to the LSG code.
            if ((e.KeyChar != '.') && !(Char.IsNumber(e.KeyChar)) && (e.KeyChar != 8)) //8 = Backspace
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs on every change of the shop name, not only when the field is left. Each time, it
        /// saves the setting and also inserts a shop-name record.
        /// </summary>
        private void textEdit_ShopnameText_EditValueChanged(object sender, EventArgs e)
        {
            ScaleUSercontrolForm_DATA.ShopnameText = Convert.ToString(this.textEdit_ShopnameText.EditValue);
            m_SoftwareSettingDA.UpdateString("ShopnameText", ScaleUSercontrolForm_DATA.ShopnameText);

            // The record always uses store code "0" and takes the font size that is currently in
            // ScaleUSercontrolForm_DATA, so the font size must already be set there.
            MizanNetShopnameDATA m_MizanNetShopnameDATA = new MizanNetShopnameDATA();
            m_MizanNetShopnameDATA.StoreCode = "0";
            m_MizanNetShopnameDATA.ShopnameText = ScaleUSercontrolForm_DATA.ShopnameText;
            m_MizanNetShopnameDATA.ShopnameFSize = ScaleUSercontrolForm_DATA.ShopnameFSize;

            MizanNetShopnameDA m_MizanNetShopnameDA = new MizanNetShopnameDA();
            m_MizanNetShopnameDA.InsertToMizanNetShopname(m_MizanNetShopnameDATA);

        }

        private void textEdit_SQLinstance_EditValueChanged(object sender, EventArgs e)
        {
            // A null edit value is stored as an empty string by Convert.ToString.
            ScaleUSercontrolForm_DATA.DIBALSQLinstance = Convert.ToString(this.textEdit_SQLinstance.EditValue);
            m_SoftwareSettingDA.UpdateString("DIBALSQLinstance", ScaleUSercontrolForm_DATA.DIBALSQLinstance);
        }

        /// <summary>
        /// Saved per machine: the host name is lower-cased and trimmed so the key is the same
        /// however the name is cased.
        /// </summary>
        private void checkEdit_AutoSabtSpeedInvoiceInDibal_CheckedChanged(object sender, EventArgs e)
        {
            ScaleUSercontrolForm_DATA.AutoSabtSpeedInvoiceInDibal = this.checkEdit_AutoSabtSpeedInvoiceInDibal.Checked;
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "AutoSabtSpeedInvoiceInDibal", ScaleUSercontrolForm_DATA.AutoSabtSpeedInvoiceInDibal);


            // The payment-type group is shown only while automatic saving is on.
            this.groupControl_AutoSabtSpeedInvoiceInDibalTasviyehType.Visible = this.checkEdit_AutoSabtSpeedInvoiceInDibal.Checked;

            // Automatic saving and the DIBAL price-difference option are kept apart: checking this
            // clears the price box (its handler saves false) and hides it. Unchecking only shows
            // it again and leaves it unchecked.
            if (this.checkEdit_AutoSabtSpeedInvoiceInDibal.Checked == true)
            {
                this.checkEdit_DifPriceWithDibal.Checked = false;
                this.checkEdit_DifPriceWithDibal.Visible = false;
            }
            else
            {
                this.checkEdit_DifPriceWithDibal.Visible = true;
            }


        }

        /// <summary>
        /// Same as the DIBAL version, with its own machine-scoped key and the DIGI price-difference
        /// box.
        /// </summary>
        private void checkEdit_AutoSabtSpeedInvoiceInDiji_CheckedChanged(object sender, EventArgs e)
        {
            ScaleUSercontrolForm_DATA.AutoSabtSpeedInvoiceInDiji = this.checkEdit_AutoSabtSpeedInvoiceInDiji.Checked;
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "AutoSabtSpeedInvoiceInDiji", ScaleUSercontrolForm_DATA.AutoSabtSpeedInvoiceInDiji);

            this.groupControl_AutoSabtSpeedInvoiceInDijiTasviyehType.Visible = this.checkEdit_AutoSabtSpeedInvoiceInDiji.Checked;

            // Checking this clears DifPriceWithDIGI, which saves false through its own handler,
            // and hides it so it can't be checked again.
            if (this.checkEdit_AutoSabtSpeedInvoiceInDiji.Checked == true)
            {
                this.checkEdit_DifPriceWithDIGI.Checked = false;
                this.checkEdit_DifPriceWithDIGI.Visible = false;
            }
            else
            {
                this.checkEdit_DifPriceWithDIGI.Visible = true;
            }
        }

        /// <summary>
        /// Convert.ToInt32 gives 0 for a null edit value and rounds a decimal to even, so 2.5 is
        /// saved as 2 and 3.5 as 4.
        /// </summary>
        private void spinEdit_DIBALRecieptNOStartIndex_EditValueChanged(object sender, EventArgs e)
        {
            int St = Convert.ToInt32(this.spinEdit_DIBALRecieptNOStartIndex.EditValue);
            m_SoftwareSettingDA.UpdateId("DIBALRecieptNOStartIndex", St);
        }

        /// <summary>
        /// Saves the length paired with the start index above, using the same conversion.
        /// </summary>
        private void spinEdit_DIBALRecieptNOLength_EditValueChanged(object sender, EventArgs e)
        {
            int Lgt = Convert.ToInt32(this.spinEdit_DIBALRecieptNOLength.EditValue);
            m_SoftwareSettingDA.UpdateId("DIBALRecieptNOLength", Lgt);
        }

        /// <summary>
        /// Same integer conversion and save, for the scale-number start index.
        /// </summary>
        private void spinEdit_DIBALScaleNOStartIndex_EditValueChanged(object sender, EventArgs e)
        {
            int St = Convert.ToInt32(this.spinEdit_DIBALScaleNOStartIndex.EditValue);
            m_SoftwareSettingDA.UpdateId("DIBALScaleNOStartIndex", St);
        }

        /// <summary>
        /// Saves the scale-number length. The local is named like the start index but holds the
        /// length value.
        /// </summary>
        private void spinEdit_DIBALScaleNOLength_EditValueChanged(object sender, EventArgs e)
        {
            int St = Convert.ToInt32(this.spinEdit_DIBALScaleNOLength.EditValue);
            m_SoftwareSettingDA.UpdateId("DIBALScaleNOLength", St);
        }

        private void checkEdit_UseDibalPosScale_CheckedChanged(object sender, EventArgs e)
        {
            // The box's own enabled state is tied to UseDijiBarcode each time it changes. The
            // saved value is per machine and follows the box whatever its enabled state.
            this.checkEdit_UseDibalPosScale.Enabled = this.checkEdit_UseDijiBarcode.Checked;
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "UseDibalPosScale", this.checkEdit_UseDibalPosScale.Checked);

        }

        

        private void radioGroup_AutoSabtSpeedInvoiceInDibalTasviyehType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected index is saved before the switch runs, so a rejected choice of 1 is
            // first saved as 1. The reset to 0 below then re-enters this handler and saves 0 over
            // it.
            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "AutoSabtSpeedInvoiceInDibalTasviyehType", this.radioGroup_AutoSabtSpeedInvoiceInDibalTasviyehType.SelectedIndex);
            switch (this.radioGroup_AutoSabtSpeedInvoiceInDibalTasviyehType.SelectedIndex)
            {
                case 0:
                    this.lookUpEdit_AutoSabtSpeedInvoiceInDibalPos.Visible = false;
                    break;
                case 1:
                    this.lookUpEdit_AutoSabtSpeedInvoiceInDibalPos.Visible = true;
                    // Index 1 needs a POS account. The lookup is refilled from the database each
                    // time this option is chosen.
                    DataSet dSPos = new DataSet();
                    
                    string PcName = System.Net.Dns.GetHostName().Trim().ToLower();
                    // The filter is built as text. Single quotes in the host name are doubled so
                    // it stays inside the quoted literal.
                    dSPos = m_BankAccountsDA.FindAllPosBankInForoshFori(" where  (dbo.BankAccounts.CustomerId = 0)  AND (dbo.BankAccounts.Pos_Connected = 1) AND (dbo.BankAccounts.IsActive = 1) AND  (dbo.BankAccount_Pos.IsOnline = 1) AND (PcName='"+ PcName.Replace("'", "''") + "')");
                    this.lookUpEdit_AutoSabtSpeedInvoiceInDibalPos.Properties.DataSource = dSPos.Tables["BankAccounts"];
                    this.lookUpEdit_AutoSabtSpeedInvoiceInDibalPos.Properties.DisplayMember = "AccountNumber";
                    this.lookUpEdit_AutoSabtSpeedInvoiceInDibalPos.Properties.ValueMember = "AccountId";

                    // When accounts exist, the saved per-machine default is chosen if it is above
                    // 0, and otherwise the first row. Example: a saved id of 0 with rows 12 and 15
                    // selects 12. Setting EditValue fires its handler, which saves that id as the
                    // new default.
                    if (dSPos.Tables["BankAccounts"].Rows.Count > 0)
                    {
                        int DefaultAccountId = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "AutoSabtSpeedInvoiceInDibalPos");
                        if (DefaultAccountId > 0)
                            this.lookUpEdit_AutoSabtSpeedInvoiceInDibalPos.EditValue = DefaultAccountId;
                        else
                            this.lookUpEdit_AutoSabtSpeedInvoiceInDibalPos.EditValue = dSPos.Tables["BankAccounts"].Rows[0]["AccountId"];
                    }
                    else
                    {
                        // With no rows, moving back to index 0 raises this handler again. That run
                        // saves 0 and hides the lookup that was just shown, and then the message
                        // box appears.
                        this.radioGroup_AutoSabtSpeedInvoiceInDibalTasviyehType.SelectedIndex = 0;
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n" + "\n" + "هیچ حساب بانکی متصل به کارت خوان ، معرفی نکرده اید");
                        return;
                    }

                    break ;
            }

            
        }
        

        /// <summary>
        /// Columns are rebuilt from the data source each time the popup opens. With no data source
        /// there are no columns, and the caption step is skipped. With a source, the AccountId and
        /// AccountNumber columns are expected to exist.
        /// </summary>
        private void lookUpEdit_AutoSabtSpeedInvoiceInDibalPos_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var editor = sender as DevExpress.XtraEditors.LookUpEdit;
            if (editor != null)
            {
                editor.Properties.PopulateColumns();
            

                if (editor.Properties.Columns.Count > 0)
                {
                    editor.Properties.Columns["AccountId"].Visible = false;
                    editor.Properties.Columns["AccountNumber"].Caption = "حساب بانکی";
                }
            }


        }

        private void lookUpEdit_AutoSabtSpeedInvoiceInDibalPos_EditValueChanged(object sender, EventArgs e)
        {
            // A null value, for example before a data source is set, is not saved. Any other value
            // must convert to an integer account id.
            if (this.lookUpEdit_AutoSabtSpeedInvoiceInDibalPos.EditValue != null)
            {
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "AutoSabtSpeedInvoiceInDibalPos", Convert.ToInt32(this.lookUpEdit_AutoSabtSpeedInvoiceInDibalPos.EditValue));
            }
        }

        /// <summary>
        /// Mirrors the DIBAL handler above, with the DIGI lookup and its own per-machine keys:
        /// index 0 hides the lookup, and index 1 fills it or falls back to 0.
        /// </summary>
        private void radioGroup_AutoSabtSpeedInvoiceInDijiTasviyehType_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "AutoSabtSpeedInvoiceInDijiTasviyehType", this.radioGroup_AutoSabtSpeedInvoiceInDijiTasviyehType.SelectedIndex);
            switch (this.radioGroup_AutoSabtSpeedInvoiceInDijiTasviyehType.SelectedIndex)
            {
                case 0:
                    this.lookUpEdit_AutoSabtSpeedInvoiceInDijiPos.Visible = false;
                    break;
                case 1:
                    this.lookUpEdit_AutoSabtSpeedInvoiceInDijiPos.Visible = true;
                    DataSet dSPos = new DataSet();

                    string PcName = System.Net.Dns.GetHostName().Trim().ToLower();
                    dSPos = m_BankAccountsDA.FindAllPosBankInForoshFori(" where  (dbo.BankAccounts.CustomerId = 0)  AND (dbo.BankAccounts.Pos_Connected = 1) AND (dbo.BankAccounts.IsActive = 1) AND  (dbo.BankAccount_Pos.IsOnline = 1) AND (PcName='" + PcName.Replace("'", "''") + "')");
                    this.lookUpEdit_AutoSabtSpeedInvoiceInDijiPos.Properties.DataSource = dSPos.Tables["BankAccounts"];
                    this.lookUpEdit_AutoSabtSpeedInvoiceInDijiPos.Properties.DisplayMember = "AccountNumber";
                    this.lookUpEdit_AutoSabtSpeedInvoiceInDijiPos.Properties.ValueMember = "AccountId";

                    // Chooses the saved default account if it is above 0, otherwise the first row.
                    // The EditValueChanged handler then saves the choice.
                    if (dSPos.Tables["BankAccounts"].Rows.Count > 0)
                    {
                        int DefaultAccountId = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "AutoSabtSpeedInvoiceInDijiPos");
                        if (DefaultAccountId > 0)
                            this.lookUpEdit_AutoSabtSpeedInvoiceInDijiPos.EditValue = DefaultAccountId;
                        else
                            this.lookUpEdit_AutoSabtSpeedInvoiceInDijiPos.EditValue = dSPos.Tables["BankAccounts"].Rows[0]["AccountId"];
                    }
                    else
                    {
                        // Resetting to 0 re-enters this handler, which saves 0 and hides the
                        // lookup before the message box shows.
                        this.radioGroup_AutoSabtSpeedInvoiceInDijiTasviyehType.SelectedIndex = 0;
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n" + "\n" + "هیچ حساب بانکی متصل به کارت خوان ، معرفی نکرده اید");
                        return;
                    }

                    break;
            }
        }

        /// <summary>
        /// Rebuilds the popup's columns on every open, hiding the id column and setting a caption
        /// on the account number column.
        /// </summary>
        private void lookUpEdit_AutoSabtSpeedInvoiceInDijiPos_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var editor = sender as DevExpress.XtraEditors.LookUpEdit;
            if (editor != null)
            {
                editor.Properties.PopulateColumns();


                if (editor.Properties.Columns.Count > 0)
                {
                    editor.Properties.Columns["AccountId"].Visible = false;
                    editor.Properties.Columns["AccountNumber"].Caption = "حساب بانکی";
                }
            }
        }

        private void lookUpEdit_AutoSabtSpeedInvoiceInDijiPos_EditValueChanged(object sender, EventArgs e)
        {
            // Only a non-null selection is saved as this machine's default DIGI POS account.
            if (this.lookUpEdit_AutoSabtSpeedInvoiceInDijiPos.EditValue != null)
            {
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "AutoSabtSpeedInvoiceInDijiPos", Convert.ToInt32(this.lookUpEdit_AutoSabtSpeedInvoiceInDijiPos.EditValue));
            }
        }

        /// <summary>
        /// The offline scale values are integers saved by name; null becomes 0.
        /// </summary>
        private void spinEdit_ScaleOfflineWeightStartIndex_EditValueChanged(object sender, EventArgs e)
        {
            int St = Convert.ToInt32(this.spinEdit_ScaleOfflineWeightStartIndex.EditValue);
            m_SoftwareSettingDA.UpdateId("ScaleOfflineWeightStartIndex", St);
        }

        private void spinEdit_ScaleOfflineWeightLength_EditValueChanged(object sender, EventArgs e)
        {
            int St = Convert.ToInt32(this.spinEdit_ScaleOfflineWeightLength.EditValue);
            m_SoftwareSettingDA.UpdateId("ScaleOfflineWeightLength", St);
        }

        private void spinEdit_ScaleOfflineProductCodeStartIndex_EditValueChanged(object sender, EventArgs e)
        {
            int St = Convert.ToInt32(this.spinEdit_ScaleOfflineProductCodeStartIndex.EditValue);
            m_SoftwareSettingDA.UpdateId("ScaleOfflineProductCodeStartIndex", St);
        }

        private void spinEdit_ScaleOfflineProductCodeLength_EditValueChanged(object sender, EventArgs e)
        {
            int St = Convert.ToInt32(this.spinEdit_ScaleOfflineProductCodeLength.EditValue);
            m_SoftwareSettingDA.UpdateId("ScaleOfflineProductCodeLength", St);
        }

        /// <summary>
        /// Each assignment raises its spin editor's EditValueChanged handler when the value
        /// actually changes, and that handler saves it. A field that already holds its default is
        /// not saved again.
        /// </summary>
        private void simpleButton_SetSefaultScaleOffline_Click(object sender, EventArgs e)
        {
            this.spinEdit_ScaleOfflineWeightStartIndex.EditValue = 7;
            this.spinEdit_ScaleOfflineWeightLength.EditValue = 5;
            this.spinEdit_ScaleOfflineProductCodeStartIndex.EditValue = 2;
            this.spinEdit_ScaleOfflineProductCodeLength.EditValue = 5;
            this.spinEdit_ScaleGeramLength.EditValue = 3;
        }

        /// <summary>
        /// Saves the geram length that is also reset by the default-values button above.
        /// </summary>
        private void spinEdit_ScaleGeramLength_EditValueChanged(object sender, EventArgs e)
        {
            int St = Convert.ToInt32(this.spinEdit_ScaleGeramLength.EditValue);
            m_SoftwareSettingDA.UpdateId("ScaleGeramLength", St);
        }

        private void checkEdit_DontAllowRepeatedRadinInvoice_CheckedChanged(object sender, EventArgs e)
        {
           

            // Saves the checkbox state directly and does not update ScaleUSercontrolForm_DATA. It
            // also runs when UseTajmiOfRadin clears this box from code.
            m_SoftwareSettingDA.UpdateBool("DontAllowRepeatedRadinInvoice", checkEdit_DontAllowRepeatedRadinInvoice.Checked);

        }
        #endregion

        #endregion
    }
}
