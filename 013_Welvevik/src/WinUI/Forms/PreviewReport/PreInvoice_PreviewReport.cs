using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Events;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    public class PreInvoice_PreviewReport : MyBase_PreviewReport
    {
        #region Static Values And Names

        
        private char myPreInvoiceType ;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private CustomerDA m_CustomerDA;
        private CommonDA m_CommonDA;
        private InvoiceVasetehDA m_InvoiceVasetehDA;
        private Product_Serial_InvoiceDA m_Product_Serial_InvoiceDA;
        private PreInvoiceDA m_PreInvoiceDA;
        private List<int> myInvoiceIdList;
        private string reportKey="";
        private StiUserReportDA m_StiUserReportDA;

        #endregion

        #region Constructors And Destructors
        public PreInvoice_PreviewReport(List<int> invoiceIdList,char _myInvoiceType)
        {
            InitializeComponent();
            this.m_MyPcDefaultDA= new MyPcDefaultDA();
            this.m_InvoicePrintSettingDA= new InvoicePrintSettingDA();
            this.m_CustomerDA= new CustomerDA();
            this.m_CommonDA = new CommonDA();
            this.m_InvoiceVasetehDA = new InvoiceVasetehDA();
            this.m_Product_Serial_InvoiceDA = new Product_Serial_InvoiceDA();
            this.m_PreInvoiceDA= new PreInvoiceDA();
            this.m_StiUserReportDA = new StiUserReportDA();
            Text = "پیش نمایش فاکتور";
            this.myInvoiceIdList = invoiceIdList;
            this.myPreInvoiceType = _myInvoiceType;

            switch (myPreInvoiceType)
            {
                case 'A':
                    Text = Text + "فاکتور امانی پرداحتی";
                    reportKey = "InvoiceA";
                    break;
                case 'B':
                    Text = Text + "فاکتور امانی دریافتی";
                    reportKey = "InvoiceB";
                    break;
                case 'P':
                    Text = Text + "پیش فاکتور";
                    reportKey = "InvoiceP";
                    break;
                default:
                    Text = Text + "ناشناخته";
                    break;
            }

            checkEdit_DirectPrint.Checked =m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "Invoice" + myPreInvoiceType + "DirectPrint");

            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;

            if (checkEdit_DirectPrint.Checked)
            {
                 simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }
          
          
            string myDefaultPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultInvoice" + myPreInvoiceType + "PrinterName");
            if (myDefaultPrinterName == "")
                myDefaultPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textEdit_PrinterName.EditValue = myDefaultPrinterName;

            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName("Invoice" + myPreInvoiceType + "FewPrint");
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
                spinEdit_FewPrint.EditValue = 1;
            RefreshlookUpEdit_ActiveReport();
        }

        private void RefreshlookUpEdit_ActiveReport()
        {
            DataSet userReportList = new DataSet();
            userReportList = this.m_StiUserReportDA.FindAllstiUserReport(reportKey);

            DataRow newRow = userReportList.Tables["stiUserReportDT"].NewRow();
            newRow["ReportKey"] = reportKey;
            newRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            userReportList.Tables["stiUserReportDT"].Rows.InsertAt(newRow, 0);

            lookUpEdit_ActiveReport.Properties.DataSource = userReportList.Tables["stiUserReportDT"];
            this.lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            this.lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            var myDefaultActiveReportName = this.m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");

            if (myDefaultActiveReportName != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(myDefaultActiveReportName);
                return;
            }
            lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(userReportList.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
        }

        #endregion

        #region private Event Handling
        #region Core Events Like Load

        private void PreInvoice_PreviewReport_Load(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal)>0)
            this.TopMost = true;
        }
        #endregion

        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
           using (PreInvoice_PrintSettingForm myPreInvoice_PrintSettingForm = new PreInvoice_PrintSettingForm())
               myPreInvoice_PrintSettingForm.ShowDialog();
        }


        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
          
            if (checkEdit_DirectPrint.Checked && (Convert.ToString(textEdit_PrinterName.EditValue)) == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nجهت چاپ مستقیم ، لطفا " + "نام چاپگر را" + " مشخص نمایید");
                return;
            }


            switch (myPreInvoiceType)
            {
                case 'A':
                    PrintMyInvoiceA();
                    break;
                case 'B':
                    PrintMyInvoiceB();
                    break;
                case 'P':
                    PrintMyInvoiceP();
                    break;
            }
        }
        #endregion

        #region Report Helper And Working Methods
       
        void StiPage_PagePainting(Stimulsoft.Report.Components.StiPage sender, StiPagePaintEventArgs e)
        {
            Font textFont = new Font("Tahoma", 8 * (float)sender.Zoom);
            StringFormat stringFormat = new StringFormat();
            stringFormat.LineAlignment = StringAlignment.Far;
            stringFormat.Alignment = StringAlignment.Near;
            stringFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;
            e.Graphics.DrawString(" نرم افزار کهکشان پلاس ", textFont, Brushes.Black, e.ClientRectangle, stringFormat);
            textFont.Dispose();
            stringFormat.Dispose();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            base.OnFormClosed(e);
        }

        private void PrintMyInvoiceP()
        {
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;
            string myReportFormalName = "پیش فاکتور";
            InvoiceP_DataSet myInvoiceP_DataSet = GetInvoicePGridDtos();
            if (myInvoiceP_DataSet == null)
            {
                return;
            }
            string stiUserReportName =m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceP_RepDefaultName");

            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if ((stiUserReportName != "") && (stiUserReportName != SafeFarsiStr("طرح پیش فرض")))
            {
                StiUserReportDATA myStiUserReportDATA = this.m_StiUserReportDA.GetByReportName("InvoiceP", stiUserReportName);
                if (myStiUserReportDATA == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                var myStiReport = new StiReport();
                myStiReport.Load(myStiUserReportDATA.StiReportFileStream);
                myStiReport.ReportName = this.Text + "-" + myReportFormalName;
                if (checkEdit_DirectPrint.Checked)
                {
                    myStiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
                myStiReport.Compile();
                myStiReport.RegData("جداول پیش فاکتور", myInvoiceP_DataSet);
                myStiReport.Render();
                myStiReport.Dictionary.Synchronize();

                if (checkEdit_DirectPrint.Checked)
                {
                    myStiReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));

                }
                else
                {
                    myStiReport.Show(true);
                }
                return;
            }

            stiReport_InvoiceP.ReportName = this.Text + "-" + myReportFormalName;
            try
            {
                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport_InvoiceP.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
                this.stiReport_InvoiceP.Compile();
                this.stiReport_InvoiceP.RegData("جداول پیش فاکتور", myInvoiceP_DataSet);
                
                this.stiReport_InvoiceP.Render();
                this.stiReport_InvoiceP.Dictionary.Synchronize();

                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport_InvoiceP.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else {
                    stiReport_InvoiceP.Show(true);
                }
            }
            catch (Exception e)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message);
                this.Close();
            }
        }
        /// <summary>
        /// اطلاعات چاپ فاکتور را باز می گرداند
        /// </summary>
        private InvoiceP_DataSet GetInvoicePGridDtos()
        {
            string invoiceIdWhere = "(";
            for (int i = 0; i < myInvoiceIdList.Count; i++)
            {
                invoiceIdWhere = invoiceIdWhere + myInvoiceIdList[i] + ", ";
            }
            invoiceIdWhere = invoiceIdWhere.Substring(0, invoiceIdWhere.Length - 2);
            invoiceIdWhere = invoiceIdWhere + ")";


            InvoiceP_DataSet myInvoiceP_DataSet = new InvoiceP_DataSet();

            #region اطلاعات فاکتور
            using (var con = new SqlConnection(SplashForm.ConStr))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"SELECT     dbo.PreInvoice.PreInvoiceId, dbo.PreInvoice.CustomerId, dbo.Users.UserName, dbo.PreInvoice.PreInvoiceNumber, dbo.PreInvoice.PreInvoiceDate, " +
                                      @"  dbo.PreInvoice.SubTotalPrice, dbo.PreInvoice.TotalDiscount, dbo.PreInvoice.TotalCharge, dbo.PreInvoice.TotalPrice, dbo.PreInvoice.TotalProduct, dbo.PreInvoice.SumMaliat, " +
                                      @" dbo.PreInvoice.SumAvarez, dbo.PreInvoice.TimeUser, dbo.PreInvoice.Description, dbo.PreInvoice.SumTakhfifSatri " +
                                       @" FROM         dbo.PreInvoice INNER JOIN " +
                                      "      dbo.Users ON dbo.PreInvoice.UserId = dbo.Users.UserId "+
                      @"  WHERE (dbo.PreInvoice.PreInvoiceId IN"+invoiceIdWhere+") ";
                    cmd.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (var adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand = cmd;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(myInvoiceP_DataSet, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
#if SilentMode
#else
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

#endif
                        return null;

                    }
                }
            }

            #endregion

            #region اطلاعات طرف حساب

            using (var con = new SqlConnection(SplashForm.ConStr))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, " +
                                       "  dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName,  "+
                      " '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName , dbo.Customer.Picture, dbo.Customer.DigitalSignature, ISNULL(dbo.Customer.Job , '') AS Job " +
                      " FROM dbo.Customer INNER JOIN " +
                                      " dbo.PreInvoice ON dbo.PreInvoice.CustomerId= dbo.Customer.CustomerId LEFT OUTER JOIN  "+
                        " dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode " +
                        " WHERE (dbo.PreInvoice.PreInvoiceId IN "+invoiceIdWhere+")  ";
                    cmd.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (var adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand = cmd;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(myInvoiceP_DataSet, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception ex)
                    {
#if SilentMode
#else
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

#endif
                        return null;

                    }
                }
            }

            //اطلاعات مانده در قسمت اطلاعات طرف حساب گزارش نمایش داده می شود

            for (int i = 0; i < myInvoiceP_DataSet.Tables["اطلاعات طرف حساب"].Rows.Count; i++)
            {
                var customerId=Convert.ToInt32(myInvoiceP_DataSet.Tables["اطلاعات طرف حساب"].Rows[i]["CustomerId"]);
                decimal mandeh = m_CustomerDA.RetMandehHesab(customerId);
                myInvoiceP_DataSet.Tables["اطلاعات طرف حساب"].Rows[i]["Mandeh"] = mandeh;
                
            }
            

            #endregion

            #region اطلاعات اقلام فاکتور

            using (var con = new SqlConnection(SplashForm.ConStr))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT     dbo.PreInvoiceItem.PreInvoiceItemId, dbo.PreInvoiceItem.PreInvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  "+
                     "  dbo.PreInvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.PreInvoiceItem.FewInUOM,  "+
                      "  dbo.PreInvoiceItem.Few, dbo.PreInvoiceItem.Price, dbo.PreInvoiceItem.DiscountPercent, dbo.PreInvoiceItem.DiscountValue, dbo.PreInvoiceItem.SubTotalPrice, dbo.PreInvoiceItem.Maliat, dbo.PreInvoiceItem.Avarez,"+
                      "  dbo.PreInvoiceItem.TotalPrice, dbo.PreInvoiceItem.Description,  dbo.Product.Makan,     0.0 AS JozPrice, '' AS UnitMoadel, 0.0 AS UnitPriceAfterDiscount "+
                       " FROM dbo.PreInvoiceItem INNER JOIN  " +
                     "   dbo.Anbar ON dbo.PreInvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN  " +
                     "    dbo.Product_Anbar ON dbo.PreInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.PreInvoiceItem.ProductId = dbo.Product_Anbar.ProductId AND "+
                   "    dbo.Anbar.AnbarId = dbo.Product_Anbar.AnbarId INNER JOIN   "+
                       "dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  " +
                     "   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
                     "   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  " +
                     "   dbo.UOM ON dbo.PreInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  " +
                    "    dbo.UOM AS UOM_1 ON dbo.PreInvoiceItem.UOMId = UOM_1.UOMId " +
                       " WHERE (dbo.PreInvoiceItem.PreInvoiceId IN "+invoiceIdWhere+")  ";

                        cmd.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (var adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand = cmd;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(myInvoiceP_DataSet, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
#if SilentMode
#else
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

#endif
                        return null;

                    }
                    

                }
            }

            for (int i = 0; i < myInvoiceP_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                var myFew = Convert.ToDecimal(myInvoiceP_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                var myFewInUOM = Convert.ToDecimal(myInvoiceP_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string myUOMName = Convert.ToString(myInvoiceP_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                var myPrice = Convert.ToDecimal(myInvoiceP_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                var myDiscountValue = Convert.ToDecimal(myInvoiceP_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                var myMaliatPrice = Convert.ToDecimal(myInvoiceP_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                var myAvarezPrice = Convert.ToDecimal(myInvoiceP_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);
                myInvoiceP_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(myFew*myFewInUOM))+" "+myUOMName;
                myInvoiceP_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] =myPrice / myFewInUOM;
                myInvoiceP_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] =myPrice-myDiscountValue/myFew;
            }
            #endregion

            #region جدول اضافات فاکتور

            using (var con = new SqlConnection(SplashForm.ConStr))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     dbo.PreInvoiceAdjustment.PreInvoiceId,  dbo.Adjustment.AdjustmentAliasName, dbo.PreInvoiceAdjustment.Amount,  dbo.PreInvoiceAdjustment.CommentLine "+
                      @" FROM         dbo.PreInvoiceAdjustment INNER JOIN " +
                      @"     dbo.Adjustment ON dbo.PreInvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId "+
                       " WHERE   (dbo.Adjustment.AdjustmentTypeId = 1) AND  (dbo.PreInvoiceAdjustment.PreInvoiceId  IN " + invoiceIdWhere + ") ";
                    cmd.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (var adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand = cmd;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(myInvoiceP_DataSet, "جدول اضافات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
#if SilentMode
#else
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

#endif
                        return null;

                    }
                }
            }

            #endregion

            #region جدول کسورات فاکتور

            using (var con = new SqlConnection(SplashForm.ConStr))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     dbo.PreInvoiceAdjustment.PreInvoiceId,  dbo.Adjustment.AdjustmentAliasName, dbo.PreInvoiceAdjustment.Amount,  dbo.PreInvoiceAdjustment.CommentLine " +
                    " FROM         dbo.PreInvoiceAdjustment INNER JOIN " +
                     "     dbo.Adjustment ON dbo.PreInvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId " +
                      " WHERE   (dbo.Adjustment.AdjustmentTypeId = 2) AND  (dbo.PreInvoiceAdjustment.PreInvoiceId  IN " + invoiceIdWhere + ") ";
                   cmd.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (var adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand = cmd;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(myInvoiceP_DataSet, "جدول کسورات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
#if SilentMode
#else
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

#endif
                        return null;

                    }
                }
            }
            #endregion

            return myInvoiceP_DataSet;

        }

        private void PrintMyInvoiceA()
        {
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;
            string myReportFormalName = "فاکتور امانی پرداختی";
            InvoiceA_DataSet myInvoiceA_DataSet = GetInvoiceAGridDtos();
            if (myInvoiceA_DataSet == null)
            {
                return;
            }
            string stiUserReportName =m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceA_RepDefaultName");
            
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if ((stiUserReportName != "") && (stiUserReportName != SafeFarsiStr("طرح پیش فرض")))
            {
                StiUserReportDATA myStiUserReportDATA = this.m_StiUserReportDA.GetByReportName("InvoiceA", stiUserReportName);
                if (myStiUserReportDATA == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                var myStiReport = new StiReport();
                myStiReport.Load(myStiUserReportDATA.StiReportFileStream);
                myStiReport.ReportName = this.Text + "-" + myReportFormalName;
                if (checkEdit_DirectPrint.Checked)
                {
                    myStiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
                myStiReport.Compile();
                myStiReport.RegData("جداول فاکتور امانی پرداختی", myInvoiceA_DataSet);
                myStiReport.Render();
                myStiReport.Dictionary.Synchronize();

                if (checkEdit_DirectPrint.Checked)
                {
                    myStiReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));

                }
                else
                {
                    myStiReport.Show(true);
                }
                return;
            }

            stiReport_InvoiceA.ReportName = this.Text + "-" + myReportFormalName;
            try
            {
                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport_InvoiceA.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
                this.stiReport_InvoiceA.Compile();
                this.stiReport_InvoiceA.RegData("جداول فاکتور امانی پرداختی", myInvoiceA_DataSet);
                this.stiReport_InvoiceA.Render();
                this.stiReport_InvoiceA.Dictionary.Synchronize();

                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport_InvoiceA.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    stiReport_InvoiceA.Show(true);
                }
            }
            catch (Exception e)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message);
                this.Close();
            }
        }
        /// <summary>
        /// اطلاعات چاپ فاکتور را باز می گرداند
        /// </summary>
        private InvoiceA_DataSet GetInvoiceAGridDtos()
        {
            string invoiceIdWhere = "(";
            for (int i = 0; i < myInvoiceIdList.Count; i++)
            {
                invoiceIdWhere = invoiceIdWhere + myInvoiceIdList[i] + ", ";
            }
            invoiceIdWhere = invoiceIdWhere.Substring(0, invoiceIdWhere.Length - 2);
            invoiceIdWhere = invoiceIdWhere + ")";


            InvoiceA_DataSet myInvoiceA_DataSet = new InvoiceA_DataSet();

            #region اطلاعات فاکتور
            using (var con = new SqlConnection(SplashForm.ConStr))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"SELECT     dbo.PreInvoice.PreInvoiceId, dbo.PreInvoice.CustomerId, dbo.Users.UserName, dbo.PreInvoice.PreInvoiceNumber, dbo.PreInvoice.PreInvoiceDate, " +
                                      @"  dbo.PreInvoice.SubTotalPrice, dbo.PreInvoice.TotalDiscount, dbo.PreInvoice.TotalCharge, dbo.PreInvoice.TotalPrice, dbo.PreInvoice.TotalProduct, dbo.PreInvoice.SumMaliat, " +
                                      @" dbo.PreInvoice.SumAvarez, dbo.PreInvoice.TimeUser, dbo.PreInvoice.Description " +
                                       @" FROM         dbo.PreInvoice INNER JOIN " +
                                      "      dbo.Users ON dbo.PreInvoice.UserId = dbo.Users.UserId " +
                      @"  WHERE (dbo.PreInvoice.PreInvoiceId IN" + invoiceIdWhere + ") ";
                   cmd.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (var adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand = cmd;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(myInvoiceA_DataSet, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
#if SilentMode
#else
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

#endif
                        return null;

                    }
                }
            }

            #endregion

            #region اطلاعات طرف حساب

            using (var con = new SqlConnection(SplashForm.ConStr))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, " +
                                       "  dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName,  " +
                      " '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName " +
                      " FROM dbo.Customer INNER JOIN " +
                                      " dbo.PreInvoice ON dbo.PreInvoice.CustomerId= dbo.Customer.CustomerId LEFT OUTER JOIN  " +
                        " dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode " +
                        " WHERE (dbo.PreInvoice.PreInvoiceId IN " + invoiceIdWhere + ")  ";
                    cmd.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (var adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand = cmd;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(myInvoiceA_DataSet, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception ex)
                    {
#if SilentMode
#else
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

#endif
                        return null;

                    }
                }
            }

            //اطلاعات مانده در قسمت اطلاعات طرف حساب گزارش نمایش داده می شود

            for (int i = 0; i < myInvoiceA_DataSet.Tables["اطلاعات طرف حساب"].Rows.Count; i++)
            {
                var customerId = Convert.ToInt32(myInvoiceA_DataSet.Tables["اطلاعات طرف حساب"].Rows[i]["CustomerId"]);
                decimal mandeh = m_CustomerDA.RetMandehHesab(customerId);
                myInvoiceA_DataSet.Tables["اطلاعات طرف حساب"].Rows[i]["Mandeh"] = mandeh;

            }


            #endregion

            #region اطلاعات اقلام فاکتور

            using (var con = new SqlConnection(SplashForm.ConStr))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT     dbo.PreInvoiceItem.PreInvoiceItemId, dbo.PreInvoiceItem.PreInvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  " +
                     "  dbo.PreInvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.PreInvoiceItem.FewInUOM,  " +
                      "  dbo.PreInvoiceItem.FirstFew, dbo.PreInvoiceItem.Few, dbo.PreInvoiceItem.Price, dbo.PreInvoiceItem.DiscountPercent, dbo.PreInvoiceItem.DiscountValue, dbo.PreInvoiceItem.SubTotalPrice, dbo.PreInvoiceItem.Maliat, dbo.PreInvoiceItem.Avarez," +
                      "  dbo.PreInvoiceItem.TotalPrice, dbo.PreInvoiceItem.Description,     0 AS JozPrice, '' AS UnitMoadel, 0 AS UnitPriceAfterDiscount, 0 AS SoodSatriByMasrafkonandehPrice,  dbo.PreInvoiceItem.MaxReturnDate " +
                       " FROM dbo.PreInvoiceItem INNER JOIN  " +
                     "   dbo.Anbar ON dbo.PreInvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN  " +
                     "    dbo.Product_Anbar ON dbo.PreInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.PreInvoiceItem.ProductId = dbo.Product_Anbar.ProductId AND " +
                   "    dbo.Anbar.AnbarId = dbo.Product_Anbar.AnbarId INNER JOIN   " +
                       "dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  " +
                     "   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
                     "   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  " +
                     "   dbo.UOM ON dbo.PreInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  " +
                    "    dbo.UOM AS UOM_1 ON dbo.PreInvoiceItem.UOMId = UOM_1.UOMId " +
                       " WHERE (dbo.PreInvoiceItem.PreInvoiceId IN " + invoiceIdWhere + ") ";
                   cmd.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (var adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand = cmd;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(myInvoiceA_DataSet, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
#if SilentMode
#else
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

#endif
                        return null;

                    }

                }
            }

            for (int i = 0; i < myInvoiceA_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                var myFirstFew = Convert.ToDecimal(myInvoiceA_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FirstFew"]);
                var myFewInUOM = Convert.ToDecimal(myInvoiceA_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string myUOMName = Convert.ToString(myInvoiceA_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                var myPrice = Convert.ToDecimal(myInvoiceA_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                var myDiscountValue = Convert.ToDecimal(myInvoiceA_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                var myMaliatPrice = Convert.ToDecimal(myInvoiceA_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                var myAvarezPrice = Convert.ToDecimal(myInvoiceA_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);
                myInvoiceA_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(myFirstFew * myFewInUOM)) + " " + myUOMName;
                myInvoiceA_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = myPrice / myFewInUOM;
                myInvoiceA_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = myPrice - myDiscountValue / myFirstFew;

            }
            #endregion
            


            return myInvoiceA_DataSet;

        }

        private void PrintMyInvoiceB()
        {
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            Stimulsoft.Report.Components.StiPage.PagePainting += StiPage_PagePainting;
            string myReportFormalName = "فاکتور امانی دریافتی";
            InvoiceB_DataSet myInvoiceB_DataSet = GetInvoiceBGridDtos();
            if (myInvoiceB_DataSet == null)
            {
                return;
            }
            string stiUserReportName =m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceB_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if ((stiUserReportName != "") && (stiUserReportName != SafeFarsiStr("طرح پیش فرض")))
            {
                StiUserReportDATA myStiUserReportDATA = this.m_StiUserReportDA.GetByReportName("InvoiceB", stiUserReportName);
                if (myStiUserReportDATA == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                var myStiReport = new StiReport();
                myStiReport.Load(myStiUserReportDATA.StiReportFileStream);
                myStiReport.ReportName = this.Text + "-" + myReportFormalName;
                if (checkEdit_DirectPrint.Checked)
                {
                    myStiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
                myStiReport.Compile();
                myStiReport.RegData("جداول فاکتور امانی دریافتی", myInvoiceB_DataSet);
                myStiReport.Render();
                myStiReport.Dictionary.Synchronize();

                if (checkEdit_DirectPrint.Checked)
                {
                    myStiReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    myStiReport.Show(true);
                }
                return;
            }

            stiReport_InvoiceB.ReportName = this.Text + "-" + myReportFormalName;
            try
            {
                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport_InvoiceB.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                }
                this.stiReport_InvoiceB.Compile();
                this.stiReport_InvoiceB.RegData("جداول فاکتور امانی دریافتی", myInvoiceB_DataSet);
                this.stiReport_InvoiceB.Render();
                this.stiReport_InvoiceB.Dictionary.Synchronize();

                if (checkEdit_DirectPrint.Checked)
                {
                    stiReport_InvoiceB.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                }
                else
                {
                    stiReport_InvoiceB.Show(true);
                }
            }
            catch (Exception e)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message);
                this.Close();
            }
        }
        /// <summary>
        /// اطلاعات چاپ فاکتور را باز می گرداند
        /// </summary>
        private InvoiceB_DataSet GetInvoiceBGridDtos()
        {
            string invoiceIdWhere = "(";
            for (int i = 0; i < myInvoiceIdList.Count; i++)
            {
                invoiceIdWhere = invoiceIdWhere + myInvoiceIdList[i] + ", ";
            }
            invoiceIdWhere = invoiceIdWhere.Substring(0, invoiceIdWhere.Length - 2);
            invoiceIdWhere = invoiceIdWhere + ")";


            InvoiceB_DataSet myInvoiceB_DataSet = new InvoiceB_DataSet();

            #region اطلاعات فاکتور
            using (var con = new SqlConnection(SplashForm.ConStr))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"SELECT     dbo.PreInvoice.PreInvoiceId, dbo.PreInvoice.CustomerId, dbo.Users.UserName, dbo.PreInvoice.PreInvoiceNumber, dbo.PreInvoice.PreInvoiceDate, " +
                                      @"  dbo.PreInvoice.SubTotalPrice, dbo.PreInvoice.TotalDiscount, dbo.PreInvoice.TotalCharge, dbo.PreInvoice.TotalPrice, dbo.PreInvoice.TotalProduct, dbo.PreInvoice.SumMaliat, " +
                                      @" dbo.PreInvoice.SumAvarez, dbo.PreInvoice.TimeUser, dbo.PreInvoice.Description " +
                                       @" FROM         dbo.PreInvoice INNER JOIN " +
                                      "      dbo.Users ON dbo.PreInvoice.UserId = dbo.Users.UserId " +
                      @"  WHERE (dbo.PreInvoice.PreInvoiceId IN " + invoiceIdWhere + ")  ";
                   cmd.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (var adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand = cmd;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(myInvoiceB_DataSet, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
#if SilentMode
#else
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

#endif
                        return null;

                    }
                }
            }

            #endregion

            #region اطلاعات طرف حساب

            using (var con = new SqlConnection(SplashForm.ConStr))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, " +
                                       "  dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName,  " +
                      " '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName " +
                      " FROM dbo.Customer INNER JOIN " +
                                      " dbo.PreInvoice ON dbo.PreInvoice.CustomerId= dbo.Customer.CustomerId LEFT OUTER JOIN  " +
                        " dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode " +
                        " WHERE (dbo.PreInvoice.PreInvoiceId IN " + invoiceIdWhere + ")  ";
                   cmd.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (var adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand = cmd;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(myInvoiceB_DataSet, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception ex)
                    {
#if SilentMode
#else
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

#endif
                        return null;

                    }
                }
            }

            //اطلاعات مانده در قسمت اطلاعات طرف حساب گزارش نمایش داده می شود

            for (int i = 0; i < myInvoiceB_DataSet.Tables["اطلاعات طرف حساب"].Rows.Count; i++)
            {
                var customerId = Convert.ToInt32(myInvoiceB_DataSet.Tables["اطلاعات طرف حساب"].Rows[i]["CustomerId"]);
                decimal mandeh = m_CustomerDA.RetMandehHesab(customerId);
                myInvoiceB_DataSet.Tables["اطلاعات طرف حساب"].Rows[i]["Mandeh"] = mandeh;

            }


            #endregion

            #region اطلاعات اقلام فاکتور

            using (var con = new SqlConnection(SplashForm.ConStr))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT     dbo.PreInvoiceItem.PreInvoiceItemId, dbo.PreInvoiceItem.PreInvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  " +
                     "  dbo.PreInvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.PreInvoiceItem.FewInUOM,  " +
                      "  dbo.PreInvoiceItem.FirstFew, dbo.PreInvoiceItem.Few, dbo.PreInvoiceItem.Price, dbo.PreInvoiceItem.DiscountPercent, dbo.PreInvoiceItem.DiscountValue, dbo.PreInvoiceItem.SubTotalPrice, dbo.PreInvoiceItem.Maliat, dbo.PreInvoiceItem.Avarez," +
                      "  dbo.PreInvoiceItem.TotalPrice, dbo.PreInvoiceItem.Description,     0 AS JozPrice, '' AS UnitMoadel, 0 AS UnitPriceAfterDiscount, 0 AS SoodSatriByMasrafkonandehPrice,  dbo.PreInvoiceItem.MaxReturnDate " +
                       " FROM dbo.PreInvoiceItem INNER JOIN  " +
                     "   dbo.Anbar ON dbo.PreInvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN  " +
                     "    dbo.Product_Anbar ON dbo.PreInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.PreInvoiceItem.ProductId = dbo.Product_Anbar.ProductId AND " +
                   "    dbo.Anbar.AnbarId = dbo.Product_Anbar.AnbarId INNER JOIN   " +
                       "dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  " +
                     "   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
                     "   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  " +
                     "   dbo.UOM ON dbo.PreInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  " +
                    "    dbo.UOM AS UOM_1 ON dbo.PreInvoiceItem.UOMId = UOM_1.UOMId " +
                       " WHERE (dbo.PreInvoiceItem.PreInvoiceId IN " + invoiceIdWhere + ")  ";
                   cmd.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (var adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand = cmd;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(myInvoiceB_DataSet, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
#if SilentMode
#else
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

#endif
                        return null;

                    }

                }
            }

            for (int i = 0; i < myInvoiceB_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                var myFirstFew = Convert.ToDecimal(myInvoiceB_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FirstFew"]);
                var myFewInUOM = Convert.ToDecimal(myInvoiceB_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                string myUOMName = Convert.ToString(myInvoiceB_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                var myPrice = Convert.ToDecimal(myInvoiceB_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                var myDiscountValue = Convert.ToDecimal(myInvoiceB_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                var myMaliatPrice = Convert.ToDecimal(myInvoiceB_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                var myAvarezPrice = Convert.ToDecimal(myInvoiceB_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);
                myInvoiceB_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(myFirstFew * myFewInUOM)) + " " + myUOMName;
                myInvoiceB_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = myPrice / myFewInUOM;
                myInvoiceB_DataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = myPrice - myDiscountValue / myFirstFew;
            }
            #endregion

            return myInvoiceB_DataSet;

        }

        #endregion

        #region Add Odd Events And Data Control Events

        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            switch (myPreInvoiceType)
            {
                    
            case 'A':
                    using (var invoiceA_stiUserReportForm = new StiUserReport.InvoiceA_stiUserReportForm(reportKey))
                        invoiceA_stiUserReportForm.ShowDialog();
                    break;
                case 'B':
                    using (var invoiceB_stiUserReportForm = new StiUserReport.InvoiceB_stiUserReportForm(reportKey))
                        invoiceB_stiUserReportForm.ShowDialog();
                    break;
                case 'P':
                    using (var invoiceP_stiUserReportForm = new StiUserReport.InvoiceP_stiUserReportForm(reportKey))
                        invoiceP_stiUserReportForm.ShowDialog();
                    break;
            }

            RefreshlookUpEdit_ActiveReport();
        }

        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), "Invoice" + myPreInvoiceType + "DirectPrint", checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            this.m_InvoicePrintSettingDA.UpdateId("Invoice" + myPreInvoiceType + "FewPrint", Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }

        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultInvoice" + myPreInvoiceType + "PrinterName", printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            var lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();
                lookUpEdit.Properties.Columns["ReportKey"].Visible = false;
                lookUpEdit.Properties.Columns["StiReportFileStream"].Visible = false;
                lookUpEdit.Properties.Columns["CreateDate"].Visible = false;
                lookUpEdit.Properties.Columns["CreateTime"].Visible = false;
                lookUpEdit.Properties.Columns["Description"].Visible = false;
                lookUpEdit.Properties.Columns["UserName"].Visible = false;
                lookUpEdit.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            this.m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }
        #endregion

        #region Stimulsoft Helper Methods
        #endregion


        #region InitializeComponent

        #region Fields

        private IContainer components;

        
        /* Report Class */
        private Stimulsoft.Report.StiReport stiReport_InvoiceP;
        private global::Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
        private global::Welvevik.WinUI.Forms.stiDataSet.InvoiceP_DataSet invoiceP_DataSet1;
        private Stimulsoft.Report.StiReport stiReport_InvoiceA;
        private global::Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private global::Welvevik.WinUI.Forms.stiDataSet.InvoiceA_DataSet invoiceA_DataSet1;
        private Stimulsoft.Report.StiReport stiReport_InvoiceB;
        private global::Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource3;
        private global::Welvevik.WinUI.Forms.stiDataSet.InvoiceB_DataSet invoiceB_DataSet1;
        protected LookUpEdit lookUpEdit_ActiveReport;
        protected LabelControl labelControl_ActiveReport;
        #endregion
       /// <summary>
       /// Clean up any resources being used.
       /// </summary>
       protected override void Dispose(bool disposing)
       {
           if (disposing && (components != null))
           {
               components.Dispose();
           }
           Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
           base.Dispose(disposing);
       }


       private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PreInvoice_PreviewReport));
            stiReport_InvoiceP = new Stimulsoft.Report.StiReport();
            this.invoiceP_DataSet1 = new global::Welvevik.WinUI.Forms.stiDataSet.InvoiceP_DataSet();
            this.stiReportDataSource2 = new global::Stimulsoft.Report.Design.StiReportDataSource("جداول پیش فاکتور", this.invoiceP_DataSet1);
            this.stiReport_InvoiceA = new Stimulsoft.Report.StiReport();
            this.invoiceA_DataSet1 = new global::Welvevik.WinUI.Forms.stiDataSet.InvoiceA_DataSet();
            this.stiReportDataSource1 = new global::Stimulsoft.Report.Design.StiReportDataSource("جداول فاکتور امانی پرداختی", this.invoiceA_DataSet1);
            this.stiReport_InvoiceB = new Stimulsoft.Report.StiReport();
            this.invoiceB_DataSet1 = new global::Welvevik.WinUI.Forms.stiDataSet.InvoiceB_DataSet();
            this.stiReportDataSource3 = new global::Stimulsoft.Report.Design.StiReportDataSource("جداول فاکتور امانی دریافتی", this.invoiceB_DataSet1);
            this.lookUpEdit_ActiveReport = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_ActiveReport = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Setting)).BeginInit();
            this.xtraTabControl_Setting.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_SelectPrinter)).BeginInit();
            this.panelControl_SelectPrinter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DirectPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceP_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceA_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceB_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 238);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(635, 68);
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Location = new System.Drawing.Point(380, 12);
            this.simpleButton_AdvancedForm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_AdvancedForm.Size = new System.Drawing.Size(179, 49);
            this.simpleButton_AdvancedForm.Click += new System.EventHandler(this.simpleButton_AdvancedForm_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Location = new System.Drawing.Point(16, 12);
            this.simpleButton_Taeed.Size = new System.Drawing.Size(172, 49);
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // simpleButton_ShowListi
            // 
            this.simpleButton_ShowListi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ShowListi.Appearance.Options.UseFont = true;
            this.simpleButton_ShowListi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ShowListi.ImageOptions.Image")));
            this.simpleButton_ShowListi.Location = new System.Drawing.Point(198, 12);
            this.simpleButton_ShowListi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButton_ShowListi.Size = new System.Drawing.Size(176, 49);
            this.simpleButton_ShowListi.Text = "تنظیمات چاپ فاکتور F6";
            this.simpleButton_ShowListi.Click += new System.EventHandler(this.simpleButton_ShowListi_Click);
            // 
            // xtraTabControl_Setting
            // 
            this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(635, 238);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_ActiveReport);
            this.xtraTabPage1.Controls.Add(this.labelControl_ActiveReport);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Size = new System.Drawing.Size(629, 191);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_ActiveReport, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_ActiveReport, 0);
            // 
            // simpleButton_SelectPrinter
            // 
            this.simpleButton_SelectPrinter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SelectPrinter.Appearance.Options.UseFont = true;
            this.simpleButton_SelectPrinter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SelectPrinter.ImageOptions.Image")));
            this.simpleButton_SelectPrinter.Click += new System.EventHandler(this.simpleButton_SelectPrinter_Click);
            // 
            // textEdit_PrinterName
            // 
            this.textEdit_PrinterName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PrinterName.Properties.Appearance.Options.UseFont = true;
            // 
            // labelControl_PrinterName
            // 
            this.labelControl_PrinterName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PrinterName.Appearance.Options.UseFont = true;
            // 
            // checkEdit_DirectPrint
            // 
            this.checkEdit_DirectPrint.CheckedChanged += new System.EventHandler(this.checkEdit_DirectPrint_CheckedChanged);
            // 
            // spinEdit_FewPrint
            // 
            this.spinEdit_FewPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewPrint.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewPrint.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewPrint.EditValueChanged += new System.EventHandler(this.spinEdit_FewPrint_EditValueChanged);
            // 
            // labelControl_FewPrint
            // 
            this.labelControl_FewPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewPrint.Appearance.Options.UseFont = true;
            // 
            // stiReport_InvoiceP
            // 
            this.stiReport_InvoiceP.CookieContainer = null;
            this.stiReport_InvoiceP.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_InvoiceP.Key = "2020effddd1a48ef971e07a24abf670c";
            this.stiReport_InvoiceP.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.DoublePass;
            this.stiReport_InvoiceP.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_InvoiceP.ReportAlias = "Report";
            this.stiReport_InvoiceP.ReportDataSources.Add(this.stiReportDataSource2);
            this.stiReport_InvoiceP.ReportGuid = "69d0b38bccc84fe6aa52e5c32b6a8304";
            this.stiReport_InvoiceP.ReportName = "Report";
            this.stiReport_InvoiceP.ReportSource = resources.GetString("stiReport_InvoiceP.ReportSource");
            this.stiReport_InvoiceP.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_InvoiceP.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_InvoiceP.StoreImagesInResources = true;
            this.stiReport_InvoiceP.UseProgressInThread = false;
            // 
            // invoiceP_DataSet1
            // 
            this.invoiceP_DataSet1.DataSetName = "جداول پیش فاکتور";
            this.invoiceP_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.invoiceP_DataSet1.EnforceConstraints = false;
            // 
            // stiReportDataSource2
            // 
            this.stiReportDataSource2.Item = this.invoiceP_DataSet1;
            this.stiReportDataSource2.Name = "جداول پیش فاکتور";
            // 
            // stiReport_InvoiceA
            // 
            this.stiReport_InvoiceA.CookieContainer = null;
            this.stiReport_InvoiceA.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_InvoiceA.Key = "2020effddd1a48ef971e07a24abf670c";
            this.stiReport_InvoiceA.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.DoublePass;
            this.stiReport_InvoiceA.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_InvoiceA.ReportAlias = "Report";
            this.stiReport_InvoiceA.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_InvoiceA.ReportGuid = "08e1f3ff896b418bb18c01f68b4ffef3";
            this.stiReport_InvoiceA.ReportName = "Report";
            this.stiReport_InvoiceA.ReportSource = resources.GetString("stiReport_InvoiceA.ReportSource");
            this.stiReport_InvoiceA.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_InvoiceA.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_InvoiceA.StoreImagesInResources = true;
            this.stiReport_InvoiceA.UseProgressInThread = false;
            // 
            // invoiceA_DataSet1
            // 
            this.invoiceA_DataSet1.DataSetName = "جداول فاکتور امانی پرداختی";
            this.invoiceA_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.invoiceA_DataSet1.EnforceConstraints = false;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.invoiceA_DataSet1;
            this.stiReportDataSource1.Name = "جداول فاکتور امانی پرداختی";
            // 
            // stiReport_InvoiceB
            // 
            this.stiReport_InvoiceB.CookieContainer = null;
            this.stiReport_InvoiceB.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_InvoiceB.Key = "2020effddd1a48ef971e07a24abf670c";
            this.stiReport_InvoiceB.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.DoublePass;
            this.stiReport_InvoiceB.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_InvoiceB.ReportAlias = "Report";
            this.stiReport_InvoiceB.ReportDataSources.Add(this.stiReportDataSource3);
            this.stiReport_InvoiceB.ReportGuid = "3d3ccb27e62149cb9399acf0b576e712";
            this.stiReport_InvoiceB.ReportName = "Report";
            this.stiReport_InvoiceB.ReportSource = resources.GetString("stiReport_InvoiceB.ReportSource");
            this.stiReport_InvoiceB.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_InvoiceB.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_InvoiceB.StoreImagesInResources = true;
            this.stiReport_InvoiceB.UseProgressInThread = false;
            // 
            // invoiceB_DataSet1
            // 
            this.invoiceB_DataSet1.DataSetName = "جداول فاکتور امانی دریافتی";
            this.invoiceB_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.invoiceB_DataSet1.EnforceConstraints = false;
            // 
            // stiReportDataSource3
            // 
            this.stiReportDataSource3.Item = this.invoiceB_DataSet1;
            this.stiReportDataSource3.Name = "جداول فاکتور امانی دریافتی";
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(176, 119);
            this.lookUpEdit_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lookUpEdit_ActiveReport.Name = "lookUpEdit_ActiveReport";
            this.lookUpEdit_ActiveReport.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_ActiveReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_ActiveReport.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lookUpEdit_ActiveReport.Size = new System.Drawing.Size(302, 20);
            this.lookUpEdit_ActiveReport.TabIndex = 75;
            this.lookUpEdit_ActiveReport.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_ActiveReport_QueryPopUp);
            this.lookUpEdit_ActiveReport.EditValueChanged += new System.EventHandler(this.lookUpEdit_ActiveReport_EditValueChanged);
            // 
            // labelControl_ActiveReport
            // 
            this.labelControl_ActiveReport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ActiveReport.Appearance.Options.UseFont = true;
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(485, 123);
            this.labelControl_ActiveReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl_ActiveReport.Name = "labelControl_ActiveReport";
            this.labelControl_ActiveReport.Size = new System.Drawing.Size(115, 13);
            this.labelControl_ActiveReport.TabIndex = 74;
            this.labelControl_ActiveReport.Text = "انتخاب طرح گزارش فعال :";
            // 
            // PreInvoice_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(635, 306);
            this.MinimumSize = new System.Drawing.Size(549, 338);
            this.Name = "PreInvoice_PreviewReport";
            this.Text = "PreInvoice_PreviewReport";
            this.Load += new System.EventHandler(this.PreInvoice_PreviewReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Setting)).EndInit();
            this.xtraTabControl_Setting.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_SelectPrinter)).EndInit();
            this.panelControl_SelectPrinter.ResumeLayout(false);
            this.panelControl_SelectPrinter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DirectPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceP_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceA_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceB_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
