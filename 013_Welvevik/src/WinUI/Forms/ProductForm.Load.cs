/*
 * Sets up the product form when it loads by showing, hiding, enabling or locking its controls.
 * Three inputs drive it: marker substrings in SplashForm._Kit (most matched case-insensitively),
 * the current user's flags in HomePageForm.CurrentUser_Data, and the product type code in
 * HomePageForm.TAG_CODE. SuperVisor lifts each user restriction. Most steps only hide, so a
 * control keeps its designer state unless some step hides it. The few steps that set Visible back
 * to true come after the steps they undo, so moving them earlier changes what the user sees. It
 * also caches _IsFirstDoreh for later steps and ends by focusing the product name box.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
	public partial class ProductForm : MyNavigatedBasedForm
	{
		/// <summary>
		/// Runs as the form's Load handler, starting from the designer's control states; the blocks
		/// that only set Visible to false rely on those defaults, since nothing later in this
		/// method shows those controls again.
		/// </summary>
		private void ProductForm_Load(object sender, EventArgs e)
		{

			barStaticItem_TitleText.Caption = Text;
			// The saved bar layout is optional: it is restored only when the myBarLayout file
			// exists, and otherwise the designer layout stays.
			if(File.Exists(myBarLayout))
			{
				barManager1.RestoreLayoutFromXml(myBarLayout);
			}
			// The bar is hidden while creating a new product, and _IsFromInvoice then hides it
			// regardless of NewMode, so editing an existing product from an invoice also hides it.
			bar1.Visible = !NewMode;
			if(_IsFromInvoice)
				bar1.Visible = false;

			// Each kit check compares IndexOf with 0: it returns -1 when the marker is absent, so
			// "< 0" means the feature is not in the kit and its controls are hidden.
			if(SplashForm._Kit.IndexOf("Moaddian", StringComparison.OrdinalIgnoreCase) < 0)
			{
				labelControl_Shenaseh.Visible = false;
				textEdit_Shenaseh.Visible = false;
			}

			//95.10.23
			if(SplashForm._Kit.IndexOf("SefareshCake", StringComparison.OrdinalIgnoreCase) < 0)
			{ checkEdit_IsCake.Visible = false; }
			//95.10.23

			if(SplashForm._Kit.IndexOf("AccessInSite", StringComparison.OrdinalIgnoreCase) < 0)
			{ checkEdit_AccessInSite.Visible = false; }
			//71.06.29
			if(SplashForm._Kit.IndexOf("PrintingHouse", StringComparison.OrdinalIgnoreCase) < 0)
			{
				// PrintingHouse is tested again further down, where its presence shows the size
				// and colour controls.
				checkEdit_PaperOfChap.Visible = false;
				labelControl_Tool.Visible = false;
				textEdit_Tool.Visible = false;
				labelControl_ToolSant.Visible = false;
				labelControl_Arz.Visible = false;
				textEdit_Arz.Visible = false;
				labelControl_ArzSant.Visible = false;
				labelControl_Jens.Visible = false;
				textEdit_Jens.Visible = false;
			}
			//71.06.29

			//97.05.24
			if(SplashForm._Kit.IndexOf("OtherKitchen", StringComparison.OrdinalIgnoreCase) < 0)
			{
				// Checked is cleared as well as hidden, so the invisible box is left unchecked.
				checkEdit_HasOtherKitchen.Visible = false;
				lookUpEdit_OtherKitchenId.Visible = false;
				checkEdit_HasOtherKitchen.Checked = false;
				simpleButton_OtherKitchen.Visible = false;
			}
			//97.05.24

			//97.11.8
			if(SplashForm._Kit.IndexOf("Vazn") < 0)
			{
				// The Vazn check above passes no StringComparison, so unlike the other markers it
				// is matched case-sensitively using the current culture.
				labelControl_Vazn.Visible = false;
				labelControl_VaznUnit.Visible = false;
				textEdit_Vazn.Visible = false;
			}
			//97.11.8

			//96.10.11
			if(SplashForm._Kit.IndexOf("PakhsheSard", StringComparison.OrdinalIgnoreCase) < 0 && SplashForm._Kit.IndexOf("PakhsheGarm", StringComparison.OrdinalIgnoreCase) < 0)
			{
				// Both PakhsheSard and PakhsheGarm must be missing to hide these controls; either
				// marker alone keeps them.
				labelControl_MohlatTasviyeh.Visible = false;
				textEdit_MohlatTasviyeh.Visible = false;
				labelControl_Rooz.Visible = false;
				labelControl_DefaultPro_UOMId.Visible = false;
				lookUpEdit_DefaultPro_UOMId.Visible = false;
			}
			//96.10.11
			//96.10.25
			labelControl_Area.Visible = false;
			// The area controls are hidden for every kit and user, and no later step shows them.
			textEdit_Area.Visible = false;
			labelControl_AreaSant.Visible = false;
			//96.10.25

			simpleButton_Sarfasl.Enabled = HomePageForm.CurrentUser_Data.SarfaslHesabdari ||
							HomePageForm.CurrentUser_Data.SuperVisor;

			//دارد تغییر و اصلاح سهم واسطه در فرم کالا مشخص گردد دسترسی
			if(!HomePageForm.CurrentUser_Data.EditSahmeVasetehInForm &&
				!HomePageForm.CurrentUser_Data.SuperVisor)
			{
				// textEdit_SahmVaseteh is editable only for users with EditSahmeVasetehInForm or
				// SuperVisor.
				textEdit_SahmVaseteh.ReadOnly = true;
			}
			else textEdit_SahmVaseteh.ReadOnly = false;

			//96.7.21
			if(HomePageForm.TAG_CODE == "20" || HomePageForm.TAG_CODE == "21" || HomePageForm.TAG_CODE == "22" || HomePageForm.TAG_CODE == "23" || HomePageForm.TAG_CODE == "29")
			{
				// The sort code fields show only for TAG_CODE 20, 21, 22, 23 and 29; any other
				// value, null included, hides them.
				labelControl_SortCode.Visible = true;
				spinEdit_SortCode.Visible = true;
			}
			else
			{
				labelControl_SortCode.Visible = false;
				spinEdit_SortCode.Visible = false;
			}
			//96.7.21
			//96.7.24 رنگ و سایز محصول
			if(SplashForm._Kit.IndexOf("SizeColor", StringComparison.OrdinalIgnoreCase) < 0)
			{
				// When SizeColor is missing, the size and colour controls are hidden. The
				// PrintingHouse block that follows can show them again, so it must stay after this
				// block.
				labelControl_ProductSize.Visible = false;
				lookUpEdit_ProductSize.Visible = false;
				simpleButton_ProductSize.Visible = false;
				labelControl_ProductColor.Visible = false;
				lookUpEdit_ProductColor.Visible = false;
				simpleButton_ProductColor.Visible = false;
			}
			if(SplashForm._Kit.IndexOf("PrintingHouse", StringComparison.OrdinalIgnoreCase) > 0)
			{
				// This block overrides the SizeColor block: a kit whose IndexOf for PrintingHouse
				// is positive but which lacks SizeColor still ends with the size and colour
				// controls visible.
				labelControl_ProductSize.Visible = true;
				lookUpEdit_ProductSize.Visible = true;
				simpleButton_ProductSize.Visible = true;
				labelControl_ProductColor.Visible = true;
				lookUpEdit_ProductColor.Visible = true;
				simpleButton_ProductColor.Visible = true;
			}
			//96.7.24 رنگ و سایز محصول

			//96.4.14 اصلاح درصد تخفیف در فرم کالا برای کاربر
			if(!HomePageForm.CurrentUser_Data.SuperVisor)
			{
				// For non-supervisors, the auto-code setting picture is always hidden. The nested
				// checks then hide the discount, stock and purchase-price controls, each according
				// to its own permission flag.
				pictureEdit_ProductAutoCodeSetting.Visible = false;
				if(!HomePageForm.CurrentUser_Data.ChangeRowDiscount)
				{
					labelControl_PercentDiscount.Visible = false;
					textEdit_PercentDiscount.Visible = false;
					simpleButton_CalcPercentDiscount.Visible = false;
					simpleButton_CalcPercentDiscount.Enabled = false;
				}
				//96.4.14

				//95.1.13
				if(!HomePageForm.CurrentUser_Data.ViewExist)
				{
					labelControl_Exist.Visible = false;
					textEdit_Exist.Visible = false;
					labelControl_ExistWithFori.Visible = false;
					labelControl_ExistWithFori.Visible = false;
					textEdit_ExistWithFori.Visible = false;
					labelControl_Exist2.Visible = false;
					textEdit_Exist2.Visible = false;
				}
				//95.1.13
				//95.1.11
				if(!HomePageForm.CurrentUser_Data.ViewPhiKharid)
				{
					labelControl_AvePurcachsePrice.Visible = false;
					textEdit_AvePurcachsePrice.Visible = false;
					labelControl_LastPurcachsePrice.Visible = false;
					textEdit_LastPurcachsePrice.Visible = false;
					labelControl_DarsadOfKharid.Visible = false;
					textEdit_DarsadOfKharid.Visible = false;
					radioGroup_DarsadOfKharid.Visible = false;
				}
			}

			//95.1.11
			if(SplashForm._Kit.IndexOf("dibal", StringComparison.OrdinalIgnoreCase) < 0 && SplashForm._Kit.IndexOf("diji", StringComparison.OrdinalIgnoreCase) < 0 && SplashForm._Kit.IndexOf("SadrLSG", StringComparison.OrdinalIgnoreCase) < 0 && SplashForm._Kit.IndexOf("radin", StringComparison.OrdinalIgnoreCase) < 0 && SplashForm._Kit.IndexOf("ComScale", StringComparison.OrdinalIgnoreCase) < 0 && SplashForm._Kit.IndexOf("Mahak", StringComparison.OrdinalIgnoreCase) < 0)
			{
				// The scale group and checkEdit_Tarazoee are hidden when none of dibal, diji,
				// SadrLSG, radin, ComScale or Mahak is in the kit. Otherwise, for a new product,
				// simpleButton_DefineInSayerCodeha is hidden, though the radin block below shows
				// it again.
				groupControl_Scale.Visible = false;
				checkEdit_Tarazoee.Visible = false;
			}
			else if(NewMode)
			{
				simpleButton_DefineInSayerCodeha.Visible = false;
			}

			if(SplashForm._Kit.IndexOf("dibal", StringComparison.OrdinalIgnoreCase) < 0)
			{
				spinEdit_SectionOfDibal.Visible = false;
				labelControl_SectionOfDibal.Visible = false;
			}
			if(SplashForm._Kit.IndexOf("diji", StringComparison.OrdinalIgnoreCase) < 0 && SplashForm._Kit.IndexOf("SadrLSG", StringComparison.OrdinalIgnoreCase) < 0 && SplashForm._Kit.IndexOf("radin", StringComparison.OrdinalIgnoreCase) < 0 && SplashForm._Kit.IndexOf("dibal", StringComparison.OrdinalIgnoreCase) < 0 && SplashForm._Kit.IndexOf("Mahak", StringComparison.OrdinalIgnoreCase) < 0)
			{
				// The PLU number controls stay only for diji, SadrLSG, radin, dibal or Mahak.
				// ComScale is not in this list, so a kit whose only scale marker is ComScale hides
				// them.
				labelControl_Plu_No.Visible = false;
				spinEdit_Plu_No.Visible = false;
			}

			if(SplashForm._Kit.IndexOf("SadrLSG", StringComparison.OrdinalIgnoreCase) < 0)
			{
				// Without SadrLSG, both the PLU page and PLU key controls are hidden; the radin
				// and dibal blocks below may show the key controls again but never the page
				// controls.
				labelControl_PagePLU.Visible = false;
				comboBoxEdit_PagePLU.Visible = false;
				labelControl_PLUKey.Visible = false;
				spinEdit_PLUKey.Visible = false;
			}

			if(SplashForm._Kit.IndexOf("radin", StringComparison.OrdinalIgnoreCase) < 0)
			{
				// Taken together with the SadrLSG block, the PLU page controls keep their designer
				// state only when both SadrLSG and radin are in the kit.
				labelControl_PagePLU.Visible = false;
				comboBoxEdit_PagePLU.Visible = false;
			}
			else
			{
				// With radin, the key, scale barcode, manual EAN13 and DefineInSayerCodeha
				// controls are shown. This overrides both the SadrLSG block and the new-product
				// hiding above.
				labelControl_PLUKey.Visible = true;
				spinEdit_PLUKey.Visible = true;
				labelControl_BarcodeForScale.Visible = true;
				textEdit_BarcodeForScale.Visible = true;
				simpleButton_BarcodeForScale.Visible = true;
				simpleButton_ManualEAN13.Visible = true;
				simpleButton_DefineInSayerCodeha.Visible = true;
			}

			//571.09.14
			if(SplashForm._Kit.IndexOf("dibal", StringComparison.OrdinalIgnoreCase) > 0)
			{
				// When IndexOf returns a positive index for dibal, the PLU key and number controls
				// are shown, even if the SadrLSG block hid the key.
				labelControl_PLUKey.Visible = true;
				spinEdit_PLUKey.Visible = true;
				labelControl_Plu_No.Visible = true;
				spinEdit_Plu_No.Visible = true;
			}

			if(SplashForm._Kit.IndexOf("ComScale", StringComparison.OrdinalIgnoreCase) > 0 && SplashForm._Kit.IndexOf("dibal", StringComparison.OrdinalIgnoreCase) < 0 && SplashForm._Kit.IndexOf("diji", StringComparison.OrdinalIgnoreCase) < 0 && SplashForm._Kit.IndexOf("SadrLSG", StringComparison.OrdinalIgnoreCase) < 0 && SplashForm._Kit.IndexOf("radin", StringComparison.OrdinalIgnoreCase) < 0 && SplashForm._Kit.IndexOf("Mahak", StringComparison.OrdinalIgnoreCase) < 0)
			{
				// Example: a kit holding ComScale and no other scale marker passes the earlier
				// six-marker check, so checkEdit_Tarazoee stays visible, but this block then hides
				// groupControl_Scale.
				groupControl_Scale.Visible = false;
			}

			//T96.12.16
			if(SplashForm._Kit.IndexOf("ProductFanniCode", StringComparison.OrdinalIgnoreCase) < 0)
			{
				labelControl_ProductFanniCode.Visible = false;
				textEdit_ProductFanniCode.Visible = false;
			}
			//383.4.4
			if(SplashForm.myDataBase.IndexOf("_") > 0)
			{
				// When IndexOf finds an underscore past the first character of
				// SplashForm.myDataBase, simpleButton_Taeed, simpleButton_Enseraf and
				// simpleButton_ProductCode are hidden, and the header buttons of the three groups
				// below are hidden and disabled.
				simpleButton_Taeed.Visible = false;
				simpleButton_Taeed.Enabled = false;
				simpleButton_Enseraf.Visible = false;
				simpleButton_Enseraf.Enabled = false;
				simpleButton_ProductCode.Visible = false;

				// Each chained assignment sets every listed button to false. Indexes 0 to 2 here
				// and for groupControl_OtherPrice, and 0 to 1 for groupControl_SayerCodeha,
				// require each group to have at least that many header buttons.
				groupControl_SubUOM.CustomHeaderButtons[0].Properties.Visible =
					groupControl_SubUOM.CustomHeaderButtons[1].Properties.Visible =
					groupControl_SubUOM.CustomHeaderButtons[2].Properties.Visible = false;

				groupControl_SubUOM.CustomHeaderButtons[0].Properties.Enabled =
					groupControl_SubUOM.CustomHeaderButtons[1].Properties.Enabled =
					groupControl_SubUOM.CustomHeaderButtons[2].Properties.Enabled = false;


				groupControl_SayerCodeha.CustomHeaderButtons[0].Properties.Visible =
					groupControl_SayerCodeha.CustomHeaderButtons[1].Properties.Visible = false;

				groupControl_SayerCodeha.CustomHeaderButtons[0].Properties.Enabled =
					groupControl_SayerCodeha.CustomHeaderButtons[1].Properties.Enabled = false;

				groupControl_OtherPrice.CustomHeaderButtons[0].Properties.Visible =
					groupControl_OtherPrice.CustomHeaderButtons[1].Properties.Visible
					= groupControl_OtherPrice.CustomHeaderButtons[2].Properties.Visible = false;

				groupControl_OtherPrice.CustomHeaderButtons[0].Properties.Enabled =
					groupControl_OtherPrice.CustomHeaderButtons[1].Properties.Enabled
					= groupControl_OtherPrice.CustomHeaderButtons[2].Properties.Enabled = false;
			}
			//95.2.1
			if(!HomePageForm.CurrentUser_Data.SuperVisor && m_SoftwareSettingDA.GetBoolByName("DontShowAveLastPrice"))
			{
				// The DontShowAveLastPrice setting, read through m_SoftwareSettingDA, hides the
				// average and last purchase prices from every non-supervisor, independently of
				// ViewPhiKharid.
				labelControl_AvePurcachsePrice.Visible = false;
				textEdit_AvePurcachsePrice.Visible = false;
				labelControl_LastPurcachsePrice.Visible = false;
				textEdit_LastPurcachsePrice.Visible = false;
			}
			//95.2.1
			//95.11.26
			_IsFirstDoreh = m_SanadDA.IsFirstDoreh();
			//95.11.26

			if(HomePageForm.CurrentUser_Data.NotSaleChangeInProductForm && !HomePageForm.CurrentUser_Data.SuperVisor)
			{
				// For non-supervisors flagged NotSaleChangeInProductForm, textEdit_SalePrice and
				// textEdit_MasrafkonandehPrice stay visible but become read-only.
				textEdit_SalePrice.ReadOnly = true;
				textEdit_MasrafkonandehPrice.ReadOnly = true;
			}

			//95.11.16
			if(HomePageForm.CurrentUser_Data.NotAveKharid && !HomePageForm.CurrentUser_Data.SuperVisor)
			{
				// NotAveKharid is a per-user flag that hides the same two price pairs as the
				// DontShowAveLastPrice setting does.
				textEdit_AvePurcachsePrice.Visible = false;
				labelControl_AvePurcachsePrice.Visible = false;
				textEdit_LastPurcachsePrice.Visible = false;
				labelControl_LastPurcachsePrice.Visible = false;
			}
			//دارد تغییر و اصلاح سهم واسطه در فرم کالا مشخص گردد دسترسی
			if(!HomePageForm.CurrentUser_Data.EditSahmeVasetehInForm &&
				!HomePageForm.CurrentUser_Data.SuperVisor)
			{
				textEdit_SahmVaseteh.ReadOnly = true;
			}
			else textEdit_SahmVaseteh.ReadOnly = false;

			//95.11.26
			if(_IsFirstDoreh || SplashForm.myDataBase.IndexOf("_") > 0)
			{
				// _IsFirstDoreh, read from m_SanadDA just above, must be set before these steps.
				// When it is true, or the database name has the underscore, the ExistWithFori pair
				// is hidden. Otherwise the second radio item is disabled and
				// pictureEdit_ForoshToKharid is hidden, so exactly one of the two groups of
				// changes applies.
				textEdit_ExistWithFori.Visible = false;
				labelControl_ExistWithFori.Visible = false;
			}
			else
			{
				// Items[1] requires radioGroup_DarsadOfKharid to hold at least two items.
				radioGroup_DarsadOfKharid.Properties.Items[1].Enabled = false;
				pictureEdit_ForoshToKharid.Visible = false;
			}
			if(_IsFirstDoreh)
			{
				textEdit_PhiTamamShodehAfterMaliatAvarez.Visible = false;
				labelControl_PhiTamamShodehAfterMaliatAvarez.Visible = false;
				simpleButton_PhiTamamShodehAfterMaliatAvarez.Visible = false;
			}

			// The average price and both stock boxes are enabled only when _IsFirstDoreh is true;
			// Exist and Exist2 copy the value just assigned, so the three end up equal.
			textEdit_AvePurcachsePrice.Enabled = _IsFirstDoreh;
			textEdit_Exist.Enabled = textEdit_AvePurcachsePrice.Enabled;
			textEdit_Exist2.Enabled = textEdit_AvePurcachsePrice.Enabled;
			//95.11.26

			if(!NewMode && m_Pro_UOMDA.SumFewUOM_IN_ProUOM(ProductAnbar_Data.ProductId) > 0)
			{
				// In NewMode the && short-circuits, so the sum is never queried and the base unit
				// stays selectable. For an existing product, a positive SumFewUOM_IN_ProUOM result
				// for its ProductId locks the base unit. For example, a sum of 3 disables it,
				// while 0 leaves it enabled.
				lookUpEdit_BaseUOM.Enabled = false;
			}
			else
			{
				lookUpEdit_BaseUOM.Enabled = true;
			}

			// The type code hides whole sections per case, and codes with no case leave the
			// earlier results alone. Because these hides run after the permission checks they win
			// over them: for 10 and 11, simpleButton_Sarfasl is hidden and disabled even for a
			// supervisor.
			switch(HomePageForm.TAG_CODE)
			{
				case "10":
				case "11":
					labelControl_Anbar.Visible = false;
					lookUpEdit_Anbar.Visible = false;
					simpleButton_Anbar.Visible = false;
					labelControl_DarsadOfKharid.Visible = false;
					radioGroup_DarsadOfKharid.Visible = false;
					textEdit_DarsadOfKharid.Visible = false;
					// labelControl_Exist gets a fixed caption here and again in cases 20 and 21.
					labelControl_Exist.Text = "موجودی";
					checkEdit_IsActive.Visible = false;
					groupControl_Makan.Visible = false;
					// TabPages.Remove takes the page out of xtraTabControl1 rather than hiding it,
					// and nothing later in this method adds it back.
					xtraTabControl1.TabPages.Remove(xtraTabPage_Takmili);
					xtraTabControl1.TabPages.Remove(xtraTabPage_SubUOM);
					xtraTabControl1.TabPages.Remove(xtraTabPage_SubCode);
					xtraTabControl1.TabPages.Remove(xtraTabPage_OtherPrice);
					textEdit_ExistWithFori.Visible = false;
					labelControl_ExistWithFori.Visible = false;
					checkEdit_Personeli.Visible = false;
					simpleButton_CalcPercentDiscount.Visible = false;
					simpleButton_CalcPercentDiscount.Enabled = false;
					textEdit_PercentDiscount.Visible = false;
					labelControl_PercentDiscount.Visible = false;
					labelControl_SahmVaseteh.Visible = false;
					textEdit_SahmVaseteh.Visible = false;
					simpleButton_Sarfasl.Visible = false;
					simpleButton_Sarfasl.Enabled = false;
					labelControl_SarfaslNameForZayeat.Visible = false;
					textEdit_SarfaslForZayeat.Visible = false;
					simpleButton_SarfaslForZayeat.Visible = false;
					textEdit_SarfaslCodeValueForZayeat.Visible = false;

					labelControl_SarfaslNameForMasrafi.Visible = false;
					textEdit_SarfaslForMasrafi.Visible = false;
					simpleButton_SarfaslForMasrafi.Visible = false;
					textEdit_SarfaslCodeValueForMasrafi.Visible = false;
					pictureEdit_ProductAutoCodeSetting.Visible = false;
					checkEdit_ForFishPrinting.Visible = false;
					groupControl_ProductWithOwnSarfasl.Visible = false;
					simpleButton_Sarfasl.Visible = false;
					labelControl_SarfaslNameForZayeat.Visible = false;
					textEdit_SarfaslForZayeat.Visible = false;
					simpleButton_SarfaslForZayeat.Visible = false;
					textEdit_SarfaslCodeValueForZayeat.Visible = false;

					labelControl_SarfaslNameForMasrafi.Visible = false;
					textEdit_SarfaslForMasrafi.Visible = false;
					simpleButton_SarfaslForMasrafi.Visible = false;
					textEdit_SarfaslCodeValueForMasrafi.Visible = false;
					break;
				// Type 12 keeps the Anbar controls and the SubUOM, SubCode and OtherPrice pages,
				// removing only xtraTabPage_Takmili.
				case "12":
					groupControl_Makan.Visible = false;
					xtraTabControl1.TabPages.Remove(xtraTabPage_Takmili);
					checkEdit_Personeli.Visible = false;
					labelControl_SahmVaseteh.Visible = false;
					textEdit_SahmVaseteh.Visible = false;
					labelControl_SarfaslNameForZayeat.Visible = false;
					textEdit_SarfaslForZayeat.Visible = false;
					simpleButton_SarfaslForZayeat.Visible = false;
					textEdit_SarfaslCodeValueForZayeat.Visible = false;

					labelControl_SarfaslNameForMasrafi.Visible = false;
					textEdit_SarfaslForMasrafi.Visible = false;
					simpleButton_SarfaslForMasrafi.Visible = false;
					textEdit_SarfaslCodeValueForMasrafi.Visible = false;
					pictureEdit_ProductAutoCodeSetting.Visible = false;
					groupControl_ProductWithOwnSarfasl.Visible = false;
					simpleButton_Sarfasl.Visible = false;
					labelControl_SarfaslNameForZayeat.Visible = false;
					textEdit_SarfaslForZayeat.Visible = false;
					simpleButton_SarfaslForZayeat.Visible = false;
					textEdit_SarfaslCodeValueForZayeat.Visible = false;

					labelControl_SarfaslNameForMasrafi.Visible = false;
					textEdit_SarfaslForMasrafi.Visible = false;
					simpleButton_SarfaslForMasrafi.Visible = false;
					textEdit_SarfaslCodeValueForMasrafi.Visible = false;
					break;
				// Types 13 and 19 only hide groupControl_Makan and checkEdit_Personeli; the Kiosk
				// block below can show the group again.
				case "13":
				case "19":
					groupControl_Makan.Visible = false;
					checkEdit_Personeli.Visible = false;
					break;
				case "20":               //خدمات
					// Unlike 10 and 11, this case leaves simpleButton_Anbar and
					// radioGroup_DarsadOfKharid as the earlier steps set them.
					labelControl_Anbar.Visible = false;
					lookUpEdit_Anbar.Visible = false;

					labelControl_DarsadOfKharid.Visible = false;
					textEdit_DarsadOfKharid.Visible = false;
					labelControl_Exist.Text = "موجودی";
					checkEdit_IsActive.Visible = false;
					groupControl_Makan.Visible = false;
					checkEdit_Personeli.Visible = false;
					xtraTabControl1.TabPages.Remove(xtraTabPage_Takmili);
					xtraTabControl1.TabPages.Remove(xtraTabPage_SubUOM);
					xtraTabControl1.TabPages.Remove(xtraTabPage_SubCode);
					xtraTabControl1.TabPages.Remove(xtraTabPage_OtherPrice);
					simpleButton_CalcPercentDiscount.Visible = false;
					simpleButton_CalcPercentDiscount.Enabled = false;
					textEdit_PercentDiscount.Visible = false;
					labelControl_PercentDiscount.Visible = false;
					labelControl_SahmVaseteh.Visible = false;
					textEdit_SahmVaseteh.Visible = false;
					labelControl_SarfaslNameForZayeat.Visible = false;
					textEdit_SarfaslForZayeat.Visible = false;
					simpleButton_SarfaslForZayeat.Visible = false;
					textEdit_SarfaslCodeValueForZayeat.Visible = false;

					labelControl_SarfaslNameForMasrafi.Visible = false;
					textEdit_SarfaslForMasrafi.Visible = false;
					simpleButton_SarfaslForMasrafi.Visible = false;
					textEdit_SarfaslCodeValueForMasrafi.Visible = false;
					pictureEdit_ProductAutoCodeSetting.Visible = false;
					checkEdit_ForFishPrinting.Visible = false;
					groupControl_ProductWithOwnSarfasl.Visible = false;
					simpleButton_Sarfasl.Visible = false;
					labelControl_SarfaslNameForZayeat.Visible = false;
					textEdit_SarfaslForZayeat.Visible = false;
					simpleButton_SarfaslForZayeat.Visible = false;
					textEdit_SarfaslCodeValueForZayeat.Visible = false;

					labelControl_SarfaslNameForMasrafi.Visible = false;
					textEdit_SarfaslForMasrafi.Visible = false;
					simpleButton_SarfaslForMasrafi.Visible = false;
					textEdit_SarfaslCodeValueForMasrafi.Visible = false;
					break;
				case "21":              //کالای سرمایه ای
					// Type 21 hides the Anbar controls and the same four tabs as 10 and 11, but
					// unlike them it does not hide groupControl_Makan.
					labelControl_Anbar.Visible = false;
					lookUpEdit_Anbar.Visible = false;
					simpleButton_Anbar.Visible = false;
					labelControl_DarsadOfKharid.Visible = false;
					textEdit_DarsadOfKharid.Visible = false;
					labelControl_Exist.Text = "موجودی";
					checkEdit_IsActive.Visible = false;
					checkEdit_Personeli.Visible = false;
					xtraTabControl1.TabPages.Remove(xtraTabPage_OtherPrice);
					xtraTabControl1.TabPages.Remove(xtraTabPage_Takmili);
					xtraTabControl1.TabPages.Remove(xtraTabPage_SubUOM);
					xtraTabControl1.TabPages.Remove(xtraTabPage_SubCode);
					xtraTabControl1.TabPages.Remove(xtraTabPage_OtherPrice);
					simpleButton_CalcPercentDiscount.Visible = false;
					simpleButton_CalcPercentDiscount.Enabled = false;
					textEdit_PercentDiscount.Visible = false;
					labelControl_PercentDiscount.Visible = false;
					labelControl_SahmVaseteh.Visible = false;
					textEdit_SahmVaseteh.Visible = false;
					labelControl_SarfaslNameForZayeat.Visible = false;
					textEdit_SarfaslForZayeat.Visible = false;
					simpleButton_SarfaslForZayeat.Visible = false;
					textEdit_SarfaslCodeValueForZayeat.Visible = false;

					labelControl_SarfaslNameForMasrafi.Visible = false;
					textEdit_SarfaslForMasrafi.Visible = false;
					simpleButton_SarfaslForMasrafi.Visible = false;
					textEdit_SarfaslCodeValueForMasrafi.Visible = false;
					pictureEdit_ProductAutoCodeSetting.Visible = false;
					checkEdit_ForFishPrinting.Visible = false;
					groupControl_ProductWithOwnSarfasl.Visible = false;
					simpleButton_Sarfasl.Visible = false;
					labelControl_SarfaslNameForZayeat.Visible = false;
					textEdit_SarfaslForZayeat.Visible = false;
					simpleButton_SarfaslForZayeat.Visible = false;
					textEdit_SarfaslCodeValueForZayeat.Visible = false;

					labelControl_SarfaslNameForMasrafi.Visible = false;
					textEdit_SarfaslForMasrafi.Visible = false;
					simpleButton_SarfaslForMasrafi.Visible = false;
					textEdit_SarfaslCodeValueForMasrafi.Visible = false;
					break;
				case "22":              //کالای مصرفی
					// Type 22 keeps the Anbar controls, textEdit_PercentDiscount and the SubUOM,
					// SubCode and OtherPrice pages. It hides the calculation button and the
					// Sarfasl-related controls.
					xtraTabControl1.TabPages.Remove(xtraTabPage_Takmili);
					groupControl_Makan.Visible = false;
					simpleButton_CalcPercentDiscount.Visible = false;
					simpleButton_CalcPercentDiscount.Enabled = false;
					labelControl_SahmVaseteh.Visible = false;
					textEdit_SahmVaseteh.Visible = false;
					labelControl_SarfaslNameForZayeat.Visible = false;
					textEdit_SarfaslForZayeat.Visible = false;
					simpleButton_SarfaslForZayeat.Visible = false;
					textEdit_SarfaslCodeValueForZayeat.Visible = false;

					labelControl_SarfaslNameForMasrafi.Visible = false;
					textEdit_SarfaslForMasrafi.Visible = false;
					simpleButton_SarfaslForMasrafi.Visible = false;
					textEdit_SarfaslCodeValueForMasrafi.Visible = false;
					pictureEdit_ProductAutoCodeSetting.Visible = false;
					checkEdit_ForFishPrinting.Visible = false;
					groupControl_ProductWithOwnSarfasl.Visible = false;
					simpleButton_Sarfasl.Visible = false;
					labelControl_SarfaslNameForZayeat.Visible = false;
					textEdit_SarfaslForZayeat.Visible = false;
					simpleButton_SarfaslForZayeat.Visible = false;
					textEdit_SarfaslCodeValueForZayeat.Visible = false;

					labelControl_SarfaslNameForMasrafi.Visible = false;
					textEdit_SarfaslForMasrafi.Visible = false;
					simpleButton_SarfaslForMasrafi.Visible = false;
					textEdit_SarfaslCodeValueForMasrafi.Visible = false;
					break;
				case "23":
				case "29":              //جنس وارداتی
					// Types 23 and 29 only hide the auto-code setting picture and
					// checkEdit_ForFishPrinting.
					pictureEdit_ProductAutoCodeSetting.Visible = false;
					checkEdit_ForFishPrinting.Visible = false;
					break;
			}

			if(SplashForm._Kit.IndexOf("Kiosk", StringComparison.OrdinalIgnoreCase) > 0)
			{
				switch(HomePageForm.TAG_CODE)
				{
					case "13":
					case "19":
						// This runs after the switch so that, when Kiosk is found at a positive
						// index, types 13 and 19 get back the groupControl_Makan that the switch
						// hid.
						groupControl_Makan.Visible = true;
						break;
				}
			}

			//tbb Properties Of SubUnit
			if(SplashForm._Kit.IndexOf("dovahedi", StringComparison.OrdinalIgnoreCase) < 0)
			{
				// Without dovahedi, the second unit controls are hidden along with
				// textEdit_Exist2, whose Enabled state was already set by the _IsFirstDoreh step.
				checkEdit_UOM2.Visible = false;
				lookUpEdit_UOM2.Visible = false;
				labelControl_UOM2Value.Visible = false;
				simpleButton_UOM2.Visible = false;
				textEdit_UOM2Value.Visible = false;
				labelControl_Exist2.Visible = false;
				textEdit_Exist2.Visible = false;
			}

			//اندازه گذاری تصوير محصول
			PictureSizeModeProc();
			//372.8.7
			if(SplashForm._Kit.IndexOf("TopMost", StringComparison.OrdinalIgnoreCase) > 0)
			{
				// With TopMost in the kit, the form is kept above other non-topmost windows.
				this.TopMost = true;
			}
			//372.8.7
			textEdit_ProductName.Select();
		}
	}
}
