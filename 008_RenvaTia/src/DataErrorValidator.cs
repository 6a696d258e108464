using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace RenvaTia
{
    /// <summary>
    /// Helper for getting error information using DataAnnotations
    /// </summary>
    /// <typeparam name="T">The type being validated</typeparam>
    public static class DataErrorValidator<T> where T : IDataErrorInfo
    {
        static readonly Dictionary<string, KeyValuePair<Func<T, object>, ValidationAttribute[]>> validationProperties = new Dictionary<string, KeyValuePair<Func<T, object>, ValidationAttribute[]>>();

        /// <summary>
        /// Static constructor.
        /// </summary>
        static DataErrorValidator()
        {
            // Load all the properties on T once
            foreach (var property in typeof(T).GetProperties())
            {
                // Find all validation attribbutes for this property.  If none, then no point in checking the property
                ValidationAttribute[] validations = GetValidationAttributes(property);
                if (validations.Length > 0)
                {
                    validationProperties.Add(
                        property.Name, 
                        new KeyValuePair<Func<T, object>, ValidationAttribute[]>(GetPropertyValueAccessor(property), validations));
                }
            }
        }

        /// <summary>
        /// Get the error text for the given property.  If the property is valid \ has no errors, an empty string is returned.
        /// </summary>
        /// <param name="instance">Instance to get the property from</param>
        /// <param name="columnName">Property on T to get the error for</param>
        /// <returns>Text describing the errors that occured, or an empty string if none.</returns>
        public static string GetPropertyError(T instance, string columnName)
        {
            KeyValuePair<Func<T, object>, ValidationAttribute[]> property;

            if (validationProperties.TryGetValue(columnName, out property))
            {
                // Get the value of the property
                object value = property.Key(instance);

                List<string> results;

                try
                {
                    // Get all the validation errors for the value
                    results = property.Value.Where(v => !v.IsValid(value)).Select(v => v.FormatErrorMessage(columnName)).ToList();
                }
                catch (Exception ex)
                {
                    results = new List<string> { ex.Message };
                }

                // Put all of the errors in a single list and return it.
                return string.Join(Environment.NewLine, results);
            }

            return string.Empty;
        }

        /// <summary>
        /// Get the error text for all validated properties of the given instance.
        /// </summary>
        /// <param name="instance">Instance to get the errors from</param>
        /// <returns>Collection of strings describing all the validation errors for the given instance, or empty collection if none</returns>
        public static ICollection<string> GetAllErrors(T instance)
        {
            List<string> errors = new List<string>();

            foreach (KeyValuePair<string, KeyValuePair<Func<T, object>, ValidationAttribute[]>> validation in validationProperties)
            {
                object value = validation.Value.Key(instance);
                errors.AddRange(validation.Value.Value.Where(v => !v.IsValid(value)).Select(v => v.FormatErrorMessage(validation.Key)));
            }

            return errors;
        } 

        /// <summary>
        /// Get all validation attributes for a given property
        /// </summary>
        /// <param name="property">Property to get attributes from</param>
        /// <returns>Array of validation attributes, or empty array if none</returns>
        private static ValidationAttribute[] GetValidationAttributes(PropertyInfo property)
        {
            return (ValidationAttribute[]) property.GetCustomAttributes(typeof(ValidationAttribute), true);
        }

        /// <summary>
        /// Get a Func to get the value of a given property
        /// </summary>
        /// <param name="property">Property to get a Func for</param>
        /// <returns>Func that will return the value of the given property for the given instance</returns>
        private static Func<T, object> GetPropertyValueAccessor(PropertyInfo property)
        {
            // Create a lambda expression tree.  input -> typecast( input.something )
            ParameterExpression input = Expression.Parameter(typeof(T), "");

            return Expression
                .Lambda<Func<T, object>>(
                    Expression.TypeAs(
                        Expression.Property(input, property),
                        typeof(object)),
                    input)
                .Compile();
        }
    }
}
