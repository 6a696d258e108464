/*
 * Builds text for order lines and named identifiers by filling format strings taken from
 * ResourceLookup.b with values from an OrderLine or the arguments; no state is kept between calls,
 * so the methods can be called in any order.
 */
namespace RenvaTia.Stores.Platforms.ThreeDCart.AdvancedApi
{
    using Selteza.Shared.Threading;
    using RenvaTia.Stores.Platforms.ThreeDCart.Enums;

    public class AdvancedApiMessageFormatter : ThreeDCartApiBase
    {
        [System.Runtime.CompilerServices.SpecialName]
        public string GetHeaderFormat() => ResourceLookup.b("", 5);

        [System.Runtime.CompilerServices.SpecialName]
        public string GetFooterFormat() => ResourceLookup.b("", 0);

        public string FormatShortItem(OrderLine line)
            => string.Format(ResourceLookup.b("", 3), line.f(), 7, line.b(), line.c());

        public string FormatDetailedItem(OrderLine line)
            => string.Format(ResourceLookup.b("", 15), line.f(), 7, line.d(), line.e());

        public string FormatLineByType(OrderLine line)
        {
            var queryString = string.Format(ResourceLookup.b("", 2), 7);

            // Bundle lines fill the appended part with b() and c(), every other line type with d()
            // and e(), both using the same format as the prefix above.
            if (line.a() == LineType.Bundle)
            {
                queryString += string.Format(ResourceLookup.b("", 2), line.b(), line.c());
            }
            else
            {
                queryString += string.Format(ResourceLookup.b("", 2), line.d(), line.e());
            }

            return queryString;
        }

        public string FormatIdentifiedName(long id, string name)
        {
            return string.Format(ResourceLookup.b("", 7), id, name);
        }
    }
}
