using System.Drawing;
using System.Linq;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Native;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraVerticalGrid.ViewInfo;
using Xunit;

namespace Fragments.Tests
{
    public class VerticalGridTests
    {
        [Fact]
        public void PropertyGridHelper_DecidesReadOnlyByRowThenEditorThenRender()
        {
            var grid = new PropertyGridControl();
            var helper = new PGridViewInfoHelper(grid);
            var row = grid.AddRow(new PGridCustomEditorRow());
            var cell = new RowValueInfo(null) { Properties = row.Properties };
            var own = new RepositoryItemTextEdit { ReadOnly = true };
            cell.SetEditorViewInfo(new BaseEditViewInfo(own));

            Assert.True(helper.DrawReadOnly(cell));
            row.Properties.RenderReadOnly = false;
            cell.SetEditorViewInfo(new BaseEditViewInfo(grid.GetRowEdit(row.Properties, 0)));
            Assert.False(helper.DrawReadOnly(cell));
            row.Properties.ReadOnly = true;
            Assert.True(helper.DrawReadOnly(cell));
            Assert.True(helper.IsReadOnly(cell, null));

            row.Properties.ReadOnly = null;
            row.Properties.RenderReadOnly = true;
            Assert.True(helper.DrawHeaderReadOnly(row.Properties, 0, grid));
            row.Properties.RowEdit = new RepositoryItemTextEdit();
            Assert.False(helper.DrawHeaderReadOnly(row.Properties, 0, grid));
            Assert.True(new VGridViewInfoHelper().DrawReadOnly(null));
        }

        [Fact]
        public void PropertyGridHelper_EditsReadOnlyLikeItDrawsIt()
        {
            var grid = new PropertyGridControl();
            var helper = new PGridViewInfoHelper(grid);
            var row = grid.AddRow(new PGridCustomEditorRow());
            row.Properties.RenderReadOnly = true;
            var cell = new RowValueInfo(null) { Properties = row.Properties };
            Assert.True(helper.IsReadOnly(cell, grid));
            cell.SetEditorViewInfo(new BaseEditViewInfo(grid.GetRowEdit(row.Properties, 0)));
            Assert.Equal(helper.DrawReadOnly(cell), helper.IsReadOnly(cell, grid));
            Assert.True(helper.IsReadOnly(cell, grid));
        }

        [Fact]
        public void EditorChoice_ColorFallbackContainerValueAndPersianCalendar()
        {
            var grid = new PropertyGridControl();
            var color = grid.AddRow(new PGridColorEditorRow());
            Assert.IsType<RepositoryItemColorPickEdit>(((PGridCustomEditorRowViewInfo)color.CreateViewInfo()).RepositoryItem);
            var mine = new RepositoryItemColorPickEdit();
            Assert.Same(mine, ((PGridCustomEditorRowViewInfo)grid.AddRow(new PGridColorEditorRow(mine)).CreateViewInfo()).RepositoryItem);

            var container = grid.AddRow(new PGridContainerEditorRow());
            ((RepositoryItemContainer)((PGridContainerEditorRowViewInfo)grid.ViewInfo[container]).RepositoryItem).EditValue = 7;
            Assert.Equal(7, container.GetEditingValue());

            var dateRow = grid.AddRow(new PGridCustomEditorRow());
            dateRow.Properties.FieldName = "Value";
            var date = new RepositoryItemDateEdit();
            var cell = new RowValueInfo(null) { Properties = dateRow.Properties };
            cell.SetRow(dateRow);
            cell.SetEditorViewInfo(new PopupBaseEditViewInfo(date));
            grid.SelectedObject = new Parameter { MyType = false, Value = 3 };
            grid.SetRowError(dateRow.Properties, "too late", ErrorType.Warning);
            cell.CalcViewInfo();
            Assert.Equal(CalendarType.Persian, date.DataTypeCalendarMe);
            Assert.Equal(CalendarType.Persian, date.WelleniaCalendarType);
            Assert.Equal(3, cell.EditorViewInfo.EditValue);
            Assert.True(cell.EditorViewInfo.ShowErrorIcon);

            var text = new RowValueInfo(null) { Properties = dateRow.Properties };
            text.SetRow(dateRow);
            text.SetEditorViewInfo(new BaseEditViewInfo(new RepositoryItemTextEdit()));
            grid.SetRowError(dateRow.Properties, "", ErrorType.Warning);
            text.CalcViewInfo();
            Assert.False(text.EditorViewInfo.ShowErrorIcon);
            Assert.Equal(3, text.EditorViewInfo.EditValue);
        }

        [Fact]
        public void Collections_CacheOnlyWhenEnabledAndPaintFixedRowsLast()
        {
            var props = new PGridCustomEditorRow().Properties;
            var captions = new RowCaptionInfoCollection();
            Assert.Same(captions.GetCachedValue(props), captions.GetCachedValue(props));
            var office = new OfficeRowCaptionInfoCollection();
            Assert.NotSame(office.GetCachedValue(props), office.GetCachedValue(props));
            Assert.False(office.HasCachedValue(props));

            var rows = new RowViewInfoReadOnlyCollection();
            var fixedRow = new PGridCustomEditorRow();
            BaseRowViewInfo fixedInfo = rows.GetCachedValue(fixedRow);
            fixedInfo.Fixed = true;
            BaseRowViewInfo plain = rows.GetCachedValue(new PGridCustomEditorRow());
            rows.Add(fixedInfo);
            rows.Add(plain);
            rows.Sort();
            Assert.Same(plain, rows[0]);
            rows.Clear(true);
            Assert.False(rows.HasCachedValue(fixedRow));

            var row = new PGridCustomEditorRow();
            Assert.Equal(new VGridCellToolTipInfo(1, row, null), new VGridCellToolTipInfo(1, row, null));
            Assert.NotEqual(new VGridCellToolTipInfo(1, row, "a"), new VGridCellToolTipInfo(2, row, "a"));
        }

        class Provider : ISkinProvider { public string SkinName => "Office Test"; }

        [Fact]
        public void ResourceCacheAndPreferences_FollowGridOptionsAndSkin()
        {
            var grid = new PropertyGridControl();
            grid.OptionsView.ShowHorzLines = false;
            using (var cache = new VGridResourceCache())
            {
                cache.CheckUpdate(grid);
                Assert.Equal(0, cache.HorzLineWidth);
                Assert.Equal(1, cache.VertLineWidth);
                Assert.Equal(new Size(11, 11), cache.treeButSize);
                Assert.Equal(12, cache.GetExpandCollapseButtonHeight(null));
                Assert.IsType<SolidBrush>(cache.RowHorzLineBrush);
                Assert.Equal(SystemColors.ScrollBar, cache.ScrollBarColor);
            }

            var provider = new Provider();
            Assert.Equal(new System.Windows.Forms.Padding(0), new OfficeViewPreferences(provider).Padding);
            VGridSkins.GetSkin(provider).Properties["Padding"] = new SkinPaddingEdges(1, 2, 3, 4);
            Assert.Equal(new System.Windows.Forms.Padding(1, 2, 3, 4), new OfficeViewPreferences(provider).Padding);
            Assert.Equal(26, new OfficeViewPreferences(provider).MaxHeightSearchControl);
            Assert.Equal(0, new ClassicViewPreferences(provider).MinHeightSearchControl);
        }
    }
}
