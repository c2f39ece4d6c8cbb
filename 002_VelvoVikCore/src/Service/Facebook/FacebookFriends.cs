/*
 * Json.NET model of a friends response: "data" fills the friend list and "summary" the totals,
 * then CreateMap runs after deserialization to build an ID lookup and read total_count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using VelvoVik.Core.Model;
using Newtonsoft.Json;

namespace VelvoVik.Core.Service.Facebook
{
    [Serializable]
    public class FacebookFriends : IFacebookFriends
    {
        [JsonProperty("data")]
        protected List<FacebookUser> friends;
        [JsonProperty("summary")]
        protected Dictionary<string, object> summary;

        protected List<string> ids;
        protected Dictionary<string, FacebookUser> data;

        public IEnumerable<IFacebookUser> Friends { get { return friends; } }
        public IEnumerable<string> IDs { get { return ids; } }

        /// <summary>
        /// Looks up the map built in CreateMap, so an unknown ID throws KeyNotFoundException.
        /// </summary>
        public IFacebookUser this[string id] { get { return data[id]; } }

        public long TotalNumberOfFriends { get; private set; }

        [OnDeserialized]
        void CreateMap(StreamingContext context)
        {
            // Distinct removes entries equal under FacebookUser's equality; entries that differ
            // but share an ID still make ToDictionary throw.
            data = friends.Distinct().ToDictionary(FBUser => FBUser.ID, FBUser => FBUser);
            ids = data.Keys.ToList();
            if (summary != null && summary.ContainsKey("total_count"))
            {
                // Json.NET stores untyped integers as long, so the unboxing cast fits; without
                // total_count the count stays 0.
                TotalNumberOfFriends = (long)summary["total_count"];
                summary = null;
            }
        }
    }
}
