/*
 * Holds a farm's list of rules, a warning header and up to two attached files, each with an id,
 * raw bytes, a link and a description.
 */
using System;
using System.Collections.Generic;

namespace Portable.Dtos.FarmContent
{
    public class PropertyRulesDto
    {
        public long Id { get; set; }

        public long FarmId { get; set; }

        public List<string> Rules { get; set; } = new();

        public string WarningHeader { get; set; }

        /// <summary>
        /// The two files are fixed slots, so a third cannot be attached.
        /// </summary>
        public string File1Id { get; set; }

        public string File2Id { get; set; }

        /// <summary>
        /// Raw bytes sit next to the id and link, so a file can be carried inline.
        /// </summary>
        public byte[] File1Bytes { get; set; }

        public byte[] File2Bytes { get; set; }

        public string File1Link { get; set; }

        public string File2Link { get; set; }

        public string File1Description { get; set; }

        public string File2Description { get; set; }

        public DateTime CreatedUtc { get; set; }
        
        public DateTime LastModifiedUtc { get; set; }
    }
}
