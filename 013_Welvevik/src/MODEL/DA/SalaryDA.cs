/*
 * Loads the salary setup of every Customer row flagged Personel = 1 into SalaryDetailesFormDATA
 * objects through Dapper. The query also computes a readable SingleStatus text from SingleIndex. A
 * failure is shown in an error box, and the method returns an empty list instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DapperDATA;
using Welvevik.WinUI.Forms;
namespace Welvevik.MODEL.DA
{
    public class SalaryDA
    {
        private string _ConSTR;

        public SalaryDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        public List<SalaryDetailesFormDATA> GetSalaryDetailesFormDATAList()
        {
            List<SalaryDetailesFormDATA> SalaryDetailesFormListData = new List<SalaryDetailesFormDATA>();

            try
            {
                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    // Dapper matches each selected column, including the SingleStatus alias, to a
                    // property of the same name.
                    string SQL =
                        "SELECT     CustomerId, FullName, PersoneliCode, Job, WorkingStartDate, DailyPrice, HourlyPrice, FixedMonthlyPrice, "
                        + " WorkType, CanMamoriyat, CanEzafehKari, HagheJazbType, HagheJazbValue, HagheMasooliyatType, HagheMasooliyatValue, "
                        + " HagheSarparastiType, HagheSarparastiValue, HagheSakhtikarType, HagheSakhtikarValue, HaghePostType, HaghePostValue, "
                        + " HagheBadiAboHavaType, HagheBadiAboHavaValue, HagheAyabozahabType, HagheAyabozahabValue, "
                        + " HagheSayer1Type, HagheSayer1Value, HagheSayer2Type, HagheSayer2Value, HagheSayer3Type, HagheSayer3Value,  "
                        + " FewChildBimehshodeh, SingleIndex, FewPersonsOfBimehTakmili , FewSahmOfSandogh, " 
                        + " CASE WHEN ISNULL(SingleIndex,0)=0 then 'مجرد' WHEN SingleIndex=1 then 'متأهل' WHEN SingleIndex=2 then 'سایر ( فوت - متارکه )' ELSE 'نامشخص' END AS SingleStatus "
                        + " FROM dbo.Customer "
                        + " WHERE (Personel = 1) ";
                    // Rows come back in whatever order SQL Server returns them, because the query
                    // has no ORDER BY.
                    SalaryDetailesFormListData = conn.Query<SalaryDetailesFormDATA>(SQL).ToList();
                }
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(exp.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }

            return SalaryDetailesFormListData;
        }
    }
}
