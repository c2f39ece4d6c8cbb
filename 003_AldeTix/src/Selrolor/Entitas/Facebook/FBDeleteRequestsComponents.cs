/*
 * Three SharedLibrary-context components for deleting requests: a list of request ids, a boolean
 * Success for the finished result, and an IFBDeleteRequestsFinishedListener holder.
 */
using System.Collections.Generic;
using Entitas;

namespace Selrolor.Entitas.Facebook
{
	[SharedLibrary]
	public sealed class FBDeleteRequestsComponent : IComponent
	{
		public List<string> RequestIds;
	}

	[SharedLibrary]
	public sealed class FBDeletingRequestsFinishedComponent : IComponent
	{
		public bool Success;
	}

	[SharedLibrary]
	public sealed class FBDeletingRequestsFinishedListenerComponent : IComponent
	{
		public IFBDeleteRequestsFinishedListener Listener;
	}
}
