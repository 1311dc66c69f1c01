using System.Collections.Generic;

namespace Portable.Dtos.BulkUpload
{
    /// <summary>
    /// Progress and outcome of a bulk user upload, with one log line per failed or skipped row.
    /// </summary>
    public class UserBulkUploadStatDto
    {
        // The TotalUsers is a guide to how long the bulk creation user will take
        public long TotalUsers { get; set; }
        /// <summary>
        /// Count of users created successfully.
        /// </summary>
        public long Succeeded { get; set; }
        public List<string> ErrorLogs { get; set; } = new List<string>();
        public List<string> SkippedLogs { get; set; } = new List<string>();
    }
}
