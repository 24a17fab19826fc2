/*
 * Describes one order for a driver: the distance, cost breakdown, waiting time, date and address,
 * plus the inherited company fields.
 */
using System;
using System.Runtime.Serialization;

namespace CommonModels.Dto
{
    [DataContract(Namespace = "st-service")]
    public class OrderDetailsDto : CompanyInfoDto
    {
        [DataMember]
        public int DriverId { get; set; }

        [DataMember]
        public int OrderId { get; set; }

        [DataMember]
        public decimal Distance { get; set; }

        [DataMember]
        public decimal Cost { get; set; }

        [DataMember]
        public decimal Fare { get; set; }

        [DataMember]
        public int WaitingSeconds { get; set; }

        [DataMember]
        public decimal WaitingCost { get; set; }

        [DataMember]
        public DateTime OrderDate { get; set; }

        [DataMember]
        public string Address { get; set; }

        /// <summary>
        /// Computed on each read and never serialized, this is Cost minus Fare minus WaitingCost,
        /// for example 300 - 30 - 20 = 250. It becomes negative when Fare plus WaitingCost exceed
        /// Cost.
        /// </summary>
        public decimal ClearCost {
            get { 
                return Cost - Fare - WaitingCost; 
            }
        }
    }
}
