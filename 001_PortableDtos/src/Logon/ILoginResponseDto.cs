/*
 * Reports through one settable flag whether a login succeeded.
 */
namespace Portable.Dtos.Logon
{
    public interface ILoginResponseDto
    {
        bool LoginSucceeded { get; set; }
    }
}
