/*
 * Declares a shared service that holds blockades, tells whether an integer mask or a struct-typed
 * flag is blocked, and defers an action until it is not, with overloads adding a persistent flag.
 */
using System;
using VelvoVik.Core.Service.Blockade;

namespace VelvoVik.Core.Service
{
	public interface IBlockadeService : ISharedService
	{
		void Add(IBlockade blockade);
		void Remove(IBlockade blockade);
		void WhenNotBlocked(int mask, Action action);
		void WhenNotBlocked<T>(T type, Action action) where T : struct, IComparable;
		void WhenNotBlocked(int mask, bool persistent, Action action);
		void WhenNotBlocked<T>(T type, bool persistent, Action action) where T : struct, IComparable;
		bool IsBlocked(int mask);
		bool IsBlocked<T>(T type) where T : struct, IComparable;
	}
}
