/*
 * Describes a check-in question: its type, the yes/no option tied to notification, its ordering
 * and its last modification time.
 */
using System;
using BriroBex.Portable.Common.Enums;

namespace Portable.Dtos.FarmContent
{
    public class CheckInQuestionDto
    {
        public long Id { get; set; }

        public string Name { get; set; }

        public string Text { get; set; }

        public QuestionType QuestionType { get; set; }

        public YesOrNoOption NotifyOnYesNo { get; set; }

        /// <summary>
        /// OrderNum is a plain integer, and nothing here checks it for uniqueness.
        /// </summary>
        public int OrderNum { get; set; }
        public DateTime LastModifiedUtc { get; set; }
    }
}
