/*
 * Marks a task as Active, which is the zero default, or Archived.
 */
namespace Portable.Dtos.Enums
{
    public enum TaskLifecycle
    {
        Active,
        Archived
    }
}
