/*
 * How a template is saved: as a new template, an update, or a copy.
 */
namespace RenvaTia.Templates.Saving
{
    public enum TemplateSaveMode
    {
        Create,

        Update,

        Copy
    }
}
