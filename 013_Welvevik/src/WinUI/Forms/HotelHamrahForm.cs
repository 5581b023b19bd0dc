/*
 * Edits one Room_Customer_HamrahDATA entry at a time in the static list
 * HotelHamrahanList.myCustomer_HamrahList, which this form reads and writes directly. The
 * parameterless constructor opens in new mode and the other loads the entry at a given list index.
 * Both fill the relation and country lookups through NesbatDA and CountryDA. On confirm, the
 * inputs are checked, then either appended as a new entry or copied over the entry at _RowId, and
 * RefreshGrid rebuilds the list form's grid from the whole list. Each grid row carries its list
 * index as RowId, which the navigation buttons read back to choose the entry to show.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms
{
    public partial class HotelHamrahForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// Supplies ShamsiToMiladi, which turns the date edits' display text into the stored dates
        /// when an entry is saved.
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// Source of the country lookup table, and of the TheCountry object attached to each saved
        /// entry through GetById.
        /// </summary>
        private CountryDA m_CountryDA;
        /// <summary>
        /// Source of the relation lookup table, and of the TheNesbat object attached to each saved
        /// entry through GetById.
        /// </summary>
        private NesbatDA m_NesbatDA;
        /// <summary>
        /// True when a save should append a new entry; false when it should overwrite the entry at
        /// _RowId. The constructors set it, the navigation buttons clear it, and it is set again
        /// after each confirm.
        /// </summary>
        bool _NewMode;
        /// <summary>
        /// Index into HotelHamrahanList.myCustomer_HamrahList of the entry being edited, read only
        /// when _NewMode is false. It equals the RowId that GetData gives that entry's grid row.
        /// </summary>
        int _RowId;
        /// <summary>
        /// Per-user toolbar layout file: the user id is part of the file name, so each user
        /// restores and saves their own layout in Load and FormClosed. It is built when the form is
        /// constructed, so HomePageForm.CurrentUser_Data must already be set by then.
        /// </summary>
        string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInHotelHamrahForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// New-entry mode: every date edit starts at the current time, and each lookup starts on
        /// the first row of its table when that table has rows.
        /// </summary>
        public HotelHamrahForm()
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_CountryDA = new CountryDA();
            m_NesbatDA = new NesbatDA();
            Text = "ثبت اطلاعات همراهان";
            _NewMode = true;
            // Birth, passport-expiry and visa-expiry dates default to now. The Gregorian text box
            // gets today's date in yyyy/MM/dd form, which fits its 9999/99/99 mask.
            dateEdit_BirthDay.EditValue = DateTime.Now;
            dateEdit_GozarnamehExpireDate.EditValue = DateTime.Now;
            dateEdit_VisaExpireDate.EditValue = DateTime.Now;
            textEdit_MiladiDate.Text = string.Format("{0:yyyy/MM/dd}", DateTime.Now);
            dateEdit_ShamsiDate.EditValue = DateTime.Now;
            //نسبت فامیلی
            DataSet myDS = new DataSet();
            // FindAllNesbat is called with a single space and must return a DataSet with a table
            // named "Nesbat" that has NesbatName and NesbatId columns. The lookup shows the name
            // and keeps the id as its EditValue.
            myDS = m_NesbatDA.FindAllNesbat(" ");
            lookUpEdit_Nesbat.Properties.DataSource = myDS.Tables["Nesbat"];
            lookUpEdit_Nesbat.Properties.DisplayMember = "NesbatName";
            lookUpEdit_Nesbat.Properties.ValueMember = "NesbatId";
            // With an empty table EditValue stays null, and the confirm checks then reject the
            // entry until a relation is chosen.
            if (myDS.Tables["Nesbat"].Rows.Count > 0)
            {
                lookUpEdit_Nesbat.EditValue = myDS.Tables["Nesbat"].Rows[0]["NesbatId"];
            }
            // Clearing the local does not affect the lookup, which keeps the table as its
            // DataSource.
            myDS = null;
            //فراخوانی تابعیت
            DataSet myDS2 = new DataSet();
            // Same pattern for countries: a table named "Country" with CountryName shown and
            // CountryId stored. If the table is empty the value stays null, and
            // Convert.ToInt32(null) gives a CountryId of 0 on save.
            myDS2 = m_CountryDA.FindAllCountry(" ");
            lookUpEdit_Melliyat.Properties.DataSource = myDS2.Tables["Country"];
            lookUpEdit_Melliyat.Properties.DisplayMember = "CountryName";
            lookUpEdit_Melliyat.Properties.ValueMember = "CountryId";
            if (myDS2.Tables["Country"].Rows.Count > 0)
            {
                lookUpEdit_Melliyat.EditValue = myDS2.Tables["Country"].Rows[0]["CountryId"];
            }
            myDS2 = null;
            //جنسیت
            comboBoxEdit_Sex.SelectedIndex = 0;
            // Index 0 is the first item, the without-visa type. The three groups are also hidden
            // explicitly, so they start hidden whether or not this assignment raises
            // SelectedIndexChanged.
            comboBoxEdit_MosaferType.SelectedIndex = 0;
            groupControl_Gozarnameh.Visible = false;
            groupControl_Visa.Visible = false;
            groupControl_ConvertDate.Visible = false;
            // Focus starts on the name field, the first value the confirm checks require.
            textEdit_CustomerName.Select();
        }

        /// <summary>
        /// Edit mode for the entry at RowId in HotelHamrahanList.myCustomer_HamrahList, passed in
        /// as _myCustomer_Hamrah. Unlike the other constructor, this one does not hide the
        /// passport, visa and convert groups directly. It leaves them to
        /// comboBoxEdit_MosaferType_SelectedIndexChanged, which runs when FillForm changes that
        /// combo's index.
        /// </summary>
        public HotelHamrahForm(Room_Customer_HamrahDATA _myCustomer_Hamrah, int RowId)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_CountryDA = new CountryDA();
            m_NesbatDA = new NesbatDA();
            _NewMode = false;
            _RowId = RowId;
            // FillForm must come after the DA objects are created, because it uses them to reload
            // both lookups.
            FillForm(_myCustomer_Hamrah);
            // The date-convert group is reset to today in both modes, since its values are not
            // part of the stored entry.
            textEdit_MiladiDate.Text = string.Format("{0:yyyy/MM/dd}", DateTime.Now);
            dateEdit_ShamsiDate.EditValue = DateTime.Now;
            textEdit_CustomerName.Select();
        }

        /// <summary>
        /// Copies every stored field of an entry into the controls and sets the edit-mode title.
        /// The edit constructor and each navigation button call it, so on every call the lookup
        /// tables are read again through the DA classes before their values are set to the entry's
        /// ids.
        /// </summary>
        private void FillForm(Room_Customer_HamrahDATA Customer_HamrahData)
        {
            Text = "اصلاح اطلاعات همراهان";
            textEdit_CustomerName.Text = Customer_HamrahData.CustomerName;
            textEdit_MelliCode.Text = Customer_HamrahData.MelliCode;
            textEdit_Tel.Text = Customer_HamrahData.Tel;
            textEdit_Mobile.Text = Customer_HamrahData.Mobile;
            textEdit_FatherName.Text = Customer_HamrahData.FatherName;
            textEdit_SodoorLocation.Text = Customer_HamrahData.SodoorLocation;
            textEdit_GozarnamehNumber.Text = Customer_HamrahData.GozarnamehNumber;
            textEdit_GozarnamehType.Text = Customer_HamrahData.GozarnamehType;
            textEdit_VisaNumber.Text = Customer_HamrahData.VisaNumber;
            textEdit_VisaType.Text = Customer_HamrahData.VisaType;
            textEdit_KhodroType.Text = Customer_HamrahData.KhodroType;
            textEdit_KhodroColor.Text = Customer_HamrahData.KhodroColor;
            textEdit_KhodroPelak.Text = Customer_HamrahData.KhodroPelak;
            checkEdit_GozarNameh.Checked = Customer_HamrahData.GozarNameh;
            checkEdit_Shenasnameh.Checked = Customer_HamrahData.Shenasnameh;
            checkEdit_Govahinameh.Checked = Customer_HamrahData.Govahinameh;
            checkEdit_CarteMelli.Checked = Customer_HamrahData.CarteMelli;
            checkEdit_Sayer.Checked = Customer_HamrahData.Sayer;
            textEdit_SayerText.Text = Customer_HamrahData.SayerText;
            textEdit_Description.Text = Customer_HamrahData.Description;
            // Stored dates are put in as they are; on save they are rebuilt from the controls'
            // display text through ShamsiToMiladi.
            dateEdit_BirthDay.EditValue = Customer_HamrahData.BirthDay;
            dateEdit_GozarnamehExpireDate.EditValue = Customer_HamrahData.GozarnamehExpireDate;
            dateEdit_VisaExpireDate.EditValue = Customer_HamrahData.VisaExpireDate;
            //نسبت فامیلی
            DataSet myDS = new DataSet();
            myDS = m_NesbatDA.FindAllNesbat(" ");
            lookUpEdit_Nesbat.Properties.DataSource = myDS.Tables["Nesbat"];
            lookUpEdit_Nesbat.Properties.DisplayMember = "NesbatName";
            lookUpEdit_Nesbat.Properties.ValueMember = "NesbatId";
            // The binding properties are set first, so the entry's id is matched against the newly
            // loaded table.
            lookUpEdit_Nesbat.EditValue = Customer_HamrahData.NesbatId;
            myDS = null;
            //فراخوانی تابعیت
            DataSet myDS2 = new DataSet();
            myDS2 = m_CountryDA.FindAllCountry(" ");
            lookUpEdit_Melliyat.Properties.DataSource = myDS2.Tables["Country"];
            lookUpEdit_Melliyat.Properties.DisplayMember = "CountryName";
            lookUpEdit_Melliyat.Properties.ValueMember = "CountryId";
            lookUpEdit_Melliyat.EditValue = Customer_HamrahData.CountryId;
            myDS2 = null;
            //جنسیت
            comboBoxEdit_Sex.SelectedIndex = Customer_HamrahData.Sex;
            // If this index differs from the current one, setting it raises
            // comboBoxEdit_MosaferType_SelectedIndexChanged, which shows or hides the passport,
            // visa and convert groups.
            comboBoxEdit_MosaferType.SelectedIndex = Customer_HamrahData.MosaferType;
        }

        /// <summary>
        /// Copies the form title into the toolbar, restores this user's saved toolbar layout if the
        /// file exists, and may keep the form above other windows.
        /// </summary>
        private void HotelHamrahForm_Load(object sender, EventArgs e)
        {
            barStaticItem_TitleText.Caption = Text;
            if (System.IO.File.Exists(myBarLayout) == true)
                barManager1.RestoreLayoutFromXml(myBarLayout);
            // IndexOf returns -1 when the text is absent and 0 when SplashForm._Kit starts with
            // it, so TopMost is set only when "TopMost" is found after the first character.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) >0)
                this.TopMost = true;
        }

        /// <summary>
        /// Index 0 (without visa) hides the passport, visa and date-convert groups. Any other
        /// index, including -1 with nothing selected, shows all three. The hidden fields are still
        /// read and saved on confirm.
        /// </summary>
        private void comboBoxEdit_MosaferType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxEdit_MosaferType.SelectedIndex == 0)
            {
                groupControl_Gozarnameh.Visible = false;
                groupControl_Visa.Visible = false;
                groupControl_ConvertDate.Visible = false;
            }
            else
            {
                groupControl_Gozarnameh.Visible = true;
                groupControl_Visa.Visible = true;
                groupControl_ConvertDate.Visible = true;
            }
        }

        /// <summary>
        /// Parses the Gregorian text with Convert.ToDateTime, which follows the current culture,
        /// and puts the result into the read-only date edit. Text that does not parse, such as a
        /// half-filled mask, throws FormatException. Its message is shown and the date edit keeps
        /// its previous value.
        /// </summary>
        private void simpleButton_ConvertMiladiToShamsiDate_Click(object sender, EventArgs e)
        {
            try
            {
                dateEdit_ShamsiDate.EditValue = Convert.ToDateTime(textEdit_MiladiDate.EditValue);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Any key except Enter opens the country list dialog instead of typing into the lookup.
        /// Setting Handled keeps the key from reaching the editor, and Enter passes through
        /// untouched.
        /// </summary>
        private void lookUpEdit_Melliyat_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                return;
            e.Handled = true;
            // CountryList is opened with true, and its Country_Data is read only when the dialog
            // returns OK.
            CountryList _CountryList = new CountryList(true);
            if (_CountryList.ShowDialog() == DialogResult.OK)
            {
                DataSet myDS = new DataSet();
                // The table is read again after the dialog closes, in both branches, so the lookup
                // matches the country rows as they are at that point. This call passes an empty
                // string where the constructors pass a single space.
                myDS = m_CountryDA.FindAllCountry("");
                lookUpEdit_Melliyat.Properties.DataSource = myDS.Tables["Country"];
                lookUpEdit_Melliyat.Properties.DisplayMember = "CountryName";
                lookUpEdit_Melliyat.Properties.ValueMember = "CountryId";
                // On OK, the CountryId chosen in the dialog becomes the lookup's value.
                lookUpEdit_Melliyat.EditValue = _CountryList.Country_Data.CountryId;
                myDS = null;
            }
            else
            {
                DataSet myDS = new DataSet();
                myDS = m_CountryDA.FindAllCountry("");
                lookUpEdit_Melliyat.Properties.DataSource = myDS.Tables["Country"];
                lookUpEdit_Melliyat.Properties.DisplayMember = "CountryName";
                lookUpEdit_Melliyat.Properties.ValueMember = "CountryId";
                // On any other dialog result the lookup moves to the first country. An empty table
                // leaves the previous value in place.
                if (myDS.Tables["Country"].Rows.Count > 0)
                {
                    lookUpEdit_Melliyat.EditValue = myDS.Tables["Country"].Rows[0]["CountryId"];
                }
                myDS = null;
            }
        }

        /// <summary>
        /// Confirm: checks the inputs, saves into the shared list, refreshes the list grid and
        /// clears the form for the next entry without closing it. Each failed check marks its
        /// control through dxErrorProvider1 and returns. Only the first problem found is shown, and
        /// nothing is saved.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            if (textEdit_CustomerName.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_CustomerName, "لطفا نام مهمان را وارد نمایید");
                return;
            }
            if (lookUpEdit_Nesbat.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_Nesbat, "لطفا نسبت فامیلی این مهمان را با طرف حساب اصلی مشخص نمایید");
                return;
            }
            // A mobile number is optional, but if given it must be exactly 11 characters after
            // trimming and start with "09". For example, "09000000000" passes, "9000000000" fails
            // the length check and "08000000000" fails the prefix check. Length is checked first,
            // so Substring(0, 2) always has two characters to take.
            if (textEdit_Mobile.Text.Trim() != "")
            {
                if (textEdit_Mobile.Text.Trim().Length != 11)
                {
                    dxErrorProvider1.SetError(textEdit_Mobile, "تعداد ارقام شماره موبایل صحیح نیست");
                    return;
                }
                if (textEdit_Mobile.Text.Trim().Substring(0, 2) != "09")
                {
                    dxErrorProvider1.SetError(textEdit_Mobile, "شماره موبایل معتبر نیست");
                    return;
                }
            }
            // An empty national code is allowed; any other value must pass Check_NationCode.
            if (textEdit_MelliCode.Text.Trim() != "")
            {
                if (!this.Check_NationCode(textEdit_MelliCode.Text.Trim()))
                {
                    dxErrorProvider1.SetError(textEdit_MelliCode, "کد ملی وارد شده معتبر نمی باشد");
                    return;
                }
            }
            // New mode builds a fresh entry and appends it, so its list index becomes Count - 1,
            // which GetData then reports as its RowId.
            if (_NewMode == true)
            {
                Room_Customer_HamrahDATA _Customer_HamrahData = new Room_Customer_HamrahDATA();
                // Every text field goes through Trim and then SafeFarsiStr before it is stored.
                _Customer_HamrahData.CustomerName = SafeFarsiStr(textEdit_CustomerName.Text.Trim());
                // The null check above ensures a relation is selected, so this conversion gets a
                // real id.
                _Customer_HamrahData.NesbatId = Convert.ToInt32(lookUpEdit_Nesbat.EditValue);
                // TheNesbat and TheCountry are fetched by id here, and GetData later reads their
                // names straight from these objects for the grid.
                _Customer_HamrahData.TheNesbat = this.m_NesbatDA.GetById(_Customer_HamrahData.NesbatId);
                _Customer_HamrahData.MelliCode = SafeFarsiStr(textEdit_MelliCode.Text.Trim());
                _Customer_HamrahData.Tel = SafeFarsiStr(textEdit_Tel.Text.Trim());
                _Customer_HamrahData.Mobile = SafeFarsiStr(textEdit_Mobile.Text.Trim());
                _Customer_HamrahData.FatherName = SafeFarsiStr(textEdit_FatherName.Text.Trim());
                _Customer_HamrahData.Sex = comboBoxEdit_Sex.SelectedIndex;
                _Customer_HamrahData.SodoorLocation = SafeFarsiStr(textEdit_SodoorLocation.Text.Trim());
                _Customer_HamrahData.MosaferType = comboBoxEdit_MosaferType.SelectedIndex;
                // Dates are converted from each date edit's display Text, not its EditValue, so
                // the stored value depends on the text the control shows.
                _Customer_HamrahData.BirthDay = m_CommonDA.ShamsiToMiladi(dateEdit_BirthDay.Text);
                // An unset country lookup converts to 0 here, and that 0 is then passed to
                // GetById.
                _Customer_HamrahData.CountryId = Convert.ToInt32(lookUpEdit_Melliyat.EditValue);
                _Customer_HamrahData.TheCountry = this.m_CountryDA.GetById(_Customer_HamrahData.CountryId);
                _Customer_HamrahData.GozarNameh = checkEdit_GozarNameh.Checked;
                _Customer_HamrahData.Shenasnameh = checkEdit_Shenasnameh.Checked;
                _Customer_HamrahData.Govahinameh = checkEdit_Govahinameh.Checked;
                _Customer_HamrahData.CarteMelli = checkEdit_CarteMelli.Checked;
                _Customer_HamrahData.Sayer = checkEdit_Sayer.Checked;
                _Customer_HamrahData.SayerText = SafeFarsiStr(textEdit_SayerText.Text.Trim());
                _Customer_HamrahData.KhodroType = SafeFarsiStr(textEdit_KhodroType.Text.Trim());
                _Customer_HamrahData.KhodroColor = SafeFarsiStr(textEdit_KhodroColor.Text.Trim());
                _Customer_HamrahData.KhodroPelak = SafeFarsiStr(textEdit_KhodroPelak.Text.Trim());
                _Customer_HamrahData.GozarnamehNumber = SafeFarsiStr(textEdit_GozarnamehNumber.Text.Trim());
                _Customer_HamrahData.GozarnamehType = SafeFarsiStr(textEdit_GozarnamehType.Text.Trim());
                _Customer_HamrahData.GozarnamehExpireDate = m_CommonDA.ShamsiToMiladi(dateEdit_GozarnamehExpireDate.Text);
                _Customer_HamrahData.VisaNumber = SafeFarsiStr(textEdit_VisaNumber.Text.Trim());
                _Customer_HamrahData.VisaType = SafeFarsiStr(textEdit_VisaType.Text.Trim());
                _Customer_HamrahData.VisaExpireDate = m_CommonDA.ShamsiToMiladi(dateEdit_VisaExpireDate.Text);
                _Customer_HamrahData.Description = SafeFarsiStr(textEdit_Description.Text.Trim());
                // The list is a static member of HotelHamrahanList, so this form and the list form
                // share the same instance.
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList.Add(_Customer_HamrahData);
            }
            else
            {
                // Edit mode overwrites fields of the existing entry at _RowId in place. The entry
                // object is kept, so fields not assigned here, such as Room_Customer_HamrahId and
                // Room_CustomerId, keep their values.
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].CustomerName = SafeFarsiStr(textEdit_CustomerName.Text.Trim());
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].NesbatId = Convert.ToInt32(lookUpEdit_Nesbat.EditValue);
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].TheNesbat = this.m_NesbatDA.GetById(Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].NesbatId);
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].MelliCode = SafeFarsiStr(textEdit_MelliCode.Text.Trim());
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].Tel = SafeFarsiStr(textEdit_Tel.Text.Trim());
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].Mobile = SafeFarsiStr(textEdit_Mobile.Text.Trim());
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].FatherName = SafeFarsiStr(textEdit_FatherName.Text.Trim());
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].Sex = comboBoxEdit_Sex.SelectedIndex;
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].SodoorLocation = SafeFarsiStr(textEdit_SodoorLocation.Text.Trim());
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].MosaferType = comboBoxEdit_MosaferType.SelectedIndex;
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].BirthDay = m_CommonDA.ShamsiToMiladi(dateEdit_BirthDay.Text);
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].CountryId = Convert.ToInt32(lookUpEdit_Melliyat.EditValue);
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].TheCountry = this.m_CountryDA.GetById(Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].CountryId);
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].GozarNameh = checkEdit_GozarNameh.Checked;
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].Shenasnameh = checkEdit_Shenasnameh.Checked;
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].Govahinameh = checkEdit_Govahinameh.Checked;
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].CarteMelli = checkEdit_CarteMelli.Checked;
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].Sayer = checkEdit_Sayer.Checked;
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].SayerText = SafeFarsiStr(textEdit_SayerText.Text.Trim());
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].KhodroType = SafeFarsiStr(textEdit_KhodroType.Text.Trim());
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].KhodroColor = SafeFarsiStr(textEdit_KhodroColor.Text.Trim());
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].KhodroPelak = SafeFarsiStr(textEdit_KhodroPelak.Text.Trim());
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].GozarnamehNumber = SafeFarsiStr(textEdit_GozarnamehNumber.Text.Trim());
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].GozarnamehType = SafeFarsiStr(textEdit_GozarnamehType.Text.Trim());
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].GozarnamehExpireDate = m_CommonDA.ShamsiToMiladi(dateEdit_GozarnamehExpireDate.Text);
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].VisaNumber = SafeFarsiStr(textEdit_VisaNumber.Text.Trim());
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].VisaType = SafeFarsiStr(textEdit_VisaType.Text.Trim());
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].VisaExpireDate = m_CommonDA.ShamsiToMiladi(dateEdit_VisaExpireDate.Text);
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].Description = SafeFarsiStr(textEdit_Description.Text.Trim());
            }
            // The list is refreshed before the form is cleared. ClearForm resets only the text
            // boxes and check boxes. The lookups, combo boxes and dates keep their current
            // values, and the form returns to new mode for the next entry.
            RefreshGrid();
            // RefreshGrid is async void and returns at its first await, so this clearing and the
            // mode reset run before the grid is rebound. The grid update finishes later on the UI
            // thread.
            ClearForm();
            // Back to new mode, so the next confirm after an edit appends a new entry rather than
            // overwriting the same one again.
            _NewMode = true;
            textEdit_CustomerName.Select();
        }

        /// <summary>
        /// Empties the free-text fields, including the hidden passport, visa and vehicle fields,
        /// and unchecks the document boxes. The Gregorian text in the convert group is left as it
        /// is.
        /// </summary>
        private void ClearForm()
        {
            textEdit_CustomerName.Text = "";
            textEdit_MelliCode.Text = "";
            textEdit_Tel.Text = "";
            textEdit_Mobile.Text = "";
            textEdit_FatherName.Text = "";
            textEdit_SodoorLocation.Text = "";
            textEdit_GozarnamehNumber.Text = "";
            textEdit_GozarnamehType.Text = "";
            textEdit_VisaNumber.Text = "";
            textEdit_VisaType.Text = "";
            textEdit_KhodroType.Text = "";
            textEdit_KhodroColor.Text = "";
            textEdit_KhodroPelak.Text = "";
            checkEdit_GozarNameh.Checked = false;
            checkEdit_Shenasnameh.Checked = false;
            checkEdit_Govahinameh.Checked = false;
            checkEdit_CarteMelli.Checked = false;
            checkEdit_Sayer.Checked = false;
            textEdit_SayerText.Text = "";
            textEdit_Description.Text = "";
        }

        /// <summary>
        /// Rebuilds HotelHamrahanList's grid from the whole shared list. Task.Run runs GetData on a
        /// thread-pool thread, and after the await the method resumes on the UI thread. There it
        /// hides the loading panel and gives the grid a new array as its DataSource. Because the
        /// method is async void, callers cannot wait for it, and an exception thrown here does not
        /// come back to them.
        /// </summary>
        private async void RefreshGrid()
        {
            IList<Room_Customer_HamrahDTO> myResult = await Task.Run(() => GetData());
            Welvevik.WinUI.List.HotelHamrahanList.DvDataGridView.HideLoadingPanel();
            Welvevik.WinUI.List.HotelHamrahanList.DvGridControl.DataSource = myResult.ToArray();
            // Asks the grid to finish initialising against the new source right away.
            Welvevik.WinUI.List.HotelHamrahanList.DvGridControl.ForceInitialize();
        }
        /// <summary>
        /// Turns each list entry into a grid-row DTO. RowId is set to the entry's position i in the
        /// list; for example, the third entry gets RowId 2. The navigation buttons parse that value
        /// back as the list index. Country and relation names come from the TheCountry and
        /// TheNesbat objects attached when the entry was saved.
        /// </summary>
        private IList<Room_Customer_HamrahDTO> GetData()
        {
            IList<Room_Customer_HamrahDTO> myResult = new List<Room_Customer_HamrahDTO>();
            for (int i = 0; i < Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList.Count; i++)
            {
                Room_Customer_HamrahDTO myData = new Room_Customer_HamrahDTO();
                myData.Room_Customer_HamrahId = Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[i].Room_Customer_HamrahId;
                myData.Room_CustomerId = Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[i].Room_CustomerId;
                myData.CustomerName = Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[i].CustomerName;
                myData.CountryName = Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[i].TheCountry.CountryName;
                myData.NesbatName = Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[i].TheNesbat.NesbatName;
                myData.RowId = i;
                myResult.Add(myData);
            }
            return myResult;
        }
        /// <summary>
        /// Checks a national code with a mod-11 check digit. Codes of 8 or 9 characters are padded
        /// on the left with zeros to 10, and any other length returns false. The first nine digits
        /// are multiplied by 10 down to 2 and summed. With r = sum mod 11, the expected check digit
        /// is r when r &lt; 2, otherwise 11 - r, and it must equal the tenth digit.
        /// </summary>
        private bool Check_NationCode(string _NationCode)
        {
            bool ok = false;
            int IntResult = 1;
            if (_NationCode.Trim().Length == 8)
            {
                _NationCode = "00" + _NationCode.Trim();
            }
            else if (_NationCode.Trim().Length == 9)
            {
                _NationCode = "0" + _NationCode.Trim();
            }
            // Example: "12345679" is padded to "0012345679". The weighted sum is
            // 0+0+8+14+18+20+20+18+14 = 112, and 112 mod 11 = 2, so the check digit must be 11 - 2
            // = 9, which matches the last digit and gives true.
            if (_NationCode.Length == 10)
            {
                // Any non-digit character makes Convert.ToInt32 throw FormatException. The message
                // is shown and the code counts as invalid.
                try
                {
                    int charAtPos0 = Convert.ToInt32(_NationCode.Substring(0, 1)) * 10;
                    int charAtPos1 = Convert.ToInt32(_NationCode.Substring(1, 1)) * 9;
                    int charAtPos2 = Convert.ToInt32(_NationCode.Substring(2, 1)) * 8;
                    int charAtPos3 = Convert.ToInt32(_NationCode.Substring(3, 1)) * 7;
                    int charAtPos4 = Convert.ToInt32(_NationCode.Substring(4, 1)) * 6;
                    int charAtPos5 = Convert.ToInt32(_NationCode.Substring(5, 1)) * 5;
                    int charAtPos6 = Convert.ToInt32(_NationCode.Substring(6, 1)) * 4;
                    int charAtPos7 = Convert.ToInt32(_NationCode.Substring(7, 1)) * 3;
                    int charAtPos8 = Convert.ToInt32(_NationCode.Substring(8, 1)) * 2;
                    int charAtPos9 = Convert.ToInt32(_NationCode.Substring(9, 1));
                    int Num = charAtPos0 + charAtPos1 + charAtPos2 + charAtPos3 + charAtPos4 + charAtPos5 + charAtPos6 + charAtPos7 + charAtPos8;
                    int Reminded = 0;
                    Math.DivRem(Num, 11, out Reminded);
                    // A remainder of 0 or 1 is used as it is, because 11 - r would give 11 or 10,
                    // which are not single digits.
                    if (Reminded < 2)
                    {
                        IntResult = Reminded;
                    }
                    else
                    {
                        IntResult = 11 - Reminded;
                    }
                    if (charAtPos9 == IntResult)
                    {
                        ok = true;
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
            return ok;
        }

        /// <summary>
        /// Same key handling as the country lookup, using NesbatList. On OK, a NesbatId above 0 is
        /// selected and anything else clears the value. On any other result the first relation is
        /// selected, or the value is cleared when the table is empty. A cleared value makes confirm
        /// stop with the relation error.
        /// </summary>
        private void lookUpEdit_Nesbat_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                return;
            e.Handled = true;
            NesbatList _NesbatList = new NesbatList(true);
            if (_NesbatList.ShowDialog() == DialogResult.OK)
            {
                DataSet myDS = new DataSet();
                myDS = m_NesbatDA.FindAllNesbat("");
                lookUpEdit_Nesbat.Properties.DataSource = myDS.Tables["Nesbat"];
                lookUpEdit_Nesbat.Properties.DisplayMember = "NesbatName";
                lookUpEdit_Nesbat.Properties.ValueMember = "NesbatId";
                if (_NesbatList.Nesbat_Data.NesbatId > 0)
                {
                    lookUpEdit_Nesbat.EditValue = _NesbatList.Nesbat_Data.NesbatId;
                }
                else
                {
                    lookUpEdit_Nesbat.EditValue = null;
                }
                myDS = null;
            }
            else
            {
                DataSet myDS = new DataSet();
                myDS = m_NesbatDA.FindAllNesbat("");
                lookUpEdit_Nesbat.Properties.DataSource = myDS.Tables["Nesbat"];
                lookUpEdit_Nesbat.Properties.DisplayMember = "NesbatName";
                lookUpEdit_Nesbat.Properties.ValueMember = "NesbatId";
                if (myDS.Tables["Nesbat"].Rows.Count > 0)
                {
                    lookUpEdit_Nesbat.EditValue = myDS.Tables["Nesbat"].Rows[0]["NesbatId"];
                }
                else
                {
                    lookUpEdit_Nesbat.EditValue = null;
                }
                myDS = null;
            }
        }

        /// <summary>
        /// Runs when the code field is about to lose focus. A non-empty value that is not exactly
        /// 10 characters after trimming cancels the focus change and shows a message, so focus
        /// stays in the field until the value is corrected or emptied. The digits themselves are
        /// checked later by Check_NationCode.
        /// </summary>
        private void textEdit_MelliCode_Validating(object sender, CancelEventArgs e)
        {
            if (textEdit_MelliCode.Text.Trim() != "")
            {
                if (textEdit_MelliCode.Text.Trim().Length != 10)
                {
                    e.Cancel = true;
                    XtraMessageBox.Show(this, "طول کد ملی باید 10 رقم باشد");
                    return;
                }
            }
        }

        /// <summary>
        /// Runs the same checks and the same save as simpleButton_Taeed_Click, then closes the form
        /// instead of refreshing the grid and clearing the fields. A failed check leaves the form
        /// open with nothing saved. Both copies have to change together to keep their rules the
        /// same.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            if (textEdit_CustomerName.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_CustomerName, "لطفا نام مهمان را وارد نمایید");
                return;
            }
            if (lookUpEdit_Nesbat.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_Nesbat, "لطفا نسبت فامیلی این مهمان را با طرف حساب اصلی مشخص نمایید");
                return;
            }
            if (textEdit_Mobile.Text.Trim() != "")
            {
                if (textEdit_Mobile.Text.Trim().Length != 11)
                {
                    dxErrorProvider1.SetError(textEdit_Mobile, "تعداد ارقام شماره موبایل صحیح نیست");
                    return;
                }
                if (textEdit_Mobile.Text.Trim().Substring(0, 2) != "09")
                {
                    dxErrorProvider1.SetError(textEdit_Mobile, "شماره موبایل معتبر نیست");
                    return;
                }
            }
            if (textEdit_MelliCode.Text.Trim() != "")
            {
                if (!this.Check_NationCode(textEdit_MelliCode.Text.Trim()))
                {
                    dxErrorProvider1.SetError(textEdit_MelliCode, "کد ملی وارد شده معتبر نمی باشد");
                    return;
                }
            }
            // As in confirm, new mode appends a fresh entry and edit mode overwrites the entry at
            // _RowId.
            if (_NewMode == true)
            {
                Room_Customer_HamrahDATA _Customer_HamrahData = new Room_Customer_HamrahDATA();
                _Customer_HamrahData.CustomerName = SafeFarsiStr(textEdit_CustomerName.Text.Trim());
                _Customer_HamrahData.NesbatId = Convert.ToInt32(lookUpEdit_Nesbat.EditValue);
                _Customer_HamrahData.TheNesbat = this.m_NesbatDA.GetById(_Customer_HamrahData.NesbatId);
                _Customer_HamrahData.MelliCode = SafeFarsiStr(textEdit_MelliCode.Text.Trim());
                _Customer_HamrahData.Tel = SafeFarsiStr(textEdit_Tel.Text.Trim());
                _Customer_HamrahData.Mobile = SafeFarsiStr(textEdit_Mobile.Text.Trim());
                _Customer_HamrahData.FatherName = SafeFarsiStr(textEdit_FatherName.Text.Trim());
                _Customer_HamrahData.Sex = comboBoxEdit_Sex.SelectedIndex;
                _Customer_HamrahData.SodoorLocation = SafeFarsiStr(textEdit_SodoorLocation.Text.Trim());
                _Customer_HamrahData.MosaferType = comboBoxEdit_MosaferType.SelectedIndex;
                _Customer_HamrahData.BirthDay = m_CommonDA.ShamsiToMiladi(dateEdit_BirthDay.Text);
                _Customer_HamrahData.CountryId = Convert.ToInt32(lookUpEdit_Melliyat.EditValue);
                _Customer_HamrahData.TheCountry = this.m_CountryDA.GetById(_Customer_HamrahData.CountryId);
                _Customer_HamrahData.GozarNameh = checkEdit_GozarNameh.Checked;
                _Customer_HamrahData.Shenasnameh = checkEdit_Shenasnameh.Checked;
                _Customer_HamrahData.Govahinameh = checkEdit_Govahinameh.Checked;
                _Customer_HamrahData.CarteMelli = checkEdit_CarteMelli.Checked;
                _Customer_HamrahData.Sayer = checkEdit_Sayer.Checked;
                _Customer_HamrahData.SayerText = SafeFarsiStr(textEdit_SayerText.Text.Trim());
                _Customer_HamrahData.KhodroType = SafeFarsiStr(textEdit_KhodroType.Text.Trim());
                _Customer_HamrahData.KhodroColor = SafeFarsiStr(textEdit_KhodroColor.Text.Trim());
                _Customer_HamrahData.KhodroPelak = SafeFarsiStr(textEdit_KhodroPelak.Text.Trim());
                _Customer_HamrahData.GozarnamehNumber = SafeFarsiStr(textEdit_GozarnamehNumber.Text.Trim());
                _Customer_HamrahData.GozarnamehType = SafeFarsiStr(textEdit_GozarnamehType.Text.Trim());
                _Customer_HamrahData.GozarnamehExpireDate = m_CommonDA.ShamsiToMiladi(dateEdit_GozarnamehExpireDate.Text);
                _Customer_HamrahData.VisaNumber = SafeFarsiStr(textEdit_VisaNumber.Text.Trim());
                _Customer_HamrahData.VisaType = SafeFarsiStr(textEdit_VisaType.Text.Trim());
                _Customer_HamrahData.VisaExpireDate = m_CommonDA.ShamsiToMiladi(dateEdit_VisaExpireDate.Text);
                _Customer_HamrahData.Description = SafeFarsiStr(textEdit_Description.Text.Trim());
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList.Add(_Customer_HamrahData);
            }
            else
            {
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].CustomerName = SafeFarsiStr(textEdit_CustomerName.Text.Trim());
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].NesbatId = Convert.ToInt32(lookUpEdit_Nesbat.EditValue);
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].TheNesbat = this.m_NesbatDA.GetById(Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].NesbatId);
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].MelliCode = SafeFarsiStr(textEdit_MelliCode.Text.Trim());
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].Tel = SafeFarsiStr(textEdit_Tel.Text.Trim());
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].Mobile = SafeFarsiStr(textEdit_Mobile.Text.Trim());
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].FatherName = SafeFarsiStr(textEdit_FatherName.Text.Trim());
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].Sex = comboBoxEdit_Sex.SelectedIndex;
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].SodoorLocation = SafeFarsiStr(textEdit_SodoorLocation.Text.Trim());
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].MosaferType = comboBoxEdit_MosaferType.SelectedIndex;
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].BirthDay = m_CommonDA.ShamsiToMiladi(dateEdit_BirthDay.Text);
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].CountryId = Convert.ToInt32(lookUpEdit_Melliyat.EditValue);
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].TheCountry = this.m_CountryDA.GetById(Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].CountryId);
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].GozarNameh = checkEdit_GozarNameh.Checked;
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].Shenasnameh = checkEdit_Shenasnameh.Checked;
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].Govahinameh = checkEdit_Govahinameh.Checked;
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].CarteMelli = checkEdit_CarteMelli.Checked;
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].Sayer = checkEdit_Sayer.Checked;
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].SayerText = SafeFarsiStr(textEdit_SayerText.Text.Trim());
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].KhodroType = SafeFarsiStr(textEdit_KhodroType.Text.Trim());
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].KhodroColor = SafeFarsiStr(textEdit_KhodroColor.Text.Trim());
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].KhodroPelak = SafeFarsiStr(textEdit_KhodroPelak.Text.Trim());
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].GozarnamehNumber = SafeFarsiStr(textEdit_GozarnamehNumber.Text.Trim());
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].GozarnamehType = SafeFarsiStr(textEdit_GozarnamehType.Text.Trim());
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].GozarnamehExpireDate = m_CommonDA.ShamsiToMiladi(dateEdit_GozarnamehExpireDate.Text);
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].VisaNumber = SafeFarsiStr(textEdit_VisaNumber.Text.Trim());
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].VisaType = SafeFarsiStr(textEdit_VisaType.Text.Trim());
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].VisaExpireDate = m_CommonDA.ShamsiToMiladi(dateEdit_VisaExpireDate.Text);
                Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_RowId].Description = SafeFarsiStr(textEdit_Description.Text.Trim());
            }
            // This path does not call RefreshGrid before closing, so this form does not rebuild
            // HotelHamrahanList's grid here.
            this.Close();
        }
        /// <summary>
        /// Moves the list form's grid to its last row, switches to edit mode and loads the matching
        /// entry. _NewMode is cleared as soon as the grid has rows, even if the focused handle then
        /// fails the checks below.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Welvevik.WinUI.List.HotelHamrahanList.DvDataGridView.RowCount > 0)
            {
                _NewMode = false;
                Welvevik.WinUI.List.HotelHamrahanList.DvDataGridView.MoveLast();
                int rowhandel = Welvevik.WinUI.List.HotelHamrahanList.DvDataGridView.FocusedRowHandle;
                // Only a real data row is loaded. The invalid handle, the auto-filter row and
                // non-data rows such as group rows are skipped.
                if (rowhandel != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowhandel != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && Welvevik.WinUI.List.HotelHamrahanList.DvDataGridView.IsDataRow(rowhandel))
                {
                    // The RowId cell's display text is parsed back into the list index. Using
                    // RowId rather than the row handle keeps the match with the list correct when
                    // the grid is sorted or filtered.
                    int _Id = Convert.ToInt32(Welvevik.WinUI.List.HotelHamrahanList.DvDataGridView.GetRowCellDisplayText(Welvevik.WinUI.List.HotelHamrahanList.DvDataGridView.FocusedRowHandle, Welvevik.WinUI.List.HotelHamrahanList.DvDataGridView.Columns["RowId"]));
                    this._RowId = _Id;
                    FillForm(Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_Id]);
                }
            }
        }

        /// <summary>
        /// Same flow as barButtonItem_Last_ItemClick, but uses MovePrev, so the entry shown follows
        /// the grid's focused row one step back.
        /// </summary>
        protected override void barButtonItem_Previous_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Welvevik.WinUI.List.HotelHamrahanList.DvDataGridView.RowCount > 0)
            {
                _NewMode = false;
                Welvevik.WinUI.List.HotelHamrahanList.DvDataGridView.MovePrev();
                int rowhandel = Welvevik.WinUI.List.HotelHamrahanList.DvDataGridView.FocusedRowHandle;
                if (rowhandel != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowhandel != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && Welvevik.WinUI.List.HotelHamrahanList.DvDataGridView.IsDataRow(rowhandel))
                {
                    int _Id = Convert.ToInt32(Welvevik.WinUI.List.HotelHamrahanList.DvDataGridView.GetRowCellDisplayText(Welvevik.WinUI.List.HotelHamrahanList.DvDataGridView.FocusedRowHandle, Welvevik.WinUI.List.HotelHamrahanList.DvDataGridView.Columns["RowId"]));
                    this._RowId = _Id;
                    FillForm(Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_Id]);
                }
            }
        }

        /// <summary>
        /// Same flow as barButtonItem_Last_ItemClick, but uses MoveFirst to load the entry behind
        /// the grid's first row.
        /// </summary>
        protected override void barButtonItem_First_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Welvevik.WinUI.List.HotelHamrahanList.DvDataGridView.RowCount > 0)
            {
                _NewMode = false;
                Welvevik.WinUI.List.HotelHamrahanList.DvDataGridView.MoveFirst();
                int rowhandel = Welvevik.WinUI.List.HotelHamrahanList.DvDataGridView.FocusedRowHandle;
                if (rowhandel != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowhandel != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && Welvevik.WinUI.List.HotelHamrahanList.DvDataGridView.IsDataRow(rowhandel))
                {
                    int _Id = Convert.ToInt32(Welvevik.WinUI.List.HotelHamrahanList.DvDataGridView.GetRowCellDisplayText(Welvevik.WinUI.List.HotelHamrahanList.DvDataGridView.FocusedRowHandle, Welvevik.WinUI.List.HotelHamrahanList.DvDataGridView.Columns["RowId"]));
                    this._RowId = _Id;
                    FillForm(Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_Id]);
                }
            }
        }

        /// <summary>
        /// Same flow as barButtonItem_Last_ItemClick, but uses MoveNext, so the entry shown follows
        /// the grid's focused row one step forward.
        /// </summary>
        protected override void barButtonItem_Next_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Welvevik.WinUI.List.HotelHamrahanList.DvDataGridView.RowCount > 0)
            {
                _NewMode = false;
                Welvevik.WinUI.List.HotelHamrahanList.DvDataGridView.MoveNext();
                int rowhandel = Welvevik.WinUI.List.HotelHamrahanList.DvDataGridView.FocusedRowHandle;
                if (rowhandel != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowhandel != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && Welvevik.WinUI.List.HotelHamrahanList.DvDataGridView.IsDataRow(rowhandel))
                {
                    int _Id = Convert.ToInt32(Welvevik.WinUI.List.HotelHamrahanList.DvDataGridView.GetRowCellDisplayText(Welvevik.WinUI.List.HotelHamrahanList.DvDataGridView.FocusedRowHandle, Welvevik.WinUI.List.HotelHamrahanList.DvDataGridView.Columns["RowId"]));
                    this._RowId = _Id;
                    FillForm(Welvevik.WinUI.List.HotelHamrahanList.myCustomer_HamrahList[_Id]);
                }
            }
        }

        /// <summary>
        /// Before each popup the columns are rebuilt from the current data source, which this form
        /// replaces on every reload. Then the id column is hidden and the code and name columns get
        /// captions. The country table must have CountryId, CountryCode and CountryName columns for
        /// these lookups by name.
        /// </summary>
        private void lookUpEdit_Melliyat_QueryPopUp(object sender, CancelEventArgs e)
        {
            {
                var edit = sender as LookUpEdit;
                if (edit != null)
                {
                    edit.Properties.PopulateColumns();
                    edit.Properties.Columns["CountryId"].Visible = false;
                    edit.Properties.Columns["CountryCode"].Caption = "کد کشور";
                    edit.Properties.Columns["CountryName"].Caption = "نام کشور";
                }
            }
        }

        /// <summary>
        /// Same as the country popup. The relation table must have NesbatId and NesbatName columns:
        /// the id is hidden and the name gets a caption.
        /// </summary>
        private void lookUpEdit_Nesbat_QueryPopUp(object sender, CancelEventArgs e)
        {
            {
                var edit = sender as LookUpEdit;
                if (edit != null)
                {
                    edit.Properties.PopulateColumns();
                    edit.Properties.Columns["NesbatId"].Visible = false;
                    edit.Properties.Columns["NesbatName"].Caption = "نام نسبت";
                }
            }
        }

        /// <summary>
        /// Writes the current toolbar layout to this user's file when the form closes. Any failure,
        /// such as a folder that does not exist, is shown in a message box and the close goes
        /// ahead.
        /// </summary>
        private void HotelHamrahForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                this.barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
    }
}
