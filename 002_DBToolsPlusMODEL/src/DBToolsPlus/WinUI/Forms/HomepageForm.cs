/*
 * A Windows form that lists the databases returned by MainDA and lets the user rename the company
 * stored in the selected one, detach it, repair a database typed by name, or run an update over
 * one or every listed database. The constructor hides the progress and timer panels and then calls
 * fillDBList, which rebuilds the combo box and decides which buttons and options are available.
 * The update handler runs EditDatabaseNew on a worker thread for each database. When it reports no
 * error, the three fix-up helpers run on the UI thread, each building its own data-access object
 * for that database name.
 */
using DBToolsPlus.MODEL.DA;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DBToolsPlus.WinUI.Forms
{
    public partial class HomepageForm : XtraForm 
    {
        int startTime = 1;
        public HomepageForm()
        {
            InitializeComponent();
            // m_MainDA must exist before fillDBList runs, because fillDBList uses it to read the
            // database list and the company name.
            m_MainDA = new MainDA();
            this.Text = "بررسی و رفع اشکالات احتمالی بانکهای اطلاعاتی";

            labelControl_DatabaseName.Text = "";
            panelControl_DatabaseName.Visible = false;

            labelControl_MasterTable.Text = "";
            panelControl_TableName.Visible = false;
            labelControl_MasterTable.Visible = false;
            progressBarControl_MasterTable.Visible = false;

            groupControl_Timer.Visible = false;
            digitalGauge_Timer.Text = "00.00.00";

            fillDBList();

            textEdit_KharabDB.EditValue = "Welvevik1";
        }
        /// <summary>
        /// Clears the combo box and refills it from FindAllWelvevikDatabase with an empty argument.
        /// With no entries, detach and update are disabled; otherwise the first entry is selected.
        /// The old company name is then read for the selected text, or cleared when the text is
        /// blank. The all-databases option is shown and checked only when more than one database is
        /// listed. For example, 3 entries make it visible and checked, while 1 entry leaves it
        /// hidden and unchecked, so the update touches only the selected database.
        /// </summary>
        private void fillDBList()
        {
            comboBoxEdit_WelvevikDatabeses.Properties.Items.Clear();
            List<String> dbList = m_MainDA.FindAllWelvevikDatabase("");
            for (int i = 0; i < dbList.Count; i++)
            {
                comboBoxEdit_WelvevikDatabeses.Properties.Items.Add(dbList[i]);
            }

            if (comboBoxEdit_WelvevikDatabeses.Properties.Items.Count == 0)
            {
                simpleButton_Detach.Enabled = false;
                simpleButton_UpdateDB.Enabled = false;
            }
            else
            {
                comboBoxEdit_WelvevikDatabeses.SelectedIndex = 0;
            }

            if (comboBoxEdit_WelvevikDatabeses.Text.Trim() != "")
            {
                textEdit_OldCompanyName.EditValue = m_MainDA.GetOldCompanyName(comboBoxEdit_WelvevikDatabeses.Text);
            }
            else
            {
                textEdit_OldCompanyName.Text = "";
            }

            // The rename button stays disabled until a non-blank new name is typed.
            simpleButton_ChangeCompanyName.Enabled = false;

            checkEdit_AllDB.Visible = false;
            checkEdit_AllDB.Checked = false;
            if (comboBoxEdit_WelvevikDatabeses.Properties.Items.Count>1)
            {
                checkEdit_AllDB.Visible = true;
                checkEdit_AllDB.Checked = true;
            }
        }
        MainDA m_MainDA;
        ProductDA m_ProductDA;
        SarfaslDA m_SarfaslDA;
        CheckDA m_CheckDA;
        SanadDA m_SanadDA;
        CorrectDatabseDA m_CorrectDatabseDA;
        InvoiceDA m_InvoiceDA;
        DiscountTarhDA m_DiscountTarhDA;
        ProductOrderDA m_ProductOrderDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        BranchesDA m_BranchesDA;
        FirstDorehEditedArshiveDA m_FirstDorehEditedArshiveDA;
        OldSpeedInvoiceDA m_OldSpeedInvoiceDA;
        ToolsDA m_ToolsDA;
        CustomerDA m_CustomerDA;
   
        private void HomepageForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Convert.ToString turns a null EditValue into an empty string, so a null value, like "
        /// ", leaves the rename button disabled.
        /// </summary>
        private void textEdit_NewCompanyName_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_NewCompanyName.EditValue).Trim() != "")
            {
                simpleButton_ChangeCompanyName.Enabled = true;
            }
            else
            {
                simpleButton_ChangeCompanyName.Enabled = false;
            }
        }

        /// <summary>
        /// After the new name is written, it becomes the displayed old name. The new-name box is
        /// then cleared, so the enabling rule in the EditValueChanged handler next sees a blank
        /// value.
        /// </summary>
        private void simpleButton_ChangeCompanyName_Click(object sender, EventArgs e)
        {
            m_MainDA.ChangeCompanyName(comboBoxEdit_WelvevikDatabeses.Text,Convert.ToString( textEdit_NewCompanyName.EditValue));
            textEdit_OldCompanyName.EditValue = textEdit_NewCompanyName.EditValue;
            textEdit_NewCompanyName.EditValue = "";
        }

        /// <summary>
        /// Rereads the stored company name each time another database is picked.
        /// </summary>
        private void comboBoxEdit_WelvevikDatabeses_SelectedIndexChanged(object sender, EventArgs e)
        {
            textEdit_OldCompanyName.EditValue = m_MainDA.GetOldCompanyName(comboBoxEdit_WelvevikDatabeses.Text);
        }

        private void simpleButton_Detach_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("قبل از قطع ارتباط ، لطفا از نرم افزار خارج شوید \n\nآیا از ادامه کار مطمئن هستید ؟", "",MessageBoxButtons.YesNo,MessageBoxIcon.Warning,MessageBoxDefaultButton.Button1 )==DialogResult.Yes)
            {
                // fillDBList runs only after a confirmed detach. It reloads the list and
                // recomputes the selection, button states and the all-databases option.
                m_MainDA.DetachDB(comboBoxEdit_WelvevikDatabeses.Text);
                fillDBList();
            }
        }

        private void simpleButton_EditKharabDB_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("کاربر گرامی : \n\nآیا از اصلاح بانک خراب مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // The name is trimmed here, so both the prefix check and EditKharabDB receive it
                // without surrounding spaces.
                string databaseName = Convert.ToString(textEdit_KharabDB.EditValue).Trim();
                if (databaseName.Trim()=="")
                {
                    XtraMessageBox.Show("لطفا نام بانک اطلاعاتی خراب را وارد نمایید");
                    return;
                }
                // Only names starting with "welvevik" are accepted, compared case-insensitively.
                // For example, "WELVEVIK1" passes and "test1" does not.
                if (databaseName.ToLower().StartsWith("welvevik")==false)
                {
                    XtraMessageBox.Show("نام بانک اطلاعاتی وارد شده ،  متعلق به شرکت آلفا نیست");
                    return;
                }

                // The wait form covers the EditKharabDB call, which runs synchronously on the UI
                // thread.
                SplashScreenManager.ShowForm(this, typeof(myWaitForm), false, false, false);
                m_MainDA.EditKharabDB(databaseName);
                SplashScreenManager.CloseForm();
            }
        }

        async private void simpleButton_UpdateDB_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("قبل از اصلاح ، لطفا از نرم افزار کپی پشتیبان تهیه فرمائید  \n و از نرم افزار خارج شوید\n\n  کاربر گرامی : عملیات اصلاح ، کمی زمان بر است \n\n  آیا از ادامه کار مطمئن هستید؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                SplashScreenManager.ShowForm(this, typeof(myWaitForm), false, false, false);

                groupControl_Timer.Visible = true;
                groupControl_Timer.Update();
                timer_TimeCounter.Enabled = true;

                // The flag holds EditDatabaseNew's result, where true is treated as failure.
                bool tempIsError = false;

                if (checkEdit_AllDB.Checked==true)
                {
                    // Databases are processed one at a time, and each is awaited before the next
                    // starts. The first failure shows a message and breaks out, so later databases
                    // are not touched. After each await the helpers run back on the UI thread.
                    for (int i = 0; i < comboBoxEdit_WelvevikDatabeses.Properties.Items.Count; i++)
                    {
                        // The name is copied into a local on each pass, so the lambda captures
                        // that pass's database and not a shared variable.
                        string dbname = comboBoxEdit_WelvevikDatabeses.Properties.Items[i].ToString();

                        tempIsError = await Task.Run(() =>
                        {
                            return EditDatabaseNew(dbname);
                        });

                        if (tempIsError)//خطا داده است
                        {
                            XtraMessageBox.Show("عملیات با خطا مواجهه شد");
                            break;
                        }
                        else
                        {
                            // The helpers run only after EditDatabaseNew succeeds for this
                            // database, and in this order.
                            EditFirstPurchasePrice(dbname);
                            Update_107_403_Sarfasl(dbname);
                            Update_CheckForSanadId2(dbname);
                        }


                    }

                    // The wait form and timer stop whatever the outcome, but the form closes only
                    // when every database succeeded; after an error it stays open.
                    SplashScreenManager.CloseForm();
                    timer_TimeCounter.Enabled = false;

                    if (tempIsError==false)
                    {
                        XtraMessageBox.Show("عملیات با موفقیت انجام شد");
                        this.Close();
                    }

                }
                else
                {
                    // Without the all-databases option, only the database in the combo box text is
                    // processed.
                    string dbname = comboBoxEdit_WelvevikDatabeses.Text;
                    tempIsError = await Task.Run(() =>
                    {
                        return EditDatabaseNew(dbname);
                    });
                    if (tempIsError)
                    {
                        SplashScreenManager.CloseForm();
                        timer_TimeCounter.Enabled = false;
                        XtraMessageBox.Show("عملیات با خطا مواجهه شد");
                    }
                    else
                    {
                        EditFirstPurchasePrice(dbname);
                        Update_107_403_Sarfasl(dbname);
                        Update_CheckForSanadId2(dbname);

                        SplashScreenManager.CloseForm();
                        timer_TimeCounter.Enabled = false;
                        XtraMessageBox.Show("عملیات با موفقیت انجام شد");
                    }

                    // In the single-database path the form closes after both success and failure.
                    this.Close();
                }


            }
        }

        /// <summary>
        /// Each helper creates a fresh data-access object for the given name and stores it in its
        /// field, so the field always refers to the most recently processed database.
        /// </summary>
        private void EditFirstPurchasePrice(string dataBaseName)
        {
            //اصلاح مبلغ رسید اولیه محصولات
            m_ProductDA = new ProductDA(dataBaseName);
            m_ProductDA.SetFirstPurchasePriceByZero();
            //-------------------حذف داده های فاقد استفاده در جدول تراز ویژه ----------
            m_ProductDA.ClearUnusedTrazooee();
        }

        private void Update_107_403_Sarfasl(string dataBaseName)
        {
            //اصلاح ردیف های سند 107 و 403 بر اساس آیتم متصل به سند طرف حساب مربوطه
            m_SarfaslDA = new SarfaslDA(dataBaseName);
            m_SarfaslDA.Update_107_403_Sarfasl();

        }

        private void Update_CheckForSanadId2(string DataBaseName)
        {
            m_CheckDA = new CheckDA(DataBaseName);
            m_CheckDA.Update_CheckForSanadId2();
            
        }

    }
}
