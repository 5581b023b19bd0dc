/*
 * Writes and removes the item rows of a branch order through a SqlCommand the caller supplies, so
 * the caller keeps the connection, any transaction and the order of calls. Both methods reset the
 * command's type, text and parameters before running, so one command can be passed to Delete and
 * then to Insert repeatedly.
 */
using System.Data;
using System.Data.SqlClient;

using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using DevExpress.XtraEditors;

namespace Welvevik.MODEL.DA
{
    public class BranchSefareshItemDA
    {
        #region Constructor
        string _ConSTR;
        public BranchSefareshItemDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
        #endregion

        #region Methods

        #region Insert
        /// <summary>
        /// Maps every item field to a parameter of the InsertToBranchSefareshItem procedure, so
        /// these parameter names must match that procedure's. There is no try/catch, so a failed
        /// insert throws to the caller instead of showing a message box.
        /// </summary>
        public void Insert(BranchSefareshItemDATA ItemData, System.Data.SqlClient.SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToBranchSefareshItem";
            // Clearing is needed because the same command may still hold parameters from an
            // earlier call, and adding @BranchSefareshId again would duplicate the name.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@BranchSefareshId", ItemData.BranchSefareshId);
            theCommand.Parameters.AddWithValue("@AnbarId", ItemData.AnbarId);
            theCommand.Parameters.AddWithValue("@ProductId", ItemData.ProductId);
            theCommand.Parameters.AddWithValue("@ProductCode", ItemData.ProductCode);
            theCommand.Parameters.AddWithValue("@Few", ItemData.Few);
            theCommand.Parameters.AddWithValue("@BaseUOMId", ItemData.BaseUOMId);
            theCommand.Parameters.AddWithValue("@UOMId", ItemData.UOMId);
            theCommand.Parameters.AddWithValue("@FewInUOM", ItemData.FewInUOM);
            theCommand.Parameters.AddWithValue("@Price", ItemData.Price);
            theCommand.Parameters.AddWithValue("@SubTotalPrice", ItemData.SubTotalPrice);
            theCommand.Parameters.AddWithValue("@DiscountPercent", ItemData.DiscountPercent);
            theCommand.Parameters.AddWithValue("@DiscountValue", ItemData.DiscountValue);
            theCommand.Parameters.AddWithValue("@Maliat", ItemData.Maliat);
            theCommand.Parameters.AddWithValue("@Avarez", ItemData.Avarez);
            theCommand.Parameters.AddWithValue("@TotalPrice", ItemData.TotalPrice);
            theCommand.Parameters.AddWithValue("@Description", ItemData.Description);
            theCommand.Parameters.AddWithValue("@RealExistInBranch", ItemData.RealExistInBranch);
            theCommand.Parameters.AddWithValue("@FewBox", ItemData.FewBox);
            theCommand.Parameters.AddWithValue("@Vazn", ItemData.Vazn);
            theCommand.ExecuteNonQuery();
        }
        #endregion

        #region Delete
        /// <summary>
        /// Removes every item row of one order in a single statement, and zero matching rows is not
        /// an error. As in Insert, exceptions pass straight to the caller.
        /// </summary>
        public void Delete(int BranchSefareshId, System.Data.SqlClient.SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from BranchSefareshItem where BranchSefareshId=@BranchSefareshId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@BranchSefareshId", BranchSefareshId);
            theCommand.ExecuteNonQuery();
        }
        #endregion

        #endregion
    }
}
