/*
 * Steps through a fixed list of strings and publishes the current one through a StringEvent. Start
 * copies the list and shows the first item, so Forward, Reverse and CurrentValue need Start to
 * have run.
 */
using System.Linq;
using VelvoVik.Core.Model.Data;
using VelvoVik.Core.Utilities.UnityEvent;
using UnityEngine;

namespace VelvoVik.Core.UI
{
	public sealed class TextSpinner : MonoBehaviour
	{
		#region Private Fields
		// PRIVATE_FIELDS_BEGIN
		private int index;
		private string[] items;
		// PRIVATE_FIELDS_END
		#endregion

		#region Inspector Fields
		// INSPECTOR_FIELDS_BEGIN
		[SerializeField]
		private StringConstantList constantList;
		[SerializeField]
		private StringEvent text;
		// INSPECTOR_FIELDS_END
		#endregion

		#region Properties
		// PROPERTIES_BEGIN
		public string CurrentValue
		{
			get { return items[index]; }
		}
		// PROPERTIES_END
		#endregion

		#region Public Methods
		// PUBLIC_METHODS_BEGIN
		public void Forward()
		{
			index++;
			UpdateText();
		}

		public void Reverse()
		{
			// Adding Length - 1 steps back one place modulo Length without going negative: with 4
			// items, index 0 becomes 3.
			index += (items.Length - 1);
			UpdateText();
		}
		// PUBLIC_METHODS_END
		#endregion

		#region Unity Methods
		// UNITY_METHODS_BEGIN
		void Start()
		{
			items = constantList.Items.ToArray();
			UpdateText();
		}
		// UNITY_METHODS_END
		#endregion

		#region Private Methods
		// PRIVATE_METHODS_BEGIN
		private void UpdateText()
		{
			// Brings index back into range after every step, before the value is read.
			index %= items.Length;
			text.Invoke(CurrentValue);
		}
		// PRIVATE_METHODS_END
		#endregion
	}
}
