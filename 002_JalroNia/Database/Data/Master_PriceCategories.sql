-- The price category that the code takes as given (PriceCategoryID 1: the item master saves the base unit's standard
-- rate under it, insertBaseUnitSR; vouchers default to it), and that the voucher screens' price combos select at once
-- (cbPriceCategory.SelectedIndex = 0).
INSERT INTO Master_PriceCategories (BranchID, PriceCategoryName, ShortName, DiscountPerc, MarginPerc, Remarks, UserID)
VALUES (1, 'Standard Rate', 'SR', 0, 0, '', 1)
GO
