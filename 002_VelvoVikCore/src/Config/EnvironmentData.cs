/*
 * Unity asset holding per-environment settings: identifiers, a version, a reset flag, endpoint
 * addresses, and lists of interface/class name pairs and operation name/class pairs, wrapped in
 * small serializable classes. It has no behaviour of its own; other code reads its fields.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace VelvoVik.Core.Config
{
    [Serializable]
    [CreateAssetMenu(menuName = "GS/EnvironmentData")]
    public class EnvironmentData : ScriptableObject
    {
        [Serializable]
        public class UrlObject
        {
            public string url;
        }

        [Serializable]
        public class ServerObject
        {
            public string server;
        }

        [Serializable]
        public class DependencyObject
        {
            /// <summary>
            /// Interface and class are paired as plain strings, not types, so nothing here checks
            /// that either name exists.
            /// </summary>
            public string gsInterface;
            public string gsClass;
        }

        [Serializable]
        public class OperationObject
        {
            public string opName;
            public string opClass;
        }

        [Serializable]
        public class ConfigV2
        {
            public long fingerprint;
            public string getTokenURL;
            public string redeemURL;
        }

        public int version;
        public string gameId;
        public string package;
        public bool reset;
        public ServerObject analytics;
        public UrlObject crm;
        public UrlObject http;
        public UrlObject chat;
        public List<DependencyObject> di;
        public List<OperationObject> syncOps;
        public ConfigV2 configV2;
    }
}
