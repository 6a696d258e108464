/*
 * Delegates for template selection, change and save events. The change handler takes a
 * TemplateContextItem directly rather than an event-args type.
 */
namespace RenvaTia.Templates.Controls
{
    public delegate void ItemSelectedHandler(object sender, TemplateSelectedEventArgs e);

    public delegate void ItemChangedHandler(object sender, TemplateContextItem e);

    public delegate void ItemSavedHandler(object sender, TemplateNodeEventArgs e);
}
