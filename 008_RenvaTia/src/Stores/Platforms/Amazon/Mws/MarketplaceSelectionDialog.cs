/*
 * Shows marketplaces in a single-selection grid, with each row tagged with its
 * MarketplaceParticipation, and preselects the row whose ID matches the given one. OK, or
 * activating a row, closes the dialog with DialogResult.OK only when a row is selected. Callers
 * then read SelectedMarketplace.
 */
using Divelements.SandGrid;
using Divelements.SandGrid.Rendering;
using Selteza.Shared.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RenvaTia.Stores.Platforms.Amazon.Mws;

public class MarketplaceSelectionDialog : Form
{
    private IContainer components;

    private Label label;
    private SandGrid sandGrid;
    private GridColumn gridColumnName;
    private GridColumn gridColumnId;
    private Button cancel;
    private Button ok;

    public MarketplaceSelectionDialog(List<MarketplaceParticipation> marketplaces, string selectedMarketplaceId)
    {
        InitializeComponent();
        foreach (MarketplaceParticipation marketplace in marketplaces)
        {
            GridRow row = new GridRow(new string[] { marketplace.Name, marketplace.MarketplaceID })
            {
                // The tag holds the object itself so that SelectedMarketplace can return it
                // without matching on cell text.
                Tag = marketplace
            };
            ((SandGridBase)sandGrid).Rows.Add(row);
            // No row starts selected when no marketplace ID equals selectedMarketplaceId.
            if (marketplace.MarketplaceID == selectedMarketplaceId)
            {
                ((GridElement)row).Selected = true;
            }
        }
    }

    public MarketplaceParticipation SelectedMarketplace
    {
        get
        {
            // Returns null unless exactly one row is selected.
            if (((SandGridBase)sandGrid).SelectedElements.Count == 1)
            {
                return (MarketplaceParticipation)((SandGridBase)sandGrid).SelectedElements[0].Tag;
            }

            return null;
        }
    }

    private void OnOK(object sender, EventArgs e)
    {
        // With nothing selected, it shows a message and returns with DialogResult unset, so the
        // form stays open.
        if (((SandGridBase)sandGrid).SelectedElements.Count == 0)
        {
            MessageHelper.ShowInformation((IWin32Window)this, "");
            return;
        }

        base.DialogResult = DialogResult.OK;
    }

    private void OnRowActivated(object sender, GridRowEventArgs e)
    {
        // Activating a row goes through the same path as OK, including its empty-selection check.
        OnOK(ok, EventArgs.Empty);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        WindowsXPRenderer renderer;
        renderer = new WindowsXPRenderer();
        label = new Label();
        sandGrid = new SandGrid();
        gridColumnName = new GridColumn();
        gridColumnId = new GridColumn();
        cancel = new Button();
        ok = new Button();
        SuspendLayout();
        label.AutoSize = true;
        label.Location = new Point(12, 9);
        label.Name = "";
        label.Size = new Size(110, 13);
        label.TabIndex = 0;
        label.Text = "";
        sandGrid.AllowGroupCollapse = true;
        ((SandGridBase)sandGrid).AllowMultipleSelection = false;
        ((Control)sandGrid).Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        sandGrid.Columns.AddRange(new GridColumn[2] { gridColumnName, gridColumnId });
        ((SandGridBase)sandGrid).CommitOnLoseFocus = true;
        sandGrid.GridLines = GridLinesDisplayType.Both;
        sandGrid.ImageTextSeparation = 1;
        ((Control)sandGrid).Location = new Point(15, 27);
        ((Control)sandGrid).Name = "";
        ((SandGridBase)sandGrid).Renderer = renderer;
        sandGrid.RowDragBehavior = RowDragBehavior.ColumnDrag;
        sandGrid.ShadeAlternateRows = true;
        ((Control)sandGrid).Size = new Size(407, 198);
        ((Control)sandGrid).TabIndex = 1;
        sandGrid.WhitespaceClickBehavior = WhitespaceClickBehavior.ClearSelection;
        ((SandGridBase)sandGrid).RowActivated += new GridRowEventHandler(OnRowActivated);
        gridColumnName.AllowReorder = false;
        gridColumnName.AutoSize = ColumnAutoSizeMode.BothHeaderAndContents;
        gridColumnName.AutoSizeIncludeHeader = true;
        ((GridElement)gridColumnName).Font = new Font("", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        gridColumnName.ForeColorSource = CellForeColorSource.UseElementStyle;
        gridColumnName.HeaderText = "";
        gridColumnName.MinimumWidth = 100;
        gridColumnId.AllowReorder = false;
        ((GridElement)gridColumnId).Font = new Font("", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        gridColumnId.ForeColorSource = CellForeColorSource.UseElementStyle;
        gridColumnId.HeaderText = "";
        gridColumnId.MinimumWidth = 50;
        gridColumnId.Width = 113;
        cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        cancel.DialogResult = DialogResult.Cancel;
        cancel.Location = new Point(349, 231);
        cancel.Name = "";
        cancel.Size = new Size(75, 23);
        cancel.TabIndex = 2;
        cancel.Text = "";
        cancel.UseVisualStyleBackColor = true;
        ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        ok.Location = new Point(268, 231);
        ok.Name = "";
        ok.Size = new Size(75, 23);
        ok.TabIndex = 3;
        ok.Text = "";
        ok.UseVisualStyleBackColor = true;
        ((Button)ok).Click += new EventHandler(OnOK);
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.CancelButton = (IButtonControl)cancel;
        base.ClientSize = new Size(434, 265);
        base.Controls.Add(ok);
        base.Controls.Add(cancel);
        base.Controls.Add(sandGrid);
        base.Controls.Add(label);
        base.Font = new Font("", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = "";
        base.ShowIcon = false;
        base.ShowInTaskbar = false;
        base.SizeGripStyle = SizeGripStyle.Show;
        base.StartPosition = FormStartPosition.CenterParent;
        Text = "";
        ResumeLayout(performLayout: false);
        PerformLayout();
    }
}
