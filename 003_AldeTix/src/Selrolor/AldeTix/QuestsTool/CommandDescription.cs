/*
 * Serializable command record: FactoriesRegistry picks a factory by Id, and the other fields,
 * including five string arguments, travel with it.
 */
using System;
using UnityEngine;

namespace Selrolor.AldeTix.QuestsTool
{
    [Serializable]
    public class CommandDescription
    {
        public string Id;
		public string SequenceId;
		public string SubSequenceId;
		public string TabOfOrigin;
        public string Arg1;
        public string Arg2;
        public string Arg3;
        public string Arg4;
        public string Arg5;
    }
}
