/*
 * Template selection modes: a single template, several templates, or all of them.
 */
namespace RenvaTia.Templates.Controls
{
    public enum TemplateSelectionMode
    {
        Single,
        Multiple,
        All
    }
}
