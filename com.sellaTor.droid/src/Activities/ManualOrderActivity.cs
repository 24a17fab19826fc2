using Android.App;
using CommonModels.Enums;

namespace com.sellaTor.droid.Activities
{
    [Activity]
    public class ManualOrderActivity : ActivityWithDisabledSettings
    {
        protected override AppStatus GetCurrentStatus()
        {
            return AppStatus.ReadyToOrderManual;
        }
    }
}
