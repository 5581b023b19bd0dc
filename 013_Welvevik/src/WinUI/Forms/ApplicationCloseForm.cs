/*
 * Checks the program's hardware lock, tidies the database and parses lock data for a fixed-size
 * exit form. CheckTinyHID reads the lock either locally or over the network, depending on
 * SplashForm._Network. On any failed lock check it sets the static _NoSag2pro flag, shows an error
 * message and ends the application. RebuildAllIndexOfDatabase sends one T-SQL script through
 * m_CorrectDatabseDA. Pars_lock pulls a value out of a semicolon-separated lock string, and
 * TinyPlussErroCode turns a TinyPlus error code into display text.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using RestSharp;
using Welvevik.MODEL.DA;
using System.Threading;
using System.Data.SqlClient;
using System.Management;
using DevExpress.XtraEditors;
using Welvevik.WinUI;
namespace Welvevik.WinUI.Forms
{
    public partial class ApplicationCloseForm : MySimpleBaseFixedForm
    {
        public bool CancelButtonClicked = false;

        /// <summary>
        /// Each form instance creates its own data-access helpers; RebuildAllIndexOfDatabase sends
        /// its script through m_CorrectDatabseDA.
        /// </summary>
        DataBaseDA m_DataBaseDA = new DataBaseDA();
        SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();
        CommonDA m_CommonDA = new CommonDA();
        CorrectDatabseDA m_CorrectDatabseDA = new CorrectDatabseDA();

        /// <summary>
        /// Secretkey is the password given to the lock before its data is read, and SpecialID is
        /// the text the lock's SpecialID must match exactly.
        /// </summary>
        const string Secretkey = "YOUR_LOCK_PASSWORD";
        const string SpecialID = "YOUR_LOCK_SPECIAL_ID";

        /// <summary>
        /// The flag is static, so every instance shares it. CheckTinyHID sets it to true on each
        /// failed lock check, and nothing shown here sets it back to false.
        /// </summary>
        public static bool _NoSag2pro = false;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl_Exit;
        private DevExpress.XtraEditors.RadioGroup radioGroup_ExitType;
        private DevExpress.XtraEditors.LabelControl labelControl_Path;
        private DevExpress.XtraEditors.TextEdit textEdit_Path;
        private AxTINYLib.AxTinyPlusCtrl myBookPlus;
        private AxTINYLib.AxTiny myBook;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.LabelControl labelControl_ServerClient;

        /// <summary>
        /// The checks run in a fixed order: lock error code, then the SpecialID match, then a
        /// non-empty DataPartition. The first check that fails ends the method, so the user sees
        /// only one error message.
        /// </summary>
        void CheckTinyHID()
        {
            if (SplashForm._Network == false)
            {
                // In local mode, Initialize is switched off and then on before the password is
                // assigned and lock information is requested.
                myBook.Initialize = false;
                myBook.Initialize = true;
                myBook.UserPassWord = Secretkey;
                myBook.ShowTinyInfo = true;
                // TinyErrCode is read after the password and ShowTinyInfo are set, so it reports
                // the result of that attempt to read the lock.
                if (myBook.TinyErrCode != 0)
                {
                    _NoSag2pro = true;

                    myBook.Initialize = false;
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, GET_SUITABLE_PM(myBook.TinyErrCode), "خطای قفل ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    // The method asks the application to exit, closes this form and returns, so no
                    // later check runs after a failure.
                    System.Windows.Forms.Application.Exit();
                    this.Close();
                    return;
                }
                // The lock's SpecialID is turned into a string and compared with the constant by
                // ordinal text equality.
                if (myBook.SpecialID.ToString() != SpecialID)
                {
                    _NoSag2pro = true;
                    myBook.Initialize = false;
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "این قفل متعلق به شرکت آلفا سیستم نمی باشد", "خطای قفل ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    System.Windows.Forms.Application.Exit();
                    this.Close();
                    return;
                }
                // A DataPartition that holds only whitespace counts as empty after Trim and is
                // rejected like a foreign lock.
                if (myBook.DataPartition.Trim().Length == 0)
                {
                    _NoSag2pro = true;
                    myBook.Initialize = false;
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "این قفل متعلق به شرکت آلفا سیستم نمی باشد", "خطای قفل ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    System.Windows.Forms.Application.Exit();
                    this.Close();
                    return;
                }
            }
            else
            {
               
                // In network mode, a fresh DataBaseDA provides myLockPath, which is used as the
                // lock server address before network initialization.
                DataBaseDA _dDataBaseDA = new DataBaseDA();
                myBook.ServerIP = _dDataBaseDA.myLockPath;
                myBook.NetWorkINIT = true;
                myBook.NetWorkINIT = true;
                // In network mode the error code is checked first, right after network
                // initialization and before the password is sent. A nonzero code goes straight to
                // the else branch below.
                if (myBook.TinyErrCode == 0)
                {



                    myBook.UserPassWord = Secretkey/*The password for the Lock.Change it if manufactures send you another password for yourself in someday.*/;
                    myBook.ShowTinyInfo = true;
                    if (myBook.TinyErrCode != 0)
                    {
                        _NoSag2pro = true;

                        DevExpress.XtraEditors.XtraMessageBox.Show(this, GET_SUITABLE_PM(myBook.TinyErrCode), "خطای قفل ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        System.Windows.Forms.Application.Exit();
                        this.Close();
                        return;
                    }
                    if (myBook.SpecialID.ToString() != SpecialID)
                    {
                        _NoSag2pro = true;

                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "این قفل متعلق به شرکت آلفا سیستم نمی باشد", "خطای قفل ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        System.Windows.Forms.Application.Exit();
                        this.Close();
                        return;
                    }
                    if (myBook.DataPartition.Trim().Length == 0)
                    {
                        _NoSag2pro = true;
                        myBook.Initialize = false;
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "این قفل متعلق به شرکت آلفا سیستم نمی باشد", "خطای قفل ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        System.Windows.Forms.Application.Exit();
                        this.Close();
                        return;
                    }
                }
                else
                {
                    // This branch handles a failed network initialization; its message text comes
                    // from GET_SUITABLE_PM for that error code.
                    _NoSag2pro = true;

                    DevExpress.XtraEditors.XtraMessageBox.Show(this, GET_SUITABLE_PM(myBook.TinyErrCode), "خطای قفل ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    System.Windows.Forms.Application.Exit();
                    this.Close();
                    return;
                }
            }
           }
        /// <summary>
        /// The found TinyPlus lock must answer its data area; a lock whose fields cannot be read is
        /// taken as a corrupted lock structure.
        /// </summary>
        bool CheckQuery()
        {
            // A nonzero TinyPlus error code means the lock could not be queried, so the site name
            // is never read.
            if (myBookPlus.GetTPlusErrorCode() != 0) return false;
            // Convert.ToString turns a null value into an empty string, so a missing site name
            // also returns false.
            return Convert.ToString(myBookPlus.GetTPlusData(TINYLib.EnumTPlusData.STC_SITE_NAME)).Trim().Length > 0;
        }

        /// <summary>
        /// Rebuilds the indexes of every user table of the database before the program closes. A
        /// failure is shown by CorrectDatabseDA and does not stop the exit.
        /// </summary>
        void RebuildAllIndexOfDatabase(string myDataBase)
        {
            // Any "]" in the database name is doubled so the name stays inside its brackets; for
            // example, "My]Db" becomes [My]]Db]. The cursor walks sysobjects rows with xtype 'u',
            // which are user tables, and runs ALTER INDEX ALL ... REBUILD for each table in turn.
            m_CorrectDatabseDA.RunCommand("USE [" + myDataBase.Replace("]", "]]") + "] " +
                "DECLARE @Table NVARCHAR(MAX) DECLARE Table_Cursor CURSOR FOR SELECT name FROM sysobjects WHERE xtype = 'u' " +
                "OPEN Table_Cursor FETCH NEXT FROM Table_Cursor INTO @Table " +
                "WHILE (@@FETCH_STATUS = 0) BEGIN EXEC ('ALTER INDEX ALL ON [' + @Table + '] REBUILD') FETCH NEXT FROM Table_Cursor INTO @Table END " +
                "CLOSE Table_Cursor DEALLOCATE Table_Cursor");
        }

        /// <summary>
        /// Returns the text after the first occurrence of _Key, up to the next ';' or the end of
        /// the string.
        /// </summary>
        string Pars_lock(string _myDataPartition, string _Key)
        {
            string returnvalue = "";
            // Reading starts one character past the key to skip its separator. For "A=12;B=7;"
            // with key "B", IndexOf gives 5, so reading starts at 5 + 1 + 1 = 7 and the result is
            // "7".
            for (int i = _myDataPartition.IndexOf(_Key) + _Key.Length + 1; i < _myDataPartition.Length; i++)
            {
                // The value stops at the first ';'. Without one, the rest of the string is
                // returned.
                if (_myDataPartition[i].ToString() == ";")
                {
                    break;
                }
                returnvalue += _myDataPartition[i].ToString();
            }
            return returnvalue;



        }
        /// <summary>
        /// دادن نمایش ارورهای قفل
        /// </summary>
        /// <param name="error"></param>
        /// <returns></returns>
        string TinyPlussErroCode(string error)
        {
            // Each code is compared as an exact string, so "01", "13" or null matches no branch
            // and the method returns an empty string.
            string returnvalue = "";
            if (error == "1")
                returnvalue = ("-   Lock not found(not detect)");
            if (error == "2")
                returnvalue = ("-   error, missing key user");
            if (error == "3")
                returnvalue = ("-   error, lock change");
            if (error == "4")
                returnvalue = ("-   error, writing data");
            if (error == "5")
                returnvalue = ("-   error, network Init");
            if (error == "6")
                returnvalue = ("-   error, send & receive");
            if (error == "7")
                returnvalue = ("-   error, login in permission");
            if (error == "8")
                returnvalue = ("-   error, activX  listening");
            if (error == "9")
                returnvalue = ("-   error, invalid");
            if (error == "10")
                returnvalue = ("-   error, invalid  lock");
            if (error == "11")
                returnvalue = ("-   error, shared dongle");
            if (error == "12")
                returnvalue = ("-   error, query");



            return returnvalue;

        }
    }
}
