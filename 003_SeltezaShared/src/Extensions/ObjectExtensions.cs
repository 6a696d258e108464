using Selteza.Shared.Utility;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Selteza.Shared.Extensions
{
    /// <summary>
    /// Extensions methods for any type T
    /// </summary>
    public static class ObjectExtensions
    {
        /// <summary>
        /// Converts an object to an instance of a Result monad.
        /// </summary>
        public static Result2<T> ToResult<T>(this T @this) where T : class =>
            @this.ToResultOrError(() => new ArgumentNullException());

        /// <summary>
        /// Converts an object to an instance of a Result monad.
        /// </summary>
        public static Result2<T> ToResultOrError<T>(this T @this, Func<Exception> nullException) where T : class =>
            @this != null
                ? Result2<T>.FromValue(@this)
                : ResultFactory.FailureFromException<T>(nullException());

        /// <summary>
        /// Ensure that there is an instantaniated instance of T on the other side of the expression
        /// </summary>
        public static TValue GetOrCreate<TObject, TValue>(this TObject obj, Expression<Func<TObject, TValue>> expression) where TValue : class, new() =>
            obj.GetOrCreateWith(expression, () => new TValue());

        public static TValue GetOrCreateWith<TObject, TValue, TInstance>(this TObject obj, Expression<Func<TObject, TValue>> expression, Func<TInstance> instantiator) where TInstance : TValue
        {
            // check to see if there is already a value
            var currentValue = expression.Compile()(obj);

            // if not, create one
            if (expression.Compile()(obj) == null)
            {
                currentValue = instantiator();
                expression.CreateSetter()(obj, currentValue);
            }

            // return the value set there already
            return currentValue;
        }

        /// <summary>
        /// Ensures that the expression on the given object is a non-null collection by creating an empty array if needed.
        /// </summary>
        public static TValue[] GetOrCreateEmpty<TObject, TValue>(this TObject obj, Expression<Func<TObject, TValue[]>> expression)
        {
            var value = expression.Compile()(obj);
            if (expression.Compile()(obj) == null)
            {
                value = new TValue[0];
                expression.CreateSetter()(obj, value);
            }

            return value;
        }

        public static TValue FirstOrCreate<TObject, TValue>(this TObject obj, Expression<Func<TObject, TValue[]>> expression) where TValue : class, new()
        {
            var currentValue = expression.Compile()(obj);
            if (currentValue != null && currentValue.Any())
            {
                return currentValue.First();
            }

            var value = new TValue();
            expression.CreateSetter()(obj, new[] { value });

            return value;
        }

        /// <summary>
        /// Creates a setter (Action) for the given property in the expression.
        /// </summary>
        private static Action<TObject, TValue> CreateSetter<TObject, TValue>(this Expression<Func<TObject, TValue>> expression)
        {
            MemberExpression body = (MemberExpression)expression.Body;
            MethodInfo methodInfo = ((PropertyInfo)body.Member).GetSetMethod();

            return (Action<TObject, TValue>)Delegate.CreateDelegate(typeof(Action<TObject, TValue>), methodInfo);
        }
    }
}
