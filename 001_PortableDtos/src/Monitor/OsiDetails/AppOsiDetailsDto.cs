/*
 * Holds app-facing display details: a movement prompt title, industry id, notes hint, company logo
 * URL and company name.
 */
namespace Portable.Dtos.Monitor.OsiDetails
{
    public class AppOsiDetailsDto
    {
        public string PromptRecordMovementTitle { get; set; }
        public string IndustryId { get; set; }
        public string NotesHint { get; set; }
        public string CompanyLogoUrl { get; set; }
        public string CompanyName { get; set; }
    }
}
