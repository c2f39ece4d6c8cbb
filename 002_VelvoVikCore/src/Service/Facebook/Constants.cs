/*
 * Shared Facebook values: the backend key for the access token, the login-button referrer name,
 * and error codes.
 */
namespace VelvoVik.Core.Service.Facebook
{
    public class Constants
    {
        public const string GS_FB_IDENTIFIER       = "fbAccessToken";
        public const string LOGIN_BUTTON_REFERRER  = "login_button";

        public class ErrorCodes
        {
            public const int EXPIRED_TOKEN             = 190;
        }
    }
}
