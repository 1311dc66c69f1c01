/*
 * Defines one question in a form template: its sequence position, title, tag, answer options,
 * question type, and whether graphs show it.
 */
using System.Collections.Generic;
using BriroBex.Portable.Common.Enums;

namespace Portable.Dtos
{
    public class FormTemplateQuestionDto
    {
        public int Sequence { get; set; }

        public string Title { get; set; }

        public string Tag { get; set; }

        public List<string> Options { get; set; }

        public FormQuestionType QuestionType { get; set; }

        public bool IsShownInGraphs { get; set; }
    }
}
