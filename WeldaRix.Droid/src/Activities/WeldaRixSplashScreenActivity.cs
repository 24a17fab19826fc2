using Android.App;
using Android.Content.PM;
using Android.Graphics;
using com.sellaTor.droid.Activities;

namespace WeldaRix.Droid.Activities
{
    [Activity(MainLauncher = true, NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class WeldaRixSplashScreenActivity : SplashScreenActivity
    {
        protected override int CompanyLogoImageId()
        {
            return Resource.Drawable.weldarix_logo;
        }

        protected override Color MainContrainerBackground()
        {
            return new Color(255, 193, 7);
        }
    }
}
