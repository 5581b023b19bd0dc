using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.WinUI.Forms;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Lists.Tests
{
    /// <summary> the parties' screens the main window's items open, each worked with two parties of its own </summary>
    [Collection("screens")]
    public class MainWindowDoorsTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public MainWindowDoorsTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        static void Select(Form f, params string[] codes)
        {
            var view = Get<GridView>(f, "gridView1");
            var rows = Rows(f, "CustomerCode");
            view.ClearSelection();
            foreach (var code in codes) view.SelectRow(rows.IndexOf(code));
        }

        int[] Parties(string a, string b, string set = "IsActive = 1")
        {
            var ids = new[] { db.Customer(a), db.Customer(b) };
            db.Sql("update Customer set " + set + " where CustomerId in (" + ids[0] + ", " + ids[1] + ")");
            return ids;
        }

        [Fact]
        public void EachDoorOpensOnItsParties()
        {
            var ids = Parties("3801", "3802", "IsSaken = 1");
            int sub = db.Number("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'نوشابه', " + db.Number("insert into ProductMainGroup (ProductMainGroupName) values (N'نوشیدنی') select scope_identity()") + ") select scope_identity()");
            db.Sql("insert into PersonelDiscount (ProductSubGroupId, PercentDiscount) values (" + sub + ", 5)");
            db.Sql("insert into FirstDorehEditedArshive (EditedType, CustomerId, OldFirstBedBes, NewFirstBedBes, InsertDate, InsertTime, UserId) select 1, CustomerId, 0, 700, getdate(), '10:00:00', 1 from Customer where CustomerId in (" + ids[0] + ", " + ids[1] + ")");
            foreach (var door in new[] { "SetVasetehForCustomerForm", "SetMasirForCustomerForm", "SakeninTakhsisSharjForm", "FirstDorehEditedArshiveOfCustomerForm" })
            {
                var f = Door<Form>(door);
                Assert.True(new[] { "3801", "3802" }.All(Rows(f, "CustomerCode").Contains), door);
                f.Close();
            }
            var list = Door<Form>("DiscountBySubGroupToPersonelList");
            Assert.Contains("نوشابه", Rows(list, "ProductSubGroupName"));
            list.Close();
        }

        /// <summary> the selected parties, not the third, get the intermediary and its percent, then the route </summary>
        [Fact]
        public void GroupChangesGiveTheSelectedPartiesTheirIntermediaryAndRoute()
        {
            var ids = Parties("3811", "3812");
            int other = db.Customer("3813"), vaseteh = db.Customer("3819");
            db.Sql("update Customer set Vaseteh = 1 where CustomerId = " + vaseteh);
            int masir = db.Number("insert into AndroidMasir (MasirName, IsActive) values (N'مسیر شرق', 1) select scope_identity()");
            db.Answer = DialogResult.Yes;
            var f = Door<Form>("SetVasetehForCustomerForm");
            Select(f, "3811", "3812");
            Get<LookUpEdit>(f, "lookUpEdit_Vaseteh").EditValue = vaseteh;
            Get<CheckEdit>(f, "checkEdit_ChangeVasetehPorsant").Checked = true;
            Get<TextEdit>(f, "textEdit_VasetehPorsant").Text = "12";
            Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
            f.Close();
            f = Door<Form>("SetMasirForCustomerForm");
            Select(f, "3811", "3812");
            Get<LookUpEdit>(f, "lookUpEdit_Masir").EditValue = masir;
            Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
            f.Close();
            db.Answer = DialogResult.OK;
            Assert.Equal(new[] { "3811 " + vaseteh + " 12 " + masir, "3812 " + vaseteh + " 12 " + masir, "3813 0 0 0" }, db.Texts("select CustomerCode + ' ' + cast(isnull(VasetehCode, 0) as varchar) + ' ' + cast(cast(isnull(VasetehPorsant, 0) as int) as varchar) + ' ' + cast(isnull(MasirId, 0) as varchar) from Customer where CustomerId in ("
                + ids[0] + ", " + ids[1] + ", " + other + ") order by CustomerCode"));
        }

        /// <summary> the route goes to the party picked from the filtered rows, not to the row at its place once the filter is cleared </summary>
        [Fact]
        public void RouteGoesToThePartyPickedFromFilteredRows()
        {
            var ids = Parties("3861", "3862");
            int masir = db.Number("insert into AndroidMasir (MasirName, IsActive) values (N'مسیر غرب', 1) select scope_identity()");
            db.Answer = DialogResult.Yes;
            var f = Door<Form>("SetMasirForCustomerForm");
            Rows(f, "CustomerCode");
            Get<GridView>(f, "gridView1").ActiveFilterString = "[CustomerCode] = '3862'";
            Select(f, "3862");
            Get<LookUpEdit>(f, "lookUpEdit_Masir").EditValue = masir;
            Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
            f.Close();
            db.Answer = DialogResult.OK;
            Assert.Equal(new[] { "3861 0", "3862 " + masir }, db.Texts("select CustomerCode + ' ' + cast(isnull(MasirId, 0) as varchar) from Customer where CustomerId in (" + ids[0] + ", " + ids[1] + ") order by CustomerCode"));
        }

        /// <summary> one queued message per selected party, to its mobile, the text and the store's name </summary>
        [Fact]
        public void GroupSmsQueuesAMessageForEachSelectedParty()
        {
            var ids = Parties("3821", "3822", "OfficeMobile = '0912000' + CustomerCode");
            db.Sql("update Setup1 set BooleanValue = 1 where Name = 'SendSMS'; update Setup1 set StringValue = '3000' where Name = 'ShomarehFerestandeh'");
            db.Answer = DialogResult.Yes;
            var f = Door<Form>("SmsToGroupedmyCustomersForm");
            Get<RadioGroup>(f, "radioGroup_CustomerStatus").SelectedIndex = 2;
            Get<RadioGroup>(f, "radioGroup_CustomerType").SelectedIndex = 1;
            Get<RadioGroup>(f, "radioGroup_NahveyeErsal").SelectedIndex = 0;
            Get<SimpleButton>(f, "simpleButton_Search").PerformClick();
            Select(f, "3821", "3822");
            Get<MemoEdit>(f, "memoEdit_SMSBody").Text = "حراج پاییزه";
            Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
            db.Answer = DialogResult.OK;
            Assert.Equal(new[] { "09120003821 حراج پاییزه", "09120003822 حراج پاییزه" }, db.Texts("select Number + ' ' + Message from SMSCenter where CustomerId in (" + ids[0] + ", " + ids[1] + ") order by Number")
                .Select(m => m.Split('\n')[0]));
        }

        /// <summary> the debtors' search with its amount box emptied lists the parties as against 0 </summary>
        [Fact]
        public void GroupSmsDebtorsSearchWithTheAmountEmptiedListsTheParties()
        {
            Parties("3841", "3842", "OfficeMobile = '0912000' + CustomerCode");
            Exception thrown = null;
            System.Threading.ThreadExceptionEventHandler caught = (s, e) => thrown = e.Exception;
            Application.ThreadException += caught;
            try
            {
                var f = Door<Form>("SmsToGroupedmyCustomersForm");
                Get<RadioGroup>(f, "radioGroup_CustomerStatus").SelectedIndex = 2;
                Get<RadioGroup>(f, "radioGroup_CustomerType").SelectedIndex = 0;
                Get<ComboBoxEdit>(f, "comboBoxEdit_Shart").SelectedIndex = 0;
                Get<TextEdit>(f, "textEdit_MablaghBedehkari").EditValue = "";
                Get<SimpleButton>(f, "simpleButton_Search").PerformClick();
                Assert.Contains("3841", Rows(f, "CustomerCode"));
                f.Close();
            }
            finally { Application.ThreadException -= caught; }
            Assert.Null(thrown);
        }

        /// <summary> the card typed (as its reader would) finds its party, whose credit the dialog sets </summary>
        [Fact]
        public void CreditIsSetForThePartyOfTheCard()
        {
            var ids = Parties("3831", "3832");
            db.Sql("insert into CustomerRFID (RFID, CustomerId, IsActive) values ('83831', " + ids[0] + ", 1), ('83832', " + ids[1] + ", 1)");
            var found = new List<string>();
            foreach (var card in new[] { "83831", "83832" })
                Door<SetEtebarOfCustomerByRFID_From>("SetEtebarOfCustomerByRFID_From", f =>
                {
                    Get<TextEdit>(f, "textEdit_RFID").Text = card;
                    f.GetType().GetMethod("textEdit_RFID_KeyDown", Hidden).Invoke(f, new object[] { null, new KeyEventArgs(Keys.Return) });
                    found.Add(Get<TextEdit>(f, "textEdit_FullName").Text);
                    Get<TextEdit>(f, "textEdit_Etebar").EditValue = card == "83831" ? "310000" : "320000";
                    Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
                });
            Assert.Equal(new[] { "علی رضایی", "علی رضایی" }, found);
            Assert.Equal(new[] { "310000", "320000" }, db.Texts("select cast(cast(Etebar as int) as varchar) from Customer where CustomerId in (" + ids[0] + ", " + ids[1] + ") order by CustomerCode"));
        }

        /// <summary> a card with no party, read after a found one, leaves no party to take the credit </summary>
        [Fact]
        public void UnknownCardAfterAFoundOneSetsNoCredit()
        {
            var ids = Parties("3871", "3872");
            db.Sql("insert into CustomerRFID (RFID, CustomerId, IsActive) values ('83871', " + ids[0] + ", 1)");
            string credit = "select cast(cast(isnull(Etebar, 0) as int) as varchar) from Customer where CustomerId = " + ids[0];
            var before = db.Texts(credit);
            Door<SetEtebarOfCustomerByRFID_From>("SetEtebarOfCustomerByRFID_From", f =>
            {
                foreach (var card in new[] { "83871", "83879" })
                {
                    Get<TextEdit>(f, "textEdit_RFID").Text = card;
                    f.GetType().GetMethod("textEdit_RFID_KeyDown", Hidden).Invoke(f, new object[] { null, new KeyEventArgs(Keys.Return) });
                }
                Get<TextEdit>(f, "textEdit_Etebar").EditValue = "330000";
                Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
            });
            Assert.Equal(before, db.Texts(credit));
        }

        /// <summary> two sub-groups' discounts for the staff added through the list's New </summary>
        [Fact]
        public void StaffDiscountsAreKeptPerSubGroup()
        {
            int main = db.Number("insert into ProductMainGroup (ProductMainGroupName) values (N'پوشاک') select scope_identity()");
            var subs = new[] { "پیراهن", "شلوار" }.Select(s => db.Number("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'" + s + "', " + main + ") select scope_identity()")).ToArray();
            var list = Door<Form>("DiscountBySubGroupToPersonelList");
            Rows(list, "ProductSubGroupName");
            foreach (int sub in subs)
                Press<DiscountBySubGroupToPersonelForm>(list, "barButtonItem_New", f =>
                {
                    Get<LookUpEdit>(f, "lookUpEdit_MainGroup").EditValue = main;
                    Get<LookUpEdit>(f, "lookUpEdit_SubGroup").EditValue = sub;
                    Get<TextEdit>(f, "textEdit_DiscountPercent").EditValue = sub == subs[0] ? "15" : "8";
                    Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
                });
            Assert.Contains("شلوار", Rows(list, "ProductSubGroupName"));
            list.Close();
            Assert.Equal(new[] { "15", "8" }, db.Texts("select cast(cast(PercentDiscount as int) as varchar) from PersonelDiscount where ProductSubGroupId in (" + subs[0] + ", " + subs[1] + ") order by ProductSubGroupId"));
        }

        /// <summary> the ticked residents each debited three months' charge, the charge account credited their sum, in one voucher </summary>
        [Fact]
        public void ChargeVoucherDebitsEachTickedResident()
        {
            var ids = Parties("3841", "3842", "IsSaken = 1, Col_Code_Bed = '103', Moien_Code_Bed = '98' + right(CustomerCode, 2), Tafzili_Code_Bed = ''");
            db.Sql("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'ساکن', '1039841', '103', '9841', ''), (N'ساکن', '1039842', '103', '9842', '')");
            // the charge account, kept as the security settings page keeps it
            var settings = new Welvevik.MODEL.DA.SoftwareSettingDA();
            settings.GetIdByName("SarfaslIdForSharj");
            settings.UpdateId("SarfaslIdForSharj", db.Number("select SarfaslId from Sarfasl where SarfaslCode = '903'"));
            db.Sql("if not exists (select * from Sanad where End_Save = 1) insert into Sanad (SanadNumber1, SanadNumber2, SanadDate, Comment, End_Save, SaveFromInvoice, SaveFromAuto, UserId, StatusId, SanadType, SanadTime) values (1, 0, '2000-01-01', N'سند افتتاحیه', 1, 0, 0, 1, 1, 0, '08:00:00')");
            db.Answer = DialogResult.Yes;
            var f = Door<Form>("SakeninTakhsisSharjForm");
            var view = Get<GridView>(f, "gridView1");
            var rows = Rows(f, "CustomerCode");
            foreach (var code in new[] { "3841", "3842" }) view.SetRowCellValue(rows.IndexOf(code), "Selected", true);
            Get<SpinEdit>(f, "spinEdit_FewMonth").EditValue = 3;
            Get<TextEdit>(f, "textEdit_SharjForOneMonth").EditValue = "500000";
            Get<TextEdit>(f, "textEdit_SharheSanad").Text = "شارژ پاییز";
            Dialog<SabtSanadForm>(() => Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick(), s => s.Close());
            db.Answer = DialogResult.OK;
            int sanad = db.Number("select SanadId from SanadDetail where Col_Code = '103' and Moien_Code = '9841'");
            Assert.Equal(new[] { "103 9841 1500000 0", "103 9842 1500000 0", "903  0 3000000" }, db.Texts("select Col_Code + ' ' + Moien_Code + ' ' + cast(cast(Bed as bigint) as varchar) + ' ' + cast(cast(Bes as bigint) as varchar) from SanadDetail where SanadId = "
                + sanad + " order by Bes, Moien_Code"));
        }

        /// <summary> a staff discount refused for want of a sub-group, then its window closed by its close box </summary>
        [Fact]
        public void StaffDiscountRefusedThenClosedByItsCloseBox()
        {
            var list = Door<Form>("DiscountBySubGroupToPersonelList");
            bool keptOpen = false;
            Press<DiscountBySubGroupToPersonelForm>(list, "barButtonItem_New", f =>
            {
                Get<LookUpEdit>(f, "lookUpEdit_SubGroup").EditValue = null;
                Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
            }, f => f.Close(), f =>
            {
                keptOpen = true;
                Get<SimpleButton>(f, "simpleButton_Enseraf").PerformClick();
            });
            list.Close();
            Assert.False(keptOpen, "the close after the refused OK was cancelled");
        }
    }
}
