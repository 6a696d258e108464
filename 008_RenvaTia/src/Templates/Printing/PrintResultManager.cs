/*
 * Records one print result per template context, stores the rendered output as resources, and
 * deletes print results tied to objects or customers. SavePrintResultsAsync walks the templates in
 * order, and the context overload of PrintItem walks each template's context keys. That overload
 * maps non-customer contexts to their first related order key and passes both IDs on. The
 * single-context PrintItem saves the entity first to obtain its PrintResultID, rewrites local HTML
 * image references into stored resources keyed by that ID, stores the content, and then saves the
 * content reference in a transaction. If any of those steps throw, it deletes the entity and
 * rethrows.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Transactions;
using Selteza.Shared.Extensions;
using Selteza.Shared.Threading;
using log4net;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Templates.Processing;
using RenvaTia.Users;
using HtmlAgilityPack;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Templates.Printing
{
    /// <summary>
    /// Utilities for saving the results of printing templates
    /// </summary>
    public static class PrintResultManager
    {
        /// <summary>
        /// Log
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(PrintResultManager));

        /// <summary>
        /// Save a print result for each of the given template results
        /// </summary>
        public static async Task SavePrintResultsAsync(Guid jobIdentifier, List<ProcessingTemplate> templateResults, PrintJob2 printJob)
        {
            // Each template is awaited before the next starts, so an exception from one template
            // stops the loop and the remaining templates are not saved.
            foreach (ProcessingTemplate item in templateResults)
            {
                await PrintItem(item, printJob, jobIdentifier).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Visit each context of the result and save it
        /// </summary>
        private static async Task PrintItem(ProcessingTemplate result, PrintJob2 printJob, Guid jobIdentifier)
        {
            // If XPathSource is null, the null-conditional leaves collection null and nothing is
            // saved for this template.
            XPathContext collection = result.XPathSource?.GetTemplateContext();

            if (collection != null)
            {
                // Loop through the contexts
                foreach (long contextObjectID in collection.ContextKeys)
                {
                    // The context itself is the default related object, and customer contexts
                    // always keep it.
                    long relatedObjectID = contextObjectID;

                    if (EntityCollectionHelper.ResolveEntityType(contextObjectID) != EntityType.CustomerEntity)
                    {
                        // For any other context, the first related order key becomes the related
                        // object. If GetRelatedKeys returns no keys, relatedObjectID stays equal
                        // to contextObjectID.
                        List<long> keys = OrderLoader.GetRelatedKeys(contextObjectID, EntityType.OrderEntity);
                        if (keys.Count > 0)
                        {
                            relatedObjectID = keys[0];
                        }
                    }

                    await PrintItem(result, printJob, relatedObjectID, contextObjectID, jobIdentifier).ConfigureAwait(false);
                }
            }
        }

        /// <summary>
        /// Save the print result of a single context
        /// </summary>
        private static async Task PrintItem(ProcessingTemplate result, PrintJob2 printJob, long relatedObjectID, long contextObjectID, Guid jobIdentifier)
        {
            // XPathSource is dereferenced without a check; the only caller in this class reaches
            // here only after finding a non-null context collection from it.
            TemplateEntity template = result.XPathSource.GetTemplate();

            using (DataConnection2 adapter = new DataConnection2(false))
            {
                // Create the print result entity
                PrintResultEntity printResult = CreatePrintResult(printJob, relatedObjectID, contextObjectID, jobIdentifier, template);
                // The entity is saved and refetched before any content is built so that
                // PrintResultID is populated. The image and content resources below are keyed by
                // that ID, and ContentResourceID is still the -1 placeholder at this point.
                await adapter.SaveAndRefetchAsync(printResult).ConfigureAwait(false);

                // Create transaction scope for the print result and resource, delete the print result on failure
                try
                {
                    // Replace the image uri's with ones to the stored resources
                    string content = result.ReadResult();
                    // Only HTML output has its image references rewritten, and other formats are
                    // stored exactly as ReadResult returned them.
                    if (template.OutputFormat == (int) TemplateOutputFormat.Html)
                    {
                        HtmlTemplateProcessor utility = new HtmlTemplateProcessor();
                        // Only local resources go through the callback, and online references are
                        // left unchanged in the stored content.
                        utility.ProcessLocalResources = true;
                        utility.ProcessOnlineResources = false;

                        // The callback runs once per resource reference and edits the attribute in
                        // place, so the returned string already carries the rewritten references.
                        content = utility.ProcessResources(
                            content,
                            (attribute, uri, existing) => ReplaceImageUrl(uri, printResult, attribute, existing));
                    }

                    // The stored content resource replaces the -1 placeholder with its
                    // ReferenceID, which links the print result to its content.
                    PackageResource contentResource = ImageStore.CreateResourceFromString(content, printResult.PrintResultID, false);
                    printResult.ContentResourceID = contentResource.ReferenceID;

                    // Async flow is enabled so the ambient transaction follows the awaited save.
                    // If Complete is not reached, disposing the scope rolls the update back.
                    using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
                    {
                        await adapter.SaveEntityAsync(printResult).ConfigureAwait(false);
                        scope.Complete();
                    }
                }
                catch (Exception ex)
                {
                    // Only the exception message is logged here, and the full exception reaches
                    // the caller through the rethrow.
                    log.Error(ex.Message);
                    // A new connection from Create removes the row saved at the start, so the
                    // failed attempt does not leave a print result whose ContentResourceID is
                    // still -1.
                    await DataConnection2.Create().DeleteEntityAsync(printResult).ConfigureAwait(false);
                    // rethrow so it can be handled
                    throw;
                }
            }
        }

        /// <summary>
        /// Updates the image url to point to the stored resource
        /// </summary>
        /// <param name="uri">The URI.</param>
        /// <param name="printResult">The print result.</param>
        /// <param name="htmlAttribute">The html attribute.</param>
        /// <param name="existing">The existing.</param>
        private static void ReplaceImageUrl(Uri uri, PrintResultEntity printResult, HtmlAttribute htmlAttribute, string existing)
        {
            // A failure for one image is logged and swallowed, so the attribute keeps its original
            // value and the rest of the document is still processed.
            try
            {
                PackageResource resourceEntity = ImageStore.Create(uri.LocalPath, printResult.PrintResultID, false);

                // The attribute is pointed at the stored file name, and the value it held before
                // is kept on the same element as data-originalurl.
                htmlAttribute.Value = resourceEntity.Filename;
                htmlAttribute.OwnerNode.Attributes.Append("data-originalurl", existing);
            }
            catch (Exception ex)
            {
                log.Error( string.Format("Failed getting context image for {0}", uri), ex);
            }
        }

        /// <summary>
        /// Creates the printResult entity.
        /// </summary>
        public static PrintResultEntity CreatePrintResult(PrintJob2 job, long relatedObjectID, long contextObjectID, Guid jobIdentifier, TemplateEntity template)
        {
            // ContentResourceID starts at -1 until content is stored. PrintDate is taken in UTC
            // and ComputerID comes from the current user session.
            PrintResultEntity printResult = new PrintResultEntity
            {
                ContentResourceID = -1,
                JobIdentifier = jobIdentifier,
                ComputerID = UserSession2.Computer.ComputerID,
                PrintDate = DateTime.UtcNow,
                RelatedObjectID = relatedObjectID,
                ContextObjectID = contextObjectID,
                TemplateID = template.TemplateID,
                TemplateType = template.Type,
                OutputFormat = template.OutputFormat
            };

            // LabelSheetID is set only when the job has a template reference, and otherwise keeps
            // the entity's default.
            if (job.TemplateReference != null)
            {
                printResult.LabelSheetID = job.TemplateReference.GetRecordId();
            }

            // Job values are copied onto the printer fields as named. Collated comes from
            // IsEnabled and PaperSource from Revision.
            printResult.PrinterName = job.Name;
            printResult.PaperSource = job.Revision;
            printResult.PaperSourceName = job.ResolvedName;
            printResult.Copies = job.Copies;
            printResult.Collated = job.IsEnabled;

            // Page size and margins come from the template definition when one exists.
            if (job.TemplateDefinition != null)
            {
                printResult.PageWidth = job.TemplateDefinition.PageWidth;
                printResult.PageHeight = job.TemplateDefinition.PageHeight;
                printResult.PageMarginLeft = job.TemplateDefinition.MarginLeft;
                printResult.PageMarginRight = job.TemplateDefinition.MarginRight;
                printResult.PageMarginTop = job.TemplateDefinition.MarginTop;
                printResult.PageMarginBottom = job.TemplateDefinition.MarginBottom;
            }
            else
            {
                // Without a definition, the page size and all four margins are recorded as 0.
                printResult.PageWidth = 0;
                printResult.PageHeight = 0;
                printResult.PageMarginLeft = 0;
                printResult.PageMarginRight = 0;
                printResult.PageMarginTop = 0;
                printResult.PageMarginBottom = 0;
            }

            return printResult;
        }

        /// <summary>
        /// Delete any print results related to the given object
        /// </summary>
        public static void DeletePrintResultsForObject(long relatedObjectID, DataConnection adapter)
        {
            // Matches every print result whose RelatedObjectID equals the given ID.
            // DeleteEntitiesDirectly removes the matching rows without loading them first.
            RelationPredicateBucket primaryBucket = new RelationPredicateBucket();
            primaryBucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrintResultFields.RelatedObjectID, null, ComparisonOperator.Equal, relatedObjectID));
            
            adapter.DeleteEntitiesDirectly(typeof(PrintResultEntity), primaryBucket);

            // If this is a customer ID, we still need to do the relationship deletion through the orders in case any of those print results aren't
            // related to the customer
            if (EntityCollectionHelper.ResolveEntityType(relatedObjectID) == EntityType.CustomerEntity)
            {
                // The subquery selects OrderID from orders whose CustomerID equals
                // relatedObjectID. For example, customer 10 with orders 21 and 22 also loses print
                // results related to 21 or 22.
                RelationPredicateBucket orderResultsBucket = new RelationPredicateBucket();
                orderResultsBucket.PredicateExpression.Add(new FieldCompareSetPredicate(PrintResultFields.RelatedObjectID, null, OrderFields.OrderID, null, SetOperator.In, OrderFields.CustomerID == relatedObjectID));
                adapter.DeleteEntitiesDirectly(typeof(PrintResultEntity), orderResultsBucket);
            }
        }

        /// <summary>
        /// Delete any print results related to the customers of the given relation bucket, or to their orders
        /// </summary>
        public static void DeletePrintResultsForCustomer(RelationPredicateBucket relatedObjects, DataConnection2 adapter)
        {
            // The first delete removes print results whose RelatedObjectID is among the
            // CustomerIDs that match the bucket's predicate expression. The second applies the
            // same predicate through the customer-to-order relation and removes print results
            // related to any of those customers' OrderIDs.
            adapter.DeleteEntitiesDirectly(typeof(PrintResultEntity), new RelationPredicateBucket(new FieldCompareSetPredicate(PrintResultFields.RelatedObjectID, null, CustomerFields.CustomerID, null, SetOperator.In, relatedObjects.PredicateExpression)));
            adapter.DeleteEntitiesDirectly(typeof(PrintResultEntity), new RelationPredicateBucket(
                new FieldCompareSetPredicate(PrintResultFields.RelatedObjectID, null, OrderFields.OrderID, null, SetOperator.In, relatedObjects.PredicateExpression, 
                new RelationCollection(CustomerEntity.Relations.OrderEntityUsingCustomerID), false)));
        }
    }
}
