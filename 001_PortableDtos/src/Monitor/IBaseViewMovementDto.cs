/*
 * Shapes a movement from a source property to a destination property, with a date, notes,
 * string-keyed lists of customer question answers and a nullable deletion time.
 */
using System;
using System.Collections.Generic;

namespace Portable.Dtos.Monitor
{
    public interface IBaseViewMovementDto
    {
        long Id { get; set; }
        DateTime MovementDateUtc { get; set; }
        MovementPropertyDto Destination { get; set; }
        MovementPropertyDto Source { get; set; }
        Dictionary<string, List<string>> CustomerQuestionAnswers { get; set; }
        string Notes { get; set; }
        DateTime? DeletedUtc { get; set; }
    }
}
