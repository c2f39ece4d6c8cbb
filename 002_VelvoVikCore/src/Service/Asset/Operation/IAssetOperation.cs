/*
 * Declares a chainable asset step with a settable prerequisite count, follow-on operations added
 * through Add, and start, update, complete and cancel calls.
 */
using System.Collections.Generic;

namespace VelvoVik.Core.Service.Asset.Operation
{
	public interface IAssetOperation
	{
		int PrerequisiteCount { get; set; }
		IEnumerable<IAssetOperation> Next { get; }
		void Add(IAssetOperation operation);
		void Start();
		bool Update();
		void Complete();
		void Cancel();
	}
}
