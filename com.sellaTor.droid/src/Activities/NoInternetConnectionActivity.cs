using Android.App;
using CommonModels.Enums;

namespace com.sellaTor.droid.Activities
{
    [Activity]
    public class NoInternetConnectionActivity : ActivityWithDisabledSettings
    {
        protected override AppStatus GetCurrentStatus()
        {
            return AppStatus.NoInternetConnection;
        }
    }
}
