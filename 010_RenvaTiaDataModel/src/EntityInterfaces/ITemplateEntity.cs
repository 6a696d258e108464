/*
 * Read-only view of a template: its parent folder, XSL source, type, context and output format,
 * page geometry, print options and save-to-file options.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface ITemplateEntity
    {
        long TemplateID {get;}
        byte[] RowVersion {get;}
        long ParentFolderID {get;}
        string Name {get;}
        string Xsl {get;}
        int Type {get;}
        int Context {get;}
        int OutputFormat {get;}
        string OutputEncoding {get;}
        /// <summary>
        /// Margins and page size are plain doubles with no unit in the type, so all six must be
        /// read and written in one consistent unit.
        /// </summary>
        double PageMarginLeft {get;}
        double PageMarginRight {get;}
        double PageMarginBottom {get;}
        double PageMarginTop {get;}
        double PageWidth {get;}
        double PageHeight {get;}
        long LabelSheetID {get;}
        int PrintCopies {get;}
        bool PrintCollate {get;}
        string SaveFileName {get;}
        string SaveFileFolder {get;}
        int SaveFilePrompt {get;}
        bool SaveFileBOM {get;}
        bool SaveFileOnlineResources {get;}

        ITemplateEntity AsReadOnly();

        ITemplateEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
