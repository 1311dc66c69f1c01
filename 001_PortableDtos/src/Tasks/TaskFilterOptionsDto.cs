/*
 * Offers the choices for task filtering: properties, assignees, creators and owning companies,
 * each starting as an empty list. Each matches an ID list in TasksFilterDto.
 */
using System.Collections.Generic;
using Portable.Dtos.Properties;
using Portable.Dtos.User;
using Portable.Dtos.Companies;


namespace Portable.Dtos.Tasks
{

    public class TaskFilterOptionsDto
    {
        public List<PropertyNameDto> Properties { get; set; } = new List<PropertyNameDto>();
        public List<UserProfileDto> Assignees { get; set; } = new List<UserProfileDto>();
        public List<UserProfileDto> Creators { get; set; } = new List<UserProfileDto>();
        public List<CompanyNameDto> OwningCompanies { get; set; } = new List<CompanyNameDto>();
    }
}
