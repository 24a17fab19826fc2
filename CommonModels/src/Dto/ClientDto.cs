/*
 * Adds a client Guid to the company fields, and the client-scoped request DTOs derive from it.
 */
using System;
using System.Runtime.Serialization;

namespace CommonModels.Dto
{
    [DataContract(Namespace = "st-service")]
    public class ClientDto : CompanyInfoDto
    {
        [DataMember]
        public Guid ClientId { get; set; }
    }
}
