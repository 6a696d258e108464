using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Templates.Media;

namespace RenvaTia.Templates.Processing
{
    /// <summary>
    /// How far the output of a template's results has got: the results already put out, and for labels the sheet and the first label's place on it
    /// </summary>
    public class LabelSheetCursor
    {
        readonly TemplateType templateType;
        LabelSheetEntity labelSheet;
        GridSize startPosition = new GridSize();

        LabelSheetCursor(TemplateType templateType, LabelSheetEntity labelSheet)
        {
            this.templateType = templateType;
            this.labelSheet = labelSheet;
        }

        /// <summary>
        /// The state at the start of the template's output: nothing put out yet; labels start at the first place of the template's sheet
        /// </summary>
        public static LabelSheetCursor Create(TemplateEntity template)
        {
            TemplateType type = (TemplateType) template.Type;
            return new LabelSheetCursor(type, type == TemplateType.Label ? LabelSheetCatalog.GetLabelSheet(template.LabelSheetID) : null);
        }

        /// <summary>
        /// The state at the start of a saved print result's output: labels start at the first place of the sheet it was printed on
        /// </summary>
        public static LabelSheetCursor Create(PrintResultEntity printResult)
        {
            TemplateType type = (TemplateType) printResult.TemplateType;
            return new LabelSheetCursor(type, type == TemplateType.Label && printResult.LabelSheetID.HasValue ? LabelSheetCatalog.GetLabelSheet(printResult.LabelSheetID.Value) : null);
        }

        /// <summary>
        /// The type of the template
        /// </summary>
        public TemplateType GetTemplateType() => templateType;

        /// <summary>
        /// The label sheet the labels go on
        /// </summary>
        public LabelSheetEntity GetSelectedLabelSheet() => labelSheet;

        /// <summary>
        /// Sets the label sheet the labels go on
        /// </summary>
        public void SetLabelSheet(LabelSheetEntity value) => labelSheet = value;

        /// <summary>
        /// The place on the sheet of the next label
        /// </summary>
        public GridSize StartCoordinate
        {
            get { return startPosition; }
            set { startPosition = new GridSize(value); }
        }

        /// <summary>
        /// How many of the results have been put out
        /// </summary>
        public int TotalItems { get; set; }

        /// <summary>
        /// The stage the results' html is put out for (each label's html is laid into the sheet for it)
        /// </summary>
        public TemplateProcessingStage HtmlLayout { get; set; }
    }
}
