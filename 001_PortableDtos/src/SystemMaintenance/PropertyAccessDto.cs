/*
 * One row linking a property, given by ID, name and address, to a company, with the connection
 * type and admin email as strings.
 */
namespace Portable.Dtos.SystemMaintenance
{
    public class PropertyAccessDto
{
    public long PropertyId { get; set; }
    public string PropertyAddress { get; set; }
    public string PropertyName { get; set; }
    public string ConnectionType { get; set; }
    public string AdminEmail { get; set; }
    public long CompanyId { get; set; }
    public string CompanyName { get; set; }
}
}
