/*
 * An empty asset type whose name tags sounds and sound groups by category.
 */
using UnityEngine;

namespace VelvoVik.Core.Service.Sound {
	[CreateAssetMenu(menuName = "UC/Sound/SoundCategory")]
	public class SoundCategory : ScriptableObject { }
}
