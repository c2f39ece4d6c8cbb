/*
 * Callback receiving the list of ids an object was successfully sent to.
 */
using System.Collections.Generic;

public interface IFacebookSendObjectToFriendSuccess {
    void ReactOnSendObjectToFriendSuccess(List<string> ids);
}
