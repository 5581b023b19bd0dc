/*
 * Reads and writes rows of the BankAccount_Pos table, where one row holds the POS connection
 * settings for one account on one computer, identified by the pair PcName and AccountId. GetById
 * opens its own short-lived connection from the connection string captured when the object is
 * built. Insert, Update and Delete open nothing themselves: they reuse a SqlCommand the caller
 * supplies, already attached to an open connection, so the caller controls that connection and any
 * transaction around these calls. Each method clears the command's parameters before adding its
 * own, so one command can run several of these calls in a row.
 */
using System;
using Welvevik.MODEL.DATA;
using System.Data.SqlClient;
using System.Data;

namespace Welvevik.MODEL.DA
{
    public class BankAccount_PosDA
    {

        /// <summary>
        /// Copied once in the constructor; a later change to SplashForm.ConStr is not seen by an
        /// existing instance.
        /// </summary>
        private string _ConSTR;

        #region Methods

        public BankAccount_PosDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Has three outcomes the caller must tell apart: a filled object when a row matches, a new
        /// empty object when none does, and null when anything throws. The empty object keeps
        /// whatever defaults BankAccount_PosDATA gives, so its PcName and AccountId are not set
        /// from the arguments.
        /// </summary>
        public BankAccount_PosDATA GetById(string PcName, int AccountId)
        {
            BankAccount_PosDATA My_BankAccount_Pos = new BankAccount_PosDATA();
            using (SqlConnection theConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The ISNULL wrappers turn NULL in the four identifier columns into empty
                    // strings. The other six columns can still come back as DBNull and are guarded
                    // below.
                    theCommand.CommandText = "SELECT   ConnectionType,ComPort, LanIP, LanPort ,IsOnline ,PosName, ISNULL(SerialNumber, '') AS SerialNumber,  ISNULL(AcceptorId, '') AS AcceptorId,  ISNULL(TerminalId, '') AS TerminalId,  ISNULL(Shenaseh, '') AS Shenaseh  FROM         BankAccount_Pos  where PcName=@PcName AND AccountId=@AccountId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@PcName", PcName);
                    theCommand.Parameters.AddWithValue("@AccountId", AccountId);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            // no terminal on this computer: the account is linked to none (offline)
                            if (!reader.Read()) return My_BankAccount_Pos;

                            // Ordinals are looked up once because at most one row is read.
                            int ConnectionTypeIndex = reader.GetOrdinal("ConnectionType");
                            int ComPortIndex = reader.GetOrdinal("ComPort");
                            int LanIPIndex = reader.GetOrdinal("LanIP");
                            int LanPortIndex = reader.GetOrdinal("LanPort");
                            int IsOnlineIndex = reader.GetOrdinal("IsOnline");
                            int PosNameIndex = reader.GetOrdinal("PosName");

                            int SerialNumberIndex = reader.GetOrdinal("SerialNumber");
                            int AcceptorIdIndex = reader.GetOrdinal("AcceptorId");
                            int TerminalIdIndex = reader.GetOrdinal("TerminalId");
                            int ShenasehIndex = reader.GetOrdinal("Shenaseh");


                            // The keys are copied from the arguments rather than the row, since
                            // the query does not select them.
                            My_BankAccount_Pos.PcName = PcName;
                            My_BankAccount_Pos.AccountId = AccountId;

                            // A NULL column leaves the property at the default BankAccount_PosDATA
                            // gives it, not at a fixed value.
                            if (!reader.IsDBNull(ConnectionTypeIndex)) My_BankAccount_Pos.ConnectionType = Convert.ToInt32(reader[ConnectionTypeIndex]);
                            if (!reader.IsDBNull(ComPortIndex)) My_BankAccount_Pos.ComPort = Convert.ToString(reader[ComPortIndex]);
                            if (!reader.IsDBNull(LanIPIndex)) My_BankAccount_Pos.LanIP = Convert.ToString(reader[LanIPIndex]);
                            if (!reader.IsDBNull(LanPortIndex)) My_BankAccount_Pos.LanPort = Convert.ToInt32(reader[LanPortIndex]);
                            if (!reader.IsDBNull(IsOnlineIndex)) My_BankAccount_Pos.IsOnline = Convert.ToBoolean(reader[IsOnlineIndex]);
                            if (!reader.IsDBNull(PosNameIndex)) My_BankAccount_Pos.PosName = Convert.ToString(reader[PosNameIndex]);

                            if (!reader.IsDBNull(SerialNumberIndex)) My_BankAccount_Pos.SerialNumber = Convert.ToString(reader[SerialNumberIndex]);
                            if (!reader.IsDBNull(AcceptorIdIndex)) My_BankAccount_Pos.AcceptorId = Convert.ToString(reader[AcceptorIdIndex]);
                            if (!reader.IsDBNull(TerminalIdIndex)) My_BankAccount_Pos.TerminalId = Convert.ToString(reader[TerminalIdIndex]);
                            if (!reader.IsDBNull(ShenasehIndex)) My_BankAccount_Pos.Shenaseh = Convert.ToString(reader[ShenasehIndex]);


                        }
                    }
                    catch (Exception)
                    {
                        // Any failure, such as a connection error, a missing column or a failed
                        // conversion, ends as null instead of an exception.
                        My_BankAccount_Pos = null;
                    }
                }
            }
            return My_BankAccount_Pos;
        }

        /// <summary>
        /// The caller's command must already have an open connection; this method only sets its
        /// text and parameters and runs it. Insert fails if a row with the same PcName and
        /// AccountId already exists and the table enforces that key.
        /// </summary>
        public void Insert(BankAccount_PosDATA My_BankAccount_Pos, SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Insert INTo BankAccount_Pos (PcName,AccountId,ConnectionType,ComPort,LanIP,LanPort,IsOnline,PosName,SerialNumber,AcceptorId,TerminalId,Shenaseh) Values (@PcName,@AccountId,@ConnectionType,@ComPort,@LanIP,@LanPort,@IsOnline,@PosName,@SerialNumber,@AcceptorId,@TerminalId,@Shenaseh)";
            // Removes parameters left over from earlier use of the same command, which would
            // otherwise make the Add calls fail on duplicate names.
            theCommand.Parameters.Clear();
            // SqlClient treats a parameter whose value is null as not supplied and rejects the
            // command. Each string property therefore needs a value, and an empty string is
            // accepted.
            theCommand.Parameters.AddWithValue("@PcName", My_BankAccount_Pos.PcName);
            theCommand.Parameters.AddWithValue("@AccountId", My_BankAccount_Pos.AccountId);

            theCommand.Parameters.AddWithValue("@ConnectionType", My_BankAccount_Pos.ConnectionType);
            theCommand.Parameters.AddWithValue("@ComPort", My_BankAccount_Pos.ComPort);
            theCommand.Parameters.AddWithValue("@LanIP", My_BankAccount_Pos.LanIP);
            theCommand.Parameters.AddWithValue("@LanPort", My_BankAccount_Pos.LanPort);
            theCommand.Parameters.AddWithValue("@IsOnline", My_BankAccount_Pos.IsOnline);

            theCommand.Parameters.AddWithValue("@PosName", My_BankAccount_Pos.PosName);

            theCommand.Parameters.AddWithValue("@SerialNumber", My_BankAccount_Pos.SerialNumber);
            theCommand.Parameters.AddWithValue("@AcceptorId", My_BankAccount_Pos.AcceptorId);
            theCommand.Parameters.AddWithValue("@TerminalId", My_BankAccount_Pos.TerminalId);
            theCommand.Parameters.AddWithValue("@Shenaseh", My_BankAccount_Pos.Shenaseh);
            theCommand.ExecuteNonQuery();

        }

        /// <summary>
        /// Overwrites every non-key column of the row matched by both keys. The affected-row count
        /// is not returned, so when no row matches nothing changes and no error is raised.
        /// </summary>
        public void Update(BankAccount_PosDATA My_BankAccount_Pos, SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update BankAccount_Pos set ConnectionType=@ConnectionType, ComPort=@ComPort,LanIP=@LanIP,LanPort=@LanPort,  IsOnline=@IsOnline, PosName=@PosName,  SerialNumber=@SerialNumber,AcceptorId=@AcceptorId, TerminalId=@TerminalId ,Shenaseh=@Shenaseh  where PcName=@PcName AND AccountId=@AccountId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@ConnectionType", My_BankAccount_Pos.ConnectionType);
            theCommand.Parameters.AddWithValue("@ComPort", My_BankAccount_Pos.ComPort);
            theCommand.Parameters.AddWithValue("@LanIP", My_BankAccount_Pos.LanIP);
            theCommand.Parameters.AddWithValue("@LanPort", My_BankAccount_Pos.LanPort);
            // SqlClient binds parameters by name, so adding the key parameters in the middle of
            // the list has no effect on the result.
            theCommand.Parameters.AddWithValue("@PcName", My_BankAccount_Pos.PcName);
            theCommand.Parameters.AddWithValue("@AccountId", My_BankAccount_Pos.AccountId);
            theCommand.Parameters.AddWithValue("@IsOnline", My_BankAccount_Pos.IsOnline);
            theCommand.Parameters.AddWithValue("@PosName", My_BankAccount_Pos.PosName);

            theCommand.Parameters.AddWithValue("@SerialNumber", My_BankAccount_Pos.SerialNumber);
            theCommand.Parameters.AddWithValue("@AcceptorId", My_BankAccount_Pos.AcceptorId);
            theCommand.Parameters.AddWithValue("@TerminalId", My_BankAccount_Pos.TerminalId);
            theCommand.Parameters.AddWithValue("@Shenaseh", My_BankAccount_Pos.Shenaseh);
            theCommand.ExecuteNonQuery();

        }

        /// <summary>
        /// Only PcName and AccountId are read from the passed object; a missing row is not
        /// reported.
        /// </summary>
        public void Delete(BankAccount_PosDATA My_BankAccount_Pos, SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From BankAccount_Pos  where PcName=@PcName AND AccountId=@AccountId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@PcName", My_BankAccount_Pos.PcName);
            theCommand.Parameters.AddWithValue("@AccountId", My_BankAccount_Pos.AccountId);
            theCommand.ExecuteNonQuery();


        }

        #endregion

    }
}
