using System;

namespace Selteza.Shared
{
    /// <summary>
    /// Marks a member whose result may be cached, as it depends only on its arguments
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Constructor)]
    public sealed class CacheableAttribute : Attribute { }

    /// <summary>
    /// Marks a member shared between the program's parts
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class SharedAttribute : Attribute { }

    /// <summary>
    /// Marks a method whose running time is worth recording
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class ActionTimingAttribute : Attribute { }

    /// <summary>
    /// Marks a class whose type information is kept for the program's own lookups
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ClassMetadataAttribute : Attribute { }

    /// <summary>
    /// Marks a method whose result the code analysis may treat as cached between calls
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
    public sealed class ResultCacheAttribute : Attribute { }

    /// <summary>
    /// Marks a long method that the code analysis should not report
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class NDependIgnoreLongMethodAttribute : Attribute { }

    /// <summary>
    /// Marks a complex method that the code analysis should not report
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class NDependIgnoreComplexMethodAttribute : Attribute { }

    /// <summary>
    /// Marks a constructor or method whose many parameters are its dependencies, which the code analysis should not report
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class DependencyConstructorAttribute : Attribute
    {
        /// <summary>
        /// Why the parameters are needed
        /// </summary>
        public string Justification { get; set; }
    }
}
