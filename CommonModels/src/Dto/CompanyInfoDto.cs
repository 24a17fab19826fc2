/*
 * Base contract for most DTOs here, holding the company id and name in the SfNamespace namespace.
 * These members keep that namespace even when a derived type declares st-service.
 */
using System.Runtime.Serialization;

namespace CommonModels.Dto
{
    [DataContract(Namespace = WcfNamespaces.SfNamespace)]
    public class CompanyInfoDto
    {
        

        [DataMember]
        public int CompanyId { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

    }
}
