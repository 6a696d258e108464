using System;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Templates.Media
{
    /// <summary>
    /// Choice of one of the label sheets
    /// </summary>
    public class SheetSelector : UserControl
    {
        readonly ListBox sheets = new ListBox { Dock = DockStyle.Fill, DisplayMember = nameof(LabelSheetEntity.Name) };
        long labelSheetID = -1;

        /// <summary>
        /// The chosen label sheet changed
        /// </summary>
        public event EventHandler LabelSheetChanged;

        /// <summary>
        /// Constructor
        /// </summary>
        public SheetSelector()
        {
            Controls.Add(sheets);
            sheets.SelectedIndexChanged += OnSelectedIndexChanged;
        }

        /// <summary>
        /// The label sheets are listed when the control is shown
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            sheets.DataSource = LabelSheetCatalog.LabelSheets;
            Select(labelSheetID);
        }

        /// <summary>
        /// The ID of the chosen label sheet (-1 for none)
        /// </summary>
        public long LabelSheetID
        {
            get => labelSheetID;
            set
            {
                labelSheetID = value;
                Select(value);
            }
        }

        void Select(long id)
        {
            for (int i = 0; i < sheets.Items.Count; i++)
            {
                if (((LabelSheetEntity) sheets.Items[i]).LabelSheetID == id)
                {
                    sheets.SelectedIndex = i;
                    return;
                }
            }
        }

        void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            if (sheets.SelectedItem is LabelSheetEntity sheet && sheet.LabelSheetID != labelSheetID)
            {
                labelSheetID = sheet.LabelSheetID;
                LabelSheetChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
