public partial class PurgeProcedures
{
    // Provides the SQL string
    private static string PurgeEmailOutboundCommandText => @"
		    DECLARE @MyError int,
			    @RowCount int;
		    DECLARE  @EmailOutboundIDs  table  (EmailOutboundID bigint);
		    INSERT @EmailOutboundIDs  
		    SELECT  EmailOutboundId   
		    FROM EmailOutbound r
		    where r.SendDate < Dateadd(day,-365,getdate())
			    and not exists  (Select 0 from EmailOutboundItem i where i.EmailOutboundID=r.EmailOutboundID);
		    Select @MyError = @@error, @RowCount = @@rowcount
		    IF @MyError !=0
		    GOTO ERR

		    DELETE  FROM  EmailOutboundRelation
		    WHERE  EXISTS  (SELECT 0
					    FROM   @EmailOutboundIDs d
					    WHERE  EmailOutboundRelation.EmailOutboundID = d.EmailOutboundID)
		    Select @MyError = @@error, @RowCount = @@rowcount
		    IF @MyError !=0
		    GOTO ERR
		    SELECT  @rowCount

		    DELETE  FROM  EmailOutbound
		    WHERE  EXISTS  (SELECT 0
					    FROM   @EmailOutboundIDs d
					    WHERE  EmailOutbound.EmailOutboundId = d.EmailOutboundId)
		    Select @MyError = @@error, @RowCount = @@rowcount
		    IF @MyError !=0
		    GOTO ERR
		    SELECT  @rowCount

		    ERR:
		";
}
