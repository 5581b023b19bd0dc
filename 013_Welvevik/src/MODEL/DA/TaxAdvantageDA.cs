using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
using Dapper;

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Written from its callers: the sales-tax (VAT) periods (table TaxAdvantage). A period closes the invoices
    /// dated up to its ToDate; its offset voucher (Tahator) and settlement voucher (Tasviyeh) are linked once
    /// saved. Criteria are the callers' "WHERE ..." texts on the table's own columns.
    /// </summary>
    public class TaxAdvantageDA
    {
        private string _ConSTR;

        private const string Columns = "TaxAdvantageId, NumberDoreh, YearAmalkard, TaxDate, FromDate, ToDate, FaslNumber, " +
            "SumMaliatPishPardakhti, SumAvarezPishPardakhti, TotalPishPardakhti, SumMaliatLandevani, SumAvarezLandevani, TotalAvarezLandevani, FinalSum, " +
            "IsTahator, TahatorSanadId, IsTasviyeh, TasviyehSanadId, IsEzharNameh, " +
            "KharidMaliatSarfasl, BarKharidMaliatSarfasl, KharidAvarezSarfasl, BarKharidAvarezSarfasl, " +
            "ForooshMaliatSarfasl, BarForooshMaliatSarfasl, ForooshAvarezSarfasl, BarForooshAvarezSarfasl";

        public TaxAdvantageDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>The periods matching Criteria, by year and period number, with their season and voucher dates.</summary>
        public IList<TaxAdvantageDTO> FindDTO(string Criteria)
        {
            return FindDTO("SELECT * FROM dbo.TaxAdvantage " + Criteria, null);
        }

        /// <summary>Like FindDTO, leaving out the period being edited (its own range never clashes with itself).</summary>
        public IList<TaxAdvantageDTO> FindDTOTekrariInBazeZamani(long TaxAdvantageId, string Criteria)
        {
            return FindDTO("SELECT * FROM (SELECT * FROM dbo.TaxAdvantage " + Criteria + ") AS A WHERE A.TaxAdvantageId <> @TaxAdvantageId",
                new { TaxAdvantageId = TaxAdvantageId });
        }

        private IList<TaxAdvantageDTO> FindDTO(string innerQuery, object param)
        {
            IList<TaxAdvantageDTO> list = new List<TaxAdvantageDTO>();
            CommonDA m_CommonDA = new CommonDA();
            string[] faslNames = { "", "بهار", "تابستان", "پاییز", "زمستان" };
            try
            {
                using (IDbConnection CN = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = "SELECT T.TaxAdvantageId, T.YearAmalkard, T.FaslNumber, T.FromDate, T.ToDate, T.NumberDoreh," +
                                      " T.IsTahator, S1.SanadDate AS TahatorSanadDate, T.IsTasviyeh, S2.SanadDate AS TasviyehSanadDate, T.IsEzharNameh, T.FinalSum" +
                                      " FROM (" + innerQuery + ") AS T" +
                                      " LEFT OUTER JOIN dbo.Sanad AS S1 ON S1.SanadId = T.TahatorSanadId" +
                                      " LEFT OUTER JOIN dbo.Sanad AS S2 ON S2.SanadId = T.TasviyehSanadId" +
                                      " ORDER BY T.YearAmalkard, T.NumberDoreh";
                    foreach (var row in CN.Query(sqlQuery, param, commandType: CommandType.Text))
                    {
                        var d = (IDictionary<string, object>)row;
                        var dto = new TaxAdvantageDTO();
                        dto.TaxAdvantageId = Convert.ToInt64(d["TaxAdvantageId"]);
                        dto.YearAmalkard = d["YearAmalkard"] == null ? 0 : Convert.ToInt32(d["YearAmalkard"]);
                        int fasl = d["FaslNumber"] == null ? 0 : Convert.ToInt32(d["FaslNumber"]);
                        dto.Fasl = fasl >= 1 && fasl <= 4 ? faslNames[fasl] : "";
                        dto.FromDate = d["FromDate"] == null ? DateTime.MinValue : Convert.ToDateTime(d["FromDate"]);
                        dto.ToDate = d["ToDate"] == null ? DateTime.MinValue : Convert.ToDateTime(d["ToDate"]);
                        dto.NumberDoreh = d["NumberDoreh"] == null ? 0 : Convert.ToInt32(d["NumberDoreh"]);
                        dto.IsTahator = d["IsTahator"] != null && Convert.ToBoolean(d["IsTahator"]);
                        dto.TahatorSanadShamsiDate = d["TahatorSanadDate"] == null ? "" : m_CommonDA.MiladiToShamsi(Convert.ToDateTime(d["TahatorSanadDate"]));
                        dto.IsTasviyeh = d["IsTasviyeh"] != null && Convert.ToBoolean(d["IsTasviyeh"]);
                        dto.TasviyehSanadShamsiDate = d["TasviyehSanadDate"] == null ? "" : m_CommonDA.MiladiToShamsi(Convert.ToDateTime(d["TasviyehSanadDate"]));
                        dto.IsEzharNameh = d["IsEzharNameh"] != null && Convert.ToBoolean(d["IsEzharNameh"]);
                        dto.FinalSum = d["FinalSum"] == null ? 0 : Convert.ToDecimal(d["FinalSum"]);
                        dto.Tashkhis = dto.FinalSum > 0 ? "بدهکار" : dto.FinalSum < 0 ? "بستانکار" : "";
                        list.Add(dto);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return list;
        }

        /// <summary>The period with this id; null when it is missing or cannot be read.</summary>
        public TaxAdvantageDATA GetById(long TaxAdvantageId)
        {
            TaxAdvantageDATA data = null;
            try
            {
                using (IDbConnection CN = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = "SELECT " + Columns + ", myTimeStamp AS MyTimeStamp FROM dbo.TaxAdvantage WHERE TaxAdvantageId=@TaxAdvantageId";
                    data = CN.Query<TaxAdvantageDATA>(sqlQuery, new { TaxAdvantageId = TaxAdvantageId }, commandType: CommandType.Text).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return data;
        }

        /// <summary>True when this voucher is the offset (Tahator) voucher of a saved period.</summary>
        public bool FindTahatorSanadId(int SanadId)
        {
            bool found = false;
            try
            {
                using (IDbConnection CN = new SqlConnection(_ConSTR))
                {
                    found = CN.Query<int>("SELECT COUNT(*) FROM dbo.TaxAdvantage WHERE IsTahator = 1 AND TahatorSanadId=@SanadId",
                        new { SanadId = SanadId }, commandType: CommandType.Text).First() > 0;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return found;
        }

        /// <summary>The number the next period of this fiscal year takes: one more than the largest, 1 for the first.</summary>
        public int GetLastNumberDoreh(int YearAmalkard)
        {
            int number = 1;
            try
            {
                using (IDbConnection CN = new SqlConnection(_ConSTR))
                {
                    number = CN.Query<int>("SELECT ISNULL(MAX(NumberDoreh), 0) + 1 FROM dbo.TaxAdvantage WHERE YearAmalkard=@YearAmalkard",
                        new { YearAmalkard = YearAmalkard }, commandType: CommandType.Text).First();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return number;
        }

        /// <summary>Saves a new period (the table has no identity: it takes the next id) and returns its id, 0 on failure.</summary>
        public long Insert(TaxAdvantageDATA data)
        {
            long id = 0;
            try
            {
                using (IDbConnection CN = new SqlConnection(_ConSTR))
                {
                    string values = "@" + Columns.Replace(", ", ", @");
                    string sqlQuery = "DECLARE @NewId bigint; SELECT @NewId = ISNULL(MAX(TaxAdvantageId), 0) + 1 FROM dbo.TaxAdvantage;" +
                                      " INSERT INTO dbo.TaxAdvantage (" + Columns + ") VALUES (" + values.Replace("@TaxAdvantageId", "@NewId") + "); SELECT @NewId";
                    id = CN.Query<long>(sqlQuery, data, commandType: CommandType.Text).First();
                    data.TaxAdvantageId = id;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return id;
        }

        /// <summary>
        /// Saves an edited period. NetWorkCode: 0 saved, -1 the period is gone or the save failed, 1 someone else changed it since
        /// it was read (row version differs).
        /// </summary>
        public void Update(TaxAdvantageDATA data, out int NetWorkCode)
        {
            NetWorkCode = 0;
            TaxAdvantageDATA inDb = GetById(data.TaxAdvantageId);
            if (inDb == null)
            {
                NetWorkCode = -1;
                return;
            }
            if (data.MyTimeStamp == null || inDb.MyTimeStamp == null || !data.MyTimeStamp.SequenceEqual(inDb.MyTimeStamp))
            {
                NetWorkCode = 1;
                return;
            }
            try
            {
                using (IDbConnection CN = new SqlConnection(_ConSTR))
                {
                    string sets = string.Join(", ", Columns.Split(new[] { ", " }, StringSplitOptions.None)
                        .Where(c => c != "TaxAdvantageId").Select(c => c + "=@" + c));
                    if (CN.Execute("UPDATE dbo.TaxAdvantage SET " + sets + " WHERE TaxAdvantageId=@TaxAdvantageId and myTimeStamp=@MyTimeStamp", data, commandType: CommandType.Text) == 0)
                    {
                        NetWorkCode = 1;
                    }
                }
            }
            catch (Exception ex)
            {
                NetWorkCode = -1;
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>Links the saved offset (Tahator) voucher to the period.</summary>
        public void UpdateTahatorSanad(TaxAdvantageDATA data)
        {
            Execute("UPDATE dbo.TaxAdvantage SET IsTahator=@IsTahator, TahatorSanadId=@TahatorSanadId WHERE TaxAdvantageId=@TaxAdvantageId",
                new { data.IsTahator, data.TahatorSanadId, data.TaxAdvantageId });
        }

        /// <summary>Links the saved settlement (Tasviyeh) voucher to the period.</summary>
        public void UpdateTasviyehSanad(TaxAdvantageDATA data)
        {
            Execute("UPDATE dbo.TaxAdvantage SET IsTasviyeh=@IsTasviyeh, TasviyehSanadId=@TasviyehSanadId WHERE TaxAdvantageId=@TaxAdvantageId",
                new { data.IsTasviyeh, data.TasviyehSanadId, data.TaxAdvantageId });
        }

        private void Execute(string sqlQuery, object param)
        {
            try
            {
                using (IDbConnection CN = new SqlConnection(_ConSTR))
                {
                    CN.Execute(sqlQuery, param, commandType: CommandType.Text);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
    }
}
