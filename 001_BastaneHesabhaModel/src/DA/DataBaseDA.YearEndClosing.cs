using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Windows.Forms;
using BastaneHesabha.Model.DTO;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;

namespace BastaneHesabha.Model.DA
{
    /// <summary>
    /// The core of the year-end closing: the connection, the archive of the closing year
    /// (CreateOldDB / DeleteOldDB) and the carrying of balances into the working database
    /// (Enteghal / EnteghalWithDate). The working database keeps its name and becomes the new
    /// year; the archive &lt;db&gt;_&lt;title&gt; keeps the closing year, its files in the OldYear folder.
    /// </summary>
    public partial class DataBaseDA
    {
        SqlCommand m_sqlcommand;
        SqlConnection m_sqlconn;
        public string ConStr = "";

        public DataBaseDA(bool NetWork)
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            m_sqlcommand.CommandTimeout = 0;
            string myServerName = Dns.GetHostName().Trim().ToLower();
            string myInstance = "SERVERWELVEVIK";
            if (!NetWork)
            {
                ConStr = "Data Source=" + myServerName + @"\" + myInstance + ";Initial Catalog=master;Integrated Security=SSPI;";
            }
            else
            {
                // Network mode reads the server, instance and SQL login from InitPrg.txt beside the
                // program, one key per line as the main program writes it.
                string myUserId = "sa", myPassword = "";
                string InitFilePath = Application.StartupPath + "\\InitPrg.txt";
                if (File.Exists(InitFilePath))
                {
                    foreach (string str in File.ReadAllLines(InitFilePath))
                    {
                        string low = str.ToLower();
                        if (low.StartsWith("servername=")) myServerName = str.Substring(11);
                        else if (low.StartsWith("instance=")) myInstance = str.Substring(9);
                        else if (low.StartsWith("userid=")) myUserId = str.Substring(7);
                        else if (low.StartsWith("password=")) myPassword = str.Substring(9);
                    }
                }
                ConStr = "Data Source=" + myServerName + @"\" + myInstance + ";Initial Catalog=master;Integrated Security=False;User Id=" + myUserId + ";Password=" + myPassword + ";";
            }
            m_sqlconn.ConnectionString = ConStr;
            m_sqlcommand.Connection = m_sqlconn;
        }

        /// <summary>
        /// Runs one statement on the caller's command (its connection and transaction). An error
        /// is thrown on, so the caller's transaction rolls back the whole closing.
        /// </summary>
        void RunCommand(string commandText, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = commandText;
            theCommand.Parameters.Clear();
            theCommand.CommandTimeout = 0;
            theCommand.ExecuteNonQuery();
        }

        static string OldYearDBName(string DBName, string Onvan)
        {
            return DBName + "_" + Onvan;
        }

        static string Bracket(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Copies the working database into the archive &lt;db&gt;_&lt;title&gt; (backup, then restore
        /// under the new name with its files in StartupPath\OldYear). False, with the message in
        /// strError, when the archive exists already or the copy fails.
        /// </summary>
        public bool CreateOldDB(string DBName, string Onvan, out string strError)
        {
            strError = "";
            string OldDBName = OldYearDBName(DBName, Onvan);
            string OldYearPath = Path.Combine(Application.StartupPath, "OldYear");
            string BackupFile = Path.Combine(OldYearPath, OldDBName + ".bak");
            try
            {
                Directory.CreateDirectory(OldYearPath);
                using (SqlConnection conn = new SqlConnection(ConStr))
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandTimeout = 0;
                    conn.Open();

                    cmd.CommandText = "SELECT COUNT(*) FROM master.dbo.sysdatabases WHERE name=@name";
                    cmd.Parameters.AddWithValue("@name", OldDBName);
                    if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
                    {
                        strError = "بانک اطلاعاتی " + OldDBName + " وجود دارد";
                        return false;
                    }

                    cmd.CommandText = "BACKUP DATABASE @db TO DISK=@file WITH INIT";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@db", DBName);
                    cmd.Parameters.AddWithValue("@file", BackupFile);
                    cmd.ExecuteNonQuery();

                    // Each file of the backup is moved into the OldYear folder under the archive's name.
                    List<string[]> files = new List<string[]>();
                    cmd.CommandText = "RESTORE FILELISTONLY FROM DISK=@file";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@file", BackupFile);
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            files.Add(new string[] { Convert.ToString(dr["LogicalName"]), Convert.ToString(dr["Type"]) });
                        }
                    }

                    string restore = "RESTORE DATABASE @newdb FROM DISK=@file";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@newdb", OldDBName);
                    cmd.Parameters.AddWithValue("@file", BackupFile);
                    for (int i = 0; i < files.Count; i++)
                    {
                        string ext = files[i][1] == "L" ? "_Log.ldf" : files[i][1] == "S" ? "_Stream" : (i == 0 ? ".mdf" : "_" + i + ".ndf");
                        restore += (i == 0 ? " WITH " : ", ") + "MOVE @l" + i + " TO @p" + i;
                        cmd.Parameters.AddWithValue("@l" + i, files[i][0]);
                        cmd.Parameters.AddWithValue("@p" + i, Path.Combine(OldYearPath, OldDBName + ext));
                    }
                    cmd.CommandText = restore;
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                strError = ex.Message;
                return false;
            }
            finally
            {
                if (File.Exists(BackupFile))
                {
                    try { File.Delete(BackupFile); } catch (Exception) { }
                }
            }
        }

        /// <summary>Drops the archive made by CreateOldDB (after a failed closing).</summary>
        public void DeleteOldDB(string DBName, string Onvan)
        {
            string OldDBName = Bracket(OldYearDBName(DBName, Onvan));
            try
            {
                using (SqlConnection conn = new SqlConnection(ConStr))
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    conn.Open();
                    RunCommand("ALTER DATABASE " + OldDBName + " SET SINGLE_USER WITH ROLLBACK IMMEDIATE", cmd);
                    RunCommand("DROP DATABASE " + OldDBName, cmd);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        public bool Enteghal(string DBName, string Onvan, string EftetahiyehDate, string EftetahiyehComment, string EftetahiyehCommentLine, string EkhtetamiyehDate, string EkhtetamiyehComment, string EkhtetamiyehCommentLine, decimal FirstdorhMojodi, decimal EndDorehMojodi, decimal Forosh, decimal BargashtazForosh, decimal DiscountOfForosh, decimal Kharid, decimal BargashtazKharid, decimal DiscountOfKharid, decimal TotalOfHazineh, decimal TotalodDaramad, string[,] myhazineList, string[,] myDaramadList, string[,] JariShoraka)
        {
            return EnteghalAll(DBName, Onvan, EftetahiyehDate, EftetahiyehComment, EftetahiyehCommentLine, EkhtetamiyehDate, EkhtetamiyehComment, EkhtetamiyehCommentLine, FirstdorhMojodi, EndDorehMojodi, SoodVaZian(FirstdorhMojodi, EndDorehMojodi, Forosh, BargashtazForosh, DiscountOfForosh, Kharid, BargashtazKharid, DiscountOfKharid, TotalOfHazineh, TotalodDaramad), null, JariShoraka);
        }

        public bool EnteghalWithDate(string DBName, string Onvan, string EftetahiyehDate, string EftetahiyehComment, string EftetahiyehCommentLine, string EkhtetamiyehDate, string EkhtetamiyehComment, string EkhtetamiyehCommentLine, decimal FirstdorhMojodi, decimal EndDorehMojodi, decimal Forosh, decimal BargashtazForosh, decimal DiscountOfForosh, decimal Kharid, decimal BargashtazKharid, decimal DiscountOfKharid, decimal TotalOfHazineh, decimal TotalodDaramad, string EndDate, string[,] myhazineList, string[,] myDaramadList, string[,] JariShoraka)
        {
            return EnteghalAll(DBName, Onvan, EftetahiyehDate, EftetahiyehComment, EftetahiyehCommentLine, EkhtetamiyehDate, EkhtetamiyehComment, EkhtetamiyehCommentLine, FirstdorhMojodi, EndDorehMojodi, SoodVaZian(FirstdorhMojodi, EndDorehMojodi, Forosh, BargashtazForosh, DiscountOfForosh, Kharid, BargashtazKharid, DiscountOfKharid, TotalOfHazineh, TotalodDaramad), EndDate, JariShoraka);
        }

        /// <summary>
        /// The year's result from the ten amounts the main program hands over, as its profit and
        /// loss report (MizaneKoleSood) reckons them: net sales (sales group 9 of credit nature, less
        /// sales returns group 11 and sales discounts group 9 of debit nature) less the cost of the
        /// goods sold (opening stock + purchases group 8 - purchase returns group 10 - purchase
        /// discounts - closing stock), less the expenses (group 6), plus the income (group 7).
        /// Positive: a profit.
        /// </summary>
        static decimal SoodVaZian(decimal FirstdorhMojodi, decimal EndDorehMojodi, decimal Forosh, decimal BargashtazForosh, decimal DiscountOfForosh, decimal Kharid, decimal BargashtazKharid, decimal DiscountOfKharid, decimal TotalOfHazineh, decimal TotalodDaramad)
        {
            return (Forosh - BargashtazForosh - DiscountOfForosh) - (FirstdorhMojodi + Kharid - BargashtazKharid - DiscountOfKharid - EndDorehMojodi) - TotalOfHazineh + TotalodDaramad;
        }

        /// <summary>
        /// One transaction over both databases. In the archive (the closing year) the rows dated
        /// after EndDate are removed, then the profit and loss is closed (SoodVaZianLines) and the
        /// closing voucher posted; in the working database (the new year) the closing year's rows
        /// are removed, customers and stock get their closing balances as first balances, open
        /// cheques move onto opening vouchers 1 (debit side) and 2 (credit side), which hold every
        /// balance left after the profit and loss is closed against account 005.
        /// EndDate null: the whole working database is the closing year.
        /// </summary>
        bool EnteghalAll(string DBName, string Onvan, string EftetahiyehDate, string EftetahiyehComment, string EftetahiyehCommentLine, string EkhtetamiyehDate, string EkhtetamiyehComment, string EkhtetamiyehCommentLine, decimal FirstdorhMojodi, decimal EndDorehMojodi, decimal SoodVaZian, string EndDate, string[,] JariShoraka)
        {
            Welvevik.MODEL.DA.CommonDA commonDA = new Welvevik.MODEL.DA.CommonDA();
            string OldDBName = OldYearDBName(DBName, Onvan);
            DateTime EkhDate = commonDA.ShamsiToMiladi(EkhtetamiyehDate);
            DateTime EftDate = commonDA.ShamsiToMiladi(EftetahiyehDate);
            string EndMiladi = (EndDate == null ? EkhDate : Convert.ToDateTime(EndDate)).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture);

            // Customers' closing balances are read on this class's own connection, before the transaction.
            m_sqlconn.ConnectionString = ConStr;
            DataSet CustomerDS = EndDate == null ? GetCustomerlist(DBName) : GetCustomerlistWithDate(DBName, EndDate);

            using (SqlConnection conn = new SqlConnection(ConStr))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandTimeout = 0;
                try
                {
                    conn.Open();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    return false;
                }
                SqlTransaction trans = conn.BeginTransaction();
                cmd.Transaction = trans;
                try
                {
                    string OldCrit = " AND (" + DBName + ".dbo.Sanad.StatusId = 1)" + (EndDate == null ? "" : " AND (" + DBName + ".dbo.Sanad.SanadDate <= '" + EndMiladi + "')");

                    // The year's balances, read before anything is removed; the new year opens with
                    // what is left of them once the profit and loss is closed.
                    List<SanadDetailDATA> Balances = GetSarfaslBalances(DBName, OldCrit, cmd);
                    List<SanadDetailDATA> SoodVaZianBalances = SoodVaZianLines(DBName, Balances, FirstdorhMojodi, EndDorehMojodi, SoodVaZian, JariShoraka, cmd);
                    List<SanadDetailDATA> Carried = CarriedBalances(Balances, SoodVaZianBalances);
                    List<Product_AnbarSimpleDTO> Stock = new Product_AnbarDA().FindProduct_AnbarSimpleDTO(DBName, "", cmd);
                    Product_AnbarDA product_AnbarDA = new Product_AnbarDA();
                    for (int i = 0; i < Stock.Count; i++)
                    {
                        Stock[i].FirstExist = product_AnbarDA.EndMojodiBastaneHesab(DBName, Stock[i].AnbarId, Stock[i].ProductId, Stock[i].FirstExist, EndMiladi, cmd);
                    }
                    List<int> OpenLandevani = OpenChecks(DBName, "LandevanSanadId", EndDate, EndMiladi, cmd);
                    List<int> OpenPardakhti = OpenChecks(DBName, "PardakhtSanadId", EndDate, EndMiladi, cmd);
                    int LastLotteryId = new LotteryNumbersDA().GetLastLotteryId(DBName, cmd);

                    // The archive: only the closing year stays, then the closing voucher.
                    if (EndDate != null)
                    {
                        ReopenChecksInArchive(OldDBName, EndDate, cmd);
                        DropIndexIfExist(OldDBName, cmd);
                        Purge(OldDBName, " AND (" + OldDBName + ".dbo.Sanad.SanadDate > '" + EndMiladi + "')", " AND (" + OldDBName + ".dbo.Invoice.InvoiceDate > '" + EndMiladi + "')", cmd);
                        DeleteClosedChecks(OldDBName, cmd);
                        ReCreateIndex(OldDBName, cmd);
                    }
                    PostEkhtetamiyeh(OldDBName, SoodVaZianBalances, EkhDate, EkhtetamiyehComment, EkhtetamiyehCommentLine, cmd);
                    PostEkhtetamiyeh(OldDBName, Carried, EkhDate, EkhtetamiyehComment, EkhtetamiyehCommentLine, cmd);

                    // The working database becomes the new year.
                    DropIndexIfExist(DBName, cmd);
                    if (EndDate != null)
                    {
                        // Cheques settled after the end date keep their settling voucher; their
                        // issuing voucher becomes the opening voucher.
                        for (int i = 0; i < OpenLandevani.Count; i++)
                            new CheckDA().UpdateSetLandevanSanadIdToSanadOneCheckLandevaniAfterEndDateBastaneHesab(DBName, OpenLandevani[i], cmd);
                        for (int i = 0; i < OpenPardakhti.Count; i++)
                            new CheckDA().UpdateSetPardakhtSanadIdToSanadTwoCheckPardakhtiAfterEndDateBastaneHesab(DBName, OpenPardakhti[i], cmd);
                    }
                    Purge(DBName, EndDate == null ? "" : " AND (" + DBName + ".dbo.Sanad.SanadDate <= '" + EndMiladi + "')", EndDate == null ? "" : " AND (" + DBName + ".dbo.Invoice.InvoiceDate <= '" + EndMiladi + "')", cmd);
                    if (EndDate == null)
                    {
                        for (int i = 0; i < OpenLandevani.Count; i++)
                            new CheckDA().UpdateSetLandevanSanadIdToSanadOneCheckLandevaniAfterEndDateBastaneHesab(DBName, OpenLandevani[i], cmd);
                        for (int i = 0; i < OpenPardakhti.Count; i++)
                            new CheckDA().UpdateSetPardakhtSanadIdToSanadTwoCheckPardakhtiAfterEndDateBastaneHesab(DBName, OpenPardakhti[i], cmd);
                    }
                    DeleteClosedChecks(DBName, cmd);

                    ChangeCustomerFirstBedBes(DBName, CustomerDS, cmd);
                    for (int i = 0; i < Stock.Count; i++)
                    {
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = "UPDATE " + DBName + ".dbo.Product_Anbar SET FirstExist=@FirstExist WHERE AnbarId=@AnbarId AND ProductId=@ProductId";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@FirstExist", Stock[i].FirstExist);
                        cmd.Parameters.AddWithValue("@AnbarId", Stock[i].AnbarId);
                        cmd.Parameters.AddWithValue("@ProductId", Stock[i].ProductId);
                        cmd.ExecuteNonQuery();
                    }

                    PostEftetahiyeh(DBName, Carried, EftDate, EftetahiyehComment, EftetahiyehCommentLine, OpenLandevani, OpenPardakhti, cmd);
                    new LotteryNumbersDA().CreateLastLotteryId(LastLotteryId, DBName, cmd);

                    // The launch lists are read once per closing; the new year starts without them.
                    RunCommand("IF OBJECT_ID('" + DBName + ".dbo.hazineList', 'U') IS NOT NULL DROP TABLE " + DBName + ".dbo.hazineList", cmd);
                    RunCommand("IF OBJECT_ID('" + DBName + ".dbo.daramadlist', 'U') IS NOT NULL DROP TABLE " + DBName + ".dbo.daramadlist", cmd);
                    RunCommand("IF OBJECT_ID('" + DBName + ".dbo.JariShorakaList', 'U') IS NOT NULL DROP TABLE " + DBName + ".dbo.JariShorakaList", cmd);

                    ReCreateIndex(DBName, cmd);
                    trans.Commit();
                    return true;
                }
                catch (Exception ex)
                {
                    try { trans.Rollback(); } catch (Exception) { }
                    XtraMessageBox.Show(ex.Message);
                    return false;
                }
            }
        }

        /// <summary>Balance (Bed - Bes) of every account code over the posted vouchers matching Criteria.</summary>
        List<SanadDetailDATA> GetSarfaslBalances(string DBName, string Criteria, SqlCommand theCommand)
        {
            List<SanadDetailDATA> lst = new List<SanadDetailDATA>();
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "SELECT sd.Col_Code, sd.Moien_Code, sd.Tafzili_Code, SUM(ISNULL(sd.Bed, 0) - ISNULL(sd.Bes, 0)) AS Mandeh " +
                                     " FROM " + DBName + ".dbo.SanadDetail AS sd INNER JOIN " + DBName + ".dbo.Sanad ON sd.SanadId = " + DBName + ".dbo.Sanad.SanadId " +
                                     " WHERE (1=1) " + Criteria +
                                     " GROUP BY sd.Col_Code, sd.Moien_Code, sd.Tafzili_Code ORDER BY sd.Col_Code, sd.Moien_Code, sd.Tafzili_Code";
            theCommand.Parameters.Clear();
            using (SqlDataReader dr = theCommand.ExecuteReader())
            {
                while (dr.Read())
                {
                    decimal Mandeh = Convert.ToDecimal(dr["Mandeh"]);
                    if (Mandeh == 0) continue;
                    SanadDetailDATA d = new SanadDetailDATA();
                    d.Col_Code = Convert.ToString(dr["Col_Code"]);
                    d.Moien_Code = Convert.ToString(dr["Moien_Code"]);
                    d.Tafzili_Code = Convert.ToString(dr["Tafzili_Code"]);
                    d.Bed = Mandeh > 0 ? Mandeh : 0;
                    d.Bes = Mandeh < 0 ? -Mandeh : 0;
                    lst.Add(d);
                }
            }
            return lst;
        }

        /// <summary>
        /// What closing the year's profit and loss takes off the books, as balances (Bed - Bes) that
        /// a closing voucher reverses: every temporary account with its balance (its column's group on
        /// the profit and loss side, GroupType 2: the sales, purchases, returns and discounts the main
        /// program hands over as totals, the expense and income accounts it also lists in hazineList
        /// and daramadlist), the opening stock on 106 with the closing stock put there instead, and
        /// the result: shared equally by the partners' current accounts the main program lists
        /// (JariShoraka), or on capital 506 without partners.
        /// Throws when the lines do not balance, i.e. the amounts differ from the books.
        /// </summary>
        List<SanadDetailDATA> SoodVaZianLines(string DBName, List<SanadDetailDATA> Balances, decimal FirstdorhMojodi, decimal EndDorehMojodi, decimal SoodVaZian, string[,] JariShoraka, SqlCommand theCommand)
        {
            List<string> Movaghat = new List<string>();
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "SELECT s.Col_Code FROM " + DBName + ".dbo.Sarfasl AS s INNER JOIN " + DBName + ".dbo.Groups AS g ON s.GroupsId = g.GroupsId " +
                                     " INNER JOIN " + DBName + ".dbo.GroupUpside AS u ON g.GroupUpsideId = u.GroupUpsideId " +
                                     " WHERE (s.Moien_Code = '') AND (s.Tafzili_Code = '') AND (u.GroupTypeId = 2)";
            theCommand.Parameters.Clear();
            using (SqlDataReader dr = theCommand.ExecuteReader())
            {
                while (dr.Read()) Movaghat.Add(Convert.ToString(dr["Col_Code"]));
            }

            List<SanadDetailDATA> lst = Balances.FindAll(b => Movaghat.Contains(b.Col_Code));
            lst.Add(NewLine("106", "", "", FirstdorhMojodi, 0, ""));
            lst.Add(NewLine("106", "", "", 0, EndDorehMojodi, ""));
            int Shoraka = JariShoraka.GetLength(0);
            decimal Sahm = Shoraka == 0 ? SoodVaZian : Math.Round(SoodVaZian / Shoraka);
            for (int i = 0; i < Math.Max(Shoraka, 1); i++)
            {
                decimal Mablagh = i < Shoraka - 1 ? Sahm : SoodVaZian - Sahm * Math.Max(Shoraka - 1, 0);
                lst.Add(Shoraka == 0 ? NewLine("506", "", "", Math.Max(Mablagh, 0), Math.Max(-Mablagh, 0), "")
                                     : NewLine(JariShoraka[i, 0], JariShoraka[i, 1], JariShoraka[i, 2], Math.Max(Mablagh, 0), Math.Max(-Mablagh, 0), ""));
            }

            decimal Farq = 0;
            for (int i = 0; i < lst.Count; i++) Farq += lst[i].Bed - lst[i].Bes;
            if (Farq != 0)
                throw new Exception("کاربر گرامی : \n سود و زیان ارسال شده از برنامه ( " + SoodVaZian.ToString("N0") + " ) با مانده حسابهای سال به اندازه " + Farq.ToString("N0") + " اختلاف دارد .\n لطفا بستن حساب را دوباره از برنامه شروع نمایید .");
            return lst.FindAll(d => d.Bed != 0 || d.Bes != 0);
        }

        /// <summary>The balances less what closing the profit and loss takes off: what the new year opens with.</summary>
        static List<SanadDetailDATA> CarriedBalances(List<SanadDetailDATA> Balances, List<SanadDetailDATA> SoodVaZianBalances)
        {
            List<SanadDetailDATA> lst = new List<SanadDetailDATA>();
            List<SanadDetailDATA> All = new List<SanadDetailDATA>(Balances);
            for (int i = 0; i < SoodVaZianBalances.Count; i++)
                All.Add(NewLine(SoodVaZianBalances[i].Col_Code, SoodVaZianBalances[i].Moien_Code, SoodVaZianBalances[i].Tafzili_Code, SoodVaZianBalances[i].Bes, SoodVaZianBalances[i].Bed, ""));
            foreach (SanadDetailDATA d in All)
            {
                SanadDetailDATA c = lst.Find(x => x.Col_Code == d.Col_Code && x.Moien_Code == d.Moien_Code && x.Tafzili_Code == d.Tafzili_Code);
                if (c == null) lst.Add(c = NewLine(d.Col_Code, d.Moien_Code, d.Tafzili_Code, 0, 0, ""));
                decimal Mandeh = c.Bed - c.Bes + d.Bed - d.Bes;
                c.Bed = Mandeh > 0 ? Mandeh : 0;
                c.Bes = Mandeh < 0 ? -Mandeh : 0;
            }
            return lst.FindAll(c => c.Bed != 0 || c.Bes != 0);
        }

        /// <summary>
        /// Cheques open at the end of the year on one side (LandevanSanadId: received,
        /// PardakhtSanadId: paid): issued on a voucher of the closing year and not yet cashed,
        /// returned, spent or deposited by its end.
        /// </summary>
        List<int> OpenChecks(string DBName, string SideColumn, string EndDate, string EndMiladi, SqlCommand theCommand)
        {
            CheckDA checkDA = new CheckDA();
            List<int> lst = new List<int>();
            string Criteria = " WHERE (" + SideColumn + " > 0) AND (ISNULL(VosoolSanadId, 0) = 0) AND (ISNULL(BargashtSanadId, 0) = 0)" +
                              (SideColumn == "LandevanSanadId" ? " AND (ISNULL(KharjSanadId, 0) = 0) AND (ISNULL(BeHesabKhabandanSanadId, 0) = 0)" : "");
            DataSet ds = checkDA.GetAllCheckPardakhtiBastaneHesab(DBName, Criteria, theCommand);
            List<int> InYear = EndDate == null ? null : checkDA.GetCheckList(DBName, " AND (" + DBName + ".dbo.Sanad.SanadDate <= '" + EndMiladi + "')", theCommand);
            foreach (DataRow r in ds.Tables["Check"].Rows)
            {
                int id = Convert.ToInt32(r["CheckId"]);
                if (InYear == null || InYear.Contains(id)) lst.Add(id);
            }
            if (EndDate != null)
            {
                List<DataSet> after = new List<DataSet>();
                if (SideColumn == "LandevanSanadId")
                {
                    after.Add(checkDA.GetAllCheckLandevaniAfterEndDateVosoolShodehBastaneHesab(DBName, EndDate, theCommand));
                    after.Add(checkDA.GetAllCheckLandevaniAfterEndDateBargashtShodehBastaneHesab(DBName, EndDate, theCommand));
                    after.Add(checkDA.GetAllCheckLandevaniAfterEndDateKharjShodehBastaneHesab(DBName, EndDate, theCommand));
                    after.Add(checkDA.GetAllCheckLandevaniAfterEndDateBehesabKhabandehShodehBastaneHesab(DBName, EndDate, theCommand));
                }
                else
                {
                    after.Add(checkDA.GetAllCheckPardakhtiAfterEndDateVosoolShodehBastaneHesab(DBName, EndDate, theCommand));
                    after.Add(checkDA.GetAllCheckPardakhtiAfterEndDateBargashtShodehBastaneHesab(DBName, EndDate, theCommand));
                }
                foreach (DataSet a in after)
                    foreach (DataRow r in a.Tables["Check"].Rows)
                    {
                        int id = Convert.ToInt32(r["CheckId"]);
                        if (!lst.Contains(id)) lst.Add(id);
                    }
            }
            return lst;
        }

        /// <summary>In the archive, cheques settled after the end date are open again.</summary>
        void ReopenChecksInArchive(string OldDBName, string EndDate, SqlCommand theCommand)
        {
            CheckDA checkDA = new CheckDA();
            foreach (DataRow r in checkDA.GetAllCheckLandevaniAfterEndDateVosoolShodehBastaneHesab(OldDBName, EndDate, theCommand).Tables["Check"].Rows)
                checkDA.UpdateSetNullVosoolSanadIdCheckAfterEndDateVosoolShodehBastaneHesab(OldDBName, Convert.ToInt32(r["CheckId"]), theCommand);
            foreach (DataRow r in checkDA.GetAllCheckPardakhtiAfterEndDateVosoolShodehBastaneHesab(OldDBName, EndDate, theCommand).Tables["Check"].Rows)
                checkDA.UpdateSetNullVosoolSanadIdCheckAfterEndDateVosoolShodehBastaneHesab(OldDBName, Convert.ToInt32(r["CheckId"]), theCommand);
            foreach (DataRow r in checkDA.GetAllCheckLandevaniAfterEndDateBargashtShodehBastaneHesab(OldDBName, EndDate, theCommand).Tables["Check"].Rows)
                checkDA.UpdateSetNullBargashtSanadIdCheckAfterEndDateBastaneHesab(OldDBName, Convert.ToInt32(r["CheckId"]), theCommand);
            foreach (DataRow r in checkDA.GetAllCheckPardakhtiAfterEndDateBargashtShodehBastaneHesab(OldDBName, EndDate, theCommand).Tables["Check"].Rows)
                checkDA.UpdateSetNullBargashtSanadIdCheckAfterEndDateBastaneHesab(OldDBName, Convert.ToInt32(r["CheckId"]), theCommand);
            foreach (DataRow r in checkDA.GetAllCheckLandevaniAfterEndDateKharjShodehBastaneHesab(OldDBName, EndDate, theCommand).Tables["Check"].Rows)
                checkDA.UpdateSetNullKharjSanadIdCheckAfterEndDateBastaneHesab(OldDBName, Convert.ToInt32(r["CheckId"]), theCommand);
            foreach (DataRow r in checkDA.GetAllCheckLandevaniAfterEndDateBehesabKhabandehShodehBastaneHesab(OldDBName, EndDate, theCommand).Tables["Check"].Rows)
                checkDA.UpdateSetNullBeHesabKhabandanSanadIdCheckAfterEndDateBastaneHesab(OldDBName, Convert.ToInt32(r["CheckId"]), theCommand);
        }

        /// <summary>Removes the cheques that neither a voucher left in the database nor an opening voucher refers to.</summary>
        void DeleteClosedChecks(string DBName, SqlCommand theCommand)
        {
            List<int> Kept = new CheckDA().GetCheckList(DBName, "", theCommand);
            List<int> All = new CheckDA().FindDTOAll(DBName, " WHERE (LandevanSanadId = 1) OR (PardakhtSanadId = 2)", theCommand);
            for (int i = 0; i < All.Count; i++) if (!Kept.Contains(All[i])) Kept.Add(All[i]);
            DeleteIds(DBName, "[Check]", "CheckId", new CheckDA().FindDTOAll(DBName, "", theCommand).FindAll(id => !Kept.Contains(id)), theCommand);
        }

        /// <summary>
        /// Removes the vouchers and invoices matching the criteria (all of them when both are
        /// empty) with the rows that hang on them, so that ReCreateIndex finds no orphan.
        /// </summary>
        void Purge(string DBName, string SanadCriteria, string InvoiceCriteria, SqlCommand theCommand)
        {
            bool All = SanadCriteria == "";
            List<int> SanadIds = new SanadDA().GetSanadList(DBName, SanadCriteria, theCommand);
            List<int> InvoiceIds = new InvoiceDA().GetInvoiceList(DBName, InvoiceCriteria, theCommand);
            List<Int64> InvoiceItemIds = new InvoiceItemDA().GetInvoiceItemList(DBName, InvoiceCriteria, theCommand);

            // Serials sold on the removed invoices leave the stock.
            Product_SerialDA product_SerialDA = new Product_SerialDA();
            List<Product_Serial_InvoiceDATA> Sold = new Product_Serial_InvoiceDA().FindProduct_Serial_InvoiceList(DBName, " WHERE (" + DBName + ".dbo.Invoice.InvoiceType = 'F') " + InvoiceCriteria, theCommand);
            DeleteIds(DBName, "Product_Serial_Invoice", "InvoiceItemId", InvoiceItemIds.ConvertAll(x => (int)x), theCommand);
            for (int i = 0; i < Sold.Count; i++) product_SerialDA.Delete(DBName, Sold[i].Product_SerialId, theCommand);

            DeleteIds(DBName, "InvoiceItem", "InvoiceId", InvoiceIds, theCommand);
            foreach (string child in new string[] { "BranchInvoice", "DriverInvoiceItem", "DriverInvoiceYItem", "InvoiceAdjustment", "InvoiceVaseteh", "ProductOredrItemInvoice" })
                DeleteIds(DBName, child, "InvoiceId", InvoiceIds, theCommand);
            DeleteIds(DBName, "Invoice", "InvoiceId", InvoiceIds, theCommand);

            foreach (string child in new string[] { "SanadIndex", "SanadDetail", "SanadAttachment", "MultiCardInSanad" })
                DeleteIds(DBName, child, "SanadId", SanadIds, theCommand);
            DeleteIds(DBName, "Sanad", "SanadId", SanadIds, theCommand);

            if (!All) return;

            // The whole closing year goes: the side books and logs that hang on it.
            DeleteIds(DBName, "SanadDetailDeleted", "SanadDeletedId", new SanadDeletedDA().GetSanadDeletedIdList(DBName, "", theCommand), theCommand);
            DeleteIds(DBName, "SanadDeleted", "SanadDeletedId", new SanadDeletedDA().GetSanadDeletedIdList(DBName, "", theCommand), theCommand);
            List<int> ids = new SanadEditedDestDA().GetSanadEditedDestList(DBName, "", theCommand);
            DeleteIds(DBName, "SanadIndexEditedDest", "SanadEditedDestId", ids, theCommand);
            DeleteIds(DBName, "SanadDetailEditedDest", "SanadEditedDestId", ids, theCommand);
            DeleteIds(DBName, "SanadEditedDest", "SanadEditedDestId", ids, theCommand);
            ids = new SanadEditedSourceDA().GetSanadEditedSourceList(DBName, "", theCommand);
            DeleteIds(DBName, "SanadIndexEditedSource", "SanadEditedSourceId", ids, theCommand);
            DeleteIds(DBName, "SanadDetailEditedSource", "SanadEditedSourceId", ids, theCommand);
            DeleteIds(DBName, "SanadEditedSource", "SanadEditedSourceId", ids, theCommand);
            ids = new SanadFromBanchDA().GetSanadFromBanchList(DBName, "", theCommand);
            DeleteIds(DBName, "SanadDetailFromBanch", "SanadFromBanchId", ids, theCommand);
            DeleteIds(DBName, "SanadFromBanch", "SanadFromBanchId", ids, theCommand);
            DeleteIds(DBName, "CheckDeleted", "CheckDeletedId", new CheckDeletedDA().GetCheckDeletedList(DBName, "", theCommand), theCommand);
            DeleteIds(DBName, "CheckEditedDest", "CheckEditedDestId", new CheckEditedDestDA().GetCheckEditedDestList(DBName, "", theCommand), theCommand);
            DeleteIds(DBName, "CheckEditedSource", "CheckEditedSourceId", new CheckEditedSourceDA().GetCheckEditedSourceList(DBName, "", theCommand), theCommand);

            ids = new InvoiceDeletedDA().GetInvoiceDeletedList(DBName, "", theCommand);
            foreach (string child in new string[] { "InvoiceDeletedItem", "InvoiceDeletedVaseteh", "InvoiceDeletedAdjustment" })
                DeleteIds(DBName, child, "InvoiceDeletedId", ids, theCommand);
            DeleteIds(DBName, "InvoiceDeleted", "InvoiceDeletedId", ids, theCommand);
            ids = new InvoiceEditedDestDA().GetInvoiceEditedDestList(DBName, "", theCommand);
            foreach (string child in new string[] { "InvoiceEditedDestItem", "InvoiceEditedDestVaseteh", "InvoiceEditedDestAdjustment", "InvoiceEditedDest" })
                DeleteIds(DBName, child, "InvoiceEditedDestId", ids, theCommand);
            ids = new InvoiceEditedSourceDA().GetInvoiceEditedSourceList(DBName, "", theCommand);
            foreach (string child in new string[] { "InvoiceEditedSourceItem", "InvoiceEditedSourceVaseteh", "InvoiceEditedSourceAdjustment", "InvoiceEditedSource" })
                DeleteIds(DBName, child, "InvoiceEditedSourceId", ids, theCommand);
            List<int> ids64 = new InvoiceAutoSaveDA().GetInvoiceAutoSaveList(DBName, "", theCommand).ConvertAll(x => (int)x);
            DeleteIds(DBName, "InvoiceItemAutoSave", "InvoiceAutoSaveId", ids64, theCommand);
            DeleteIds(DBName, "InvoiceAutoSave", "InvoiceAutoSaveId", ids64, theCommand);
            ids = new InvoiceFromMarkazDA().GetInvoiceFromMarkazList(DBName, "", theCommand);
            DeleteIds(DBName, "InvoiceItemsFromMarkaz", "InvoiceFromMarkazId", ids, theCommand);
            DeleteIds(DBName, "InvoiceFromMarkaz", "InvoiceFromMarkazId", ids, theCommand);
            ids = new Invoice_TolidDA().GetInvoice_TolidList(DBName, "", theCommand);
            DeleteIds(DBName, "Invoice_TolidItem", "Invoice_TolidId", ids, theCommand);
            DeleteIds(DBName, "Invoice_TolidHazinehSarfasl", "Invoice_TolidId", ids, theCommand);
            DeleteIds(DBName, "Invoice_Tolid", "Invoice_TolidId", ids, theCommand);
            DeleteIds(DBName, "BranchInvoice", "InvoiceId", new List<int>(new BranchInvoiceDA().GetBranchInvoiceList(DBName, "", theCommand)), theCommand);
            ids = new AndroidInvoiceDA().GetAndroidInvoiceList(DBName, "", theCommand);
            foreach (string child in new string[] { "AndroidInvoiceItem", "AndroidInvoiceCheck", "AndroidInvoice" })
                DeleteIds(DBName, child, "InvoiceId", ids, theCommand);
            ids = new AndroidGetFromCustomerDA().GetAndroidGetFromCustomerList(DBName, "", theCommand);
            foreach (string child in new string[] { "AndroidGetFromCustomerCheck", "AndroidGetFromCustomerMultiCart", "AndroidGetFromCustomer" })
                DeleteIds(DBName, child, "GetFromCustomerId", ids, theCommand);
            ids = new AnbarGardaniDA().GetAnbarGardaniList(DBName, "", theCommand);
            DeleteIds(DBName, "AnbarGardaniItem", "AnbarGardaniId", ids, theCommand);
            DeleteIds(DBName, "AnbarGardani", "AnbarGardaniId", ids, theCommand);
            ids = new AnbargardaniFromAndroidDA().GetAnbargardaniFromAndroidList(DBName, "", theCommand);
            DeleteIds(DBName, "AnbargardaniItemFromAndroid", "AnbargardaniFromAndroidId", ids, theCommand);
            DeleteIds(DBName, "AnbargardaniFromAndroid", "AnbargardaniFromAndroidId", ids, theCommand);
            ids = new DriverInvoiceDA().GetDriverInvoiceList(DBName, "", theCommand);
            DeleteIds(DBName, "DriverInvoiceItem", "DriverInvoiceId", ids, theCommand);
            DeleteIds(DBName, "DriverInvoice", "DriverInvoiceId", ids, theCommand);
            ids = new DriverInvoiceYDA().GetDriverInvoiceYList(DBName, "", theCommand);
            DeleteIds(DBName, "DriverInvoiceYItem", "DriverInvoiceYId", ids, theCommand);
            DeleteIds(DBName, "DriverInvoiceY", "DriverInvoiceYId", ids, theCommand);
            ids = new DriverPreInvoiceDA().GetDriverPreInvoiceList(DBName, "", theCommand);
            DeleteIds(DBName, "DriverPreInvoiceItem", "DriverPreInvoiceId", ids, theCommand);
            DeleteIds(DBName, "DriverPreInvoice", "DriverPreInvoiceId", ids, theCommand);
            ids = new GhabzDA().GetGhabzList(DBName, "", theCommand);
            DeleteIds(DBName, "GhabzItem", "GhabzId", ids, theCommand);
            DeleteIds(DBName, "Ghabz", "GhabzId", ids, theCommand);
            ids = new ProductOrderDA().GetProductOrderList(DBName, "", theCommand);
            DeleteIds(DBName, "ProductOrderItem", "ProductOrderId", ids, theCommand);
            DeleteIds(DBName, "ProductOrder", "ProductOrderId", ids, theCommand);
            ids64 = new OldSpeedInvoiceDA().GetOldSpeedInvoiceList(DBName, "", theCommand).ConvertAll(x => (int)x);
            foreach (string child in new string[] { "OldSpeedInvoiceItem", "OldSpeedInvoiceVaseteh", "OldSpeedInvoiceAdjustment", "OldSpeedInvoice" })
                DeleteIds(DBName, child, "OldSpeedInvoiceId", ids64, theCommand);
            DeleteIds(DBName, "FirstDorehEditedArshive", "EditedId", new FirstDorehEditedArshiveDA().GetFirstDorehEditedArshiveEditedList(DBName, "", theCommand), theCommand);
            RunCommand("DELETE FROM " + DBName + ".dbo.LotteryNumbers", theCommand);
        }

        /// <summary>Deletes the rows of Table whose Column is in Ids, in parameterised batches.</summary>
        void DeleteIds(string DBName, string Table, string Column, List<int> Ids, SqlCommand theCommand)
        {
            for (int start = 0; start < Ids.Count; start += 500)
            {
                theCommand.CommandType = CommandType.Text;
                theCommand.Parameters.Clear();
                System.Text.StringBuilder inList = new System.Text.StringBuilder();
                for (int i = start; i < Ids.Count && i < start + 500; i++)
                {
                    inList.Append(i == start ? "@id" : ",@id").Append(i - start);
                    theCommand.Parameters.AddWithValue("@id" + (i - start), Ids[i]);
                }
                theCommand.CommandText = "DELETE FROM " + DBName + ".dbo." + Table + " WHERE " + Column + " IN (" + inList + ")";
                theCommand.ExecuteNonQuery();
            }
        }

        static SanadDATA NewSanad(DateTime SanadDate, string Comment, int SanadNumber)
        {
            SanadDATA Sanad_Data = new SanadDATA();
            Sanad_Data.SanadNumber1 = SanadNumber;
            Sanad_Data.SanadNumber2 = 0;
            Sanad_Data.SanadDate = SanadDate;
            Sanad_Data.Comment = Comment;
            Sanad_Data.End_Save = true;
            Sanad_Data.SaveFromInvoice = false;
            Sanad_Data.SaveFromAuto = true;
            Sanad_Data.UserId = 1;
            Sanad_Data.StatusId = 1;
            Sanad_Data.SanadType = 0;
            Sanad_Data.SanadTime = DateTime.Now.ToString("HH:mm:ss");
            return Sanad_Data;
        }

        static SanadDetailDATA NewLine(string Col_Code, string Moien_Code, string Tafzili_Code, decimal Bed, decimal Bes, string CommentLine)
        {
            SanadDetailDATA d = new SanadDetailDATA();
            d.Col_Code = Col_Code;
            d.Moien_Code = Moien_Code;
            d.Tafzili_Code = Tafzili_Code;
            d.Bed = Bed;
            d.Bes = Bes;
            d.CommentLine = CommentLine;
            d.TypeLine = "";
            return d;
        }

        /// <summary>
        /// A closing voucher of the archive, the given balances reversed: first the profit and loss
        /// closed, then every balance left, so the year ends at zero.
        /// </summary>
        void PostEkhtetamiyeh(string OldDBName, List<SanadDetailDATA> Balances, DateTime SanadDate, string Comment, string CommentLine, SqlCommand theCommand)
        {
            if (Balances.Count == 0) return;
            SanadDA sanadDA = new SanadDA();
            int SanadNumber1 = sanadDA.RetMaxSanadNumber1(OldDBName, SanadDate, theCommand);
            SanadDATA Sanad_Data = NewSanad(SanadDate, Comment, SanadNumber1);
            Sanad_Data.SanadNumber2 = sanadDA.RetMaxSanadNumber2(OldDBName, SanadNumber1, theCommand);
            for (int i = 0; i < Balances.Count; i++)
                Sanad_Data.SanadDetails.Add(NewLine(Balances[i].Col_Code, Balances[i].Moien_Code, Balances[i].Tafzili_Code, Balances[i].Bes, Balances[i].Bed, CommentLine));
            sanadDA.Insert(OldDBName, Sanad_Data, theCommand);
        }

        /// <summary>
        /// Opening vouchers 1 (debit balances) and 2 (credit balances) of the new year, each
        /// balanced on account 005, with the open cheques indexed under them.
        /// </summary>
        void PostEftetahiyeh(string DBName, List<SanadDetailDATA> Balances, DateTime SanadDate, string Comment, string CommentLine, List<int> OpenLandevani, List<int> OpenPardakhti, SqlCommand theCommand)
        {
            SanadDA sanadDA = new SanadDA();
            SanadDATA Sanad1 = NewSanad(SanadDate, Comment, 1);
            Sanad1.SanadId = 1;
            SanadDATA Sanad2 = NewSanad(SanadDate, Comment, 2);
            Sanad2.SanadId = 2;
            decimal SumBed = 0, SumBes = 0;
            for (int i = 0; i < Balances.Count; i++)
            {
                SanadDetailDATA b = Balances[i];
                if (b.Col_Code == "005") continue;
                if (b.Bed > 0)
                {
                    Sanad1.SanadDetails.Add(NewLine(b.Col_Code, b.Moien_Code, b.Tafzili_Code, b.Bed, 0, CommentLine));
                    SumBed += b.Bed;
                }
                else
                {
                    Sanad2.SanadDetails.Add(NewLine(b.Col_Code, b.Moien_Code, b.Tafzili_Code, 0, b.Bes, CommentLine));
                    SumBes += b.Bes;
                }
            }
            Sanad1.SanadDetails.Add(NewLine("005", "", "", 0, SumBed, CommentLine));
            Sanad2.SanadDetails.Add(NewLine("005", "", "", SumBes, 0, CommentLine));
            RunCommand("DELETE FROM " + DBName + ".dbo.SanadDetail WHERE SanadId IN (1, 2)", theCommand);
            RunCommand("DELETE FROM " + DBName + ".dbo.SanadIndex WHERE SanadId IN (1, 2)", theCommand);
            RunCommand("DELETE FROM " + DBName + ".dbo.Sanad WHERE SanadId IN (1, 2)", theCommand);
            sanadDA.InsertWithId(DBName, Sanad1, theCommand);
            sanadDA.InsertWithId(DBName, Sanad2, theCommand);

            SanadIndexDA sanadIndexDA = new SanadIndexDA();
            for (int i = 0; i < OpenLandevani.Count; i++)
                sanadIndexDA.Insert(DBName, new SanadIndexDATA { SanadId = 1, InvoiceId = 0, CheckId = OpenLandevani[i] }, theCommand);
            for (int i = 0; i < OpenPardakhti.Count; i++)
                sanadIndexDA.Insert(DBName, new SanadIndexDATA { SanadId = 2, InvoiceId = 0, CheckId = OpenPardakhti[i] }, theCommand);
        }
    }
}
