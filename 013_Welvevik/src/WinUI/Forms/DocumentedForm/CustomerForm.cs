/*
 * Declares the controls of a data-entry form built from DevExpress WinForms editors, layouts, tabs
 * and grids, and handles the form's construction and disposal. The class is declared partial and
 * derives from MyNavigatedBasedForm. The fields describe one tab control with six tab pages,
 * twelve layout controls that place editors through layout items and groups, two grids each paired
 * with a grid view, and many text, lookup, date, check, combo, radio and image editors plus
 * buttons. The only control flow here is the constructor calling InitializeComponent and the
 * Dispose override releasing the components container before deferring to the base class.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel.DataAnnotations;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Welvevik.WinUI.Forms.DocumentedForm {
    public partial class CustomerForm : MyNavigatedBasedForm {
        /// <summary>
        /// Container for components that are disposed together with the form. It may be null, which
        /// is why Dispose checks it before calling Dispose on it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The only tab control declared in this class. The six XtraTabPage fields are the only tab
        /// pages declared, but these declarations alone do not place the pages in this control.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        /// <summary>
        /// None of these control fields has an initializer, so each stays null until it is
        /// assigned. Code that reads a control before the constructor's InitializeComponent call
        /// would get null.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Main;
        /// <summary>
        /// A DevExpress LayoutControl positions its hosted controls through LayoutControlItems,
        /// which are arranged in LayoutControlGroups, with EmptySpaceItems filling gaps. Twelve
        /// layout controls are declared, numbered 1 through 12.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// The numbers in editor names do not follow the numbers in layout item names. For example,
        /// textEdit15 and layoutControlItem15 are separate declarations, and nothing here pairs
        /// them, so a maintainer should not assume a control sits in the item with the same number.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit15;
        private DevExpress.XtraEditors.TextEdit textEdit16;
        private DevExpress.XtraEditors.TextEdit textEdit17;
        /// <summary>
        /// A LookUpEdit shows a dropdown built from a data source, and its EditValue comes from the
        /// value member of the selected row rather than from the displayed text. With no selection,
        /// EditValue can be null.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit3;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit14;
        private DevExpress.XtraEditors.TextEdit textEdit13;
        private DevExpress.XtraEditors.TextEdit textEdit12;
        private DevExpress.XtraEditors.TextEdit textEdit11;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        /// <summary>
        /// A DateEdit exposes its value through EditValue, which is typed as object. Readers must
        /// handle null for an empty editor as well as a DateTime.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        /// <summary>
        /// Unlike the numbered editors, the last-name and first-name editors and the customer-code
        /// editor below have descriptive suffixes. These names are all the declarations show about
        /// them.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_LastName;
        private DevExpress.XtraEditors.TextEdit textEdit_FirstName;
        /// <summary>
        /// An ImageEdit holds an image in its EditValue, so code that stores the value must handle
        /// both an image and null.
        /// </summary>
        private DevExpress.XtraEditors.ImageEdit imageEdit1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit_CustomerCode;
        /// <summary>
        /// Root and layoutControlGroup1 through layoutControlGroup11 give twelve groups, the same
        /// as the number of layout controls. These declarations do not pair any group with a
        /// particular layout control.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// Each LayoutControlItem hosts exactly one control and supplies its caption and size
        /// within the layout.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_CustomerCode;
        /// <summary>
        /// Eleven EmptySpaceItems are declared, numbered 1 through 11. They host no control and
        /// only take up space inside a layout group.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_FirstName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_LastName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        /// <summary>
        /// The six tab pages are Main, Mali, CustomerType, Banki, Sayer and RFID, named as they
        /// stand. Only Main is declared next to the first layout control, and these declarations do
        /// not fix the order in which the pages appear.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Mali;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_CustomerType;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Banki;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Sayer;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_RFID;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// A GroupControl is a captioned panel. Several of them are declared here, including
        /// groupControl_BankAccount and groupControl_RFID, which sit beside the two grids.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.TextEdit textEdit20;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.TextEdit textEdit18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.TextEdit textEdit22;
        private DevExpress.XtraEditors.TextEdit textEdit21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        /// <summary>
        /// A CheckEdit reports its state through Checked, a bool, and through EditValue. Code that
        /// reads EditValue should read it as an object rather than assume a bool.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraEditors.CheckEdit checkEdit7;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        /// <summary>
        /// A ComboBoxEdit takes its EditValue from the chosen item or from typed text. It is not a
        /// keyed lookup the way a LookUpEdit is.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        /// <summary>
        /// A PanelControl is a plain container. Two are declared here, panelControl1 and
        /// panelControl2, and neither is tied to a layout item by its declaration.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraEditors.CheckEdit checkEdit9;
        private DevExpress.XtraEditors.CheckEdit checkEdit8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraEditors.TextEdit textEdit19;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit5;
        private DevExpress.XtraEditors.CheckEdit checkEdit13;
        private DevExpress.XtraEditors.CheckEdit checkEdit12;
        private DevExpress.XtraEditors.CheckEdit checkEdit11;
        private DevExpress.XtraEditors.CheckEdit checkEdit10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraEditors.CheckEdit checkEdit14;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        /// <summary>
        /// A RadioGroup reports its choice through EditValue and SelectedIndex. SelectedIndex is -1
        /// when no item is selected, so code that indexes into the items must check for that case
        /// first.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroup2;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit6;
        private DevExpress.XtraEditors.TextEdit textEdit23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        /// <summary>
        /// Nine SimpleButtons are declared here, numbered 1 through 9. No Click handler is attached
        /// to any of them in this class.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit24;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraEditors.CheckEdit checkEdit16;
        private DevExpress.XtraEditors.CheckEdit checkEdit15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        /// <summary>
        /// The bank-account group, grid and view are named together, but these declarations alone
        /// do not put the grid inside the group.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl_BankAccount;
        /// <summary>
        /// A GridControl shows data set through its DataSource property. Its columns, editing and
        /// row access are handled by the view assigned to it, which is gridView_BankAccount if the
        /// two are paired as their names suggest.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_BankAccount;
        /// <summary>
        /// Row values are read and written through the GridView, for example with GetRowCellValue
        /// and SetRowCellValue. The GridControl does not offer these row methods itself.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_BankAccount;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit26;
        private DevExpress.XtraEditors.TextEdit textEdit25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraLayout.LayoutControl layoutControl9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit13;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit12;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit11;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit10;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit9;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private DevExpress.XtraEditors.TextEdit textEdit32;
        private DevExpress.XtraEditors.TextEdit textEdit31;
        private DevExpress.XtraEditors.TextEdit textEdit30;
        private DevExpress.XtraEditors.TextEdit textEdit29;
        private DevExpress.XtraEditors.TextEdit textEdit28;
        private DevExpress.XtraEditors.TextEdit textEdit27;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        /// <summary>
        /// This is the second grid trio, declared in the same group, grid and view pattern as the
        /// bank-account controls.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl_RFID;
        /// <summary>
        /// This grid works the same way as the bank-account grid: data goes in through DataSource,
        /// and rows are read and written through the matching GridView.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_RFID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_RFID;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl10;
        private DevExpress.XtraEditors.CheckEdit checkEdit17;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem85;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem86;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem84;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraLayout.LayoutControl layoutControl12;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit16;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit15;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem89;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem87;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem88;
        private DevExpress.XtraEditors.TextEdit textEdit36;
        private DevExpress.XtraEditors.TextEdit textEdit35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem93;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem94;
        private DevExpress.XtraEditors.TextEdit textEdit34;
        private DevExpress.XtraEditors.TextEdit textEdit33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem92;

        /// <summary>
        /// The constructor runs InitializeComponent first, following the standard WinForms designer
        /// pattern. This comes before any other setup because the control fields start out null.
        /// </summary>
        public CustomerForm() {
            InitializeComponent();
        }

        private void CustomerForm_Load(object sender , EventArgs e) {

        }

        /// <summary>
        /// The disposing argument is true when Dispose is called explicitly and false when the
        /// finalizer calls it. Managed objects such as the components container may be touched only
        /// in the first case.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // This guard skips the container when it was never assigned, so a form with no
            // registered components does not throw here.
            if (disposing && components != null) {
                components.Dispose();
            }
            // The base call runs whether or not disposing is true and whether or not components is
            // null, so the base form's cleanup always takes place.
            base.Dispose(disposing);
        }
    }
}
