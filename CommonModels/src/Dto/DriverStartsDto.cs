/*
 * Records the star count a driver received for one order. Stars is a plain int, and nothing here
 * limits its range.
 */
using System.Runtime.Serialization;

namespace CommonModels.Dto
{
    [DataContract(Namespace = "st-service")]
    public class DriverStartsDto : CompanyInfoDto
    {

        [DataMember]
        public int DriverId { get; set; }

        [DataMember]
        public int Stars { get; set; }

        [DataMember]
        public int OrderId { get; set; }
    }
}
