-- First-start rows: the administrator, the settings read by name, the default city, and the fixed accounts, warehouse and status rows,
-- the built-in sale-price type, discount scheme and kind of stay, and the SMS template the main window reads.
-- the password 'admin' as UserDA stores it: EncryptionDA.Encrypt("admin", "ENCRYPTION_KEY_PLACEHOLDER"); the cash box
-- UserForm gives a new user, the first moien under 101 (the cash box 1010001)
INSERT INTO [dbo].[Users] ([UserName], [UserPassword], [SuperVisor], [IsActive], [SandoghSarfaslCode]) VALUES (N'admin', N'9rynRgFW9pYN0HUMGD7fzA==', 1, 1, '1010001')
GO
INSERT INTO [dbo].[Setup1] ([Name], [StringValue]) VALUES ('_Kit', '')
INSERT INTO [dbo].[Setup1] ([Name], [StringValue]) VALUES ('CurrentShamsiDate', '')
INSERT INTO [dbo].[Setup1] ([Name], [StringValue]) VALUES ('CurrentShamsiDateFromServer', '')
INSERT INTO [dbo].[Setup1] ([Name], [StringValue]) VALUES ('LastUpdateChance1', '')
INSERT INTO [dbo].[Setup1] ([Name], [StringValue]) VALUES ('LastUpdateChance2', '')
INSERT INTO [dbo].[Setup1] ([Name], [StringValue]) VALUES ('LastUpdateChance3', '')
INSERT INTO [dbo].[Setup1] ([Name], [StringValue]) VALUES ('ShomarehFerestandeh', '')
INSERT INTO [dbo].[Setup1] ([Name], [StringValue]) VALUES ('MyName', N'شرکت نمونه')
-- the backup folder the backup form and exit-with-backup write to (CommonSetting_UserControl shows C:\MyBak while none is set)
INSERT INTO [dbo].[Setup1] ([Name], [StringValue]) VALUES ('MyDefaultSave', 'C:\MyBak')
INSERT INTO [dbo].[Setup1] ([Name], [StringValue]) VALUES ('WelvevikSerial', '')
INSERT INTO [dbo].[Setup1] ([Name], [StringValue]) VALUES ('TimeOfSendBirthdayMessage', '')
-- the kiosks' exit password as the kiosk settings page stores an emptied box: EncryptionDA.Encrypt("", "ENCRYPTION_KEY_PLACEHOLDER")
INSERT INTO [dbo].[Setup1] ([Name], [StringValue]) VALUES ('KioskExitPassword', 'grjLHYCEBPeEDbb60kJScg==')
INSERT INTO [dbo].[Setup1] ([Name], [BigStringValue]) VALUES ('FileLinkOfBirthday', '')
INSERT INTO [dbo].[Setup1] ([Name], [BooleanValue]) VALUES ('EncryptThisDateINT', 0)
INSERT INTO [dbo].[Setup1] ([Name], [BooleanValue]) VALUES ('SendSMS', 0)
INSERT INTO [dbo].[Setup1] ([Name], [BooleanValue]) VALUES ('SmsOfEnterAndExitFromWelvevik', 0)
INSERT INTO [dbo].[Setup1] ([Name], [BooleanValue]) VALUES ('MainServer', 0)
INSERT INTO [dbo].[Setup1] ([Name], [BooleanValue]) VALUES ('KeybaordFarsi', 1)
INSERT INTO [dbo].[Setup1] ([Name], [BooleanValue]) VALUES ('TaeedSeparateByDate', 0)
INSERT INTO [dbo].[Setup1] ([Name], [BooleanValue]) VALUES ('UseDibaService', 0)
INSERT INTO [dbo].[Setup1] ([Name], [BooleanValue]) VALUES ('UserMianiCanTaeedSandogh', 0)
INSERT INTO [dbo].[Setup1] ([Name], [IntegerValue]) VALUES ('MHazinehSarfaslVasetehId', 0)
-- instalments one month apart (GhestSettingForm: KindPayGhest 0 daily, 1 weekly, 2 monthly; CountPayGhest of them)
INSERT INTO [dbo].[Setup1] ([Name], [IntegerValue]) VALUES ('KindPayGhest', 2)
INSERT INTO [dbo].[Setup1] ([Name], [IntegerValue]) VALUES ('CountPayGhest', 1)
GO
INSERT INTO [dbo].[SetupNet] ([UserId], [Name], [BooleanValue]) VALUES (1, 'SetToDefaultGridViewItems', 0)
GO
INSERT INTO [dbo].[Status] ([StatusName]) VALUES (N'تایید شده')
INSERT INTO [dbo].[Status] ([StatusName]) VALUES (N'موقت')
GO
-- the city a new customer gets when no MyCityCode is set (CustomersForm: state 12, city 1218400; the printed defaults name them)
INSERT INTO [dbo].[City] ([CityCode], [StateName], [CityName], [StateCode]) VALUES (1218400, N'مازندران', N'چالوس', 12)
GO
INSERT INTO [dbo].[Anbar] ([AnbarName], [AnbarAddress], [Description]) VALUES (N'انبار مرکزی', '', '')
GO
-- an account's nature, as the reports read it with its group (sales: group 9 nature 2, sales discounts: group 9 nature 1)
INSERT INTO [dbo].[Essence_Groups] ([Eccense_GroupId], [Eccense_GroupName]) VALUES (1, N'بدهکار')
INSERT INTO [dbo].[Essence_Groups] ([Eccense_GroupId], [Eccense_GroupName]) VALUES (2, N'بستانکار')
INSERT INTO [dbo].[Essence_Groups] ([Eccense_GroupId], [Eccense_GroupName]) VALUES (3, N'انتظامی')
GO
-- the balance sheet's sides (GroupType 1), the profit and loss (2) and the memorandum accounts (3): TarazNameh reads
-- assets as GroupUpside 1, liabilities and equity as 2 and 3
INSERT INTO [dbo].[GroupType] ([GroupTypeId]) VALUES (1)
INSERT INTO [dbo].[GroupType] ([GroupTypeId]) VALUES (2)
INSERT INTO [dbo].[GroupType] ([GroupTypeId]) VALUES (3)
INSERT INTO [dbo].[GroupUpside] ([GroupUpsideId], [GroupUpsideName], [GroupTypeId]) VALUES (1, N'دارائیها', 1)
INSERT INTO [dbo].[GroupUpside] ([GroupUpsideId], [GroupUpsideName], [GroupTypeId]) VALUES (2, N'بدهی ها', 1)
INSERT INTO [dbo].[GroupUpside] ([GroupUpsideId], [GroupUpsideName], [GroupTypeId]) VALUES (3, N'حقوق صاحبان سهام', 1)
INSERT INTO [dbo].[GroupUpside] ([GroupUpsideId], [GroupUpsideName], [GroupTypeId]) VALUES (4, N'سود و زیان', 2)
INSERT INTO [dbo].[GroupUpside] ([GroupUpsideId], [GroupUpsideName], [GroupTypeId]) VALUES (5, N'انتظامی', 3)
GO
-- the account groups the code names by id (GroupsDA deletes none up to 12): 1 current assets and 5 equity (TarazNameh),
-- 4 current liabilities (BankAccountsDA's payable notes), 6 expenses, 7 income, 8 purchases, 9 sales, 10 purchase returns,
-- 11 sales returns (the profit reports and the year-end closing, ProductForm's account pickers)
SET IDENTITY_INSERT [dbo].[Groups] ON
INSERT INTO [dbo].[Groups] ([GroupsId], [GroupsName], [GroupUpsideId], [Eccense_GroupId]) VALUES (1, N'دارائیهای جاری', 1, 1)
INSERT INTO [dbo].[Groups] ([GroupsId], [GroupsName], [GroupUpsideId], [Eccense_GroupId]) VALUES (2, N'دارائیهای غیر جاری', 1, 1)
INSERT INTO [dbo].[Groups] ([GroupsId], [GroupsName], [GroupUpsideId], [Eccense_GroupId]) VALUES (3, N'بدهی های غیر جاری', 2, 2)
INSERT INTO [dbo].[Groups] ([GroupsId], [GroupsName], [GroupUpsideId], [Eccense_GroupId]) VALUES (4, N'بدهی های جاری', 2, 2)
INSERT INTO [dbo].[Groups] ([GroupsId], [GroupsName], [GroupUpsideId], [Eccense_GroupId]) VALUES (5, N'ارزش ویژه', 3, 2)
INSERT INTO [dbo].[Groups] ([GroupsId], [GroupsName], [GroupUpsideId], [Eccense_GroupId]) VALUES (6, N'هزینه ها', 4, 1)
INSERT INTO [dbo].[Groups] ([GroupsId], [GroupsName], [GroupUpsideId], [Eccense_GroupId]) VALUES (7, N'درآمدها', 4, 2)
INSERT INTO [dbo].[Groups] ([GroupsId], [GroupsName], [GroupUpsideId], [Eccense_GroupId]) VALUES (8, N'خرید', 4, 1)
INSERT INTO [dbo].[Groups] ([GroupsId], [GroupsName], [GroupUpsideId], [Eccense_GroupId]) VALUES (9, N'فروش', 4, 2)
INSERT INTO [dbo].[Groups] ([GroupsId], [GroupsName], [GroupUpsideId], [Eccense_GroupId]) VALUES (10, N'برگشت از خرید', 4, 2)
INSERT INTO [dbo].[Groups] ([GroupsId], [GroupsName], [GroupUpsideId], [Eccense_GroupId]) VALUES (11, N'برگشت از فروش', 4, 1)
INSERT INTO [dbo].[Groups] ([GroupsId], [GroupsName], [GroupUpsideId], [Eccense_GroupId]) VALUES (12, N'حسابهای انتظامی', 5, 3)
SET IDENTITY_INSERT [dbo].[Groups] OFF
GO
-- the chart the code addresses by number: a column account (3 digits) or a moien under it (SarfaslCode = Col_Code + Moien_Code, 7 digits),
-- each in its column's group and of its nature; the opening-balance account 005 in no group
INSERT INTO [dbo].[Sarfasl] ([SarfaslName], [SarfaslCode], [Col_Code], [Moien_Code], [Tafzili_Code], [Eccense_GroupId], [GroupsId], [CanDelete], [Mandeh]) VALUES (N'تراز افتتاحیه', '005', '005', '', '', 1, NULL, 0, 0)
INSERT INTO [dbo].[Sarfasl] ([SarfaslName], [SarfaslCode], [Col_Code], [Moien_Code], [Tafzili_Code], [Eccense_GroupId], [GroupsId], [CanDelete], [Mandeh]) VALUES (N'موجودی نقد', '101', '101', '', '', 1, 1, 0, 0)
INSERT INTO [dbo].[Sarfasl] ([SarfaslName], [SarfaslCode], [Col_Code], [Moien_Code], [Tafzili_Code], [Eccense_GroupId], [GroupsId], [CanDelete], [Mandeh]) VALUES (N'صندوق', '1010001', '101', '0001', '', 1, 1, 0, 0)
INSERT INTO [dbo].[Sarfasl] ([SarfaslName], [SarfaslCode], [Col_Code], [Moien_Code], [Tafzili_Code], [Eccense_GroupId], [GroupsId], [CanDelete], [Mandeh]) VALUES (N'بانکها', '102', '102', '', '', 1, 1, 0, 0)
INSERT INTO [dbo].[Sarfasl] ([SarfaslName], [SarfaslCode], [Col_Code], [Moien_Code], [Tafzili_Code], [Eccense_GroupId], [GroupsId], [CanDelete], [Mandeh]) VALUES (N'حسابهای دریافتنی', '103', '103', '', '', 1, 1, 0, 0)
INSERT INTO [dbo].[Sarfasl] ([SarfaslName], [SarfaslCode], [Col_Code], [Moien_Code], [Tafzili_Code], [Eccense_GroupId], [GroupsId], [CanDelete], [Mandeh]) VALUES (N'اسناد دریافتنی', '104', '104', '', '', 1, 1, 0, 0)
INSERT INTO [dbo].[Sarfasl] ([SarfaslName], [SarfaslCode], [Col_Code], [Moien_Code], [Tafzili_Code], [Eccense_GroupId], [GroupsId], [CanDelete], [Mandeh]) VALUES (N'اسناد دریافتنی صندوق', '1040001', '104', '0001', '', 1, 1, 0, 0)
INSERT INTO [dbo].[Sarfasl] ([SarfaslName], [SarfaslCode], [Col_Code], [Moien_Code], [Tafzili_Code], [Eccense_GroupId], [GroupsId], [CanDelete], [Mandeh]) VALUES (N'موجودی کالا', '106', '106', '', '', 1, 1, 0, 0)
INSERT INTO [dbo].[Sarfasl] ([SarfaslName], [SarfaslCode], [Col_Code], [Moien_Code], [Tafzili_Code], [Eccense_GroupId], [GroupsId], [CanDelete], [Mandeh]) VALUES (N'مالیات و عوارض خرید', '107', '107', '', '', 1, 1, 0, 0)
INSERT INTO [dbo].[Sarfasl] ([SarfaslName], [SarfaslCode], [Col_Code], [Moien_Code], [Tafzili_Code], [Eccense_GroupId], [GroupsId], [CanDelete], [Mandeh]) VALUES (N'عوارض خرید', '1070001', '107', '0001', '', 1, 1, 0, 0)
INSERT INTO [dbo].[Sarfasl] ([SarfaslName], [SarfaslCode], [Col_Code], [Moien_Code], [Tafzili_Code], [Eccense_GroupId], [GroupsId], [CanDelete], [Mandeh]) VALUES (N'مالیات خرید', '1070002', '107', '0002', '', 1, 1, 0, 0)
INSERT INTO [dbo].[Sarfasl] ([SarfaslName], [SarfaslCode], [Col_Code], [Moien_Code], [Tafzili_Code], [Eccense_GroupId], [GroupsId], [CanDelete], [Mandeh]) VALUES (N'حسابهای پرداختنی', '401', '401', '', '', 2, 4, 0, 0)
INSERT INTO [dbo].[Sarfasl] ([SarfaslName], [SarfaslCode], [Col_Code], [Moien_Code], [Tafzili_Code], [Eccense_GroupId], [GroupsId], [CanDelete], [Mandeh]) VALUES (N'اسناد پرداختنی', '402', '402', '', '', 2, 4, 0, 0)
INSERT INTO [dbo].[Sarfasl] ([SarfaslName], [SarfaslCode], [Col_Code], [Moien_Code], [Tafzili_Code], [Eccense_GroupId], [GroupsId], [CanDelete], [Mandeh]) VALUES (N'مالیات و عوارض فروش', '403', '403', '', '', 2, 4, 0, 0)
INSERT INTO [dbo].[Sarfasl] ([SarfaslName], [SarfaslCode], [Col_Code], [Moien_Code], [Tafzili_Code], [Eccense_GroupId], [GroupsId], [CanDelete], [Mandeh]) VALUES (N'عوارض فروش', '4030001', '403', '0001', '', 2, 4, 0, 0)
INSERT INTO [dbo].[Sarfasl] ([SarfaslName], [SarfaslCode], [Col_Code], [Moien_Code], [Tafzili_Code], [Eccense_GroupId], [GroupsId], [CanDelete], [Mandeh]) VALUES (N'مالیات فروش', '4030002', '403', '0002', '', 2, 4, 0, 0)
INSERT INTO [dbo].[Sarfasl] ([SarfaslName], [SarfaslCode], [Col_Code], [Moien_Code], [Tafzili_Code], [Eccense_GroupId], [GroupsId], [CanDelete], [Mandeh]) VALUES (N'تولید', '503', '503', '', '', 1, 5, 0, 0)
INSERT INTO [dbo].[Sarfasl] ([SarfaslName], [SarfaslCode], [Col_Code], [Moien_Code], [Tafzili_Code], [Eccense_GroupId], [GroupsId], [CanDelete], [Mandeh]) VALUES (N'سرمایه', '506', '506', '', '', 2, 5, 0, 0)
INSERT INTO [dbo].[Sarfasl] ([SarfaslName], [SarfaslCode], [Col_Code], [Moien_Code], [Tafzili_Code], [Eccense_GroupId], [GroupsId], [CanDelete], [Mandeh]) VALUES (N'هزینه ها', '601', '601', '', '', 1, 6, 0, 0)
INSERT INTO [dbo].[Sarfasl] ([SarfaslName], [SarfaslCode], [Col_Code], [Moien_Code], [Tafzili_Code], [Eccense_GroupId], [GroupsId], [CanDelete], [Mandeh]) VALUES (N'هزینه ضایعات', '6010006', '601', '0006', '', 1, 6, 0, 0)
INSERT INTO [dbo].[Sarfasl] ([SarfaslName], [SarfaslCode], [Col_Code], [Moien_Code], [Tafzili_Code], [Eccense_GroupId], [GroupsId], [CanDelete], [Mandeh]) VALUES (N'تخفیفات', '6010007', '601', '0007', '', 1, 6, 0, 0)
INSERT INTO [dbo].[Sarfasl] ([SarfaslName], [SarfaslCode], [Col_Code], [Moien_Code], [Tafzili_Code], [Eccense_GroupId], [GroupsId], [CanDelete], [Mandeh]) VALUES (N'هزینه پورسانت', '6010008', '601', '0008', '', 1, 6, 0, 0)
INSERT INTO [dbo].[Sarfasl] ([SarfaslName], [SarfaslCode], [Col_Code], [Moien_Code], [Tafzili_Code], [Eccense_GroupId], [GroupsId], [CanDelete], [Mandeh]) VALUES (N'درآمدها', '701', '701', '', '', 2, 7, 0, 0)
INSERT INTO [dbo].[Sarfasl] ([SarfaslName], [SarfaslCode], [Col_Code], [Moien_Code], [Tafzili_Code], [Eccense_GroupId], [GroupsId], [CanDelete], [Mandeh]) VALUES (N'تخفیفات دریافتی', '7010002', '701', '0002', '', 2, 7, 0, 0)
INSERT INTO [dbo].[Sarfasl] ([SarfaslName], [SarfaslCode], [Col_Code], [Moien_Code], [Tafzili_Code], [Eccense_GroupId], [GroupsId], [CanDelete], [Mandeh]) VALUES (N'خرید', '801', '801', '', '', 1, 8, 0, 0)
INSERT INTO [dbo].[Sarfasl] ([SarfaslName], [SarfaslCode], [Col_Code], [Moien_Code], [Tafzili_Code], [Eccense_GroupId], [GroupsId], [CanDelete], [Mandeh]) VALUES (N'خرید کالا', '8010001', '801', '0001', '', 1, 8, 0, 0)
INSERT INTO [dbo].[Sarfasl] ([SarfaslName], [SarfaslCode], [Col_Code], [Moien_Code], [Tafzili_Code], [Eccense_GroupId], [GroupsId], [CanDelete], [Mandeh]) VALUES (N'برگشت از خرید', '802', '802', '', '', 2, 10, 0, 0)
INSERT INTO [dbo].[Sarfasl] ([SarfaslName], [SarfaslCode], [Col_Code], [Moien_Code], [Tafzili_Code], [Eccense_GroupId], [GroupsId], [CanDelete], [Mandeh]) VALUES (N'برگشت از خرید', '8020001', '802', '0001', '', 2, 10, 0, 0)
INSERT INTO [dbo].[Sarfasl] ([SarfaslName], [SarfaslCode], [Col_Code], [Moien_Code], [Tafzili_Code], [Eccense_GroupId], [GroupsId], [CanDelete], [Mandeh]) VALUES (N'فروش', '901', '901', '', '', 2, 9, 0, 0)
INSERT INTO [dbo].[Sarfasl] ([SarfaslName], [SarfaslCode], [Col_Code], [Moien_Code], [Tafzili_Code], [Eccense_GroupId], [GroupsId], [CanDelete], [Mandeh]) VALUES (N'فروش کالا', '9010001', '901', '0001', '', 2, 9, 0, 0)
INSERT INTO [dbo].[Sarfasl] ([SarfaslName], [SarfaslCode], [Col_Code], [Moien_Code], [Tafzili_Code], [Eccense_GroupId], [GroupsId], [CanDelete], [Mandeh]) VALUES (N'برگشت از فروش', '902', '902', '', '', 1, 11, 0, 0)
INSERT INTO [dbo].[Sarfasl] ([SarfaslName], [SarfaslCode], [Col_Code], [Moien_Code], [Tafzili_Code], [Eccense_GroupId], [GroupsId], [CanDelete], [Mandeh]) VALUES (N'برگشت از فروش', '9020001', '902', '0001', '', 1, 11, 0, 0)
INSERT INTO [dbo].[Sarfasl] ([SarfaslName], [SarfaslCode], [Col_Code], [Moien_Code], [Tafzili_Code], [Eccense_GroupId], [GroupsId], [CanDelete], [Mandeh]) VALUES (N'سایر درآمدها', '903', '903', '', '', 2, 7, 0, 0)
-- the reception's discount (Room_CustomerDA posts it to 903-0001 with its cash)
INSERT INTO [dbo].[Sarfasl] ([SarfaslName], [SarfaslCode], [Col_Code], [Moien_Code], [Tafzili_Code], [Eccense_GroupId], [GroupsId], [CanDelete], [Mandeh]) VALUES (N'تخفیف پذیرش', '9030001', '903', '0001', '', 2, 7, 0, 0)
GO
-- the two kinds of invoice factor AdjustmentForm writes (AdjustmentDA names them: 1 increasing, otherwise decreasing)
INSERT INTO [dbo].[AdjustmentType] ([AdjustmentTypeId], [AdjustmentTypeName]) VALUES (1, N'افزاینده')
INSERT INTO [dbo].[AdjustmentType] ([AdjustmentTypeId], [AdjustmentTypeName]) VALUES (2, N'کاهنده')
GO
-- factors 1 and 2: the discount on the whole invoice the payment dialogs write for sales (F, R, X) and purchases (K, Y);
-- AdjustmentForm keeps factors below 3 fixed
INSERT INTO [dbo].[Adjustment] ([SarfaslId], [AdjustmentName], [AdjustmentTypeId], [AdjustmentAliasName], [IsPercent], [BaseValue]) VALUES ((SELECT [SarfaslId] FROM [dbo].[Sarfasl] WHERE [SarfaslCode] = '6010007'), N'تخفیف کلی فروش', 2, N'تخفیف', 0, 0)
INSERT INTO [dbo].[Adjustment] ([SarfaslId], [AdjustmentName], [AdjustmentTypeId], [AdjustmentAliasName], [IsPercent], [BaseValue]) VALUES ((SELECT [SarfaslId] FROM [dbo].[Sarfasl] WHERE [SarfaslCode] = '7010002'), N'تخفیف کلی خرید', 2, N'تخفیف', 0, 0)
GO
-- the sale-price type 1, the product's own sale price (CustomersForm asks every party for one; Pro_SellTypeSetPriceForm
-- prices the others)
INSERT INTO [dbo].[SellType] ([SellTypeName]) VALUES (N'قیمت فروش')
GO
-- the kind of stay 1, at the room's own daily price (the reception offers it first; RoomPazireshPricingForm prices
-- only the others), so that the first kind a user makes can be priced
SET IDENTITY_INSERT [dbo].[RoomPazireshType] ON
INSERT INTO [dbo].[RoomPazireshType] ([RoomPazireshTypeId], [RoomPazireshTypeName]) VALUES (1, N'عادی')
SET IDENTITY_INSERT [dbo].[RoomPazireshType] OFF
GO
-- discount scheme 1, on the invoice's total (the invoice forms apply it; DiscountGroupForm asks for a scheme)
INSERT INTO [dbo].[DiscountTarh] ([DiscountTarhName], [Description]) VALUES (N'تخفیف روی جمع کل فاکتور', N'')
GO
-- the restaurant's one shift: both restaurant invoice forms refuse to save without one and offer the first by name
-- (InvoiceRForm, InvoiceR2Form); no screen makes one
INSERT INTO [dbo].[RestShift] ([ShiftName]) VALUES (N'شیفت اصلی')
GO
-- the birthday message the main window's timer sends at TimeOfSendBirthdayMessage
INSERT INTO [dbo].[SMSPooya] ([SMSPooyaKey], [SMSPooyaName], [IsActive], [SMSBody], [CreateByUserId]) VALUES ('BirthdayMessage', N'پیام تبریک تولد', 1, N'[FullName] عزیز، زادروزتان مبارک [FileLink]', 1)
GO
-- the quotes a quick sale's print picks at random (KalamDA.GetKalam reads NUM 1 to 2015): blank placeholders
DECLARE @num int = 1
WHILE @num <= 2015
BEGIN
    INSERT INTO [dbo].[Kalam] ([Kalam], [SahebKalam], [NUM]) VALUES (N'', N'', @num)
    SET @num = @num + 1
END
GO
