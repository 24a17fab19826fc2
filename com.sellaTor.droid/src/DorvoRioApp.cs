/*
 * Holds one process-wide application state object: the current order status, the client's identity
 * and settings, and references to the screens the app can show. Callers change the status through
 * SetStatusAndDisplayNeededActivity or its checked variant. A changed status is mapped to a screen
 * and started through StartActivityFromContext, which skips a screen whose type is already
 * current. IsEnabledAuthoChangeLayout is the shared switch: screens opened for user-driven
 * statuses turn it off, so the checked variant stops switching screens until something sets it
 * back to true.
 */
using System;
using com.sellaTor.droid.Activities;
using CommonModels.Enums;
using com.sellaTor.droid.Helpers;
using com.sellaTor.droid.SharedPref;
using CommonModels.Dto;
using Android.Gms.Maps.Model;

namespace com.sellaTor.droid
{
    /// <summary>
    /// The constructor is private, so the only instance comes from Instance.
    /// </summary>
    public class DorvoRioApp
    {
        /// <summary>
        /// Raised by ActivationCodeReceived with a null sender, so subscribers receive only the
        /// code string.
        /// </summary>
        public event EventHandler<string> OnActivationCodeReceived;

        /// <summary>
        /// Guards creation in Instance; _instance stays null until Instance is first read.
        /// </summary>
        static volatile object _lock = new object();
        static DorvoRioApp _instance;

        private CommonModels.ISettings _settings;

        public CommonModels.ISettings Settings
        {
            get { return _settings; }
            // Also copies the company id onto Client, which the constructor always creates, so
            // Client's CompanyId follows the latest settings; assigning null throws when CompanyId
            // is read.
            set
            {
                _settings = value;
                Client.CompanyId = _settings.CompanyId;
            }
        }

        public AppStatus CurrentStatus { get; set; }
        public ClientWithPhoneNumberDto Client { get; private set; }

        public bool IsEnabledAuthoChangeLayout { get; set; }

        /// <summary>
        /// Becomes true only through SetCurrentClientInfo, and nothing here sets it back to false
        /// after the constructor.
        /// </summary>
        public bool ClientRegistered { get; private set; }
        public bool IsShakeMotionHasDisplayed;

        public void SetCurrentClientInfo(string phoneNumber, Guid clientId)
        {
            ClientRegistered = true;
            Client.MobilePhone = phoneNumber;
            Client.ClientId = clientId;
        }

        private DorvoRioApp()
        {
            // Automatic screen switching starts enabled; the display helpers below turn it off.
            IsEnabledAuthoChangeLayout = true;
            ClientRegistered = false;
            Client = new ClientWithPhoneNumberDto();
        }

        public static DorvoRioApp Instance
        {
            get
            {
                // Lock-free fast path once the instance exists; the lock plus the second null
                // check stop two racing first callers from creating two instances.
                if (_instance != null)
                {
                    return _instance;
                }

                lock (_lock)
                {
                    return _instance ?? (_instance = new DorvoRioApp());
                }
            }
        }

        /// <summary>
        /// These screen references are used only for their runtime type when a screen is launched;
        /// each must be set before a status that needs it is shown, because
        /// StartActivityFromContext calls GetType on it.
        /// </summary>
        public DriverGoToClientActivity DriverGoToClientActivity { get; set; }
        public OrderActivity OrderActivity { get; set; }
        public ThanksOrderTaxiActivity ThanksOrderActivity { get; set; }
        public DriverOnPlaceActivity DriverOnPlaceActivity { get; set; }
        public ClientOnBoardActivity ClientOnBoardActivity { get; set; }
        public OrderFinishedActivity OrderFinishedActivity { get; set; }
        public OrderFinishedDetailsActivity OrderFinishedDetailsActivity { get; set; }
        public RegistrationActivity RegistrationActivity { get; set; }
        public OrdersHistoryActivity OrdersHistoryActivity { get; set; }
        public NoInternetConnectionActivity NoInternetConnectionActivity { get; set; }
        public AboutCompanyActivity AboutCompanyActivity { get; set; }
        public ManualOrderActivity ManualOrderActivity { get; set; }
        public AcceptUsingUserDataActivity AcceptUsingUserDataActivity { get; set; }
        /// <summary>
        /// The screen last started through StartActivityFromContext or assigned by callers; it is
        /// compared by type so the same screen is not launched twice.
        /// </summary>
        public Android.App.Activity CurrentActivity { get; set; }
        public DriverInfoForMobileDto CurrentDriverInfo { get; set; }
        public LatLng CurrentAddressCoordinates { get; set; }
        public bool IsInBackground { get; set; }

        /// <summary>
        /// Meant for automatic transitions. It does nothing while IsEnabledAuthoChangeLayout is
        /// false, for example after the registration or history screen has been opened, until the
        /// flag is set back to true.
        /// </summary>
        public void SetStatusAndDisplayNeededActivityWithCheck(AppStatus status, int orderId = 0)
        {
            if (!IsEnabledAuthoChangeLayout)
                return;

            SetStatusAndDisplayNeededActivity(status, orderId);
        }

        public void ActivationCodeReceived(string activationCode)
        {
            OnActivationCodeReceived?.Invoke(null, activationCode);
        }

        public void SetStatusAndDisplayNeededActivity(AppStatus status, int orderId = 0)
        {
            // Repeating the current status does nothing, so the same screen is not started again.
            // For example, two OrderFinished calls in a row with different order ids show only the
            // first.
            if (CurrentStatus == status)
                return;

            CurrentStatus = status;

            DisplayActivityRelatedToStatus(orderId);
        }

        private void DisplayActivityRelatedToStatus(int orderId = 0)
        {
            // The four waiting statuses (sending, rejected, looking for a driver, inviting) record
            // the status but leave the current screen. None and unlisted values also return
            // without showing a screen.
            switch (CurrentStatus)
            {
                case AppStatus.None:
                    return;
                case AppStatus.HasOrder:
                    StartActivityFromContext(ThanksOrderActivity);
                    break;
                case AppStatus.ReadyToOrder:
                    StartActivityFromContext(OrderActivity);
                    break;
                case AppStatus.DriverGoToClient:
                    StartActivityFromContext(DriverGoToClientActivity);
                    break;
                case AppStatus.OnPlace:
                    StartActivityFromContext(DriverOnPlaceActivity);
                    break;
                case AppStatus.OnBoard:
                    StartActivityFromContext(ClientOnBoardActivity);
                    break;
                case AppStatus.OrderFinished:
                    DisplayOrderFinishActivity(orderId);
                    break;
                case AppStatus.Registration:
                    DisplayRegistrationActivity();
                    break;
                case AppStatus.DisplayOrderHistory:
                    DisplayOrderHistoryActivity();
                    break;
                case AppStatus.NoInternetConnection:
                    DisplaNoInternetConnectionActivity();
                    break;
                case AppStatus.DisplayAboutCompanyInfo:
                    DisplayAboutCompanyActivity();
                    break;
                case AppStatus.ReadyToOrderManual:
                    DisplayManualOrderActivity();
                    break;
                case AppStatus.AgrementForm:
                    DisplayAgrementActivity();
                    break;
                case AppStatus.SendingOrderToDriver:
                case AppStatus.OrderRejected:
                case AppStatus.LookForDriver:
                case AppStatus.SendingInvitationToDriver:
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Each of these helpers disables automatic switching before starting its screen, so status
        /// updates through the checked method cannot replace that screen.
        /// </summary>
        private void DisplayManualOrderActivity()
        {
            IsEnabledAuthoChangeLayout = false;
            StartActivityFromContext(ManualOrderActivity);
        }

        private void DisplayAboutCompanyActivity()
        {
            IsEnabledAuthoChangeLayout = false;
            StartActivityFromContext(AboutCompanyActivity);
        }

        private void DisplaNoInternetConnectionActivity()
        {
            IsEnabledAuthoChangeLayout = false;
            StartActivityFromContext(NoInternetConnectionActivity);
        }

        private void DisplayOrderHistoryActivity()
        {
            IsEnabledAuthoChangeLayout = false;
            StartActivityFromContext(OrdersHistoryActivity);
        }

        private void DisplayRegistrationActivity()
        {
            IsEnabledAuthoChangeLayout = false;
            StartActivityFromContext(RegistrationActivity);
        }

        private void DisplayAgrementActivity()
        {
            IsEnabledAuthoChangeLayout = false;
            StartActivityFromContext(AcceptUsingUserDataActivity);
        }

        private void DisplayOrderFinishActivity(int orderId)
        {
            // Order ids are stored as strings; orderId is 0 when the caller passes none.
            var displayedFinishOrderInfo = SharedPreferencesWorker.GetStringArray(SharedPreferencesKey.DisplayedFinishOrdersInfo, null);
            var haveAlreadyDisplayedFinishOrderInfo = displayedFinishOrderInfo.Contains(orderId.ToString());

            if (haveAlreadyDisplayedFinishOrderInfo == true)
            {
                // Each finished order's summary appears only once; on a repeat the app goes back
                // to the new-order screen instead, which overwrites OrderFinished in
                // CurrentStatus.
                SetStatusAndDisplayNeededActivity(AppStatus.ReadyToOrder);
                return;
            }

            // Recorded before the screen starts, so a later OrderFinished for the same id
            // never reopens it. The stored list keeps growing by one id per finished order.
            displayedFinishOrderInfo.Add(orderId.ToString());
            SharedPreferencesWorker.PutStringArray(SharedPreferencesKey.DisplayedFinishOrdersInfo, displayedFinishOrderInfo);

            IsEnabledAuthoChangeLayout = false;
            StartActivityFromContext(OrderFinishedActivity);
        }

        void StartActivityFromContext(Android.App.Activity activity)
        {
            Type currentActivity, actiityForStarting;

            // Only types are compared. If the current screen is already an OrderActivity, asking
            // for OrderActivity again does nothing, and CurrentActivity keeps the old instance.
            currentActivity = CurrentActivity.GetType();
            actiityForStarting = activity.GetType();

            var needNotDisplayThisActivity = currentActivity == actiityForStarting;

            if (needNotDisplayThisActivity)
                return;

            // The passed instance is recorded as current, but Android creates a fresh instance of
            // its type from the intent. NewTask is required because the launch uses the
            // application context rather than an activity.
            CurrentActivity = activity;
            var intnet = new Android.Content.Intent(Android.App.Application.Context, activity.GetType());
            intnet.SetFlags(Android.Content.ActivityFlags.NewTask);
            Android.App.Application.Context.StartActivity(intnet);
        }
    }
}
