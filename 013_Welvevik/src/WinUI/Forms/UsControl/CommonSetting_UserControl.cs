/*
 * Loads stored settings into the editors of a common-settings user control when it opens, and
 * copies most of them into `CommSetting_Data`. Global values come from `m_SoftwareSettingDA`.
 * Per-machine values come from `m_MyPcDefaultDA`, keyed by the trimmed, lower-cased host name.
 * Which sections are shown depends on three inputs: `HomePageForm.TAG_CODE`, case-insensitive
 * substring checks on the `SplashForm._Kit` feature string, and the current user's `SuperVisor`
 * and `UserMiani` flags. The method also decides whether the database server runs on this machine,
 * and that decision gates the save path, Dropbox and auto-backup sections. `SetUserPermision` is
 * called last, so its rules are applied after all the visibility set here.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms;
using DevExpress.XtraEditors.Controls;
using System.Net;
using Welvevik.MODEL.DapperDTO;
using System.Security.Cryptography;
using DevExpress.XtraBars.Ribbon;
using System.Drawing.Printing;
using System.IO;
using Welvevik.MODEL.DATA;
using Newtonsoft.Json;
using System.Net.NetworkInformation;
using System.ServiceProcess;
using System.Data.SqlClient;
using DevExpress.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;

namespace Welvevik.WinUI.Forms.UsControl
{
	public partial class CommonSetting_UserControl : myBaseUserControl
	{
		#region General


		#region CommonSetting_UserControl_Load
		/// <summary>
		/// Runs in a fixed order: it hides controls by account type first, then loads stored
		/// values, then adjusts for the kit, the server location and the user. A later step can
		/// therefore overwrite the state an earlier block left.
		/// </summary>
		private void CommonSetting_UserControl_Load(object sender, EventArgs e)
		{
			TAXDbName = Welvevik.WinUI.Forms.SplashForm.myDataBase;
			lookUpEdit_CustomerOfSefaresh.Enabled = false;

			#region SelfService Account

			// Code "10" hides the most; "11" hides only the discount-account group, the
			// default-customer controls, the auto-settlement check and the daily pre-invoice
			// limit. The `Checked` and `Value` assignments in this block are replaced further down
			// by stored settings, so what lasts from it is the hidden state.
			if (HomePageForm.TAG_CODE == "10")
			{
				checkEdit_AutoShowBankSandogh.Checked = false;
				checkEdit_AutoVosoolCheck.Checked = false;
				checkEdit_DefaulCutomer.Checked = false;
				checkEdit_ShowShomareSabet.Checked = false;

				this.checkEdit_AutoShowBankSandogh.Visible = false;
				this.checkEdit_AutoVosoolCheck.Visible = false;
				this.spinEdit_DayOfVosoolCheckInFirstRun.Visible = false;
				this.spinEdit_DayOfVosoolCheckInFirstRun.Value = 0;
				this.labelControl_DayOfVosoolCheckInFirstRun.Visible = false;
				this.checkEdit_DefaulCutomer.Visible = false;
				this.lookUpEdit_DefaultCustomer.Visible = false;
				this.checkEdit_DefaulCutomerForAll.Visible = false;
				this.checkEdit_ShowShomareSabet.Visible = false;
				this.groupControl_SarfaslMortabetBeTakhfif.Visible = false;
				this.checkEdit_AutoTasviyehForm.Visible = false;
				this.labelControl_UpLimitPreInvoiceOneDay.Visible = false;
				this.spinEdit_UpLimitPreInvoiceOneDay.Visible = false;
			}
			else if (HomePageForm.TAG_CODE == "11")
			{
				this.groupControl_SarfaslMortabetBeTakhfif.Visible = false;
				this.checkEdit_DefaulCutomer.Visible = false;
				this.lookUpEdit_DefaultCustomer.Visible = false;
				this.checkEdit_DefaulCutomerForAll.Visible = false;
				this.checkEdit_AutoTasviyehForm.Visible = false;
				this.labelControl_UpLimitPreInvoiceOneDay.Visible = false;
				this.spinEdit_UpLimitPreInvoiceOneDay.Visible = false;
			}

			#endregion

			#region PosMobile Account

			// Code "20" mirrors "10", except that the default-customer controls stay visible. Code
			// "21" hides only the discount group, the auto-settlement check and the daily limit.
			if (HomePageForm.TAG_CODE == "20")
			{
				checkEdit_AutoShowBankSandogh.Checked = false;
				checkEdit_AutoVosoolCheck.Checked = false;
				checkEdit_DefaulCutomer.Checked = false;
				checkEdit_ShowShomareSabet.Checked = false;

				this.checkEdit_AutoShowBankSandogh.Visible = false;
				this.checkEdit_AutoVosoolCheck.Visible = false;
				this.spinEdit_DayOfVosoolCheckInFirstRun.Visible = false;
				this.spinEdit_DayOfVosoolCheckInFirstRun.Value = 0;
				this.labelControl_DayOfVosoolCheckInFirstRun.Visible = false;
				this.checkEdit_ShowShomareSabet.Visible = false;
				this.groupControl_SarfaslMortabetBeTakhfif.Visible = false;
				this.checkEdit_AutoTasviyehForm.Visible = false;
				this.labelControl_UpLimitPreInvoiceOneDay.Visible = false;
				this.spinEdit_UpLimitPreInvoiceOneDay.Visible = false;
			}
			else if (HomePageForm.TAG_CODE == "21")
			{
				this.groupControl_SarfaslMortabetBeTakhfif.Visible = false;
				this.checkEdit_AutoTasviyehForm.Visible = false;
				this.labelControl_UpLimitPreInvoiceOneDay.Visible = false;
				this.spinEdit_UpLimitPreInvoiceOneDay.Visible = false;
			}

			#endregion

			// Codes "12" and "22" hide only the discount-account group.
			if (HomePageForm.TAG_CODE == "12" || HomePageForm.TAG_CODE == "22")
			{
				this.groupControl_SarfaslMortabetBeTakhfif.Visible = false;
			}

			// This check and the kit check below both set the cake group hidden and neither shows
			// it again, so either condition hides it. The lookup data below is still loaded for a
			// non-supervisor when the kit has the feature.
			if (!HomePageForm.CurrentUser_Data.SuperVisor)
			{
				groupControl_SefareshCake.Visible = false;
			}
			#region Sefaresh Cake

			// An `IndexOf` result below zero means the feature name does not occur anywhere in
			// `_Kit`, in any letter case.
			if (SplashForm._Kit.IndexOf("SefareshCake", StringComparison.OrdinalIgnoreCase) < 0)
			{
				groupControl_SefareshCake.Visible = false;
			}
			else
			{
				// The argument is a raw SQL where-fragment that selects final accounts under
				// column code 101 with empty Moien and Tafzili codes.
				List<SarfaslSimpleDTO> myDTO = m_SarfaslDA.FindFinalSarfaslDTOByDapper($" where  Col_Code='101' AND Moien_Code='' AND Tafzili_Code='' ");
				// Removing at `i` shifts the next item into slot `i`, so `i--` plus the loop's
				// `i++` re-examines that slot. With [A, 1010001, B], the removal happens at i=1, i
				// drops to 0 then rises to 1, and B is checked next.
				for (int i = 0; i < myDTO.Count; i++)
				{
					if (myDTO[i].SarfaslCode == "1010001")
					{
						myDTO.RemoveAt(i);
						i--;
						continue;
					}
				}
				lookUpEdit_Beyaneh.Properties.DataSource = myDTO;
				lookUpEdit_Beyaneh.Properties.DisplayMember = "SarfaslName";
				lookUpEdit_Beyaneh.Properties.ValueMember = "SarfaslId";
				CommSetting_Data.SarfaslSandoghOfBeyaneh = m_SoftwareSettingDA.GetIdByName("SarfaslSandoghOfBeyaneh");
				// A stored id above zero wins; otherwise the first remaining account is used. If
				// the list is empty and nothing is stored, `EditValue` is left unset.
				if (CommSetting_Data.SarfaslSandoghOfBeyaneh > 0)
				{
					lookUpEdit_Beyaneh.EditValue = CommSetting_Data.SarfaslSandoghOfBeyaneh;
				}
				else if (myDTO.Count > 0)
				{
					lookUpEdit_Beyaneh.EditValue = myDTO[0].SarfaslId;
				}

				lookUpEdit_DefaultCustomer.Enabled = false;
				checkEdit_HasDefaultOfSefareshCustomer.Checked = m_SoftwareSettingDA.GetBoolByName("HasDefaultOfSefareshCustomer");
				myDTO = null;
				if (!HomePageForm.CurrentUser_Data.SuperVisor)
				{
					labelControl_MinWeightOfSefareshCake.Visible = false;
					spinEdit_MinWeightOfSefareshCake.Visible = false;
				}
			}
			#endregion

			dateEdit_CurrentDate.DateTime = DateTime.Now;
			timeEdit_CurrentTime.Time = DateTime.Now;
			lookUpEdit_DefaultCustomer.Enabled = false;
			// These two flags are read from global settings for every account type, after the
			// `TAG_CODE` blocks above.
			checkEdit_DefaulCutomer.Checked = m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac");
			checkEdit_DefaulCutomerForAll.Checked = m_SoftwareSettingDA.GetBoolByName("DefaulCutomerForAll");
			CommSetting_Data.DefaulCutomerForAll = checkEdit_DefaulCutomerForAll.Checked;

			#region Markaz
			// `&&` binds tighter than `||`, so the group hides when the kit has neither SubServer
			// nor MainServer, or when the user is neither supervisor nor `UserMiani`. A kit
			// containing both names takes the SubServer branch, because it is tested first.
			if (SplashForm._Kit.IndexOf("SubServer", StringComparison.OrdinalIgnoreCase) < 0 && SplashForm._Kit.IndexOf("MainServer", StringComparison.OrdinalIgnoreCase) < 0 || (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.UserMiani))
			{
				groupControl_Markaz.Visible = false;
			}
			else if (SplashForm._Kit.IndexOf("SubServer", StringComparison.OrdinalIgnoreCase) > 0)
			{
				// On a sub-server the branch-offline fields and the password toggle are hidden,
				// and the center-customer, serial and REST values are loaded instead.
				labelControl_GetInvoiceOfBranchOfflineTime.Visible = false;
				timeEdit_GetInvoiceOfBranchOfflineTime.Visible = false;

				labelControl1_BranchOfflineDbServerName.Visible = false;
				textEdit_BranchOfflineDbServerName.Visible = false;

				labelControl_BranchOfflineDbPassword.Visible = false;
				textEdit_BranchOfflineDbPassword.Visible = false;

				checkEdit_ShowRamz.Visible = false;

				lookUpEdit_CustomerIdOfMarkaz.Enabled = false;
				CommSetting_Data.HasCustomerOfMarkaz = m_SoftwareSettingDA.GetBoolByName("HasCustomerOfMarkaz");
				checkEdit_HasCustomerOfMarkaz.Checked = CommSetting_Data.HasCustomerOfMarkaz;

				// The center customer id is only stored in `CommSetting_Data` here; it is not
				// assigned to `lookUpEdit_CustomerIdOfMarkaz`.
				CommSetting_Data.CustomerIdOfMarkaz = m_SoftwareSettingDA.GetIdByName("CustomerIdOfMarkaz");
				textEdit_MarkazSerial.EditValue = m_SoftwareSettingDA.GetStringByName("MarkazSerial");
				textEdit_VelmeRiaFullRestAPI_Value.EditValue = m_SoftwareSettingDA.GetStringByName("VelmeRiaFullRestAPI_Value");
			}
			else if (SplashForm._Kit.IndexOf("MainServer", StringComparison.OrdinalIgnoreCase) > 0)
			{
				checkEdit_HasCustomerOfMarkaz.Visible = false;
				lookUpEdit_CustomerIdOfMarkaz.Visible = false;
				labelControl_MarkazSerial.Visible = false;
				textEdit_MarkazSerial.Visible = false;
				labelControl_VelmeRiaFullRestAPI_Value.Visible = false;
				textEdit_VelmeRiaFullRestAPI_Value.Visible = false;

				string sGetInvoiceOfBranchOfflineTime = m_SoftwareSettingDA.GetStringByName("GetInvoiceOfBranchOfflineTime");
				// An empty stored time falls back to the current time string from
				// `m_CommonDA.CurrentTimeLong()`.
				if (sGetInvoiceOfBranchOfflineTime == "")
				{
					sGetInvoiceOfBranchOfflineTime = m_CommonDA.CurrentTimeLong();
				}
				timeEdit_GetInvoiceOfBranchOfflineTime.EditValue = sGetInvoiceOfBranchOfflineTime;

				string strBranchOfflineDbServerName = m_SoftwareSettingDA.GetStringByName("BranchOfflineDbServerName");
				textEdit_BranchOfflineDbServerName.EditValue = strBranchOfflineDbServerName;

				string strBranchOfflineDbPassword = m_SoftwareSettingDA.GetStringByName("BranchOfflineDbPassword");
				textEdit_BranchOfflineDbPassword.EditValue = strBranchOfflineDbPassword;
			}
			#endregion

			textEdit_MyName.Text = m_SoftwareSettingDA.GetStringByName("MyName");
			textEdit_MyAliasName.Text = m_SoftwareSettingDA.GetStringByName("MyAliasName");
			textEdit_MyEconomicCode.Text = m_SoftwareSettingDA.GetStringByName("MyEconomicCode");
			textEdit_MyTel.Text = m_SoftwareSettingDA.GetStringByName("MyTel");
			textEdit_MyMobile.Text = m_SoftwareSettingDA.GetStringByName("MyMobile");
			textEdit_MyFax.Text = m_SoftwareSettingDA.GetStringByName("MyFax");
			textEdit_MyAddress.Text = m_SoftwareSettingDA.GetStringByName("MyAddress");
			textEdit_MyDefaultSavePath.Text = m_SoftwareSettingDA.GetStringByName("MyDefaultSave");
			// An empty stored path defaults to `C:\MyBak`. That value is what the folder-creation
			// step below may create.
			if (textEdit_MyDefaultSavePath.Text == "")
			{
				textEdit_MyDefaultSavePath.Text = "C:\\MyBak";
			}

			string sDropboxPath = m_SoftwareSettingDA.GetStringByName("DropboxPath");
			textEdit_DropboxPath.EditValue = sDropboxPath;


			// Per-machine setting: the key is the host name trimmed and lower-cased, the same form
			// used for the cake settings further down.
			bool IsWelvevikGetBackupInClient = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "WelvevikGetBackupInClient");
			checkEdit_WelvevikGetBackupInClient.Checked = IsWelvevikGetBackupInClient;

			textEdit_MySabtNumber.Text = m_SoftwareSettingDA.GetStringByName("MySabtNumber");
			textEdit_MyPostalCode.Text = m_SoftwareSettingDA.GetStringByName("MyPostalCode");
			// `GetIdByName` yields an int; zero is treated below as "no city stored".
			int iMyCityCode = m_SoftwareSettingDA.GetIdByName("MyCityCode");

			List<StateDTO> myStateList = m_CityDA.FindAllStateByDapper();
			lookUpEdit_State.Properties.DataSource = myStateList;
			lookUpEdit_State.Properties.DisplayMember = "StateName";
			lookUpEdit_State.Properties.ValueMember = "StateCode";
			// The first state is preselected and its cities loaded, so both lookups have a value
			// before the stored city is applied.
			if (myStateList.Count > 0)
			{
				lookUpEdit_State.EditValue = myStateList[0].StateCode;
			}
			if (lookUpEdit_State.EditValue != null)
			{
				int stateCode = Convert.ToInt32(lookUpEdit_State.EditValue);
				List<CityDTO> myCityList = m_CityDA.FindAllCityOfStateByDapper(stateCode);
				lookUpEdit_City.Properties.DataSource = myCityList;
				lookUpEdit_City.Properties.DisplayMember = "CityName";
				lookUpEdit_City.Properties.ValueMember = "CityCode";
				if (myCityList.Count > 0)
				{
					lookUpEdit_City.EditValue = myCityList[0].CityCode;
				}
			}

			// With no stored city, state 12 and city 1218400 are forced and that city code is kept
			// for `CommSetting_Data`. Otherwise the stored city's record supplies its state code.
			if (iMyCityCode == 0)
			{
				lookUpEdit_State.EditValue = 12;
				iMyCityCode = 1218400;
				lookUpEdit_City.EditValue = iMyCityCode;
			}
			else
			{
				CityDATA myCity = m_CityDA.GetByCityCodeByDapper(iMyCityCode);
				lookUpEdit_State.EditValue = myCity.StateCode;
				lookUpEdit_City.EditValue = iMyCityCode;
			}

			bool local = false;
			if (SplashForm._Network)
			{
				DataBaseDA _DataBaseDA = new DataBaseDA();
				string hostname = Dns.GetHostName().Trim().ToLower();
				IPHostEntry host = Dns.GetHostEntry(hostname);
				IPAddress[] pocal = host.AddressList;
				string[] alocal = host.Aliases;
				for (int i = 0; i < pocal.Length; i++)
				{
					if (_DataBaseDA.myServerName.Trim().ToLower() == pocal[i].ToString().ToLower())
					{
						local = true;
						break;
					}
				}
				if (!local)
				{
					if (_DataBaseDA.myServerName.Trim().ToLower() == hostname.Trim().ToLower() || _DataBaseDA.myServerName.Trim() == "127.0.0.1")
					{
						local = true;
					}
				}
				// On the server machine the client-backup option is hidden and the save folder is
				// created if missing. A creation failure only shows the exception message and
				// loading continues.
				if (local)
				{
					checkEdit_WelvevikGetBackupInClient.Visible = false;
					if (Directory.Exists(textEdit_MyDefaultSavePath.Text) == false)
					{
						try
						{
							Directory.CreateDirectory(textEdit_MyDefaultSavePath.Text);
						}
						catch (Exception IO)
						{
							XtraMessageBox.Show(this, IO.Message);
						}
					}
				}
				else
				{
					// On a client the save path and Dropbox controls, with their buttons, are
					// hidden, since those paths are not shown for a remote server.
					labelControl_MyDefaultSave.Visible = false;
					textEdit_MyDefaultSavePath.Visible = false;
					simpleButton_MyDefaultSave.Visible = false;

					labelControl_DropboxPath.Visible = false;
					textEdit_DropboxPath.Visible = false;
					simpleButton_DropboxPath.Visible = false;
				}
			}
			else
			{
				// Without networking the database is taken to be on this machine, and the same
				// folder check as the local branch runs.
				local = true;
				checkEdit_WelvevikGetBackupInClient.Visible = false;
				if (Directory.Exists(textEdit_MyDefaultSavePath.Text) == false)
				{
					try
					{
						Directory.CreateDirectory(textEdit_MyDefaultSavePath.Text);
					}
					catch (Exception IO)
					{
						XtraMessageBox.Show(this, IO.Message);
					}
				}
			}

			checkEdit_AutoShowBankSandogh.Checked = m_SoftwareSettingDA.GetBoolByName("AutoShowBankSandogh");
			checkEdit_AutoVosoolCheck.Checked = m_SoftwareSettingDA.GetBoolByName("AutoVosoolCheck");
			checkEdit_KeybaordFarsi.Checked = m_SoftwareSettingDA.GetBoolByName("KeybaordFarsi");
			checkEdit_ShowShomareSabet.Checked = m_SoftwareSettingDA.GetBoolByName("ShomarehSabet");


			// Copies the values as loaded into `CommSetting_Data`. The city code comes from the
			// resolved `iMyCityCode`, not from the lookup control.
			CommSetting_Data.MyName = textEdit_MyName.Text;
			CommSetting_Data.MyAliasName = textEdit_MyAliasName.Text;
			CommSetting_Data.MyEconomicCode = textEdit_MyEconomicCode.Text;
			CommSetting_Data.MyTel = textEdit_MyTel.Text;
			CommSetting_Data.MyMobile = textEdit_MyMobile.Text;
			CommSetting_Data.MyFax = textEdit_MyFax.Text;
			CommSetting_Data.MyAddress = textEdit_MyAddress.Text;
			CommSetting_Data.MyCityCode = iMyCityCode;
			CommSetting_Data.MyDefaultSave = textEdit_MyDefaultSavePath.Text;
			CommSetting_Data.MySabtNumber = textEdit_MySabtNumber.Text;
			CommSetting_Data.MyPostalCode = textEdit_MyPostalCode.Text;
			CommSetting_Data.AutoShowBankSandogh = checkEdit_AutoShowBankSandogh.Checked;
			CommSetting_Data.AutoVosoolCheck = checkEdit_AutoVosoolCheck.Checked;
			CommSetting_Data.DayOfVosoolCheckInFirstRun = m_SoftwareSettingDA.GetIdByName("DayOfVosoolCheckInFirstRun");
			spinEdit_DayOfVosoolCheckInFirstRun.Value = CommSetting_Data.DayOfVosoolCheckInFirstRun;
			CommSetting_Data.KeybaordFarsi = checkEdit_KeybaordFarsi.Checked;
			CommSetting_Data.ShomarehSabet = checkEdit_ShowShomareSabet.Checked;
			CommSetting_Data.HavalehAnbarhaPhiType = m_SoftwareSettingDA.GetIdByName("HavalehAnbarhaPhiType");
			CommSetting_Data.ShowDateTimeControlForm = m_SoftwareSettingDA.GetBoolByName("ShowDateTimeControlForm");
			checkEdit_ShowDateTimeControlForm.Checked = CommSetting_Data.ShowDateTimeControlForm;
			// Stored type 0 or 1 selects the matching combo index; any other number falls back to
			// index 0.
			switch (CommSetting_Data.HavalehAnbarhaPhiType)
			{
				case 0:
					comboBoxEdit_HavalehPhiType.SelectedIndex = 0;
					break;
				case 1:
					comboBoxEdit_HavalehPhiType.SelectedIndex = 1;
					break;
				default:
					comboBoxEdit_HavalehPhiType.SelectedIndex = 0;
					break;
			}
			// Set after the core fields above are copied; the fields assigned further down are
			// filled after this flag is already true.
			CommSetting_Data.Entered = true;

			if (SplashForm._Kit.IndexOf("mhaz", StringComparison.OrdinalIgnoreCase) < 0)
			{
				groupControl_Havaleh.Visible = false;
			}
			else
			{
				// Loads final accounts of group 6 with a non-empty column code and empty lower
				// codes. It then drops those whose code ends in 0001 through 0016, using the same
				// `i--` removal pattern as above.
				List<SarfaslSimpleDTO> myOhdehList = m_SarfaslDA.FindFinalSarfaslDTOByDapper($" where dbo.Sarfasl.GroupsId=6 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");
				for (int i = 0; i < myOhdehList.Count; i++)
				{
					if (
						myOhdehList[i].SarfaslCode.EndsWith("0001") ||
						myOhdehList[i].SarfaslCode.EndsWith("0002") ||
						myOhdehList[i].SarfaslCode.EndsWith("0003") ||
						myOhdehList[i].SarfaslCode.EndsWith("0004") ||
						myOhdehList[i].SarfaslCode.EndsWith("0005") ||
						myOhdehList[i].SarfaslCode.EndsWith("0006") ||
						myOhdehList[i].SarfaslCode.EndsWith("0007") ||
						myOhdehList[i].SarfaslCode.EndsWith("0008") ||
						myOhdehList[i].SarfaslCode.EndsWith("0009") ||
						myOhdehList[i].SarfaslCode.EndsWith("0010") ||
						myOhdehList[i].SarfaslCode.EndsWith("0011") ||
						myOhdehList[i].SarfaslCode.EndsWith("0012") ||
						myOhdehList[i].SarfaslCode.EndsWith("0013") ||
						myOhdehList[i].SarfaslCode.EndsWith("0014") ||
						myOhdehList[i].SarfaslCode.EndsWith("0015") ||
						myOhdehList[i].SarfaslCode.EndsWith("0016")
						)
					{
						myOhdehList.RemoveAt(i);
						i--;
						continue;
					}
				}
				lookUpEdit_HazinehMortabet.Properties.DataSource = myOhdehList;
				lookUpEdit_HazinehMortabet.Properties.DisplayMember = "SarfaslName";
				lookUpEdit_HazinehMortabet.Properties.ValueMember = "SarfaslId";
				int iHazinehMortabetExpence = m_SoftwareSettingDA.GetIdByName("HazinehMortabetExpence");
				// A stored zero with a non-empty list picks the first account. Otherwise the
				// stored id is used as is, which is zero when nothing is stored and the list is
				// empty.
				if (iHazinehMortabetExpence == 0 && myOhdehList.Count > 0)
				{
					lookUpEdit_HazinehMortabet.EditValue = myOhdehList[0].SarfaslId;
				}
				else
				{
					lookUpEdit_HazinehMortabet.EditValue = iHazinehMortabetExpence;
				}
				// `_OldSarafslMortabet` keeps the id that was in effect when the control loaded.
				CommSetting_Data.HazinehMortabetExpence = Convert.ToInt32(lookUpEdit_HazinehMortabet.EditValue);
				_OldSarafslMortabet = CommSetting_Data.HazinehMortabetExpence;

			}

			bool UseSarfaslMortabetBeTakhfifInAutomali = m_SoftwareSettingDA.GetBoolByName("UseSarfaslMortabetBeTakhfifInAutomali");
			this.checkEdit_UseSarfaslMortabetBeTakhfifInAutomali.Checked = UseSarfaslMortabetBeTakhfifInAutomali;

			CommSetting_Data.UpLimitPreInvoiceOneDay = m_SoftwareSettingDA.GetIdByName("UpLimitPreInvoiceOneDay");
			spinEdit_UpLimitPreInvoiceOneDay.Value = CommSetting_Data.UpLimitPreInvoiceOneDay;
			// These hides for non-supervisors come after the server-location step, so the
			// client-backup check is hidden for them on any machine.
			if (!HomePageForm.CurrentUser_Data.SuperVisor)
			{
				this.labelControl_UpLimitPreInvoiceOneDay.Visible = false;
				this.spinEdit_UpLimitPreInvoiceOneDay.Visible = false;
				this.checkEdit_WelvevikGetBackupInClient.Visible = false;
			}

			#region جدید
			int ProductFanniCodeLength = m_SoftwareSettingDA.GetIdByName("ProductFanniCodeLength");
			spinEdit_ProductFanniCodeLength.Value = ProductFanniCodeLength;

			int ShenasehRahgiriLength = m_SoftwareSettingDA.GetIdByName("ShenasehRahgiriLength");
			spinEdit_ShenasehRahgiriLength.Value = ShenasehRahgiriLength;

			int myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
			// A stored width of zero means unset and becomes 40.
			if (myGridIndicatorWidth == 0)
			{
				myGridIndicatorWidth = 40;
			}
			spinEdit_myGridIndicatorWidth.Value = myGridIndicatorWidth;

			// Both length editors get their stored values before being hidden, so hiding never
			// clears them.
			if (SplashForm._Kit.IndexOf("ProductFanniCode", StringComparison.OrdinalIgnoreCase) < 0)
			{
				spinEdit_ProductFanniCodeLength.Visible = false;
				labelControl_ProductFanniCodeLength.Visible = false;
			}
			if (SplashForm._Kit.IndexOf("ProductSerial", StringComparison.OrdinalIgnoreCase) < 0)
			{
				spinEdit_ShenasehRahgiriLength.Visible = false;
				labelControl_ShenasehRahgiriLength.Visible = false;
			}

			// Cake first-run settings are per machine and are loaded even when the cake group is
			// hidden.
			CommSetting_Data.SefareshCakeInFirstRun = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SefareshCakeInFirstRun");
			checkEdit_SefareshCakeInFirstRun.Checked = CommSetting_Data.SefareshCakeInFirstRun;

			CommSetting_Data.DayOfSefareshCakeInFirstRun = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "DayOfSefareshCakeInFirstRun");
			spinEdit_DayOfSefareshCakeInFirstRun.Value = CommSetting_Data.DayOfSefareshCakeInFirstRun;

			CommSetting_Data.MinWeightOfSefareshCake = m_SoftwareSettingDA.GetIdByName("MinWeightOfSefareshCake");
			spinEdit_MinWeightOfSefareshCake.Value = CommSetting_Data.MinWeightOfSefareshCake;

			CommSetting_Data.AutoTasviyehForm = m_SoftwareSettingDA.GetBoolByName("AutoTasviyehForm");
			checkEdit_AutoTasviyehForm.Checked = CommSetting_Data.AutoTasviyehForm;

			// The economic-code lookup button is shown only when the kit includes Moaddian.
			if (SplashForm._Kit.IndexOf("Moaddian", StringComparison.OrdinalIgnoreCase) < 0)
			{
				simpleButton_GetEconomicCodeInfo.Visible = false;
			}
			#endregion

			#region VelmeRiaAutoBackup
			// Auto-backup settings are shown only for a local server. When auto-backup is off, the
			// time, service, type, local-path and API controls start disabled.
			if (local)
			{
				bool VelmeRiaAutoBackup = m_SoftwareSettingDA.GetBoolByName("VelmeRiaAutoBackup");
				checkEdit_VelmeRiaAutoBackup.Checked = VelmeRiaAutoBackup;
				if (!VelmeRiaAutoBackup)
				{
					timeEdit_VelmeRiaAutoBackupTime.Enabled = false;
					simpleButton_VelmeRiaAutoBackupService.Enabled = false;
					radioGroup_VelmeRiaAutoBackupType.Enabled = false;
					simpleButton_VelmeRiaAutoBackupLocalPath.Enabled = false;
					textEdit_VelmeRiaAutoBackupAPI_Value.Enabled = false;
				}

				string sVelmeRiaAutoBackupTime = m_SoftwareSettingDA.GetStringByName("VelmeRiaAutoBackupTime");
				if (sVelmeRiaAutoBackupTime == "")
				{
					sVelmeRiaAutoBackupTime = m_CommonDA.CurrentTimeLong();
				}
				timeEdit_VelmeRiaAutoBackupTime.EditValue = sVelmeRiaAutoBackupTime;

				// Without the AutoBackupIntoHost feature, options 1 and 2 are disabled. The stored
				// type is written back as 0, so this load step changes the database.
				if (SplashForm._Kit.IndexOf("AutoBackupIntoHost", StringComparison.OrdinalIgnoreCase) >= 0)
				{
					switch (m_SoftwareSettingDA.GetIdByName("VelmeRiaAutoBackupType"))
					{
						case 0:
							radioGroup_VelmeRiaAutoBackupType.SelectedIndex = 0;
							break;
						case 1:
							radioGroup_VelmeRiaAutoBackupType.SelectedIndex = 1;
							break;
						case 2:
							radioGroup_VelmeRiaAutoBackupType.SelectedIndex = 2;
							break;
						default:
							radioGroup_VelmeRiaAutoBackupType.SelectedIndex = 0;
							break;
					}
				}
				else
				{
					radioGroup_VelmeRiaAutoBackupType.Properties.Items[1].Enabled = false;
					radioGroup_VelmeRiaAutoBackupType.Properties.Items[2].Enabled = false;
					m_SoftwareSettingDA.UpdateId("VelmeRiaAutoBackupType", 0);
					radioGroup_VelmeRiaAutoBackupType.SelectedIndex = 0;
				}

				string sVelmeRiaAutoBackupLocalPath = m_SoftwareSettingDA.GetStringByName("VelmeRiaAutoBackupLocalPath");
				if (sVelmeRiaAutoBackupLocalPath == "")
				{
					sVelmeRiaAutoBackupLocalPath = "C:\\MyBak";
				}
				textEdit_VelmeRiaAutoBackupLocalPath.EditValue = sVelmeRiaAutoBackupLocalPath;

				string sVelmeRiaAutoBackupAPI_Value = m_SoftwareSettingDA.GetStringByName("VelmeRiaAutoBackupAPI_Value");
				textEdit_VelmeRiaAutoBackupAPI_Value.EditValue = sVelmeRiaAutoBackupAPI_Value;

				// `CommonDA.ServiceStatus` is called with the service name and 1000. Any status
				// other than "Running" or "Stopped" leaves the button text as set in the designer.
				string sServiceStatus = CommonDA.ServiceStatus(VelmeRiaAutoBackupServiceName, 1000);
				if (sServiceStatus == "Running")
				{
					simpleButton_VelmeRiaAutoBackupService.Text = "Stop Service";
				}
				else if (sServiceStatus == "Stopped")
				{
					simpleButton_VelmeRiaAutoBackupService.Text = "Start Service";
				}
			}
			else
			{
				groupControl_VelmeRiaAutoBackup.Visible = false;
			}
			#endregion

			// Runs last so permission rules are applied on top of all visibility and enabled
			// states set above.
			SetUserPermision();
		}
		#endregion


		#endregion
	}
}
