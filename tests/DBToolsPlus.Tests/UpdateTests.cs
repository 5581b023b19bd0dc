using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DBToolsPlus.WinUI.Forms;
using DevExpress.XtraEditors;
using Welvevik.Tests;
using Xunit;

namespace DBToolsPlus.Tests
{
    /// <summary>
    /// The window's update jobs, pressed as the user presses them: one database, then all; both run
    /// GhabzItemDA.UpdateSubTotalPriceCol, which sets each GhabzItem's SubTotalPrice to its TotalPrice.
    /// </summary>
    public class UpdateTests
    {
        [Fact]
        public void UpdateOne_ThenUpdateAll()
        {
            List<string> messages = new List<string>();
            XtraMessageBox.Answer = (text, caption, buttons) => { messages.Add(text); return DialogResult.Yes; };
            CompanyDatabase.Exec("master", "IF OBJECT_ID('dbo.Alias_Welvevik', 'U') IS NULL CREATE TABLE dbo.Alias_Welvevik (DatabaseName varchar(50) NOT NULL, DatabaseDesc nvarchar(50) NULL, DatabasePath varchar(200) NULL)");
            using (CompanyDatabase one = new CompanyDatabase("welvevikdt3"))
            using (CompanyDatabase two = new CompanyDatabase("welvevikdt4"))
            {
                string item = "INSERT INTO GhabzItem (TotalPrice, SubTotalPrice) VALUES (250, 0)";
                CompanyDatabase.Exec(one.Name, item);
                CompanyDatabase.Exec(two.Name, item);
                string sum = "SELECT SUM(SubTotalPrice) FROM GhabzItem";

                // update one: the database picked in the list, the all-databases option cleared
                Press(one.Name, false, messages);
                Assert.Equal(250m, Convert.ToDecimal(one.Scalar(sum)));
                Assert.Equal(0m, Convert.ToDecimal(two.Scalar(sum)));

                // update all: every database of the list (kept to the test's two)
                CompanyDatabase.Exec(one.Name, item);
                Press(one.Name, true, messages, two.Name);
                Assert.Equal(500m, Convert.ToDecimal(one.Scalar(sum)));
                Assert.Equal(250m, Convert.ToDecimal(two.Scalar(sum)));
            }
        }

        [Fact]
        public void UpdateOne_OrderWithoutItemQuantityOrPrice()
        {
            List<string> messages = new List<string>();
            XtraMessageBox.Answer = (text, caption, buttons) => { messages.Add(text); return DialogResult.Yes; };
            CompanyDatabase.Exec("master", "IF OBJECT_ID('dbo.Alias_Welvevik', 'U') IS NULL CREATE TABLE dbo.Alias_Welvevik (DatabaseName varchar(50) NOT NULL, DatabaseDesc nvarchar(50) NULL, DatabasePath varchar(200) NULL)");
            using (CompanyDatabase one = new CompanyDatabase("welvevikdt5"))
            {
                // order 1 of two items; order 2's item has no quantity and no price (NULL): it keeps its totals
                CompanyDatabase.Exec(one.Name, "INSERT INTO ProductOrder (OrderNumber, TotalPrice, TotalProduct) VALUES (1, 0, 0)");
                CompanyDatabase.Exec(one.Name, "INSERT INTO ProductOrder (OrderNumber, TotalPrice, TotalProduct) VALUES (2, 0, 0)");
                CompanyDatabase.Exec(one.Name, "INSERT INTO ProductOrderItem (ProductOrderId, Few, TotalPrice) SELECT ProductOrderId, 2, 300 FROM ProductOrder WHERE OrderNumber = 1");
                CompanyDatabase.Exec(one.Name, "INSERT INTO ProductOrderItem (ProductOrderId, Few, TotalPrice) SELECT ProductOrderId, 3, 700 FROM ProductOrder WHERE OrderNumber = 1");
                CompanyDatabase.Exec(one.Name, "INSERT INTO ProductOrderItem (ProductOrderId, Few, TotalPrice) SELECT ProductOrderId, NULL, NULL FROM ProductOrder WHERE OrderNumber = 2");

                Press(one.Name, false, messages);
                Assert.Equal(1000m, Convert.ToDecimal(one.Scalar("SELECT TotalPrice FROM ProductOrder WHERE OrderNumber = 1")));
                Assert.Equal(5m, Convert.ToDecimal(one.Scalar("SELECT TotalProduct FROM ProductOrder WHERE OrderNumber = 1")));
                Assert.Equal(0m, Convert.ToDecimal(one.Scalar("SELECT TotalPrice FROM ProductOrder WHERE OrderNumber = 2")));
            }
        }

        static void Press(string db, bool all, List<string> messages, params string[] others)
        {
            messages.Clear();
            HomepageForm form = new HomepageForm();
            ComboBoxEdit list = Get<ComboBoxEdit>(form, "comboBoxEdit_WelvevikDatabeses");
            Assert.Contains(db, list.Properties.Items);
            // the list holds every welvevik* database on the server: only the test's ones are kept
            list.Properties.Items.Clear();
            list.Properties.Items.Add(db);
            foreach (string o in others) list.Properties.Items.Add(o);
            list.SelectedIndex = 0;
            Get<CheckEdit>(form, "checkEdit_AllDB").Checked = all;
            form.Show();
            Get<SimpleButton>(form, "simpleButton_UpdateDB").PerformClick();
            Assert.True(Get<GroupControl>(form, "groupControl_Timer").Visible);
            DateTime until = DateTime.Now.AddMinutes(2);
            while (!form.IsDisposed && DateTime.Now < until) Application.DoEvents();
            Assert.True(form.IsDisposed);
            Assert.Equal("عملیات با موفقیت انجام شد", messages[messages.Count - 1]);
        }

        static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }
    }
}
