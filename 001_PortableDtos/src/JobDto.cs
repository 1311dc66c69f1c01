/*
 * A job with its id, name, high-risk flag and the UTC time it was last modified.
 */
using System;

namespace Portable.Dtos
{
    public class JobDto
    {
        public long Id { get; set; }

        public string Name { get; set; }

        public bool IsHighRisk { get; set; }

        public DateTime LastModifiedUtc { get; set; }
    }
}
