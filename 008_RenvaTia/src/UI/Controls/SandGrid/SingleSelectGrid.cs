using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Divelements.SandGrid;

namespace RenvaTia.UI.Controls.SandGrid
{
    /// <summary>
    /// Grid of rows that can limit click selection to folder rows
    /// </summary>
    public class SingleSelectGrid : DragDropGrid
    {
        bool suppressSelection;
        bool singleSelectOnly;
        TemplateGridElement lastSelectedRow;

        private IContainer components;                           // Required designer variable.

        /// <summary>
        /// Constructor
        /// </summary>
        public SingleSelectGrid() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Return all child and parent rows as a flat list
        /// </summary>
        public List<TemplateGridElement> GetAllRows()
        {
            List<TemplateGridElement> personRows = new List<TemplateGridElement>();
            foreach (TemplateGridElement personRow in base.Rows)
            {
                personRows.Add(personRow);
                foreach (TemplateGridElement childRow in personRow.GetDescendants())
                {
                    personRows.Add(childRow);
                }
            }

            return personRows;
        }

        /// <summary>
        /// Indicates if the grid should be prevented from choosing selection by mouse from anything
        /// but folder rows
        /// </summary>
        public bool SingleSelectOnly
        {
            get { return singleSelectOnly; }
            set { singleSelectOnly = value; }
        }

        /// <summary>
        /// Fix the logic so the user can't select non-folder rows
        /// </summary>
        protected override void OnSelectionChanged(Divelements.SandGrid.SelectionChangedEventArgs e)
        {
            if (suppressSelection)
            {
                return;
            }

            if (singleSelectOnly && SelectedElements.Count == 1 && ((TemplateGridElement) SelectedElements[0]).IsFolder == false)
            {
                // Cancel the selection and leave things as they were
                suppressSelection = true;
                SelectedElements.Clear();

                if (lastSelectedRow != null)
                {
                    lastSelectedRow.Selected = true;
                }

                suppressSelection = false;
                return;
            }

            // Normal selection
            lastSelectedRow = SelectedElements.Count == 0 ? null : SelectedElements[0] as TemplateGridElement;
            base.OnSelectionChanged(e);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();

            //
            // SingleSelectGrid
            //

            this.ResumeLayout(false);
        }

        #endregion
    }
}
