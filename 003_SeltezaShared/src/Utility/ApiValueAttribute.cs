using System;

namespace Selteza.Shared.Utility
{
    /// <summary>
    /// Attaching this attribute to an enum allows us to provide a string value that
    /// can be used to translate the enum to a string and back again.
    /// </summary>
    [AttributeUsage(AttributeTargets.Enum | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class ApiValueAttribute : Attribute
    {
        string apiValue = string.Empty;
        public ApiValueAttribute(string apiValue)
        {
            this.apiValue = apiValue;
        }

        public string ApiValue 
        { 
            get 
            { 
                return apiValue; 
            } 
        } 
    } 
}
