/// <summary>
/// Implicit ordinals: HideOld is 0 and Finish is 4.
/// </summary>
public enum UnlockMapObjectSequenceIds {
    HideOld,
    ShowNew,
    SelectOption,
    PlayShowAnimationForNew,
    Finish
}
