/*
 * Declares a blockade as an integer mask, with a generic form that also carries a struct-typed
 * value.
 */
using System;

namespace VelvoVik.Core.Service.Blockade
{
	public interface IBlockade
	{
		int Mask { get; }
	}
	
	public interface IBlockade<T> : IBlockade where T : struct, IComparable
	{
		T BlockadeType { get; }
	}
}
