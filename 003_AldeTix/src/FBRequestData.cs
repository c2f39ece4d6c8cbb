/*
 * Carries the data payload, title and body of a send-data-to-friends request;
 * CreateSendDataToFriendsEntity unpacks it into a component.
 */
using System;

[Serializable]
public struct FBRequestData
{
    public string Data;
    public string MessageTitle;
    public string MessageBody;

    public FBRequestData(string data, string messageTitle, string messageBody)
    {
        Data = data;
        MessageTitle = messageTitle;
        MessageBody = messageBody;
    }
}
