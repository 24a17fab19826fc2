/*
 * Holds relative request paths, each beginning with taxi/, as string constants in the nested class
 * v_0_0_0_1. Callers read them as DorvoRioApiCommands.v_0_0_0_1 followed by the constant name.
 * Because they are const, each value is copied into every assembly that references it at compile
 * time, so changing one requires rebuilding those callers.
 */
namespace Core.DorvoRioApiLayer
{
    public static class DorvoRioApiCommands
    {
        public static class v_0_0_0_1
        {
            /// <summary>
            /// No path starts with a slash, so each one is relative to the base address it is
            /// joined with.
            /// </summary>
            public const string OrderTaxi = @"taxi/orderTaxi";
            /// <summary>
            /// Only this path and GetCategoriesAndPrices contain braced segments. Every other path
            /// is fixed text.
            /// </summary>
            public const string SayHello = @"taxi/sayhello/{id}";
            public const string CheckClientStatus = @"taxi/checkClientStatus";
            public const string GetCategoriesAndPrices = @"taxi/getCategoriesAndPrices/{companyId}";
            public const string CancelOrder = @"taxi/cancelOrder";
            public const string GetDriverInfoForOrder = @"taxi/getDriverInfoForOrder";
            public const string GetFinishedOrderDetails = @"taxi/getFinishedOrderDetails";
            public const string GetActivationCode = @"taxi/getActivationCode";
            public const string ValidateActivationCode = @"taxi/validateActivationCode";
            public const string GetDriverCoordinates = @"taxi/getDriverCoordinates";
            public const string GetTop10SuccessOrders = @"taxi/getTop10SuccessOrders";
            public const string GetCompanyContacts = @"taxi/getCompanyContacts";
            public const string SendDriverStars = @"taxi/sendDriverStars";
            public const string SendDriverComplaint = @"taxi/sendDriverComplaint";
            public const string GetOrderCoordinates = @"taxi/getOrderCoordinates";
            public const string GetAdressByCoordinates = @"taxi/getAdressByCoordinates";
        }
    }
}
