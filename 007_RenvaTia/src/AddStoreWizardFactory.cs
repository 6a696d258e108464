using System.Collections.Generic;
using log4net;

/// <summary>
/// Creates the wizard pages and controls used when adding a store
/// </summary>
public partial class AddStoreWizardFactory : StoreSetupBase
{
    static readonly ILog log = LogManager.GetLogger(typeof(AddStoreWizardFactory));

    /// <summary>
    /// Constructor
    /// </summary>
    public AddStoreWizardFactory(CommandFactory store) : base(store)
    {
    }

    /// <summary>
    /// Policy used for the first download
    /// </summary>
    public override DownloadPolicy InitialDownloadPolicy
    {
        // A new policy is built on every read, so callers never share one instance.
        get { return new DownloadPolicy(1); }
    }

    /// <summary>
    /// Create the wizard pages
    /// </summary>
    public override List<WizardPage> CreateAddStoreWizardPages()
    {
        // List order is wizard order, welcome first and confirmation last; each call returns a
        // fresh list.
        return new List<WizardPage> { new WelcomePage(), new ConfirmationPage() };
    }

    /// <summary>
    /// The control to configure trigger action tasks
    /// </summary>
    public override OnlineUpdateActionControl CreateAddStoreWizardOnlineUpdateActionControl()
    {
        return new OnlineUpdateActionPanel();
    }

    /// <summary>
    /// UI control for entering account details
    /// </summary>
    public override AccountSettingsControl CreateAccountSettingsControl()
    {
        return new AccountSettingsPanel();
    }

    /// <summary>
    /// UI control for the store settings
    /// </summary>
    public override IStoreSettingsControl CreateStoreSettingsControl()
    {
        return new StoreSettingsControl();
    }

    /// <summary>
    /// Logs and runs the first event for the given context
    /// </summary>
    private void RunFirstEvent(EventContext context)
    {
        LogEntry<long> entry = new LogEntry<long>(context.GetKey(),
            LookupTable.Get("ᒾᓙᓕᓘᓊᓍᒉᒼᓑᓒᓙᓖᓎᓗᓝᒉᒭᓎᓝᓊᓒᓕᓜ"),
            LookupTable.Get("ᒼᓑᓒᓙᓀᓘᓛᓔᓜᒉᓒᓜᒉᓞᓙᓕᓘᓊᓍᓒᓗᓐᒉᓜᓑᓒᓙᓖᓎᓗᓝᒉᓒᓗᓏᓘᓛᓖᓊᓝᓒᓘᓗᒗ"),
            LookupTable.Get("ᒾᓙᓍᓊᓝᓒᓗᓐᒉᓘᓛᓍᓎᓛᒉᓤᒙᓦᒉᓘᓏᒉᓤᒚᓦᒗᒗᒗ"));

        // The handler copies the event value into the context result; this first event passes no
        // extra state to Run.
        entry.AddHandler(new DelegateHandler<long>((o, e) => context.SetResult<long>(e.GetValue(), 2)));
        entry.Run(new EventCallback<long>(ProcessFirstEvent), context.GetKey(), null);
    }

    /// <summary>
    /// Logs and runs the second event for the given context
    /// </summary>
    private void RunSecondEvent(EventContext context)
    {
        LogEntry<long> entry = new LogEntry<long>(context.GetKey(),
            LookupTable.Get("ᒼᓎᓝᒉᒼᓝᓊᓝᓞᓜ"),
            LookupTable.Get("ᒼᓑᓒᓙᓀᓘᓛᓔᓜᒉᓒᓜᒉᓜᓎᓝᓝᓒᓗᓐᒉᓝᓑᓎᒉᓘᓗᓕᓒᓗᓎᒉᓜᓝᓊᓝᓞᓜᒗ"),
            LookupTable.Get("ᒾᓙᓍᓊᓝᓒᓗᓐᒉᓘᓛᓍᓎᓛᒉᓤᒙᓦᒉᓘᓏᒉᓤᒚᓦᒗᒗᒗ"));

        StoreInfo store = context.GetStore();
        // The store type is cast to int and handed to Run as its state argument.
        int storeType = (int) store.GetStoreType();

        entry.AddHandler(new DelegateHandler<long>((o, e) => context.SetResult<long>(e.GetValue(), 2)));
        entry.Run(new EventCallback<long>(ProcessSecondEvent), context.GetKey(), storeType);
    }

    /// <summary>
    /// Indicates whether the given status is to be processed
    /// </summary>
    private static bool IsRelevantStatus(string status)
    {
        // Only this one lookup value is excluded; the comparison is ordinal and case-sensitive, so
        // other casings count as relevant.
        return status != LookupTable.Get("ᒭᓎᓕᓎᓝᓎᓍ");
    }
}
