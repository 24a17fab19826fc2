using Android.App;
using Android.Graphics.Drawables;
using com.sellaTor.droid.Activities;

namespace WeldaRix.Droid.Activities
{
    [Activity]
    public class WeldaRixThanksOrderTaxiActivity : ThanksOrderTaxiActivity
    {
        protected override Drawable CompanyLogoImage()
        {
            return GetDrawable(Resource.Drawable.weldarix_logo);
        }

        protected override string MessageAboutCompany()
        {
            return GetString(Resource.String.weldaRix_thanksOrderTaxi_messageAboutCompany);
        }

        protected override string MessageAboutSearchingOrder()
        {
            return GetString(Resource.String.weldaRix_thanksOrderTaxi_messageAboutSearchingOrder);
        }

        protected override string MessageWhenUserCancelOrder()
        {
            return GetString(Resource.String.weldaRix_thanksOrderTaxi_messageWhenUserCancelOrder);
        }
    }
}
