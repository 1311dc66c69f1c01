using System.Collections.Generic;

namespace Portable.Dtos.BulkUpload
{
    /// <summary>
    /// Names of the generated report files for a bulk upload; more than one is produced when the
    /// upload reaches the purchased user limit.
    /// </summary>
    public class BulkUploadReportFilenamesDto
    {
        /// <summary>
        /// Each of the file names without the extension - i.e. 1,
        /// which could be a list of 2,3,4 as well if the upload caused the
        /// system to hit their purchased user limit which then will generate
        /// an additional file.
        /// </summary>
        public List<string> Filenames { get; set; }
    }
}
