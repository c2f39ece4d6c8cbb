/*
 * Clan chat data for the UI to query and act on: member names by id, help requests with a nullable
 * fulfillment count, and join requests, plus a RequestsUpdated event for listeners.
 */
using System;

namespace AldeTix.Map.UI {
    public interface IClanChatContainer {
        string NameForId(string id);
        bool IsRequestOpen(string requestId);
        int? GetFulfillmentCount(string requestId);
        bool SelfFulfilled(string requestId);
        void FulfillRequest(string requestId);

        event Action RequestsUpdated;
        bool PlayerInClan (string userId);
        void AcceptJoinRequest (string userId);
        void RejectJoinRequest (string userId);
        bool IsJoinRequestOpen (string userId);
    }
}
