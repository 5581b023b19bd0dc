using System;
using DevExpress.XtraBars;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Record form with the confirm/cancel buttons, a navigator bar (bar1: first, previous, next,
    /// last record; the derived form overrides the four handlers) and a status bar (bar3: title,
    /// user, today's date).
    /// </summary>
    public class MyNavigatedBasedForm : MySimpleBasedSizableForm
    {
        protected BarManager barManager1;
        protected Bar bar1;
        protected Bar bar3;
        protected BarButtonItem barButtonItem_First;
        protected BarButtonItem barButtonItem_Previous;
        protected BarButtonItem barButtonItem_Next;
        protected BarButtonItem barButtonItem_Last;
        protected BarStaticItem barStaticItem_TitleText;
        protected BarStaticItem barStaticItem_UserName;
        protected BarStaticItem barStaticItem_Today;

        public MyNavigatedBasedForm()
        {
            this.barManager1 = new BarManager();
            this.bar1 = new Bar();
            this.bar3 = new Bar();
            this.barButtonItem_First = new BarButtonItem();
            this.barButtonItem_Previous = new BarButtonItem();
            this.barButtonItem_Next = new BarButtonItem();
            this.barButtonItem_Last = new BarButtonItem();
            this.barStaticItem_TitleText = new BarStaticItem();
            this.barStaticItem_UserName = new BarStaticItem();
            this.barStaticItem_Today = new BarStaticItem();
            this.SuspendLayout();

            this.barButtonItem_First.Caption = "اولین";
            this.barButtonItem_First.Name = "barButtonItem_First";
            this.barButtonItem_First.ItemClick += new ItemClickEventHandler(this.barButtonItem_First_ItemClick);
            this.barButtonItem_Previous.Caption = "قبلی";
            this.barButtonItem_Previous.Name = "barButtonItem_Previous";
            this.barButtonItem_Previous.ItemClick += new ItemClickEventHandler(this.barButtonItem_Previous_ItemClick);
            this.barButtonItem_Next.Caption = "بعدی";
            this.barButtonItem_Next.Name = "barButtonItem_Next";
            this.barButtonItem_Next.ItemClick += new ItemClickEventHandler(this.barButtonItem_Next_ItemClick);
            this.barButtonItem_Last.Caption = "آخرین";
            this.barButtonItem_Last.Name = "barButtonItem_Last";
            this.barButtonItem_Last.ItemClick += new ItemClickEventHandler(this.barButtonItem_Last_ItemClick);
            this.barStaticItem_TitleText.Name = "barStaticItem_TitleText";
            this.barStaticItem_UserName.Name = "barStaticItem_UserName";
            this.barStaticItem_Today.Name = "barStaticItem_Today";

            this.bar1.BarName = "Tools";
            this.bar1.DockStyle = BarDockStyle.Top;
            this.bar1.Text = "Tools";
            this.bar1.AddItems(new BarItem[] { this.barButtonItem_First, this.barButtonItem_Previous, this.barButtonItem_Next, this.barButtonItem_Last, this.barStaticItem_TitleText });
            this.bar3.BarName = "Status bar";
            this.bar3.DockStyle = BarDockStyle.Bottom;
            this.bar3.Text = "Status bar";
            this.bar3.AddItems(new BarItem[] { this.barStaticItem_UserName, this.barStaticItem_Today });
            this.barManager1.Bars.AddRange(new Bar[] { this.bar1, this.bar3 });
            this.barManager1.StatusBar = this.bar3;
            this.barManager1.Items.AddRange(new BarItem[] {
                this.barButtonItem_First, this.barButtonItem_Previous, this.barButtonItem_Next, this.barButtonItem_Last,
                this.barStaticItem_TitleText, this.barStaticItem_UserName, this.barStaticItem_Today });
            this.barManager1.Form = this;
            // a record form's own OK handler saves, then closes it or clears it for the next record; a refused OK keeps it open
            this.simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Name = "MyNavigatedBasedForm";
            this.ResumeLayout(false);
        }

        /// <summary>Runs before the form is shown; a derived form may do its own preparation here.</summary>
        protected virtual void BeforeShowing()
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            BeforeShowing();
            Welvevik.MODEL.DA.CommonDA commonDA = new Welvevik.MODEL.DA.CommonDA();
            barStaticItem_Today.Caption = "امروز : " + commonDA.RetDayOfWeak(DateTime.Today) + " " + commonDA.MiladiToShamsi(DateTime.Now);
            base.OnLoad(e);
        }

        protected virtual void barButtonItem_First_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        protected virtual void barButtonItem_Previous_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        protected virtual void barButtonItem_Next_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        protected virtual void barButtonItem_Last_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
    }
}
