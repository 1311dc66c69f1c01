/*
 * A list of items plus a count that is set separately, so Total need not equal Items.Count.
 */
using System.Collections.Generic;

namespace BriroBex.Portable.Common.Interfaces
{
    public interface IBatch<T>
    {
        List<T> Items { get; set; }

        int Total { get; set; }
    }
}
