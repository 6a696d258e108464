using System;
using System.Linq;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Filters;

namespace RenvaTia.AddressValidation
{
    /// <summary>
    /// Ensures address validation filters are added when necessary. See EnsureFilters.
    /// </summary>
    public class AddressValidationFilters
    {
        // Name of the folder that holds the address validation filters
        public const string AddressValidationLabel = "Address Validation";

        // Name of the folder that holds the example filters
        public const string ExamplesLabel = "Examples";

        // Name of the filter for addresses that have not been validated
        public const string NotValidatedLabel = "Not Validated";

        // Name of the filter for addresses that are ready to go
        public const string ReadyToGoLabel = "Ready to Go";

        /// <summary>
        /// Checks if the address validation filters exist, if not the correct filters are
        /// appended to the current filter layout. If they already
        /// exist, then nothing is changed.
        /// </summary>
        public void EnsureFilters(DataConnection2 sqlAdapter)
        {
            FilterLayoutContext.Initialize();

            // check if the filters were added at a previous run
            FilterNodeEntity ordersNode = FilterLayoutContext.Current.GetNode(FilterIdGenerator.GetFilterNodeID(FilterTarget.Orders));

            if (AreFiltersApplied(ordersNode))
            {
                return;
            }

            // add the folder to the orders node or re-use it if the folder is already there
            FilterNodeEntity parentToAddTo = ordersNode.ChildNodes.FirstOrDefault(n => n.Filter.Name == AddressValidationLabel) ??
                FilterLayoutContext.Current.AppendTemplates(
                    FilterNodeFactory.CreateFolderEntity(AddressValidationLabel, FilterTarget.Orders),
                    ordersNode,
                    ordersNode.ChildNodes.Count)[0];

            FilterNodeEntity examplesFilter = FilterLayoutContext.Current.AppendTemplates(
                FilterNodeFactory.CreateFolderEntity(ExamplesLabel, FilterTarget.Orders),
                parentToAddTo,
                parentToAddTo.ChildNodes.Count)[0];

            // add filters for not validated and ready to go to the examples
            FilterLayoutContext.Current.AppendTemplates(
                FilterNodeFactory.CreateFilterEntity(NotValidatedLabel, FilterNodeFactory.CreateAddressValidationFilter(AddressValidationController.GetSecondaryStatuses())),
                examplesFilter,
                0);

            FilterLayoutContext.Current.AppendTemplates(
                FilterNodeFactory.CreateFilterEntity(ReadyToGoLabel, FilterNodeFactory.CreateAddressValidationFilter(AddressValidationController.GetPrimaryStatuses())),
                examplesFilter,
                0);
        }

        /// <summary>
        /// check to see if a match of the validation filter nodes exist that are applied
        /// </summary>
        private bool AreFiltersApplied(FilterNodeEntity ordersNode) =>
            ordersNode.ChildNodes
                .Where(x => x.Filter?.Name == AddressValidationLabel)
                .SelectMany(c => c.ChildNodes)
                .Any(f => f.Filter?.Name == ExamplesLabel);
    }
}
