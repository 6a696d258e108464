/*
 * Shows a small dialog listing the relation rows of one outbound email whose relation type is 1,
 * in a paged grid. The constructor stores the email ID and the Load handler builds the query from
 * it, so the ID is in place before any data is requested. On load the grid is initialized, given a
 * column host and attached to the form, and only then opened on the paging source.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Divelements.SandGrid;
using Divelements.SandGrid.Rendering;
using Divelements.SandGrid.Specialized;
using RenvaTia.Data.Grid.Columns;
using RenvaTia.Data.Grid.Paging;
using RenvaTia.Data.Model.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;

namespace RenvaTia.Email.Outlook
{
    /// <summary>
    /// Dialog that shows the objects related to an outbound email
    /// </summary>
    public class EmailOutboundRelationForm : Form
    {
        long emailOutboundID;
        /// <summary>
        /// Fixed column definition ID handed to the grid host on load.
        /// </summary>
        Guid emailAccountColumnID = new Guid("f5b16f71-66bd-40b6-aeea-5a7e9e27049b");
        private IContainer components;
        private Button cancel;
        private GridImageColumn imageColumn;
        private GridColumn nameColumn;
        private IPagedGrid pagedGrid;

        /// <summary>
        /// Constructor
        /// </summary>
        public EmailOutboundRelationForm(long emailOutboundID)
        {
            InitializeComponent();
            this.emailOutboundID = emailOutboundID;
        }

        /// <summary>
        /// Form Load
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            // The & joins both field conditions, so a row matches only when it belongs to this
            // email and has relation type 1.
            RelationPredicateBucket bucket = new RelationPredicateBucket(EmailOutboundRelationFields.EmailOutboundID == emailOutboundID &
                                                                         EmailOutboundRelationFields.RelationType == 1);
            // The paging source runs the bucket against the outbound relation entities page by
            // page instead of loading all matches at once.
            PredicatePagingSource source = new PredicatePagingSource(EntityType.EmailOutboundRelationEntity, bucket);

            pagedGrid.InitializeGrid();
            pagedGrid.AttachHost(new ColumnDefinition(emailAccountColumnID, GridColumnContext.Standard, null));
            pagedGrid.AttachToForm(this);
            // Opening the source comes last, after the host and form are attached, so the first
            // page arrives in a fully set up grid.
            pagedGrid.OpenPagingSource(source);
        }

        /// <summary>
        /// Clean up resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialize the controls
        /// </summary>
        private void InitializeComponent()
        {
            WindowsXPRenderer windowsXPRenderer = new WindowsXPRenderer();
            cancel = new Button();
            pagedGrid = new IPagedGrid();
            imageColumn = new GridImageColumn();
            nameColumn = new GridColumn();
            SuspendLayout();
            //
            // cancel
            //
            cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cancel.DialogResult = DialogResult.Cancel;
            cancel.Location = new Point(152, 300);
            cancel.Name = "";
            cancel.Size = new Size(75, 23);
            cancel.TabIndex = 0;
            cancel.Text = "";
            cancel.UseVisualStyleBackColor = true;
            //
            // pagedGrid
            //
            pagedGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pagedGrid.Columns.AddRange(new GridColumn[] {
                imageColumn,
                nameColumn});
            pagedGrid.SetDetailView(null);
            pagedGrid.EnableSearching = false;
            pagedGrid.GridLines = (GridLinesDisplayType) 3;
            pagedGrid.LiveResize = false;
            pagedGrid.Location = new Point(12, 12);
            pagedGrid.Name = "";
            pagedGrid.NullRepresentation = "";
            pagedGrid.PrimaryColumn = nameColumn;
            pagedGrid.Renderer = windowsXPRenderer;
            pagedGrid.RowHighlightType = (RowHighlightType) 1;
            pagedGrid.ShadeAlternateRows = true;
            pagedGrid.Size = new Size(215, 282);
            pagedGrid.TabIndex = 3;
            //
            // imageColumn
            //
            imageColumn.Width = 35;
            //
            // nameColumn
            //
            nameColumn.AutoSize = (ColumnAutoSizeMode) 1;
            nameColumn.HeaderText = "";
            nameColumn.Width = 176;
            //
            // EmailOutboundRelationForm
            //
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancel;
            ClientSize = new Size(239, 335);
            Controls.Add(pagedGrid);
            Controls.Add(cancel);
            Font = new Font("", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "";
            ShowIcon = false;
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Show;
            StartPosition = FormStartPosition.CenterParent;
            Text = "";
            Load += new EventHandler(OnLoad);
            ResumeLayout(false);
        }
    }
}
