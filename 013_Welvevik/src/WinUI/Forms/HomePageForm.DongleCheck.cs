/*
 * Checks a hardware lock (dongle) through the AxTINYLib control before the home page runs. It uses
 * either a locally attached dongle or, when SplashForm._Network is set, one reached through the
 * lock path held by m_DatabaseDA. CheckTinyHID opens the dongle, tests its error code and
 * SpecialID, reads its data partition, rewrites a bare seven-character partition into key=value
 * form, and splits it with Pars_lock into the TAG_* fields. The serial tag must equal
 * SplashForm._Serial; on a match it is kept in mySerial and mydata and, unless
 * SplashForm._ShowShobeSelect is set, stored encrypted in the software settings. GET_SUITABLE_PM
 * and TinyPlussErroCode turn lock error codes into message text.
 */
using AxTINYLib;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Welvevik.MODEL.DA;
using NewDLL;
using System;
using System.IO.Compression;
using System.Management;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Windows.Forms;
namespace Welvevik.WinUI.Forms
{
    public partial class HomePageForm : RibbonForm
    {
        /// <summary>
        /// Static, so one value is shared by every HomePageForm instance and can be set from
        /// outside the form.
        /// </summary>
        public static NewDLL.NewSolriVel _solriVel { get; set; }
        /// <summary>
        /// Returns _Error, where true means the lock was refused. Every failure path sets it to
        /// true, shows a message box and returns at once. When all checks pass, _Error is returned
        /// as it already stood, without being assigned here. The local and network branches then
        /// run the same sequence of checks.
        /// </summary>
        bool CheckTinyHID()
        {
            if (!SplashForm._Network)
            {
                // Initialize is switched off and then on before the password and ShowTinyInfo are
                // set, and TinyErrCode is read only after those sets.
                myBook.Initialize = false;
                myBook.Initialize = true;
                myBook.UserPassWord = "TINY_USER_PASSWORD";
                myBook.ShowTinyInfo = true;
                if (myBook.TinyErrCode != 0)
                {
                    _Error = true;
                    myBook.Initialize = false;
                    XtraMessageBox.Show(GET_SUITABLE_PM(myBook.TinyErrCode), "خطای قفل ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return _Error;
                }

                // A dongle whose SpecialID is not "Garmelin" is rejected before its data partition
                // is read.
                if (myBook.SpecialID != "Garmelin")
                {
                    _Error = true;
                    myBook.Initialize = false;
                    XtraMessageBox.Show(this, "این قفل متعلق به شرکت نمونه نمی باشد", "خطای قفل ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return _Error;
                }

                // An empty or whitespace-only partition is refused with the same message as a
                // wrong SpecialID, and the local session is switched off.
                string myDataPartition = myBook.DataPartition;
                if (myDataPartition.Trim().Length == 0)
                {
                    _Error = true;
                    myBook.Initialize = false;
                    XtraMessageBox.Show(this, "این قفل متعلق به شرکت نمونه نمی باشد", "خطای قفل ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return _Error;
                }

                // A partition starting with "invalid" in any letter case counts as a read failure,
                // and the raw partition text is also shown in a second message box.
                if (myDataPartition.ToLower().StartsWith("invalid"))
                {
                    _Error = true;
                    myBookPlus.DisconnectFromTPlus();
                    XtraMessageBox.Show(this, "خطا در خواندن اطلاعات قفل", "خطای قفل ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    XtraMessageBox.Show(myDataPartition);
                    return _Error;
                }

                // Handles a partition of exactly seven characters without "code". For example,
                // "1234561" gives serial "123456" and active "1". It is written back to the dongle
                // as "code=<software code>;serial=123456;active=1;admin=0;kit=;", so later reads
                // already find the key=value form.
                if (myDataPartition.IndexOf("code") < 0 && myDataPartition.Length == 7)
                {
                    string _serial = myBook.DataPartition.Substring(0, 6);
                    string _active = myBook.DataPartition.Substring(6, 1);

                    myBook.DataPartition = "code=" + SplashForm._MySofwareCode + ";serial=" + _serial + ";active=" + _active + ";admin=0;kit=;";

                    // Reread from the dongle so that the tags below are parsed from what was
                    // actually stored.
                    myDataPartition = myBook.DataPartition;
                }
                // Each tag is the text after the first "key=" up to the next semicolon. With the
                // partition above, TAG_SERIAL is "123456", TAG_ACTIVE is "1", TAG_ADMIN is "0" and
                // TAG_KIT is empty.
                TAG_CODE = Pars_lock(myDataPartition, "code");
                TAG_SERIAL = Pars_lock(myDataPartition, "serial");
                TAG_ACTIVE = Pars_lock(myDataPartition, "active");
                TAG_ADMIN = Pars_lock(myDataPartition, "admin");
                TAG_KIT = Pars_lock(myDataPartition, "kit");

                // Only the exact value "0" blocks; any other active value, including an empty one,
                // lets the check continue.
                if (TAG_ACTIVE == "0")
                {
                    _Error = true;
                    XtraMessageBox.Show(this, "خطای اعتبار \n\nلطفا برای رفع خطا با پشتیبانی شرکت تماس بگیرید", "خطای قفل ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return _Error;
                }

                // The dongle serial must match the serial held by SplashForm. Any other dongle is
                // refused even when all earlier checks passed.
                if (TAG_SERIAL == SplashForm._Serial)
                {
                    mySerial = TAG_SERIAL;
                    mydata = myBook.DataPartition;
                    if (!SplashForm._ShowShobeSelect)
                    {
                        m_SoftwareSettingDA.GetStringByName("WelvevikSerial");
                        // The serial is stored encrypted under the "WelvevikSerial" setting, and
                        // this is skipped when SplashForm._ShowShobeSelect is true.
                        m_SoftwareSettingDA.UpdateString("WelvevikSerial", EncryptionDA.Encrypt(TAG_SERIAL, "SERIAL_ENCRYPTION_KEY"));
                    }
                }
                else
                {
                    _Error = true;
                    XtraMessageBox.Show(this, "قفل تغییر کرده است ", "خطای قفل", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    myBook.Initialize = false;
                    return _Error;
                }
            }
            else
            {
                // In network mode the lock server address comes from m_DatabaseDA.myLockPath, and
                // the network session is started by setting NetWorkINIT. TinyErrCode is then
                // tested before anything else is read.
                myBook.ServerIP = m_DatabaseDA.myLockPath;
                myBook.NetWorkINIT = true;
                myBook.NetWorkINIT = true;

                if (myBook.TinyErrCode == 0)
                {
                    // From here the checks mirror the local branch. Some failure paths here do not
                    // switch Initialize off, unlike their local counterparts.
                    myBook.UserPassWord = "TINY_USER_PASSWORD";
                    myBook.ShowTinyInfo = true;

                    if (myBook.TinyErrCode != 0)
                    {
                        _Error = true;
                        XtraMessageBox.Show(GET_SUITABLE_PM(myBook.TinyErrCode), "خطای قفل ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return _Error;
                    }

                    if (myBook.SpecialID != "Garmelin")
                    {
                        _Error = true;
                        XtraMessageBox.Show(this, "این قفل متعلق به شرکت نمونه نمی باشد", "خطای قفل ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return _Error;
                    }

                    string myDataPartition = myBook.DataPartition;



                    if (myDataPartition.Trim().Length == 0)
                    {
                        _Error = true;
                        myBook.Initialize = false;
                        XtraMessageBox.Show(this, "این قفل متعلق به شرکت نمونه نمی باشد", "خطای قفل ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return _Error;
                    }

                    if (myDataPartition.ToLower().StartsWith("invalid"))
                    {
                        _Error = true;
                        myBookPlus.DisconnectFromTPlus();
                        XtraMessageBox.Show(this, "خطا در خواندن اطلاعات قفل", "خطای قفل ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        XtraMessageBox.Show(myDataPartition);
                        return _Error;
                    }

                    if (myDataPartition.IndexOf("code") < 0 && myDataPartition.Length == 7)
                    {
                        string _serial = myBook.DataPartition.Substring(0, 6);
                        string _active = myBook.DataPartition.Substring(6, 1);

                        myBook.DataPartition = "code=" + SplashForm._MySofwareCode + ";serial=" + _serial + ";active=" + _active + ";admin=0;kit=;";
                        myDataPartition = myBook.DataPartition;
                    }
                    TAG_CODE = Pars_lock(myDataPartition, "code");
                    TAG_SERIAL = Pars_lock(myDataPartition, "serial");
                    TAG_ACTIVE = Pars_lock(myDataPartition, "active");
                    TAG_ADMIN = Pars_lock(myDataPartition, "admin");
                    TAG_KIT = Pars_lock(myDataPartition, "kit");

                    if (TAG_ACTIVE == "0")
                    {
                        _Error = true;
                        XtraMessageBox.Show(this, "خطای اعتبار \n\nلطفا برای رفع خطا با پشتیبانی شرکت تماس بگیرید", "خطای قفل ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return _Error;
                    }

                    if (TAG_SERIAL == SplashForm._Serial)
                    {
                        mySerial = TAG_SERIAL;
                        mydata = myBook.DataPartition;
                        if (!(SplashForm._ShowShobeSelect))
                        {
                            m_SoftwareSettingDA.GetStringByName("WelvevikSerial");
                            m_SoftwareSettingDA.UpdateString("WelvevikSerial", EncryptionDA.Encrypt(TAG_SERIAL, "SERIAL_ENCRYPTION_KEY"));
                        }
                    }
                    else
                    {
                        _Error = true;
                        XtraMessageBox.Show(this, "قفل تغییر کرده است", "خطای قفل", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return _Error;
                    }
                }
                else
                {
                    // Reached when starting the network session left a nonzero TinyErrCode; the
                    // code is shown as text through GET_SUITABLE_PM.
                    _Error = true;
                    XtraMessageBox.Show(GET_SUITABLE_PM(myBook.TinyErrCode), "خطای قفل ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return _Error;
                }
            }
            return _Error;
        }

        /// <summary>
        /// Scans from just past the first occurrence of the key and its one separator character,
        /// copying characters until a semicolon or the end of the string. For example, key "active"
        /// in "serial=123456;active=1;admin=0" yields "1", and a key whose value is followed
        /// directly by ";" yields an empty string. The search is case-sensitive and matches the
        /// first occurrence, even inside another key.
        /// </summary>
        private string Pars_lock(string _myDataPartition, string _Key)
        {
            string _Ret = "";
            for (int i = _myDataPartition.IndexOf(_Key) + _Key.Length + 1; i < _myDataPartition.Length; i++)
            {
                if (_myDataPartition[i].ToString() == ";") break;
                _Ret += _myDataPartition[i].ToString();
            }
            return _Ret;
        }
        /// <summary>
        /// Maps the numeric TinyErrCode to display text. Codes 0 to 10 get an English label, with
        /// extra Persian guidance text for codes 1 and 7. Any other value, negative or above 10,
        /// gives "Unknown  Error".
        /// </summary>
        string GET_SUITABLE_PM(int iErrorNbr)
        {
            string sErrorMsg = "";
            switch (iErrorNbr)
            {
                case 0:
                    sErrorMsg = "0- ErrorNone";
                    break;
                case 1:
                    sErrorMsg = "1- LockNotFound \nقفل سخت افزاری به سیستم متصل نمی باشد \nدرایور قفل چک شود و در صورت نصب نبودن ، آنرا نصب کنید  \nنسخه اکتیوایکس قدیمی است ";
                    break;
                case 2:
                    sErrorMsg = "2- ErrorMissingKeyUser";
                    break;
                case 3:
                    sErrorMsg = "3- LockChange";
                    break;
                case 4:
                    sErrorMsg = "4- ErrorWriting";
                    break;
                case 5:
                    sErrorMsg = "5- ErrorNetworkInit";
                    break;
                case 6:
                    sErrorMsg = "6- ErrorSendRecieve";
                    break;
                case 7:
                    sErrorMsg = "7- ErrorLoginPermission\nتعداد کاربر تحت شبکه بیشتر از حد مجاز است یا قفل تحت شبکه نمی باشد";
                    break;
                case 8:
                    sErrorMsg = "8- ErrorActiveXListening";
                    break;
                case 9:
                    sErrorMsg = "9- ErrorInvalidData";
                    break;
                case 10:
                    sErrorMsg = "10- ErrorInvalidLock";
                    break;
                default:
                    sErrorMsg = "Unknown  Error";
                    break;
            }
            return sErrorMsg;
        }
        /// <summary>
        /// Maps an error code given as a string, "1" to "12", to an English description. Codes 11
        /// and 12 have text here but no case in GET_SUITABLE_PM. Any other string, including "0",
        /// null or one with spaces, returns an empty string.
        /// </summary>
        string TinyPlussErroCode(string error)
        {
            string _ShowMsg = "";
            if (error == "1")
                _ShowMsg = "-   Lock not found(not detect)";
            if (error == "2")
                _ShowMsg = "-   error, missing key user";
            if (error == "3")
                _ShowMsg = "-   error, lock change";
            if (error == "4")
                _ShowMsg = "-   error, writing data";
            if (error == "5")
                _ShowMsg = "-   error, network Init";
            if (error == "6")
                _ShowMsg = "-   error, send & receive";
            if (error == "7")
                _ShowMsg = "-   error, login in permission";
            if (error == "8")
                _ShowMsg = "-   error, activX  listening";
            if (error == "9")
                _ShowMsg = "-   error, invalid";
            if (error == "10")
                _ShowMsg = "-   error, invalid  lock";
            if (error == "11")
                _ShowMsg = "-   error, shared dongle";
            if (error == "12")
                _ShowMsg = "-   error, query";

            return _ShowMsg;
        }
    }
}
