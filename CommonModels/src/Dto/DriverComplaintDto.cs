/*
 * Carries a free-text complaint about one driver on one order, identified by integer ids, plus the
 * inherited company id and name.
 */
using System.Runtime.Serialization;

namespace CommonModels.Dto
{
    [DataContract(Namespace = "st-service")]
    public class DriverComplaintDto : CompanyInfoDto
    {
        [DataMember]
        public int DriverId { get; set; }

        [DataMember]
        public int OrderId { get; set; }

        [DataMember]
        public string Complaint { get; set; }
    }
}
