using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.TreeMap;
using DevExpress.Utils.Serializing;
using DevExpress.XtraTreeMap;
using Xunit;

namespace Fragments.Tests
{
    public class TreeMapTests
    {
        class Sale
        {
            public string Region { get; set; }
            public string City { get; set; }
            public double Amount { get; set; }
        }

        class Node
        {
            public string Name { get; set; }
            public double Size { get; set; }
            public List<Node> Items { get; set; }
        }

        class YearLabels : SunburstFlatDataAdapter
        {
            protected override object EditGroupLabel(int groupLevel, object labelObject) => "L" + groupLevel + ":" + labelObject;
        }

        static readonly List<Sale> Sales = new List<Sale>
        {
            new Sale { Region = "North", City = "Tabriz", Amount = 5 },
            new Sale { Region = "South", City = "Shiraz", Amount = 2 },
            new Sale { Region = "North", City = "Rasht", Amount = 3 },
        };

        [Fact]
        public void FlatAdapter_GroupsRowsIntoSunburstItems()
        {
            var adapter = new SunburstFlatDataAdapter { DataSource = Sales, ValueDataMember = "Amount", LabelDataMember = "City" };
            adapter.GroupDataMembers.Add("Region");
            Assert.Equal(new object[] { "North", "South" }, adapter.Items.Select(i => i.Label));
            var north = (SunburstItem)adapter.Items[0];
            Assert.Equal(8, north.Value);
            Assert.Equal("North", north.GroupLabel);
            Assert.Equal(new object[] { "Tabriz", "Rasht" }, north.Children.Select(i => i.Label));
            Assert.Null(((SunburstItem)north.Children[0]).GroupLabel);
        }

        [Fact]
        public void FlatAdapter_Grouping_LevelsLabelsAndCopies()
        {
            var table = new DataTable();
            table.Columns.Add("Region");
            table.Columns.Add("City");
            table.Columns.Add("Amount", typeof(double));
            foreach (Sale s in Sales)
                table.Rows.Add(s.Region, s.City, s.Amount);

            var adapter = new YearLabels { DataSource = table, ValueDataMember = "Amount" };
            Assert.Equal(3, adapter.Items.Count);
            adapter.GroupDataMembersSerializable = "Region;City";
            Assert.Equal("L0:North", adapter.Items[0].Label);
            Assert.Equal("L1:Rasht", adapter.Items[0].Children[1].Label);
            Assert.Equal(3, adapter.Items[0].Children[1].Children[0].Value);

            var copy = new SunburstFlatDataAdapter();
            copy.Assign(adapter);
            Assert.Equal("Region;City", copy.GroupDataMembersSerializable);
            Assert.Same(table, copy.DataSource);
        }

        [Fact]
        public void HierarchicalAdapter_And_Storage_FillItems()
        {
            var adapter = new SunburstHierarchicalDataAdapter();
            adapter.Mappings.Add(new SunburstHierarchicalDataMapping { Type = typeof(Node), LabelDataMember = "Name", ValueDataMember = "Size", ChildrenDataMember = "Items" });
            adapter.DataSource = new List<Node> { new Node { Name = "root", Items = new List<Node> { new Node { Name = "a", Size = 4 }, new Node { Name = "b", Size = 6 } } } };
            Assert.Equal(10, adapter.Items[0].Value);
            Assert.Equal("b", adapter.Items[0].Children[1].Label);

            var storage = new SunburstItemStorage();
            var stored = new XtraPropertyInfo("Item1", null);
            stored.ChildProperties.Add(new XtraPropertyInfo("TypeNameSerializable", "SunburstItem"));
            var item = ((IXtraSupportDeserializeCollectionItem)storage).CreateCollectionItem("Items", new XtraItemEventArgs(storage, storage.Items, stored));
            Assert.IsType<SunburstItem>(item);
            ((IXtraSupportDeserializeCollectionItem)storage).SetIndexCollectionItem("Items", new XtraSetItemIndexEventArgs(storage, storage.Items, new XtraPropertyInfo("Item1", item), 0));
            Assert.Same(item, storage.Items.Single());
        }

        [Fact]
        public void SunburstControl_HitTestsAndPathsThroughItsAdapter()
        {
            var adapter = new SunburstFlatDataAdapter { DataSource = Sales, ValueDataMember = "Amount", LabelDataMember = "City" };
            adapter.GroupDataMembers.Add("Region");
            using (var control = new SunburstControl { Width = 204, Height = 204, DataAdapter = adapter, StartAngle = 0 })
            {
                Assert.Equal(20, control.HoleRadiusPercent);
                Assert.True(control.CalcHitInfo(new Point(102, 102)).InCenterLabel);
                // inner ring just below the centre (90 degrees clockwise): North takes 0..288 degrees
                Assert.Equal("North", control.CalcHitInfo(new Point(102, 140)).SunburstItem.Label);
                // outer ring at 300 degrees: South's only city
                ISunburstItem shiraz = control.CalcHitInfo(new Point(102 + 40, 102 - 70)).SunburstItem;
                Assert.Equal("Shiraz", shiraz.Label);
                Assert.Equal(new object[] { "South", "Shiraz" }, control.GetItemPath(shiraz).Select(i => i.Label));
            }
        }
    }
}
