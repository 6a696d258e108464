/*
 * Flags enum for template media. None, which is 0, means no bits set.
 */
using System;

namespace RenvaTia.Templates.Media
{
    [Flags]
    public enum TemplateMediaType
    {
        None = 0,
        First = 1,
        Second = 2,
        Third = 3
    }
}
