using System;
using System.Windows.Forms;
using RenvaTia.UI.Controls.Html;

namespace RenvaTia.Templates.Processing
{
    /// <summary>
    /// Creates the html views template output is laid out and printed in
    /// </summary>
    public static class HtmlRendererFactory
    {
        /// <summary>
        /// A view for showing template output, not for editing it; made on the owner's thread when there is an owner
        /// </summary>
        public static HtmlView Create(Control owner)
        {
            if (owner != null && owner.InvokeRequired)
            {
                return (HtmlView) owner.Invoke(new Func<Control, HtmlView>(Create), (Control) null);
            }

            HtmlView view = new HtmlView();
            view.SetEditMode(false);
            view.SetEnableEditing(false);
            view.SetEnableScripts(false);
            view.SetEnableActiveX(false);
            view.SetEnableContextMenu(false);
            view.SetEnableDragDrop(false);
            view.SetShowGuides(false);

            return view;
        }

        /// <summary>
        /// The style printed output is laid out with: no page margins of its own, each sheet on its own page
        /// </summary>
        public static string GetPrintStyle()
        {
            return "body { margin: 0; padding: 0; } .sheet { page-break-after: always; position: relative; }";
        }
    }
}
