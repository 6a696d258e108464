/*
 * Holds, as one verbatim string, a T-SQL batch that deletes unprocessed Shipment rows in batches,
 * then related Order, OrderItem and Address rows, and finally Shipment, Order and EntityRelation
 * rows not linked through relation types 0 and 1. The class only returns the text; running it
 * against SQL Server is left to the caller.
 */
using System.Data.SqlClient;
using System.Linq;

/// <summary>
/// Holds the SQL text used to purge shipments, orders and related rows
/// </summary>
public partial class PurgeProcedures
{
    /// <summary>
    /// Gets the purge label command text.
    /// </summary>
    static string PurgeLabelCommandText
    {
        // Returns the same literal on every call; nothing is built or cached at run time.
        get
        {
            // SET NOCOUNT ON stops per-statement row-count messages. Each loop pass deletes up to
            // 10000 Shipment rows with a null ProcessedDate. It deletes Order rows before clearing
            // OrderItem rows, whose orphans are found by a LEFT JOIN with no matching Order. It
            // then deletes Address rows that no Order references. @@Rowcount is read right after
            // that Address delete, so the loop stops on the first pass that deletes no addresses.
            // Otherwise it waits five seconds before the next pass.
            return
                @"SET NOCOUNT ON

DECLARE @labelShipmentID BIGINT,
		@batchShipmentCount INT,
		@purgedShipments INT

-- Number of shipments to purge per iteration
DECLARE @BatchSize INT

-- Set the default batch size to 10000
SET @BatchSize = 10000

WHILE ( 1=1 )
BEGIN 
	DELETE TOP ( @BatchSize ) 
	FROM dbo.[Shipment] 
	WHERE ProcessedDate IS NULL

	-- Remove the corresponding OrderItem rows related to the Shipment, just in case there is a foriegn key
    IF OBJECT_ID( N'dbo.OrderItem', N'U' ) IS NOT NULL
		-- Remove all Order and OrderLoad rows for the Shipment
		DECLARE @Orders TABLE 
		(
			OrderID BIGINT
		)
		INSERT INTO @Orders
				( OrderID )
		SELECT DISTINCT OrderID FROM dbo.OrderItem WHERE OrderItemGuid NOT IN (SELECT ItemGuid FROM ShippingItem where shipped_Item_id = 0)

        -- Need to delete Order first to avoid cascaded delete of OrderForeign keys! d00h!!!!
        DELETE FROM [dbo].[Order] WHERE [OrderID] IN ( SELECT DISTINCT OrderID FROM @Orders )

        -- Clear out any old orders no longer related to a shipment
        IF OBJECT_ID( N'dbo.OrderItem', N'U' ) IS NOT NULL
            DELETE dbo.OrderItem FROM OrderItem LEFT OUTER JOIN [Order] ON [Order].OrderID = OrderItem.OrderID WHERE [Order].OrderID IS NULL

        DECLARE @Addresses TABLE 
        ( 
            AddressID BIGINT
        )
        INSERT INTO @Addresses ( AddressID )
                SELECT AddressID FROM dbo.[Address] WHERE [Address].AddressID NOT IN ( SELECT AddressID FROM dbo.[Order] WHERE AddressID IS NOT NULL )

        -- Need to delete address first to avoid cascaded delete of Address foreign keys! d0oh!!!
        DELETE FROM dbo.[Address] WHERE AddressID IN ( SELECT DISTINCT AddressID FROM @Addresses )

    SET @batchShipmentCount = @@Rowcount
    print cast(GetDate() as varchar(20)) + 'Delete loop, Rows deleted =' + cast(@batchShipmentCount as VARCHAR)+ '.'

    if(@batchShipmentCount = 0)
        break;

    -- Just a little wait to give the SQL Server some time to breath between batches if needed
    WAITFOR DELAY '00:00:05'
END

-- If there was nothing to delete make sure we delete some orphaned pieces related to removed orders/shipments
IF @PurgedShipments > 0
    DELETE FROM [dbo].[EntityRelation] WHERE RelationTypeID = 0 AND StartingEntityID NOT IN ( SELECT OrderID FROM dbo.[Order] ) 

-- Clear out any old orders/shipments already processed that were associated with created labels
DELETE FROM [dbo].[Shipment] WHERE ShipmentID NOT IN ( SELECT StartingEntityID FROM [dbo].[EntityRelation] WHERE RelationTypeID = 0 ) 

SET @PurgedShipments = @@rowcount

IF @PurgedShipments > 0
    DELETE FROM [dbo].[Order] WHERE OrderID NOT IN ( SELECT StartingEntityID FROM [dbo].[EntityRelation] WHERE RelationTypeID = 1 ) OR OrderID NOT IN (Select OrderID from dbo.Shipment)
";
        }
    }
}
