using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SolriVelScale;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.Forms.SolriVelForms;
using Welvevik.WinUI.Forms.UsControl;
using Welvevik.WinUI.List;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Production.Tests
{
    /// <summary> products sent to the scales and a Mahak scale's weight read back </summary>
    [Collection("screens")]
    public class ScaleTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public ScaleTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        /// <summary> this machine's address as the scale screens offer it (the scale dials it on port 5000, the code's) </summary>
        static readonly string Ip = Dns.GetHostEntry(Dns.GetHostName()).AddressList.First(a => a.AddressFamily == AddressFamily.InterNetwork).ToString();

        /// <summary> two weighed scale products, memories 1 and 2 </summary>
        void Products()
        {
            db.Sql("delete from Product where ProductCode in ('10001', '10002')");
            int anbar = db.Number("insert into Anbar (AnbarName) values (N'انبار ترازو') select scope_identity()");
            int main = db.Number("insert into ProductMainGroup (ProductMainGroupName) values (N'لبنیات') select scope_identity()");
            int sub = db.Number("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'ماست', " + main + ") select scope_identity()");
            int uom = db.Number("insert into UOM (UOMName) values (N'کیلو') select scope_identity()");
            foreach (var p in new[] { "'10001', N'نان', 12000, 1, 1", "'10002', N'ماست', 45000, 2, 2" })
                db.Sql("insert into Product (ProductCode, ProductName, SalePrice, PluNo, PLUKey, UOMId, AnbarId, ProductSubGroupId, IsActive, Tarazoee, WeightUnit, SectionOfDibal) values (" + p + ", " + uom + ", " + anbar + ", " + sub + ", 1, 1, 0, 1)");
            db.Sql("delete from SolriVel; insert into SolriVel (ScaleTypeNameIndex, ScaleId, ShopName, ConnectionType, SolriVelIp, NetworkPortNumber, ComPort, ClientNameOfComScale) values (0, 1, N'فروشگاه', 1, N'" + Ip + "', 5000, N'', N'')");
        }

        /// <summary> the window an item of the main window opens (the main window made as after a good start) </summary>
        static Form Menu(string item)
        {
            var before = Application.OpenForms.Cast<Form>().ToList();
            using (var home = new HomePageForm()) Get<BarItem>(home, item).PerformClick();
            return Application.OpenForms.Cast<Form>().Single(f => !before.Contains(f));
        }

        /// <summary>
        /// the product form <paramref name="open"/> shows: every product row selected, its confirm pressed (its dialog, if
        /// any, gets the steps), then <paramref name="sent"/>; closed if it stayed open
        /// </summary>
        static void SendAll<TForm, TDialog>(Action open, Action sent, params Action<TDialog>[] steps) where TForm : Form where TDialog : Form
        {
            Dialog<TForm>(open, form =>
            {
                var view = Get<GridView>(form, "gridView1");
                Wait(() => view.DataRowCount > 0);
                view.SelectAll();
                Dialog(() => Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick(), steps);
                sent?.Invoke();
                if (form.Visible) form.Close();
            });
        }

        /// <summary> the product form of a scale list (opened by the main window's item) sent through the list's toolbar item </summary>
        static void SendAll<TForm, TDialog>(string menuItem, string listItem, Action sent, params Action<TDialog>[] steps) where TForm : Form where TDialog : Form
        {
            var list = Menu(menuItem);
            SendAll<TForm, TDialog>(Get<BarButtonItem>(list, listItem).PerformClick, sent, steps);
            list.Close();
        }

        /// <summary> a scale choice: every scale it lists (once loaded) taken </summary>
        static void Pick(Form select)
        {
            var view = Get<GridView>(select, "gridView1");
            Wait(() => view.DataRowCount > 0);
            view.SelectAll();
            Get<SimpleButton>(select, "simpleButton_Taeed").PerformClick();
            if (Get<bool>(select, "_Error"))   // refused: cancelled, so the test fails instead of waiting
                Get<SimpleButton>(select, "simpleButton_Enseraf").PerformClick();
        }

        static void Wait(Func<bool> done)
        {
            var until = DateTime.Now.AddSeconds(15);
            while (!done() && DateTime.Now < until) Application.DoEvents();
        }

        static DataTable DibaService(string sql)
        {
            using (var con = new SqlConnection(global::Welvevik.Tests.Database.Server + "Initial Catalog=DibaService;"))
            using (var da = new SqlDataAdapter(sql, con)) { var t = new DataTable(); da.Fill(t); return t; }
        }

        [Fact]
        public void MahakScaleKeepsTwoProductsAndItsWeightIsReadBack()
        {
            Products();
            var list = Open(new SolriVelList(false));
            using (var scale = new ScaleStandIn { Weight = 1250 })
            {
                string weight = null, capacity = null;
                Dialog<SolriVelMainWindowForm>(() => Get<BarButtonItem>(list, "barButtonItem_SolriVelCommands").PerformClick(), window =>
                {
                    Get<ComboBoxEdit>(window, "comboBoxEdit_SystemIp").SelectedIndex = 0;
                    Get<SimpleButton>(window, "simpleButton_ConnectToScale").PerformClick();
                    scale.Connect(Ip, 5000);
                    Wait(() => Get<DropDownButton>(window, "dropDownButton_Receive_MemoryGood").Enabled);
                    Dialog<Win_MemoryGood>(() => Get<BarButtonItem>(window, "barButtonItem_Set_MemoryGood").PerformClick(), memory =>
                    {
                        foreach (var p in new[] { new[] { "1", "نان", "12000" }, new[] { "2", "ماست", "45000" } })
                        {
                            Get<TextEdit>(memory, "textEdit_MemoryNumber").EditValue = p[0];
                            Get<TextEdit>(memory, "textEdit_GoodName").EditValue = p[1];
                            Get<TextEdit>(memory, "textEdit_GoodPrice").EditValue = p[2];
                            Get<SimpleButton>(memory, "simpleButton_SetScaleData").PerformClick();
                        }
                        memory.Close();
                    });
                    var answer = Get<TextEdit>(window, "textEdit_InstructionInfoScaleCommandResponse");
                    Get<BarButtonItem>(window, "barButtonItem_Receive_Weight").PerformClick();
                    weight = Convert.ToString(answer.EditValue);
                    Get<BarButtonItem>(window, "barButtonItem_Receive_CapacityWeight").PerformClick();
                    capacity = Convert.ToString(answer.EditValue);
                    window.Close();
                });
                list.Close();
                Assert.Equal("نان", scale.Names[1]);
                Assert.Equal("ماست", scale.Names[2]);
                Assert.Equal(12000, scale.Prices[1]);
                Assert.Equal(45000, scale.Prices[2]);
                Assert.EndsWith(": 1.250 کیلوگرم", weight);
                Assert.EndsWith(": 30 کیلوگرم", capacity);
            }
        }

        [Fact]
        public void MahakProductFormSendsTheSelectedProducts()
        {
            Products();
            Action<SelectSolriVelForm> pick = select =>
            {
                Get<ComboBoxEdit>(select, "comboBoxEdit_SystemIp").SelectedIndex = 0;
                Get<SimpleButton>(select, "simpleButton_Taeed").PerformClick();
            };
            using (var scale = new ScaleStandIn())
            {
                SendAll<ProductUpdateForSolriVelForm, SelectSolriVelForm>("barButtonItem_SolriVel", "barButtonItem_ProductUpdateForSolriVel", () =>
                {
                    scale.Connect(Ip, 5000);
                    Wait(() => scale.Names.Count == 2);
                }, pick);
                Assert.Equal("نان", scale.Names[1]);
                Assert.Equal(45000, scale.Prices[2]);
            }
            // a second OK in the same form, before any scale answered the first, sends only its own products
            using (var scale = new ScaleStandIn())
            {
                var list = Menu("barButtonItem_SolriVel");
                string second = null;
                Dialog<ProductUpdateForSolriVelForm>(Get<BarButtonItem>(list, "barButtonItem_ProductUpdateForSolriVel").PerformClick, form =>
                {
                    var view = Get<GridView>(form, "gridView1");
                    Wait(() => view.DataRowCount > 1);
                    foreach (int row in new[] { 0, 1 })
                    {
                        view.ClearSelection();
                        view.SelectRow(row);
                        Dialog(() => Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick(), pick);
                    }
                    second = Convert.ToString(view.GetRowCellValue(1, "ProductName"));
                    scale.Connect(Ip, 5000);
                    Wait(() => scale.Names.ContainsValue(second));
                    if (form.Visible) form.Close();
                });
                list.Close();
                Assert.Equal(new[] { second }, scale.Names.Values);
            }
        }

        [Fact]
        public void RadinProductFormWritesThePluFile()
        {
            Products();
            db.Sql("delete from RadinScale; insert into RadinScale (RadinScaleIp, RadinScalePort, Workstation_number, Model) values (N'192.0.2.50', 5002, 1, 0)");
            // the form's c:\ArvinData\plu.txt: Mono (MONO_IOMAP) writes it as c:/ArvinData/plu.txt in the working folder
            // but neither finds nor deletes it there, so the folder is made and an earlier file removed here
            Directory.CreateDirectory("c:/ArvinData");
            File.Delete("c:/ArvinData/plu.txt");
            SendAll<ProductUpdateForRadinForm, SelectRadinScaleForm>("RadinScale", "barButtonItem_ProductUpdateForRadin", null, Pick);
            Assert.Equal(new[] { "[IP]", "192.0.2.50", "[DATA]", "1,1,نان,,12000.000000,0,0,0,0,TRUE,W", "2,2,ماست,,45000.000000,0,0,0,0,TRUE,W", "[END]" },
                File.ReadAllLines("c:/ArvinData/plu.txt"));
        }

        [Fact]
        public void DibalProductFormWritesTheDibaServiceItems()
        {
            Products();
            // the service's database on this machine's stand-in instance: the scale settings page reads the setting
            // naming the instance (made empty when missing) and saves it
            var settings = new SoftwareSettingDA();
            settings.GetStringByName("DIBALSQLinstance");
            settings.UpdateString("DIBALSQLinstance", "SERVERWELVEVIK");
            settings.UpdateBool("UseDibaService", true);   // the main window's Dibal item opens the list only with the service on
            global::Welvevik.Tests.Database.Run(global::Welvevik.Tests.Database.Server + "Initial Catalog=DibaService;",
                "delete from DibalItem; delete from DibalItemScale; delete from DibalScale; insert into DibalScale (MasterAddress, IpAddress, Model, Active, ScaleGroup) values (N'1', N'192.0.2.60', 0, 1, 3)");
            SendAll<ProductUpdateForDibalByDibaServiceForm, SelectDibalScaleForm>("DibalScale", "barButtonItem_ProductUpdateForDibal", null, Pick);
            var items = DibaService("select i.ItemCode, i.[Desc], i.Price, s.ScaleGroup, s.[Function] from DibalItem i join DibalItemScale s on s.ItemID = i.ID order by i.ItemCode");
            Assert.Equal(new[] { "10001 نان 12000 3 0", "10002 ماست 45000 3 1" },
                items.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + Convert.ToDecimal(r[2]).ToString("0") + " " + r[3] + " " + r[4]));
        }

        [Fact]
        public void LsgProductFormWritesItsItems()
        {
            Products();
            db.Sql("delete from SADR_Item");
            // the scale settings page's LSG group, usable with scale barcodes read on this PC
            new MyPcDefaultDA().UpdateBool(Dns.GetHostName().Trim().ToLower(), "UseBarcodeReader", true);
            var settings = Menu("SoftwareSetting");
            var tree = Get<TreeView>(settings, "treeView1");
            tree.SelectedNode = tree.Nodes["Scale"];
            var page = Get<Scale_USControl>(settings, "ScaleUSControl");
            Get<CheckEdit>(page, "checkEdit_UseDijiBarcode").Checked = true;
            SendAll<ProductUpdateForLSGForm, Form>(Get<SimpleButton>(page, "simpleButton_ProductUpdateForLSG").PerformClick, null);
            settings.Close();
            var items = new SADR_ItemDA();
            Assert.Equal("نان", items.GetByPluNo(1).PluName);
            Assert.Equal(45000, items.GetByPluNo(2).UnitPrice);
        }
    }
}
