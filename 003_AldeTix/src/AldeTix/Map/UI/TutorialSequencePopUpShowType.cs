/*
 * Where a tutorial sequence popup is shown from: top or bottom.
 */
namespace AldeTix.Map.UI {
    public enum TutorialSequencePopUpShowType {
        FromTop,
        FromBottom
    }
}
