/*
 * Pairs a property name with its locations of interest, held as raw bytes.
 */
namespace Portable.Dtos.SystemMaintenance
{
    public class LocationOfInterestSysAdminDto
{
    public string PropertyName { get; set; }
    public byte[] LocationsOfInterest { get; set; }
}
}
