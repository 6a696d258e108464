using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    /// <summary>
    /// Interface to expose public members of entity 'TemplateComputerSettings' in code.<br/><br/>
    /// </summary>
    public interface ITemplateComputerSettingsEntity
    {
        long TemplateComputerSettingsID {get;}
        long TemplateID {get;}
        /// <summary>
        /// Ties one template to one computer, holding the printer name and paper source for that
        /// pairing.
        /// </summary>
        long ComputerID {get;}
        string PrinterName {get;}
        int PaperSource {get;}
        ITemplateEntity Template { get; }

        ITemplateComputerSettingsEntity AsReadOnly();

        ITemplateComputerSettingsEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
