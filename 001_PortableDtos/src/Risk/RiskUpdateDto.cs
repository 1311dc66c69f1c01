using GeoJSON.Net.Feature;
using BriroBex.Portable.Common.DataEnums.Risks;
using Portable.Dtos.Images;
using Portable.Dtos.Tasks;
using System.Collections.Generic;

namespace Portable.Dtos.Risk
{
    /// <summary>
    /// Information about a risk to update.
    /// </summary>
    public class RiskUpdateDto : BaseRiskDto
    {
        /// <summary>
        /// Images to delete.
        /// </summary>
        public List<long> ImagesToDelete { get; set; } = new();

        /// <summary>
        /// Images to add.
        /// </summary>
        public List<ImageToAddDto> ImagesToAdd { get; set; } = new ();

        /// <summary>
        /// Images to update.  Note that not all images provided will be used.
        /// The API will update the image associated with the biosecurity breach only.
        /// </summary>
        public List<ImageToUpdateDto> ImagesToUpdate { get; set; } = new ();

        /// <summary>
        /// Gets or sets the files to upload.
        /// </summary>
        public List<FileUploadDto> AddedFiles { get; set; } = new();

        /// <summary>
        /// Gets or sets the list of file ids to remove.
        /// </summary>
        public List<long> RemovedFileIds { get; set; } = new();
    }

    /// <summary>
    /// Information used to create a new risk.
    /// </summary>
    public class RiskCreateDto : BaseRiskDto
    {
        /// <summary>
        /// Gets or sets the list of images to upload with this risk creation.
        /// </summary>
        public List<ImageToAddDto> ImagesToAdd { get; set; } = new ();

        /// <summary>
        /// Gets or sets the list of files to upload with this risk creation.
        /// </summary>
        public List<FileUploadDto> AddedFiles { get; set; } = new();
    }
}
