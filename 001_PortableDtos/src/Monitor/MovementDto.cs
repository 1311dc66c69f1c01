using System;
using System.Collections.Generic;

namespace Portable.Dtos.Monitor
{
    /// <summary>
    /// A recorded movement between two properties.
    /// </summary>
    public class MovementDto : IBaseViewMovementDto
    {
        public long Id { get; set; }

        public DateTime MovementDateUtc { get; set; }

        public MovementPropertyDto Destination { get; set; }

        public MovementPropertyDto Source { get; set; }

        public Dictionary<string, List<string>> CustomerQuestionAnswers { get; set; }

        public string? Notes { get; set; }

        /// <summary>
        /// Set when the movement is deleted.
        /// </summary>
        public DateTime? DeletedUtc { get; set; }

        /// <summary>
        /// This gets set when a movement is edited and indicates who edited it, and when it was edited
        /// </summary>
        public string? EditingUserFullName { get; set; }

        public string? EditingUserCompanyName { get; set; }

        /// <summary>
        /// Not nullable, so an unedited movement holds the default DateTime here.
        /// </summary>
        public DateTime EditedTimeUtc { get; set; }

        public string? RecordingUserFullName { get; set; }

        public string? RecordingUserCompanyName { get; set; }

        public string? PropertyName { get; set; }

        /// <summary>
        /// Lets the app show times in the property's own time zone.
        /// </summary>
        public string? PropertyTimeZone { get; set; }
    }
}
