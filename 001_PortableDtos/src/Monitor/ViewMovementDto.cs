/*
 * Describes a movement for viewing: its id, date, source and destination, question answers, notes,
 * deletion time and edit history.
 */
using Portable.Dtos.Properties;
using BriroBex.Portable.Common.Enums;
using BriroBex.Portable.Common.DataEnums;
using System;
using System.Collections.Generic;

namespace Portable.Dtos.Monitor
{
    public class ViewMovementDto : IBaseViewMovementDto
    {
        public long Id { get; set; }
        public DateTime MovementDateUtc { get; set; }
        public MovementPropertyDto Destination { get; set; }
        public MovementPropertyDto Source { get; set; }
        public Dictionary<string,List<string>> CustomerQuestionAnswers { get; set; }
        public string Notes { get; set; }
        public DateTime? DeletedUtc { get; set; }
        public List<ViewMovementEditHistoryDto> EditHistory { get; set; }
    }

    public class MovementPropertyDto
    {
        public PropertyNameDto Property { get; set; }
        public string IndustryId { get; set; }

        /// <summary>
        /// Uses the property's own text when Property is set. Otherwise it falls back to
        /// IndustryId, and to an empty string when that is null too. For example, Property null and
        /// IndustryId null gives "".
        /// </summary>
        public override string ToString()
        {
            if (Property == null)
                return IndustryId ?? "";

            return Property.ToString();
        }
    }
}
