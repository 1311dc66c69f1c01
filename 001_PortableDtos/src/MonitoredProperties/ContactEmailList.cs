/*
 * Wraps a list of contact email strings that starts empty.
 */
using System.Collections.Generic;

namespace Portable.Dtos.MonitoredProperties
{
    public class ContactEmailList
    {
        public List<string> ContactEmails { get; set; } = new List<string>();
    }
}
