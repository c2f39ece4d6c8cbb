/*
 * Declares connection state, a ping reporting a bool and a test reporting a string.
 */
using System;

namespace VelvoVik.Core.Service
{
	public interface IConnectionService : ISharedService
	{
		bool Connected { get; }
		void Ping(Action<bool> statusCallback);
		void TestConnection(Action<string> callback);
	}
}
