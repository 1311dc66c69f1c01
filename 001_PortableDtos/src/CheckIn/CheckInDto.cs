/*
 * Records one check-in at a property as an IPropertyEventDto. It holds a GeoJSON point, an
 * optional estimated departure time, an optional job and the answers to check-in questions.
 */
using GeoJSON.Net.Geometry;
using Portable.Dtos.FarmContent;
using System;
using System.Collections.Generic;

namespace Portable.Dtos.CheckIn
{
    public class CheckInDto : IPropertyEventDto
    {
        public long Id { get; set; }

        public long PropertyId { get; set; }

        public DateTime OccurredUtc { get; set; }

        public Point Location { get; set; }
        
        public DateTime? EtdUtc { get; set; }

        public int GroupSize { get; set; }

        public long? JobId { get; set; }

        public string OtherJobComment { get; set; }

        /// <summary>
        /// Defaults to an empty string rather than null.
        /// </summary>
        public string CheckInComment { get; set; } = "";

        public List<CheckInAnswerDto> CheckInQuestionAnswers { get; set; } = new List<CheckInAnswerDto>();
    }
}
