-- @full_id nvarchar(50)
-- The items of a delivery (its supplier lines) to send to the ERP: code and quantity.
SELECT PartnerProductCode AS product_barcode, PartnerProduct_Qty AS product_qty
FROM PartnerProduct WHERE full_id = @full_id AND PartnerProductCode IS NOT NULL
ORDER BY SeqNum;
