/*
 * Extends the shipment page base with a collapsible group at the top holding an account tab page.
 * LoadShipments runs the base load, then passes the same shipments to the account page.
 * SaveToShipments brackets the base save with calls to h and k before it, and to the account
 * page's c, then i and l, after it. An event handler registered on the account page copies its h
 * result into the group through c.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// A panel for editing shipments, with a collapsible section holding an account page
/// </summary>
public class ShipmentsEditorPanel : ShipmentPageBase
{
    private IContainer components = null;
    private CollapsibleGroup collapsibleGroup;
    private AccountTabPage accountTabPage;

    /// <summary>
    /// Initializes a new instance of the <see cref="ShipmentsEditorPanel"/> class.
    /// </summary>
    public ShipmentsEditorPanel()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Loads the shipment data into the panel
    /// </summary>
    /// <param name="shipments">The shipments.</param>
    /// <param name="enableEditing">if set to <c>true</c> [enable editing].</param>
    /// <param name="enableShippingAddress">if set to <c>true</c> [enable shipping address].</param>
    public override void LoadShipments(IEnumerable<ShipmentEntity> shipments, bool enableEditing, bool enableShippingAddress)
    {
        base.LoadShipments(shipments, enableEditing, enableShippingAddress);

        accountTabPage.a(shipments);
    }

    /// <summary>
    /// Called when the account page changes; updates the section's text
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
    private void OnAccountTabPageChanged(object sender, EventArgs e)
    {
        // Runs whenever the account page raises the event registered through accountTabPage.a in
        // InitializeComponent.
        collapsibleGroup.c(accountTabPage.h());
    }

    /// <summary>
    /// Saves the data in the panel to the shipments
    /// </summary>
    public override void SaveToShipments()
    {
        // Order matters here: h and k run before the base save, and the account page and i and l
        // after it.
        this.h();
        this.k();

        // now the base save
        base.SaveToShipments();

        accountTabPage.c();

        this.i();
        this.l();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The SetChildIndex calls each move a control to index 0, so the last call wins. Tracing ezv,
    /// fqk, ezw, ezo and then collapsibleGroup leaves the order collapsibleGroup, ezo, ezw, fqk,
    /// ezv at the front.
    /// </summary>
    private void InitializeComponent()
    {
        collapsibleGroup = new CollapsibleGroup();
        accountTabPage = new AccountTabPage();
        ((ISupportInitialize)fqk).BeginInit();
        ((ISupportInitialize)ezo).BeginInit();
        ezo.a().SuspendLayout();
        ((ISupportInitialize)ezv).BeginInit();
        ((ISupportInitialize)ezw).BeginInit();
        ezw.a().SuspendLayout();
        ((ISupportInitialize)collapsibleGroup).BeginInit();
        collapsibleGroup.a().SuspendLayout();
        this.SuspendLayout();
        fqi.Size = new Size(469, 50);
        fqk.Location = new Point(3, 479);
        fqk.Size = new Size(415, 24);
        ezo.Location = new Point(3, 34);
        ezo.Size = new Size(415, 24);
        ezo.TabIndex = 1;
        ezp.Size = new Size(407, 330);
        ezv.Location = new Point(3, 508);
        ezv.Size = new Size(415, 24);
        ezx.Size = new Size(415, 24);
        ezx.Visible = false;
        ezw.Location = new Point(3, 161);
        ezw.Size = new Size(415, 313);
        collapsibleGroup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        collapsibleGroup.a(true);
        collapsibleGroup.a().Controls.Add(accountTabPage);
        collapsibleGroup.a().Margin = new Padding(0, 5, 0, 0);
        collapsibleGroup.a().Padding = new Padding(0, 5, 0, 0);
        collapsibleGroup.a(490);
        collapsibleGroup.c(LookupTable.a(""));
        collapsibleGroup.Location = new Point(3, 5);
        collapsibleGroup.Name = LookupTable.a("ᓜᓎᓌᓝᓒᓘᓗᒯᓛᓘᓖ");
        collapsibleGroup.b(LookupTable.a("ᒯᓛᓘᓖ"));
        collapsibleGroup.d(LookupTable.a("ᒟᒜᒙᒟᓋᒝᒠᓌᒖᒡᒙᒛᒢᒖᒝᒝᓋᓌᒖᒡᓋᒢᒠᒖᒢᓋᒢᓎᓋᒙᒙᒚᓊᒟᒚᓊ"));
        collapsibleGroup.Size = new Size(415, 24);
        collapsibleGroup.TabIndex = 0;
        accountTabPage.BackColor = Color.Transparent;
        accountTabPage.Dock = DockStyle.Fill;
        accountTabPage.Font = new Font(LookupTable.a("ᒽᓊᓑᓘᓖᓊ"), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        accountTabPage.Location = new Point(0, 5);
        accountTabPage.Margin = new Padding(3, 5, 3, 3);
        accountTabPage.Name = LookupTable.a("ᓘᓛᓒᓐᓒᓗᒬᓘᓗᓝᓛᓘᓕ");
        accountTabPage.Size = new Size(411, 0);
        accountTabPage.TabIndex = 0;
        accountTabPage.a(new EventHandler(OnAccountTabPageChanged));
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.AutoScroll = true;
        this.Controls.Add(collapsibleGroup);
        this.Name = LookupTable.a("ᒹᓘᓜᓝᓊᓕᓀᓎᓋᒼᓎᓛᓟᓒᓌᓎᒬᓘᓗᓝᓛᓘᓕ");
        this.Size = new Size(421, 617);
        this.Controls.SetChildIndex(ezv, 0);
        this.Controls.SetChildIndex(fqk, 0);
        this.Controls.SetChildIndex(ezw, 0);
        this.Controls.SetChildIndex(ezo, 0);
        this.Controls.SetChildIndex(collapsibleGroup, 0);
        ((ISupportInitialize)fqk).EndInit();
        ezo.a().ResumeLayout(false);
        ezo.a().PerformLayout();
        ((ISupportInitialize)ezo).EndInit();
        ((ISupportInitialize)ezv).EndInit();
        ((ISupportInitialize)ezx.a()).EndInit();
        ((ISupportInitialize)ezx).EndInit();
        ezw.a().ResumeLayout(false);
        ezw.a().PerformLayout();
        ((ISupportInitialize)ezw).EndInit();
        collapsibleGroup.a().ResumeLayout(false);
        ((ISupportInitialize)collapsibleGroup).EndInit();
        this.ResumeLayout(false);
    }
}
