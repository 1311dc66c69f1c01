/*
 * Marks a farm event as an entry, with no members of its own.
 */
namespace Portable.Dtos.FarmEvents
{
    public class CreateEnterFarmEventDto : CreateFarmEventDto
    { }
}
