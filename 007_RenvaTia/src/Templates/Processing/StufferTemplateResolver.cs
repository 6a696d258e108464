/*
 * Resolves XML URLs during XSLT processing of a template and keeps the template tree it was
 * created for. It also holds a list of references to nested templates that have already been
 * resolved. Contains tests a list for a reference with the same node and version, and References
 * exposes the gathered list to callers.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Security.Cryptography;
using System.Resources;

namespace RenvaTia.Templates.Processing
{
    /// <summary>
    /// Custom Xml URL resolver for xslt processing of RenvaTia templates that handles lookups of any nested stuffer templates.
    /// </summary>
    public class StufferTemplateResolver : XmlUrlResolver
    {
        // The template running the XSLT processor
        TemplateTreeNode templateTree;

        // List of template nodes that have already been resolved.
        List<TemplateNodeReference> references = new List<TemplateNodeReference>();

        public StufferTemplateResolver(TemplateTreeNode templateTree)
        {
            this.templateTree = templateTree;
        }

        /// <summary>
        /// Determines if the specified node reference list already contains a reference to the specified reference.
        /// </summary>
        private bool Contains(List<TemplateNodeReference> list, TemplateNodeReference reference)
        {
            foreach (TemplateNodeReference other in list)
            {
                // Two references are equal only when both NodeID and Version match, so the same
                // node at another version counts as a different reference.
                if (other.NodeID == reference.NodeID && other.Version == reference.Version)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Gets the references to included templates generated during xslt processing.
        /// </summary>
        public IList<TemplateNodeReference> References
        {
            // The property returns the internal list itself rather than a copy, so callers see
            // later additions and any changes they make reach the resolver's own list.
            get { return references; }
        }
    }
}
