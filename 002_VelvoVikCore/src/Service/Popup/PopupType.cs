/*
 * Defines integer ids for popup kinds as constants on an abstract class, which cannot be
 * instantiated.
 */
namespace VelvoVik.Core.Service.Popup
{
    public abstract class PopupType
    {
        public const int GENERIC = 0;
        public const int SETTINGS = 1;
        public const int DEFAULT_STORE = 2;
        public const int NO_CONNECTION = 3;
        public const int GENERIC_TOAST = 4;
        public const int WEB_VIEW = 5;
        public const int STORE_ERROR = 6;
        public const int VIDEO_AD = 7;
        public const int CUSTOMER_RELATIONSHIP = 8;
    }
}
