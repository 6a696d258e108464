/*
 * Checks the quick search helper both as the container hands it out and as a plain FilterService.
 * An order's key is its number as text, and ParseSearchId turns such text back into the number.
 * Search terms are trimmed before use. Registering the FilterService assembly through
 * ComponentRegistrarF is what makes IFilterSearchHelper resolvable here.
 */
using System;
using System.Collections.Generic;
using Autofac;
using Autofac.Builder;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Filters.Search;
using Selteza.Shared.ComponentRegistration;
using Xunit;

namespace RenvaTia.Tests.Start
{
    /// <summary>
    /// The quick search helper the main window resolves to remember the order of the order lookup
    /// </summary>
    public class FilterSearchHelperTests
    {
        [Fact]
        public void LookedUpOrderIsRememberedByItsIdAndReadBackAsASearchId()
        {
            ContainerBuilder builder = new ContainerBuilder();
            ComponentRegistrarF.Register(builder, new Dictionary<Type, IRegistrationBuilder<object, ConcreteReflectionActivatorData, SingleRegistrationStyle>>(),
                typeof(FilterService).Assembly);

            using (IContainer container = builder.Build())
            {
                IFilterSearchHelper helper = container.Resolve<IFilterSearchHelper>();

                // Order 1006 gives the key "1006", and parsing that key gives 1006 back, so the
                // key round-trips.
                string key = helper.GetOrderKey(new OrderEntity(1006));

                Assert.Equal("1006", key);
                Assert.Equal(1006, helper.ParseSearchId(key));
            }
        }

        [Fact]
        public void SearchTextIsTrimmedAndTextWithoutANumberIsNoId()
        {
            FilterService helper = new FilterService();

            // A term of only spaces is not valid, while any non-space character, as in " a ",
            // makes it valid.
            Assert.False(helper.IsValidSearchTerm("  "));
            Assert.True(helper.IsValidSearchTerm(" a "));
            Assert.Equal("smith", helper.EscapeSearchTerm("  smith "));
            // Spaces around the digits are ignored. Any non-digit, such as the a in 42a, or a null
            // input gives -1 instead of throwing.
            Assert.Equal(42, helper.ParseSearchId(" 42 "));
            Assert.Equal(-1, helper.ParseSearchId("42a"));
            Assert.Equal(-1, helper.ParseSearchId(null));
        }
    }
}
