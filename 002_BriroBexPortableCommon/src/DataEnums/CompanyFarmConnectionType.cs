/*
 * Four connection kinds with gapped values: 0, 5, 8 and 10.
 */
namespace BriroBex.Portable.Common.DataEnums
{
    public enum CompanyFarmConnectionType
    {
        CompanyVisitsFarm = 0,
        CompanyMonitorsFarm = 5,
        CompanyManagesFarm = 8,
        CompanyOwnsFarm = 10
    }
}
