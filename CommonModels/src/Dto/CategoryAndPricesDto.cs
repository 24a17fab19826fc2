/*
 * Describes a fare category with its minimum initial cost and next-kilometre price. Only the four
 * marked fields and the inherited company fields are serialized.
 */
using System.Runtime.Serialization;

namespace CommonModels.Dto
{
    [DataContract(Namespace = "st-service")]
    public class CategoryAndPricesDto : CompanyInfoDto
    {
        [DataMember]
        public int CategoryId { get; set; }

        [DataMember]
        public string CategoryName { get; set; }

        [DataMember]
        public decimal MinInitialCost { get; set; }

        [DataMember]
        public decimal MinNextKmPrice { get; set; }

        /// <summary>
        /// This has no DataMember, so it is rebuilt on every read. For example, MinInitialCost 50
        /// and MinNextKmPrice 12 give "посадка 50 сом + 12 сом / км." using the current culture's
        /// number format.
        /// </summary>
        public string Description
        {
            get
            {
                return string.Format("посадка {0} сом + {1} сом / км.", MinInitialCost, MinNextKmPrice);
            }
        }

        /// <summary>
        /// Puts CategoryName and a space in front of Description, so a null name leaves only a
        /// leading space.
        /// </summary>
        public string FullInfo
        {
            get
            {
                return string.Format("{0} {1}", CategoryName, Description);
            }
        }
    }
}
