namespace RenvaTia.Data.Model.HelperClasses
{
    /// <summary>
    /// Field Creation Class for entity LabelSheetEntity
    /// </summary>
    public class LabelSheetFields
    {
        /// <summary>
        /// Gets the field instance for the field 'LabelSheetID'.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LabelSheetID
        { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(LabelSheetFieldIndex.LabelSheetID);}}

        /// <summary>
        /// Gets the field instance for the field 'RowVersion'.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
        { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(LabelSheetFieldIndex.RowVersion);}}

        /// <summary>
        /// Gets the field instance for the field 'Name'.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name
        { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(LabelSheetFieldIndex.Name);}}

        /// <summary>
        /// Gets the field instance for the field 'PaperSizeHeight'.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaperSizeHeight
        { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(LabelSheetFieldIndex.PaperSizeHeight);}}

        /// <summary>
        /// Gets the field instance for the field 'PaperSizeWidth'.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaperSizeWidth
        { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(LabelSheetFieldIndex.PaperSizeWidth);}}

        /// <summary>
        /// Gets the field instance for the field 'MarginTop'.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MarginTop
        { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(LabelSheetFieldIndex.MarginTop);}}

        /// <summary>
        /// Gets the field instance for the field 'MarginLeft'.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MarginLeft
        { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(LabelSheetFieldIndex.MarginLeft);}}

        /// <summary>
        /// Gets the field instance for the field 'LabelHeight'.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LabelHeight
        { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(LabelSheetFieldIndex.LabelHeight);}}

        /// <summary>
        /// Gets the field instance for the field 'LabelWidth'.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LabelWidth
        { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(LabelSheetFieldIndex.LabelWidth);}}

        /// <summary>
        /// Gets the field instance for the field 'VerticalSpacing'.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VerticalSpacing
        { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(LabelSheetFieldIndex.VerticalSpacing);}}

        /// <summary>
        /// Gets the field instance for the field 'HorizontalSpacing'.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HorizontalSpacing
        { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(LabelSheetFieldIndex.HorizontalSpacing);}}

        /// <summary>
        /// Gets the field instance for the field 'Rows'.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rows
        { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(LabelSheetFieldIndex.Rows);}}

        /// <summary>
        /// Gets the field instance for the field 'Columns'.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Columns
        { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(LabelSheetFieldIndex.Columns);}}
    }
}
