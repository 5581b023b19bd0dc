/*
 * A DevExpress dialog for creating or editing a user record and its many option check boxes. One
 * constructor prepares a new, active user; the other takes an existing UserDATA, keeps its id and
 * timestamp, and runs mySetData before the visibility rules. Both bind a Sandogh account lookup
 * and an Anbar lookup whose first row is a placeholder with AnbarId 0, and both start with the two
 * left panels collapsed. The Load handler hides controls and removes tree nodes according to
 * HomePageForm.TAG_CODE and the SplashForm._Kit string. The confirm handler runs myGetData and
 * validation and records the outcome in _Error, which FormClosing reads to cancel the close and
 * then clears.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using AnbarDTO = Welvevik.MODEL.DapperDTO.AnbarDTO;
using UserDTO = Welvevik.MODEL.DTO.UserDTO;

namespace Welvevik.WinUI.Forms
{
    public partial class UserForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Holds the user being created or edited: the new-user constructor starts with a fresh
        /// instance and the edit constructor with the passed object. The confirm handler reads
        /// UserId and SuperVisor from it after myGetData.
        /// </summary>
        public UserDATA User_Data;


        /// <summary>
        /// Set to true only by the confirm handler when a check fails. FormClosing cancels the
        /// close while it is true and then resets it, so each failed confirm blocks one close
        /// attempt.
        /// </summary>
        private bool _Error;
        /// <summary>
        /// Each data-access object is created anew in both constructors, one set per form instance.
        /// </summary>
        private SarfaslDA m_SarfaslDA;
        private UserDA m_UserDA;
        /// <summary>
        /// oldUserid and oldMyTimeStamp are copied from the passed user in the edit constructor
        /// before mySetData runs. The new-user constructor leaves them at their defaults.
        /// </summary>
        private int oldUserid;
        private byte[] oldMyTimeStamp;
        /// <summary>
        /// Holds the FromModirMiani constructor argument. When true, the supervisor box is cleared
        /// and hidden, and the restore-from-user list in Load excludes supervisors.
        /// </summary>
        private bool _FromModirMiani;
        private CommonDA m_CommonDA;
        private AnbarDA m_AnbarDA;
        private IContainer components;
        private PanelControl panelControl1;
        private PanelControl panelControl_LeftTop;
        private TextEdit textEdit_Pass2;
        private LabelControl labelControl_Pass2;
        private TextEdit textEdit_Pass1;
        private LabelControl labelControl_Pass1;
        private TextEdit textEdit_UserName;
        private LabelControl labelControl_UserName;
        private CheckEdit checkEdit_ShowRamz;
        private CheckEdit checkEdit_Supervisor;
        private CheckEdit checkEdit_UserMiani;
        private CheckEdit checkEdit_IsActive;
        private CheckEdit checkEdit_EditPriceInFori;
        private CheckEdit checkEdit_Hidden;
        private SimpleButton simpleButton_TaeenDastresi;
        private CheckEdit checkEdit_ViewPhiKharid;
        private CheckEdit checkEdit_ViewExist;
        private CheckEdit checkEdit_CanCharge;
        private CheckEdit checkEdit_CanDiscount;
        private CheckEdit checkEdit_NotSaleChangeInProductForm;
        private CheckEdit checkEdit_CanOldDate;
        private CheckEdit checkEdit_EditPriceInFK;
        private CheckEdit checkEdit_ChangeRowDiscount;
        private GroupControl groupControl_Fori;
        private CheckEdit checkEdit_CanDiscountFori;
        private CheckEdit checkEdit_RePrintInFori;
        private CheckEdit checkEdit_DelFori;
        private CheckEdit checkEdit_ForiKamelToNaghes;
        private CheckEdit checkEdit_TakhfifKolli;
        private CheckEdit checkEdit_InvisiblePricesInTaeedSandogh;
        private CheckEdit checkEdit_MovaghatSpeedInvoice;
        private CheckEdit checkEdit_FewGuest;
        private CheckEdit checkEdit_NoLessInEdit;
        private CheckEdit checkEdit_NoDelInEdit;
        private CheckEdit checkEdit_CanChargeFori;
        private LabelControl labelControl_RestoreSettingFromUser;
        private LookUpEdit lookUpEdit_RestoreSettingFromUser;
        private XtraTabControl xtraTabControl_SatheDastresi;
        private XtraTabPage xtraTabPage_SatheDastresi;
        private TreeList treeList_User;
        private XtraTabPage xtraTabPage_AutoMali;
        private XtraTabPage xtraTabPage_Other1;
        private XtraTabPage xtraTabPage_Other2;
        private PanelControl panelControl_LeftDown;
        private CheckEdit checkEdit_BankToBank;
        private CheckEdit checkEdit_SandoghToBank;
        private CheckEdit checkEdit_BankToSandogh;
        private CheckEdit checkEdit_PayTo;
        private CheckEdit checkEdit_GetFrom;
        private CheckEdit checkEdit_Bardasht;
        private CheckEdit checkEdit_GetFromCustomer;
        private CheckEdit checkEdit_PayToCustomer;
        private CheckEdit checkEdit_HavaleCustomer;
        private CheckEdit checkEdit_Sarmayehgozari;
        private CheckEdit checkEdit_ErsalHavaleh;
        private CheckEdit checkEdit_KarmozdBank;
        private GroupControl groupControl_EstelamPrice;
        private CheckEdit checkEdit_EstelamPriceK;
        private CheckEdit checkEdit_EstelamPriceFCustomer;
        private CheckEdit checkEdit_EstelamPriceKCustomer;
        private CheckEdit checkEdit_EstelamPriceF;
        private CheckEdit checkEdit_SelectSandogh;
        private CheckEdit checkEdit_EditSahmeVasetehInForm;
        private CheckEdit checkEdit_EditSahmeVasetehInInvoice;
        private CheckEdit checkEdit_CustomerStatus;
        private CheckEdit checkEdit_UserStatus;
        private CheckEdit checkEdit_BankAccountStatus;
        private CheckEdit checkEdit_ProductStatus;
        private CheckEdit checkEdit_DontShowPriceInForoshInvoice;
        private CheckEdit checkEdit_DontShowPriceInKharidInvoice;
        private CheckEdit checkEdit_DontShowPriceInOwnSefaresh;
        private CheckEdit checkEdit_KharidJustNesieh;
        private CheckEdit checkEdit_ForoshJustNesieh;
        private CheckEdit checkEdit_ModirMianiAllowToUserForm;
        private CheckEdit checkEdit_Lottery;
        private CheckEdit checkEdit_ChangeRoomPrice;
        private CheckEdit checkEdit_CustomerMandehInInvoice;
        private CheckEdit checkEdit_NotAveKharid;
        private SimpleButton simpleButton_TaeedDastresi;
        private SimpleButton simpleButton_Nothing;
        private SimpleButton simpleButton_AccessToAllNode;
        private LookUpEdit lookUpEdit_Sandogh;
        private LabelControl labelControl_LimitPercentTakhfifKolliValue2;
        private LabelControl labelControl_LimitPercentTakhfifKolliValue1;
        private LabelControl labelControl_DayForEdittingSanad2;
        private LabelControl labelControl_DayForEdittingSanad1;
        private CheckEdit checkEdit_DontDeleteOtherAsnad;
        private CheckEdit checkEdit_LimitPercentTakhfifKolli;
        private CheckEdit checkEdit_DontEditOtherAsnad;
        private SpinEdit spinEdit_DayForEdittingSanad;
        private DXErrorProvider dxErrorProvider1;
        private PanelControl panelControl_RightDown;
        private TreeListColumn treeListColumn1;
        private TreeListColumn treeListColumn2;
        private LookUpEdit lookUpEdit_ForiDefaultAnbarId;
        private LabelControl labelControl_ForiDefaultAnbarId;
        private CheckEdit checkEdit_SeeInvoiceMovaggatOfOtherUsers;
        private CheckEdit checkEdit_NoAccessToInvoiceQ;
        private CheckEdit checkEdit_NoAccessToInvoiceZ;
        private CheckEdit checkEdit_NoAccessToInvoiceX;
        private CheckEdit checkEdit_NoAccessToInvoiceK;
        private CheckEdit checkEdit_NoAccessToInvoiceY;
        private CheckEdit checkEdit_NoAccessToInvoiceF;
        private CheckEdit checkEdit_CanResendAnbargardaniFromAndroid;
        private TextEdit textEdit_LimitPercentTakhfifKolliValue;
        private TextEdit textEdit_LimitPercentTakhfifSatriValue;
        private LabelControl labelControl_LimitPercentTakhfifSatriValue;
        private CheckEdit checkEdit_AutomaliCommentForced;
        private SpinEdit spinEdit_DayAfterNowSabteSanad;
        private LabelControl labelControl_DayAfterNowSabteSanad2;
        private LabelControl labelControl_DayAfterNowSabteSanad1;
        private CheckEdit checkEdit_LoadInvoiceFromMarkazMoreThanOne;
        private SpinEdit spinEdit_DayBeforeNowSabteSanad;
        private LabelControl labelControl_DayBeforeNowSabteSanad2;
        private LabelControl labelControl_DayBeforeNowSabteSanad1;
        /// <summary>
        /// Starts true and is set true again while Load binds lookUpEdit_RestoreSettingFromUser and
        /// assigns its first value, then false for the rest of the form's life.
        /// </summary>
        private bool firstRun = true;

        /// <summary>
        /// Builds the form for a new user. IsActive starts checked, and the Sandogh and Anbar
        /// lookups preselect their first rows.
        /// </summary>
        public UserForm( bool FromModirMiani )
        {
            InitializeComponent();
            m_UserDA = new UserDA();
            m_CommonDA = new CommonDA();
            m_SarfaslDA = new SarfaslDA();
            m_AnbarDA = new AnbarDA();
            _FromModirMiani = FromModirMiani;
            Text = "معرفی کاربر";
            User_Data = new UserDATA();
            // The left panels start hidden. The form shrinks by their width and moves right by the
            // same amount, so its right edge stays in place. Example: Width 900 at Left 100 with a
            // 300-wide panel becomes Width 600 at Left 400, with the right edge at 1000 in both
            // cases.
            panelControl_LeftTop.Visible = false;
            panelControl_LeftDown.Visible = false;
            Width -= panelControl_LeftTop.Width;
            Left += panelControl_LeftTop.Width;
            checkEdit_IsActive.Checked = true;


            // Sandogh candidates are accounts with Col_Code 101, a non-empty Moien_Code and an
            // empty Tafzili_Code. The edit constructor uses another finder with Moien_Code = ''
            // instead.
            List<SarfaslSimpleDTO> TafsilsDataSet =
                m_SarfaslDA.FindSarfaslDataSetByDapper( "WHERE     (Col_Code = 101) AND (Moien_Code <> '')  AND (Tafzili_Code = '') " );
            lookUpEdit_Sandogh.Properties.DataSource = TafsilsDataSet;
            lookUpEdit_Sandogh.Properties.DisplayMember = "SarfaslName";
            lookUpEdit_Sandogh.Properties.ValueMember = "SarfaslId";
            // With an empty result, EditValue is never assigned, so the lookup has no preselected
            // value.
            if ( TafsilsDataSet.Count > 0 )
            {
                lookUpEdit_Sandogh.EditValue = TafsilsDataSet[ 0 ].SarfaslId;
            }

            // Product codes 10, 11 and 20 start new users as supervisors, and any other code
            // leaves the box unchecked. This runs before the FromModirMiani block, which can undo
            // it.
            switch ( HomePageForm.TAG_CODE )
            {
                case "10":
                    checkEdit_Supervisor.Checked = true;
                    break;
                case "11":
                    checkEdit_Supervisor.Checked = true;
                    break;
                case "20":
                    checkEdit_Supervisor.Checked = true;
                    break;
            }

            // On the FromModirMiani path, a new user cannot be created as supervisor: that box is
            // unchecked and hidden along with UserMiani. On the other path,
            // ModirMianiAllowToUserForm is hidden instead.
            if ( _FromModirMiani )
            {
                checkEdit_Supervisor.Checked = false;
                checkEdit_Supervisor.Visible = false;
                checkEdit_UserMiani.Visible = false;
            }
            else
            {
                checkEdit_ModirMianiAllowToUserForm.Visible = false;
            }

            // LimitPercentTakhfifKolliValue starts at 0 for a new user.
            textEdit_LimitPercentTakhfifKolliValue.EditValue = 0;

            // A placeholder row with AnbarId 0 is inserted at index 0, so the list is never empty
            // and its first row is always the placeholder.
            var anbarDTOs =  m_AnbarDA.FindDTOByDapper("");

            AnbarDTO anbarDTO1 = new AnbarDTO();
            anbarDTO1.AnbarId = 0;
            anbarDTO1.AnbarName = "نا مشخص";
            anbarDTOs.Insert(0 , anbarDTO1);

            lookUpEdit_ForiDefaultAnbarId.Properties.DataSource = anbarDTOs;
            lookUpEdit_ForiDefaultAnbarId.Properties.DisplayMember = "AnbarName";
            lookUpEdit_ForiDefaultAnbarId.Properties.ValueMember = "AnbarId";
            if (anbarDTOs.Count > 0)
            {
                // A new user therefore starts with AnbarId 0, the placeholder, selected as the
                // Fori default Anbar.
                lookUpEdit_ForiDefaultAnbarId.EditValue = anbarDTOs[0].AnbarId;
            }
            else
            {
                lookUpEdit_ForiDefaultAnbarId.EditValue = null;

            }

            // Focus goes to the user-name box, which is the first field the confirm handler
            // checks.
            textEdit_UserName.Select();

        }

        /// <summary>
        /// Builds the form for editing myUser. The id and timestamp are captured before mySetData
        /// runs, and the visibility rules run after it, so they decide the final state of the
        /// controls they touch.
        /// </summary>
        public UserForm( UserDATA myUser , bool FromModirMiani )
        {
            InitializeComponent();
            m_UserDA = new UserDA();
            m_CommonDA = new CommonDA();
            m_SarfaslDA = new SarfaslDA();
            m_AnbarDA = new AnbarDA();
            _FromModirMiani = FromModirMiani;
            Text = "اصلاح کاربر";
            User_Data = myUser;
            oldUserid = User_Data.UserId;
            oldMyTimeStamp = User_Data.MyTimeStamp;

            // In edit mode, the stored SandoghSarfaslCode is looked up by code. If it matches,
            // that entry is selected; otherwise the first row of this list, if any, is used.
            List<SarfaslSimpleDTO> tafsilsDataSet =
                m_SarfaslDA.FindFinalSarfaslDTOByDapper( "WHERE     (Col_Code = 101) AND (Moien_Code = '')  AND (Tafzili_Code = '') " );
            lookUpEdit_Sandogh.Properties.DataSource = tafsilsDataSet;
            lookUpEdit_Sandogh.Properties.DisplayMember = "SarfaslName";
            lookUpEdit_Sandogh.Properties.ValueMember = "SarfaslId";
            var sarfaslById = m_SarfaslDA.GetSarfaslByCode( User_Data.SandoghSarfaslCode );
            if ( sarfaslById != null )
            {
                lookUpEdit_Sandogh.EditValue = sarfaslById.SarfaslId;
            }
            else if ( tafsilsDataSet.Count > 0 )
            {
                lookUpEdit_Sandogh.EditValue = tafsilsDataSet[ 0 ].SarfaslId;
            }

            // mySetData runs after the Sandogh lookup is bound and before the FromModirMiani
            // block. That block therefore overrides the supervisor box, whatever state it is in at
            // this point.
            mySetData();

            // On the FromModirMiani path, the edited user is shown as non-supervisor, and the
            // supervisor and UserMiani boxes are hidden.
            if ( _FromModirMiani )
            {
                checkEdit_Supervisor.Checked = false;
                checkEdit_Supervisor.Visible = false;
                checkEdit_UserMiani.Visible = false;
                checkEdit_ModirMianiAllowToUserForm.Visible = false;
            }
            else
            {
                checkEdit_ModirMianiAllowToUserForm.Visible = false;
            }

            // This assignment decides the final visibility of ModirMianiAllowToUserForm: the box
            // shows exactly when the edited user has UserMiani set, whichever branch ran above.
            checkEdit_ModirMianiAllowToUserForm.Visible = myUser.UserMiani;

            
            var anbarDTOs = m_AnbarDA.FindDTOByDapper("");

            AnbarDTO anbarDTO1 = new AnbarDTO();
            anbarDTO1.AnbarId = 0;
            anbarDTO1.AnbarName = "نا مشخص";
            anbarDTOs.Insert(0, anbarDTO1);

            lookUpEdit_ForiDefaultAnbarId.Properties.DataSource = anbarDTOs;
            lookUpEdit_ForiDefaultAnbarId.Properties.DisplayMember = "AnbarName";
            lookUpEdit_ForiDefaultAnbarId.Properties.ValueMember = "AnbarId";
            if (anbarDTOs.Count > 0)
            {
                // The stored ForiDefaultAnbarId is selected, and a stored 0 maps to the
                // placeholder row.
                lookUpEdit_ForiDefaultAnbarId.EditValue = User_Data.ForiDefaultAnbarId;
            }
            else
            {
                lookUpEdit_ForiDefaultAnbarId.EditValue = null;
            }

            // This is the same collapse as in the new-user constructor. It runs last here, after
            // all bindings.
            panelControl_LeftTop.Visible = false;
            panelControl_LeftDown.Visible = false;
            Width -= panelControl_LeftTop.Width;
            Left += panelControl_LeftTop.Width;
            textEdit_UserName.Select();
        }

        private void UserForm_Load( object sender , EventArgs e )
        {
           
                // The node list is taken once, before any removal. Each removal loop below deletes
                // only the first node whose Tag matches and then breaks. Every node a loop visits
                // must have a non-null Tag, because Tag.ToString() is called on it.
                List<TreeListNode> Tlncol = treeList_User.GetNodeList();

               checkEdit_Hidden.Visible = false;

                // User 1 cannot be deactivated here, and the confirm handler likewise requires
                // user 1 to stay a supervisor.
                if ( User_Data.UserId == 1 )
                {
                    checkEdit_IsActive.Enabled = false;
                }

                // Codes 10 and 11 hide simpleButton_TaeenDastresi, panelControl_RightDown, the
                // supervisor, UserMiani, IsActive and FewGuest boxes, and
                // groupControl_EstelamPrice. Code 20 does the same except for FewGuest. Code 21
                // hides only groupControl_EstelamPrice, 13 and 19 hide only FewGuest, and 22, 23
                // and 29 change nothing here.
                switch ( HomePageForm.TAG_CODE)
                {
                    case "10":
                    case "11":
                        simpleButton_TaeenDastresi.Visible = false;
                        panelControl_RightDown.Visible = false;
                        // The stored supervisor flag is copied into the box before the box is
                        // hidden. A false flag does not uncheck it, so the box keeps whatever
                        // state it already had.
                        if ( User_Data.SuperVisor )
                        {
                            checkEdit_Supervisor.Checked = true;
                        }

                        checkEdit_Supervisor.Visible = false;
                        checkEdit_UserMiani.Visible = false;
                        checkEdit_IsActive.Visible = false;
                        checkEdit_FewGuest.Visible = false;

                        groupControl_EstelamPrice.Visible = false;
                        // The EstelamPrice boxes are cleared as well as hidden, so a hidden group
                        // holds no checked option.
                        checkEdit_EstelamPriceF.Checked = false;
                        checkEdit_EstelamPriceK.Checked = false;
                        checkEdit_EstelamPriceFCustomer.Checked = false;
                        checkEdit_EstelamPriceKCustomer.Checked = false;

                        break;
                    case "13":
                        checkEdit_FewGuest.Visible = false;
                        break;

                    case "19":
                        checkEdit_FewGuest.Visible = false;
                        break;

                    case "20":
                        groupControl_EstelamPrice.Visible = false;
                        checkEdit_EstelamPriceF.Checked = false;
                        checkEdit_EstelamPriceK.Checked = false;
                        checkEdit_EstelamPriceFCustomer.Checked = false;
                        checkEdit_EstelamPriceKCustomer.Checked = false;
                        simpleButton_TaeenDastresi.Visible = false;
                        panelControl_RightDown.Visible = false;
                        if ( User_Data.SuperVisor )
                        {
                            checkEdit_Supervisor.Checked = true;
                        }
                        checkEdit_Supervisor.Visible = false;
                        checkEdit_UserMiani.Visible = false;
                        checkEdit_IsActive.Visible = false;
                        break;
                    case "21":
                        groupControl_EstelamPrice.Visible = false;
                        checkEdit_EstelamPriceF.Checked = false;
                        checkEdit_EstelamPriceK.Checked = false;
                        checkEdit_EstelamPriceFCustomer.Checked = false;
                        checkEdit_EstelamPriceKCustomer.Checked = false;
                        if ( User_Data.SuperVisor )
                        {
                            checkEdit_Supervisor.Checked = true;
                        }
                        break;
                    case "22":
                        
                        break;

                    case "23":
                        
                        break;

                    case "29":
                        
                        break;

                }

                
               var myDataset = new System.Data.DataSet();
           
               // The dataset returned by FindAllUser must contain a table named Users. Only active
               // users are listed, and on the FromModirMiani path supervisors are excluded as
               // well.
               if ( !_FromModirMiani )
                {
                    myDataset = m_UserDA.FindAllUser( " Where ( IsActive = 1 ) " );
                }
                else
                {
                    myDataset = m_UserDA.FindAllUser( " Where ( IsActive = 1 ) AND (SuperVisor=0) " );
                }
                // firstRun brackets the binding of the restore-from-user lookup and its initial
                // selection, which is the logged-in user from HomePageForm.CurrentUser_Data.
                firstRun = true;

                lookUpEdit_RestoreSettingFromUser.Properties.DataSource = myDataset.Tables[ "Users" ];
                lookUpEdit_RestoreSettingFromUser.Properties.DisplayMember = "UserName";
                lookUpEdit_RestoreSettingFromUser.Properties.ValueMember = "UserId";
                lookUpEdit_RestoreSettingFromUser.EditValue = HomePageForm.CurrentUser_Data.UserId;

                firstRun = false;


                // _Kit is tested with string Contains, an ordinal, case-sensitive substring match,
                // so each feature name may appear anywhere in the string.
                if ( !SplashForm._Kit.Contains( "Hotel" ) )
                {
                    checkEdit_ChangeRoomPrice.Visible = false;
                }

                if ( !SplashForm._Kit.Contains( "PakhsheSard" ) )
                {
                    foreach ( TreeListNode tln in Tlncol )
                    {
                        if ( tln.Tag.ToString() == "DriverInvoice" )
                        {
                            tln.Remove();
                            break;
                        }
                    }
                }

                if ( !SplashForm._Kit.Contains( "Lottery" ) )
                {
                    checkEdit_Lottery.Visible = false;
                }

                // Codes 13 and 19 drop the RestoranInvoice and RestForiInvoice nodes, while 23 and
                // 29 drop ForiInvoice. Other codes keep all three.
                if ( HomePageForm.TAG_CODE == "13" || HomePageForm.TAG_CODE == "19")
                {
                    foreach ( TreeListNode tln in Tlncol )
                    {
                        if ( tln.Tag.ToString() == "RestoranInvoice" )
                        {
                            tln.Remove();
                            break;
                        }
                    }

                    foreach ( TreeListNode tln in Tlncol )
                    {
                        if ( tln.Tag.ToString() == "RestForiInvoice" )
                        {
                            tln.Remove();
                            break;
                        }
                    }
                }
                else if (HomePageForm.TAG_CODE == "23" || HomePageForm.TAG_CODE == "29")
                {
                    foreach ( TreeListNode tln in Tlncol )
                    {
                        if ( tln.Tag.ToString() == "ForiInvoice" )
                        {
                            tln.Remove();
                            break;
                        }
                    }
                }

                // Without InvoiceTahvil, the three Havaleh invoice-item nodes are removed, each by
                // its own loop over the same snapshot.
                if ( !SplashForm._Kit.Contains( "InvoiceTahvil" ) )
                {
                    foreach ( TreeListNode tln in Tlncol )
                    {
                        if ( tln.Tag.ToString() == "InvoiceItemHavalehIn" )
                        {
                            tln.Remove();
                            break;
                        }
                    }

                    foreach ( TreeListNode tln in Tlncol )
                    {
                        if ( tln.Tag.ToString() == "InvoiceItemHavalehOut" )
                        {
                            tln.Remove();
                            break;
                        }
                    }

                    foreach ( TreeListNode tln in Tlncol )
                    {
                        if ( tln.Tag.ToString() == "InvoiceItemHavalehAmaniListi" )
                        {
                            tln.Remove();
                            break;
                        }
                    }
                }

                if ( !SplashForm._Kit.Contains( "SubServer" ) )
                {
                    checkEdit_LoadInvoiceFromMarkazMoreThanOne.Visible = false;
                }

                if ( !SplashForm._Kit.Contains( "EnteghalSanad" ) )
                {
                    foreach ( TreeListNode tln in Tlncol )
                    {
                        if ( tln.Tag.ToString() == "TransferAsnad" )
                        {
                            tln.Remove();
                            break;
                        }
                    }
                }

                // An ordinal IndexOf test here matches the Contains tests above. When TopMost is
                // present in _Kit, the dialog stays above other windows.
                if ( SplashForm._Kit.IndexOf( "TopMost" , StringComparison.Ordinal ) >= 0 )
                {
                    TopMost = true;
                }    
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure, leaving _Error true so that
        /// FormClosing cancels the close. Only one problem is reported per click.
        /// </summary>
        private void simpleButton_Taeed_Click( object sender , EventArgs e )
        {
            _Error = false;

            // The user name is trimmed before the empty check, so blanks alone fail. The passwords
            // are compared as typed, spaces included.
            if ( textEdit_UserName.Text.Trim() == "" )
            {
                _Error = true;
                dxErrorProvider1.SetError( textEdit_UserName , "لطفا نام کاربر را وارد نمائید" );
                return;
            }

            if ( textEdit_Pass1.Text == "" )
            {
                _Error = true;
                dxErrorProvider1.SetError( textEdit_Pass1 , "لطفا کلمه عبور را وارد نمائید" );
                return;
            }

            // Both password boxes get the mismatch mark. The marks set by these checks stay until
            // a later click passes all three checks.
            if ( textEdit_Pass1.Text != textEdit_Pass2.Text )
            {
                _Error = true;
                dxErrorProvider1.SetError( textEdit_Pass1 , "کلمات عبور باید یکسان وارد شود" );
                dxErrorProvider1.SetError( textEdit_Pass2 , "کلمات عبور باید یکسان وارد شود" );
                return;
            }

            // The user-name and password errors are cleared once the basic checks pass.
            _Error = false;
            dxErrorProvider1.SetError( textEdit_UserName , "" );
            dxErrorProvider1.SetError( textEdit_Pass1 , "" );
            dxErrorProvider1.SetError( textEdit_Pass2 , "" );

            // myGetData runs before the remaining checks, which read User_Data. User_Data has
            // therefore already been written even when a later check blocks the close.
            myGetData();

            // User 1 must remain a supervisor.
            if ( User_Data.UserId == 1 && User_Data.SuperVisor == false )
            {
                _Error = true;
                XtraMessageBox.Show( this , "کاربر گرامی ! این کاربر باید مدیر باشد" );
                return;
            }

            // If exactly one supervisor is on record and it is the user being edited, clearing
            // that user's supervisor flag is refused. Example: with supervisors {5}, editing user
            // 5 with the box cleared gives the error. With supervisors {5, 8}, the count is 2, the
            // else branch runs and the change passes.
            IList<UserDTO> users = m_UserDA.FindDTO(" Where Supervisor = 1");
            if (users.Count == 1)
            {
                if (users[0].UserId == User_Data.UserId && User_Data.SuperVisor == false)
                {
                    _Error = true;
                    XtraMessageBox.Show(this, "کاربر گرامی ! توجه نمائید که نرم افزار حداقل به یک کاربر مدیر نیاز دارد");
                    return;
                }
            }
            else
            {
                _Error = false;
            }
        }

        /// <summary>
        /// Cancels the close when the last confirm failed, then resets the flag so the next close
        /// attempt is not blocked.
        /// </summary>
        private void UserForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
            _Error = false;
        }

        /// <summary>
        /// Clears any pending failure so that a close following this click is not cancelled.
        /// </summary>
        private void simpleButton_Enseraf_Click( object sender , EventArgs e )
        {
            _Error = false;
        }

        /// <summary>
        /// Each option here is shown only while supervisor is unchecked. When this handler runs
        /// with the box unchecked, simpleButton_TaeenDastresi becomes visible again, even for codes
        /// whose Load hid it.
        /// </summary>
        private void checkEdit_Supervisor_CheckedChanged( object sender , EventArgs e )
        {
            checkEdit_UserMiani.Visible = !checkEdit_Supervisor.Checked;
            groupControl_Fori.Visible = !checkEdit_Supervisor.Checked;
            checkEdit_EditPriceInFK.Visible = !checkEdit_Supervisor.Checked;
            checkEdit_CanOldDate.Visible = !checkEdit_Supervisor.Checked;
            checkEdit_NotSaleChangeInProductForm.Visible = !checkEdit_Supervisor.Checked;
            simpleButton_TaeenDastresi.Visible = !checkEdit_Supervisor.Checked;
            checkEdit_CanDiscount.Visible = !checkEdit_Supervisor.Checked;
            checkEdit_CanCharge.Visible = !checkEdit_Supervisor.Checked;
            checkEdit_ViewExist.Visible = !checkEdit_Supervisor.Checked;
            checkEdit_ViewPhiKharid.Visible = !checkEdit_Supervisor.Checked;
            checkEdit_ChangeRowDiscount.Visible = !checkEdit_Supervisor.Checked;
            labelControl_LimitPercentTakhfifSatriValue.Visible = !checkEdit_Supervisor.Checked;
            textEdit_LimitPercentTakhfifSatriValue.Visible = !checkEdit_Supervisor.Checked;
            checkEdit_ModirMianiAllowToUserForm.Visible = !checkEdit_Supervisor.Checked;

            // Collapses the left panels only if they are open, using the same width and position
            // shift as the constructors. The Visible test keeps the width from shrinking twice.
            if ( checkEdit_Supervisor.Checked && panelControl_LeftTop.Visible == true)
            {
                panelControl_LeftTop.Visible = false;
                panelControl_LeftDown.Visible = false;
                Width -= panelControl_LeftTop.Width;
                Left += panelControl_LeftTop.Width;
            }
        }

        /// <summary>
        /// Reverses the constructors' collapse: the width grows by the panel width and Left moves
        /// back by the same amount, so the right edge stays put. Example: Width 600 at Left 400
        /// with a 300-wide panel becomes Width 900 at Left 100. Hiding the button prevents a second
        /// expansion.
        /// </summary>
        private void simpleButton_TaeenDastresi_Click( object sender , EventArgs e )
        {
            Width += panelControl_LeftTop.Width;
            panelControl_LeftTop.Visible = true;
            panelControl_LeftDown.Visible = true;
            Left -= panelControl_LeftTop.Width;
            simpleButton_TaeenDastresi.Visible = false;
        }
    }
}
