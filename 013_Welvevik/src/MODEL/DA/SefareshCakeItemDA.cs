/*
 * Writes and removes rows of the SefareshCakeItem table through a SqlCommand that the caller
 * supplies, so the caller owns the connection and any transaction both methods run under. Insert
 * maps each field of one SefareshCakeItemDATA object to a named parameter and executes a single
 * insert. Delete removes the rows that share one SefareshCakeId. Both methods reset CommandText
 * and clear the parameters first, so one command object can be reused for a sequence of calls,
 * such as Delete followed by several Insert calls.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Data.SqlClient;


using System.Data.OleDb;
using Welvevik.MODEL.DATA;
using System.Data;
namespace Welvevik.MODEL.DA
{
    public class SefareshCakeItemDA
    {
        string _ConSTR;
        public SefareshCakeItemDA()
        {
            // The connection string is copied once at construction, so a later reassignment of
            // SplashForm.ConStr does not reach an existing instance.
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// The command must already have an open connection, because the method executes it
        /// directly without opening anything itself.
        /// </summary>
        public void Insert(SefareshCakeItemDATA SefareshCakeItem_DATA, System.Data.SqlClient.SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "Insert Into SefareshCakeItem  (SefareshCakeId,AnbarId,ProductId,ProductCode,Few,Price,TotalPrice,TextOnCake,Description,CakeKhamehTypeId, CakeMaghzTypeId,CakeSponchTypeId,CakeTypeId,CakePictureTarhType,AlbumCakeCode,HazinehChap,HazinehTazeenat,CakePicture)   values  (@SefareshCakeId,@AnbarId,@ProductId,@ProductCode,@Few,@Price,@TotalPrice,@TextOnCake,@Description,@CakeKhamehTypeId, @CakeMaghzTypeId,@CakeSponchTypeId,@CakeTypeId,@CakePictureTarhType,@AlbumCakeCode ,@HazinehChap,@HazinehTazeenat,@CakePicture) ";

            // Clearing is needed because the command may still carry parameters from an earlier
            // call, and adding a parameter name a second time would make execution fail.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SefareshCakeId", SefareshCakeItem_DATA.SefareshCakeId);
            theCommand.Parameters.AddWithValue("@AnbarId", SefareshCakeItem_DATA.AnbarId);
            theCommand.Parameters.AddWithValue("@ProductId", SefareshCakeItem_DATA.ProductId);
            theCommand.Parameters.AddWithValue("@ProductCode", SefareshCakeItem_DATA.ProductCode);
            theCommand.Parameters.AddWithValue("@Few", SefareshCakeItem_DATA.Few);
            theCommand.Parameters.AddWithValue("@Price", SefareshCakeItem_DATA.Price);
            theCommand.Parameters.AddWithValue("@TotalPrice", SefareshCakeItem_DATA.TotalPrice);
            theCommand.Parameters.AddWithValue("@TextOnCake", SefareshCakeItem_DATA.TextOnCake);
            theCommand.Parameters.AddWithValue("@Description", SefareshCakeItem_DATA.Description);
            // Each of the four type ids treats zero or a negative value as not chosen and stores
            // NULL; for example, 0 is stored as NULL and 3 is stored as 3. The explicit Int type
            // keeps the parameter typed even when its value is DBNull.
            if (SefareshCakeItem_DATA.CakeKhamehTypeId > 0)
            {
                theCommand.Parameters.Add(new SqlParameter("@CakeKhamehTypeId", SqlDbType.Int)).Value = SefareshCakeItem_DATA.CakeKhamehTypeId;
            }
            else
            {
                theCommand.Parameters.Add(new SqlParameter("@CakeKhamehTypeId", SqlDbType.Int)).Value = DBNull.Value;
              
            }
            if (SefareshCakeItem_DATA.CakeMaghzTypeId > 0)
            {
                theCommand.Parameters.Add(new SqlParameter("@CakeMaghzTypeId", SqlDbType.Int)).Value = SefareshCakeItem_DATA.CakeMaghzTypeId;
            }
            else
            {
                theCommand.Parameters.Add(new SqlParameter("@CakeMaghzTypeId", SqlDbType.Int)).Value = DBNull.Value;

            }
            if (SefareshCakeItem_DATA.CakeSponchTypeId > 0)
            {
                theCommand.Parameters.Add(new SqlParameter("@CakeSponchTypeId", SqlDbType.Int)).Value = SefareshCakeItem_DATA.CakeSponchTypeId;
            }
            else
            {
                theCommand.Parameters.Add(new SqlParameter("@CakeSponchTypeId", SqlDbType.Int)).Value = DBNull.Value;

            }

            if (SefareshCakeItem_DATA.CakeTypeId > 0)
            {
                theCommand.Parameters.Add(new SqlParameter("@CakeTypeId", SqlDbType.Int)).Value = SefareshCakeItem_DATA.CakeTypeId;
            }
            else
            {
                theCommand.Parameters.Add(new SqlParameter("@CakeTypeId", SqlDbType.Int)).Value = DBNull.Value;
                
            }
           
            // These four values go through AddWithValue, so their SQL types are inferred from the
            // .NET values.
            theCommand.Parameters.AddWithValue("@CakePictureTarhType", SefareshCakeItem_DATA.CakePictureTarhType);
            theCommand.Parameters.AddWithValue("@AlbumCakeCode", SefareshCakeItem_DATA.AlbumCakeCode);
            theCommand.Parameters.AddWithValue("@HazinehChap", SefareshCakeItem_DATA.HazinehChap);
            theCommand.Parameters.AddWithValue("@HazinehTazeenat", SefareshCakeItem_DATA.HazinehTazeenat);
            // A null picture is sent as a typed VarBinary DBNull, so the column gets NULL; any
            // other value is passed through unchanged.
            if (SefareshCakeItem_DATA.CakePicture == null)
            {
                theCommand.Parameters.Add(new SqlParameter("@CakePicture", SqlDbType.VarBinary)).Value = DBNull.Value;
            }
            else
            {
                theCommand.Parameters.Add(new SqlParameter("@CakePicture", SqlDbType.VarBinary)).Value = SefareshCakeItem_DATA.CakePicture;
            }
           

            // Exactly one row is inserted per call, and any database error propagates to the
            // caller, which decides whether to roll back.
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes every item row of the given order in one statement; if no rows match, the call
        /// still succeeds.
        /// </summary>
        public void Delete(int SefareshCake_Id, System.Data.SqlClient.SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "delete from SefareshCakeItem where SefareshCakeId=@SefareshCakeId";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SefareshCakeId", SefareshCake_Id);
            theCommand.ExecuteNonQuery();
        }

    }
}
