using System.Collections.Generic;

namespace BriroBex.Portable.Common.Constants
{
    /// <summary>
    /// Miscellaneous static info about brirobex employees.
    /// </summary>
    public static class BrirobexEmployeeInfo
    {
        /// <summary>
        /// Emails of brirobex employees to skip when performing destructive actions on the accounts of users i.e. Removing farm roaming
        /// </summary>
        public static readonly HashSet<string> SkipAnonymisationEmails = new()
        {
            "person01@staff.example",
            "person01+1@staff.example",
            "person01+admin@staff.example",
            "person02@staff.example",
            "person03@staff.example",
            "person03+admin@staff.example",
            "person03+test@staff.example",
            "person03+test01@staff.example",
            "person04@staff.example",
            "person04+admin@staff.example",
            "person05@staff.example",
            "person06+admin@staff.example",
            "person07@staff.example",
            "person08@staff.example",
            "check@staff.example",
            "person09@staff.example",
            "person09+admin@staff.example",
            "person10@staff.example",
            "person10+admin@staff.example",
            "person11@staff.example",
            "person11+admin@staff.example",
            "datadogtesting@staff.example",
            "person12@staff.example",
            "person12+admin@staff.example",
            "person13@staff.example",
            "person13+admin@staff.example",
            "person14@staff.example",
            "person14b@staff.example",
            "person14c@staff.example",
            "person14d@staff.example",
            "person14e@staff.example",
            "person14+admin@staff.example",
            "gear@staff.example",
            "gtest@staff.example",
            "person15@staff.example",
            "person15+admin@staff.example",
            "person16@staff.example",
            "person17@staff.example",
            "person16+admin@staff.example",
            "person18@staff.example",
            "person18+admin@staff.example",
            "person19@staff.example",
            "person19+admin@staff.example",
            "person20@staff.example",
            "person21+admin@staff.example",
            "person22@staff.example",
            "person22+admin@staff.example",
            "person23@staff.example",
            "person24@staff.example",
            "person24+admin@staff.example",
            "person25@staff.example",
            "person25+admin@staff.example",
            "person26@staff.example",
            "person26+admin@staff.example",
            "person27@staff.example",
            "person27+admin@staff.example",
            "person28@staff-mail.example",
            "person28@staff.example",
            "person29@staff.example",
            "person30@staff.example",
            "person30+admin@staff.example",
            "person31.admin@staff.example",
        };
    }
}
