/*
 * Turns a count of items into rows of column-span values, one int per item, with at most six items
 * in each row. GetEquallySplitColumnSpans takes off full six-item rows while more than twelve
 * items remain. It then passes the remaining 0–12 to GetRowColSpans, which has a fixed layout for
 * each count. For example, 20 items give two six-item rows, which use 12, and the remaining 8
 * become two four-item rows. A negative count gives an empty list.
 */
using System.Collections.Generic;
using BriroBex.Portable.Common.Enums;

namespace BriroBex.Portable.Common.Utils
{
    public static class ColumnUtils
    {
        public static List<List<int>> GetEquallySplitColumnSpans(int numItems)
        {
            var rows = new List<List<int>>();
            // The loop stops at twelve rather than six, so 7–12 items are left for the two-row
            // layouts below. This means the tail is never a lone short row after full ones: 13
            // becomes one six-item row, then a four-item row and a three-item row.
            while (numItems > 12)
            {
                rows.AddRange(GetRowColSpans(6));
                numItems -= 6;
            }
            rows.AddRange(GetRowColSpans(numItems));
            return rows;
        }

        private static IEnumerable<List<int>> GetRowColSpans(int numItems)
        {
            var oneColumnRow = new List<int> { (int)ColumnNumber.ColTwelve };
            var twoColumnRow = new List<int> { (int)ColumnNumber.ColSix, (int)ColumnNumber.ColSix };
            var threeColumnRow = new List<int>
                { (int)ColumnNumber.ColFour, (int)ColumnNumber.ColFour, (int)ColumnNumber.ColFour };
            var fourColumnRow = new List<int>
                { (int)ColumnNumber.ColThree, (int)ColumnNumber.ColThree, (int)ColumnNumber.ColThree, (int)ColumnNumber.ColThree };
            var fiveColumnRow = new List<int> {
                (int)ColumnNumber.ColTwo, (int)ColumnNumber.ColTwo, (int)ColumnNumber.ColTwo, (int)ColumnNumber.ColThree, (int)ColumnNumber.ColThree
            };
            var sixColumnRow = new List<int>
            {
                (int)ColumnNumber.ColTwo, (int)ColumnNumber.ColTwo, (int)ColumnNumber.ColTwo, (int)ColumnNumber.ColTwo,
                (int)ColumnNumber.ColTwo, (int)ColumnNumber.ColTwo
            };
        
            // Counts 7–12 are split over two rows, with the wider row first. A row that appears
            // twice in one result (counts 8 and 12) is the same list instance, so changing one
            // changes the other. Each call builds new lists, though.
            switch (numItems)
            {
                case 0:
                    return new List<List<int>>();
                case 1:
                    return new List<List<int>> { oneColumnRow };
                case 2:
                    return new List<List<int>> { twoColumnRow };
                case 3:
                    return new List<List<int>> { threeColumnRow };
                case 4:
                    return new List<List<int>> { fourColumnRow };
                case 5:
                    return new List<List<int>> { fiveColumnRow };
                case 6:
                    return new List<List<int>> { sixColumnRow };
                case 7:
                    return new List<List<int>> { fourColumnRow, threeColumnRow };
                case 8:
                    return new List<List<int>> { fourColumnRow, fourColumnRow };
                case 9:
                    return new List<List<int>> { sixColumnRow, threeColumnRow };
                case 10:
                    return new List<List<int>> { sixColumnRow, fourColumnRow };
                case 11:
                    return new List<List<int>> { sixColumnRow, fiveColumnRow };
                case 12:
                    return new List<List<int>> { sixColumnRow, sixColumnRow };
                default:
                    return new List<List<int>>();
            }
        }
    }
}
