-- @order_id int
-- @full_id nvarchar(50) = NULL
-- The supplier item lines of one supply document (full_id), or of one order when no document is given.
SELECT SeqNum, PartnerProductCode, PartnerProductP, PartnerPrice, PartnerProduct_Qty, PartnerProduct_Price, Currency,
       BuyerCode, ProductCode, Product_PriceEx, order_id, BuyerChoose
FROM PartnerProduct
WHERE full_id = @full_id OR (@full_id IS NULL AND order_id = @order_id)
ORDER BY full_id, SeqNum;
