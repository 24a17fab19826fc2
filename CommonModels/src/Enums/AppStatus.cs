/*
 * Client app state codes with explicit integer values.
 */
namespace CommonModels.Enums
{
    /// <summary>
    /// The values do not follow declaration order and 4 is unassigned: OnBoard is 5, OrderFinished
    /// 6 and OnPlace 7. Casting an unlisted int such as 4 gives an unnamed value, not an error.
    /// </summary>
    public enum AppStatus
    {
        ReadyToOrder = 1,
        HasOrder = 2,
        DriverGoToClient = 3,
        OnBoard = 5,
        OnPlace = 7,
        OrderFinished = 6,
        Registration = 8,
        DisplayOrderHistory = 9,
        NoInternetConnection = 10,
        DisplayAboutCompanyInfo = 11,
        ReadyToOrderManual = 12,
        SplashScreen = 13,
        ActivationCodeReceived = 14,
        None = 15,
        AgrementForm = 16,
        SendingOrderToDriver = 17,
        OrderRejected = 18,
        LookForDriver = 19,
        SendingInvitationToDriver = 20
    }
}
