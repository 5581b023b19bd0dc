/*
 * Maintains the PCShenaseh table, which pairs a computer name with integer Shenaseh values so each
 * workstation keeps its own set. Insert and Delete use this machine's host name, trimmed and
 * lower-cased. FindAllShenasehOfPC takes the name from the caller, so a lookup for the current
 * machine matches only if the caller passes the name in that same form. Each method opens and
 * disposes its own connection from the string captured when the object is built, and errors are
 * shown in a message box instead of being thrown.
 */
namespace Welvevik.MODEL.DA
{
    public class PcShenasehDA
    {
        #region  متغیرهای داخلی

        private string _ConSTR;

        #endregion

        #region سازنده هاوابسته سازها

        public PcShenasehDA()
        {
            // Read once at construction, so SplashForm.ConStr must be set before an instance is
            // created.
            _ConSTR = global::Welvevik.WinUI.Forms.SplashForm.ConStr;
        }

        #endregion
        #region توابع درج و حذف
        
        public System.Data.DataSet FindAllShenasehOfPC(string _PcName)
        {

            System.Data.DataSet dstDocList = new System.Data.DataSet();
            using (System.Data.SqlClient.SqlConnection m_sqlconn = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {

                using (System.Data.SqlClient.SqlCommand m_sqlcommand = new System.Data.SqlClient.SqlCommand())
                {
                    m_sqlcommand.Connection = m_sqlconn;
                    m_sqlcommand.CommandType = System.Data.CommandType.Text;
                    // The name is compared exactly as given; no trimming or lower-casing is
                    // applied here.
                    m_sqlcommand.CommandText = " SELECT Shenaseh  FROM         dbo.PCShenaseh WHERE PcName=@PcName " ;

                    m_sqlcommand.Parameters.Clear();
                    m_sqlcommand.Parameters.AddWithValue("@PcName", _PcName);

                    try
                    {
                        m_sqlconn.Open();
                        using (System.Data.SqlClient.SqlDataAdapter dad = new System.Data.SqlClient.SqlDataAdapter(m_sqlcommand))
                        {
                            dad.SelectCommand = m_sqlcommand;

                            //Fill the DataSet.
                            dad.SelectCommand.CommandTimeout = 0;
                            // Rows go into a table named PCShenaseh. On failure the message is
                            // shown and the DataSet may come back without that table. A timeout of
                            // 0 removes the time limit.
                            dad.Fill(dstDocList, "PCShenaseh");
                        }
                    }
                    catch (System.Exception objException)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(objException.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }
            return dstDocList;
        }

        /// <summary>
        /// حذف شناسه سیستم جاری
        /// </summary>
        /// <param name="_Shenaseh">شناسه</param>
        public void Delete(int _Shenaseh)
        {
            using (System.Data.SqlClient.SqlConnection m_sqlconn = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand m_sqlcommand = new System.Data.SqlClient.SqlCommand())
                {
                    m_sqlcommand.Connection = m_sqlconn;
                    m_sqlcommand.CommandType = System.Data.CommandType.Text;
                    // Removes only the pair for this machine, so the same Shenaseh under other PC
                    // names is kept.
                    m_sqlcommand.CommandText = "Delete From PCShenaseh  Where PcName=@PcName AND Shenaseh=@Shenaseh ";

                    m_sqlcommand.Parameters.Clear();
                    // The host name is normalized the same way as in Insert, so a row added from
                    // this machine is matched here for deletion.
                    m_sqlcommand.Parameters.AddWithValue("@PcName", System.Net.Dns.GetHostName().Trim().ToLower());
                    m_sqlcommand.Parameters.AddWithValue("@Shenaseh", _Shenaseh);

                    try
                    {
                        m_sqlconn.Open();
                        m_sqlcommand.ExecuteNonQuery();

                    }
                    catch (System.Exception objException)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(objException.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }

        }
        /// <summary>
        /// درج شناسه برای سیستم جاری
        /// </summary>
        /// <param name="_Shenaseh">شناسه</param>
        public void Insert(int _Shenaseh)
        {
            using (System.Data.SqlClient.SqlConnection m_sqlconn = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand m_sqlcommand = new System.Data.SqlClient.SqlCommand())
                {
                    m_sqlcommand.Connection = m_sqlconn;
                    m_sqlcommand.CommandType = System.Data.CommandType.Text;
                    m_sqlcommand.CommandText = "Insert Into PCShenaseh  (PcName,Shenaseh) values (@PcName,@Shenaseh)";

                    m_sqlcommand.Parameters.Clear();
                    // Stores the trimmed, lower-case host name, and FindAllShenasehOfPC and Delete
                    // must use the same form to find the row again.
                    m_sqlcommand.Parameters.AddWithValue("@PcName", System.Net.Dns.GetHostName().Trim().ToLower());
                    m_sqlcommand.Parameters.AddWithValue("@Shenaseh", _Shenaseh);
                    try
                    {
                        m_sqlconn.Open();
                        // Any exception from the INSERT itself is discarded without a message, so
                        // the call returns quietly whether or not a row was added. Only a failure
                        // to open the connection reaches the outer handler.
                        try
                        {
                        m_sqlcommand.ExecuteNonQuery();
                    }
                        catch (System.Exception)
                        {
                        }
                    }
                    catch (System.Exception objException)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(objException.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }

        }
        #endregion
    }
}
