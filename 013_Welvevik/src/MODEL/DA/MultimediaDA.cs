/*
 * Reads and writes rows of dbo.Multimedia through Dapper. Dapper maps result columns to properties
 * by name and turns the members of an anonymous object into SQL parameters with the same names.
 * Each method opens a new connection from the string captured at construction, catches any
 * exception, shows it in a DevExpress message box and returns a default value. UpdateByDapper
 * relies on GetByIdByDapper to reload the stored row and compare its myTimeStamp bytes with the
 * caller's. Only after that check does it run an UPDATE that also matches on the timestamp.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
namespace Welvevik.MODEL.DA
{
  public  class MultimediaDA
    {
      private string _ConSTR;
      public MultimediaDA()
      {
          _ConSTR = SplashForm.ConStr;
      }
      #region DapperMethods
      public MultimediaDATA GetByIdByDapper(int multimediId)
      {


          MultimediaDATA My_Multimedia = new MultimediaDATA();
          try
          {
              // Dapper opens the closed connection for the query and closes it afterwards, and the
              // using block disposes it.
              using (IDbConnection conn = new SqlConnection(_ConSTR))
              {
                  string sQuery = "select MultimediaId,Attachment,FileName,CategoryName,Favorite,Description,myTimeStamp from Multimedia where MultimediaId=@MultimediaId";
                  // FirstOrDefault gives null when no row matches, with no message, so null means
                  // either not found or an error that has already been shown.
                  My_Multimedia = conn.Query<MultimediaDATA>(sQuery, new { MultimediaId = multimediId }, commandType: CommandType.Text).FirstOrDefault();
              }
          }
          catch (Exception ex)
          {
              My_Multimedia = null;
              XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
          }

          return My_Multimedia;
      }
      public int InsertByDapper(MultimediaDATA My_Multimedia)
      {
          int theRecAffect = 0;
          try
          {
              using (IDbConnection conn = new SqlConnection(_ConSTR))
              {
                  string sQuery = " Insert Into Multimedia (Attachment,FileName,CategoryName,Favorite,Description ) Values (@Attachment,@FileName,@CategoryName,@Favorite,@Description )  select scope_identity() as MultimediaId  ";

                  // QuerySingle needs exactly one row, which the trailing SELECT scope_identity()
                  // supplies. The result is the new MultimediaId, or 0 after an error. Only the
                  // five listed fields are inserted.
                  theRecAffect = conn.QuerySingle<int>(sQuery,
                     new {
                          My_Multimedia.Attachment,
                          My_Multimedia.FileName,My_Multimedia.CategoryName,
                          My_Multimedia.Favorite,
                          My_Multimedia.Description
                      },commandType:CommandType.Text);
              }
          }
          catch (Exception ex)
          {
              XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
          }
          return theRecAffect;
      }
      public List<MultimediaDTO> FindDTOByDapper(string Criteria)
      {
          List<MultimediaDTO> theList = new List<MultimediaDTO>();
          try
          {
              using (IDbConnection conn = new SqlConnection(_ConSTR))
              {
                  // Criteria is appended right after dbo.Multimedia with no space, so it must
                  // begin with one, for example " WHERE CategoryName = N'x'". Favorite becomes one
                  // of two fixed text labels: NULL or 0 gives the first, any other value the
                  // second. Attachment is not selected.
                  string sQuery = "SELECT  MultimediaId, FileName, CategoryName, CASE WHEN isnull(Favorite, 0) = 0 THEN 'نمی باشد' ELSE 'می باشد' END AS Favorite, Description " +
                                  " FROM   dbo.Multimedia" + Criteria;
                  theList = conn.Query<MultimediaDTO>(sQuery, commandType: CommandType.Text).ToList();
              }
          }
          catch (Exception ex)
          {
              XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
          }
          return theList;
      }
        public List<string> FindCategoryDTOByDapper(string Criteria)
      {
          List<string> theList = new List<string>();
          try
          {
              using (IDbConnection conn = new SqlConnection(_ConSTR))
              {
                  // ISNULL turns NULL categories into an empty string, and DISTINCT then merges
                  // them with any stored empty names into one entry. Here Criteria follows a
                  // trailing space.
                  string sQuery = "SELECT DISTINCT ISNULL(CategoryName,'') AS CategoryName " + 
                                  " FROM   dbo.Multimedia "+Criteria;
                  theList = conn.Query<string>(sQuery, commandType: CommandType.Text).ToList();
              }
          }
          catch (Exception ex)
          {
              XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
          }
          return theList;
      }
      public void DeleteByDapper(int multimediaId)
      {
          try
          {
              using (IDbConnection conn = new SqlConnection(_ConSTR))
              {
                  string sQuery = "Delete From Multimedia  where MultimediaId=@MultimediaId";
                  // The caller learns neither whether a row was deleted nor whether an error
                  // occurred; an unknown id simply affects no rows.
                  conn.Execute(sQuery, new { MultimediaId = multimediaId }, commandType: CommandType.Text);
              }
          }
          catch (Exception ex)
          {
              XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
          }
      }
      public void UpdateByDapper(MultimediaDATA My_Multimedia, out int NetWorkCode)
      {
          NetWorkCode = 0;
          MultimediaDATA theMultimediaData = GetByIdByDapper(My_Multimedia.MultimediaId);
          if (theMultimediaData == null)
          {
              NetWorkCode = -1;
              return;
          }
          else
          {
              // Same byte-by-byte timestamp check as in MozoDA.Update: any differing byte returns
              // 1 before writing. A shorter or null caller array throws outside the try block.
              for (int i = 0, loopTo = theMultimediaData.MyTimeStamp.GetLength(0); i < loopTo; i++)
              {
                  string BeSend = My_Multimedia.MyTimeStamp.GetValue(i).ToString();
                  string InBank = theMultimediaData.MyTimeStamp.GetValue(i).ToString();
                  if (BeSend != InBank)
                  {
                      NetWorkCode = 1;
                      return;
                  }
              }
          }

          try
          {
              using (IDbConnection conn = new SqlConnection(_ConSTR))
              {
                  // Only CategoryName, Favorite and Description change; FileName and Attachment
                  // keep their stored values. The anonymous member myTimeStamp is named to match
                  // @myTimeStamp. The timestamp in the WHERE clause catches edits made after the
                  // check above, and zero affected rows gives 1.
                  string sQuery = "update Multimedia  set CategoryName=@CategoryName , Favorite=@Favorite,Description=@Description  where MultimediaId=@MultimediaId and myTimeStamp=@myTimeStamp";
                   int rows = conn.Execute(sQuery,
                     new {
                            MultimediaId = My_Multimedia.MultimediaId,
                            CategoryName = My_Multimedia.CategoryName,
                            Favorite = My_Multimedia.Favorite, 
                            Description = My_Multimedia.Description,
                            myTimeStamp = My_Multimedia.MyTimeStamp},
                      commandType: CommandType.Text);
                   if (rows == 0)
                   {
                       NetWorkCode = 1;
                   }
              }
          }
          catch (Exception ex)
          {
              NetWorkCode = -1;
              XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
          }
      }
      #endregion
  }
}
