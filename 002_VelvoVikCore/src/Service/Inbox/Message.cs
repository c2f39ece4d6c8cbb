/*
 * Defines the inbox message record and its small payload, both serializable. GenericData turns the
 * payload into the dictionary form that the inbox service sends.
 */
using System;
using System.Collections.Generic;
using VelvoVik.Core.Utilities;

namespace VelvoVik.Core.Service.Inbox
{
    [Serializable]
    public class MessageData {
        public string type;
        public string subType;
        public long quantity;
        public bool isFree;
    }

    [Serializable]
    public class Message
    {
        public string id;

        public string type;
        public string fromId;

        public string subject;

        public long timestamp;

        public MessageData data;

        public IDictionary<string, object> GenericData {
            // A new dictionary is built on every read, so later changes to data show up in the
            // next send.
            get { return Serialize.ToGenericObject(data); }
        }

        /// <summary>
        /// Sets both payload type and subType to itemType. The id, fromId, timestamp and quantity
        /// fields keep their defaults (null or 0), and isFree stays false.
        /// </summary>
        public static Message Create(string type, string subject, string itemType) {
            return new Message {
                type = type,
                subject = subject,
                data = new MessageData {
                    type = itemType,
                    subType = itemType
                }
            };
        }
    }
}
