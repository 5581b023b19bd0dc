/*
 * Shows a dialog that writes either invoice items or the AnbarGardani count rows to a
 * comma-separated text file. Each constructor keeps one data source and leaves the other null. It
 * then loads the saved folder setting, falling back to the startup folder and creating the folder
 * if it is missing, and proposes a file name built from the database name, serial, date and time.
 * The browse button writes the chosen folder back to the same setting. The confirm button first
 * checks that every row has a product code, then writes the file as UTF-8 and closes the form.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System;
using System.Windows.Forms;
using System.IO;

namespace Welvevik.WinUI.Forms
{
    public class SaveInvoiceItemToTextFileForm : MySimpleBaseFixedForm
    {
        #region Privates
        private SoftwareSettingDA m_SoftwareSettingDA;
        private CommonDA m_CommonDA;
        /// <summary>
        /// Set only by the invoice constructor. When it is non-null, the confirm handler exports
        /// invoice items and never reads _MyAnbarGardani.
        /// </summary>
        private InvoiceData _MyInvoice;
        /// <summary>
        /// Set only by the second constructor and used only when _MyInvoice is null.
        /// </summary>
        private AnbarGardaniDATA _MyAnbarGardani;
        #endregion
        #region Constructors
        public SaveInvoiceItemToTextFileForm(InvoiceData myInvoice)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            _MyInvoice = myInvoice;
            Text = "ذخیره در فایل";
            // Index 0 is "*.txt", so .txt is the default extension.
            comboBoxEdit_FileExtention.SelectedIndex = 0;

            // The browse button updates this same setting, so both constructors reopen in the last
            // folder that was chosen. An empty value counts as unset.
            string _InvoiceItemDefaultSaveTextFile = m_SoftwareSettingDA.GetStringByName(@"InvoiceItemDefaultSaveTextFile");

            if (_InvoiceItemDefaultSaveTextFile == "") _InvoiceItemDefaultSaveTextFile = Application.StartupPath;

            textEdit_FilePath.EditValue = _InvoiceItemDefaultSaveTextFile;

            // A failure to create the folder is only reported. The path stays in the box, so
            // writing to it later fails inside the confirm handler's try block.
            if (!Directory.Exists(textEdit_FilePath.EditValue.ToString()))
            {
                try
                {
                    Directory.CreateDirectory(textEdit_FilePath.EditValue.ToString());
                }
                catch (Exception err)
                {
                    XtraMessageBox.Show(this, err.Message);
                }
            }

            // The proposed name is database_serial_date_time. For example, database "Db1", serial
            // "S", date "1402/05/09" and time 7:03:09 give "Db1_S_14020509_070309".
            string _CounterName = SplashForm.myDataBase + "_";
            DateTime now = DateTime.Now;
            string _MiladiDate = m_CommonDA.MiladiToShamsi(now);
            // The hour, minute and second are each padded to two digits so the time part is always
            // six characters, e.g. 7 becomes "07".
            string _Hour = now.Hour.ToString();
            if (_Hour.Length == 1)
                _Hour = "0" + _Hour;
            string _Minute = now.Minute.ToString();
            if (_Minute.Length == 1)
                _Minute = "0" + _Minute;
            string _Second = now.Second.ToString();
            if (_Second.Length == 1)
                _Second = "0" + _Second;
            // This requires the MiladiToShamsi result to have at least 10 characters, with a
            // four-digit year at 0, month at 5 and day at 8. A shorter result throws here, outside
            // any try block.
            string _DateForFileName = _MiladiDate.Substring(0, 4) + _MiladiDate.Substring(5, 2) + _MiladiDate.Substring(8, 2);
            _CounterName = _CounterName + HomePageForm.mySerial + "_" + _DateForFileName + "_" + _Hour + _Minute + _Second;
            textEdit_FileName.EditValue = _CounterName;
        }

        /// <summary>
        /// Matches the invoice constructor step for step; only the stored data source differs.
        /// </summary>
        public SaveInvoiceItemToTextFileForm(AnbarGardaniDATA myAnbarGardani)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            _MyAnbarGardani = myAnbarGardani;
            Text = "ذخیره در فایل";
            comboBoxEdit_FileExtention.SelectedIndex = 0;

            string _InvoiceItemDefaultSaveTextFile = m_SoftwareSettingDA.GetStringByName(@"InvoiceItemDefaultSaveTextFile");

            if (_InvoiceItemDefaultSaveTextFile == "") _InvoiceItemDefaultSaveTextFile = Application.StartupPath;

            textEdit_FilePath.EditValue = _InvoiceItemDefaultSaveTextFile;

            if (!Directory.Exists(textEdit_FilePath.EditValue.ToString()))
            {
                try
                {
                    Directory.CreateDirectory(textEdit_FilePath.EditValue.ToString());
                }
                catch (Exception err)
                {
                    XtraMessageBox.Show(this, err.Message);
                }
            }
            string _CounterName = SplashForm.myDataBase + "_";
            DateTime now = DateTime.Now;
            string _MiladiDate = m_CommonDA.MiladiToShamsi(now);
            string _Hour = now.Hour.ToString();
            if (_Hour.Length == 1)
                _Hour = "0" + _Hour;
            string _Minute = now.Minute.ToString();
            if (_Minute.Length == 1)
                _Minute = "0" + _Minute;
            string _Second = now.Second.ToString();
            if (_Second.Length == 1)
                _Second = "0" + _Second;
            string _DateForFileName = _MiladiDate.Substring(0, 4) + _MiladiDate.Substring(5, 2) + _MiladiDate.Substring(8, 2);
            _CounterName = _CounterName + HomePageForm.mySerial + "_" + _DateForFileName + "_" + _Hour + _Minute + _Second;
            textEdit_FileName.EditValue = _CounterName;
        }
        #endregion

        #region Events
        private void SaveInvoiceItemToTextFileForm_Load(object sender, EventArgs e)
        {
            // TopMost is set only when "TopMost" is found at a position greater than 0 in _Kit, so
            // a match at the very start does not set it.
            if (SplashForm._Kit.IndexOf(@"TopMost", StringComparison.Ordinal) > 0) TopMost = true;
        }

        private void simpleButton_FilePath_Click(object sender, EventArgs e)
        {
            // Opens the dialog at the current folder.
            xtraFolderBrowserDialog1.SelectedPath = textEdit_FilePath.EditValue.ToString();
            xtraFolderBrowserDialog1.Description = "انتخاب مسیر ذخیره ";
            xtraFolderBrowserDialog1.ShowNewFolderButton = true;
            if (xtraFolderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_FilePath.EditValue = xtraFolderBrowserDialog1.SelectedPath;
                // The setting is saved as soon as the user presses OK, before any file is written.
                m_SoftwareSettingDA.UpdateString(@"InvoiceItemDefaultSaveTextFile", textEdit_FilePath.EditValue.ToString());
            }
        }

        /// <summary>
        /// Empty path or empty name returns without closing the form, so the user can correct it.
        /// Once the export is attempted, the form closes whether it succeeded or failed.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // The path box is read-only, so it can be empty only if the setting or the dialog
            // supplied an empty value.
            if (textEdit_FilePath.EditValue.ToString().Trim() == "")
            {
                XtraMessageBox.Show(this, @"لطفا مسیر ذخیره فایل را وارد نمایید");
                return;
            }

            if (textEdit_FileName.EditValue.ToString().Trim() == "")
            {
                XtraMessageBox.Show(this, @"لطفا نام فایل را وارد نمایید");
                return;
            }

            string _Extention = ".txt";
            // Index 1 gives .csv and any other index gives .txt. The file content is the same
            // either way.
            if (comboBoxEdit_FileExtention.SelectedIndex == 1)
                _Extention = ".csv";
            try
            {
                // The validation loop runs before the StreamWriter is created, so a row without a
                // code aborts before any existing file is opened or truncated. It reports the
                // 1-based row number.
                if (_MyInvoice != null)
                {
                    for (int i = 0; i < _MyInvoice.InvoiceItem.Count; i++)
                    {
                        string _ProductCode = _MyInvoice.InvoiceItem[i].ProductCode;
                        string _ProductName = _MyInvoice.InvoiceItem[i].TheProduct.ProductName;
                        if (_ProductCode == "")
                        {
                            XtraMessageBox.Show(@"کاربر گرامی : " + "\n\n" + @"کالای " + _ProductName + "\n" + @"در ردیف " + (i + 1) + @" فاقد کد می باشد " + "\n" + @"لطفا اصلاح فرمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
               
                    // Folder and name are joined with a backslash. The false argument overwrites
                    // an existing file with the same name rather than appending to it.
                    using (StreamWriter outputFile = new StreamWriter(textEdit_FilePath.EditValue.ToString().Trim() + @"\" + textEdit_FileName.EditValue.ToString().Trim() + _Extention, false, System.Text.Encoding.UTF8))
                    {
                        for (int i = 0; i < _MyInvoice.InvoiceItem.Count; i++)
                        {
                            string _ProductCode = _MyInvoice.InvoiceItem[i].ProductCode;
                            string _Price = string.Format("{0:G0}", _MyInvoice.InvoiceItem[i].price);                          
                            // '/' is turned into '.' before FixedMyNumber, and commas are stripped
                            // afterwards (from the product name too) so neither can split into
                            // extra comma-separated fields.
                            string _Few = m_CommonDA.FixedMyNumber(_MyInvoice.InvoiceItem[i].Few.ToString().Replace('/', '.'));
                            _Few = _Few.Replace(",", "");
                            string _ProductName = (_MyInvoice.InvoiceItem[i].TheProduct.ProductName ?? "").Replace(",", "");
                            string _QtyPerCarton = _MyInvoice.InvoiceItem[i].FewBox.ToString();

                           // Each invoice row becomes code,few,price,name,FewBox. For example,
                           // code "A1", few "2.5", price 12000, name "Tea, green" and FewBox 12
                           // give "A1,2.5,12000,Tea green,12".
                           string txt = string.Format("{0},{1},{2},{3},{4}", _ProductCode, _Few, _Price,  _ProductName ,_QtyPerCarton);
                           outputFile.WriteLine(txt);
                        }
                    }
                }
                else
                {
                    // The same code check is applied to the stock rows, again before the file is
                    // opened.
                    for (int i = 0; i < _MyAnbarGardani.TheAnbargardaniItemGridByDapper.Count; i++)
                    {
                        string _ProductCode = _MyAnbarGardani.TheAnbargardaniItemGridByDapper[i].ProductCode;
                        string _ProductName = _MyAnbarGardani.TheAnbargardaniItemGridByDapper[i].ProductName;
                        if (_ProductCode == "")
                        {
                            XtraMessageBox.Show(@"کاربر گرامی : " + "\n\n" + @"کالای " + _ProductName + "\n" + @"در ردیف " + (i + 1) + @" فاقد کد می باشد " + "\n" + @"لطفا اصلاح فرمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                    using (StreamWriter outputFile = new StreamWriter(textEdit_FilePath.EditValue.ToString().Trim() + @"\" + textEdit_FileName.EditValue.ToString().Trim() + _Extention, false, System.Text.Encoding.UTF8))
                    {
                        for (int i = 0; i < _MyAnbarGardani.TheAnbargardaniItemGridByDapper.Count; i++)
                        {
                            string _ProductCode = _MyAnbarGardani.TheAnbargardaniItemGridByDapper[i].ProductCode;
                            // The count gets the same '/' to '.' and comma handling as the invoice
                            // quantity.
                            string _Few = m_CommonDA.FixedMyNumber(_MyAnbarGardani.TheAnbargardaniItemGridByDapper[i].Shomaresh.ToString().Replace('/', '.'));
                            _Few = _Few.Replace(",", "");
                            // Stock rows have only two fields: the product code and the Shomaresh
                            // count.
                            string txt = string.Format("{0},{1}", _ProductCode, _Few);
                            outputFile.WriteLine(txt);
                        }
                    }
                }
                // Shown only when every row was written without an exception.
                XtraMessageBox.Show(@"کاربر گرامی : " + "\n\n" + @"فایل درخواستی در مسیر مورد نظر ایجاد شد", " ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            catch (Exception err)
            {
                // Any I/O or data exception ends up here, and the file may already hold some of
                // the rows.
                XtraMessageBox.Show(this, err.Message);
            }
            Close();
        }
        #endregion

        #region Components
        /// <summary>
        /// components holds the folder dialog, so disposing it here also disposes the dialog.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method wires the confirm, browse and Load handlers. The path box is read-only, so
        /// the path changes only through the folder dialog. Disabling the combo's text editor
        /// limits the choice to the two listed extensions.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaveInvoiceItemToTextFileForm));
            this.simpleButton_FilePath = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_FileName = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_FilePath = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_FileName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_FilePath = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_FileExtention = new DevExpress.XtraEditors.ComboBoxEdit();
            this.xtraFolderBrowserDialog1 = new DevExpress.XtraEditors.XtraFolderBrowserDialog(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_FileExtention.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 81);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(562, 49);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // simpleButton_FilePath
            // 
            this.simpleButton_FilePath.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_FilePath.Appearance.Options.UseFont = true;
            this.simpleButton_FilePath.Location = new System.Drawing.Point(30, 23);
            this.simpleButton_FilePath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_FilePath.Name = "simpleButton_FilePath";
            this.simpleButton_FilePath.Size = new System.Drawing.Size(25, 19);
            this.simpleButton_FilePath.TabIndex = 50;
            this.simpleButton_FilePath.Text = "...";
            this.simpleButton_FilePath.Click += new System.EventHandler(this.simpleButton_FilePath_Click);
            // 
            // textEdit_FileName
            // 
            this.textEdit_FileName.Location = new System.Drawing.Point(132, 43);
            this.textEdit_FileName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_FileName.Name = "textEdit_FileName";
            this.textEdit_FileName.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_FileName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_FileName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_FileName.Properties.MaxLength = 15;
            this.textEdit_FileName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_FileName.Size = new System.Drawing.Size(289, 20);
            this.textEdit_FileName.TabIndex = 47;
            // 
            // textEdit_FilePath
            // 
            this.textEdit_FilePath.Location = new System.Drawing.Point(60, 22);
            this.textEdit_FilePath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_FilePath.Name = "textEdit_FilePath";
            this.textEdit_FilePath.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_FilePath.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_FilePath.Properties.Appearance.Options.UseFont = true;
            this.textEdit_FilePath.Properties.MaxLength = 60;
            this.textEdit_FilePath.Properties.ReadOnly = true;
            this.textEdit_FilePath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_FilePath.Size = new System.Drawing.Size(361, 20);
            this.textEdit_FilePath.TabIndex = 45;
            // 
            // labelControl_FileName
            // 
            this.labelControl_FileName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_FileName.Appearance.Options.UseFont = true;
            this.labelControl_FileName.Location = new System.Drawing.Point(429, 46);
            this.labelControl_FileName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FileName.Name = "labelControl_FileName";
            this.labelControl_FileName.Size = new System.Drawing.Size(42, 13);
            this.labelControl_FileName.TabIndex = 48;
            this.labelControl_FileName.Text = "نام فایل :";
            // 
            // labelControl_FilePath
            // 
            this.labelControl_FilePath.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_FilePath.Appearance.Options.UseFont = true;
            this.labelControl_FilePath.Location = new System.Drawing.Point(429, 24);
            this.labelControl_FilePath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FilePath.Name = "labelControl_FilePath";
            this.labelControl_FilePath.Size = new System.Drawing.Size(85, 13);
            this.labelControl_FilePath.TabIndex = 46;
            this.labelControl_FilePath.Text = "مسیر ذخیره فایل :";
            // 
            // comboBoxEdit_FileExtention
            // 
            this.comboBoxEdit_FileExtention.Location = new System.Drawing.Point(60, 43);
            this.comboBoxEdit_FileExtention.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEdit_FileExtention.Name = "comboBoxEdit_FileExtention";
            this.comboBoxEdit_FileExtention.Parmida_ActivePlusMultiKeys = false;
            this.comboBoxEdit_FileExtention.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_FileExtention.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_FileExtention.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_FileExtention.Properties.Items.AddRange(new object[] {
            "*.txt",
            "*.csv"});
            this.comboBoxEdit_FileExtention.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_FileExtention.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxEdit_FileExtention.Size = new System.Drawing.Size(67, 20);
            this.comboBoxEdit_FileExtention.TabIndex = 51;
            // 
            // xtraFolderBrowserDialog1
            // 
            this.xtraFolderBrowserDialog1.SelectedPath = "xtraFolderBrowserDialog1";
            // 
            // SaveInvoiceItemToTextFileForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 130);
            this.Controls.Add(this.comboBoxEdit_FileExtention);
            this.Controls.Add(this.simpleButton_FilePath);
            this.Controls.Add(this.textEdit_FileName);
            this.Controls.Add(this.textEdit_FilePath);
            this.Controls.Add(this.labelControl_FileName);
            this.Controls.Add(this.labelControl_FilePath);
            this.Name = "SaveInvoiceItemToTextFileForm";
            this.Text = "SaveInvoiceItemToTextFileForm";
            this.Load += new System.EventHandler(this.SaveInvoiceItemToTextFileForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_FilePath, 0);
            this.Controls.SetChildIndex(this.labelControl_FileName, 0);
            this.Controls.SetChildIndex(this.textEdit_FilePath, 0);
            this.Controls.SetChildIndex(this.textEdit_FileName, 0);
            this.Controls.SetChildIndex(this.simpleButton_FilePath, 0);
            this.Controls.SetChildIndex(this.comboBoxEdit_FileExtention, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_FilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_FileExtention.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.ComponentModel.IContainer components;
        private SimpleButton simpleButton_FilePath;
        private TextEdit textEdit_FileName;
        private TextEdit textEdit_FilePath;
        private LabelControl labelControl_FileName;
        private LabelControl labelControl_FilePath;
        private ComboBoxEdit comboBoxEdit_FileExtention;
        private XtraFolderBrowserDialog xtraFolderBrowserDialog1;
        #endregion

    }
}
