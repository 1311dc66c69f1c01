/*
 * Describes one step of a connection trace: which movement, when, its type, the source and
 * destination property ids, tags and notes.
 */
using BriroBex.Portable.Common.Enums;
using System;
using System.Collections.Generic;

namespace Portable.Dtos.Monitor
{
    public class MovementTracingStepDto
    {
        public long MovementId { get; set; }

        public string ObfuscatedUserId { get; set; }

        public DateTime DateTimeUtc { get; set; }

        public OsiConnectionType MovementType { get; set; }

        public MovementPropertyIdDto SourceProperty { get; set; }

        public MovementPropertyIdDto DestinationProperty { get; set; }

        /// <summary>
        /// Maps each key to several string values and starts empty, the same shape as
        /// MovementDto.CustomerQuestionAnswers.
        /// </summary>
        public Dictionary<string, List<string>> Tags { get; set; } = new Dictionary<string, List<string>>();

        public string Notes { get; set; }

        /// <summary>
        /// These three step numbers are nullable, so an unset step reads as null rather than zero.
        /// </summary>
        public int? BackStep { get; set; }

        public int? ForwardStep { get; set; }

        public int? ShortestPathStep { get; set; }
    }
}
