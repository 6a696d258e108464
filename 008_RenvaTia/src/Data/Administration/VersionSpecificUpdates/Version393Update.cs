/*
 * Adds three SQL Server tables for instructions, their items and the items' attributes as part of
 * the 3.9.3 schema update. Apply calls the three private creators in a fixed order, and each one
 * passes its own callback to SqlAdapter.Default.InTransactionDo. Each callback builds one CREATE
 * TABLE statement from string fragments, joins them with newlines, stores the result in the
 * supplied command's text and runs it with ExecuteNonQuery. The method names do not match the
 * tables they create, so go by the table name in each statement.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using Selteza.Shared;
using Selteza.Shared.Collections;
using Selteza.Shared.Utility;
using RenvaTia.Data.Connection;


namespace RenvaTia.Data.Administration.VersionSpecificUpdates
{
    /// <summary>
    /// Update the database for RenvaTia version 3.9.3.
    /// </summary>
    public class Version393Update : DatabaseUpdateBase
    {
        /// <summary>
        /// If the update is required.
        /// </summary>
        public bool IsApplicable => true;

        /// <summary>
        /// The schema version that this update has been designed around.
        /// </summary>
        public Version Version => new Version(3, 9, 3, 0);

        /// <summary>
        /// Perform all custom update operations.
        /// </summary>
        public void Apply()
        {
            // Each call goes through its own InTransactionDo, so the three statements are issued
            // separately rather than as one batch.
            CreateInstructionsTable();
            CreateItemsTable();
            CreateItemAttributesTable();
        }

        /// <summary>
        /// Creates the InstructionItemAttribute Table
        /// </summary>
        private static void CreateInstructionsTable()
        {
            // The callback only sets the command text and executes it. It returns nothing and
            // reads no result rows.
            SqlAdapter.Default.InTransactionDo(command =>
            {
                // These fragments make up the InstructionItemAttribute table. Each attribute row
                // points at an InstructionItem row through InstructionItemID, and its ON DELETE
                // CASCADE means deleting an item also deletes that item's attributes.
                List<string> queryParts = new List<string>();
                queryParts.Add(@"CREATE TABLE dbo[InstructionItemAttribute]("  );
                queryParts.Add(@"  [InstructionItemAttributeID] [bigint] NOT NULL,");
                queryParts.Add(@"  [InstructionItemID] [bigint] NOT NULL,");
                queryParts.Add(@"  [AttributeName] [nvarchar](256) NOT NULL,");
                queryParts.Add(@"  [VlaueName] [nvarchar](256) NOT NULL,");
                queryParts.Add(@"  [Version] [Int] NOT NULL,");
                // A SQL Server timestamp column is rowversion. The server fills it and changes it
                // on every insert or update, so inserts must not supply a value for it.
                queryParts.Add(@"  [RowVersion] [timestamp] NOT NULL,"            );
                queryParts.Add(@"[InstructionItemAttributeID]),");
                queryParts.Add(@"FOREIGN KEY([InstructionItemID]) REF dbo.[InstructionItem]([InstructionItemID]) ON DELETE CASCADE) ON [PRIMARY];");

                // The newline separator only adds whitespace, so the trailing comma inside each
                // fragment is what separates the columns. For example, "...NOT NULL," joined with
                // "  [InstructionItemID]..." gives two column definitions on separate lines.
                command.CommandText = queryParts.JoinStrings(Environment.NewLine);
                command.ExecuteNonQuery();
            });
        }

        /// <summary>
        /// Creates the Instruction Table
        /// </summary>
        private static void CreateItemsTable()
        {
            SqlAdapter.Default.InTransactionDo(command =>
            {
                List<string> queryParts = new List<string>();
                // The Instruction table keys each row by InstructionID and ties it to an
                // OrderEntity row through OrderID.
                queryParts.Add(@"CREATE TABLE dbo.[Instruction]([InstructionID] [bigint] NOT NULL,");
                queryParts.Add(@"  [OrderID] [bigint] NOT NULL,");
                queryParts.Add(@"  [Type] [nvarchar] (256) NULL,");
                queryParts.Add(@"  [NoteCategory] [nvarchar] (256) NULL,");
                queryParts.Add(@"  [NoteCode] [nvarchar] (256) NULL,");
                queryParts.Add(@"  [Title] [nvarchar] (256) NOT NULL,");
                queryParts.Add(@"  [Description] [nvarchar] (max) NULL,");
                queryParts.Add(@"  [IsResolved] [bit] NOT NULL,");
                queryParts.Add(@"  [IsError] [bit] NOT NULL,");
                // datetime2(7) stores times to 100-nanosecond precision.
                queryParts.Add(@"  [CreatedDate] [datetime2] (7) NOT NULL,");
                queryParts.Add(@"  [Version] [int] NOT NULL,");
                queryParts.Add(@"  [RowVersion] [timestamp] NOT NULL,");
                // A clustered primary key stores the table's rows ordered by InstructionID in
                // ascending order.
                queryParts.Add(@"PRIMARY KEY CLUSTERED([InstructionID] ASC),");
                // Because of ON DELETE CASCADE, deleting an OrderEntity row also deletes its
                // Instruction rows.
                queryParts.Add(@"FOREIGN KEY([OrderID]) REFERENCES dbo.[OrderEntity]([OrderID]) ON DELETE CASCADE) ON [PRIMARY];");

                command.CommandText = queryParts.JoinStrings(Environment.NewLine);
                command.ExecuteNonQuery();
            });
        }

        /// <summary>
        /// Creates the InstructionItem Table
        /// </summary>
        private static void CreateItemAttributesTable()
        {
            SqlAdapter.Default.InTransactionDo(command =>
            {
                List<string> queryParts = new List<string>();
                // These fragments make up the InstructionItem table, which is the child of
                // Instruction through InstructionID.
                queryParts.Add(@"CREATE TABLE dbo[InstructionItem](" );
                queryParts.Add(@"  [InstructionItemID] [bigint] NOT NULL,");
                queryParts.Add(@"  [InstructionID] [bigint] NOT NULL,");
                queryParts.Add(@"  [Type] [nvarchar(256)] NULL,");
                queryParts.Add(@"  [ResolutionType] [nvarchar](256) NULL,");
                queryParts.Add(@"  [Title] [nvarchar](256) NULL,");
                queryParts.Add(@"  [SubTitle] [nvarchar](256) NULL,");
                queryParts.Add(@"  [Message] [nvarchar](max) NULL,");
                queryParts.Add(@"  [ImageUrl] [nvarchar](max) NULL,");
                queryParts.Add(@"  [ImageViewName] [nvarchar](256) NULL,");
                queryParts.Add(@"  [ImageIconDescription] [nvarchar](256) NULL,");
                queryParts.Add(@"  [PrimaryAction] [nvarchar](256) NULL,");
                queryParts.Add(@"  [SecondaryAction] [nvarchar](256) NULL,");
                queryParts.Add(@"  [PrimaryActionWebLink] [nvarchar](256) NULL,");
                queryParts.Add(@"  [PrimaryActionName] [nvarchar](256) NULL,");
                // Key is a bracketed identifier because KEY is a reserved word in T-SQL.
                queryParts.Add(@"  [Key] [nvarchar](256) NULL,");
                queryParts.Add(@"  [Severity] [int] NULL,");
                queryParts.Add(@"  [Version] [int] NOT NULL,");
                queryParts.Add(@"  [RowVersion] [timestamp] NOT NULL,");
                queryParts.Add(@"PRIMARY KEY CLUSTERED([InstructionItemID] ASC),");
                // Deleting an Instruction row cascades to its InstructionItem rows, continuing the
                // order-to-instruction cascade one level down.
                queryParts.Add(@"FOREIGN KEY([InstructionID]) REF dbo.[Instruction]([InstructionID]) ON DELETE CASCADE) ON [PRIMARY];");

                command.CommandText = queryParts.JoinStrings(Environment.NewLine);
                command.ExecuteNonQuery();
            });
        }
    }
}
