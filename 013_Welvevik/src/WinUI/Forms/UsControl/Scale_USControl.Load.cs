/*
 * Loads the scale and barcode settings screen and keeps it in sync with two stores: global
 * settings (m_SoftwareSettingDA) and per-machine values (m_MyPcDefaultDA), which are keyed by the
 * trimmed, lowercased host name. The load handler first decides which vendor groups are visible,
 * from the TAG_CODE and from substrings of SplashForm._Kit. It then reads each stored value into
 * the data object ScaleUSercontrolForm_DATA and its control, and derives each control's Enabled
 * state from the master checkboxes. The change handlers reapply the same enable rules and write
 * each edit back to the store straight away, so the screen needs no save step.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System;
using System.Net;
using System.Windows.Forms;
using static Welvevik.MODEL.DA.CommonDA;
namespace Welvevik.WinUI.Forms.UsControl
{
    public partial class Scale_USControl : myBaseUserControl
    {
        /// <summary>
        /// Runs in a fixed order: visibility first, then values, then Enabled states computed from
        /// the values just loaded. Some later steps read earlier results. The Dibal index defaults
        /// and the tooltip both depend on the UseDibaService checkbox, which may have been cleared
        /// a few steps before them.
        /// </summary>
        private void ScaleUSControl_Load(object sender, EventArgs e)
        {
            // Whether this machine uses a barcode reader, read per host. It gates the whole
            // offline-scale group and is combined with UseDijiBarcode for the vendor groups below.
            UseBarcodeReader = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseBarcodeReader");
            // Codes 10, 11, 12 and 20 to 22 hide the offline-scale group; 23, 29 and any other
            // code leave it as the designer set it. The kit check that follows can still show the
            // group again.
            switch (HomePageForm.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                    {
                        groupControl_ScaleOffline.Visible = false;
                        break;
                    }
                case "20":
                    {
                        groupControl_ScaleOffline.Visible = false;
                        break;
                    }
                case "21":
                    {
                        groupControl_ScaleOffline.Visible = false;
                        break;
                    }
                case "22":
                    {
                        groupControl_ScaleOffline.Visible = false;
                        break;
                    }
                case "23":
                    {
                        break;
                    }
                case "29":
                    {
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
            // Runs after the TAG_CODE switch, so any of these four kit substrings re-shows the
            // offline-scale group, even for a code that hid it.
            if (SplashForm._Kit.IndexOf("dibal") > 0 || SplashForm._Kit.IndexOf("diji") > 0 || SplashForm._Kit.IndexOf("SadrLSG") > 0 || SplashForm._Kit.IndexOf("radin") > 0)
            {
                groupControl_ScaleOffline.Visible = true;
            }
            // Each vendor group is hidden only when its kit substring is absent (IndexOf returns
            // -1); otherwise its designer visibility stays.
            if (SplashForm._Kit.IndexOf("dibal") < 0)
            {
                groupControl_DIBAL.Visible = false;
            }
            if (SplashForm._Kit.IndexOf("diji") < 0)
            {
                groupControl_DIGI.Visible = false;
            }
            else
            {
                // Only the DIGI kit queries the service. The button label shows the opposite
                // action: "Running" gives Stop, "Stopped" gives Start. Any other status leaves the
                // label unchanged.
                string SerivceStatusResp = MODEL.DA.CommonDA.ServiceStatus(_MyMizanNetServiceName, 1000);
                if (SerivceStatusResp == "Running")
                {
                    simpleButton_MizanNetService.Text = "Stop Service";
                }
                else if (SerivceStatusResp == "Stopped")
                {
                    simpleButton_MizanNetService.Text = "Start Service";
                }
            }
            if (SplashForm._Kit.IndexOf("SadrLSG") < 0)
            {
                groupControl_LSG.Visible = false;
            }
            if (SplashForm._Kit.IndexOf("radin") < 0)
            {
                groupControl_RADIN.Visible = false;
            }
            if (SplashForm._Kit.IndexOf("PosScaleDibal") < 0)
            {
                groupControl_DibalPosScale.Visible = false;
            }

            // The stored flag goes into both the data object and the checkbox. The master enable
            // rule, used below, is this checkbox ANDed with UseBarcodeReader.
            ScaleUSercontrolForm_DATA.UseDijiBarcode = m_SoftwareSettingDA.GetBoolByName("UseDijiBarcode");
            checkEdit_UseDijiBarcode.Checked = ScaleUSercontrolForm_DATA.UseDijiBarcode;
            checkEdit_UseDijiBarcode.Enabled = UseBarcodeReader;
            panelControl_ScaleOffline.Enabled = checkEdit_UseDijiBarcode.Checked && UseBarcodeReader;
            ScaleUSercontrolForm_DATA.VaznFlagCode = m_SoftwareSettingDA.GetStringByName("VaznFlagCode");
            textEdit_Vazn.EditValue = ScaleUSercontrolForm_DATA.VaznFlagCode;
            ScaleUSercontrolForm_DATA.FewFlagCode = m_SoftwareSettingDA.GetStringByName("FewFlagCode");
            textEdit_Few.EditValue = ScaleUSercontrolForm_DATA.FewFlagCode;
            // GetIdByName returning 0 is taken as "not set" and replaced by a default. A stored 0
            // is therefore never shown; for example, a saved start index of 0 becomes 7 here.
            int ScaleOfflineWeightStartIndex = m_SoftwareSettingDA.GetIdByName("ScaleOfflineWeightStartIndex");
            if (ScaleOfflineWeightStartIndex == 0)
            {
                ScaleOfflineWeightStartIndex = 7;
            }
            spinEdit_ScaleOfflineWeightStartIndex.EditValue = ScaleOfflineWeightStartIndex;
            int ScaleOfflineWeightLength = m_SoftwareSettingDA.GetIdByName("ScaleOfflineWeightLength");
            if (ScaleOfflineWeightLength == 0)
            {
                ScaleOfflineWeightLength = 5;
            }
            spinEdit_ScaleOfflineWeightLength.EditValue = ScaleOfflineWeightLength;
            int ScaleOfflineProductCodeStartIndex = m_SoftwareSettingDA.GetIdByName("ScaleOfflineProductCodeStartIndex");
            if (ScaleOfflineProductCodeStartIndex == 0)
            {
                ScaleOfflineProductCodeStartIndex = 2;
            }
            spinEdit_ScaleOfflineProductCodeStartIndex.EditValue = ScaleOfflineProductCodeStartIndex;
            int ScaleOfflineProductCodeLength = m_SoftwareSettingDA.GetIdByName("ScaleOfflineProductCodeLength");
            if (ScaleOfflineProductCodeLength == 0)
            {
                ScaleOfflineProductCodeLength = 5;
            }
            spinEdit_ScaleOfflineProductCodeLength.EditValue = ScaleOfflineProductCodeLength;
            // Defaults when unset: weight starts at 7 with length 5, product code starts at 2 with
            // length 5, and the gram part is 3 long.
            int ScaleGeramLength = m_SoftwareSettingDA.GetIdByName("ScaleGeramLength");
            if (ScaleGeramLength == 0)
            {
                ScaleGeramLength = 3;
            }
            spinEdit_ScaleGeramLength.EditValue = ScaleGeramLength;

            // Vendor groups need both the reader and the UseDijiBarcode checkbox. The
            // offline-scale group itself needs only the reader, so its master checkbox stays
            // usable when the vendor groups are disabled.
            textEdit_Few.Enabled = checkEdit_UseDijiBarcode.Checked && UseBarcodeReader;
            textEdit_Vazn.Enabled = checkEdit_UseDijiBarcode.Checked && UseBarcodeReader;
            groupControl_ScaleOffline.Enabled = UseBarcodeReader;
            groupControl_DIBAL.Enabled = checkEdit_UseDijiBarcode.Checked && UseBarcodeReader;
            groupControl_DIGI.Enabled = checkEdit_UseDijiBarcode.Checked && UseBarcodeReader;
            groupControl_LSG.Enabled = checkEdit_UseDijiBarcode.Checked && UseBarcodeReader;
            groupControl_RADIN.Enabled = checkEdit_UseDijiBarcode.Checked && UseBarcodeReader;
            ScaleUSercontrolForm_DATA.UseTajmiOfDIGI = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfDIGI");
            checkEdit_UseTajmiOfDIGI.Checked = ScaleUSercontrolForm_DATA.UseTajmiOfDIGI;
            ScaleUSercontrolForm_DATA.ShopnameText = m_SoftwareSettingDA.GetStringByName("ShopnameText");
            textEdit_ShopnameText.EditValue = ScaleUSercontrolForm_DATA.ShopnameText;
            ScaleUSercontrolForm_DATA.ShopnameFSize = m_SoftwareSettingDA.GetIdByName("ShopnameFSize");
            // ShopnameText is stored in the data object before this index is set. The size handler
            // builds its record from that data object, not from the text box.
            comboBoxEdit_ShopnameFSize.SelectedIndex = ScaleUSercontrolForm_DATA.ShopnameFSize;
            ScaleUSercontrolForm_DATA.DifPriceWithDIGI = m_SoftwareSettingDA.GetBoolByName("DifPriceWithDIGI");
            checkEdit_DifPriceWithDIGI.Checked = ScaleUSercontrolForm_DATA.DifPriceWithDIGI;
            ScaleUSercontrolForm_DATA.SetPriceFromDigiScale = m_SoftwareSettingDA.GetBoolByName("SetPriceFromDigiScale");
            checkEdit_SetPriceFromDigiScale.Checked = ScaleUSercontrolForm_DATA.SetPriceFromDigiScale;
            // DIGI sub-options need UseDijiBarcode and the DIGI Tajmi checkbox, but not the reader
            // flag.
            textEdit_ShopnameText.Enabled = checkEdit_UseDijiBarcode.Checked && checkEdit_UseTajmiOfDIGI.Checked;
            comboBoxEdit_ShopnameFSize.Enabled = checkEdit_UseDijiBarcode.Checked && checkEdit_UseTajmiOfDIGI.Checked;
            checkEdit_SetPriceFromDigiScale.Enabled = checkEdit_UseDijiBarcode.Checked && checkEdit_UseTajmiOfDIGI.Checked;
            // With DIGI Tajmi off, the price-from-scale option is cleared along with being
            // disabled. This leaves no hidden checked option behind a disabled control.
            if (checkEdit_UseTajmiOfDIGI.Checked == false)
            {
                checkEdit_SetPriceFromDigiScale.Checked = false;
            }
            // The per-machine auto-register option exists only when the kit contains this
            // substring. When it is on, the DIGI price-difference option is forced off and hidden,
            // so the two are never active together.
            if (SplashForm._Kit.IndexOf("AutoSabtSpeedInvoiceInDiji") > 0)
            {
                ScaleUSercontrolForm_DATA.AutoSabtSpeedInvoiceInDiji = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "AutoSabtSpeedInvoiceInDiji");
                checkEdit_AutoSabtSpeedInvoiceInDiji.Checked = ScaleUSercontrolForm_DATA.AutoSabtSpeedInvoiceInDiji;
                if (checkEdit_AutoSabtSpeedInvoiceInDiji.Checked)
                {
                    this.checkEdit_DifPriceWithDIGI.Checked = false;
                    checkEdit_DifPriceWithDIGI.Visible = false;
                }
            }
            else
            {
                // Without the kit feature, the option is hidden and false is written back to this
                // machine's settings. A value stored earlier therefore cannot stay in effect.
                checkEdit_AutoSabtSpeedInvoiceInDiji.Visible = false;
                ScaleUSercontrolForm_DATA.AutoSabtSpeedInvoiceInDiji = false;
                m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "AutoSabtSpeedInvoiceInDiji", false);
            }
            // The settlement-type group appears only while auto-register is checked. Index 0 hides
            // the POS lookup; any other index leaves the lookup at its designer visibility.
            groupControl_AutoSabtSpeedInvoiceInDijiTasviyehType.Visible = checkEdit_AutoSabtSpeedInvoiceInDiji.Checked;
            int AutoSabtSpeedInvoiceInDijiTasviyehType = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "AutoSabtSpeedInvoiceInDijiTasviyehType");
            radioGroup_AutoSabtSpeedInvoiceInDijiTasviyehType.SelectedIndex = AutoSabtSpeedInvoiceInDijiTasviyehType;
            if (AutoSabtSpeedInvoiceInDijiTasviyehType == 0)
            {
                lookUpEdit_AutoSabtSpeedInvoiceInDijiPos.Visible = false;
            }

            // DIBAL settings follow the same pattern as DIGI: load each value into the data object
            // and its control, then enable it by UseDijiBarcode AND the DIBAL Tajmi checkbox.
            ScaleUSercontrolForm_DATA.UseTajmiOfDIBAL = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfDIBAL");
            checkEdit_UseTajmiOfDIBAL.Checked = ScaleUSercontrolForm_DATA.UseTajmiOfDIBAL;
            ScaleUSercontrolForm_DATA.DIBALJamFlagCode = m_SoftwareSettingDA.GetStringByName("DIBALJamFlagCode");
            textEdit_DIBALJamFlagCode.Text = ScaleUSercontrolForm_DATA.DIBALJamFlagCode;
            checkEdit_UseDibaService.Checked = m_SoftwareSettingDA.GetBoolByName("UseDibaService");
            checkEdit_ActiveRepeatEndBarcodeOfDibaService.Checked = m_SoftwareSettingDA.GetBoolByName("ActiveRepeatEndBarcodeOfDibaService");
            ScaleUSercontrolForm_DATA.DIBALSQLinstance = m_SoftwareSettingDA.GetStringByName("DIBALSQLinstance");
            textEdit_SQLinstance.EditValue = ScaleUSercontrolForm_DATA.DIBALSQLinstance;
            ScaleUSercontrolForm_DATA.DifPriceWithDibal = m_SoftwareSettingDA.GetBoolByName("DifPriceWithDibal");
            checkEdit_DifPriceWithDibal.Checked = ScaleUSercontrolForm_DATA.DifPriceWithDibal;
            // Same kit-gated handling as the DIGI auto-register option. When on, the Dibal
            // price-difference option is cleared and hidden; without the kit, the option is hidden
            // and forced false in the per-host store.
            if (SplashForm._Kit.IndexOf("AutoSabtSpeedInvoiceInDibal") > 0)
            {
                ScaleUSercontrolForm_DATA.AutoSabtSpeedInvoiceInDibal = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "AutoSabtSpeedInvoiceInDibal");
                checkEdit_AutoSabtSpeedInvoiceInDibal.Checked = ScaleUSercontrolForm_DATA.AutoSabtSpeedInvoiceInDibal;
                if (checkEdit_AutoSabtSpeedInvoiceInDibal.Checked)
                {
                    checkEdit_DifPriceWithDibal.Checked = false;
                    checkEdit_DifPriceWithDibal.Visible = false;
                }
            }
            else
            {
                checkEdit_AutoSabtSpeedInvoiceInDibal.Visible = false;
                ScaleUSercontrolForm_DATA.AutoSabtSpeedInvoiceInDibal = false;
                m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "AutoSabtSpeedInvoiceInDibal", false);
            }
            groupControl_AutoSabtSpeedInvoiceInDibalTasviyehType.Visible = checkEdit_AutoSabtSpeedInvoiceInDibal.Checked;
            int AutoSabtSpeedInvoiceInDibalTasviyehType = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "AutoSabtSpeedInvoiceInDibalTasviyehType");
            radioGroup_AutoSabtSpeedInvoiceInDibalTasviyehType.SelectedIndex = AutoSabtSpeedInvoiceInDibalTasviyehType;
            if (AutoSabtSpeedInvoiceInDibalTasviyehType == 0)
            {
                lookUpEdit_AutoSabtSpeedInvoiceInDibalPos.Visible = false;
            }
            ScaleUSercontrolForm_DATA.SetPriceFromDibalScale = m_SoftwareSettingDA.GetBoolByName("SetPriceFromDibalScale");
            checkEdit_SetPriceFromDibalScale.Checked = ScaleUSercontrolForm_DATA.SetPriceFromDibalScale;

            textEdit_DIBALJamFlagCode.Enabled = checkEdit_UseDijiBarcode.Checked && checkEdit_UseTajmiOfDIBAL.Checked;
            textEdit_SQLinstance.Enabled = checkEdit_UseDijiBarcode.Checked && checkEdit_UseTajmiOfDIBAL.Checked;
            checkEdit_AutoSabtSpeedInvoiceInDibal.Enabled = checkEdit_UseDijiBarcode.Checked && checkEdit_UseTajmiOfDIBAL.Checked;
            checkEdit_DifPriceWithDibal.Enabled = checkEdit_UseDijiBarcode.Checked && checkEdit_UseTajmiOfDIBAL.Checked;
            checkEdit_SetPriceFromDibalScale.Enabled = checkEdit_UseDijiBarcode.Checked && checkEdit_UseTajmiOfDIBAL.Checked;
            panelControl_DIBALResidIndexSetting.Enabled = checkEdit_UseDijiBarcode.Checked && checkEdit_UseTajmiOfDIBAL.Checked;
            checkEdit_UseDibaService.Enabled = checkEdit_UseDijiBarcode.Checked && checkEdit_UseTajmiOfDIBAL.Checked;
            // The repeat-end-barcode option has a third condition: the Diba service checkbox must
            // also be checked.
            checkEdit_ActiveRepeatEndBarcodeOfDibaService.Enabled = checkEdit_UseDijiBarcode.Checked && checkEdit_UseTajmiOfDIBAL.Checked && checkEdit_UseDibaService.Checked;
            // Clearing these when DIBAL Tajmi is off also clears UseDibaService. The index
            // defaults below then use the shorter layout.
            if (checkEdit_UseTajmiOfDIBAL.Checked == false)
            {
                checkEdit_AutoSabtSpeedInvoiceInDibal.Checked = false;
                checkEdit_DifPriceWithDibal.Checked = false;
                checkEdit_SetPriceFromDibalScale.Checked = false;
                checkEdit_UseDibaService.Checked = false;
            }

            // Each of the four indices falls back to a default only when stored as 0. The default
            // set depends on the Diba service checkbox, because the two barcode layouts differ in
            // length.
            int DIBALRecieptNOStartIndex = m_SoftwareSettingDA.GetIdByName("DIBALRecieptNOStartIndex");
            int DIBALRecieptNOLength = m_SoftwareSettingDA.GetIdByName("DIBALRecieptNOLength");
            int DIBALScaleNOStartIndex = m_SoftwareSettingDA.GetIdByName("DIBALScaleNOStartIndex");
            int DIBALScaleNOLength = m_SoftwareSettingDA.GetIdByName("DIBALScaleNOLength");
            if (checkEdit_UseDibaService.Checked)
            {
                // 20-digit layout FFTTPPPPPPPPPRRRRRSS, counted from zero: F 0-1, T 2-3, P 4-12, R
                // 13-17, S 18-19. This gives receipt start 13, length 5, and scale start 18,
                // length 2.
                if (DIBALRecieptNOStartIndex == 0)
                {
                    DIBALRecieptNOStartIndex = 13;
                }
                if (DIBALRecieptNOLength == 0)
                {
                    DIBALRecieptNOLength = 5;
                }
                if (DIBALScaleNOStartIndex == 0)
                {
                    DIBALScaleNOStartIndex = 18;
                }
                if (DIBALScaleNOLength == 0)
                {
                    DIBALScaleNOLength = 2;
                }
            }
            else
            {
                // 18-digit layout FFTTPPPPPPPPRRRRSS, counted from zero: F 0-1, T 2-3, P 4-11, R
                // 12-15, S 16-17. This gives receipt start 12, length 4, and scale start 16,
                // length 2.
                if (DIBALRecieptNOStartIndex == 0)
                {
                    DIBALRecieptNOStartIndex = 12;
                }
                if (DIBALRecieptNOLength == 0)
                {
                    DIBALRecieptNOLength = 4;
                }
                if (DIBALScaleNOStartIndex == 0)
                {
                    DIBALScaleNOStartIndex = 16;
                }
                if (DIBALScaleNOLength == 0)
                {
                    DIBALScaleNOLength = 2;
                }
            }
            spinEdit_DIBALRecieptNOStartIndex.EditValue = DIBALRecieptNOStartIndex;
            spinEdit_DIBALRecieptNOLength.EditValue = DIBALRecieptNOLength;
            spinEdit_DIBALScaleNOStartIndex.EditValue = DIBALScaleNOStartIndex;
            spinEdit_DIBALScaleNOLength.EditValue = DIBALScaleNOLength;

            // Called after the Diba service checkbox has its final value for this load, so the
            // tooltip layout matches the defaults just chosen.
            SetupSuperTooltip(simpleButton_DefaultDibalIndex);

            // LSG follows the same pattern: load each value, enable by UseDijiBarcode AND the LSG
            // Tajmi checkbox, and clear dependent options when Tajmi is off.
            ScaleUSercontrolForm_DATA.UseTajmiOfLSG = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfLSG");
            checkEdit_UseTajmiOfLSG.Checked = ScaleUSercontrolForm_DATA.UseTajmiOfLSG;
            ScaleUSercontrolForm_DATA.LSGJamFlagCode = m_SoftwareSettingDA.GetStringByName("LSGJamFlagCode");
            textEdit_LSGJamFlagCode.EditValue = ScaleUSercontrolForm_DATA.LSGJamFlagCode;
            ScaleUSercontrolForm_DATA.DifPriceWithLSG = m_SoftwareSettingDA.GetBoolByName("DifPriceWithLSG");
            checkEdit_DifPriceWithLSG.Checked = ScaleUSercontrolForm_DATA.DifPriceWithLSG;
            ScaleUSercontrolForm_DATA.SetPriceFromLSGScale = m_SoftwareSettingDA.GetBoolByName("SetPriceFromLSGScale");
            checkEdit_SetPriceFromLSGScale.Checked = ScaleUSercontrolForm_DATA.SetPriceFromLSGScale;

            textEdit_LSGJamFlagCode.Enabled = checkEdit_UseDijiBarcode.Checked && checkEdit_UseTajmiOfLSG.Checked;
            checkEdit_DifPriceWithLSG.Enabled = checkEdit_UseDijiBarcode.Checked && checkEdit_UseTajmiOfLSG.Checked;
            checkEdit_SetPriceFromLSGScale.Enabled = checkEdit_UseDijiBarcode.Checked && checkEdit_UseTajmiOfLSG.Checked;
            if (checkEdit_UseTajmiOfLSG.Checked == false)
            {
                checkEdit_DifPriceWithLSG.Checked = false;
                checkEdit_SetPriceFromLSGScale.Checked = false;
            }

            // The Tozin Sadr POS scale is a per-machine option, read only when its kit substring
            // is present.
            if (SplashForm._Kit.IndexOf("PosScaleTozinSadr") < 0)
            {
                groupControl_TozinSadrPosScale.Visible = false;
            }
            else
            {
                bool UsePosScaleTozinSadr = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UsePosScaleTozinSadr");
                checkEdit_UsePosScaleTozinSadr.Checked = UsePosScaleTozinSadr;
            }
            // Without the ComScale kit, the group is hidden and UseComScale is stored as false for
            // this host.
            if (SplashForm._Kit.IndexOf("ComScale") < 0)
            {
                groupControl_ComScale.Visible = false;
                m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().Trim().ToLower(), "UseComScale", false);
            }
            else
            {
                bool UseComScale = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseComScale");
                checkEdit_UseComScale.Checked = UseComScale;
                int ComScaleType = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "ComScaleType");
                // Stored types 0 to 5 map straight to the same combo index; any other value, for
                // example 7, falls back to index 0.
                switch (ComScaleType)
                {
                    case 0:
                        {
                            comboBoxEdit_ComScaleType.SelectedIndex = 0;
                            break;
                        }
                    case 1:
                        {
                            comboBoxEdit_ComScaleType.SelectedIndex = 1;
                            break;
                        }
                    case 2:
                        {
                            comboBoxEdit_ComScaleType.SelectedIndex = 2;
                            break;
                        }
                    case 3:
                        {
                            comboBoxEdit_ComScaleType.SelectedIndex = 3;
                            break;
                        }
                    case 4:
                        {
                            comboBoxEdit_ComScaleType.SelectedIndex = 4;
                            break;
                        }
                    case 5:
                        {
                            comboBoxEdit_ComScaleType.SelectedIndex = 5;
                            break;
                        }
                    default:
                        {
                            comboBoxEdit_ComScaleType.SelectedIndex = 0;
                            break;
                        }
                }
                // The port, baud rate and default button are usable only while UseComScale is
                // checked.
                comboBoxEdit_PortNameOfComScale.Enabled = checkEdit_UseComScale.Checked;
                comboBoxEdit_BoudRateOfComScale.Enabled = checkEdit_UseComScale.Checked;
                simpleButton_DefaultComScale.Enabled = checkEdit_UseComScale.Checked;
            }

            // Radin settings are loaded straight into the controls, without copying them into the
            // data object.
            checkEdit_UseTajmiOfRadin.Checked = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfRadin");
            checkEdit_DifPriceWithRadin.Checked = m_SoftwareSettingDA.GetBoolByName("DifPriceWithRadin");
            checkEdit_SetPriceFromRadinScale.Checked = m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale");
            checkEdit_DontAllowRepeatedRadinInvoice.Checked = m_SoftwareSettingDA.GetBoolByName("DontAllowRepeatedRadinInvoice");
            // The Radin options and the two product-picker buttons need UseDijiBarcode and the
            // Radin Tajmi checkbox.
            checkEdit_DifPriceWithRadin.Enabled = checkEdit_UseDijiBarcode.Checked && checkEdit_UseTajmiOfRadin.Checked;
            checkEdit_SetPriceFromRadinScale.Enabled = checkEdit_UseDijiBarcode.Checked && checkEdit_UseTajmiOfRadin.Checked;
            checkEdit_DontAllowRepeatedRadinInvoice.Enabled = checkEdit_UseDijiBarcode.Checked && checkEdit_UseTajmiOfRadin.Checked;
            simpleButton_RADINWazniProduct_AnbarIdMotefareghe.Enabled = checkEdit_UseDijiBarcode.Checked && checkEdit_UseTajmiOfRadin.Checked;
            simpleButton_RADINTedadiProduct_AnbarIdMotefareghe.Enabled = checkEdit_UseDijiBarcode.Checked && checkEdit_UseTajmiOfRadin.Checked;
            if (checkEdit_UseTajmiOfRadin.Checked == false)
            {
                checkEdit_DifPriceWithRadin.Checked = false;
                checkEdit_SetPriceFromRadinScale.Checked = false;
                checkEdit_DontAllowRepeatedRadinInvoice.Checked = false;
            }
            // Resolves each stored Radin product-store id to a product name for display. An id of
            // 0 or below skips the lookup. A null result or a missing product leaves the text box
            // unchanged.
            Product_AnbarDATA _Product_AnbarDATA = new Product_AnbarDATA();
            int RADINWazniProduct_AnbarIdMotefareghe = m_SoftwareSettingDA.GetIdByName("RADINWazniProduct_AnbarIdMotefareghe");
            if (RADINWazniProduct_AnbarIdMotefareghe > 0)
            {
                _Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(RADINWazniProduct_AnbarIdMotefareghe);
            }
            if (_Product_AnbarDATA != null)
            {
                if (_Product_AnbarDATA.TheProduct != null)
                {
                    textEdit_RADINWazniProduct_AnbarIdMotefareghe.EditValue = _Product_AnbarDATA.TheProduct.ProductName;
                }
            }
            // Reset to null so that, when the second id is not positive, the first lookup's
            // product cannot be shown in the second text box.
            _Product_AnbarDATA = null;
            int RADINTedadiProduct_AnbarIdMotefareghe = m_SoftwareSettingDA.GetIdByName("RADINTedadiProduct_AnbarIdMotefareghe");
            if (RADINTedadiProduct_AnbarIdMotefareghe > 0)
            {
                _Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(RADINTedadiProduct_AnbarIdMotefareghe);
            }
            if (_Product_AnbarDATA != null)
            {
                if (_Product_AnbarDATA.TheProduct != null)
                {
                    textEdit_RADINTedadiProduct_AnbarIdMotefareghe.EditValue = _Product_AnbarDATA.TheProduct.ProductName;
                }
            }
            bool RadinScaleMotefareghePriceZarbdar10 = m_SoftwareSettingDA.GetBoolByName("RadinScaleMotefareghePriceZarbdar10");
            checkEdit_RadinScaleMotefareghePriceZarbdar10.Checked = RadinScaleMotefareghePriceZarbdar10;
            bool UseRFIDRadinMKII = m_SoftwareSettingDA.GetBoolByName("UseRFIDRadinMKII");
            checkEdit_UseRFIDRadinMKII.Checked = UseRFIDRadinMKII;

            // The Dibal POS scale option is per-machine and depends only on UseDijiBarcode, not on
            // the reader flag.
            checkEdit_UseDibalPosScale.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseDibalPosScale");
            checkEdit_UseDibalPosScale.Enabled = checkEdit_UseDijiBarcode.Checked;

            //بررسی دسترسی فرم
            SubClassNameControl();

            // Set as the last step, once every control has been filled from storage.
            ScaleUSercontrolForm_DATA.Entered = true;
        }
        /// <summary>
        /// Attaches a tooltip to the given button that shows the barcode digit layout the Dibal
        /// index defaults are based on. The service branch describes 20 digits (9 price, 5
        /// receipt); the other describes 18 digits (8 price, 4 receipt). HTML is turned off so the
        /// text is shown as written, with each "\r" starting a new line.
        /// </summary>
        private void SetupSuperTooltip(SimpleButton simpleButton_DefaultDibalIndex)
        {
            if (checkEdit_UseDibaService.Checked)
            {
                SuperToolTip st = new SuperToolTip();
                SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();
                args.Title.Text = "راهنمای چیدمان ارقام بارکد تجمیع";
                args.Contents.Text = "FFTTPPPPPPPPPRRRRRSS" +
                    "\r" +
                    "\r F  : فلگ جمع 2 رقم " +
                    "\r T  : تعداد اقلام 2 رقم " +
                    "\r P  : قیمت کل 9 رقم " +
                    "\r R  : شماره فاکتور یا رسید 5 رقم  RecieptNO " +
                    "\r S  : شماره ترازو 2 رقم   ScaleNO " +
                    "\r در مجموع 20 رقم می باشد";
                args.ShowFooterSeparator = true;
                args.Footer.Text = "نکته : شماره اندیسها از صفر می باشد";
                st.AllowHtmlText = DevExpress.Utils.DefaultBoolean.False;
                st.Setup(args);
                simpleButton_DefaultDibalIndex.SuperTip = st;
            }
            else
            {
                SuperToolTip st = new SuperToolTip();
                SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();
                args.Title.Text = "راهنمای چیدمان ارقام بارکد تجمیع";
                args.Contents.Text = "FFTTPPPPPPPPRRRRSS" +
                    "\r" +
                    "\r F  : فلگ جمع 2 رقم " +
                    "\r T  : تعداد اقلام 2 رقم " +
                    "\r P  : قیمت کل 8 رقم " +
                    "\r R  : شماره فاکتور یا رسید 4 رقم  RecieptNO " +
                    "\r S  : شماره ترازو 2 رقم   ScaleNO " +
                    "\r در مجموع 18 رقم می باشد";
                args.ShowFooterSeparator = true;
                args.Footer.Text = "نکته : شماره اندیسها از صفر می باشد";
                st.AllowHtmlText = DevExpress.Utils.DefaultBoolean.False;
                st.Setup(args);
                simpleButton_DefaultDibalIndex.SuperTip = st;
            }
        }
        /// <summary>
        /// Reapplies the enable rules from Load for the reader and UseDijiBarcode, then persists
        /// the new state. This keeps the screen and the store consistent without reloading.
        /// </summary>
        private void checkEdit_UseDijiBarcode_CheckedChanged(object sender, EventArgs e)
        {
            textEdit_Few.Enabled = checkEdit_UseDijiBarcode.Checked && UseBarcodeReader;
            textEdit_Vazn.Enabled = checkEdit_UseDijiBarcode.Checked && UseBarcodeReader;
            panelControl_ScaleOffline.Enabled = checkEdit_UseDijiBarcode.Checked && UseBarcodeReader;
            groupControl_ScaleOffline.Enabled = UseBarcodeReader;
            groupControl_DIBAL.Enabled = checkEdit_UseDijiBarcode.Checked && UseBarcodeReader;
            groupControl_DIGI.Enabled = checkEdit_UseDijiBarcode.Checked && UseBarcodeReader;
            groupControl_LSG.Enabled = checkEdit_UseDijiBarcode.Checked && UseBarcodeReader;
            groupControl_RADIN.Enabled = checkEdit_UseDijiBarcode.Checked && UseBarcodeReader;
            ScaleUSercontrolForm_DATA.UseDijiBarcode = checkEdit_UseDijiBarcode.Checked;
            m_SoftwareSettingDA.UpdateBool("UseDijiBarcode", ScaleUSercontrolForm_DATA.UseDijiBarcode);
        }
        /// <summary>
        /// Every edit of the weight flag code is written to the global settings at once.
        /// </summary>
        private void textEdit_Vazn_EditValueChanged(object sender, EventArgs e)
        {
            ScaleUSercontrolForm_DATA.VaznFlagCode = Convert.ToString(textEdit_Vazn.EditValue);
            m_SoftwareSettingDA.UpdateString("VaznFlagCode", ScaleUSercontrolForm_DATA.VaznFlagCode);
        }
        /// <summary>
        /// Every edit of the count flag code is written to the global settings at once.
        /// </summary>
        private void textEdit_Few_EditValueChanged(object sender, EventArgs e)
        {
            ScaleUSercontrolForm_DATA.FewFlagCode = Convert.ToString(textEdit_Few.EditValue);
            m_SoftwareSettingDA.UpdateString("FewFlagCode", ScaleUSercontrolForm_DATA.FewFlagCode);
        }
        /// <summary>
        /// Unlike Load, this also toggles the DIGI price-difference checkbox. It clears
        /// price-from-scale when Tajmi is turned off and then persists the flag.
        /// </summary>
        private void checkEdit_UseTajmiOfDIGI_CheckedChanged(object sender, EventArgs e)
        {
            textEdit_ShopnameText.Enabled = checkEdit_UseDijiBarcode.Checked && checkEdit_UseTajmiOfDIGI.Checked;
            comboBoxEdit_ShopnameFSize.Enabled = checkEdit_UseDijiBarcode.Checked && checkEdit_UseTajmiOfDIGI.Checked;
            checkEdit_DifPriceWithDIGI.Enabled = checkEdit_UseDijiBarcode.Checked && checkEdit_UseTajmiOfDIGI.Checked;
            checkEdit_SetPriceFromDigiScale.Enabled = checkEdit_UseDijiBarcode.Checked && checkEdit_UseTajmiOfDIGI.Checked;
            if (checkEdit_UseTajmiOfDIGI.Checked == false)
            {
                checkEdit_SetPriceFromDigiScale.Checked = false;
            }
            ScaleUSercontrolForm_DATA.UseTajmiOfDIGI = checkEdit_UseTajmiOfDIGI.Checked;
            m_SoftwareSettingDA.UpdateBool("UseTajmiOfDIGI", ScaleUSercontrolForm_DATA.UseTajmiOfDIGI);
        }
        /// <summary>
        /// Saves the chosen font-size index, then inserts a shop-name record with store code "0".
        /// The record takes the shop-name text from the data object, so that text must already be
        /// current there.
        /// </summary>
        private void comboBoxEdit_ShopnameFSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            ScaleUSercontrolForm_DATA.ShopnameFSize = comboBoxEdit_ShopnameFSize.SelectedIndex;
            m_SoftwareSettingDA.UpdateId("ShopnameFSize", ScaleUSercontrolForm_DATA.ShopnameFSize);

            MizanNetShopnameDATA _MizanNetShopnameDATA = new MizanNetShopnameDATA();
            _MizanNetShopnameDATA.StoreCode = "0";
            _MizanNetShopnameDATA.ShopnameText = ScaleUSercontrolForm_DATA.ShopnameText;
            _MizanNetShopnameDATA.ShopnameFSize = ScaleUSercontrolForm_DATA.ShopnameFSize;
            MizanNetShopnameDA _MizanNetShopnameDA = new MizanNetShopnameDA();
            _MizanNetShopnameDA.InsertToMizanNetShopname(_MizanNetShopnameDATA);
        }
    }
}
