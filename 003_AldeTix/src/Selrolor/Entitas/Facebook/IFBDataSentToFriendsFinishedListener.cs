/*
 * Callback reporting whether sending an object to friends succeeded.
 */
using System;

namespace Selrolor.Entitas.Facebook
{
    public interface IFBDataSentToFriendsFinishedListener
    {
        void OnSendObjectToFriendsFinished (Boolean success);
    }
}
