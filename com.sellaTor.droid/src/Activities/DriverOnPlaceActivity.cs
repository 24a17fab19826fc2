using Android.App;
using CommonModels.Enums;

namespace com.sellaTor.droid.Activities
{
    [Activity]
    public class DriverOnPlaceActivity : ActivityWithDisabledSettings
    {
        protected override AppStatus GetCurrentStatus()
        {
            return AppStatus.OnPlace;
        }
    }
}
