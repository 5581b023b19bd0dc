-- Foreign keys by the names the year-end closing drops and re-adds; the unique keys whose names the code looks for in error messages.
ALTER TABLE [dbo].[Adjustment] WITH CHECK ADD CONSTRAINT [FK_Adjustment_AdjustmentType] FOREIGN KEY ([AdjustmentTypeId]) REFERENCES [dbo].[AdjustmentType] ([AdjustmentTypeId])
GO
ALTER TABLE [dbo].[Adjustment] WITH CHECK ADD CONSTRAINT [FK_Adjustment_Sarfasl] FOREIGN KEY ([SarfaslId]) REFERENCES [dbo].[Sarfasl] ([SarfaslId])
GO
ALTER TABLE [dbo].[AnbarGardaniItem] WITH CHECK ADD CONSTRAINT [FK_AnbarGardaniItem_AnbarGardani] FOREIGN KEY ([AnbarGardaniId]) REFERENCES [dbo].[AnbarGardani] ([AnbarGardaniId])
GO
ALTER TABLE [dbo].[AnbarGardaniItem] WITH CHECK ADD CONSTRAINT [FK_AnbarGardaniItem_Product_Anbar] FOREIGN KEY ([AnbarId], [ProductId]) REFERENCES [dbo].[Product_Anbar] ([AnbarId], [ProductId])
GO
ALTER TABLE [dbo].[AnbarGardani] WITH CHECK ADD CONSTRAINT [FK_AnbarGardani_Users] FOREIGN KEY ([UserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[AnbargardaniFromAndroid] WITH CHECK ADD CONSTRAINT [FK_AnbargardaniFromAndroid_Users] FOREIGN KEY ([UserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[AnbargardaniItemFromAndroid] WITH CHECK ADD CONSTRAINT [FK_AnbargardaniItemFromAndroid_AnbargardaniFromAndroid] FOREIGN KEY ([AnbargardaniFromAndroidId]) REFERENCES [dbo].[AnbargardaniFromAndroid] ([AnbargardaniFromAndroidId])
GO
ALTER TABLE [dbo].[AnbargardaniItemFromAndroid] WITH CHECK ADD CONSTRAINT [FK_AnbargardaniItemFromAndroid_Product] FOREIGN KEY ([ProductId]) REFERENCES [dbo].[Product] ([ProductId])
GO
ALTER TABLE [dbo].[AndroidDevicesPermision] WITH CHECK ADD CONSTRAINT [FK_AndroidDevicesPermision_AndroidDevices] FOREIGN KEY ([AndroidDeviceId], [TabadolKey]) REFERENCES [dbo].[AndroidDevices] ([AndroidDeviceId], [TabadolKey])
GO
ALTER TABLE [dbo].[AndroidDevices] WITH CHECK ADD CONSTRAINT [FK_AndroidDevices_Customer] FOREIGN KEY ([VisitorId]) REFERENCES [dbo].[Customer] ([CustomerId])
GO
ALTER TABLE [dbo].[AndroidGetFromCustomerCheck] WITH CHECK ADD CONSTRAINT [FK_AndroidGetFromCustomerCheck_AndroidGetFromCustomer] FOREIGN KEY ([GetFromCustomerId]) REFERENCES [dbo].[AndroidGetFromCustomer] ([GetFromCustomerId])
GO
ALTER TABLE [dbo].[AndroidGetFromCustomerCheck] WITH CHECK ADD CONSTRAINT [FK_AndroidGetFromCustomerCheck_Banks] FOREIGN KEY ([BankId]) REFERENCES [dbo].[Banks] ([BankId])
GO
ALTER TABLE [dbo].[AndroidGetFromCustomerMultiCart] WITH CHECK ADD CONSTRAINT [FK_AndroidGetFromCustomerMultiCart_AndroidGetFromCustomer] FOREIGN KEY ([GetFromCustomerId]) REFERENCES [dbo].[AndroidGetFromCustomer] ([GetFromCustomerId])
GO
ALTER TABLE [dbo].[AndroidGetFromCustomerMultiCart] WITH CHECK ADD CONSTRAINT [FK_AndroidGetFromCustomerMultiCart_BankAccounts] FOREIGN KEY ([BankAccountIdForCart]) REFERENCES [dbo].[BankAccounts] ([AccountId])
GO
ALTER TABLE [dbo].[AndroidGetFromCustomer] WITH CHECK ADD CONSTRAINT [FK_AndroidGetFromCustomer_Customer] FOREIGN KEY ([CustomerId]) REFERENCES [dbo].[Customer] ([CustomerId])
GO
ALTER TABLE [dbo].[AndroidGetFromCustomer] WITH CHECK ADD CONSTRAINT [FK_AndroidGetFromCustomer_Visitor] FOREIGN KEY ([VisitorId]) REFERENCES [dbo].[Customer] ([CustomerId])
GO
ALTER TABLE [dbo].[AndroidHavalehItem] WITH CHECK ADD CONSTRAINT [FK_AndroidHavalehItem_AndroidHavaleh] FOREIGN KEY ([HavalehId]) REFERENCES [dbo].[AndroidHavaleh] ([HavalehId])
GO
ALTER TABLE [dbo].[AndroidHavalehItem] WITH CHECK ADD CONSTRAINT [FK_AndroidHavalehItem_BaseUOM] FOREIGN KEY ([BaseUOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[AndroidHavalehItem] WITH CHECK ADD CONSTRAINT [FK_AndroidHavalehItem_Product_Anbar] FOREIGN KEY ([AnbarId], [ProductId]) REFERENCES [dbo].[Product_Anbar] ([AnbarId], [ProductId])
GO
ALTER TABLE [dbo].[AndroidHavalehItem] WITH CHECK ADD CONSTRAINT [FK_AndroidHavalehItem_UOM] FOREIGN KEY ([UOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[AndroidHavaleh] WITH CHECK ADD CONSTRAINT [FK_AndroidHavaleh_Visitor] FOREIGN KEY ([VisitorId]) REFERENCES [dbo].[Customer] ([CustomerId])
GO
ALTER TABLE [dbo].[AndroidInvoiceCheck] WITH CHECK ADD CONSTRAINT [FK_AndroidInvoiceCheck_AndroidInvoice] FOREIGN KEY ([InvoiceId]) REFERENCES [dbo].[AndroidInvoice] ([InvoiceId])
GO
ALTER TABLE [dbo].[AndroidInvoiceCheck] WITH CHECK ADD CONSTRAINT [FK_AndroidInvoiceCheck_Banks] FOREIGN KEY ([BankId]) REFERENCES [dbo].[Banks] ([BankId])
GO
ALTER TABLE [dbo].[AndroidInvoiceItem] WITH CHECK ADD CONSTRAINT [FK_AndroidInvoiceItem_AndroidInvoice] FOREIGN KEY ([InvoiceId]) REFERENCES [dbo].[AndroidInvoice] ([InvoiceId])
GO
ALTER TABLE [dbo].[AndroidInvoiceItem] WITH CHECK ADD CONSTRAINT [FK_AndroidInvoiceItem_BaseUOM] FOREIGN KEY ([BaseUOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[AndroidInvoiceItem] WITH CHECK ADD CONSTRAINT [FK_AndroidInvoiceItem_Product_Anbar] FOREIGN KEY ([AnbarId], [ProductId]) REFERENCES [dbo].[Product_Anbar] ([AnbarId], [ProductId])
GO
ALTER TABLE [dbo].[AndroidInvoiceItem] WITH CHECK ADD CONSTRAINT [FK_AndroidInvoiceItem_UOM] FOREIGN KEY ([UOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[AndroidInvoice] WITH CHECK ADD CONSTRAINT [FK_AndroidInvoice_Customer] FOREIGN KEY ([CustomerId]) REFERENCES [dbo].[Customer] ([CustomerId])
GO
ALTER TABLE [dbo].[AndroidInvoice] WITH CHECK ADD CONSTRAINT [FK_AndroidInvoice_Users] FOREIGN KEY ([UserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[AndroidInvoice] WITH CHECK ADD CONSTRAINT [FK_AndroidInvoice_Visitor] FOREIGN KEY ([VisitorId]) REFERENCES [dbo].[Customer] ([CustomerId])
GO
ALTER TABLE [dbo].[AndroidVisitorMasirInWeekItems] WITH CHECK ADD CONSTRAINT [FK_AndroidVisitorMasirInWeekItems_AndroidMasir] FOREIGN KEY ([MasirId]) REFERENCES [dbo].[AndroidMasir] ([MasirId])
GO
ALTER TABLE [dbo].[AndroidVisitorMasirInWeekItems] WITH CHECK ADD CONSTRAINT [FK_AndroidVisitorMasirInWeekItems_AndroidVisitorMasirInWeek] FOREIGN KEY ([AndroidVisitorMasirInWeekId]) REFERENCES [dbo].[AndroidVisitorMasirInWeek] ([AndroidVisitorMasirInWeekId])
GO
ALTER TABLE [dbo].[AndroidVisitorMasirInWeek] WITH CHECK ADD CONSTRAINT [FK_AndroidVisitorMasirInWeek_Customer] FOREIGN KEY ([VisitorId]) REFERENCES [dbo].[Customer] ([CustomerId])
GO
ALTER TABLE [dbo].[Android_VisitorMasir] WITH CHECK ADD CONSTRAINT [FK_Android_VisitorMasir_AndroidMasir] FOREIGN KEY ([MasirId]) REFERENCES [dbo].[AndroidMasir] ([MasirId])
GO
ALTER TABLE [dbo].[Android_VisitorMasir] WITH CHECK ADD CONSTRAINT [FK_Android_VisitorMasir_Customer] FOREIGN KEY ([VasetehId]) REFERENCES [dbo].[Customer] ([CustomerId])
GO
ALTER TABLE [dbo].[BankAccounts] WITH CHECK ADD CONSTRAINT [FK_BankAccounts_Banks] FOREIGN KEY ([BankId]) REFERENCES [dbo].[Banks] ([BankId])
GO
ALTER TABLE [dbo].[BranchInvoice] WITH CHECK ADD CONSTRAINT [FK_BranchInvoice_Branches] FOREIGN KEY ([BranchSerial]) REFERENCES [dbo].[Branches] ([BranchSerial])
GO
ALTER TABLE [dbo].[BranchInvoice] WITH CHECK ADD CONSTRAINT [FK_BranchInvoice_Invoice] FOREIGN KEY ([InvoiceId]) REFERENCES [dbo].[Invoice] ([InvoiceId])
GO
ALTER TABLE [dbo].[BranchMessage] WITH CHECK ADD CONSTRAINT [FK_BranchMessage_ReaderBranche] FOREIGN KEY ([ReaderSerial]) REFERENCES [dbo].[Branches] ([BranchSerial])
GO
ALTER TABLE [dbo].[BranchMessage] WITH CHECK ADD CONSTRAINT [FK_BranchMessage_SenderBranche] FOREIGN KEY ([SenderSerial]) REFERENCES [dbo].[Branches] ([BranchSerial])
GO
ALTER TABLE [dbo].[BranchSefareshAttachment] WITH CHECK ADD CONSTRAINT [FK_BranchSefareshAttachment_BranchSefaresh] FOREIGN KEY ([BranchSefareshId]) REFERENCES [dbo].[BranchSefaresh] ([BranchSefareshId])
GO
ALTER TABLE [dbo].[BranchSefareshItem] WITH CHECK ADD CONSTRAINT [FK_BranchSefareshItem_BaseUOM] FOREIGN KEY ([BaseUOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[BranchSefareshItem] WITH CHECK ADD CONSTRAINT [FK_BranchSefareshItem_BranchSefaresh] FOREIGN KEY ([BranchSefareshId]) REFERENCES [dbo].[BranchSefaresh] ([BranchSefareshId])
GO
ALTER TABLE [dbo].[BranchSefareshItem] WITH CHECK ADD CONSTRAINT [FK_BranchSefareshItem_Product_Anbar] FOREIGN KEY ([AnbarId], [ProductId]) REFERENCES [dbo].[Product_Anbar] ([AnbarId], [ProductId])
GO
ALTER TABLE [dbo].[BranchSefareshItem] WITH CHECK ADD CONSTRAINT [FK_BranchSefareshItem_UOM] FOREIGN KEY ([UOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[BranchSefaresh] WITH CHECK ADD CONSTRAINT [FK_BranchSefaresh_Branches] FOREIGN KEY ([BranchSerial]) REFERENCES [dbo].[Branches] ([BranchSerial])
GO
ALTER TABLE [dbo].[CheckEditedDest] WITH CHECK ADD CONSTRAINT [FK_CheckEditedDest_Banks] FOREIGN KEY ([BankId]) REFERENCES [dbo].[Banks] ([BankId])
GO
ALTER TABLE [dbo].[CheckEditedSource] WITH CHECK ADD CONSTRAINT [FK_CheckEditedSource_Banks] FOREIGN KEY ([BankId]) REFERENCES [dbo].[Banks] ([BankId])
GO
ALTER TABLE [dbo].[CheckNumbers] WITH CHECK ADD CONSTRAINT [FK_CheckNumbers_BankAccounts] FOREIGN KEY ([AccountId]) REFERENCES [dbo].[BankAccounts] ([AccountId])
GO
ALTER TABLE [dbo].[CheckTazmini] WITH CHECK ADD CONSTRAINT [FK_CheckTazmini_Banks] FOREIGN KEY ([BankId]) REFERENCES [dbo].[Banks] ([BankId])
GO
ALTER TABLE [dbo].[CheckTazmini] WITH CHECK ADD CONSTRAINT [FK_CheckTazmini_Customer] FOREIGN KEY ([CustomerId]) REFERENCES [dbo].[Customer] ([CustomerId])
GO
ALTER TABLE [dbo].[Check] WITH CHECK ADD CONSTRAINT [FK_Check_Banks] FOREIGN KEY ([BankId]) REFERENCES [dbo].[Banks] ([BankId])
GO
ALTER TABLE [dbo].[CustomerRFID] WITH CHECK ADD CONSTRAINT [FK_CustomerRFID_Customer] FOREIGN KEY ([CustomerId]) REFERENCES [dbo].[Customer] ([CustomerId])
GO
ALTER TABLE [dbo].[Customer] WITH CHECK ADD CONSTRAINT [FK_Customer_City] FOREIGN KEY ([CityCode]) REFERENCES [dbo].[City] ([CityCode])
GO
ALTER TABLE [dbo].[Customer] WITH CHECK ADD CONSTRAINT [FK_Customer_LastUpdateByUser] FOREIGN KEY ([LastUpdateByUserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[Customer] WITH CHECK ADD CONSTRAINT [FK_Customer_Users] FOREIGN KEY ([CreateByUserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[DiscountCodeFinalItem] WITH CHECK ADD CONSTRAINT [FK_DiscountCodeFinalItem_DiscountCodeFinal] FOREIGN KEY ([DiscountCodeFinalId]) REFERENCES [dbo].[DiscountCodeFinal] ([DiscountCodeFinalId])
GO
ALTER TABLE [dbo].[DiscountCodeFinal] WITH CHECK ADD CONSTRAINT [FK_DiscountCodeFinal_DiscountCodeCusomer] FOREIGN KEY ([DiscountCodeCusomerId]) REFERENCES [dbo].[DiscountCodeCusomer] ([DiscountCodeCusomerId])
GO
ALTER TABLE [dbo].[DiscountCodeFinal] WITH CHECK ADD CONSTRAINT [FK_DiscountCodeFinal_DiscountCodeItem] FOREIGN KEY ([DiscountCodeItemId]) REFERENCES [dbo].[DiscountCodeItem] ([DiscountCodeItemId])
GO
ALTER TABLE [dbo].[DiscountCodeItem] WITH CHECK ADD CONSTRAINT [FK_DiscountCodeItem_DiscountCode] FOREIGN KEY ([DiscountCodeId]) REFERENCES [dbo].[DiscountCode] ([DiscountCodeId])
GO
ALTER TABLE [dbo].[DiscountCodeSMS] WITH CHECK ADD CONSTRAINT [FK_DiscountCodeSMS_DiscountCode] FOREIGN KEY ([DiscountCodeId]) REFERENCES [dbo].[DiscountCode] ([DiscountCodeId])
GO
ALTER TABLE [dbo].[DiscountCode] WITH CHECK ADD CONSTRAINT [FK_DiscountCode_DiscountGroup] FOREIGN KEY ([DiscountGroupId]) REFERENCES [dbo].[DiscountGroup] ([DiscountGroupId])
GO
ALTER TABLE [dbo].[DiscountCode] WITH CHECK ADD CONSTRAINT [FK_DiscountCode_Users] FOREIGN KEY ([UserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[DiscountGroup] WITH CHECK ADD CONSTRAINT [FK_DiscountGroup_DiscountTarh] FOREIGN KEY ([DiscountTarhId]) REFERENCES [dbo].[DiscountTarh] ([DiscountTarhId])
GO
ALTER TABLE [dbo].[DiscountGroup] WITH CHECK ADD CONSTRAINT [FK_DiscountGroup_Users] FOREIGN KEY ([UserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[DriverInvoiceItem] WITH CHECK ADD CONSTRAINT [FK_DriverInvoiceItem_DriverInvoice] FOREIGN KEY ([DriverInvoiceId]) REFERENCES [dbo].[DriverInvoice] ([DriverInvoiceId])
GO
ALTER TABLE [dbo].[DriverInvoiceItem] WITH CHECK ADD CONSTRAINT [FK_DriverInvoiceItem_Invoice] FOREIGN KEY ([InvoiceId]) REFERENCES [dbo].[Invoice] ([InvoiceId])
GO
ALTER TABLE [dbo].[DriverInvoiceYItem] WITH CHECK ADD CONSTRAINT [FK_DriverInvoiceYItem_DriverInvoiceY] FOREIGN KEY ([DriverInvoiceYId]) REFERENCES [dbo].[DriverInvoiceY] ([DriverInvoiceYId])
GO
ALTER TABLE [dbo].[DriverInvoiceYItem] WITH CHECK ADD CONSTRAINT [FK_DriverInvoiceYItem_Invoice] FOREIGN KEY ([InvoiceId]) REFERENCES [dbo].[Invoice] ([InvoiceId])
GO
ALTER TABLE [dbo].[DriverInvoiceY] WITH CHECK ADD CONSTRAINT [FK_DriverInvoiceY_Users] FOREIGN KEY ([UserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[DriverInvoice] WITH CHECK ADD CONSTRAINT [FK_DriverInvoice_Users] FOREIGN KEY ([UserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[DriverPreInvoiceItem] WITH CHECK ADD CONSTRAINT [FK_DriverPreInvoiceItem_DriverPreInvoice] FOREIGN KEY ([DriverPreInvoiceId]) REFERENCES [dbo].[DriverPreInvoice] ([DriverPreInvoiceId])
GO
ALTER TABLE [dbo].[DriverPreInvoiceItem] WITH CHECK ADD CONSTRAINT [FK_DriverPreInvoiceItem_PreInvoice] FOREIGN KEY ([PreInvoiceId]) REFERENCES [dbo].[PreInvoice] ([PreInvoiceId])
GO
ALTER TABLE [dbo].[DriverPreInvoice] WITH CHECK ADD CONSTRAINT [FK_DriverPreInvoice_Users] FOREIGN KEY ([UserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[EdariReportAttachment] WITH CHECK ADD CONSTRAINT [FK_EdariReportAttachment_EdariReport] FOREIGN KEY ([EdariReportId]) REFERENCES [dbo].[EdariReport] ([EdariReportId])
GO
ALTER TABLE [dbo].[EdariReportErjaPasokhAttachment] WITH CHECK ADD CONSTRAINT [FK_EdariReportErjaPasokhAttachment_EdariReportErjaPasokh] FOREIGN KEY ([EdariReportErjaPasokhId]) REFERENCES [dbo].[EdariReportErjaPasokh] ([EdariReportErjaPasokhId])
GO
ALTER TABLE [dbo].[EdariReportErjaPasokh] WITH CHECK ADD CONSTRAINT [FK_EdariReportErjaPasokh_EdariReportErjaToKarmand] FOREIGN KEY ([EdariReportErjaToKarmandId]) REFERENCES [dbo].[EdariReportErjaToKarmand] ([EdariReportErjaToKarmandId])
GO
ALTER TABLE [dbo].[EdariReport] WITH CHECK ADD CONSTRAINT [FK_EdariReport_EdariReportBase] FOREIGN KEY ([EdariReportBaseId]) REFERENCES [dbo].[EdariReportBase] ([EdariReportBaseId])
GO
ALTER TABLE [dbo].[EdariReport] WITH CHECK ADD CONSTRAINT [FK_EdariReport_Users] FOREIGN KEY ([UserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[EdariSubSection] WITH CHECK ADD CONSTRAINT [FK_EdariSubSection_EdariSection] FOREIGN KEY ([EdariSectionId]) REFERENCES [dbo].[EdariSection] ([EdariSectionId])
GO
ALTER TABLE [dbo].[ExpenseCenter] WITH CHECK ADD CONSTRAINT [FK_ExpenseCenter_Customer] FOREIGN KEY ([CustomerId]) REFERENCES [dbo].[Customer] ([CustomerId])
GO
ALTER TABLE [dbo].[EzharNameh] WITH CHECK ADD CONSTRAINT [FK_EzharNameh_TaxAdvantage] FOREIGN KEY ([TaxAdvantageId]) REFERENCES [dbo].[TaxAdvantage] ([TaxAdvantageId])
GO
ALTER TABLE [dbo].[FirstDorehEditedArshive] WITH CHECK ADD CONSTRAINT [FK_FirstDorehEditedArshive_Users] FOREIGN KEY ([UserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[GhabzItem] WITH CHECK ADD CONSTRAINT [FK_GhabzItem_BaseUOM] FOREIGN KEY ([BaseUOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[GhabzItem] WITH CHECK ADD CONSTRAINT [FK_GhabzItem_Ghabz] FOREIGN KEY ([GhabzId]) REFERENCES [dbo].[Ghabz] ([GhabzId])
GO
ALTER TABLE [dbo].[GhabzItem] WITH CHECK ADD CONSTRAINT [FK_GhabzItem_Product_Anbar] FOREIGN KEY ([AnbarId], [ProductId]) REFERENCES [dbo].[Product_Anbar] ([AnbarId], [ProductId])
GO
ALTER TABLE [dbo].[GhabzItem] WITH CHECK ADD CONSTRAINT [FK_GhabzItem_UOM] FOREIGN KEY ([UOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[Ghabz] WITH CHECK ADD CONSTRAINT [FK_Ghabz_RFID] FOREIGN KEY ([RFIDId]) REFERENCES [dbo].[RFID] ([RFIDId])
GO
ALTER TABLE [dbo].[Ghabz] WITH CHECK ADD CONSTRAINT [FK_Ghabz_Users] FOREIGN KEY ([UserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[GhestItem] WITH CHECK ADD CONSTRAINT [FK_GhestItem_Ghest] FOREIGN KEY ([GhestId]) REFERENCES [dbo].[Ghest] ([GhestId])
GO
ALTER TABLE [dbo].[GhestZamen] WITH CHECK ADD CONSTRAINT [FK_GhestZamen_Customer] FOREIGN KEY ([ZamenId]) REFERENCES [dbo].[Customer] ([CustomerId])
GO
ALTER TABLE [dbo].[GhestZamen] WITH CHECK ADD CONSTRAINT [FK_GhestZamen_Ghest] FOREIGN KEY ([GhestId]) REFERENCES [dbo].[Ghest] ([GhestId])
GO
ALTER TABLE [dbo].[Ghest] WITH CHECK ADD CONSTRAINT [FK_Ghest_Customer] FOREIGN KEY ([CustomerId]) REFERENCES [dbo].[Customer] ([CustomerId])
GO
ALTER TABLE [dbo].[Ghest] WITH CHECK ADD CONSTRAINT [FK_Ghest_Users] FOREIGN KEY ([UserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[GroupUpside] WITH CHECK ADD CONSTRAINT [FK_GroupUpside_GroupType] FOREIGN KEY ([GroupTypeId]) REFERENCES [dbo].[GroupType] ([GroupTypeId])
GO
ALTER TABLE [dbo].[Groups] WITH CHECK ADD CONSTRAINT [FK_Groups_Essence_Groups] FOREIGN KEY ([Eccense_GroupId]) REFERENCES [dbo].[Essence_Groups] ([Eccense_GroupId])
GO
ALTER TABLE [dbo].[Groups] WITH CHECK ADD CONSTRAINT [FK_Groups_GroupUpside] FOREIGN KEY ([GroupUpsideId]) REFERENCES [dbo].[GroupUpside] ([GroupUpsideId])
GO
ALTER TABLE [dbo].[InvoiceAdjustment] WITH CHECK ADD CONSTRAINT [FK_InvoiceAdjustment_Adjustment] FOREIGN KEY ([AdjustmentId]) REFERENCES [dbo].[Adjustment] ([AdjustmentId])
GO
ALTER TABLE [dbo].[InvoiceAdjustment] WITH CHECK ADD CONSTRAINT [FK_InvoiceAdjustment_Invoice] FOREIGN KEY ([InvoiceId]) REFERENCES [dbo].[Invoice] ([InvoiceId])
GO
ALTER TABLE [dbo].[InvoiceAutoSave] WITH CHECK ADD CONSTRAINT [FK_InvoiceAutoSave_Users] FOREIGN KEY ([UserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[InvoiceDeletedAdjustment] WITH CHECK ADD CONSTRAINT [FK_InvoiceDeletedAdjustment_Adjustment] FOREIGN KEY ([AdjustmentId]) REFERENCES [dbo].[Adjustment] ([AdjustmentId])
GO
ALTER TABLE [dbo].[InvoiceDeletedAdjustment] WITH CHECK ADD CONSTRAINT [FK_InvoiceDeletedAdjustment_InvoiceDeleted] FOREIGN KEY ([InvoiceDeletedId]) REFERENCES [dbo].[InvoiceDeleted] ([InvoiceDeletedId])
GO
ALTER TABLE [dbo].[InvoiceDeletedItem] WITH CHECK ADD CONSTRAINT [FK_InvoiceDeletedItem_BaseUOM] FOREIGN KEY ([BaseUOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[InvoiceDeletedItem] WITH CHECK ADD CONSTRAINT [FK_InvoiceDeletedItem_InvoiceDeleted] FOREIGN KEY ([InvoiceDeletedId]) REFERENCES [dbo].[InvoiceDeleted] ([InvoiceDeletedId])
GO
ALTER TABLE [dbo].[InvoiceDeletedItem] WITH CHECK ADD CONSTRAINT [FK_InvoiceDeletedItem_Product_Anbar] FOREIGN KEY ([AnbarId], [ProductId]) REFERENCES [dbo].[Product_Anbar] ([AnbarId], [ProductId])
GO
ALTER TABLE [dbo].[InvoiceDeletedItem] WITH CHECK ADD CONSTRAINT [FK_InvoiceDeletedItem_UOM] FOREIGN KEY ([UOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[InvoiceDeletedVaseteh] WITH CHECK ADD CONSTRAINT [FK_InvoiceDeletedVaseteh_Customer] FOREIGN KEY ([VasetehId]) REFERENCES [dbo].[Customer] ([CustomerId])
GO
ALTER TABLE [dbo].[InvoiceDeletedVaseteh] WITH CHECK ADD CONSTRAINT [FK_InvoiceDeletedVaseteh_InvoiceDeleted] FOREIGN KEY ([InvoiceDeletedId]) REFERENCES [dbo].[InvoiceDeleted] ([InvoiceDeletedId])
GO
ALTER TABLE [dbo].[InvoiceDeleted] WITH CHECK ADD CONSTRAINT [FK_InvoiceDeleted_UserDel] FOREIGN KEY ([UserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[InvoiceEditedDestAdjustment] WITH CHECK ADD CONSTRAINT [FK_InvoiceEditedDestAdjustment_Adjustment] FOREIGN KEY ([AdjustmentId]) REFERENCES [dbo].[Adjustment] ([AdjustmentId])
GO
ALTER TABLE [dbo].[InvoiceEditedDestAdjustment] WITH CHECK ADD CONSTRAINT [FK_InvoiceEditedDestAdjustment_InvoiceEditedDest] FOREIGN KEY ([InvoiceEditedDestId]) REFERENCES [dbo].[InvoiceEditedDest] ([InvoiceEditedDestId])
GO
ALTER TABLE [dbo].[InvoiceEditedDestItem] WITH CHECK ADD CONSTRAINT [FK_InvoiceEditedDestItem_BaseUOM] FOREIGN KEY ([BaseUOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[InvoiceEditedDestItem] WITH CHECK ADD CONSTRAINT [FK_InvoiceEditedDestItem_InvoiceEditedDest] FOREIGN KEY ([InvoiceEditedDestId]) REFERENCES [dbo].[InvoiceEditedDest] ([InvoiceEditedDestId])
GO
ALTER TABLE [dbo].[InvoiceEditedDestItem] WITH CHECK ADD CONSTRAINT [FK_InvoiceEditedDestItem_Product_Anbar] FOREIGN KEY ([AnbarId], [ProductId]) REFERENCES [dbo].[Product_Anbar] ([AnbarId], [ProductId])
GO
ALTER TABLE [dbo].[InvoiceEditedDestItem] WITH CHECK ADD CONSTRAINT [FK_InvoiceEditedDestItem_UOM] FOREIGN KEY ([UOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[InvoiceEditedDestVaseteh] WITH CHECK ADD CONSTRAINT [FK_InvoiceEditedDestVaseteh_Customer] FOREIGN KEY ([VasetehId]) REFERENCES [dbo].[Customer] ([CustomerId])
GO
ALTER TABLE [dbo].[InvoiceEditedDestVaseteh] WITH CHECK ADD CONSTRAINT [FK_InvoiceEditedDestVaseteh_InvoiceEditedDest] FOREIGN KEY ([InvoiceEditedDestId]) REFERENCES [dbo].[InvoiceEditedDest] ([InvoiceEditedDestId])
GO
ALTER TABLE [dbo].[InvoiceEditedDestVaseteh] WITH CHECK ADD CONSTRAINT [FK_InvoiceEditedDestVaseteh_SanadEditedDest] FOREIGN KEY ([SanadEditedDestId]) REFERENCES [dbo].[SanadEditedDest] ([SanadEditedDestId])
GO
ALTER TABLE [dbo].[InvoiceEditedDest] WITH CHECK ADD CONSTRAINT [FK_InvoiceEditedDest_InvoiceEditedSource] FOREIGN KEY ([InvoiceEditedSourceId]) REFERENCES [dbo].[InvoiceEditedSource] ([InvoiceEditedSourceId])
GO
ALTER TABLE [dbo].[InvoiceEditedDest] WITH CHECK ADD CONSTRAINT [FK_InvoiceEditedDest_UserEdit] FOREIGN KEY ([EditedByUser]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[InvoiceEditedDest] WITH CHECK ADD CONSTRAINT [FK_InvoiceEditedDest_Users] FOREIGN KEY ([UserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[InvoiceEditedSourceAdjustment] WITH CHECK ADD CONSTRAINT [FK_InvoiceEditedSourceAdjustment_Adjustment] FOREIGN KEY ([AdjustmentId]) REFERENCES [dbo].[Adjustment] ([AdjustmentId])
GO
ALTER TABLE [dbo].[InvoiceEditedSourceAdjustment] WITH CHECK ADD CONSTRAINT [FK_InvoiceEditedSourceAdjustment_InvoiceEditedSource] FOREIGN KEY ([InvoiceEditedSourceId]) REFERENCES [dbo].[InvoiceEditedSource] ([InvoiceEditedSourceId])
GO
ALTER TABLE [dbo].[InvoiceEditedSourceItem] WITH CHECK ADD CONSTRAINT [FK_InvoiceEditedSourceItem_BaseUOM] FOREIGN KEY ([BaseUOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[InvoiceEditedSourceItem] WITH CHECK ADD CONSTRAINT [FK_InvoiceEditedSourceItem_InvoiceEditedSource] FOREIGN KEY ([InvoiceEditedSourceId]) REFERENCES [dbo].[InvoiceEditedSource] ([InvoiceEditedSourceId])
GO
ALTER TABLE [dbo].[InvoiceEditedSourceItem] WITH CHECK ADD CONSTRAINT [FK_InvoiceEditedSourceItem_Product_Anbar] FOREIGN KEY ([AnbarId], [ProductId]) REFERENCES [dbo].[Product_Anbar] ([AnbarId], [ProductId])
GO
ALTER TABLE [dbo].[InvoiceEditedSourceItem] WITH CHECK ADD CONSTRAINT [FK_InvoiceEditedSourceItem_UOM] FOREIGN KEY ([UOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[InvoiceEditedSourceVaseteh] WITH CHECK ADD CONSTRAINT [FK_InvoiceEditedSourceVaseteh_Customer] FOREIGN KEY ([VasetehId]) REFERENCES [dbo].[Customer] ([CustomerId])
GO
ALTER TABLE [dbo].[InvoiceEditedSourceVaseteh] WITH CHECK ADD CONSTRAINT [FK_InvoiceEditedSourceVaseteh_InvoiceEditedSource] FOREIGN KEY ([InvoiceEditedSourceId]) REFERENCES [dbo].[InvoiceEditedSource] ([InvoiceEditedSourceId])
GO
ALTER TABLE [dbo].[InvoiceEditedSourceVaseteh] WITH CHECK ADD CONSTRAINT [FK_InvoiceEditedSourceVaseteh_SanadEditedSource] FOREIGN KEY ([SanadEditedSourceId]) REFERENCES [dbo].[SanadEditedSource] ([SanadEditedSourceId])
GO
ALTER TABLE [dbo].[InvoiceEditedSource] WITH CHECK ADD CONSTRAINT [FK_InvoiceEditedSource_UserEdit] FOREIGN KEY ([EditedByUser]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[InvoiceEditedSource] WITH CHECK ADD CONSTRAINT [FK_InvoiceEditedSource_Users] FOREIGN KEY ([UserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[InvoiceFromMarkaz] WITH CHECK ADD CONSTRAINT [FK_InvoiceFromMarkaz_Branches] FOREIGN KEY ([BranchSerial]) REFERENCES [dbo].[Branches] ([BranchSerial])
GO
ALTER TABLE [dbo].[InvoiceFromMarkaz] WITH CHECK ADD CONSTRAINT [FK_InvoiceFromMarkaz_Invoice] FOREIGN KEY ([InvoiceIdInserting]) REFERENCES [dbo].[Invoice] ([InvoiceId])
GO
ALTER TABLE [dbo].[InvoiceItemAutoSave] WITH CHECK ADD CONSTRAINT [FK_InvoiceItemAutoSave_BaseUOM] FOREIGN KEY ([BaseUOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[InvoiceItemAutoSave] WITH CHECK ADD CONSTRAINT [FK_InvoiceItemAutoSave_InvoiceAutoSave] FOREIGN KEY ([InvoiceAutoSaveId]) REFERENCES [dbo].[InvoiceAutoSave] ([InvoiceAutoSaveId])
GO
ALTER TABLE [dbo].[InvoiceItemAutoSave] WITH CHECK ADD CONSTRAINT [FK_InvoiceItemAutoSave_Product_Anbar] FOREIGN KEY ([AnbarId], [ProductId]) REFERENCES [dbo].[Product_Anbar] ([AnbarId], [ProductId])
GO
ALTER TABLE [dbo].[InvoiceItemAutoSave] WITH CHECK ADD CONSTRAINT [FK_InvoiceItemAutoSave_UOM] FOREIGN KEY ([UOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[InvoiceItem] WITH CHECK ADD CONSTRAINT [FK_InvoiceItem_BaseUOM] FOREIGN KEY ([BaseUOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[InvoiceItem] WITH CHECK ADD CONSTRAINT [FK_InvoiceItem_CustomerOfVasetehId] FOREIGN KEY ([VasetehId]) REFERENCES [dbo].[Customer] ([CustomerId])
GO
ALTER TABLE [dbo].[InvoiceItem] WITH CHECK ADD CONSTRAINT [FK_InvoiceItem_ExpenseCenter] FOREIGN KEY ([ExpenseCenterId]) REFERENCES [dbo].[ExpenseCenter] ([ExpenseCenterId])
GO
ALTER TABLE [dbo].[InvoiceItem] WITH CHECK ADD CONSTRAINT [FK_InvoiceItem_Invoice] FOREIGN KEY ([InvoiceId]) REFERENCES [dbo].[Invoice] ([InvoiceId])
GO
ALTER TABLE [dbo].[InvoiceItem] WITH CHECK ADD CONSTRAINT [FK_InvoiceItem_ProductOrder] FOREIGN KEY ([ProductOrderId]) REFERENCES [dbo].[ProductOrder] ([ProductOrderId])
GO
ALTER TABLE [dbo].[InvoiceItem] WITH CHECK ADD CONSTRAINT [FK_InvoiceItem_ProductOrderItem] FOREIGN KEY ([ProductOrderItemId]) REFERENCES [dbo].[ProductOrderItem] ([ProductOrderItemId])
GO
ALTER TABLE [dbo].[InvoiceItem] WITH CHECK ADD CONSTRAINT [FK_InvoiceItem_Product_Anbar] FOREIGN KEY ([AnbarId], [ProductId]) REFERENCES [dbo].[Product_Anbar] ([AnbarId], [ProductId])
GO
ALTER TABLE [dbo].[InvoiceItem] WITH CHECK ADD CONSTRAINT [FK_InvoiceItem_SarfaslMHazineh] FOREIGN KEY ([SarfaslMHazinehId]) REFERENCES [dbo].[Sarfasl] ([SarfaslId])
GO
ALTER TABLE [dbo].[InvoiceItem] WITH CHECK ADD CONSTRAINT [FK_InvoiceItem_SarfaslMasrafi] FOREIGN KEY ([SarfaslIdForMasrafi]) REFERENCES [dbo].[Sarfasl] ([SarfaslId])
GO
ALTER TABLE [dbo].[InvoiceItem] WITH CHECK ADD CONSTRAINT [FK_InvoiceItem_SarfaslZayeaat] FOREIGN KEY ([SarfaslIdForHazinehZayeat]) REFERENCES [dbo].[Sarfasl] ([SarfaslId])
GO
ALTER TABLE [dbo].[InvoiceItem] WITH CHECK ADD CONSTRAINT [FK_InvoiceItem_UOM] FOREIGN KEY ([UOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[InvoiceItemsFromMarkaz] WITH CHECK ADD CONSTRAINT [FK_InvoiceItemsFromMarkaz_BaseUOM] FOREIGN KEY ([BaseUOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[InvoiceItemsFromMarkaz] WITH CHECK ADD CONSTRAINT [FK_InvoiceItemsFromMarkaz_InvoiceFromMarkaz] FOREIGN KEY ([InvoiceFromMarkazId]) REFERENCES [dbo].[InvoiceFromMarkaz] ([InvoiceFromMarkazId])
GO
ALTER TABLE [dbo].[InvoiceItemsFromMarkaz] WITH CHECK ADD CONSTRAINT [FK_InvoiceItemsFromMarkaz_Product_Anbar] FOREIGN KEY ([AnbarId], [ProductId]) REFERENCES [dbo].[Product_Anbar] ([AnbarId], [ProductId])
GO
ALTER TABLE [dbo].[InvoiceItemsFromMarkaz] WITH CHECK ADD CONSTRAINT [FK_InvoiceItemsFromMarkaz_UOM] FOREIGN KEY ([UOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[InvoiceVaseteh] WITH CHECK ADD CONSTRAINT [FK_InvoiceVaseteh_Customer] FOREIGN KEY ([VasetehId]) REFERENCES [dbo].[Customer] ([CustomerId])
GO
ALTER TABLE [dbo].[InvoiceVaseteh] WITH CHECK ADD CONSTRAINT [FK_InvoiceVaseteh_Invoice] FOREIGN KEY ([InvoiceId]) REFERENCES [dbo].[Invoice] ([InvoiceId])
GO
ALTER TABLE [dbo].[InvoiceVaseteh] WITH CHECK ADD CONSTRAINT [FK_InvoiceVaseteh_Sarfasl] FOREIGN KEY ([HazinehSarfaslCode]) REFERENCES [dbo].[Sarfasl] ([SarfaslCode])
GO
ALTER TABLE [dbo].[Invoice] WITH CHECK ADD CONSTRAINT [FK_Invoice_BankAccounts] FOREIGN KEY ([BankAccountIdForCart]) REFERENCES [dbo].[BankAccounts] ([AccountId])
GO
ALTER TABLE [dbo].[Invoice] WITH CHECK ADD CONSTRAINT [FK_Invoice_Customer] FOREIGN KEY ([CustomerId]) REFERENCES [dbo].[Customer] ([CustomerId])
GO
ALTER TABLE [dbo].[Invoice] WITH CHECK ADD CONSTRAINT [FK_Invoice_ExpenseCenter] FOREIGN KEY ([ExpenseCenterId]) REFERENCES [dbo].[ExpenseCenter] ([ExpenseCenterId])
GO
ALTER TABLE [dbo].[Invoice] WITH CHECK ADD CONSTRAINT [FK_Invoice_LastUpdateByUser] FOREIGN KEY ([LastUpdateByUserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[Invoice] WITH CHECK ADD CONSTRAINT [FK_Invoice_LastUpdateUserId] FOREIGN KEY ([LastUpdateUserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[Invoice] WITH CHECK ADD CONSTRAINT [FK_Invoice_RestInvoiceLocation] FOREIGN KEY ([LocationId]) REFERENCES [dbo].[RestInvoiceLocation] ([LocationId])
GO
ALTER TABLE [dbo].[Invoice] WITH CHECK ADD CONSTRAINT [FK_Invoice_Sanad] FOREIGN KEY ([SanadId]) REFERENCES [dbo].[Sanad] ([SanadId])
GO
ALTER TABLE [dbo].[Invoice] WITH CHECK ADD CONSTRAINT [FK_Invoice_SarfaslOfCaschId] FOREIGN KEY ([CaschId]) REFERENCES [dbo].[Sarfasl] ([SarfaslId])
GO
ALTER TABLE [dbo].[Invoice_TolidHazinehSarfasl] WITH CHECK ADD CONSTRAINT [FK_Invoice_TolidHazinehSarfasl_Invoice_Tolid] FOREIGN KEY ([Invoice_TolidId]) REFERENCES [dbo].[Invoice_Tolid] ([Invoice_TolidId])
GO
ALTER TABLE [dbo].[Invoice_TolidHazinehSarfasl] WITH CHECK ADD CONSTRAINT [FK_Invoice_TolidHazinehSarfasl_Sarfasl] FOREIGN KEY ([HazinehSarfaslId]) REFERENCES [dbo].[Sarfasl] ([SarfaslId])
GO
ALTER TABLE [dbo].[Invoice_TolidItem] WITH CHECK ADD CONSTRAINT [FK_Invoice_TolidItem_BaseUOM] FOREIGN KEY ([BaseUOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[Invoice_TolidItem] WITH CHECK ADD CONSTRAINT [FK_Invoice_TolidItem_Invoice_Tolid] FOREIGN KEY ([Invoice_TolidId]) REFERENCES [dbo].[Invoice_Tolid] ([Invoice_TolidId])
GO
ALTER TABLE [dbo].[Invoice_TolidItem] WITH CHECK ADD CONSTRAINT [FK_Invoice_TolidItem_Product_Anbar] FOREIGN KEY ([AnbarId], [ProductId]) REFERENCES [dbo].[Product_Anbar] ([AnbarId], [ProductId])
GO
ALTER TABLE [dbo].[Invoice_TolidItem] WITH CHECK ADD CONSTRAINT [FK_Invoice_TolidItem_UOM] FOREIGN KEY ([UOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[Invoice_Tolid] WITH CHECK ADD CONSTRAINT [FK_Invoice_Tolid_Product_Anbar] FOREIGN KEY ([AnbarId], [ProductId]) REFERENCES [dbo].[Product_Anbar] ([AnbarId], [ProductId])
GO
ALTER TABLE [dbo].[Invoice_Tolid] WITH CHECK ADD CONSTRAINT [FK_Invoice_Tolid_UOM] FOREIGN KEY ([UOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[Invoice] WITH CHECK ADD CONSTRAINT [FK_Invoice_UpdateManualTaxIdUser] FOREIGN KEY ([UpdateManualtaxidUserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[Invoice] WITH CHECK ADD CONSTRAINT [FK_Invoice_Users] FOREIGN KEY ([UserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[Invoice] WITH CHECK ADD CONSTRAINT [FK_Invoice_UsersOfSendUserId] FOREIGN KEY ([SendUserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[MalekGroupItems] WITH CHECK ADD CONSTRAINT [FK_MalekGroupItems_Customer] FOREIGN KEY ([MalekId]) REFERENCES [dbo].[Customer] ([CustomerId])
GO
ALTER TABLE [dbo].[MalekGroupItems] WITH CHECK ADD CONSTRAINT [FK_MalekGroupItems_MalekGroup] FOREIGN KEY ([MalekGroupId]) REFERENCES [dbo].[MalekGroup] ([MalekGroupId])
GO
ALTER TABLE [dbo].[MeetingAaza] WITH CHECK ADD CONSTRAINT [FK_MeetingAaza_Customer] FOREIGN KEY ([KarmandId]) REFERENCES [dbo].[Customer] ([CustomerId])
GO
ALTER TABLE [dbo].[MeetingAaza] WITH CHECK ADD CONSTRAINT [FK_MeetingAaza_Meeting] FOREIGN KEY ([MeetingId]) REFERENCES [dbo].[Meeting] ([MeetingId])
GO
ALTER TABLE [dbo].[MeetingAttachment] WITH CHECK ADD CONSTRAINT [FK_MeetingAttachment_Meeting] FOREIGN KEY ([MeetingId]) REFERENCES [dbo].[Meeting] ([MeetingId])
GO
ALTER TABLE [dbo].[Meeting] WITH CHECK ADD CONSTRAINT [FK_Meeting_Users] FOREIGN KEY ([UserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[MultiCardInSanad] WITH CHECK ADD CONSTRAINT [FK_MultiCardInSanad_BankAccounts] FOREIGN KEY ([AccountId]) REFERENCES [dbo].[BankAccounts] ([AccountId])
GO
ALTER TABLE [dbo].[MultiCardInSanad] WITH CHECK ADD CONSTRAINT [FK_MultiCardInSanad_Sanad] FOREIGN KEY ([SanadId]) REFERENCES [dbo].[Sanad] ([SanadId])
GO
ALTER TABLE [dbo].[MultimediaPlayListItem] WITH CHECK ADD CONSTRAINT [FK_MultimediaPlayListItem_MultimediaPlayList] FOREIGN KEY ([MultimediaPlayListId]) REFERENCES [dbo].[MultimediaPlayList] ([MultimediaPlayListId])
GO
ALTER TABLE [dbo].[OldSpeedInvoiceAdjustment] WITH CHECK ADD CONSTRAINT [FK_OldSpeedInvoiceAdjustment_Adjustment] FOREIGN KEY ([AdjustmentId]) REFERENCES [dbo].[Adjustment] ([AdjustmentId])
GO
ALTER TABLE [dbo].[OldSpeedInvoiceAdjustment] WITH CHECK ADD CONSTRAINT [FK_OldSpeedInvoiceAdjustment_OldSpeedInvoice] FOREIGN KEY ([OldSpeedInvoiceId]) REFERENCES [dbo].[OldSpeedInvoice] ([OldSpeedInvoiceId])
GO
ALTER TABLE [dbo].[OldSpeedInvoiceItem] WITH CHECK ADD CONSTRAINT [FK_OldSpeedInvoiceItem_BaseUOM] FOREIGN KEY ([BaseUOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[OldSpeedInvoiceItem] WITH CHECK ADD CONSTRAINT [FK_OldSpeedInvoiceItem_OldSpeedInvoice] FOREIGN KEY ([OldSpeedInvoiceId]) REFERENCES [dbo].[OldSpeedInvoice] ([OldSpeedInvoiceId])
GO
ALTER TABLE [dbo].[OldSpeedInvoiceItem] WITH CHECK ADD CONSTRAINT [FK_OldSpeedInvoiceItem_Product_Anbar] FOREIGN KEY ([AnbarId], [ProductId]) REFERENCES [dbo].[Product_Anbar] ([AnbarId], [ProductId])
GO
ALTER TABLE [dbo].[OldSpeedInvoiceItem] WITH CHECK ADD CONSTRAINT [FK_OldSpeedInvoiceItem_UOM] FOREIGN KEY ([UOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[OldSpeedInvoiceVaseteh] WITH CHECK ADD CONSTRAINT [FK_OldSpeedInvoiceVaseteh_Customer] FOREIGN KEY ([VasetehId]) REFERENCES [dbo].[Customer] ([CustomerId])
GO
ALTER TABLE [dbo].[OldSpeedInvoiceVaseteh] WITH CHECK ADD CONSTRAINT [FK_OldSpeedInvoiceVaseteh_OldSpeedInvoice] FOREIGN KEY ([OldSpeedInvoiceId]) REFERENCES [dbo].[OldSpeedInvoice] ([OldSpeedInvoiceId])
GO
ALTER TABLE [dbo].[OldSpeedInvoice] WITH CHECK ADD CONSTRAINT [FK_OldSpeedInvoice_Customer] FOREIGN KEY ([CustomerId]) REFERENCES [dbo].[Customer] ([CustomerId])
GO
ALTER TABLE [dbo].[OldSpeedInvoice] WITH CHECK ADD CONSTRAINT [FK_OldSpeedInvoice_Users] FOREIGN KEY ([UserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[PPC_ProductMenuItem] WITH CHECK ADD CONSTRAINT [FK_PPC_ProductMenuItem_PPC_ProductMenu] FOREIGN KEY ([PPC_ProductMenuId]) REFERENCES [dbo].[PPC_ProductMenu] ([PPC_ProductMenuId])
GO
ALTER TABLE [dbo].[PPC_ProductMenuItem] WITH CHECK ADD CONSTRAINT [FK_PPC_ProductMenuItem_Product_Anbar] FOREIGN KEY ([Product_AnbarID]) REFERENCES [dbo].[Product_Anbar] ([Product_AnbarId])
GO
ALTER TABLE [dbo].[PersonelDiscount] WITH CHECK ADD CONSTRAINT [FK_PersonelDiscount_ProductSubGroup] FOREIGN KEY ([ProductSubGroupId]) REFERENCES [dbo].[ProductSubGroup] ([ProductSubGroupId])
GO
ALTER TABLE [dbo].[PreInvoiceItem] WITH CHECK ADD CONSTRAINT [FK_PreInvoiceItem_BaseUOM] FOREIGN KEY ([BaseUOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[PreInvoiceItem] WITH CHECK ADD CONSTRAINT [FK_PreInvoiceItem_PreInvoice] FOREIGN KEY ([PreInvoiceId]) REFERENCES [dbo].[PreInvoice] ([PreInvoiceId])
GO
ALTER TABLE [dbo].[PreInvoiceItem] WITH CHECK ADD CONSTRAINT [FK_PreInvoiceItem_Product_Anbar] FOREIGN KEY ([AnbarId], [ProductId]) REFERENCES [dbo].[Product_Anbar] ([AnbarId], [ProductId])
GO
ALTER TABLE [dbo].[PreInvoiceItem] WITH CHECK ADD CONSTRAINT [FK_PreInvoiceItem_UOM] FOREIGN KEY ([UOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[PreInvoice] WITH CHECK ADD CONSTRAINT [FK_PreInvoice_Customer] FOREIGN KEY ([CustomerId]) REFERENCES [dbo].[Customer] ([CustomerId])
GO
ALTER TABLE [dbo].[PreInvoice] WITH CHECK ADD CONSTRAINT [FK_PreInvoice_Users] FOREIGN KEY ([UserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[Pro_SellType] WITH CHECK ADD CONSTRAINT [FK_Pro_SellType_Product] FOREIGN KEY ([ProductId]) REFERENCES [dbo].[Product] ([ProductId])
GO
ALTER TABLE [dbo].[Pro_SellType] WITH CHECK ADD CONSTRAINT [FK_Pro_SellType_SellType] FOREIGN KEY ([SellTypeId]) REFERENCES [dbo].[SellType] ([SellTypeId])
GO
ALTER TABLE [dbo].[Pro_UOM] WITH CHECK ADD CONSTRAINT [FK_Pro_UOM_Product] FOREIGN KEY ([ProductId]) REFERENCES [dbo].[Product] ([ProductId])
GO
ALTER TABLE [dbo].[Pro_UOM] WITH CHECK ADD CONSTRAINT [FK_Pro_UOM_UOM] FOREIGN KEY ([UOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[ProductCodes] WITH CHECK ADD CONSTRAINT [FK_ProductCodes_Product] FOREIGN KEY ([ProductId]) REFERENCES [dbo].[Product] ([ProductId])
GO
ALTER TABLE [dbo].[ProductEshantionItems] WITH CHECK ADD CONSTRAINT [FK_ProductEshantionItems_ProductEshantion] FOREIGN KEY ([ProductEshantionId]) REFERENCES [dbo].[ProductEshantion] ([ProductEshantionId])
GO
ALTER TABLE [dbo].[ProductEshantionItems] WITH CHECK ADD CONSTRAINT [FK_ProductEshantionItems_Product_Anbar] FOREIGN KEY ([AnbarId], [ProductId]) REFERENCES [dbo].[Product_Anbar] ([AnbarId], [ProductId])
GO
ALTER TABLE [dbo].[ProductEshantion] WITH CHECK ADD CONSTRAINT [FK_ProductEshantion_Product_Anbar] FOREIGN KEY ([AnbarId], [ProductId]) REFERENCES [dbo].[Product_Anbar] ([AnbarId], [ProductId])
GO
ALTER TABLE [dbo].[ProductEshantion] WITH CHECK ADD CONSTRAINT [FK_ProductEshantion_Users] FOREIGN KEY ([UserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[ProductOrderItem] WITH CHECK ADD CONSTRAINT [FK_ProductOrderItem_BaseUOM] FOREIGN KEY ([BaseUOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[ProductOrderItem] WITH CHECK ADD CONSTRAINT [FK_ProductOrderItem_ProductOrder] FOREIGN KEY ([ProductOrderId]) REFERENCES [dbo].[ProductOrder] ([ProductOrderId])
GO
ALTER TABLE [dbo].[ProductOrderItem] WITH CHECK ADD CONSTRAINT [FK_ProductOrderItem_Product_Anbar] FOREIGN KEY ([AnbarId], [ProductId]) REFERENCES [dbo].[Product_Anbar] ([AnbarId], [ProductId])
GO
ALTER TABLE [dbo].[ProductOrderItem] WITH CHECK ADD CONSTRAINT [FK_ProductOrderItem_UOM] FOREIGN KEY ([UOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[ProductOrder] WITH CHECK ADD CONSTRAINT [FK_ProductOrder_Customer] FOREIGN KEY ([CustomerId]) REFERENCES [dbo].[Customer] ([CustomerId])
GO
ALTER TABLE [dbo].[ProductOrder] WITH CHECK ADD CONSTRAINT [FK_ProductOrder_Users] FOREIGN KEY ([UserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[ProductOredrItemInvoice] WITH CHECK ADD CONSTRAINT [FK_ProductOredrItemInvoice_Invoice] FOREIGN KEY ([InvoiceId]) REFERENCES [dbo].[Invoice] ([InvoiceId])
GO
ALTER TABLE [dbo].[ProductOredrItemInvoice] WITH CHECK ADD CONSTRAINT [FK_ProductOredrItemInvoice_ProductOrderItem] FOREIGN KEY ([ProductOrderItemId]) REFERENCES [dbo].[ProductOrderItem] ([ProductOrderItemId])
GO
ALTER TABLE [dbo].[ProductSubGroup] WITH CHECK ADD CONSTRAINT [FK_ProductSubGroup_ProductMainGroup] FOREIGN KEY ([ProductMainGroupId]) REFERENCES [dbo].[ProductMainGroup] ([ProductMainGroupId])
GO
ALTER TABLE [dbo].[Product] WITH CHECK ADD CONSTRAINT [FK_Product_Anbar] FOREIGN KEY ([AnbarId]) REFERENCES [dbo].[Anbar] ([AnbarId])
GO
ALTER TABLE [dbo].[Product_Anbar] WITH CHECK ADD CONSTRAINT [FK_Product_Anbar_Anbar] FOREIGN KEY ([AnbarId]) REFERENCES [dbo].[Anbar] ([AnbarId])
GO
ALTER TABLE [dbo].[Product_Anbar] WITH CHECK ADD CONSTRAINT [FK_Product_Anbar_Product] FOREIGN KEY ([ProductId]) REFERENCES [dbo].[Product] ([ProductId])
GO
ALTER TABLE [dbo].[Product] WITH CHECK ADD CONSTRAINT [FK_Product_ProductSubGroup] FOREIGN KEY ([ProductSubGroupId]) REFERENCES [dbo].[ProductSubGroup] ([ProductSubGroupId])
GO
ALTER TABLE [dbo].[Product_Serial_InvoiceDeleted] WITH CHECK ADD CONSTRAINT [FK_Product_Serial_InvoiceDeleted_InvoiceDeletedItem] FOREIGN KEY ([InvoiceDeletedItemId]) REFERENCES [dbo].[InvoiceDeletedItem] ([InvoiceDeletedItemId])
GO
ALTER TABLE [dbo].[Product_Serial_InvoiceEditedDest] WITH CHECK ADD CONSTRAINT [FK_Product_Serial_InvoiceEditedDest_InvoiceEditedDestItem] FOREIGN KEY ([InvoiceEditedDestItemId]) REFERENCES [dbo].[InvoiceEditedDestItem] ([InvoiceEditedDestItemId])
GO
ALTER TABLE [dbo].[Product_Serial_InvoiceEditedSource] WITH CHECK ADD CONSTRAINT [FK_Product_Serial_InvoiceEditedSource_InvoiceEditedSourceItem] FOREIGN KEY ([InvoiceEditedSourceItemId]) REFERENCES [dbo].[InvoiceEditedSourceItem] ([InvoiceEditedSourceItemId])
GO
ALTER TABLE [dbo].[Product_Serial_Invoice] WITH CHECK ADD CONSTRAINT [FK_Product_Serial_Invoice_InvoiceItem] FOREIGN KEY ([InvoiceItemId]) REFERENCES [dbo].[InvoiceItem] ([InvoiceItemId])
GO
ALTER TABLE [dbo].[Product_Serial] WITH CHECK ADD CONSTRAINT [FK_Product_Serial_Product_Anbar] FOREIGN KEY ([AnbarId], [ProductId]) REFERENCES [dbo].[Product_Anbar] ([AnbarId], [ProductId])
GO
ALTER TABLE [dbo].[Product] WITH CHECK ADD CONSTRAINT [FK_Product_UOM] FOREIGN KEY ([UOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[Product] WITH CHECK ADD CONSTRAINT [FK_Product_Users] FOREIGN KEY ([UserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[Product] WITH CHECK ADD CONSTRAINT [FK_Product_UsersLastUpdate] FOREIGN KEY ([LastUpdateByUserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[RFID] WITH CHECK ADD CONSTRAINT [FK_RFID_Users] FOREIGN KEY ([UserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[RestInvoiceCommentMenuItem] WITH CHECK ADD CONSTRAINT [FK_RestInvoiceCommentMenuItem_RestInvoiceComment] FOREIGN KEY ([RestInvoiceCommentId]) REFERENCES [dbo].[RestInvoiceComment] ([RestInvoiceCommentId])
GO
ALTER TABLE [dbo].[RestInvoiceCommentMenuItem] WITH CHECK ADD CONSTRAINT [FK_RestInvoiceCommentMenuItem_RestInvoiceCommentMenu] FOREIGN KEY ([RestInvoiceCommentMenuId]) REFERENCES [dbo].[RestInvoiceCommentMenu] ([RestInvoiceCommentMenuId])
GO
ALTER TABLE [dbo].[Rest_ProductMenuItem] WITH CHECK ADD CONSTRAINT [FK_Rest_ProductMenuItem_Product_Anbar] FOREIGN KEY ([Product_AnbarID]) REFERENCES [dbo].[Product_Anbar] ([Product_AnbarId])
GO
ALTER TABLE [dbo].[Rest_ProductMenuItem] WITH CHECK ADD CONSTRAINT [FK_Rest_ProductMenuItem_Rest_ProductMenu] FOREIGN KEY ([Rest_ProductMenuId]) REFERENCES [dbo].[Rest_ProductMenu] ([Rest_ProductMenuId])
GO
ALTER TABLE [dbo].[RoomPazireshPricing] WITH CHECK ADD CONSTRAINT [FK_RoomPazireshPricing_Room] FOREIGN KEY ([RoomNumber]) REFERENCES [dbo].[Room] ([RoomNumber])
GO
ALTER TABLE [dbo].[RoomPazireshPricing] WITH CHECK ADD CONSTRAINT [FK_RoomPazireshPricing_RoomPazireshType] FOREIGN KEY ([RoomPazireshTypeId]) REFERENCES [dbo].[RoomPazireshType] ([RoomPazireshTypeId])
GO
ALTER TABLE [dbo].[Room_Customer] WITH CHECK ADD CONSTRAINT [FK_Room_Customer_Country] FOREIGN KEY ([CountryId]) REFERENCES [dbo].[Country] ([CountryId])
GO
ALTER TABLE [dbo].[Room_Customer] WITH CHECK ADD CONSTRAINT [FK_Room_Customer_Customer] FOREIGN KEY ([CustomerId]) REFERENCES [dbo].[Customer] ([CustomerId])
GO
ALTER TABLE [dbo].[Room_Customer_Hamrah] WITH CHECK ADD CONSTRAINT [FK_Room_Customer_Hamrah_Country] FOREIGN KEY ([CountryId]) REFERENCES [dbo].[Country] ([CountryId])
GO
ALTER TABLE [dbo].[Room_Customer_Hamrah] WITH CHECK ADD CONSTRAINT [FK_Room_Customer_Hamrah_Room_Customer] FOREIGN KEY ([Room_CustomerId]) REFERENCES [dbo].[Room_Customer] ([Room_CustomerId])
GO
ALTER TABLE [dbo].[Room_Customer] WITH CHECK ADD CONSTRAINT [FK_Room_Customer_Room] FOREIGN KEY ([RoomNumber]) REFERENCES [dbo].[Room] ([RoomNumber])
GO
ALTER TABLE [dbo].[Room] WITH CHECK ADD CONSTRAINT [FK_Room_Sarfasl] FOREIGN KEY ([SarfaslIdForRent]) REFERENCES [dbo].[Sarfasl] ([SarfaslId])
GO
ALTER TABLE [dbo].[SanadAttachment] WITH CHECK ADD CONSTRAINT [FK_SanadAttachment_Sanad] FOREIGN KEY ([SanadId]) REFERENCES [dbo].[Sanad] ([SanadId])
GO
ALTER TABLE [dbo].[SanadDeleted] WITH CHECK ADD CONSTRAINT [FK_SanadDeleted_Users] FOREIGN KEY ([UserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[SanadDetailDeleted] WITH CHECK ADD CONSTRAINT [FK_SanadDetailDeleted_SanadDeleted] FOREIGN KEY ([SanadDeletedId]) REFERENCES [dbo].[SanadDeleted] ([SanadDeletedId])
GO
ALTER TABLE [dbo].[SanadDetailDeleted] WITH CHECK ADD CONSTRAINT [FK_SanadDetailDeleted_Sarfasl] FOREIGN KEY ([Col_Code], [Moien_Code], [Tafzili_Code]) REFERENCES [dbo].[Sarfasl] ([Col_Code], [Moien_Code], [Tafzili_Code])
GO
ALTER TABLE [dbo].[SanadDetailEditedDest] WITH CHECK ADD CONSTRAINT [FK_SanadDetailEditedDest_SanadEditedDest] FOREIGN KEY ([SanadEditedDestId]) REFERENCES [dbo].[SanadEditedDest] ([SanadEditedDestId])
GO
ALTER TABLE [dbo].[SanadDetailEditedDest] WITH CHECK ADD CONSTRAINT [FK_SanadDetailEditedDest_Sarfasl] FOREIGN KEY ([Col_Code], [Moien_Code], [Tafzili_Code]) REFERENCES [dbo].[Sarfasl] ([Col_Code], [Moien_Code], [Tafzili_Code])
GO
ALTER TABLE [dbo].[SanadDetailEditedSource] WITH CHECK ADD CONSTRAINT [FK_SanadDetailEditedSource_SanadEditedSource] FOREIGN KEY ([SanadEditedSourceId]) REFERENCES [dbo].[SanadEditedSource] ([SanadEditedSourceId])
GO
ALTER TABLE [dbo].[SanadDetailEditedSource] WITH CHECK ADD CONSTRAINT [FK_SanadDetailEditedSource_Sarfasl] FOREIGN KEY ([Col_Code], [Moien_Code], [Tafzili_Code]) REFERENCES [dbo].[Sarfasl] ([Col_Code], [Moien_Code], [Tafzili_Code])
GO
ALTER TABLE [dbo].[SanadDetailFromBanch] WITH CHECK ADD CONSTRAINT [FK_SanadDetailFromBanch_SanadFromBanch] FOREIGN KEY ([SanadFromBanchId]) REFERENCES [dbo].[SanadFromBanch] ([SanadFromBanchId])
GO
ALTER TABLE [dbo].[SanadDetailFromBanch] WITH CHECK ADD CONSTRAINT [FK_SanadDetailFromBanch_Sarfasl] FOREIGN KEY ([Col_Code], [Moien_Code], [Tafzili_Code]) REFERENCES [dbo].[Sarfasl] ([Col_Code], [Moien_Code], [Tafzili_Code])
GO
ALTER TABLE [dbo].[SanadDetail] WITH CHECK ADD CONSTRAINT [FK_SanadDetail_Sanad] FOREIGN KEY ([SanadId]) REFERENCES [dbo].[Sanad] ([SanadId])
GO
ALTER TABLE [dbo].[SanadDetail] WITH CHECK ADD CONSTRAINT [FK_SanadDetail_Sarfasl] FOREIGN KEY ([Col_Code], [Moien_Code], [Tafzili_Code]) REFERENCES [dbo].[Sarfasl] ([Col_Code], [Moien_Code], [Tafzili_Code])
GO
ALTER TABLE [dbo].[SanadEditedDest] WITH CHECK ADD CONSTRAINT [FK_SanadEditedDest_SanadEditedSource] FOREIGN KEY ([SanadEditedSourceId]) REFERENCES [dbo].[SanadEditedSource] ([SanadEditedSourceId])
GO
ALTER TABLE [dbo].[SanadEditedDest] WITH CHECK ADD CONSTRAINT [FK_SanadEditedDest_UserEdit] FOREIGN KEY ([EditeByUser]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[SanadEditedDest] WITH CHECK ADD CONSTRAINT [FK_SanadEditedDest_Users] FOREIGN KEY ([UserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[SanadEditedSource] WITH CHECK ADD CONSTRAINT [FK_SanadEditedSource_UserEdit] FOREIGN KEY ([UserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[SanadEditedSource] WITH CHECK ADD CONSTRAINT [FK_SanadEditedSource_Users] FOREIGN KEY ([EditeByUser]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[SanadFromBanch] WITH CHECK ADD CONSTRAINT [FK_SanadFromBanch_Branches] FOREIGN KEY ([BranchSerial]) REFERENCES [dbo].[Branches] ([BranchSerial])
GO
ALTER TABLE [dbo].[SanadIndexDeleted] WITH CHECK ADD CONSTRAINT [FK_SanadIndexDeleted_SanadDeleted] FOREIGN KEY ([SanadDeletedId]) REFERENCES [dbo].[SanadDeleted] ([SanadDeletedId])
GO
ALTER TABLE [dbo].[SanadIndexEditedDest] WITH CHECK ADD CONSTRAINT [FK_SanadIndexEditedDest_SanadEditedDest] FOREIGN KEY ([SanadEditedDestId]) REFERENCES [dbo].[SanadEditedDest] ([SanadEditedDestId])
GO
ALTER TABLE [dbo].[SanadIndexEditedSource] WITH CHECK ADD CONSTRAINT [FK_SanadIndexEditedSource_SanadEditedSource] FOREIGN KEY ([SanadEditedSourceId]) REFERENCES [dbo].[SanadEditedSource] ([SanadEditedSourceId])
GO
ALTER TABLE [dbo].[SanadIndex] WITH CHECK ADD CONSTRAINT [FK_SanadIndex_Sanad] FOREIGN KEY ([SanadId]) REFERENCES [dbo].[Sanad] ([SanadId])
GO
ALTER TABLE [dbo].[Sanad] WITH CHECK ADD CONSTRAINT [FK_Sanad_Users] FOREIGN KEY ([UserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[Sarfasl] WITH CHECK ADD CONSTRAINT [FK_Sarfasl_Essence_Groups] FOREIGN KEY ([Eccense_GroupId]) REFERENCES [dbo].[Essence_Groups] ([Eccense_GroupId])
GO
ALTER TABLE [dbo].[SavedGridViewLayout] WITH CHECK ADD CONSTRAINT [FK_SavedGridViewLayout_Users] FOREIGN KEY ([UserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[SefareshCakeItem] WITH CHECK ADD CONSTRAINT [FK_SefareshCakeItem_Product_Anbar] FOREIGN KEY ([AnbarId], [ProductId]) REFERENCES [dbo].[Product_Anbar] ([AnbarId], [ProductId])
GO
ALTER TABLE [dbo].[SefareshCakeItem] WITH CHECK ADD CONSTRAINT [FK_SefareshCakeItem_SefareshCake] FOREIGN KEY ([SefareshCakeId]) REFERENCES [dbo].[SefareshCake] ([SefareshCakeId])
GO
ALTER TABLE [dbo].[SefareshCake] WITH CHECK ADD CONSTRAINT [FK_SefareshCake_Customer] FOREIGN KEY ([CustomerId]) REFERENCES [dbo].[Customer] ([CustomerId])
GO
ALTER TABLE [dbo].[SefareshCake] WITH CHECK ADD CONSTRAINT [FK_SefareshCake_Users] FOREIGN KEY ([UserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[SefareshChap] WITH CHECK ADD CONSTRAINT [FK_SefareshChap_Customer] FOREIGN KEY ([CustomerId]) REFERENCES [dbo].[Customer] ([CustomerId])
GO
ALTER TABLE [dbo].[SefareshChap] WITH CHECK ADD CONSTRAINT [FK_SefareshChap_Users] FOREIGN KEY ([UserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[SpeedInvoiceAdjustmentEditedDest] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceAdjustmentEditedDest_Adjustment] FOREIGN KEY ([AdjustmentId]) REFERENCES [dbo].[Adjustment] ([AdjustmentId])
GO
ALTER TABLE [dbo].[SpeedInvoiceAdjustmentEditedDest] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceAdjustmentEditedDest_SpeedInvoiceEditedDest] FOREIGN KEY ([SpeedInvoiceEditedDestId]) REFERENCES [dbo].[SpeedInvoiceEditedDest] ([SpeedInvoiceEditedDestId])
GO
ALTER TABLE [dbo].[SpeedInvoiceAdjustmentEditedSource] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceAdjustmentEditedSource_Adjustment] FOREIGN KEY ([AdjustmentId]) REFERENCES [dbo].[Adjustment] ([AdjustmentId])
GO
ALTER TABLE [dbo].[SpeedInvoiceAdjustmentEditedSource] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceAdjustmentEditedSource_SpeedInvoiceEditedSource] FOREIGN KEY ([SpeedInvoiceEditedSourceId]) REFERENCES [dbo].[SpeedInvoiceEditedSource] ([SpeedInvoiceEditedSourceId])
GO
ALTER TABLE [dbo].[SpeedInvoiceAdjustment] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceAdjustment_Adjustment] FOREIGN KEY ([AdjustmentId]) REFERENCES [dbo].[Adjustment] ([AdjustmentId])
GO
ALTER TABLE [dbo].[SpeedInvoiceAdjustment] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceAdjustment_SpeedInvoice] FOREIGN KEY ([SpeedInvoiceId]) REFERENCES [dbo].[SpeedInvoice] ([SpeedInvoiceId])
GO
ALTER TABLE [dbo].[SpeedInvoiceDeletedAdjustment] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceDeletedAdjustment_Adjustment] FOREIGN KEY ([AdjustmentId]) REFERENCES [dbo].[Adjustment] ([AdjustmentId])
GO
ALTER TABLE [dbo].[SpeedInvoiceDeletedAdjustment] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceDeletedAdjustment_SpeedInvoiceDeleted] FOREIGN KEY ([SpeedInvoiceDeletedId]) REFERENCES [dbo].[SpeedInvoiceDeleted] ([SpeedInvoiceDeletedId])
GO
ALTER TABLE [dbo].[SpeedInvoiceDeletedItem] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceDeletedItem_BaseUOM] FOREIGN KEY ([BaseUOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[SpeedInvoiceDeletedItem] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceDeletedItem_Product_Anbar] FOREIGN KEY ([AnbarId], [ProductId]) REFERENCES [dbo].[Product_Anbar] ([AnbarId], [ProductId])
GO
ALTER TABLE [dbo].[SpeedInvoiceDeletedItem] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceDeletedItem_SpeedInvoiceDeleted] FOREIGN KEY ([SpeedInvoiceDeletedId]) REFERENCES [dbo].[SpeedInvoiceDeleted] ([SpeedInvoiceDeletedId])
GO
ALTER TABLE [dbo].[SpeedInvoiceDeletedItem] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceDeletedItem_UOM] FOREIGN KEY ([UOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[SpeedInvoiceDeletedVaseteh] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceDeletedVaseteh_SpeedInvoiceDeleted] FOREIGN KEY ([SpeedInvoiceDeletedId]) REFERENCES [dbo].[SpeedInvoiceDeleted] ([SpeedInvoiceDeletedId])
GO
ALTER TABLE [dbo].[SpeedInvoiceDeletedVaseteh] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceDeletedVaseteh_Vaseteh] FOREIGN KEY ([VasetehId]) REFERENCES [dbo].[Customer] ([CustomerId])
GO
ALTER TABLE [dbo].[SpeedInvoiceDeleted] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceDeleted_Customer] FOREIGN KEY ([CustomerId]) REFERENCES [dbo].[Customer] ([CustomerId])
GO
ALTER TABLE [dbo].[SpeedInvoiceDeleted] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceDeleted_Users] FOREIGN KEY ([UserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[SpeedInvoiceEditedDestItem] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceEditedDestItem_BaseUOM] FOREIGN KEY ([BaseUOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[SpeedInvoiceEditedDestItem] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceEditedDestItem_Product_Anbar] FOREIGN KEY ([AnbarId], [ProductId]) REFERENCES [dbo].[Product_Anbar] ([AnbarId], [ProductId])
GO
ALTER TABLE [dbo].[SpeedInvoiceEditedDestItem] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceEditedDestItem_SpeedInvoiceEditedDest] FOREIGN KEY ([SpeedInvoiceEditedDestId]) REFERENCES [dbo].[SpeedInvoiceEditedDest] ([SpeedInvoiceEditedDestId])
GO
ALTER TABLE [dbo].[SpeedInvoiceEditedDestItem] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceEditedDestItem_UOM] FOREIGN KEY ([UOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[SpeedInvoiceEditedDest] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceEditedDest_Customer] FOREIGN KEY ([CustomerId]) REFERENCES [dbo].[Customer] ([CustomerId])
GO
ALTER TABLE [dbo].[SpeedInvoiceEditedDest] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceEditedDest_SpeedInvoiceEditedSource] FOREIGN KEY ([SpeedInvoiceEditedSourceId]) REFERENCES [dbo].[SpeedInvoiceEditedSource] ([SpeedInvoiceEditedSourceId])
GO
ALTER TABLE [dbo].[SpeedInvoiceEditedDest] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceEditedDest_Users] FOREIGN KEY ([UserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[SpeedInvoiceEditedSourceItem] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceEditedSourceItem_BaseUOM] FOREIGN KEY ([BaseUOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[SpeedInvoiceEditedSourceItem] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceEditedSourceItem_Product_Anbar] FOREIGN KEY ([AnbarId], [ProductId]) REFERENCES [dbo].[Product_Anbar] ([AnbarId], [ProductId])
GO
ALTER TABLE [dbo].[SpeedInvoiceEditedSourceItem] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceEditedSourceItem_SpeedInvoiceEditedSource] FOREIGN KEY ([SpeedInvoiceEditedSourceId]) REFERENCES [dbo].[SpeedInvoiceEditedSource] ([SpeedInvoiceEditedSourceId])
GO
ALTER TABLE [dbo].[SpeedInvoiceEditedSourceItem] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceEditedSourceItem_UOM] FOREIGN KEY ([UOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[SpeedInvoiceEditedSource] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceEditedSource_Customer] FOREIGN KEY ([CustomerId]) REFERENCES [dbo].[Customer] ([CustomerId])
GO
ALTER TABLE [dbo].[SpeedInvoiceEditedSource] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceEditedSource_Users] FOREIGN KEY ([UserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[SpeedInvoiceItem] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceItem_BaseUOM] FOREIGN KEY ([BaseUOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[SpeedInvoiceItem] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceItem_Product_Anbar] FOREIGN KEY ([AnbarId], [ProductId]) REFERENCES [dbo].[Product_Anbar] ([AnbarId], [ProductId])
GO
ALTER TABLE [dbo].[SpeedInvoiceItem] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceItem_SpeedInvoice] FOREIGN KEY ([SpeedInvoiceId]) REFERENCES [dbo].[SpeedInvoice] ([SpeedInvoiceId])
GO
ALTER TABLE [dbo].[SpeedInvoiceItem] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceItem_UOM] FOREIGN KEY ([UOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[SpeedInvoiceVasetehEditedDest] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceVasetehEditedDest_Customer] FOREIGN KEY ([VasetehId]) REFERENCES [dbo].[Customer] ([CustomerId])
GO
ALTER TABLE [dbo].[SpeedInvoiceVasetehEditedDest] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceVasetehEditedDest_SpeedInvoiceEditedDest] FOREIGN KEY ([SpeedInvoiceEditedDestId]) REFERENCES [dbo].[SpeedInvoiceEditedDest] ([SpeedInvoiceEditedDestId])
GO
ALTER TABLE [dbo].[SpeedInvoiceVasetehEditedSource] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceVasetehEditedSource_Customer] FOREIGN KEY ([VasetehId]) REFERENCES [dbo].[Customer] ([CustomerId])
GO
ALTER TABLE [dbo].[SpeedInvoiceVasetehEditedSource] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceVasetehEditedSource_SpeedInvoiceEditedSource] FOREIGN KEY ([SpeedInvoiceEditedSourceId]) REFERENCES [dbo].[SpeedInvoiceEditedSource] ([SpeedInvoiceEditedSourceId])
GO
ALTER TABLE [dbo].[SpeedInvoiceVaseteh] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceVaseteh_Customer] FOREIGN KEY ([VasetehId]) REFERENCES [dbo].[Customer] ([CustomerId])
GO
ALTER TABLE [dbo].[SpeedInvoiceVaseteh] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoiceVaseteh_SpeedInvoice] FOREIGN KEY ([SpeedInvoiceId]) REFERENCES [dbo].[SpeedInvoice] ([SpeedInvoiceId])
GO
ALTER TABLE [dbo].[SpeedInvoice] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoice_Customer] FOREIGN KEY ([CustomerId]) REFERENCES [dbo].[Customer] ([CustomerId])
GO
ALTER TABLE [dbo].[SpeedInvoice_Ghabz] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoice_Ghabz_SpeedInvoice] FOREIGN KEY ([SpeedInvoiceId]) REFERENCES [dbo].[SpeedInvoice] ([SpeedInvoiceId])
GO
ALTER TABLE [dbo].[SpeedInvoice_Ghabz] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoice_Ghabz_Users] FOREIGN KEY ([UserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[SpeedInvoice] WITH CHECK ADD CONSTRAINT [FK_SpeedInvoice_Users] FOREIGN KEY ([UserId]) REFERENCES [dbo].[Users] ([UserId])
GO
ALTER TABLE [dbo].[TableActionItems_SpeedInvoice] WITH CHECK ADD CONSTRAINT [FK_TableActionItems_SpeedInvoice_TableAction_SpeedInvoice] FOREIGN KEY ([TableActionId]) REFERENCES [dbo].[TableAction_SpeedInvoice] ([TableActionId])
GO
ALTER TABLE [dbo].[TolidFormulaItem] WITH CHECK ADD CONSTRAINT [FK_TolidFormulaItem_BaseUOM] FOREIGN KEY ([BaseUOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[TolidFormulaItem] WITH CHECK ADD CONSTRAINT [FK_TolidFormulaItem_Product_Anbar] FOREIGN KEY ([AnbarId], [ProductId]) REFERENCES [dbo].[Product_Anbar] ([AnbarId], [ProductId])
GO
ALTER TABLE [dbo].[TolidFormulaItem] WITH CHECK ADD CONSTRAINT [FK_TolidFormulaItem_TolidFormula] FOREIGN KEY ([TolidFormulaId]) REFERENCES [dbo].[TolidFormula] ([TolidFormulaId])
GO
ALTER TABLE [dbo].[TolidFormulaItem] WITH CHECK ADD CONSTRAINT [FK_TolidFormulaItem_UOM] FOREIGN KEY ([UOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[TolidFormula_HazinehSarfasl] WITH CHECK ADD CONSTRAINT [FK_TolidFormula_HazinehSarfasl_Sarfasl] FOREIGN KEY ([HazinehSarfaslId]) REFERENCES [dbo].[Sarfasl] ([SarfaslId])
GO
ALTER TABLE [dbo].[TolidFormula_HazinehSarfasl] WITH CHECK ADD CONSTRAINT [FK_TolidFormula_HazinehSarfasl_TolidFormula] FOREIGN KEY ([TolidFormulaId]) REFERENCES [dbo].[TolidFormula] ([TolidFormulaId])
GO
ALTER TABLE [dbo].[TolidFormula] WITH CHECK ADD CONSTRAINT [FK_TolidFormula_Product_Anbar] FOREIGN KEY ([AnbarId], [ProductId]) REFERENCES [dbo].[Product_Anbar] ([AnbarId], [ProductId])
GO
ALTER TABLE [dbo].[TolidFormula] WITH CHECK ADD CONSTRAINT [FK_TolidFormula_UOM] FOREIGN KEY ([UOMId]) REFERENCES [dbo].[UOM] ([UOMId])
GO
ALTER TABLE [dbo].[UserDailyNoteAttachment] WITH CHECK ADD CONSTRAINT [FK_UserDailyNoteAttachment_UserDailyNote] FOREIGN KEY ([UserDailyNoteId]) REFERENCES [dbo].[UserDailyNote] ([UserDailyNoteId])
GO
ALTER TABLE [dbo].[VisitorsOfTablet] WITH CHECK ADD CONSTRAINT [FK_VisitorsOfTablet_Customer] FOREIGN KEY ([VisitorId]) REFERENCES [dbo].[Customer] ([CustomerId])
GO
ALTER TABLE [dbo].[CashBackEvent] ADD CONSTRAINT [IX_CashBackEvent] UNIQUE ([BranchSerial], [CashBackEventIndex])
GO
ALTER TABLE [dbo].[CashBackProductItems] ADD CONSTRAINT [IX_CashBackProductItems] UNIQUE ([CashBackSettingId], [ProductId])
GO
ALTER TABLE [dbo].[CashBackProductMainGroupItems] ADD CONSTRAINT [IX_CashBackProductMainGroupItems] UNIQUE ([CashBackSettingId], [ProductMainGroupId])
GO
ALTER TABLE [dbo].[CashBackProductSubGroupItems] ADD CONSTRAINT [IX_CashBackProductSubGroupItems] UNIQUE ([CashBackSettingId], [ProductSubGroupId])
GO
ALTER TABLE [dbo].[CustomerSalaryItems] ADD CONSTRAINT [IX_CustomerSalaryItems] UNIQUE ([CustomerId], [SalaryItemsId])
GO
ALTER TABLE [dbo].[DiscountCodeItem] ADD CONSTRAINT [IX_DiscountCodeItem] UNIQUE ([DiscountCode])
GO
ALTER TABLE [dbo].[DiscountCodeSMS] ADD CONSTRAINT [IX_DiscountCodeSMS] UNIQUE ([DiscountCodeId], [SmsTypeIndex])
GO
ALTER TABLE [dbo].[PersonelDiscount] ADD CONSTRAINT [IX_PersonelDiscount] UNIQUE ([ProductSubGroupId])
GO
ALTER TABLE [dbo].[Pro_SellType] ADD CONSTRAINT [IX_Pro_SellType] UNIQUE ([ProductId], [SellTypeId])
GO
ALTER TABLE [dbo].[ProductSubGroupReorderPoint] ADD CONSTRAINT [IX_ProductSubGroupReorderPoint] UNIQUE ([ProductSubGroupId])
GO
ALTER TABLE [dbo].[RFID] ADD CONSTRAINT [IX_RFID] UNIQUE ([RFIDValue])
GO
ALTER TABLE [dbo].[Rest_ProductMenuItem] ADD CONSTRAINT [IX_Rest_ProductMenuItem_UniquButtonNo] UNIQUE ([Rest_ProductMenuId], [ButtonNo])
GO
ALTER TABLE [dbo].[SolriVel] ADD CONSTRAINT [IX_ScaleIdInMahak] UNIQUE ([ScaleId])
GO
CREATE UNIQUE INDEX [IX_Product_Serial_ShenasehRahgiri] ON [dbo].[Product_Serial] ([ShenasehRahgiri]) WHERE [ShenasehRahgiri] <> ''
GO
-- one number per invoice type (InvoiceDA names this index in its duplicate-number message); restaurant
-- invoices (R) are numbered anew each day (RETURN_MAX_RestInvoiceNumber), so they stand outside it
CREATE UNIQUE INDEX [NC_IX_InvoiceTypeInvoiceNumber] ON [dbo].[Invoice] ([InvoiceType], [InvoiceNumber]) WHERE [InvoiceType] <> 'R'
GO
