/*
 * Reports a merge outcome as a success flag plus an error message string.
 */
namespace Portable.Dtos.SystemMaintenance
{
public class MergeCompaniesResultDto
{
    public bool IsSuccess { get; set; }
    public string ErrorMessage { get; set; }
}
}
