/*
 * Loads invoice lines from a comma-separated text file, matches each line's code to a product and
 * shows the result in the read-only grid inherited from the base form. The constructor fills
 * lookUpEdit_Anbar. simpleButton_FilePath_Click puts the chosen path into textEdit_FilePath.
 * simpleButton_ReadFromFile_Click parses the file into myList, and RefreshGrid binds that list to
 * the grid. simpleButton_Taeed_Click then rebuilds myList from the grid rows, keeping only rows
 * whose product is linked to the selected Anbar. The form's position and size are saved per user
 * in the XML file named by mListLayout: they are read on Load and written on FormClosed.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InsertBarcodeFromtextFileToInvoiceFORM  : MyBasedSizableWithGridViewForm
    {
        /// <summary>
        /// Holds the parsed rows after a read, then only the confirmed rows after
        /// simpleButton_Taeed_Click. Each of those steps assigns a new list instead of clearing the
        /// old one, so the grid keeps showing the list it was last bound to.
        /// </summary>
        public List<ProductFromTextfileInvoiceDTO> myList;
        /// <summary>
        /// These data-access objects are created once in the constructor and reused for every
        /// lookup during reads and confirmation.
        /// </summary>
        private ProductDA m_ProductDA;
        private ProductCodeDA m_ProductCodeDA;
        private Pro_UOMDA m_Pro_UOMDA;
        private Product_AnbarDA m_Product_AnbarDA;
        private CommonDA m_CommonDA;
        private AnbarDA m_AnbarDA;

        /// <summary>
        /// Per-user layout file path. For example, user id 7 gives SplashForm.mySaveLayoutPath +
        /// "\InsertBarcodeFromtextFileToInvoiceFORMLayout7.xml".
        /// </summary>
        string mListLayout;
        public InsertBarcodeFromtextFileToInvoiceFORM()
        {
            mListLayout = SplashForm.mySaveLayoutPath + "\\InsertBarcodeFromtextFileToInvoiceFORMLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            InitializeComponent();
            m_ProductDA = new ProductDA();
            m_ProductCodeDA = new ProductCodeDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_CommonDA = new CommonDA();
            m_AnbarDA = new AnbarDA();
            m_Pro_UOMDA = new Pro_UOMDA();
            this.Text = "فراخوانی اقلام فاکتور از فایل متنی";
            this.gridView1.ViewCaption = this.Text;
            myList = new List<ProductFromTextfileInvoiceDTO>();
            // The Anbar table is the lookup's data source, with AnbarName shown and AnbarId as the
            // value. The first row is preselected only when the table has rows; otherwise no value
            // is set here, and a read is refused until the user picks one.
            DataSet FindAnbar = new DataSet();
            FindAnbar = m_AnbarDA.FindAllAnbar();
            lookUpEdit_Anbar.Properties.DataSource = FindAnbar.Tables["Anbar"];
            lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
            lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
            if (FindAnbar.Tables["Anbar"].Rows.Count > 0)
            {
                lookUpEdit_Anbar.EditValue = FindAnbar.Tables["Anbar"].Rows[0]["AnbarId"];
            }
            FindAnbar = null;

        }

        /// <summary>
        /// Restores the saved bounds only when both the saved height and width are positive, so a
        /// missing or empty layout leaves the designer size. A negative left or top is clamped to
        /// 0; for example, a saved Left of -8 becomes 0, while the saved size is used as is.
        /// </summary>
        private void InsertBarcodeFromtextFileToAnbarFORM_Load(object sender, EventArgs e)
        {
            int myLeft = 0;
            int myTop = 0;
            int myHeight = 0;
            int myWidth = 0;
            ReadFromXML(mListLayout, out myLeft, out myTop, out myHeight, out myWidth);
            if (myHeight > 0 && myWidth > 0)
            {
                this.Left = (myLeft < 0 ? 0 : myLeft);
                this.Top = (myTop < 0 ? 0 : myTop);
                this.Height = myHeight;
                this.Width = myWidth;
            }

            // Only a match after position 0 counts here, so a _Kit that begins with "TopMost" does
            // not make the form topmost.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Runs each time the drop-down is about to open. It regenerates the columns from the data
        /// source, then hides AnbarId and captions AnbarName. The code expects both columns to
        /// exist in the Anbar table.
        /// </summary>
        private void lookUpEdit_Anbar_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit LE = sender as DevExpress.XtraEditors.LookUpEdit;
            if (LE != null)
            {
                LE.Properties.PopulateColumns();
                LE.Properties.Columns["AnbarId"].Visible = false;
                LE.Properties.Columns["AnbarName"].Caption = "نام انبار";
            }
        }
        /// <summary>
        /// The path box is read-only, so this dialog is the only way to set the file. The third
        /// filter entry accepts both .txt and .csv. Cancelling leaves the earlier path in place.
        /// </summary>
        private void simpleButton_FilePath_Click(object sender, EventArgs e)
        {
            xtraOpenFileDialog1.InitialDirectory = System.Windows.Forms.Application.StartupPath;
            xtraOpenFileDialog1.Filter = "TEXT Files(*.txt)|*.txt|CSV Files(*.csv)|*.csv|ALL Files(*.txt;*.csv)|*.txt;*.csv";
            xtraOpenFileDialog1.FileName = "";
            xtraOpenFileDialog1.CheckFileExists = true;
            xtraOpenFileDialog1.ValidateNames = true;
            xtraOpenFileDialog1.RestoreDirectory = true;
            xtraOpenFileDialog1.Multiselect = false;

            if (xtraOpenFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                textEdit_FilePath.EditValue = xtraOpenFileDialog1.FileName;
            }
        }
        /// <summary>
        /// Parses the selected file line by line into a new myList. Each line's code is resolved in
        /// this order: product code, then barcode table, then unit set. Matched rows take the
        /// selected AnbarId; unmatched rows are still added with zero ids so that confirmation can
        /// offer to create the product.
        /// </summary>
        private void simpleButton_ReadFromFile_Click(object sender, EventArgs e)
        {
            // Every matched row copies this value into AnbarId, so nothing is read until an Anbar
            // is selected.
            if (lookUpEdit_Anbar.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "لطفا نام انبار را مشخص نمایید");
                return;
            }


            // Convert.ToString gives "" for a null EditValue, so with no file chosen the method
            // does nothing beyond replacing myList with an empty list; the grid is not rebound.
            string fileName = Convert.ToString(textEdit_FilePath.EditValue);
            myList = new List<ProductFromTextfileInvoiceDTO>();
            if (fileName != "")
            {
                // Counts every line read, including blank and skipped ones. The catch below shows
                // it so the user can find the line that failed, for example "12" when the twelfth
                // line holds a non-numeric count.
                int xyy = 0;
                try
                {
                    using (StreamReader sr = File.OpenText(fileName))
                    {
                    // Peek returns -1 at end of stream, which ends the loop.
                    while (sr.Peek() != -1)
                    {
                        xyy++;
                        string s = sr.ReadLine();
                        if (s.Trim().Length == 0)
                            continue;

                        // A line with no comma, or one starting with a comma (an empty code), is
                        // skipped without any message.
                        int indexOfComa = s.IndexOf(',');
                        if (indexOfComa <= 0)
                            continue;

                        string ProductCode = s.Substring(0, indexOfComa);
                        // Defaults for fields the line may leave out. A short line keeps
                        // FewBoxString "0" and gets price and name from a product lookup.
                        string CountFieldString = "0";
                        string pricefieldstring = "0";
                        string ProductNameString = "";
                        string FewBoxString = "0";

                        ProductData xProductData1 = new ProductData();
                        // Drops the code and its comma. For "123456,2/5,15000,Soap,3" this leaves
                        // "2/5,15000,Soap,3", which then splits into count "2/5", price "15000",
                        // name "Soap" and box count "3".
                        s = s.Substring(ProductCode.Length + 1);

                        indexOfComa = s.IndexOf(',');
                        // With no further comma, or a comma at position 0 (an empty count), the
                        // remainder is taken as the count, and price and name come from the
                        // product record, or later from a barcode or unit match. If the code is
                        // found nowhere, price stays "0" and the name stays empty.
                        if (indexOfComa <= 0)
                        {
                            CountFieldString = s;
                            xProductData1 = m_ProductDA.GetSimpleByCode(ProductCode);
                            if (xProductData1 != null)
                            {
                                pricefieldstring = xProductData1.SalePrice.ToString();
                                ProductNameString = xProductData1.ProductName;
                            }
                        }
                        else
                        {
                            // In the long form, price and name must each be non-empty and followed
                            // by a comma, or the whole line is skipped. So "code,count,price,name"
                            // without a trailing comma, or "code,count,,name,1", adds no row.
                            CountFieldString = s.Substring(0, indexOfComa);
                            s = s.Substring(CountFieldString.Length + 1);
                            indexOfComa = s.IndexOf(',');
                            if (indexOfComa <= 0)
                                continue;

                            pricefieldstring = s.Substring(0, indexOfComa);
                            s = s.Substring(pricefieldstring.Length + 1);
                            indexOfComa = s.IndexOf(',');
                            if (indexOfComa <= 0)
                                continue;

                            ProductNameString = s.Substring(0, indexOfComa);
                            s = s.Substring(ProductNameString.Length + 1);
                            // Everything after the name's comma is the box count. For example,
                            // "123,2,15000,Soap," yields FewBoxString "" and then "0".
                            FewBoxString = s.Substring(0);
                            if (FewBoxString == "")
                                FewBoxString = "0";
                        }

                        // Looked up again for both line shapes. A non-null result goes straight to
                        // the final else branch; null falls through to the barcode table and then
                        // the unit set.
                        xProductData1 = m_ProductDA.GetSimpleByCode(ProductCode);

                        if (xProductData1 == null)
                        {
                            ProductCodeDATA xProductCodeData = m_ProductCodeDA.GetByCode(ProductCode);
                            // A barcode record counts as a match only when it exists and has a
                            // non-zero ProductId.
                            if (xProductCodeData == null || xProductCodeData.ProductId==0)
                            {
                                // در اینجا این کالا در جدول بارکد وجود نداشت 
                                // در ست واحد جستجو انجام می شود
                                Pro_UOMDATA p_UOM_Data = m_Pro_UOMDA.GetByCode(ProductCode);
                                // The unit-set match likewise needs a positive ProductId before
                                // the product is loaded by that id.
                                if (p_UOM_Data != null  && p_UOM_Data.ProductId>0)
                                {
                                    xProductData1 = m_ProductDA.GetByIdByDapper(p_UOM_Data.ProductId);
                                    if (xProductData1 != null)
                                    {
                                        // The name is only empty here for a short line, because a
                                        // long line with an empty name was skipped earlier. In
                                        // that case price and name come from the matched product,
                                        // so the name check below passes without a prompt. The
                                        // price is the product's SalePrice as is; it is not scaled
                                        // by ConvertionFactor.
                                        if (ProductNameString == "")
                                        {
                                            pricefieldstring = xProductData1.SalePrice.ToString();
                                            ProductNameString = xProductData1.ProductName;
                                        }
                                        ProductFromTextfileInvoiceDTO myProductFromTextfile = new ProductFromTextfileInvoiceDTO();
                                        myProductFromTextfile.AnbarId = Convert.ToInt32(lookUpEdit_Anbar.EditValue);
                                        myProductFromTextfile.ProductId = xProductData1.ProductId;
                                        myProductFromTextfile.ProductCode = ProductCode;
                                        myProductFromTextfile.ProductName = xProductData1.ProductName;
                                        // Unit-set matches carry that set's UOMId and
                                        // ConvertionFactor into the row. Barcode and direct
                                        // product matches use the product's UOMId and a FewInUOM
                                        // of 1.
                                        myProductFromTextfile.UOMId = p_UOM_Data.UOMId;
                                        myProductFromTextfile.FewInUOM = p_UOM_Data.ConvertionFactor;
                                        // The names are compared after both pass through
                                        // m_CommonDA.SafeFarsiStr and are trimmed. On a mismatch
                                        // the user gets a Yes/No prompt with No as the default,
                                        // and No drops the row with no further message.
                                        if (m_CommonDA.SafeFarsiStr(myProductFromTextfile.ProductName).Trim() != m_CommonDA.SafeFarsiStr(ProductNameString).Trim())
                                        {
                                            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nنام کالای مربوط به بارکد " + ProductCode + " در فایل متنی = " + ProductNameString.Trim() + "\nنام کالای مربوط به بارکد " + ProductCode + " در نرم افزار = " + myProductFromTextfile.ProductName.Trim() + "\nاین دو نام با هم برابر نمی باشد \n\nاین بارکد برای این دو کالا تکراری ثبت شده است \n\nآیا ادامه می دهید؟",
                                                      " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                            {
                                                // A '/' in count or price is turned into '.' before
                                                // Convert.ToDecimal, which parses under the current
                                                // culture; "2/5" becomes "2.5". Non-numeric text
                                                // throws, and the outer catch then ends the whole
                                                // read. Rows already added stay in myList, but the
                                                // grid is not rebound.
                                                myProductFromTextfile.Few = Convert.ToDecimal(CountFieldString.Replace('/', '.'));
                                                myProductFromTextfile.FewBox = Convert.ToInt32(FewBoxString);
                                                myProductFromTextfile.Price = Convert.ToDecimal(pricefieldstring.Replace('/', '.'));
                                                myList.Add(myProductFromTextfile);
                                            }
                                        }
                                        else
                                        {
                                            myProductFromTextfile.Few = Convert.ToDecimal(CountFieldString.Replace('/', '.'));
                                            myProductFromTextfile.FewBox = Convert.ToInt32(FewBoxString);
                                            myProductFromTextfile.Price = Convert.ToDecimal(pricefieldstring.Replace('/', '.'));
                                            myList.Add(myProductFromTextfile);
                                        }
                                    }
                                    else
                                    {
                                        // The unit set pointed to a product id that could not be
                                        // loaded. The row is kept with zero ids, an empty name and
                                        // FewInUOM 1, so simpleButton_Taeed_Click can offer to
                                        // create the product. One message box is shown per such
                                        // line.
                                        ProductFromTextfileInvoiceDTO myProductFromTextfile = new ProductFromTextfileInvoiceDTO();
                                        myProductFromTextfile.AnbarId = 0;
                                        myProductFromTextfile.ProductId = 0;
                                        myProductFromTextfile.ProductCode = ProductCode;
                                        myProductFromTextfile.ProductName = "";
                                        myProductFromTextfile.Few = Convert.ToDecimal(CountFieldString.Replace('/', '.'));
                                        myProductFromTextfile.FewBox = Convert.ToInt32(FewBoxString);
                                        myProductFromTextfile.Price = Convert.ToDecimal(pricefieldstring.Replace('/', '.'));
                                        myProductFromTextfile.UOMId = 0;
                                        myProductFromTextfile.FewInUOM = 1;
                                        myList.Add(myProductFromTextfile);
                                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nبارکد " + ProductCode + "  یافت نشد ");
                                    }
                                }
                                else
                                {
                                    // The code was found nowhere. The row gets the same zero-id
                                    // shape, with the file's own count, box count and price, plus
                                    // a message for this line.
                                    ProductFromTextfileInvoiceDTO myProductFromTextfile = new ProductFromTextfileInvoiceDTO();
                                    myProductFromTextfile.AnbarId = 0;
                                    myProductFromTextfile.ProductId = 0;
                                    myProductFromTextfile.ProductCode = ProductCode;
                                    myProductFromTextfile.ProductName = "";
                                    myProductFromTextfile.Few = Convert.ToDecimal(CountFieldString.Replace('/', '.'));
                                    myProductFromTextfile.FewBox = Convert.ToInt32(FewBoxString);
                                    myProductFromTextfile.Price = Convert.ToDecimal(pricefieldstring.Replace('/', '.'));
                                    myProductFromTextfile.UOMId = 0;
                                    myProductFromTextfile.FewInUOM = 1;
                                    myList.Add(myProductFromTextfile);
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nبارکد " + ProductCode + "  یافت نشد ");

                                }
                            }
                            else
                            {
                                // Barcode match: the product is loaded by the barcode record's
                                // ProductId, and the row is built from it as in the other match
                                // branches.
                                xProductData1 = m_ProductDA.GetByIdByDapper(xProductCodeData.ProductId);
                                if (xProductData1 != null)
                                {
                                    if (ProductNameString == "")
                                    {
                                        pricefieldstring = xProductData1.SalePrice.ToString();
                                        ProductNameString = xProductData1.ProductName;
                                    }
                                    ProductFromTextfileInvoiceDTO myProductFromTextfile = new ProductFromTextfileInvoiceDTO();
                                    myProductFromTextfile.AnbarId = Convert.ToInt32(lookUpEdit_Anbar.EditValue);
                                    myProductFromTextfile.ProductId = xProductData1.ProductId;
                                    myProductFromTextfile.ProductCode = ProductCode;
                                    myProductFromTextfile.ProductName = xProductData1.ProductName;
                                    myProductFromTextfile.UOMId = xProductData1.UOMId;
                                    myProductFromTextfile.FewInUOM = 1;
                                    if (m_CommonDA.SafeFarsiStr(myProductFromTextfile.ProductName).Trim() != m_CommonDA.SafeFarsiStr(ProductNameString).Trim())
                                    {
                                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nنام کالای مربوط به بارکد " + ProductCode + " در فایل متنی = " + ProductNameString.Trim() + "\nنام کالای مربوط به بارکد " + ProductCode + " در نرم افزار = " + myProductFromTextfile.ProductName.Trim() + "\nاین دو نام با هم برابر نمی باشد \n\nاین بارکد برای این دو کالا تکراری ثبت شده است \n\nآیا ادامه می دهید؟",
                                                  " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                        {
                                            myProductFromTextfile.Few = Convert.ToDecimal(CountFieldString.Replace('/', '.'));
                                            myProductFromTextfile.FewBox = Convert.ToInt32(FewBoxString);
                                            myProductFromTextfile.Price = Convert.ToDecimal(pricefieldstring.Replace('/', '.'));
                                            myList.Add(myProductFromTextfile);
                                        }
                                    }
                                    else
                                    {
                                        myProductFromTextfile.Few = Convert.ToDecimal(CountFieldString.Replace('/', '.'));
                                        myProductFromTextfile.FewBox = Convert.ToInt32(FewBoxString);
                                        myProductFromTextfile.Price = Convert.ToDecimal(pricefieldstring.Replace('/', '.'));
                                        myList.Add(myProductFromTextfile);
                                    }
                                }
                                else
                                {
                                    // The barcode record pointed to a product id that could not be
                                    // loaded, so the row is handled like an unknown code.
                                    ProductFromTextfileInvoiceDTO myProductFromTextfile = new ProductFromTextfileInvoiceDTO();
                                    myProductFromTextfile.AnbarId = 0;
                                    myProductFromTextfile.ProductId = 0;
                                    myProductFromTextfile.ProductCode = ProductCode;
                                    myProductFromTextfile.ProductName = "";
                                    myProductFromTextfile.Few = Convert.ToDecimal(CountFieldString.Replace('/', '.'));
                                    myProductFromTextfile.FewBox = Convert.ToInt32(FewBoxString);
                                    myProductFromTextfile.Price = Convert.ToDecimal(pricefieldstring.Replace('/', '.'));
                                    myProductFromTextfile.UOMId = 0;
                                    myProductFromTextfile.FewInUOM = 1;
                                    myList.Add(myProductFromTextfile);
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nبارکد " + ProductCode + "  یافت نشد ");
                                }
                            }
                        }
                        else
                        {
                            // Direct product match on the code.
                            ProductFromTextfileInvoiceDTO myProductFromTextfile = new ProductFromTextfileInvoiceDTO();
                            myProductFromTextfile.AnbarId = Convert.ToInt32(lookUpEdit_Anbar.EditValue);
                            myProductFromTextfile.ProductId = xProductData1.ProductId;
                            myProductFromTextfile.ProductCode = ProductCode;
                            myProductFromTextfile.ProductName = xProductData1.ProductName;
                            myProductFromTextfile.UOMId = xProductData1.UOMId;
                            myProductFromTextfile.FewInUOM = 1;
                            if (m_CommonDA.SafeFarsiStr(myProductFromTextfile.ProductName).Trim() != m_CommonDA.SafeFarsiStr(ProductNameString).Trim())
                            {
                                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nنام کالای مربوط به بارکد " + ProductCode + " در فایل متنی = " + ProductNameString.Trim() + "\nنام کالای مربوط به بارکد " + ProductCode + " در نرم افزار = " + myProductFromTextfile.ProductName.Trim() + "\nاین دو نام با هم برابر نمی باشد \n\nاین بارکد برای این دو کالا تکراری ثبت شده است \n\nآیا ادامه می دهید؟",
                                                  " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                {
                                    myProductFromTextfile.Few = Convert.ToDecimal(CountFieldString.Replace('/', '.'));
                                    myProductFromTextfile.FewBox = Convert.ToInt32(FewBoxString);
                                    myProductFromTextfile.Price = Convert.ToDecimal(pricefieldstring.Replace('/', '.'));
                                    myList.Add(myProductFromTextfile);
                                }
                            }
                            else
                            {
                                myProductFromTextfile.Few = Convert.ToDecimal(CountFieldString.Replace('/', '.'));
                                myProductFromTextfile.FewBox = Convert.ToInt32(FewBoxString);
                                myProductFromTextfile.Price = Convert.ToDecimal(pricefieldstring.Replace('/', '.'));
                                myList.Add(myProductFromTextfile);
                            }
                        }

                    }
                    // The reader is closed here on success, and by the using block if a line
                    // throws.
                    sr.Close();
                    }
                    // RefreshGrid hides this loading panel as its first step.
                    this.gridView1.ShowLoadingPanel();
                    RefreshGrid();
                }
                catch (Exception ax)
                {
                    // Shows the count of lines read so far, then the exception text. A missing or
                    // locked file reports 0.
                    DevExpress.XtraEditors.XtraMessageBox.Show(xyy.ToString() + "\n" + ax.Message);
                }
            }
        }
        /// <summary>
        /// Binds myList to the grid and configures its columns. ForceInitialize creates the columns
        /// from the list's element properties, so the lookups by name below find them. Those names
        /// must match the properties of ProductFromTextfileInvoiceDTO.
        /// </summary>
        private void RefreshGrid()
        {
            this.gridView1.HideLoadingPanel();
            this.gridControl1.DataSource = myList;

            this.gridControl1.ForceInitialize();
            // The id columns are hidden and blocked from the column chooser and filters, but they
            // stay in the data so simpleButton_Taeed_Click can read them back.
            this.gridView1.Columns["AnbarId"].Visible = false;
            this.gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

            this.gridView1.Columns["ProductId"].Visible = false;
            this.gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            this.gridView1.Columns["UOMId"].Visible = false;
            this.gridView1.Columns["UOMId"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["UOMId"].OptionsFilter.AllowFilter = false;


            this.gridView1.Columns["ProductCode"].Caption = "کد کالا";
            this.gridView1.Columns["ProductName"].Caption = "نام کالا";
            this.gridView1.Columns["Few"].Caption = "تعداد";
            this.gridView1.Columns["FewBox"].Caption = "تعداد جعبه";
            this.gridView1.Columns["Price"].Caption = "قیمت";
            this.gridView1.Columns["FewInUOM"].Caption = "تعداد در واحد";

            try
            {
                // FewBox stays visible only when _Kit contains one of these four substrings, and
                // here a match at position 0 counts. String.IndexOf(string) without a comparison
                // argument uses culture-sensitive matching.
                if (SplashForm._Kit.IndexOf("dibal") < 0 && SplashForm._Kit.IndexOf("diji") < 0 && SplashForm._Kit.IndexOf("SadrLSG") < 0 && SplashForm._Kit.IndexOf("radin") < 0)
                {
                    this.gridView1.Columns["FewBox"].Visible = false;
                    this.gridView1.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                    this.gridView1.Columns["FewBox"].OptionsFilter.AllowFilter = false;
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// Saves the window bounds on close; any error is shown and does not block the close.
        /// </summary>
        private void InsertBarcodeFromtextFileToAnbarFORM_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                // Written in the order that Load reads back as left, top, height and width.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ax)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ax.Message);
            }
        }
        /// <summary>
        /// Rebuilds myList from the grid's rows and applies the Anbar checks to each row. Only
        /// accepted rows are kept. This handler itself neither closes the form nor sets a dialog
        /// result.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            myList = new List<ProductFromTextfileInvoiceDTO>();
            // The loop walks row handles 0 to DataRowCount - 1, which covers only rows that pass
            // the filter, so column filters are cleared first to include every row.
            gridView1.ClearColumnsFilter();
            for (int rowHandle = 0; rowHandle < this.gridView1.DataRowCount; rowHandle++)
            {
                ProductFromTextfileInvoiceDTO myProduct = new ProductFromTextfileInvoiceDTO();
                // AnbarId comes from the current lookup value, not the row. If the selection
                // changes after reading, the new Anbar applies to all rows, including ones stored
                // with AnbarId 0.
                myProduct.AnbarId =Convert.ToInt32(lookUpEdit_Anbar.EditValue);
                // Convert.ToInt32 and Convert.ToDecimal return 0 for a null cell value.
                myProduct.ProductId =Convert.ToInt32(gridView1.GetRowCellValue(rowHandle, "ProductId"));
                myProduct.ProductCode =Convert.ToString(gridView1.GetRowCellValue(rowHandle, "ProductCode"));
                myProduct.ProductName =Convert.ToString(gridView1.GetRowCellValue(rowHandle, "ProductName"));
                myProduct.Few =Convert.ToDecimal( gridView1.GetRowCellValue(rowHandle, "Few"));
                myProduct.FewBox =Convert.ToInt32( gridView1.GetRowCellValue(rowHandle, "FewBox"));
                myProduct.Price =Convert.ToDecimal( gridView1.GetRowCellValue(rowHandle, "Price"));
                myProduct.UOMId =Convert.ToInt32(gridView1.GetRowCellValue(rowHandle, "UOMId"));
                myProduct.FewInUOM =Convert.ToDecimal( gridView1.GetRowCellValue(rowHandle, "FewInUOM"));

                // An unknown product opens the product form prefilled with the code and count, but
                // only when _Kit does not contain "SubServer" after position 0. If the user
                // cancels, ProductId stays 0 and the row is dropped.
                if (myProduct.ProductId == 0 && SplashForm._Kit.IndexOf("SubServer")<=0)
                {

                    // The product form is shown modally with the row's code and count. The new id
                    // is adopted only when both of the form's text-file ids are positive; only
                    // ProductId is taken, and AnbarId keeps the lookup value.
                    ProductForm myProductForm = new ProductForm(myProduct.ProductCode, myProduct.Few, true);
                    myProductForm.ShowDialog();
                    if (myProductForm._AnbarIdForTextFile>0 && myProductForm._ProductIdForTextFile>0)
                    {
                        myProduct.ProductId = myProductForm._ProductIdForTextFile;
                    }
                    if (myProduct.ProductId == 0)
                        continue;
                }

                // When _Kit contains "SubServer" after position 0, a zero-id row skips the product
                // form and reaches this check with ProductId 0.
                bool myTaeed = false;
                // A result of 0 is treated as no link between this product and the selected Anbar.
                // The user is asked whether to create one, with No as the default.
                if (m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(myProduct.AnbarId, myProduct.ProductId) == 0)
                {
                    if (XtraMessageBox.Show("کاربر گرامی : \n\nنام کالای " + myProduct.ProductName + " در انبار " + this.lookUpEdit_Anbar .Text + " تعریف نشده است \n\nآیا این کالا در انبار فوق تعریف گردد ؟", " ",
                                              MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // The new link starts with every stock quantity and limit at 0.
                        Product_AnbarDATA myProduct_Anbar = new Product_AnbarDATA();
                        myProduct_Anbar.AnbarId = myProduct.AnbarId;
                        myProduct_Anbar.ProductId = myProduct.ProductId;
                        myProduct_Anbar.Exist = (decimal)0;
                        myProduct_Anbar.FirstExist = (decimal)0;
                        myProduct_Anbar.Exist2 = (decimal)0;
                        myProduct_Anbar.FirstExist2 = (decimal)0;
                        myProduct_Anbar.MinValue = (decimal)0;
                        myProduct_Anbar.MaxValue = (decimal)0;
                        myProduct_Anbar.ReorderPoint = (decimal)0;
                        // FirstDate is the current date converted by m_CommonDA.MiladiToShamsi and
                        // back by ShamsiToMiladi.
                        string sNow = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        myProduct_Anbar.FirstDate = m_CommonDA.ShamsiToMiladi(sNow);
                        m_Product_AnbarDA.Insert(myProduct_Anbar);
                        myTaeed = true;
                    }
                    else
                    {
                        // A declined link leaves the row out of myList, and the user is told which
                        // product was skipped.
                        XtraMessageBox.Show(this, "کالای " + myProduct.ProductName + " به لیست اضافه نشد ");
                    }

                }
                else
                {
                    // An existing link accepts the row without asking.
                    myTaeed = true;
                }

                if (myTaeed)
                {
                    // Only rows with a non-zero link or a newly inserted one reach the result
                    // list, in grid order.
                    myList.Add(myProduct);
                }
            }

        }
    }
}
