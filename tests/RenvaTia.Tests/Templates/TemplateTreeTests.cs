/*
 * Saves a folder, a subfolder and a template to the database, then reads them back through
 * TemplateTree2 built from the entity caches. It checks that the tree nests them correctly and
 * finds the template both by ID and by its backslash-separated path. Everything saved is deleted
 * afterwards, even when an assertion fails.
 */
using System;
using System.Linq;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Utility;
using RenvaTia.Templates;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Templates
{
    /// <summary>The template tree the program reads (TemplateTree2 over the template caches) against PostgreSQL on 127.0.0.1.</summary>
    public class TemplateTreeTests
    {
        [Fact]
        public void ListsAFoldersTemplatesUnderItsPath()
        {
            // The schema is created first so the inserts below find their tables.
            DataConnection2.GetDefault().CreateSchema();
            // A random name keeps this root folder apart from other data in the same database, so
            // Single finds only it.
            string name = "tree-" + Guid.NewGuid().ToString("N").Substring(0, 20);
            TemplateFolderEntity parent = Filled(new TemplateFolderEntity { Name = name });
            TemplateFolderEntity child = null;
            TemplateEntity template = null;

            try
            {
                using (DataConnection2 adapter = new DataConnection2())
                {
                    adapter.SaveEntity(parent, true);
                    // The child is built only after the parent is saved, because it needs the
                    // parent's new TemplateFolderID; the template likewise needs the child's ID.
                    child = Filled(new TemplateFolderEntity { Name = "Invoices", ParentFolderID = parent.TemplateFolderID });
                    adapter.SaveEntity(child, true);
                    template = Filled(new TemplateEntity { Name = "Standard", ParentFolderID = child.TemplateFolderID });
                    adapter.SaveEntity(template, true);
                }

                // as TemplateManager builds it: from the folders and templates its caches read
                TemplateTree2 tree = TemplateTree2.FromDatabase(new EntityCache<TemplateFolderEntity>().EntityCollection, new EntityCache<TemplateEntity>().EntityCollection, null);

                TemplateFolderEntity root = tree.RootFolders.Single(f => f.Name == name);
                TemplateFolderEntity folder = root.ChildFolders.Single();
                Assert.Equal(new[] { "Standard" }, folder.Templates.Select(t => t.Name));
                // A full name joins the folder names and the template name with backslashes, root
                // first.
                Assert.Equal(name + "\\Invoices\\Standard", tree.GetTemplateByID(template.TemplateID).FullName);
                Assert.Same(folder, tree.FindTemplate(name + "\\Invoices\\Standard").ParentFolder);
            }
            finally
            {
                using (DataConnection2 adapter = new DataConnection2())
                {
                    // Deletes in the reverse order of creation: template, then subfolder, then
                    // root.
                    foreach (CommonEntityBase entity in new CommonEntityBase[] { template, child, parent })
                    {
                        // Entities never built (null) or never saved are skipped, so a failure
                        // partway through setup still removes whatever was stored.
                        if (entity != null && !entity.IsNew)
                        {
                            adapter.DeleteEntity(entity);
                        }
                    }
                }
            }
        }
    }
}
