/*
 * Holds one company phone number as text together with the inherited company id and name.
 */
using System.Runtime.Serialization;

namespace CommonModels.Dto
{
    [DataContract(Namespace = "st-service")]
    public class CompanyContactDto : CompanyInfoDto
    {
        [DataMember]
        public string PhoneNumber { get; set; }
    }
}
