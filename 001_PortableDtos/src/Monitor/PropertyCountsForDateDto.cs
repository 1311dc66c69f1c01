/*
 * For one Date, holds four unsigned property counts split by category and implements IDateDto like
 * the other per-date DTOs.
 */
using System;

namespace Portable.Dtos.Monitor
{
    public class PropertyCountsForDateDto : IDateDto
    {
        public DateTime Date { get; set; }

        public uint OnlyUploadedPropertyCount { get; set; }

        public uint OnlyInvitedPropertyCount { get; set; }

        public uint OnlyLinkedPropertyCount { get; set; }

        public uint ApprovedPropertyCount { get; set; }
    }
}
