/*
 * Serializable description of one subsequence: Id, origin tab and its ordered command
 * descriptions.
 */
using System;
using System.Collections.Generic;

namespace Selrolor.AldeTix.QuestsTool.Internal
{
    [Serializable]
    public class SubSequenceDescription
    {
        public string Id;
        public string TabOfOrigin;
		public List<CommandDescription> Commands;
	}
}
