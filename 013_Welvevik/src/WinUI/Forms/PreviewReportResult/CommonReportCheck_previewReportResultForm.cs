using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;

namespace Welvevik.WinUI.Forms.PreviewReportResult
{
    /// <summary>
    /// The cheques of the common reports' cheque tab as a list, read with the tab's own choices:
    /// CheckType 0 our cheques (paid to parties or to ledger accounts), 1 the parties' cheques
    /// (received), CheckOwner 0 one party (all when none is chosen) or 1 every party; CheckStatus
    /// 0 cashed, 1 not cashed, any other index both; SarresidDate limits the due dates (Persian
    /// display text).
    /// </summary>
    public class CommonReportCheck_previewReportResultForm : MyBasedSizableWithGridViewNoButtonForm
    {
        private readonly CommonDA m_CommonDA = new CommonDA();
        private readonly int myCheckType, myCheckStatus, myCheckOwner, myCustomerId;
        private readonly bool mySarresidDate;
        private readonly string myStartSarresidDate, myEndSarresidDate;

        public CommonReportCheck_previewReportResultForm(int CheckType, int CheckStatus, int CheckOwner, object Customer, bool SarresidDate,
            string StartSarresidDate, string EndSarresidDate, string CheckStatusText, string CustomerText)
        {
            myCheckType = CheckType;
            myCheckStatus = CheckStatus;
            myCheckOwner = CheckOwner;
            myCustomerId = Customer == null ? 0 : Convert.ToInt32(Customer);
            mySarresidDate = SarresidDate;
            myStartSarresidDate = StartSarresidDate;
            myEndSarresidDate = EndSarresidDate;
            Text = "گزارش چکها - " + CheckStatusText + (CheckType == 1 && CheckOwner == 0 && Customer != null ? " - " + CustomerText : "");
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowFooter = true;
            Load += (s, e) => RefreshGrid();
        }

        private async void RefreshGrid()
        {
            gridView1.ViewCaption = Text + " - تاریخ تهیه گزارش : " + m_CommonDA.MiladiToShamsi(DateTime.Now);
            gridView1.ShowLoadingPanel();
            DataTable myTable;
            try
            {
                myTable = await Task.Run(() => GetData());
            }
            catch (Exception ex)
            {
                gridView1.HideLoadingPanel();
                XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            gridView1.HideLoadingPanel();
            gridControl1.DataSource = myTable;
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);
        }

        private DataTable GetData()
        {
            var myTable = new DataTable("اطلاعات چکها");
            string myStatus = myCheckStatus == 0 ? " AND (chk.VosoolSanadId > 0) " : myCheckStatus == 1 ? " AND (chk.VosoolSanadId = 0) " : "";
            string myDue = mySarresidDate ? " AND (chk.SarresidDate >= @StartSarresidDate) AND (chk.SarresidDate <= @EndSarresidDate) " : "";
            const string myColumns = "SELECT chk.CheckNumber, dbo.Banks.BankName, chk.BranchName, chk.AccountNumber, {0} AS CustomerName, {1} AS CustomerCode, " +
                " chk.SodoorDate, chk.SarresidDate, chk.VosoolDate, chk.Price, chk.Comment, chk.BackNumber FROM dbo.[Check] AS chk INNER JOIN dbo.Banks ON chk.BankId = dbo.Banks.BankId ";
            string mySql;
            if (myCheckType == 0)
            {
                mySql = string.Format(myColumns, "dbo.Customer.FirstName + ' ' + dbo.Customer.LastName", "dbo.Customer.CustomerCode") +
                        " INNER JOIN dbo.Customer ON chk.CustomerDestId = dbo.Customer.CustomerId " +
                        " WHERE (chk.CustomerSourceId = 1) AND (chk.PardakhtSanadId > 0) AND (chk.SarfaslDestId = 0) " + myStatus + myDue +
                        " UNION " + string.Format(myColumns, "dbo.Sarfasl.SarfaslName", "dbo.Sarfasl.SarfaslCode") +
                        " INNER JOIN dbo.Sarfasl ON chk.SarfaslDestId = dbo.Sarfasl.SarfaslId " +
                        " WHERE (chk.CustomerSourceId = 1) AND (chk.PardakhtSanadId > 0) AND (chk.SarfaslDestId > 0) " + myStatus + myDue;
            }
            else
            {
                string myOwner = myCheckOwner == 0 ? (myCustomerId > 0 ? " AND (chk.CustomerSourceId = @CustomerSourceId) " : "") : " AND (chk.CustomerSourceId > 0) ";
                mySql = string.Format(myColumns, "dbo.Customer.FirstName + ' ' + dbo.Customer.LastName", "dbo.Customer.CustomerCode") +
                        " INNER JOIN dbo.Customer ON chk.CustomerSourceId = dbo.Customer.CustomerId " +
                        " WHERE (chk.LandevanSanadId > 0) AND (chk.SarfaslSourceId = 0) " + myOwner + myStatus + myDue;
            }
            using (var myConnection = new SqlConnection(SplashForm.ConStr))
            using (var myCommand = new SqlCommand(mySql, myConnection))
            {
                myCommand.Parameters.AddWithValue("@CustomerSourceId", myCustomerId);
                myCommand.Parameters.AddWithValue("@StartSarresidDate", mySarresidDate ? m_CommonDA.ShamsiToMiladi(myStartSarresidDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) : "");
                myCommand.Parameters.AddWithValue("@EndSarresidDate", mySarresidDate ? m_CommonDA.ShamsiToMiladi(myEndSarresidDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) : "");
                try
                {
                    using (var myAdapter = new SqlDataAdapter(myCommand))
                    {
                        myAdapter.Fill(myTable);
                    }
                }
                catch (Exception ex)
                {
                    throw;
                }
            }
            return myTable;
        }
    }
}
