using System.Collections.Generic;
using BriroBex.Portable.Common.Enums;

namespace BriroBex.Portable.Common.Utils
{
    /// <summary>
    /// Splits a count of items into grid rows whose column spans each fill the twelve-column grid.
    /// </summary>
    public static class ColumnUtils
    {
        /// <summary>
        /// Counts above twelve are taken off six at a time, so no row holds more than six items.
        /// For example, 20 gives rows of 6 and 6, then 8 laid out as 4 and 4. Zero or negative
        /// counts yield no rows.
        /// </summary>
        public static List<List<int>> GetEquallySplitColumnSpans(int numItems)
        {
            var rows = new List<List<int>>();
            while (numItems > 12)
            {
                rows.AddRange(GetRowColSpans(6));
                numItems -= 6;
            }
            rows.AddRange(GetRowColSpans(numItems));
            return rows;
        }

        /// <summary>
        /// Each inner list is one row of spans. Five items use three ColTwo and two ColThree spans.
        /// Counts above twelve fall to default and give no rows, so callers must split them first.
        /// </summary>
        private static IEnumerable<List<int>> GetRowColSpans(int numItems)
        {
            var oneRow = new List<int> { (int)ColumnNumber.ColTwelve };
            var twoRows = new List<int> { (int)ColumnNumber.ColSix, (int)ColumnNumber.ColSix };
            var threeRows = new List<int>
                { (int)ColumnNumber.ColFour, (int)ColumnNumber.ColFour, (int)ColumnNumber.ColFour };
            var fourRows = new List<int>
                { (int)ColumnNumber.ColThree, (int)ColumnNumber.ColThree, (int)ColumnNumber.ColThree, (int)ColumnNumber.ColThree };
            var fiveRows = new List<int> {
                (int)ColumnNumber.ColTwo, (int)ColumnNumber.ColTwo, (int)ColumnNumber.ColTwo, (int)ColumnNumber.ColThree, (int)ColumnNumber.ColThree
            };
            var sixRows = new List<int>
            {
                (int)ColumnNumber.ColTwo, (int)ColumnNumber.ColTwo, (int)ColumnNumber.ColTwo, (int)ColumnNumber.ColTwo,
                (int)ColumnNumber.ColTwo, (int)ColumnNumber.ColTwo
            };
        
            switch (numItems)
            {
                case 0:
                    return new List<List<int>>();
                case 1:
                    return new List<List<int>> { oneRow };
                case 2:
                    return new List<List<int>> { twoRows };
                case 3:
                    return new List<List<int>> { threeRows };
                case 4:
                    return new List<List<int>> { fourRows };
                case 5:
                    return new List<List<int>> { fiveRows };
                case 6:
                    return new List<List<int>> { sixRows };
                case 7:
                    return new List<List<int>> { fourRows, threeRows };
                case 8:
                    return new List<List<int>> { fourRows, fourRows };
                case 9:
                    return new List<List<int>> { sixRows, threeRows };
                case 10:
                    return new List<List<int>> { sixRows, fourRows };
                case 11:
                    return new List<List<int>> { sixRows, fiveRows };
                case 12:
                    return new List<List<int>> { sixRows, sixRows };
                default:
                    return new List<List<int>>();
            }
        }
    }
}
