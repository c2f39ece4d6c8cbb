/*
 * Serializable records pairing a Facebook friend id with the tick at which something was sent to
 * them. They sit in a list container that JsonUtility can save, and the container's constructor
 * starts with an empty list.
 */
using System;
using System.Collections.Generic;

namespace AldeTix.Facebook
{
    [Serializable]
    public class RemoteLiveData
    {
        public string Id;
        public long tickOfSendingTime;

        public RemoteLiveData(string id, long tickOfSendingTime)
        {
            Id = id;
            this.tickOfSendingTime = tickOfSendingTime;
        }
    }

    [Serializable]
    public class RemoteLivesStoredData
    {
        public List<RemoteLiveData> ListOfLives;

        public RemoteLivesStoredData()
        {
            ListOfLives = new List<RemoteLiveData>();
        }
    }
}
