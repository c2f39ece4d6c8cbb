/*
 * ScriptableObject wrapper for one SequenceDescription, loaded by name as Sequence_ plus its Id.
 */
using UnityEngine;

namespace Selrolor.AldeTix.QuestsTool.Internal
{
    [CreateAssetMenu(fileName = "NewSequenceDescription", menuName = "Selrolor/AldeTix/SequenceDescription")]
	public class SequenceDescriptionSo : ScriptableObject
	{
		public SequenceDescription Data;
	}
}
