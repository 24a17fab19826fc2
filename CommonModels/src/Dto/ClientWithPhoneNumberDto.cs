/*
 * Pairs a client id and the company fields with the client's mobile phone number as text.
 */
using System.Runtime.Serialization;

namespace CommonModels.Dto
{
    [DataContract(Namespace = "st-service")]
    public class ClientWithPhoneNumberDto : ClientDto
    {
        [DataMember]
        public string MobilePhone { get; set; }
    }
}
