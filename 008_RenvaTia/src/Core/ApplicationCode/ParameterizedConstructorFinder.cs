/*
 * Filters Autofac's default constructor discovery down to constructors taking at least one
 * parameter, so parameterless ones are never offered for selection.
 */
using Autofac.Core.Activators.Reflection;
using System.Linq;
using System.Reflection;

namespace RenvaTia.Core.ApplicationCode
{
    public class ParameterizedConstructorFinder : IConstructorFinder
    {
        public ConstructorInfo[] FindConstructors(System.Type targetType)
        {
            return new DefaultConstructorFinder()
                .FindConstructors(targetType)
                .Where(x => x.GetParameters().Any())
                .ToArray();
        }
    }
}
