/// <summary>
/// Fixes the handler signature for template-change events: the sender plus a
/// TemplateChangedEventArgs.
/// </summary>
public delegate void TemplateChangedEventHandler(object sender, TemplateChangedEventArgs e);
