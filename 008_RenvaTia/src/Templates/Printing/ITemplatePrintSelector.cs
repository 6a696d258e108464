/*
 * Supplies the ids, as longs, of the templates to print with.
 */
using System.Collections.Generic;

namespace RenvaTia.Templates.Printing
{
    public interface ITemplatePrintSelector
    {
        IEnumerable<long> TemplatesToPrintWith { get; }
    }
}
