/*
 * Lets the user choose a current-year or past-year database and exposes the choice through public
 * fields. The constructor fills the current-year combo from DataBaseDA, then the old-year combo,
 * and shows each selected database's description from GetByDbName in the read-only text box beside
 * it. The radio group decides which pair is active and which one the confirm handler copies into
 * myDataBase and the static myMoshakhaseh. The confirm handler also copies the remote settings
 * held in SplashForm's static fields.
 */
using System;
using System.Collections.Generic;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
namespace Welvevik.WinUI.Forms
{
    public partial class DatabaseSelectForm : MySimpleBaseFixedForm
    {
        public string myDataBase;
        public string ShobehIP;
        public string ShobePortNumber;
        public bool IsFromRemoteComputer;
        /// <summary>
        /// Static, so the last confirmed description is shared across all instances of this form.
        /// </summary>
        public static string myMoshakhaseh;
        DataBaseDA m_DataBaseDA;
        Alias_PracticeDATA myAlias;

        /// <summary>
        /// FewOfDataBase caps how many current-year names are listed: with 3 and five names, only
        /// the first three are added. With 0 the loop breaks at once, the combo stays empty and
        /// confirm is disabled.
        /// </summary>
        public DatabaseSelectForm(int FewOfDataBase)
        {
            InitializeComponent();
            m_DataBaseDA = new DataBaseDA();
            myAlias = new Alias_PracticeDATA();
            if (Properties.Resources.DatabaseSelectForm_DatabaseSelectForm_انتخاب_بانک_اطلاعاتی != null) this.Text = Properties.Resources.DatabaseSelectForm_DatabaseSelectForm_انتخاب_بانک_اطلاعاتی;
            // Set before the combos are filled; the radio handler enables only the combo that
            // matches this index.
            radioGroup_SaleMali.SelectedIndex = 0;
            // When InitTrue is false, both combos stay empty but confirm remains enabled.
            if (m_DataBaseDA.InitTrue)
            {
                List<String> lst = m_DataBaseDA.GetmyDBList();
                for (int i = 0; i < lst.Count; i++)
                {
                    if (i == FewOfDataBase)
                        break;
                    comboBoxEdit_ThisYear.Properties.Items.Add(lst[i]);
                }
                if (comboBoxEdit_ThisYear.Properties.Items.Count > 0)
                {
                    // Selecting index 0 raises the combo handler, which looks up the same name
                    // that the next line looks up again.
                    comboBoxEdit_ThisYear.SelectedIndex = 0;
                    myAlias = m_DataBaseDA.GetByDbName(lst[0]);
                    textEdit_ThisYearCompanyName.Text = myAlias.DatabaseDesc;


                    // The old-year list is only read when at least one current-year name was
                    // added.
                    List<String> lst2 = m_DataBaseDA.GetmyOldDBList();
                    for (int i = 0; i < lst2.Count; i++)
                    {
                        comboBoxEdit_OldYear.Properties.Items.Add(lst2[i]);
                    }
                    if (comboBoxEdit_OldYear.Properties.Items.Count > 0)
                    {
                        comboBoxEdit_OldYear.SelectedIndex = 0;
                        myAlias = new Alias_PracticeDATA();
                        myAlias = m_DataBaseDA.GetByDbName(lst2[0]);
                        textEdit_OldYearCompanyName.Text = myAlias.DatabaseDesc;
                    }
                    else
                    {
                        // With no past-year databases the radio and old-year controls are hidden,
                        // so SelectedIndex stays 0 and confirm always takes the current year.
                        radioGroup_SaleMali.Visible = false;
                        separatorControl1.Visible = false;
                        if (!Forms.SplashForm._ShowShobeSelect)
                            groupControl1.Height = 150;
                        groupControl1.Text = Properties.Resources.DatabaseSelectForm_DatabaseSelectForm_انتخاب_بانک_اطلاعاتی__;
                        labelControl_OldYear.Visible = false;
                        comboBoxEdit_OldYear.Visible = false;
                        labelControl_OldYearCompanyName.Visible = false;
                        textEdit_OldYearCompanyName.Visible = false;
                    }

                }
                else
                {
                    simpleButton_Taeed.Enabled = false;
                }
            }
        }

        private void DatabaseSelectForm_Load(object sender, EventArgs e)
        {
            if (Forms.SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal)>0)//برای نمایش بالای نوار اگر گذاشتن این کلید در کالید لازم بود
                this.TopMost = true;
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // The caller reads these public fields after the form is used; the remote values are
            // taken from SplashForm as they are at click time.
            this.IsFromRemoteComputer = Forms.SplashForm._ShowShobeSelect;
            this.ShobehIP = Forms.SplashForm._RemoteIp;
            this.ShobePortNumber = Forms.SplashForm._RemotePort;
            // Index 0 is the first radio item (current year) and 1 the second (past year).
            if (radioGroup_SaleMali.SelectedIndex == 0)
            {
                myDataBase = comboBoxEdit_ThisYear.Text;
                myMoshakhaseh = textEdit_ThisYearCompanyName.Text;
            }
            else
            {
                myDataBase = comboBoxEdit_OldYear.Text;
                myMoshakhaseh = textEdit_OldYearCompanyName.Text;
            }
            
        }

        private void comboBoxEdit_ThisYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the description box in step with the chosen name.
            myAlias =  m_DataBaseDA.GetByDbName(comboBoxEdit_ThisYear.Text);
            textEdit_ThisYearCompanyName.Text = myAlias.DatabaseDesc;
        }

        private void comboBoxEdit_OldYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            myAlias = m_DataBaseDA.GetByDbName(comboBoxEdit_OldYear.Text);
            textEdit_OldYearCompanyName.Text = myAlias.DatabaseDesc;
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Closes without assigning myDataBase.
            this.Close();
        }

        private void radioGroup_SaleMali_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxEdit_ThisYear.Enabled = (radioGroup_SaleMali.SelectedIndex == 0);
            comboBoxEdit_OldYear.Enabled = (radioGroup_SaleMali.SelectedIndex == 1);
        }
    }
}
