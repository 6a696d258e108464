/*
 * Pairs a name with a code as two settable strings, neither checked nor required.
 */
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

namespace RenvaTia.Stores.Platforms.Miva
{
    public class NameCodePair
    {
        public string Code { get; set; }

        public string Name { get; set; }
    }
}
