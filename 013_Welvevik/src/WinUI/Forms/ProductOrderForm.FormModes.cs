/*
 * Prepares the product order form either to edit a saved order (SetEditInvoiceForm) or to start a
 * new one (SetNewInvoiceForm). Both set the header controls and fill the customer lookup by
 * myOrderType. They then bind the item grid and build its columns, call DefinerepositoryItems,
 * fill the product grid lookup through the matching Refresh method, and finally fill the unit and
 * warehouse dropdowns. The Refresh methods build the same SQL filter text from settings and write
 * ForoshDefaultAnbarId or KharidDefaultAnbarId as they go. They differ only in the second clause
 * passed to the product query.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using System;

namespace Welvevik.WinUI.Forms
{
	public partial class ProductOrderForm : MySimpleBasedSizableForm
	{
		/// <summary>
		/// Loads an existing order into the form and sets NewMode to false. The customer list
		/// depends on the order type: 'F' lists active customers with Kharid = 1, and 'K' lists
		/// those with Foroosh = 1. For any other type the customer lookup keeps whatever it was
		/// bound to before. The saved CustomerId is assigned without checking that it is in the
		/// loaded list.
		/// </summary>
		private void SetEditInvoiceForm(ProductOrderDATA myInvoice)
		{
			Text = "اصلاح سفارش";
			NewMode = false;
			my_ProductOrderDATA = myInvoice;

			dateEdit_OrderDate.EditValue = my_ProductOrderDATA.OrderDate;

			//  تامین شماره
			textEdit_OrderNumber.EditValue = my_ProductOrderDATA.OrderNumber;

			barStaticItem_UserName.Caption = "نام کاربر : " + HomePageForm.CurrentUser_Data.UserName;



			// پر کردن لیست مشترین یا اشخاص
			switch (myOrderType)
			{
				case 'F':
					Text = "سفارش خرید مشتری";

					var CustomerDTO_Roz = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
					lookUpEdit_Customer.Properties.DataSource = CustomerDTO_Roz;
					lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
					lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
					lookUpEdit_Customer.EditValue = my_ProductOrderDATA.CustomerId;
					break;
				case 'K':
					Text = "سفارش خرید خودمان";

					var CustomerDTO_Sopari = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Foroosh = 1 ) AND (IsActive=1) ");
					lookUpEdit_Customer.Properties.DataSource = CustomerDTO_Sopari;
					lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
					lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
					lookUpEdit_Customer.EditValue = my_ProductOrderDATA.CustomerId;
					break;
			}


			// تنظیم مخصوص نمایشی
			gridControl1.DataSource = my_ProductOrderDATA.TheProductOrderItemGrid_Dapper.ToArray();
			// The columns are created from the bound item array before the repository items are
			// defined and filled below, so the grid columns exist by the time those items are set
			// up.
			gridControl1.ForceInitialize();
			gridView1.PopulateColumns();

			// تعریف  
			DefinerepositoryItems();

			// ایجاد لیست کالاهای فاکتور
			RefreshEditModeProductListInRepositoryProductId(my_ProductOrderDATA.ProductOrderId);


			// پر کردن لیست های کشویی
			var myUOMLitDTO = m_UOMDA.FindDTOByDapper("");
			repositoryItemLookUpEdit_UOMName.DataSource = myUOMLitDTO;
			repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
			repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
			// The dropdown is sized one row larger than the list, so 5 units give 6 visible rows.
			repositoryItemLookUpEdit_UOMName.DropDownRows = myUOMLitDTO.Count + 1;

			var myAnbarListDTO = "";
			// The stored warehouse AnbarAmaniId_InvoiceTahvil is excluded only when IndexOf finds
			// "InvoiceTahvil" in _Kit at a position above zero. Otherwise the always-true (1=1)
			// clause keeps the " Where ..." form valid while listing every warehouse.
			if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
				myAnbarListDTO = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
			else
				myAnbarListDTO = " Where (1=1)";

			var anbarList3 = m_AnbarDA.FindDTOByDapper(myAnbarListDTO);
			repositoryItemLookUpEdit_AnbarName.DataSource = anbarList3;
			repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
			repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
			repositoryItemLookUpEdit_AnbarName.DropDownRows = anbarList3.Count + 1;

			// An order with a positive VasetehId turns on the check box and shows its value.
			// Visibility below follows the check box, which this method only ever sets to true.
			if (my_ProductOrderDATA.VasetehId > 0)
			{
				checkEdit_Vaseteh.Checked = true;
				lookUpEdit_Vaseteh.EditValue = my_ProductOrderDATA.VasetehId;
			}
			lookUpEdit_Vaseteh.Visible = checkEdit_Vaseteh.Checked;

			buttonEdit_Description.EditValue = my_ProductOrderDATA.Description;
			// The three Select calls run in order, so focus ends on lookUpEdit_Customer.
			buttonEdit_Description.Select();

			// فوکوس
			gridControl1.Select();
			lookUpEdit_Customer.Select();

		} // SetEditInvoiceForm => End



		/// <summary>
		/// Fills the product grid lookup for a new order with an empty lookup clause, so only the
		/// filter limits the rows. For 'F' orders the filter keeps only products with Exist&gt;0
		/// unless negative sales are allowed. Every other type drops rows whose Model is
		/// '#*Not_Article*#'. In both cases a configured default warehouse limits the list to that
		/// one warehouse.
		/// </summary>
		private void RefreshNewModeProductListInRepositoryProductId()
		{
			GetMySetting();

			// Model <> '#*Not_Article*#' شرط
			string myfilter = " where  (Product.IsActive=1)  ";
			if (myOrderType == 'F')
			{
				if (myNegativeSale == false)
				{
					myfilter += " AND (Exist>0) ";
				}


				// The field is reset first so a value left by an earlier call is not reused when
				// the setting is now off.
				ForoshDefaultAnbarId = 0;

				if (m_SoftwareSettingDA.GetBoolByName("ForoshHasDefaultAnbar"))
				{
					ForoshDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("ForoshDefaultAnbarId");
				}


				if (ForoshDefaultAnbarId > 0)
				{
					// For example, with negative sales off and default warehouse 3, the filter
					// becomes " where  (Product.IsActive=1)  AND (Exist>0)  AND
					// (dbo.Product_Anbar.AnbarId =3) ".
					myfilter = myfilter + " AND (dbo.Product_Anbar.AnbarId =" + ForoshDefaultAnbarId + ") ";
				}
			}
			else
			{
				myfilter = myfilter + " AND (Model <> '#*Not_Article*#') ";

				KharidDefaultAnbarId = 0;

				if (m_SoftwareSettingDA.GetBoolByName("KharidHasDefaultAnbar"))
				{
					KharidDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("KharidDefaultAnbarId");
				}


				if (KharidDefaultAnbarId > 0)
				{
					myfilter = myfilter + " AND (dbo.Product_Anbar.AnbarId =" + KharidDefaultAnbarId + ") ";
				}
			}

			// This uses the same _Kit position test as the warehouse dropdown, so the excluded
			// warehouse is hidden from both the product list and the warehouse list.
			if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
			{
				myfilter = myfilter + " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";
			}


			var myLookup = "";

			var productList1 = m_ProductDA.FindProductSearchInProductOrderDTOByDapper(myfilter, myLookup);

			repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = productList1;
			// Each row is a product-in-warehouse pair. The cell stores Product_AnbarId but shows
			// ProductName, and PopulateViewColumns rebuilds the popup columns from the new data.
			repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
			repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";
			repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();


		}


		/// <summary>
		/// Builds the same filter as the new-order version and also passes a second clause tied to
		/// this order. For order 42 that clause is " WHERE (dbo.ProductOrderItem.ProductOrderId =
		/// 42)", which lets the query use the order's existing items.
		/// </summary>
		private void RefreshEditModeProductListInRepositoryProductId(int productOrderId)
		{
			GetMySetting();

			// Model <> '#*Not_Article*#' شرط
			string myfilter = " where  (Product.IsActive=1) ";
			if (myOrderType == 'F')
			{
				if (myNegativeSale == false)
				{
					myfilter = myfilter + " AND (Exist>0) ";
				}

				ForoshDefaultAnbarId = 0;

				if (m_SoftwareSettingDA.GetBoolByName("ForoshHasDefaultAnbar"))
				{
					ForoshDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("ForoshDefaultAnbarId");
				}

				if (ForoshDefaultAnbarId > 0)
				{
					myfilter = myfilter + " AND (dbo.Product_Anbar.AnbarId =" + ForoshDefaultAnbarId + ") ";
				}
			}
			else
			{
				myfilter = myfilter + " AND (Model <> '#*Not_Article*#') ";

				KharidDefaultAnbarId = 0;

				if (m_SoftwareSettingDA.GetBoolByName("KharidHasDefaultAnbar"))
				{
					KharidDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("KharidDefaultAnbarId");
				}

				if (KharidDefaultAnbarId > 0)
				{
					myfilter = myfilter + " AND (dbo.Product_Anbar.AnbarId =" + KharidDefaultAnbarId + ") ";
				}
			}

			if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
			{
				myfilter = myfilter + " AND (dbo.Product_Anbar.AnbarId <> " + AnbarAmaniId_InvoiceTahvil + ") ";
			}


			var myLookup = " WHERE (dbo.ProductOrderItem.ProductOrderId = " + productOrderId + ")";

			var productList2 = m_ProductDA.FindProductSearchInProductOrderDTOByDapper(myfilter, myLookup);

			repositoryItemGridLookUpEdit_Product_AnbarId.DataSource = productList2;
			repositoryItemGridLookUpEdit_Product_AnbarId.ValueMember = "Product_AnbarId";
			repositoryItemGridLookUpEdit_Product_AnbarId.DisplayMember = "ProductName";
			repositoryItemGridLookUpEdit_Product_AnbarId.PopulateViewColumns();


		}


		/// <summary>
		/// Starts a blank order owned by the current user and marks the form as NewMode.
		/// </summary>
		private void SetNewInvoiceForm()
		{

			// فاکتور جدید
			my_ProductOrderDATA = new ProductOrderDATA();

			NewMode = true;


			my_ProductOrderDATA.UserId = HomePageForm.CurrentUser_Data.UserId;

			barStaticItem_UserName.Caption = "نام کاربر : " + HomePageForm.CurrentUser_Data.UserName;

			// آیا برای هر مشتری فاکتور چندین فاکتوری صادر شود؟
			FewInvoiceOfCustomerInInvoiceForm = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewInvoiceOfCustomerInInvoiceForm");
			labelControl_FewInvoiceOfCustomerInInvoiceForm.Visible = FewInvoiceOfCustomerInInvoiceForm;


			// OrderType is set before MaxOrderNumber is called because that call receives it to
			// produce the proposed order number.
			my_ProductOrderDATA.OrderType = myOrderType;
			// تاریح
			dateEdit_OrderDate.EditValue = DateTime.Now;
			//شماره فاکتور

			textEdit_OrderNumber.EditValue = m_ProductOrderDA.MaxOrderNumber(my_ProductOrderDATA.OrderType);


			// لیست مشتریان یا اشخاص
			switch (myOrderType)
			{
				case 'F':
					Text = "سفارش خرید مشتری";

					var CustomerDTO_Roz = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
					lookUpEdit_Customer.Properties.DataSource = CustomerDTO_Roz;
					lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
					lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
					// With at least one customer, the configured default customer id is chosen
					// when IsDefaultCustIdForFac is on, otherwise the first customer in the list.
					// The default id is not checked against the list. With no customers the data
					// source is cleared and nothing is selected.
					if (CustomerDTO_Roz.Count > 0)
					{
						//تنظیم مشتری پيش فرض در فاکتور فروش

						IsDefaultCustIdForFac = m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac");

						if (IsDefaultCustIdForFac)
						{
							DefaultCustIdForFac = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
							lookUpEdit_Customer.EditValue = DefaultCustIdForFac;
						}
						else
						{
							lookUpEdit_Customer.EditValue = CustomerDTO_Roz[0].CustomerId;
						}
					}
					else
					{
						lookUpEdit_Customer.Properties.DataSource = null;
					}

					break;
				case 'K':
					Text = "سفارش خرید خودمان";

					var CustomerDTO_Sopari = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Foroosh = 1 ) AND (IsActive=1) ");
					lookUpEdit_Customer.Properties.DataSource = CustomerDTO_Sopari;
					lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
					lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
					// This is the same selection rule as the 'F' branch, applied to the Foroosh =
					// 1 customers.
					if (CustomerDTO_Sopari.Count > 0)
					{
						//تنظیم مشتری پيش فرض در فاکتور فروش

						IsDefaultCustIdForFac = m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac");

						if (IsDefaultCustIdForFac)
						{
							DefaultCustIdForFac = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
							lookUpEdit_Customer.EditValue = DefaultCustIdForFac;
						}
						else
						{
							lookUpEdit_Customer.EditValue = CustomerDTO_Sopari[0].CustomerId;
						}
					}
					else
					{
						lookUpEdit_Customer.Properties.DataSource = null;
					}


					break;

			}




			// تنظیم مخصوص نمایشی تنها باید یک ردیف در نظر گرفته شود که یک ردیف خالی نمایش داده شود
			gridControl1.DataSource = my_ProductOrderDATA.TheProductOrderItemGrid_Dapper.ToArray();
			// The grid is bound to the new order's item collection and its columns are built
			// before DefinerepositoryItems runs, in the same order as in edit mode.
			gridControl1.ForceInitialize();
			gridView1.PopulateColumns();


			// تعریف 
			DefinerepositoryItems();

			// ایجاد لیست کالاهای فاکتور
			RefreshNewModeProductListInRepositoryProductId();


			var myUOMLitDTO = m_UOMDA.FindDTOByDapper("");
			repositoryItemLookUpEdit_UOMName.DataSource = myUOMLitDTO;
			repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
			repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
			repositoryItemLookUpEdit_UOMName.DropDownRows = myUOMLitDTO.Count + 1;


			var myAnbarListDTO = "";
			if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
				myAnbarListDTO = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
			else
				myAnbarListDTO = " Where (1=1)";




			// The warehouse dropdown repeats the edit-mode setup, using the same exclusion filter
			// and the same sizing of count plus one rows.
			var anbarList2 = m_AnbarDA.FindDTOByDapper(myAnbarListDTO);
			repositoryItemLookUpEdit_AnbarName.DataSource = anbarList2;
			repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
			repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
			repositoryItemLookUpEdit_AnbarName.DropDownRows = anbarList2.Count + 1;

			// تنظیم فاکتور وساطت

			lookUpEdit_Vaseteh.Visible = false;




		}// SetNewInvoiceForm => End



	}
}
