namespace Portable.Dtos.SystemMaintenance.Jobs
{
    /// <summary>
    /// Dto to update an individual job.
    /// </summary>
    public class JobUpdateDto
    {
        /// <summary>
        /// Id of the job.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// Name of the job.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Gets or sets the bool indicating that
        /// the job is high risk.
        /// </summary>
        public bool IsHighRisk { get; set; }
        /// <summary>
        /// Gets or sets the bool indicating that the
        /// job is marked for deletion.
        /// </summary>
        public bool IsMarkedForDeletion { get; set; }
    }
}
