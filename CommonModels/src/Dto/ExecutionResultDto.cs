/*
 * Serves as a generic result envelope that holds a success flag, a text message and an untyped
 * Data payload.
 */
using System;
using System.Runtime.Serialization;

namespace CommonModels.Dto
{
    /// <summary>
    /// Data is typed as object, so DataContractSerializer can only round-trip payloads whose
    /// runtime type is listed in these KnownType attributes. Any other runtime type makes
    /// serialization fail.
    /// </summary>
    [DataContract(Namespace = WcfNamespaces.SfNamespace)]
    [KnownType(typeof(System.Collections.Generic.List<CategoryAndPricesDto>))]
    [KnownType(typeof(CategoryAndPricesDto))]
    [KnownType(typeof(DriverInfoForMobileDto))]
    [KnownType(typeof(OrderDetailsDto))]
    [KnownType(typeof(System.Collections.Generic.List<OrderDetailsDto>))]
    [KnownType(typeof(AppStatusDataDto))]
    [KnownType(typeof(CoordinatesDto))]
    [KnownType(typeof(System.Collections.Generic.List<CompanyContactDto>))]
    [KnownType(typeof(DriverStartsDto))]
    [KnownType(typeof(DriverComplaintDto))]
    [KnownType(typeof(Guid))]
    [KnownType(typeof(string))]
	public class ExecutionResultDto
	{
		[DataMember]
		public bool IsSuccess { get; set; }

		[DataMember]
		public string Message { get; set; }

		/// <summary>
		/// Holds, for example, a List&lt;OrderDetailsDto&gt;, a Guid or a string, and callers cast
		/// it back to the type they expect.
		/// </summary>
		[DataMember]
		public object Data { get; set; }
	}
}
