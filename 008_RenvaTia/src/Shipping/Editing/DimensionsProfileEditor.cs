/*
 * A WinForms user control that shows one or more package dimension values and lets the user either
 * pick a saved profile from the drop down or type custom length, width, height and weight.
 * Initialize must run after construction: it fills the drop down from DimensionsProfileCache and
 * only then hooks OnChangeProfile. LoadValues pushes values in as multi-valued entries, and
 * ApplyProfile or ReapplyProfiles write the edited values back through ReadValuesInto. Code that
 * changes fields itself either detaches OnChangeProfile from the drop down or sets
 * suppressSelectionChange, so that users of ValueChanged get one notification per change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Services;
using System.Drawing;
using RenvaTia.Users.Security;
using RenvaTia.UI.Controls;
using Selteza.Shared.Collections;
using RenvaTia.Users;

namespace RenvaTia.Shipping.Editing 
{
    /// <summary>
    /// UserControl for viewing and editing a dimensions profile
    /// </summary>
    public class DimensionsProfileEditor : UserControl
    {
        /// <summary>
        /// Backing field for WeightSource; null means no scale input is attached.
        /// </summary>
        private WeightInput weightSource;
        private EventHandler configChanged;
        /// <summary>
        /// While true, OnChangeConfiguration returns without raising ValueChanged, so TextChanged
        /// events fired by fields being set in code are swallowed.
        /// </summary>
        bool suppressSelectionChange = false;

        /// <summary>
        /// Invoked when the values of the control have changed.
        /// </summary>
        public event EventHandler ValueChanged
        {
            // ValueChanged is only a front for configChanged, which OnChangeConfiguration invokes.
            add { configChanged += value; }
            remove { configChanged -= value; }
        }

        /// <summary>
        /// The list given to the last LoadValues call, which ReapplyProfiles writes back into;
        /// before any load it is empty, so ReapplyProfiles changes nothing.
        /// </summary>
        List<DimensionsValues> dimensions = new List<DimensionsValues>();

        /// <summary>
        /// Constructor
        /// </summary>
        public DimensionsProfileEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initialize the drop down and selected value
        /// </summary>
        public void Initialize()
        {
            // Only allow access to create or edit profiles if the user has the permission to do so.
            allProfilesLink.Visible = UserSession2.Security.HasPermission(PermissionType.ShipmentsManageSettings);

            // Load the drop down list of profiles
            LoadProfiles();

            // Attached after LoadProfiles, so the selection made while binding the list does not
            // run OnChangeProfile.
            profileDropDown.SelectedIndexChanged += new EventHandler(OnChangeProfile);
        }

        /// <summary>
        /// Load the list of profiles into the drop down
        /// </summary>
        private void LoadProfiles()
        {
            List<KeyValuePair<string, long>> profileList = new List<KeyValuePair<string, long>>();
            // The first entry carries ID 0, the value that stands for no saved profile, so
            // choosing it leaves the fields for custom entry.
            profileList.Add(new KeyValuePair<string, long>(EnumDescriptions.GetDescription(NullProfile.Default), 0));
            // Profiles returns a copy of the cached list. For a profile "Box" with length 12,
            // width 8.5 and height 6 the text is "Box (12x8.50x6)", since only the width uses the
            // N2 format.
            profileList.AddRange(DimensionsProfileCache.Profiles.Select(p => new KeyValuePair<string, long>(string.Format("{0} ({1}x{2:N2}x{3})", p.Name, p.Length, p.Width, p.Height), p.DimensionsProfileID)));

            profileDropDown.DisplayMember = "Key";
            profileDropDown.ValueMember = "Value";
            // Key is shown and Value is the profile ID, so SelectedValue holds a long, which
            // OnChangeProfile and OnEditAllProfilesClicked cast back.
            profileDropDown.DataSource = profileList;
        }

        /// <summary>
        /// The weight input whose scale readings are applied to the dimensions
        /// </summary>
        public WeightInput WeightSource
        {
            get
            {
                return weightSource;
            }

            set
            {
                // Unhook the old input first so its later readings no longer change this control.
                if (weightSource != null)
                {
                    weightSource.WeightChanged -= OnWeightSourceChanged;
                }

                weightSource = value;

                if (weightSource != null)
                {
                    weightSource.WeightChanged += OnWeightSourceChanged;
                }
            }
        }

        /// <summary>
        /// Whether nothing is currently specified
        /// </summary>
        public bool IsBlank
        {
            get
            {
                return isBlank;
            }

            set
            {
                // Skipping an unchanged value avoids clearing the fields again or reselecting the
                // first profile.
                if (isBlank == value)
                {
                    return;
                }

                isBlank = value;

                weight.MultiValued = isBlank;

                // Supress events
                if (isBlank)
                {
                    // The handler is detached so that clearing the selection to -1 does not run
                    // OnChangeProfile on an empty selection.
                    profileDropDown.SelectedIndexChanged -= OnChangeProfile;
                    profileDropDown.SelectedIndex = -1;
                    profileDropDown.SelectedIndexChanged += OnChangeProfile;

                    lengthField.Text = "";
                    widthField.Text = "";
                    heightField.Text = "";
                    addWeightCheckBox.Checked = false;
                }
                else
                {
                    // With the handler attached, this runs OnChangeProfile for the first entry (ID
                    // 0) and fills the fields to match.
                    profileDropDown.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// The weight of the weight source has changed
        /// </summary>
        private void OnWeightSourceChanged(object sender, ValueChangedEventArgs e)
        {
            // Every reading unchecks the box, and this runs before suppression starts, so it can
            // raise ValueChanged by itself.
            addWeightCheckBox.Checked = false;

            // Only a scale that reports dimensions replaces the profile choice; a weight-only
            // reading stops after unchecking the box.
            if (e != null && e.Scale.HasDimensions)
            {
                // Suppress events as we change it
                suppressSelectionChange = true;
                profileDropDown.SelectedIndexChanged -= OnChangeProfile;

                using (new ControlUpdateScope())
                {
                    // Switch to custom dimensions and use the ones read from the scale
                    profileDropDown.ApplyMultiValue(0);
                    // The scale's dimensions are entered as custom values under entry 0.
                    lengthField.SetMultiValued(e.Scale.Length.ToString());
                    widthField.SetMultiValued(e.Scale.Width.ToString());
                    heightField.SetMultiValued(e.Scale.Height.ToString());

                    BindingHelper.ApplyMultiCheck(addWeightCheckBox, false);
                }

                // Handler and flag are restored before the single explicit notification below, so
                // that call is not swallowed.
                profileDropDown.SelectedIndexChanged += OnChangeProfile;
                suppressSelectionChange = false;

                // Send the notification that things have changed
                OnChangeConfiguration(null, null);
            }
        }

        /// <summary>
        /// Load the given dimension values into the control
        /// </summary>
        public void LoadValues(IEnumerable<DimensionsValues> dimensions)
        {
            suppressSelectionChange = true;

            // Copied into a list so ReapplyProfiles can later write into the same objects.
            this.dimensions = dimensions.ToList();

            profileDropDown.SelectedIndexChanged -= OnChangeProfile;

            // Despite its name, this stays true only when every loaded value has profile ID 0
            // (also when the list is empty), and then the fields are left editable.
            bool anyNotUsingProfile = true;

            using (new ControlUpdateScope())
            {
                foreach (var dimension in this.dimensions)
                {
                    if (dimension.ProfileID != 0)
                    {
                        anyNotUsingProfile = false;
                    }

                    // Each control is fed once per loaded item, so mixed values across items can
                    // be shown as multi-valued.
                    profileDropDown.ApplyMultiValue(dimension.ProfileID);

                    if (dimension.Length != 0)
                    {
                        lengthField.SetMultiValued(dimension.Length.ToString());
                    }
                    else
                    {
                        // Zero is shown as empty text, which ReadDouble turns back into 0 on save.
                        lengthField.SetMultiValued(string.Empty);
                    }

                    if (dimension.Width != 0)
                    {
                        widthField.SetMultiValued(dimension.Width.ToString());
                    }
                    else
                    {
                        widthField.SetMultiValued(string.Empty);
                    }

                    if (dimension.Height != 0)
                    {
                        heightField.SetMultiValued(dimension.Height.ToString());
                    }
                    else
                    {
                        heightField.SetMultiValued(string.Empty);
                    }

                    BindingHelper.ApplyMultiCheck(addWeightCheckBox, dimension.AddWeight);
                    weight.SetMultiValued(dimension.Weight);
                }
            }

            // Runs while the handler is still detached, so the loaded values, not a profile's,
            // decide whether the fields are editable.
            SetControlState(anyNotUsingProfile);

            profileDropDown.SelectedIndexChanged += OnChangeProfile;
            suppressSelectionChange = false;
        }

        /// <summary>
        /// Fields are editable only for custom dimensions (true); a chosen profile locks them to
        /// its values.
        /// </summary>
        private void SetControlState(bool custom)
        {
            // Editable when the profile is custom
            lengthField.ReadOnly = !custom;
            widthField.ReadOnly = !custom;
            heightField.ReadOnly = !custom;
            weight.ReadOnly = !custom;
        }

        /// <summary>
        /// Save the values of the control to the given dimension values
        /// </summary>
        public void ApplyProfile(DimensionsValues dimensionsValues)
        {
            // A single target is wrapped in an array so both save paths share ReadValuesInto.
            ReadValuesInto(new DimensionsValues[] { dimensionsValues });
        }

        /// <summary>
        /// Save the values of the control to the dimension values that were loaded
        /// </summary>
        public void ReapplyProfiles()
        {
            ReadValuesInto(dimensions);
        }

        /// <summary>
        /// Save the values of the control to each of the given dimension values
        /// </summary>
        private void ReadValuesInto(IEnumerable<DimensionsValues> dimensions)
        {
            // A blank control has no selection to read, so saving is refused with an exception.
            if (IsBlank)
            {
                throw new InvalidOperationException("Values cannot be read while the control is blank.");
            }

            foreach (var dimension in dimensions)
            {
                // Each control hands its value to the callback, which writes it into the current
                // item.
                this.profileDropDown.ReadMultiValue(value => dimension.ProfileID = (long) value);

                // The item's current length is passed as the fallback: text "abc" keeps an
                // existing 12, "" gives 0 and "7.5" gives 7.5.
                this.lengthField.ReadMultiValue(text => dimension.Length = ReadDouble(dimension.Length, text));

                this.widthField.ReadMultiValue(text => dimension.Width = ReadDouble(dimension.Width, text));

                this.heightField.ReadMultiValue(text => dimension.Height = ReadDouble(dimension.Height, text));

                BindingHelper.ReadMultiCheck(addWeightCheckBox, value => dimension.AddWeight = value);
                weight.ReadMultiValue(value => dimension.Weight = value);
            }
        }

        private double ReadDouble(double oldValue, string text)
        {
            // Handle the empty case
            if (String.IsNullOrEmpty(text))
            {
                return 0;
            }

            // Just parse it from the text
            double value;
            // Parsing uses the current culture.
            if (double.TryParse(text, out value))
            {
                return value;
            }
            // Can't parse - leave it alone
            return oldValue;

        }

        /// <summary>
        /// Called when the selection in the drop down has changed
        /// </summary>
        private void OnChangeProfile(object sender, EventArgs e)
        {
            // Suppress notification while we change all the fields
            suppressSelectionChange = true;

            // FindById returns null for ID 0 and for an ID no longer in the cache; both cases
            // clear the fields for custom entry.
            DimensionsProfileEntity profile = DimensionsProfileCache.FindById((long) profileDropDown.SelectedValue);
            if (profile == null)
            {
                lengthField.Text = "";
                widthField.Text = "";
                heightField.Text = "";
                weight.Weight = 0;
            }
            else
            {
                lengthField.Text = profile.Length.ToString();
                widthField.Text = profile.Width.ToString();
                heightField.Text = profile.Height.ToString();
                weight.Weight = profile.Weight;
            }

            // Cleared before the explicit call so the field changes above raise no event but this
            // step raises exactly one.
            suppressSelectionChange = false;

            // Send the notification that things have changed
            OnChangeConfiguration(null, EventArgs.Empty);

            // Set the appropriate control state
            SetControlState(profile == null);
        }

        /// <summary>
        /// Opens the profiles window and restores the selection once it has closed.
        /// </summary>
        private void OnEditAllProfilesClicked(object sender, EventArgs e)
        {
            long profileID;
            using (ProfilesForm form = new ProfilesForm())
            {
                // Profiles may be added, edited or deleted while the modal window is open, so the
                // list is rebuilt after it closes.
                form.ShowDialog(this);
            }

            // Read before LoadProfiles, since rebinding the list replaces the current selection.
            bool wasMultiValued = profileDropDown.MultiValued;

            // -1 only fills the variable in the multi-valued case; that branch never reads it.
            profileID = wasMultiValued ? -1: (long) profileDropDown.SelectedValue;
            
            // Reload the profile list with any new or deleted profiles
            profileDropDown.SelectedIndexChanged -= OnChangeProfile;
            // Detached so rebinding does not run OnChangeProfile; later steps call it explicitly
            // where needed.
            LoadProfiles();

            if (wasMultiValued)
            {
                profileDropDown.MultiValued = true;
            }
            else
            {
                // Restore the selection if it was already set and still exists, otherwise explicitly set to the default profile
                if (profileDropDown.SelectedValue == null || profileID != (long) profileDropDown.SelectedValue)
                {
                    // If the saved ID is gone from the reloaded list, the selection stays empty
                    // and the next check falls back to entry 0.
                    profileDropDown.SelectedValue = profileID;
                }

                // If it's still null, select the default explicitly (which will be the first one after load)
                if (profileDropDown.SelectedValue == null)
                {
                    profileDropDown.SelectedValue = 0L;
                    // The handler is detached, so it is called directly to clear the fields and
                    // unlock them.
                    OnChangeProfile(null, EventArgs.Empty);
                }
                else if (profileID != 0) // If it was empty before to begin with, we don't need to change anything
                {
                    // The profile still exists but may have been edited, so its values are
                    // reloaded; with ID 0 the user's custom values are kept.
                    OnChangeProfile(null, EventArgs.Empty);
                }
            }

            profileDropDown.SelectedIndexChanged += OnChangeProfile;
        }

        /// <summary>
        /// Send out the change config notification
        /// </summary>
        private void OnChangeConfiguration(object sender, EventArgs e)
        {
            if (suppressSelectionChange)
            {
                return;
            }

            // The event always reports this control as sender with empty args, whatever the
            // incoming source.
            configChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Refresh the weight shown in the weight input
        /// </summary>
        public void RefreshWeight()
        {
            weight.FlushChanges();
        }

        /// <summary>
        /// Cleanup any managed resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            addWeightCheckBox = new System.Windows.Forms.CheckBox();
            dimensionsLabel = new System.Windows.Forms.Label();
            weight = new WeightInput();
            allProfilesLink = new HyperlinkLabel();
            profileDropDown = new ShipmentTypeComboBox();
            heightField = new PromptTextBox();
            widthField = new PromptTextBox();
            lengthField = new PromptTextBox();
            SuspendLayout();
            //
            // addWeightCheckBox
            //
            addWeightCheckBox.AutoSize = true;
            addWeightCheckBox.BackColor = System.Drawing.Color.Transparent;
            addWeightCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            addWeightCheckBox.ForeColor = System.Drawing.Color.DimGray;
            addWeightCheckBox.Location = new System.Drawing.Point(0, 53);
            addWeightCheckBox.Name = "addWeightCheckBox";
            addWeightCheckBox.Size = new System.Drawing.Size(93, 17);
            addWeightCheckBox.TabIndex = 6;
            addWeightCheckBox.Text = "Add to total";
            addWeightCheckBox.UseVisualStyleBackColor = false;
            addWeightCheckBox.CheckedChanged += OnChangeConfiguration;
            //
            // dimensionsLabel
            //
            dimensionsLabel.AutoSize = true;
            dimensionsLabel.BackColor = System.Drawing.Color.Transparent;
            dimensionsLabel.Location = new System.Drawing.Point(123, 30);
            dimensionsLabel.Name = "dimensionsLabel";
            dimensionsLabel.Size = new System.Drawing.Size(19, 13);
            dimensionsLabel.TabIndex = 5;
            dimensionsLabel.Text = "in.";
            //
            // weight
            //
            weight.BackColor = System.Drawing.Color.Transparent;
            weight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            weight.Location = new System.Drawing.Point(96, 50);
            weight.Name = "weight";
            weight.RangeMax = 3000;
            weight.RangeMin = 0;
            weight.ReadOnly = false;
            weight.Size = new System.Drawing.Size(87, 24);
            weight.TabIndex = 7;
            weight.Weight = 0D;
            weight.WeightChanged += OnChangeConfiguration;
            //
            // allProfilesLink
            //
            allProfilesLink.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            allProfilesLink.AutoSize = true;
            allProfilesLink.BackColor = System.Drawing.Color.Transparent;
            allProfilesLink.Cursor = System.Windows.Forms.Cursors.Hand;
            allProfilesLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            allProfilesLink.ForeColor = System.Drawing.Color.Blue;
            allProfilesLink.Location = new System.Drawing.Point(150, 6);
            allProfilesLink.Name = "allProfilesLink";
            allProfilesLink.Size = new System.Drawing.Size(57, 13);
            allProfilesLink.TabIndex = 1;
            allProfilesLink.Text = "All profiles";
            allProfilesLink.Click += new EventHandler(this.OnEditAllProfilesClicked);
            //
            // profileDropDown
            //
            profileDropDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            profileDropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            profileDropDown.FormattingEnabled = true;
            profileDropDown.Items.AddRange(new object[] { "'Best rate' dimensions" });
            profileDropDown.Location = new System.Drawing.Point(3, 3);
            profileDropDown.Name = "profileDropDown";
            profileDropDown.Size = new System.Drawing.Size(144, 21);
            profileDropDown.TabIndex = 0;
            //
            // heightField
            //
            heightField.Location = new System.Drawing.Point(85, 27);
            heightField.Name = "heightField";
            heightField.SetPlaceholderText("Height");
            heightField.SetInactiveColor(SystemColors.GrayText);
            heightField.Size = new System.Drawing.Size(35, 21);
            heightField.TabIndex = 4;
            heightField.TextChanged += new EventHandler(this.OnChangeConfiguration);
            //
            // widthField
            //
            widthField.Location = new System.Drawing.Point(44, 27);
            widthField.Name = "widthField";
            widthField.SetPlaceholderText("Width");
            widthField.SetInactiveColor(SystemColors.GrayText);
            widthField.Size = new System.Drawing.Size(35, 21);
            widthField.TabIndex = 3;
            widthField.TextChanged += new EventHandler(this.OnChangeConfiguration);
            //
            // lengthField
            //
            lengthField.Location = new System.Drawing.Point(3, 27);
            lengthField.Name = "lengthField";
            lengthField.SetPlaceholderText("Length");
            lengthField.SetInactiveColor(SystemColors.GrayText);
            lengthField.Size = new System.Drawing.Size(35, 21);
            lengthField.TabIndex = 2;
            lengthField.TextChanged += new EventHandler(this.OnChangeConfiguration);
            //
            // DimensionsControl
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(weight);
            Controls.Add(addWeightCheckBox);
            Controls.Add(allProfilesLink);
            Controls.Add(profileDropDown);
            Controls.Add(dimensionsLabel);
            Controls.Add(heightField);
            Controls.Add(widthField);
            Controls.Add(lengthField);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Name = "DimensionsControl";
            Size = new System.Drawing.Size(210, 77);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private CheckBox addWeightCheckBox;
        private HyperlinkLabel allProfilesLink;
        private ShipmentTypeComboBox profileDropDown;
        private Label dimensionsLabel;
        private PromptTextBox heightField;
        private PromptTextBox widthField;
        private PromptTextBox lengthField;
        private WeightInput weight;
        /// <summary>
        /// Backing field for IsBlank; starts false, so the control is not blank until set.
        /// </summary>
        private bool isBlank;
    }
}
