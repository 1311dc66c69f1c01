/*
 * A property contact plus the company farm connection type that links it.
 */
using BriroBex.Portable.Common.DataEnums;

namespace Portable.Dtos.User
{
    public class PropertyContactWithConnectionDto : PropertyContactDto
    {
        public CompanyFarmConnectionType ConnectionType { get; set; }
    }
}
