/*
 * Exposes parameterless start and finish events around a swipe, as GenericAction delegates.
 */
using Selrolor.Helpers;

public interface ICharacterWithBroom
{
    event GenericAction OnSwipeStart;

    event GenericAction OnSwipeFinish;
}
