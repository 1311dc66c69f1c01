/*
 * Describes one earlier state of a movement. It has the same fields as ViewMovementDto except the
 * edit history, plus the editor and the edit time in UTC.
 */
using System;
using System.Collections.Generic;

namespace Portable.Dtos.Monitor
{
    public class ViewMovementEditHistoryDto : IBaseViewMovementDto
    {
        public long Id { get; set; }
        public DateTime MovementDateUtc { get; set; }
        public MovementPropertyDto Destination { get; set; }
        public MovementPropertyDto Source { get; set; }
        public Dictionary<string, List<string>> CustomerQuestionAnswers { get; set; }
        public string Notes { get; set; }
        public DateTime? DeletedUtc { get; set; }
        public string EditedBy { get; set; }
        public DateTime EditedTimeUtc { get; set; }
    }
}
