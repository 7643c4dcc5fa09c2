-- @full_id nvarchar(50)
-- @PartnerProductCode nvarchar(200)
-- @BuyerCode nvarchar(200)
-- @ProductCode nvarchar(200)
-- @Product_PriceEx decimal(18,4)
-- Stores the buyer code, P-item and quantity chosen for the supplier line of that supply document.
UPDATE PartnerProduct SET BuyerCode = @BuyerCode, ProductCode = @ProductCode, Product_PriceEx = @Product_PriceEx
WHERE full_id = @full_id AND PartnerProductCode = @PartnerProductCode;
