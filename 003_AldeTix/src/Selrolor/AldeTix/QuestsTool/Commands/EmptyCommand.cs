/*
 * Does nothing and reports done immediately. A sequence step built from it finishes without side
 * effects.
 */
using System;
using AldeTix.Map;
using Object = System.Object;

namespace Selrolor.AldeTix.QuestsTool.Commands {

	public class EmptyCommand : Command {

		public EmptyCommand() {
		}

		public override void Start()
		{
		}

		public override void Update()
		{
		}

		public override bool IsDone
		{
			get
			{
				return true;
			}
		}

		public override void FastForward() { }
	}
}
