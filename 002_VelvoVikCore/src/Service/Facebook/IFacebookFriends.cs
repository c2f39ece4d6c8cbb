/*
 * Declares a friend list readable as users, as IDs, through an ID indexer and as a long total
 * count.
 */
using System.Collections.Generic;

namespace VelvoVik.Core.Service.Facebook
{
	public interface IFacebookFriends
	{
		IEnumerable<IFacebookUser> Friends { get; }
		IEnumerable<string> IDs { get; }
		IFacebookUser this[string id] { get; }
		long TotalNumberOfFriends { get; }
	}
}
