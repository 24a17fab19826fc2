using Android.App;
using CommonModels.Enums;

namespace com.sellaTor.droid.Activities
{
    [Activity]
    public class AcceptUsingUserDataActivity : ActivityWithDisabledSettings
    {
        protected override AppStatus GetCurrentStatus()
        {
            return AppStatus.AgrementForm;
        }
    }
}
