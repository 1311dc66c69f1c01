/*
 * Marks a farm event as an exit, with no members of its own.
 */
namespace Portable.Dtos.FarmEvents
{
    public class CreateExitFarmEventDto : CreateFarmEventDto
    { }
}
