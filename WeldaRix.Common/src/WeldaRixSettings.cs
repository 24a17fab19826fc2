/*
 * Supplies app configuration values through one lazily created ISettings instance. The first read
 * of Instance builds it under a lock, and later reads return it directly. Most values are
 * constants; the API URL can be overridden by an environment variable, and AppType is the one
 * settable value, shared through the instance.
 */
using System;
using CommonModels;
using CommonModels.Dto;

namespace WeldaRix.Common
{
    public class WeldaRixSettings : ISettings
    {

        private static volatile object _lock = new object();
        private static ISettings _instance;
        public static ISettings Instance
        {
            get
            {
                // Fast path without locking once the instance exists.
                if (_instance != null)
                    return _instance;
                
                lock(_lock)
                {
                    // Checks again inside the lock so that two threads racing past the first check
                    // create only one instance.
                    return _instance ?? (_instance = new WeldaRixSettings());
                }
            }
        }
        public int CompanyId => 43;
        /// <summary>
        /// The variable is read on each access, so the fallback applies whenever it is unset.
        /// </summary>
        public string DorvoRioApiUrl => Environment.GetEnvironmentVariable("DORVORIO_API_URL") ?? "https://gateway.ridehub.example/mobileapp";
        public int SplashScreenDiplaySeconds => 1;
        public int CheckAppStatusSeconds => 10;
        public int DefaultCategoryId => 1;
        public int ChechDriverPositionSeconds => 10;
        public bool CanShakeForOrderTaxi => false;
        public int ShakeDetectionTimeLapse => 250;
        public int ShakeThreshold => 1200;
        public string AppType { get; set; }
        public string CountryCode => "+996";
        /// <summary>
        /// Builds a new DTO on each access, stamped with CompanyId.
        /// </summary>
        public CoordinatesDto DefaultCoordinates =>
            new CoordinatesDto
            {
                Lat = 42.874621,
                CompanyId = CompanyId,
                Lng = 74.5697617
            };
        public string ActivationCodeFirstChart => "AC-";
    }
}
