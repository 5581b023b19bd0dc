using System;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Adds or edits one hotel room (a Room row, keyed by its number) from RoomList, and saves it itself through
    /// RoomDA; the list reloads its grid afterwards. The number and the account its rent is credited to are
    /// required, a number in use is refused; an edited room keeps its number.
    /// </summary>
    public class RoomForm : MySmallEditForm
    {
        private readonly RoomDA m_RoomDA = new RoomDA();
        private readonly RoomDATA Room_Data;
        private readonly TextEdit textEdit_RoomNumber = new TextEdit();
        private readonly SpinEdit spinEdit_RoomPriceInOneDay = new SpinEdit();
        private readonly SpinEdit spinEdit_FewTakht = new SpinEdit();
        private readonly LookUpEdit lookUpEdit_SarfaslForRent = new LookUpEdit();
        private readonly TextEdit textEdit_Description = new TextEdit();

        public RoomForm()
            : this(new RoomDATA())
        {
            NewMode = true;
            Text = "معرفی اتاق جدید";
            textEdit_RoomNumber.Enabled = true;
        }

        public RoomForm(RoomDATA roomData)
        {
            Room_Data = roomData;
            Text = "اصلاح مشخصات اتاق";
            LayOut(("شماره اتاق", textEdit_RoomNumber), ("نرخ یک شبانه روز", spinEdit_RoomPriceInOneDay), ("تعداد تخت", spinEdit_FewTakht),
                ("حساب درآمد اجاره", lookUpEdit_SarfaslForRent), ("توضیحات", textEdit_Description));
            lookUpEdit_SarfaslForRent.Properties.DataSource = new SarfaslDA().FindSarfaslNameWithCodeByDapper(" WHERE Moien_Code <> '' ORDER BY SarfaslCode");
            lookUpEdit_SarfaslForRent.Properties.DisplayMember = "SarfaslNameWithCode";
            lookUpEdit_SarfaslForRent.Properties.ValueMember = "SarfaslId";
            textEdit_RoomNumber.Enabled = false;
            textEdit_RoomNumber.Text = roomData.RoomNumber ?? "";
            spinEdit_RoomPriceInOneDay.Value = roomData.RoomPriceInOneDay;
            spinEdit_FewTakht.Value = roomData.FewTakht;
            if (roomData.SarfaslIdForRent > 0)
                lookUpEdit_SarfaslForRent.EditValue = roomData.SarfaslIdForRent;
            textEdit_Description.Text = roomData.Description ?? "";
        }

        protected override bool Save()
        {
            if (textEdit_RoomNumber.Text.Trim() == "")
                return Refuse("شماره اتاق را وارد نمایید");
            if (lookUpEdit_SarfaslForRent.EditValue == null)
                return Refuse("حساب درآمد اجاره اتاق را مشخص نمایید");
            if (NewMode && m_RoomDA.GetByRoomNumber(textEdit_RoomNumber.Text.Trim()) != null)
                return Refuse("شماره اتاق تکراری است");

            Room_Data.RoomNumber = textEdit_RoomNumber.Text.Trim();
            Room_Data.SarfaslIdForRent = Convert.ToInt32(lookUpEdit_SarfaslForRent.EditValue);
            Room_Data.RoomPriceInOneDay = spinEdit_RoomPriceInOneDay.Value;
            Room_Data.FewTakht = Convert.ToInt32(spinEdit_FewTakht.Value);
            Room_Data.Description = textEdit_Description.Text.Trim();
            if (NewMode)
            {
                m_RoomDA.Insert(Room_Data);
            }
            else
            {
                m_RoomDA.Update(Room_Data, out int networkCode);
                SayIfChanged(networkCode, "اتاق");
            }
            return true;
        }
    }
}
