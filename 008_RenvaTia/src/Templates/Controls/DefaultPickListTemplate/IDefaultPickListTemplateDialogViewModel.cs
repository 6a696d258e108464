/*
 * View-model contract for choosing a default pick list template. It exposes the candidate
 * templates, the current selection, a save command and a read-only help link.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Input;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Templates.Controls.DefaultPickListTemplate
{
    public interface IDefaultPickListTemplateDialogViewModel
    {
        Uri SupportArticleLink { get; }
        IEnumerable<TemplateEntity> PickListTemplates { get; set; }
        TemplateEntity SelectedPickListTemplate { get; set; }
        ICommand SavePickListTemplateCommand { get; set; }
    }
}
