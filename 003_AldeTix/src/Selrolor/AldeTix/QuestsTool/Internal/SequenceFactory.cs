/*
 * Turns a SequenceDescription into a runnable Sequence: each subsequence description becomes a
 * SubSequence with the same Id, whose commands the registry builds in listed order.
 */
using AldeTix.Core.Service.State;
using System.Collections.Generic;
using TMPro;

namespace Selrolor.AldeTix.QuestsTool.Internal
{
    public class SequenceFactory : ISequenceFactory
	{
		private IFactoriesRegistry factoriesRegistry;

        public SequenceFactory()
        {

        }

		public SequenceFactory Init(IFactoriesRegistry argFactoriesRegistry)
        {
			factoriesRegistry = argFactoriesRegistry;
			return this;
        }
		
		public Sequence Create(SequenceDescription sequenceDescription)
        {
            List<SubSequence> subSequences = new List<SubSequence>();
            foreach(SubSequenceDescription subSequenceDesc in sequenceDescription.SubSequences)
            {
                List<Command> commands = new List<Command>();
                foreach(CommandDescription cd in subSequenceDesc.Commands)
                {
                    // Each command goes through the registry, so an unknown Id becomes the
                    // fallback factory's command rather than a gap in the list.
                    commands.Add(factoriesRegistry.CreateCommand(cd));
                }
                subSequences.Add(new SubSequence().Init(subSequenceDesc.Id, commands));
            }
            // The result is not started; its Update does nothing until Start or FastForward is
            // called.
            return new Sequence().Init(sequenceDescription.Id, subSequences);
        }
    }
}
