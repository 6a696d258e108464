using System;
using System.ComponentModel;
using System.Globalization;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;

/// <summary>
/// TypeConverter class used to return the list of image indexes in the icon source associated with
/// a menu item.
/// </summary>
class DefaultIntConverter : Int32Converter
{
    public DefaultIntConverter()
    {
    }

    /// <summary>
    /// Converts the specified value from another type
    /// </summary>
    /// <param name="context">The type descriptor context</param>
    /// <param name="culture">The culture</param>
    /// <param name="value">The value</param>
    /// <returns>The converted value</returns>
    public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
    {
        // "(none)" is matched case-insensitively with the given culture and maps to -1, the value
        // meaning no image.
        if ((value is string) && (String.Compare((string)value, "(none)", true, culture ?? CultureInfo.CurrentCulture) == 0))
            return -1;

        return base.ConvertFrom(context, culture, value);
    }

    /// <summary>
    /// Converts the specified value to another type
    /// </summary>
    /// <param name="context">The type descriptor context</param>
    /// <param name="culture">The culture</param>
    /// <param name="value">The value</param>
    /// <param name="destinationType">The desired resulting type</param>
    /// <returns>The converted value</returns>
    public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, System.Type destinationType)  
    {
        if (destinationType == null)
            throw new ArgumentNullException("destinationType");

        // Only -1 turns into "(none)"; every other index is formatted by Int32Converter as a plain
        // number.
        if ((destinationType == typeof(string)) && (value is int) && ((int)value == -1))
            return "(none)";

        return base.ConvertTo(context, culture, value, destinationType);
    }

    /// <summary>
    /// Gets a value indicating whether this object supports a standard set of values that can be
    /// picked from a list
    /// </summary>
    /// <param name="context">The type descriptor context</param>
    /// <returns>True if the object supports a standard set of values; otherwise false</returns>
    public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
    {
        return true;
    }

    /// <summary>
    /// Gets a value indicating whether the list of standard values returned from
    /// GetStandardValues is an exclusive list
    /// </summary>
    /// <param name="context">The type descriptor context</param>
    /// <returns>True if only the standard values are allowed; otherwise false</returns>
    public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
    {
        // Not exclusive, so an index typed by hand is accepted even when it is outside the listed
        // choices.
        return false;
    }

    /// <summary>
    /// Gets a collection of all standard values for the specified ITypeDescriptor
    /// context
    /// </summary>
    /// <param name="context">The type descriptor context</param>
    /// <returns>A collection of all standard values</returns>
    public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) 
    {
        // When no menu item or icon source can be found, the only choice offered is -1 (none).
        StandardValuesCollection collection = new StandardValuesCollection(new object[] { -1 });

        System.Windows.Forms.MenuItem menuItem = null;

        if (context == null)
            return collection;

        menuItem = context.Instance as System.Windows.Forms.MenuItem;
        if (menuItem == null)
            return collection;

        // Assumes the menu item is sited in a container; the first IIconSource found there is
        // taken as the image source.
        ComponentCollection components = menuItem.Site.Container.Components;
        IIconSource imageList = null;

        // Look for the icon source that contains these images
        foreach (IComponent component in components)
        {
            if (component is IIconSource)
            {
                imageList = component as IIconSource;
                break;
            }
        }

        if (imageList == null)
            return collection;

        // Generate the list of numbers to return to the user
        System.Drawing.Image[] images = imageList.Images;
        int count = images.Length;
        // One slot more than the image count so -1 can be listed last; with 3 images the list is
        // 0, 1, 2, -1.
        object[] indexes = new object[count + 1];

        // -1 is no image
        indexes[count] = -1;
        for (int i = 0; i < count; i++)
        {
            indexes[i] = i;
        }

        return new StandardValuesCollection(indexes);
    }
}
