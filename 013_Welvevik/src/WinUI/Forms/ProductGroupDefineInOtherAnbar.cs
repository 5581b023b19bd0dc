/*
 * Shows a dialog where the user picks a destination warehouse other than the source one whose id
 * is passed in. The constructor loads every warehouse through AnbarDA, drops the row whose AnbarId
 * equals the source id, binds the remaining rows to the lookup and preselects the first of them.
 * The confirm button's handler then copies the chosen AnbarId into the public field myDestAnbarId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;


namespace Welvevik.WinUI.Forms
{
    public class ProductGroupDefineInOtherAnbar : MySimpleBaseFixedForm
    {
        AnbarDA m_AnbarDA;
        /// <summary>
        /// Stays 0 unless the confirm handler ran while the lookup held a non-null value.
        /// </summary>
        public int myDestAnbarId;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Anbar;
        private DevExpress.XtraEditors.LabelControl labelControl_Anbar;

        public ProductGroupDefineInOtherAnbar( int _SourceAnbarId )
        {
            InitializeComponent();
            m_AnbarDA = new AnbarDA(  );

            this.Text = "معرفی گروهی کالاها در سایر انبارها";               

            labelControl1.Text = "کاربر گرامی : \n\n";
            labelControl1.Text += "لطفا انبار مقصد را مشخص نموده و فرم را تایید نمایید \n";
            labelControl1.Text += "با تایید فرم ، کالاهای انتخای شده در انبار مقصد با موجودی صفر معرفی می";
            labelControl1.Text += "گردند  بدیهی است که اگر کالایی در انبار مقصد تعریف شده باشد ، دوباره معرفی نمی گردد . \n";
            labelControl1.Text += "برای موجودی دادن به کالاهای تعریف شده می توانید از طریق فاکتور خرید و نمایش ستون نام انبار در فرم فاکتور و یا از طریق حواله انبار به انبار اقدام نمایید .\n";
            labelControl1.Text += "دقت نمایید در فرم بعدی فقط کالاها نمایش داده می شوند و خبری از کارهای خدماتی نیست  زیرا برای کار خدماتی نیاز به تعریف انبار ندارید";
         
          
            DataSet ds = new DataSet( );
            ds = m_AnbarDA.FindAllAnbar( );
            // Only the first matching row is removed. The break matters because RemoveAt shifts
            // later rows down. If no AnbarId matches, the table is left as loaded.
            for ( int i = 0; i < ds.Tables["Anbar"].Rows.Count; i++ ) {
                if ( Convert.ToInt32( ds.Tables["Anbar"].Rows[i]["AnbarId"] ) == _SourceAnbarId ) {
                    ds.Tables["Anbar"].Rows.RemoveAt( i );
                    break;
                }
            }

            lookUpEdit_Anbar.Properties.DataSource = ds.Tables["Anbar"];
            lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
            lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
            // When the source was the only warehouse, the table is now empty and EditValue is left
            // unset.
            if ( ds.Tables["Anbar"].Rows.Count > 0 ) {
                lookUpEdit_Anbar.EditValue = ds.Tables["Anbar"].Rows[0]["AnbarId"];
            }
          
            ds = null;
        }

        private void ProductGroupDefineInOtherAnbar_Load( object sender, EventArgs e )
        {
            // The test is > 0, so a match starting at index 0 of SplashForm._Kit does not set
            // TopMost.
            if ( SplashForm._Kit.IndexOf( "TopMost", StringComparison.Ordinal ) > 0 ) {
                TopMost = true;
            }
        }

        private void lookUpEdit_Anbar_QueryPopUp( object sender, CancelEventArgs e )
        {
            LookUpEdit _lookupEdit = sender as LookUpEdit;
            if (_lookupEdit != null) {
                // PopulateColumns rebuilds the columns from the bound table each time the popup
                // opens, so the hiding and captioning below must come after it.
                _lookupEdit.Properties.PopulateColumns( );

                _lookupEdit.Properties.Columns["AnbarId"].Visible = false;
                _lookupEdit.Properties.Columns["AnbarName"].Caption = "نام انبار";


            }
        }

        private void simpleButton_Taeed_Click( object sender, EventArgs e )
        {
            // With no selection, myDestAnbarId keeps its previous value.
            if ( lookUpEdit_Anbar.EditValue != null )
            {
                myDestAnbarId = Convert.ToInt32( lookUpEdit_Anbar.EditValue );
                
            }
        }

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) ) {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Hooks the confirm Click, QueryPopUp and Load events to the handlers above, in addition
        /// to laying out the controls.
        /// </summary>
        private void InitializeComponent( )
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( ProductGroupDefineInOtherAnbar ) );
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl( );
            this.lookUpEdit_Anbar = new DevExpress.XtraEditors.LookUpEdit( );
            this.labelControl_Anbar = new DevExpress.XtraEditors.LabelControl( );
            ( (System.ComponentModel.ISupportInitialize)( this.panelControl_Bottom ) ).BeginInit( );
            this.panelControl_Bottom.SuspendLayout( );
            ( (System.ComponentModel.ISupportInitialize)( this.lookUpEdit_Anbar.Properties ) ).BeginInit( );
            this.SuspendLayout( );
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point( 0, 192 );
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
            this.panelControl_Bottom.Size = new System.Drawing.Size( 437, 56 );
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ( (System.Drawing.Image)( resources.GetObject( "simpleButton_Enseraf.ImageOptions.Image" ) ) );
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ( (System.Drawing.Image)( resources.GetObject( "simpleButton_Taeed.ImageOptions.Image" ) ) );
            this.simpleButton_Taeed.Click += new System.EventHandler( this.simpleButton_Taeed_Click );
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.labelControl1.Location = new System.Drawing.Point( 10, 10 );
            this.labelControl1.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size( 417, 17 );
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "labelControl1";
            // 
            // lookUpEdit_Anbar
            // 
            this.lookUpEdit_Anbar.Location = new System.Drawing.Point( 151, 166 );
            this.lookUpEdit_Anbar.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
            this.lookUpEdit_Anbar.Name = "lookUpEdit_Anbar";
            this.lookUpEdit_Anbar.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Anbar.Properties.Appearance.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 178 ) ) );
            this.lookUpEdit_Anbar.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Anbar.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.lookUpEdit_Anbar.Size = new System.Drawing.Size( 191, 20 );
            this.lookUpEdit_Anbar.TabIndex = 5;
            this.lookUpEdit_Anbar.QueryPopUp += new System.ComponentModel.CancelEventHandler( this.lookUpEdit_Anbar_QueryPopUp );
            // 
            // labelControl_Anbar
            // 
            this.labelControl_Anbar.Appearance.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 178 ) ) );
            this.labelControl_Anbar.Appearance.Options.UseFont = true;
            this.labelControl_Anbar.Location = new System.Drawing.Point( 347, 168 );
            this.labelControl_Anbar.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
            this.labelControl_Anbar.Name = "labelControl_Anbar";
            this.labelControl_Anbar.Size = new System.Drawing.Size( 54, 13 );
            this.labelControl_Anbar.TabIndex = 4;
            this.labelControl_Anbar.Text = "انبار مقصد :";
            // 
            // ProductGroupDefineInOtherAnbar
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 437, 248 );
            this.Controls.Add( this.lookUpEdit_Anbar );
            this.Controls.Add( this.labelControl_Anbar );
            this.Controls.Add( this.labelControl1 );
            this.Name = "ProductGroupDefineInOtherAnbar";
            this.Text = "ProductGroupDefineInOtherAnbar";
            this.Load += new System.EventHandler( this.ProductGroupDefineInOtherAnbar_Load );
            this.Controls.SetChildIndex( this.panelControl_Bottom, 0 );
            this.Controls.SetChildIndex( this.labelControl1, 0 );
            this.Controls.SetChildIndex( this.labelControl_Anbar, 0 );
            this.Controls.SetChildIndex( this.lookUpEdit_Anbar, 0 );
            ( (System.ComponentModel.ISupportInitialize)( this.panelControl_Bottom ) ).EndInit( );
            this.panelControl_Bottom.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.lookUpEdit_Anbar.Properties ) ).EndInit( );
            this.ResumeLayout( false );
            this.PerformLayout( );
        }
    }
}
