using PRITEVIK.Mobile.Extensions;
using PRITEVIK.Mobile.Infrastructure;

namespace DocumentApp.Droid.Helpers
{
    public class Constants : BaseConstants
    {
        /// <summary>
        /// Original the type for email is found in Android.Con8pt.AccountManager.ACCOUNT_TYPE_EMAIL,
        /// but this is a hidden field, so we cannot use it. I found before testing this app,
        /// that on two emulators the account type is "com.android.email" in both cases. For now
        /// we keep this as a constant.
        /// </summary>
        public const string ACCOUNT_TYPE_EMAIL = "com.android.email";
    }
}
