using System;
using System.Reflection;
using System.ComponentModel;
using System.Globalization;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;

/// <summary>
/// TypeConverter that serializes a ControlDocker through its parameterless constructor
/// </summary>
class InstanceDescriptorConverter : TypeConverter
{
    /// <summary>
    /// Returns a value indicating whether this TypeConverter can convert an object to the given type
    /// </summary>
    /// <param name="context">An ITypeDescriptorContext that provides a format context</param>
    /// <param name="destinationType">A Type that represents the type you want to convert to</param>
    /// <returns>True if this TypeConverter can perform the conversion; otherwise false</returns>
    public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
    {
        // Advertising InstanceDescriptor lets the code serializer ask this converter how to write
        // out a ControlDocker.
        if (destinationType == typeof(InstanceDescriptor))
            return true;

        return base.CanConvertTo(context, destinationType);
    }

    /// <summary>
    /// Converts the specified value to another type
    /// </summary>
    /// <param name="context">The type descriptor context</param>
    /// <param name="culture">The culture</param>
    /// <param name="value">The value</param>
    /// <param name="destinationType">The desired resulting type</param>
    /// <returns>A converted object</returns>
    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
    {
        // Check for a conversion to InstanceDescriptor
        if (destinationType == typeof(InstanceDescriptor) && value is ControlDocker)
        {
            // Get the parameterless constructor
            ConstructorInfo ctor = typeof(ControlDocker).GetConstructor(Type.EmptyTypes);
            // The descriptor can only be built if ControlDocker keeps a public parameterless
            // constructor; removing it makes serialization throw here.
            if (ctor == null)
                throw new InvalidOperationException("PropertyConverter and Constructor Mismatch");

            // Create an instance desriptor from it
            return new InstanceDescriptor(ctor, new object[] { }, false);
        }

        // All other cases, pass off to the base
        return base.ConvertTo(context, culture, value, destinationType);
    }

    public InstanceDescriptorConverter()
    {
    }
}
