/*
 * Serializable description of a sequence: its Id, origin tab and ordered subsequence descriptions.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace Selrolor.AldeTix.QuestsTool.Internal
{
    [Serializable]
    public class SequenceDescription
    {
        public string Id;
        public string TabOfOrigin;
		public List<SubSequenceDescription> SubSequences;
	}
}
