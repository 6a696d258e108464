using System;
using System.Reflection;

namespace Selteza.Shared.Utility
{
    /// <summary>
    /// Attribute for specifying description based on a resource string enum result.  The
    /// problem with the default attribute is that it must be a string constant expression,
    /// which precludes params that work at runtime.  This solution is slightly hard-coded
    /// to the assemblies involved in this project for the sake of simplicity.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, Inherited = false)]
    public sealed class TypeResolvingDescriptionAttribute : System.ComponentModel.DescriptionAttribute
    {
        readonly string type;
        readonly string method;

        PropertyInfo descriptionMethod2;
        MethodInfo descriptionMethod1;
        object instance;

        /// <summary>
        /// Initialize the instance with the type name of the enum and globalization
        /// controller class responsible for producing the string. 
        /// </summary>
        public TypeResolvingDescriptionAttribute(string type, string method)
        {
            this.type = type;
            this.method = method;
        }

        /// <summary>
        /// The fully qualified type name of the owner of the description string.
        /// </summary>
        public string GetTypeName() { return type; }

        /// <summary>
        /// The method or property to use on the instance to retrieve the string value.
        /// </summary>
        public string GetMemberName() { return method; }

        /// <summary>
        /// Create an instance of the description owner and
        /// store it for future use.
        /// </summary>
        void Instantiate()
        {
            Type locator;

            locator = Assembly.Load("Selteza.Shared").GetType(type);

            instance = Activator.CreateInstance(locator);
            descriptionMethod2 = locator.GetProperty(method);

            if (descriptionMethod2 == null)
            {
                this.descriptionMethod1 = locator.GetMethod(method);
            }
        }

        /// <summary>
        /// Override for .NET DescriptionAttribute providing our custom implementation.
        /// </summary>
        public override string Description
        {
            get
            {
                if (instance == null)
                {
                    Instantiate();
                }

                string retVal;
                if (descriptionMethod2 != null)
                {
                    retVal = (string)descriptionMethod2.GetValue(instance, null);
                }
                else
                {
                    retVal = (string)descriptionMethod1.Invoke(instance, null);
                }

                return retVal;
            }
        }
    }
}
