using Android.App;
using CommonModels.Enums;

namespace com.sellaTor.droid.Activities
{
    /// <summary>
    /// Base of every screen: when a screen comes to the front it becomes DorvoRioApp's current
    /// activity and status, and the app counts as in the background while a screen is paused.
    /// </summary>
    public abstract class ActivityWithDisabledSettings : Activity
    {
        protected abstract AppStatus GetCurrentStatus();

        protected override void OnResume()
        {
            base.OnResume();
            DorvoRioApp.Instance.CurrentActivity = this;
            DorvoRioApp.Instance.CurrentStatus = GetCurrentStatus();
            DorvoRioApp.Instance.IsInBackground = false;
        }

        protected override void OnPause()
        {
            base.OnPause();
            DorvoRioApp.Instance.IsInBackground = true;
        }
    }
}
