/*
 * Bundles what a mobile client shows about a driver: the id, name, board and state numbers, phone,
 * and position, plus the inherited company fields.
 */
using System.Runtime.Serialization;

namespace CommonModels.Dto
{
    [DataContract(Namespace = "st-service")]
    public class DriverInfoForMobileDto : CompanyInfoDto
    {
        [DataMember]
        public int DriverId { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string BoardNumber { get; set; }

        [DataMember]
        public string StateNumber { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }

        /// <summary>
        /// Latitude and longitude are plain doubles with no range check, and a default instance
        /// reports 0, 0.
        /// </summary>
        [DataMember]
        public double Lat { get; set; }

        [DataMember]
        public double Lng { get; set; }
    }
}
