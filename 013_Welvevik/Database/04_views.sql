-- Views the program reads: stock ledger, account balances and flattened invoice/customer rows.
CREATE VIEW [dbo].[ProductKardexAll]
AS
-- the invoices' items; the consignments as PreInvoiceDA.Insert saves them (A given: stock out, B taken: stock in) at the
-- quantity first saved, and their settlements as PreInvoiceResidDA.Insert saves them (f, y: given goods back in; k, x: taken
-- goods out). Dar is 1 for stock in.
SELECT m.InvoiceId, m.SanadId, m.AnbarId, m.ProductId, m.InvoiceDate, m.TimeUser, m.InvoiceType, m.InvoiceNumber,
    CASE WHEN m.Dar = 1 THEN ISNULL(m.Few * CASE WHEN ISNULL(m.FewInUOM, 0) = 0 THEN 1 ELSE m.FewInUOM END, 0) ELSE 0 END AS Varedeh,
    CASE WHEN m.Dar = 1 THEN 0 ELSE ISNULL(m.Few * CASE WHEN ISNULL(m.FewInUOM, 0) = 0 THEN 1 ELSE m.FewInUOM END, 0) END AS Sadereh,
    CASE WHEN m.InvoiceType = 'K' THEN ISNULL(m.Price, 0) WHEN m.Dar = 1 THEN ISNULL(m.AvePurchasePrice, 0) ELSE 0 END AS PhiVaredeh,
    CASE WHEN m.InvoiceType = 'K' THEN ISNULL(m.TotalPrice, 0) WHEN m.Dar = 1 THEN ISNULL(m.Few * m.AvePurchasePrice, 0) ELSE 0 END AS PhiKolVaredeh,
    CASE WHEN m.Dar = 1 THEN 0 ELSE ISNULL(m.AvePurchasePrice, 0) END AS PhiSadereh,
    CASE WHEN m.Dar = 1 THEN 0 ELSE ISNULL(m.Few * m.AvePurchasePrice, 0) END AS PhiKolSadereh,
    p.ProductName, m.Description, m.InvoiceDescription, c.FullName AS CustomerName, p.ProductCode, u.UserName, m.NoeSanad,
    a.AnbarName, uo.UOMName, sg.ProductMainGroupId, p.ProductSubGroupId, m.ExpenseCenterId, m.ProductArea, m.CustomerId
FROM (SELECT i.InvoiceId, i.SanadId, ii.AnbarId, ii.ProductId, i.InvoiceDate, i.TimeUser, i.InvoiceType, i.InvoiceNumber,
        CASE WHEN i.InvoiceType IN ('K', 'Y', 'G', 'W') THEN 1 ELSE 0 END AS Dar, ii.Few, ii.FewInUOM, ii.Price, ii.TotalPrice, ii.AvePurchasePrice,
        ii.Description, i.Description AS InvoiceDescription, i.CustomerId, i.UserId, ISNULL(ii.ExpenseCenterId, 0) AS ExpenseCenterId, ii.ProductArea,
        CASE i.InvoiceType WHEN 'F' THEN 'فروش' WHEN 'K' THEN 'خرید' WHEN 'X' THEN 'برگشت از خرید' WHEN 'Y' THEN 'برگشت از فروش' WHEN 'Z' THEN 'ضایعات'
            WHEN 'Q' THEN 'مصرفی' WHEN 'R' THEN 'فروش رستوران' WHEN 'G' THEN 'حواله ورود به انبار' WHEN 'H' THEN 'حواله خروج از انبار' WHEN 'W' THEN 'برگشت از فروش فوری' ELSE 'فروش' END AS NoeSanad
    FROM dbo.InvoiceItem AS ii
        INNER JOIN dbo.Invoice AS i ON ii.InvoiceId = i.InvoiceId
    WHERE i.InvoiceType IN ('F', 'K', 'X', 'Y', 'Z', 'Q', 'R', 'G', 'H', 'S', 'D', 'W')
    UNION ALL
    SELECT h.PreInvoiceId, h.SanadId, it.AnbarId, it.ProductId, h.PreInvoiceDate, h.TimeUser, h.PreInvoiceType, h.PreInvoiceNumber,
        CASE WHEN h.PreInvoiceType = 'B' THEN 1 ELSE 0 END, it.FirstFew, it.FewInUOM, 0, 0, it.AvePurchasePrice,
        it.Description, h.Description, h.CustomerId, h.UserId, 0, NULL,
        CASE h.PreInvoiceType WHEN 'A' THEN 'امانی پرداختی' ELSE 'امانی دریافتی' END
    FROM dbo.PreInvoiceItem AS it
        INNER JOIN dbo.PreInvoice AS h ON it.PreInvoiceId = h.PreInvoiceId
    WHERE h.PreInvoiceType IN ('A', 'B')
    UNION ALL
    SELECT h.PreInvoiceId, NULL, it.AnbarId, it.ProductId, r.PreInvoiceResidDate, r.PreInvoiceResidTime, h.PreInvoiceType, r.PreInvoiceResidNumber,
        CASE WHEN r.ResidType IN ('f', 'y') THEN 1 ELSE 0 END, r.Few, it.FewInUOM, 0, 0, it.AvePurchasePrice,
        it.Description, h.Description, r.CustomerId, r.UserId, 0, NULL,
        CASE r.ResidType WHEN 'x' THEN 'عودت امانی دریافتی' WHEN 'k' THEN 'تسویه امانی دریافتی' WHEN 'y' THEN 'عودت امانی پرداختی' ELSE 'تسویه امانی پرداختی' END
    FROM dbo.PreInvoiceResid AS r
        INNER JOIN dbo.PreInvoiceItem AS it ON r.PreInvoiceItemId = it.PreInvoiceItemId
        INNER JOIN dbo.PreInvoice AS h ON it.PreInvoiceId = h.PreInvoiceId
    WHERE h.PreInvoiceType IN ('A', 'B')) AS m
    INNER JOIN dbo.Product AS p ON m.ProductId = p.ProductId
    INNER JOIN dbo.ProductSubGroup AS sg ON p.ProductSubGroupId = sg.ProductSubGroupId
    INNER JOIN dbo.Anbar AS a ON m.AnbarId = a.AnbarId
    LEFT OUTER JOIN dbo.UOM AS uo ON p.UOMId = uo.UOMId
    LEFT OUTER JOIN dbo.Customer AS c ON m.CustomerId = c.CustomerId
    LEFT OUTER JOIN dbo.Users AS u ON m.UserId = u.UserId
UNION ALL
-- production and break-down as Invoice_TolidDA.Insert saves them: a production (T) brings its product in and takes its items
-- out, a break-down (J) takes its product out and brings its items in
SELECT t.Invoice_TolidId, t.SanadId, t.AnbarId, t.ProductId, t.InvoiceDate, t.InvoiceTime, t.InvoiceType, t.InvoiceNumber,
    CASE WHEN t.InvoiceType = 'J' THEN 0 ELSE ISNULL(t.Few, 0) END, CASE WHEN t.InvoiceType = 'J' THEN ISNULL(t.Few, 0) ELSE 0 END,
    CASE WHEN t.InvoiceType = 'J' THEN 0 ELSE ISNULL(t.Price, 0) END, CASE WHEN t.InvoiceType = 'J' THEN 0 ELSE ISNULL(t.Few * t.Price, 0) END,
    CASE WHEN t.InvoiceType = 'J' THEN ISNULL(t.Price, 0) ELSE 0 END, CASE WHEN t.InvoiceType = 'J' THEN ISNULL(t.Few * t.Price, 0) ELSE 0 END,
    p.ProductName, t.Comment, t.Comment, NULL, p.ProductCode, u.UserName, CASE WHEN t.InvoiceType = 'J' THEN 'تجزیه' ELSE 'تولید' END, a.AnbarName, uo.UOMName, sg.ProductMainGroupId, p.ProductSubGroupId, 0, NULL, NULL
FROM dbo.Invoice_Tolid AS t
    INNER JOIN dbo.Product AS p ON t.ProductId = p.ProductId
    INNER JOIN dbo.ProductSubGroup AS sg ON p.ProductSubGroupId = sg.ProductSubGroupId
    INNER JOIN dbo.Anbar AS a ON t.AnbarId = a.AnbarId
    LEFT OUTER JOIN dbo.UOM AS uo ON p.UOMId = uo.UOMId
    LEFT OUTER JOIN dbo.Users AS u ON t.UserId = u.UserId
UNION ALL
SELECT t.Invoice_TolidId, t.SanadId, ti.AnbarId, ti.ProductId, t.InvoiceDate, t.InvoiceTime, t.InvoiceType, t.InvoiceNumber,
    CASE WHEN t.InvoiceType = 'J' THEN ISNULL(ti.Few * CASE WHEN ISNULL(ti.FewInUOM, 0) = 0 THEN 1 ELSE ti.FewInUOM END, 0) ELSE 0 END,
    CASE WHEN t.InvoiceType = 'J' THEN 0 ELSE ISNULL(ti.Few * CASE WHEN ISNULL(ti.FewInUOM, 0) = 0 THEN 1 ELSE ti.FewInUOM END, 0) END,
    CASE WHEN t.InvoiceType = 'J' THEN ISNULL(ti.AvePurchasePrice, 0) ELSE 0 END, CASE WHEN t.InvoiceType = 'J' THEN ISNULL(ti.Few * ti.AvePurchasePrice, 0) ELSE 0 END,
    CASE WHEN t.InvoiceType = 'J' THEN 0 ELSE ISNULL(ti.AvePurchasePrice, 0) END, CASE WHEN t.InvoiceType = 'J' THEN 0 ELSE ISNULL(ti.Few * ti.AvePurchasePrice, 0) END,
    p.ProductName, ti.Description, t.Comment, NULL, p.ProductCode, u.UserName, CASE WHEN t.InvoiceType = 'J' THEN 'حاصل از تجزیه' ELSE 'مصرف در تولید' END, a.AnbarName, uo.UOMName, sg.ProductMainGroupId, p.ProductSubGroupId, 0, NULL, NULL
FROM dbo.Invoice_TolidItem AS ti
    INNER JOIN dbo.Invoice_Tolid AS t ON ti.Invoice_TolidId = t.Invoice_TolidId
    INNER JOIN dbo.Product AS p ON ti.ProductId = p.ProductId
    INNER JOIN dbo.ProductSubGroup AS sg ON p.ProductSubGroupId = sg.ProductSubGroupId
    INNER JOIN dbo.Anbar AS a ON ti.AnbarId = a.AnbarId
    LEFT OUTER JOIN dbo.UOM AS uo ON p.UOMId = uo.UOMId
    LEFT OUTER JOIN dbo.Users AS u ON t.UserId = u.UserId
GO
CREATE VIEW [dbo].[ProductKardexAllArea]
AS
SELECT InvoiceId, SanadId, AnbarId, ProductId, InvoiceDate, TimeUser, InvoiceType, InvoiceNumber,
    CASE WHEN Varedeh <> 0 AND ISNULL(ProductArea, 0) <> 0 THEN ProductArea ELSE Varedeh END AS Varedeh,
    CASE WHEN Sadereh <> 0 AND ISNULL(ProductArea, 0) <> 0 THEN ProductArea ELSE Sadereh END AS Sadereh,
    PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh, ProductName, Description, InvoiceDescription, CustomerName, ProductCode, UserName,
    NoeSanad, AnbarName, UOMName, ProductMainGroupId, ProductSubGroupId, ExpenseCenterId, ProductArea, CustomerId
FROM dbo.ProductKardexAll
GO
CREATE VIEW [dbo].[KardexWithoutAmani]
AS
SELECT * FROM dbo.ProductKardexAll WHERE InvoiceType NOT IN ('A', 'B')
GO
CREATE VIEW [dbo].[KardexWithoutAmaniArea]
AS
SELECT * FROM dbo.ProductKardexAllArea WHERE InvoiceType NOT IN ('A', 'B')
GO
CREATE VIEW [dbo].[KardexOnlyAmani]
AS
SELECT * FROM dbo.ProductKardexAll WHERE InvoiceType IN ('A', 'B')
GO
CREATE VIEW [dbo].[ProductGardesh]
AS
SELECT p.ProductId, p.ProductCode, p.ProductName, mg.ProductMainGroupName, sg.ProductSubGroupName, uo.UOMName, p.AvePurchasePrice, p.PurchasePrice, p.SalePrice, i.InvoiceDate,
    CASE WHEN i.InvoiceType = 'K' THEN ii.Few ELSE 0 END AS SumFewKharid, CASE WHEN i.InvoiceType = 'K' THEN ii.TotalPrice ELSE 0 END AS SumPriceKharid,
    CASE WHEN i.InvoiceType IN ('F', 'R', 'D', 'S') THEN ii.Few ELSE 0 END AS SumFewForoosh, CASE WHEN i.InvoiceType IN ('F', 'R', 'D', 'S') THEN ii.TotalPrice ELSE 0 END AS SumPriceForoosh,
    CASE WHEN i.InvoiceType = 'X' THEN ii.Few ELSE 0 END AS SumFewBarKharid, CASE WHEN i.InvoiceType = 'X' THEN ii.TotalPrice ELSE 0 END AS SumPriceBarKharid,
    CASE WHEN i.InvoiceType IN ('Y', 'W') THEN ii.Few ELSE 0 END AS SumFewBarForoosh, CASE WHEN i.InvoiceType IN ('Y', 'W') THEN ii.TotalPrice ELSE 0 END AS SumPriceBarForoosh,
    CASE WHEN i.InvoiceType = 'Z' THEN ii.Few ELSE 0 END AS SumFewZayeat, CASE WHEN i.InvoiceType = 'Z' THEN ii.TotalPrice ELSE 0 END AS SumPriceZayeat,
    CASE WHEN i.InvoiceType = 'Q' THEN ii.Few ELSE 0 END AS SumFewMasrafi, CASE WHEN i.InvoiceType = 'Q' THEN ii.TotalPrice ELSE 0 END AS SumPriceMasrafi
FROM dbo.Product AS p
    INNER JOIN dbo.ProductSubGroup AS sg ON p.ProductSubGroupId = sg.ProductSubGroupId
    INNER JOIN dbo.ProductMainGroup AS mg ON sg.ProductMainGroupId = mg.ProductMainGroupId
    LEFT OUTER JOIN dbo.UOM AS uo ON p.UOMId = uo.UOMId
    LEFT OUTER JOIN dbo.InvoiceItem AS ii ON p.ProductId = ii.ProductId
    LEFT OUTER JOIN dbo.Invoice AS i ON ii.InvoiceId = i.InvoiceId
GO
CREATE VIEW [dbo].[SarfaslMandeh]
AS
SELECT d.Col_Code, d.Moien_Code, d.Tafzili_Code, '3' AS sarfaslType, SUM(ISNULL(d.Bed, 0)) AS sumBed, SUM(ISNULL(d.Bes, 0)) AS sumBes,
    SUM(ISNULL(d.Bed, 0)) - SUM(ISNULL(d.Bes, 0)) AS sum_mandeh, d.Col_Code + d.Moien_Code + d.Tafzili_Code AS SarfaslCode
FROM dbo.SanadDetail AS d INNER JOIN dbo.Sanad AS h ON d.SanadId = h.SanadId
WHERE d.Moien_Code <> '' AND d.Tafzili_Code <> '' AND h.StatusId = 1
GROUP BY d.Col_Code, d.Moien_Code, d.Tafzili_Code
UNION ALL
SELECT d.Col_Code, d.Moien_Code, '' AS Tafzili_Code, '2' AS sarfaslType, SUM(ISNULL(d.Bed, 0)) AS sumBed, SUM(ISNULL(d.Bes, 0)) AS sumBes,
    SUM(ISNULL(d.Bed, 0)) - SUM(ISNULL(d.Bes, 0)) AS sum_mandeh, d.Col_Code + d.Moien_Code AS SarfaslCode
FROM dbo.SanadDetail AS d INNER JOIN dbo.Sanad AS h ON d.SanadId = h.SanadId
WHERE d.Moien_Code <> '' AND h.StatusId = 1
GROUP BY d.Col_Code, d.Moien_Code
UNION ALL
SELECT d.Col_Code, '' AS Moien_Code, '' AS Tafzili_Code, '1' AS sarfaslType, SUM(ISNULL(d.Bed, 0)) AS sumBed, SUM(ISNULL(d.Bes, 0)) AS sumBes,
    SUM(ISNULL(d.Bed, 0)) - SUM(ISNULL(d.Bes, 0)) AS sum_mandeh, d.Col_Code AS SarfaslCode
FROM dbo.SanadDetail AS d INNER JOIN dbo.Sanad AS h ON d.SanadId = h.SanadId
WHERE h.StatusId = 1
GROUP BY d.Col_Code
UNION ALL
SELECT s.Col_Code, s.Moien_Code, s.Tafzili_Code, CASE WHEN s.Tafzili_Code <> '' THEN '3' WHEN s.Moien_Code <> '' THEN '2' ELSE '1' END AS sarfaslType,
    0 AS sumBed, 0 AS sumBes, 0 AS sum_mandeh, s.SarfaslCode
FROM dbo.Sarfasl AS s
WHERE NOT EXISTS (SELECT * FROM dbo.SanadDetail AS d INNER JOIN dbo.Sanad AS h ON d.SanadId = h.SanadId
    WHERE h.StatusId = 1 AND d.Col_Code = s.Col_Code AND (s.Moien_Code = '' OR d.Moien_Code = s.Moien_Code) AND (s.Tafzili_Code = '' OR d.Tafzili_Code = s.Tafzili_Code))
GO
CREATE VIEW [dbo].[SarfaslMandehWithDate]
AS
SELECT s.SarfaslId, s.SarfaslName, m.SarfaslCode, m.Col_Code, m.Moien_Code, m.Tafzili_Code, m.SanadDate, m.sarfaslType, m.sumBed, m.sumBes, m.sum_mandeh
FROM (
SELECT d.Col_Code, d.Moien_Code, d.Tafzili_Code, h.SanadDate, '3' AS sarfaslType, SUM(ISNULL(d.Bed, 0)) AS sumBed, SUM(ISNULL(d.Bes, 0)) AS sumBes,
    SUM(ISNULL(d.Bed, 0)) - SUM(ISNULL(d.Bes, 0)) AS sum_mandeh, d.Col_Code + d.Moien_Code + d.Tafzili_Code AS SarfaslCode
FROM dbo.SanadDetail AS d INNER JOIN dbo.Sanad AS h ON d.SanadId = h.SanadId
WHERE d.Moien_Code <> '' AND d.Tafzili_Code <> '' AND h.StatusId = 1
GROUP BY d.Col_Code, d.Moien_Code, d.Tafzili_Code, h.SanadDate
UNION ALL
SELECT d.Col_Code, d.Moien_Code, '' AS Tafzili_Code, h.SanadDate, '2' AS sarfaslType, SUM(ISNULL(d.Bed, 0)) AS sumBed, SUM(ISNULL(d.Bes, 0)) AS sumBes,
    SUM(ISNULL(d.Bed, 0)) - SUM(ISNULL(d.Bes, 0)) AS sum_mandeh, d.Col_Code + d.Moien_Code AS SarfaslCode
FROM dbo.SanadDetail AS d INNER JOIN dbo.Sanad AS h ON d.SanadId = h.SanadId
WHERE d.Moien_Code <> '' AND h.StatusId = 1
GROUP BY d.Col_Code, d.Moien_Code, h.SanadDate
UNION ALL
SELECT d.Col_Code, '' AS Moien_Code, '' AS Tafzili_Code, h.SanadDate, '1' AS sarfaslType, SUM(ISNULL(d.Bed, 0)) AS sumBed, SUM(ISNULL(d.Bes, 0)) AS sumBes,
    SUM(ISNULL(d.Bed, 0)) - SUM(ISNULL(d.Bes, 0)) AS sum_mandeh, d.Col_Code AS SarfaslCode
FROM dbo.SanadDetail AS d INNER JOIN dbo.Sanad AS h ON d.SanadId = h.SanadId
WHERE h.StatusId = 1
GROUP BY d.Col_Code, h.SanadDate
) AS m INNER JOIN dbo.Sarfasl AS s ON s.SarfaslCode = m.SarfaslCode
GO
CREATE VIEW [dbo].[ViewCustomer]
AS
SELECT CustomerId, FullName, CustomerCode, Col_Code_Bed AS Col_Code, Moien_Code_Bed AS Moien_Code, Tafzili_Code_Bed AS Tafzili_Code FROM dbo.Customer WHERE ISNULL(Col_Code_Bed, '') <> ''
UNION
SELECT CustomerId, FullName, CustomerCode, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes FROM dbo.Customer WHERE ISNULL(Col_Code_Bes, '') <> ''
GO
CREATE VIEW [dbo].[Bedehkaran]
AS
SELECT c.CustomerId, c.CustomerCode, v.Col_Code + v.Moien_Code + v.Tafzili_Code AS SarfaslCode, c.FullName, h.SanadDate,
    SUM(d.Bed) AS SumBed, SUM(d.Bes) AS SumBes, SUM(d.Bed) - SUM(d.Bes) AS SumMandeh,
    r.RegionName, c.Job, c.Reserve1, c.Reserve2, c.Reserve3, c.Reserve4
FROM dbo.ViewCustomer AS v
    INNER JOIN dbo.Customer AS c ON v.CustomerId = c.CustomerId
    INNER JOIN dbo.SanadDetail AS d ON d.Col_Code = v.Col_Code AND d.Moien_Code = v.Moien_Code AND d.Tafzili_Code = v.Tafzili_Code
    INNER JOIN dbo.Sanad AS h ON d.SanadId = h.SanadId AND h.StatusId = 1
    LEFT OUTER JOIN dbo.Region AS r ON c.RegionId = r.RegionId
GROUP BY c.CustomerId, c.CustomerCode, v.Col_Code, v.Moien_Code, v.Tafzili_Code, c.FullName, h.SanadDate, r.RegionName, c.Job, c.Reserve1, c.Reserve2, c.Reserve3, c.Reserve4
GO
CREATE VIEW [dbo].[CustomerMandeh]
AS
SELECT v.CustomerId, ISNULL(SUM(d.Bed), 0) - ISNULL(SUM(d.Bes), 0) AS Mandeh
FROM dbo.ViewCustomer AS v
    LEFT OUTER JOIN (SELECT sd.Col_Code, sd.Moien_Code, sd.Tafzili_Code, sd.Bed, sd.Bes FROM dbo.SanadDetail AS sd INNER JOIN dbo.Sanad AS sh ON sd.SanadId = sh.SanadId WHERE sh.StatusId = 1) AS d
        ON d.Col_Code = v.Col_Code AND d.Moien_Code = v.Moien_Code AND d.Tafzili_Code = v.Tafzili_Code
GROUP BY v.CustomerId
GO
CREATE VIEW [dbo].[CustomerMandehAll]
AS
SELECT c.CustomerId, c.FullName AS CustomerName, ISNULL(m.Mandeh, 0) AS Mandeh
FROM dbo.Customer AS c LEFT OUTER JOIN dbo.CustomerMandeh AS m ON c.CustomerId = m.CustomerId
GO
CREATE VIEW [dbo].[CustomerDT]
AS
SELECT c.CustomerId, c.CustomerCode, c.FullName AS CustomerName, c.OfficeTel, c.OfficeMobile, c.FaxNo, c.Email, c.WebSite, c.EconomicCode, c.AliasName,
    c.NationCode, c.ConnectCustName, c.Address, c.VasetehGroupId, ISNULL(m.Mandeh, 0) AS sum_mandeh
FROM dbo.Customer AS c LEFT OUTER JOIN dbo.CustomerMandeh AS m ON c.CustomerId = m.CustomerId
GO
CREATE VIEW [dbo].[InvoiceDT]
AS
SELECT i.InvoiceId, i.CustomerId, i.InvoiceNumber, i.InvoiceDate, i.TasviehDate, i.TimeUser, s.SanadNumber1 AS SanadNumber, i.SanadId, i.Fcart, i.FCheck, i.FNesieh,
    i.TotalDiscount, i.SubTotalPrice, i.TotalPrice, i.TotalProduct, i.Description, i.EndComment, u.UserName, i.FNaghd, i.TotalCharge, i.Bon,
    i.SumMaliat AS TotalTax, i.SumAvarez AS TotalAvarez, i.UserId, i.InvoiceType
FROM dbo.Invoice AS i
    LEFT OUTER JOIN dbo.Sanad AS s ON i.SanadId = s.SanadId
    LEFT OUTER JOIN dbo.Users AS u ON i.UserId = u.UserId
GO
CREATE VIEW [dbo].[InvoiceSotooniTitr]
AS
SELECT i.InvoiceId, i.InvoiceNumber, i.InvoiceType, i.InvoiceDate, i.TasviehDate, i.TimeUser, i.SanadId, s.SanadNumber1 AS SanadNumber, i.SubTotalPrice, i.TotalCharge,
    i.TotalDiscount, i.TotalPrice, i.TotalProduct, i.TotalVazn, i.SumMaliat, i.SumAvarez, i.Fcart, i.FCheck, i.FNesieh, i.FNaghd, i.Bon, i.GerdShodeh,
    i.Description, i.EndComment, u.UserName, c.CustomerCode, c.FullName AS CustomerName, c.OfficeTel, c.OfficeMobile, c.FaxNo, c.Email, c.WebSite,
    c.EconomicCode, c.AliasName, c.NationCode, c.ConnectCustName, c.Address, ISNULL(m.Mandeh, 0) AS sum_mandeh,
    iv.Darsad_Porsant, iv.Value_Porsant, vc.FullName AS VasetehName, ISNULL(vm.Mandeh, 0) AS VasetehMandeh,
    i.CustomerId, i.UserId, iv.VasetehId, vc.VasetehGroupId, vg.VasetehGroupName, c.CustomerGroupId, cg.CustomerGroupName,
    c.CustomerWorkTypeId, cwt.CustomerWorkTypeName, c.CustomerWorkId, cw.CustomerWorkName, c.PakhshCenterId, pc.PakhshCenterName,
    c.RegionId, r.RegionName, c.PakhshZoneId, pz.PakhshZoneName, c.MasirId, am.MasirName
FROM dbo.Invoice AS i
    LEFT OUTER JOIN dbo.Sanad AS s ON i.SanadId = s.SanadId
    LEFT OUTER JOIN dbo.Users AS u ON i.UserId = u.UserId
    LEFT OUTER JOIN dbo.Customer AS c ON i.CustomerId = c.CustomerId
    LEFT OUTER JOIN dbo.CustomerMandeh AS m ON i.CustomerId = m.CustomerId
    LEFT OUTER JOIN dbo.InvoiceVaseteh AS iv ON i.InvoiceId = iv.InvoiceId
    LEFT OUTER JOIN dbo.Customer AS vc ON iv.VasetehId = vc.CustomerId
    LEFT OUTER JOIN dbo.CustomerMandeh AS vm ON iv.VasetehId = vm.CustomerId
    LEFT OUTER JOIN dbo.VasetehGroup AS vg ON vc.VasetehGroupId = vg.VasetehGroupId
    LEFT OUTER JOIN dbo.CustomerGroup AS cg ON c.CustomerGroupId = cg.CustomerGroupId
    LEFT OUTER JOIN dbo.CustomerWorkType AS cwt ON c.CustomerWorkTypeId = cwt.CustomerWorkTypeId
    LEFT OUTER JOIN dbo.CustomerWork AS cw ON c.CustomerWorkId = cw.CustomerWorkId
    LEFT OUTER JOIN dbo.PakhshCenter AS pc ON c.PakhshCenterId = pc.PakhshCenterId
    LEFT OUTER JOIN dbo.Region AS r ON c.RegionId = r.RegionId
    LEFT OUTER JOIN dbo.PakhshZone AS pz ON c.PakhshZoneId = pz.PakhshZoneId
    LEFT OUTER JOIN dbo.AndroidMasir AS am ON c.MasirId = am.MasirId
GO
CREATE VIEW [dbo].[InvoiceItemDT]
AS
SELECT ii.InvoiceItemId, ii.InvoiceId, ii.AnbarId, sg.ProductMainGroupId, p.ProductSubGroupId, ii.ProductId, ii.UOMId, ii.BaseUOMId, p.ProductAgeGroupId,
    a.AnbarName, mg.ProductMainGroupName, sg.ProductSubGroupName, ii.ProductCode, p.ProductName, p.ProductFanniCode, p.Model, ag.ProductAgeGroupName,
    ii.Few, uo.UOMName, ii.FewInUOM, bu.UOMName AS BaseUOMName, ii.Price, ii.DiscountPercent, ii.DiscountValue, ii.SubTotalPrice, ii.TotalPrice,
    ii.Maliat, ii.Avarez, ii.Description AS InvoiceItemDescription, p.Description AS ProductDescription, ii.VasetehId, ii.Porsant, ii.SahmVaseteh,
    ii.PurchasePrice, ii.AvePurchasePrice, ii.Few * ii.PurchasePrice AS PhiKoleKharid, ii.Few * ii.AvePurchasePrice AS PhiKoleAveKharid,
    ii.TotalPrice - ii.Few * ii.PurchasePrice AS SoodFIFO, ii.TotalPrice - ii.Few * ii.AvePurchasePrice AS SoodLIFO,
    ii.Vazn, ii.ProductArea, ii.Arz, ii.Tool
FROM dbo.InvoiceItem AS ii
    INNER JOIN dbo.Product AS p ON ii.ProductId = p.ProductId
    INNER JOIN dbo.ProductSubGroup AS sg ON p.ProductSubGroupId = sg.ProductSubGroupId
    INNER JOIN dbo.ProductMainGroup AS mg ON sg.ProductMainGroupId = mg.ProductMainGroupId
    INNER JOIN dbo.Anbar AS a ON ii.AnbarId = a.AnbarId
    LEFT OUTER JOIN dbo.UOM AS uo ON ii.UOMId = uo.UOMId
    LEFT OUTER JOIN dbo.UOM AS bu ON ii.BaseUOMId = bu.UOMId
    LEFT OUTER JOIN dbo.ProductAgeGroup AS ag ON p.ProductAgeGroupId = ag.ProductAgeGroupId
GO
CREATE VIEW [dbo].[InvoiceItemDTArea]
AS
SELECT * FROM dbo.InvoiceItemDT
GO
CREATE VIEW [dbo].[view_GetInvoices]
AS
SELECT InvoiceId, InvoiceType, InvoiceNumber, InvoiceDate, TimeUser, CustomerId, UserId, TotalPrice FROM dbo.Invoice
GO
CREATE VIEW [dbo].[view_1]
AS
SELECT p.ProductCode, p.ProductName, pa.AnbarId, pa.Exist, CAST(NULL AS nvarchar(100)) AS sherkat
FROM dbo.Product AS p INNER JOIN dbo.Product_Anbar AS pa ON p.ProductId = pa.ProductId
GO
CREATE VIEW [dbo].[MizanNetViewTotal]
AS
SELECT TotalID, ScaleID, ReceiptNo, TotalBarcode, NTrans, SubDiscAmt, DiscAmt, AmtOfATax, PriceWTax, AmtOfVTax, SaleDateTime, ClerkNo, WelvevikAutoSabt
FROM dbo.MizanNetTotal
GO
