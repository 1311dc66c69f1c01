/*
 * Carries raw file bytes and a name for a bulk upload to one company, plus a connection type.
 */
using BriroBex.Portable.Common.DataEnums;

namespace Portable.Dtos
{
    public class BulkUploadDto
    {
        public long CompanyId { get; set; }

        public byte[] NewFileData { get; set; }

        public string Name { get; set; }

        public CompanyFarmConnectionType ConnectionType { get; set; }
    }
}
