/*
 * Lets any type expose an event source that can be read and set.
 */
using BriroBex.Portable.Common.Enums;

namespace Portable.Dtos.FarmEvents
{
    public interface IHasEventSource
    {
        EventSourceType EventSource { get; set; } 
    }
}
