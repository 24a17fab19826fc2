/*
 * Reports an integer status for one order, along with the company id and name inherited from
 * CompanyInfoDto.
 */
using System.Runtime.Serialization;

namespace CommonModels.Dto
{
    [DataContract(Namespace = "st-service")]
    public class AppStatusDataDto : CompanyInfoDto
    {
        [DataMember]
        public int OrderId { get; set; }

        [DataMember]
        public int Status { get; set; }
    }
}
