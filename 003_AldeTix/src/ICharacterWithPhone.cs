/*
 * Exposes parameterless start and finish events around a phone call.
 */
using Selrolor.Helpers;

public interface ICharacterWithPhone
{
    event GenericAction OnPhonecallStart;

    event GenericAction OnPhonecallFinish;
}
