/*
 * Carries an activation code and a mobile phone number together with the company id and name
 * inherited from CompanyInfoDto.
 */
using System.Runtime.Serialization;

namespace CommonModels.Dto
{
    [DataContract(Namespace = "st-service")]
    public class ActivationInfoDto : CompanyInfoDto
    {
        [DataMember]
        public string Code { get; set; }


        [DataMember]
        public string MobilePhone { get; set; }
    }
}
