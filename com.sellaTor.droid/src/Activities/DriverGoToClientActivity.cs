using Android.App;
using CommonModels.Enums;

namespace com.sellaTor.droid.Activities
{
    [Activity]
    public class DriverGoToClientActivity : ActivityWithDisabledSettings
    {
        protected override AppStatus GetCurrentStatus()
        {
            return AppStatus.DriverGoToClient;
        }
    }
}
