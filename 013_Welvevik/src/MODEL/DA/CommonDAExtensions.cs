using System;
using System.Data.SqlClient;
using System.Net;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// CommonDA's members that need the program's database connection (SplashForm.ConStr). CommonDA itself
    /// is built into Welvevik.Model, which cannot see SplashForm, so these are called on it as extensions.
    /// </summary>
    public static class CommonDAExtensions
    {
        /// <summary>The last message id (MAX(MessageId) of Messages, 1 when empty).</summary>
        public static int ReturnLastId(this CommonDA commonDA, string TableName)
        {
            int theLastId = 1;
            using (SqlConnection m_sqlconn = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand m_sqlcommand = new SqlCommand("SELECT     ISNULL(MAX(MessageId), 1) AS LastId  FROM      Messages ", m_sqlconn))
            {
                m_sqlconn.Open();
                using (SqlDataReader dr = m_sqlcommand.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        theLastId = Convert.ToInt32(dr["LastId"]);
                    }
                }
            }
            return theLastId;
        }

        /// <summary>
        /// Rounds an invoice amount by the settings of the quick-sale page: RoundingType (0 not rounded,
        /// 1 to the nearest, 2 always up, 3 always down) to 10^FewRaghamForRounding (1 to 4 digits).
        /// </summary>
        public static long Gerdkardan(this CommonDA commonDA, long number)
        {
            SoftwareSettingDA softwareSettingDA = new SoftwareSettingDA();
            int roundingType = softwareSettingDA.GetIdByName("RoundingType");
            int fewRagham = softwareSettingDA.GetIdByName("FewRaghamForRounding");
            if (roundingType <= 0 || fewRagham <= 0)
                return number;
            long unit = 1;
            for (int i = 0; i < fewRagham; i++)
                unit *= 10;
            decimal units = (decimal)number / unit;
            switch (roundingType)
            {
                case 1:
                    return (long)Math.Round(units, MidpointRounding.AwayFromZero) * unit;
                case 2:
                    return (long)Math.Ceiling(units) * unit;
                case 3:
                    return (long)Math.Floor(units) * unit;
                default:
                    return number;
            }
        }

        /// <summary>
        /// True when the database server of the connection (its Data Source, without instance and port)
        /// is this machine.
        /// </summary>
        public static bool IsThisPcIsServer(this CommonDA commonDA)
        {
            string dataSource;
            try
            {
                dataSource = new SqlConnectionStringBuilder(SplashForm.ConStr).DataSource;
            }
            catch (Exception)
            {
                return false;
            }
            string server = dataSource.Split('\\', ',')[0].Trim();
            if (server.StartsWith("tcp:", StringComparison.OrdinalIgnoreCase))
                server = server.Substring(4);
            return server == "." || server.Equals("(local)", StringComparison.OrdinalIgnoreCase)
                || server.Equals("localhost", StringComparison.OrdinalIgnoreCase) || server == "127.0.0.1"
                || server.Equals(Dns.GetHostName(), StringComparison.OrdinalIgnoreCase)
                || server.Equals(Environment.MachineName, StringComparison.OrdinalIgnoreCase);
        }
    }
}
