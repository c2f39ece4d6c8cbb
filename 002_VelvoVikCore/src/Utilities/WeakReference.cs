using System;
using UnityEngine;

namespace VelvoVik.Core.Utilities
{
	/// <summary>
	/// If a GameObject derived from IGameObjectReference is stored and later needs to be recalled,
	/// a new instance of that GameObject must be created.  Add this class as a serialized field to
	/// GameObjects that you want to reference later, and instead of storing the actual.    This only
	/// stores the information to create a new instance of that GameObject.
	/// </summary>
	[Serializable]
	public sealed class WeakReference
	{
		/// <summary>
		/// Holds only identifying data; the object itself must be recreated from the guid and name.
		/// </summary>
		[SerializeField] 
		private string guid;
		
		[SerializeField] 
		private string name;

		public string GUID
		{
			get { return guid; }
		}
		
		public string Name
		{
			get { return name; }
		}
		
		/// <summary>
		/// Both values are replaced together; nothing checks that the guid and name belong to the
		/// same object.
		/// </summary>
		public void SetObject(string guid, string name)
		{
			this.guid = guid;
			this.name = name;
		}
	}
}
