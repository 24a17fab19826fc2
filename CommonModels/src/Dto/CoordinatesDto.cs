/*
 * Holds a latitude and longitude as doubles plus the inherited company fields, and ISettings
 * exposes one as DefaultCoordinates.
 */
using System.Runtime.Serialization;

namespace CommonModels.Dto
{
    [DataContract(Namespace = "st-service")]
    public class CoordinatesDto : CompanyInfoDto
    {

        [DataMember]
        public double Lat { get; set; }

        [DataMember]
        public double Lng { get; set; }
    }
}
