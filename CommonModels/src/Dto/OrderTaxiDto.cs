/*
 * Places an order for a client with an address, coordinates, a category id and an app type, plus
 * the client and company fields.
 */
using System.Runtime.Serialization;

namespace CommonModels.Dto
{
    [DataContract(Namespace = "st-service")]
    public class OrderTaxiDto : ClientDto
    {
        [DataMember]
        public string Address { get; set; }

        [DataMember]
        public double Lat { get; set; }

        [DataMember]
        public double Lng { get; set; }

        [DataMember]
        public int CategoryId { get; set; }

		/// <summary>
		/// This is a plain string, so nothing restricts it to the AppType constants.
		/// </summary>
		[DataMember]
		public string AppType { get; set; }
    }
}
