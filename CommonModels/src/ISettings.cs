/*
 * Describes the app configuration: the company id, API URL, intervals in seconds, shake detection,
 * country code and default coordinates.
 */
using CommonModels.Dto;

namespace CommonModels
{
    public interface ISettings
    {
        int CompanyId { get; }

        string DorvoRioApiUrl { get; }

        int SplashScreenDiplaySeconds { get; }

        int CheckAppStatusSeconds { get; }

        int DefaultCategoryId { get; }

        int ChechDriverPositionSeconds { get; }

        bool CanShakeForOrderTaxi { get; }

        int ShakeDetectionTimeLapse { get; }

        int ShakeThreshold { get; }

        /// <summary>
        /// AppType is the only member with a setter, so implementations must allow it to change at
        /// runtime.
        /// </summary>
        string AppType { get; set; }

        string CountryCode { get; }

        CoordinatesDto DefaultCoordinates { get; }

        string ActivationCodeFirstChart { get; }
    }
}
