/*
 * Lets the user enter or edit one name, held in a data object that callers read back after the
 * form closes. The parameterless constructor starts a new object, and the other takes the caller's
 * object and fills in the box. The confirm click copies the text and flags an empty name, and
 * FormClosing uses that flag to keep the form open.
 */
using System;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    public partial class RoomPazireshTypeForm : MySimpleBaseFixedForm
    {
        public RoomPazireshTypeDATA myRoomPazireshType_Data;
        /// <summary>
        /// Set only by a failed confirm check and read by the next FormClosing.
        /// </summary>
        bool _Error;
        public RoomPazireshTypeForm()
        {
            InitializeComponent();
            Text = "معرفی نام نوع پذیرش";
            myRoomPazireshType_Data = new RoomPazireshTypeDATA();
        }

        public RoomPazireshTypeForm(RoomPazireshTypeDATA myData)
        {
            
            InitializeComponent();
            Text = "اصلاح نام نوع پذیرش";
            myRoomPazireshType_Data = myData;
            textEdit_RoomPazireshTypeName.Text = myRoomPazireshType_Data.RoomPazireshTypeName;
        }

        private void RoomPazireshTypeForm_Load(object sender, EventArgs e)
        {
            textEdit_RoomPazireshTypeName.Select();
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;

            if (textEdit_RoomPazireshTypeName.Text.Trim() == "")
            {
                _Error = true;

                dxErrorProvider1.SetError(textEdit_RoomPazireshTypeName, "لطفا نام نوع پذیرش را وارد کنید ");
            }

            // Copied untrimmed, and copied even when the check above has flagged the name as
            // empty.
            myRoomPazireshType_Data.RoomPazireshTypeName = textEdit_RoomPazireshTypeName.Text;
        }

        private void RoomPazireshTypeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
            // Reset so that a later close, after the user fixes the name, is not blocked by an old
            // failure.
            _Error = false;
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Clearing the flag here lets a close that follows the cancel click go through.
            _Error = false;
        }
    }
}
