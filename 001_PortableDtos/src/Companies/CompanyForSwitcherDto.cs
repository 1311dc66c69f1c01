namespace Portable.Dtos.Companies
{
    public class CompanyForSwitcherDto
    {
        /// <summary>
        /// Id of the Company
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Name of the Company
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// If the user is an admin for this Company
        /// </summary>
        public bool IsAdmin { get; set; }
    }
}
