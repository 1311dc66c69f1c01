/*
 * Pairs a contact email with the ids of the properties to transfer.
 */
using System.Collections.Generic;

namespace Portable.Dtos.SystemMaintenance
{
    public class TransferPropertiesDto
    {
        public string ContactEmail { get; set; }
        public IEnumerable<long> PropertyIds { get; set; }
    }
}
