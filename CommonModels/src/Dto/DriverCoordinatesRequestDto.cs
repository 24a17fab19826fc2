/*
 * Names the driver whose coordinates are wanted by integer id. The fully qualified attributes are
 * the same DataContract and DataMember used elsewhere.
 */
using System.Runtime.Serialization;

namespace CommonModels.Dto
{
    [System.Runtime.Serialization.DataContract(Namespace = "st-service")]
    public class DriverCoordinatesRequestDto : CompanyInfoDto
    {
        [System.Runtime.Serialization.DataMember]
        public int DriverId { get; set; }
    }
}
