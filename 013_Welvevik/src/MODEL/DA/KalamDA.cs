/*
 * Picks a random numbered row from the Kalam table and returns its Kalam and SahebKalam texts
 * joined by " - ". Any failure while reading is shown in an error box and replaced by a fixed
 * built-in text with NUM 1, so the caller receives text in both cases.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class KalamDA
    {
        /// <summary>
        /// Copied once from SplashForm.ConStr when the object is built.
        /// </summary>
        private string _ConSTR;
        public KalamDA()
        {
            _ConSTR = SplashForm.ConStr; 
        }

        public string GetKalam()
        {
            string KalamStr = "";
            // The upper bound of Random.Next is exclusive, so NUM falls between 1 and 2015
            // inclusive.
            int i = new Random().Next(1, 2016);

            MODEL.DATA.KalamDATA TheKalamData = new MODEL.DATA.KalamDATA();

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "select Kalam,SahebKalam from Kalam where NUM=@NUM";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@NUM", i);

                    try
                    {
                        myConnection.Open();

                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            // The result of Read is not checked. When no row has the chosen NUM,
                            // reading a column finds no current row and throws, which sends
                            // control to the catch and then to the fallback text.
                            myReader.Read();
                            int KalamIndex = myReader.GetOrdinal("Kalam");
                            int SahebKalamIndex = myReader.GetOrdinal("SahebKalam");
                            TheKalamData.NUM = i;

                            if (!myReader.IsDBNull(KalamIndex)) TheKalamData.Kalam = myReader.GetString(KalamIndex);
                            if (!myReader.IsDBNull(SahebKalamIndex)) TheKalamData.SahabKalam = myReader.GetString(SahebKalamIndex);
                            KalamStr = TheKalamData.Kalam + " - " + TheKalamData.SahabKalam;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Setting the data object to null signals the check after the using blocks
                        // to substitute the built-in text.
                        TheKalamData = null;
                        KalamStr ="";
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            if (TheKalamData == null)
            {
                TheKalamData = new MODEL.DATA.KalamDATA();
                TheKalamData.NUM = 1;
                TheKalamData.Kalam = "لحظه پیروزی برای من از آن جهت شیرین است که پیران ، زنان و کودکان کشورم را در آرامش و شادان ببینم .";
                TheKalamData.SahabKalam = "نادر شاه افشار";
                KalamStr = TheKalamData.Kalam + " - " + TheKalamData.SahabKalam;
            }
            return KalamStr;
        }

    }
}
