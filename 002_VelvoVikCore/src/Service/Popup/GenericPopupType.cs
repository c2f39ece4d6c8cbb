namespace VelvoVik.Core.Service.Popup
{
    /// <summary>
    /// Variants of the generic popup. Close has a single close button and no actions.
    /// </summary>
    public abstract class GenericPopupType : PopupType
    {
        public const int Close = 9;
    }
}
