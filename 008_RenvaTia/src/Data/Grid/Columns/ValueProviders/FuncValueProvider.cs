using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Grid.Columns.ValueProviders
{
    /// <summary>
    /// Gets a value by calling a supplied function
    /// </summary>
    public class FuncValueProvider : ValueProviderBase
    {
        private Func<EntityBase2, object> valueRetriever;

        /// <summary>
        /// Constructor
        /// </summary>
        public FuncValueProvider(Func<EntityBase2, object> valueRetriever)
            : base(null)
        {
            if (valueRetriever == null)
            {
                throw new ArgumentNullException(nameof(valueRetriever));
            }

            this.valueRetriever = valueRetriever;
        }

        /// <summary>
        /// Retrieve the value handled by this value provider
        /// </summary>
        protected override object GetValue(EntityBase2 entity)
        {
            return valueRetriever(entity);
        }
    }
}
