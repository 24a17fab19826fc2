/*
 * Requests an address for a latitude and longitude pair and carries the client and company fields
 * inherited from ClientDto.
 */
using System.Runtime.Serialization;

namespace CommonModels.Dto
{
    [DataContract(Namespace = "st-service")]
    public class AddressRequestByCoordinatesDto : ClientDto
    {
        [DataMember]
        public double Lat { get; set; }

        [DataMember]
        public double Lng { get; set; }
    }
}
