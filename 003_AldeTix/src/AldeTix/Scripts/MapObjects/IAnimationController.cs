/*
 * Shows and hides a map object by version number, with animation (PlayShow, PlayHide) or without,
 * and plays custom animations by key.
 */
namespace AldeTix.Scripts.MapObjects {
    public interface IAnimationController {
        void PlayShow(int versionToShow);
        void PlayHide();
        void Show(int versionToShow);
        void Hide();

        bool ShowHideAnimationIsPlaying();

        void PlayCustomAnimation(string animationKey);
    }
}
