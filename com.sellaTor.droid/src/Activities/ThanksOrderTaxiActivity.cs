using System;
using Android.App;
using Android.OS;
using Android.Content;
using Android.Content.PM;
using Android.Widget;
using Android.Graphics.Drawables;
using com.sellaTor.droid.Activities;
using CommonModels.Dto;
using CommonModels.Enums;
using Core.DorvoRioApiLayer;

namespace com.sellaTor.droid.Activities
{
    /// <summary>
    /// Abstract base screen; each concrete subclass supplies the logo and the texts through the
    /// abstract members below.
    /// </summary>
    [Activity]
    public abstract class ThanksOrderTaxiActivity : ActivityWithDisabledSettings
    {
        #region Fields

        private ImageView _imgCompanyLogo;
        private TextView _lblMessageAboutCompany;
        private TextView _lblMessageAboutSearchingOrder;
        private Button _btnCancelOrder;

        #endregion

        #region Methods

        #region Abstract Methods

        protected abstract Drawable CompanyLogoImage();
        protected abstract string MessageAboutCompany();
        protected abstract string MessageAboutSearchingOrder();
        protected abstract string MessageWhenUserCancelOrder(); 

        #endregion

        #region Events

        #region Activity Events

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Marks the app as being on ordering step 2 before the layout is built, matching
            // GetCurrentStatus.
            DorvoRioApp.Instance.CurrentStatus = AppStatus.HasOrder;
            SetContentView(Resource.Layout.ActivityThanksOrderTaxi);

            _imgCompanyLogo = FindViewById<ImageView>(Resource.Id.thanksOrderTaxi_imgCompanyLogo);
            _imgCompanyLogo.SetImageDrawable(CompanyLogoImage());
            
            _lblMessageAboutCompany = FindViewById<TextView>(Resource.Id.thanksOrderTaxi_txtMessageAboutCompany);
            _lblMessageAboutCompany.Text = MessageAboutCompany();

            _lblMessageAboutSearchingOrder = FindViewById<TextView>(Resource.Id.thanksOrderTaxi_txtMessageAboutSearchingOrder);
            _lblMessageAboutSearchingOrder.Text = MessageAboutSearchingOrder();

            _btnCancelOrder = FindViewById<Button>(Resource.Id.thanksOrderTaxi_btnCancelOrder);
            _btnCancelOrder.Click += BtnCancelOrderOnClick;
        }

        #endregion

        #region Components Events

        /// <summary>
        /// Asks for confirmation first; only the positive button starts cancellation, while the
        /// negative button just closes the dialog.
        /// </summary>
        private void BtnCancelOrderOnClick(object sender, EventArgs eventArgs)
        {
            var dialog = new AlertDialog.Builder(this);

            dialog.SetPositiveButton(
                GetString(Resource.String.common_yes_message),
                (s, args) =>
                {
                    CancleOrder();
                });

            dialog.SetNegativeButton(
                GetString(Resource.String.common_no_message),
                (s, args) =>
                {

                });

            dialog.SetMessage(MessageWhenUserCancelOrder()).Show();
        }

        #endregion 

        #endregion

        #region Private Methods

        /// <summary>
        /// The wait dialog is created before the request starts so that it covers the whole
        /// cancellation.
        /// </summary>
        private void CancleOrder()
        {
            var waitDialog = ProgressDialog.Show(this,
                GetString(Resource.String.common_pleaseWait_message),
                GetString(Resource.String.thanksOrderTaxi_weAreCancellingOrder_message),
                true);

            var cancelOrderResult = DorvoRioApi.Instance.CancelOrderAsync(DorvoRioApp.Instance.Client);

            // The continuation may run on a worker thread, so all dialog work is posted back with
            // RunOnUiThread.
            cancelOrderResult.ContinueWith(task =>
            {
                RunOnUiThread(() =>
                {
                    // The wait dialog is dismissed whether cancellation succeeded or failed, and the
                    // server's message is then shown in both cases.
                    waitDialog.Dismiss();

                    var dialog = new AlertDialog.Builder(this);

                    dialog.SetPositiveButton(GetString(Resource.String.common_ok_message),
                                                 (sender, args) =>
                                                 {
                                                     // Result is read inside the continuation, so the
                                                     // task has already finished. A faulted task would
                                                     // throw here.
                                                     if (cancelOrderResult.Result.IsSuccess)
                                                     {
                                                         // Only a successful cancellation returns the rider
                                                         // to ordering step 1; on failure the rider stays on
                                                         // this screen.
                                                         DorvoRioApp.Instance.SetStatusAndDisplayNeededActivityWithCheck(AppStatus.ReadyToOrder, 0);
                                                     }
                                                 });

                    dialog.SetMessage(cancelOrderResult.Result.Message).Show();
                });
            });
        }

        protected override AppStatus GetCurrentStatus()
        {
            return AppStatus.HasOrder;
        }

        #endregion 

        #endregion
    }
}
