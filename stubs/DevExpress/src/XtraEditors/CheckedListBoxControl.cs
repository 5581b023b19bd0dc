// Stand-in for the DevExpress WinForms suite: the checked list box control (a WinForms CheckedListBox
// showing its Items, asking ItemChecking before a check changes).
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class CheckedListBoxControl : Control
    {
        private readonly CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        private bool syncing;

        public CheckedListBoxControl()
        {
            Controls.Add(list);
            Items.CollectionChanged += (s, e) => RefreshItems();
            list.ItemCheck += List_ItemCheck;
        }

        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public event ItemCheckingEventHandler ItemChecking;
        public int SelectedIndex { get => list.SelectedIndex; set => list.SelectedIndex = value; }

        /// <summary>Shows the items' texts and check states again (after the code changed them).</summary>
        public void RefreshItems()
        {
            syncing = true;
            list.BeginUpdate();
            list.Items.Clear();
            foreach (var i in Items)
                list.Items.Add(i, i.CheckState);
            list.EndUpdate();
            syncing = false;
        }

        private void List_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (syncing || e.Index < 0 || e.Index >= Items.Count)
                return;
            var args = new ItemCheckingEventArgs(e.Index, e.NewValue, e.CurrentValue);
            ItemChecking?.Invoke(this, args);
            e.NewValue = args.Cancel ? e.CurrentValue : args.NewValue;
            Items[e.Index].CheckState = e.NewValue;
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public delegate void ItemCheckingEventHandler(object sender, ItemCheckingEventArgs e);

    public class ItemCheckingEventArgs : System.ComponentModel.CancelEventArgs
    {
        public ItemCheckingEventArgs(int index, CheckState newValue, CheckState oldValue) { Index = index; NewValue = newValue; OldValue = oldValue; }
        public int Index { get; }
        public CheckState NewValue { get; set; }
        public CheckState OldValue { get; }
    }
}
