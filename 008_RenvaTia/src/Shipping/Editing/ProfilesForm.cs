/*
 * Edits the dimensions profiles in a grid bound to a BindingList built from
 * DimensionsProfileCache.Profiles, with one text column per profile property. Only OK writes to
 * the database: it deletes cached profiles that are missing from the grid, saves new or dirty
 * ones, and then invalidates the cache. Cancel has no handler, so closing that way writes nothing.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Editing
{
    /// <summary>
    /// Window to add, change and delete the dimensions profiles; saves them when closed with OK
    /// </summary>
    public class ProfilesForm : Form
    {
        readonly BindingList<DimensionsProfileEntity> profiles;
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false };

        /// <summary>
        /// Constructor
        /// </summary>
        public ProfilesForm()
        {
            Text = "Dimensions Profiles";
            // AllowNew lets the grid's empty last row create a profile. AllowRemove lets rows be
            // deleted, and OnOK finds those deletions by ID.
            profiles = new BindingList<DimensionsProfileEntity>(DimensionsProfileCache.Profiles) { AllowNew = true, AllowRemove = true };

            // Each name must match an entity property, because DataPropertyName binds by property
            // name.
            foreach (string field in new[] { "Name", "Length", "Width", "Height", "Weight" })
            {
                grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = field, HeaderText = field });
            }
            grid.DataSource = profiles;

            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            buttons.Controls.AddRange(new Control[] { ok, cancel });
            Controls.Add(grid);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;

            ok.Click += OnOK;
        }

        /// <summary>
        /// Save the new and changed profiles, delete the removed ones
        /// </summary>
        private void OnOK(object sender, EventArgs e)
        {
            using (DataConnection2 adapter = new DataConnection2())
            {
                // A cached profile whose ID is in no grid row is deleted. Deletes run before
                // saves, on the same connection.
                foreach (DimensionsProfileEntity removed in DimensionsProfileCache.Profiles.Where(p => profiles.All(x => x.DimensionsProfileID != p.DimensionsProfileID)))
                {
                    adapter.DeleteEntity(removed);
                }

                // Unchanged profiles are skipped, so pressing OK with no edits writes nothing.
                foreach (DimensionsProfileEntity profile in profiles.Where(p => p.IsNew || p.IsDirty))
                {
                    adapter.SaveEntity(profile);
                }
            }

            DimensionsProfileCache.Invalidate();
        }
    }
}
