using System;

namespace Selteza.Shared
{
    /// <summary>
    /// Marks a method whose running time is of interest (start, registrations, checks).  A marker only: nothing weaves timing
    /// code into the marked methods in this build.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor, Inherited = false)]
    public sealed class ActionTimingAttribute : Attribute
    {
    }
}
