/*
 * Hands out sprites from an editor-created list in order and wraps with modulo. With 3 items, the
 * fourth call returns the first.
 */
using UnityEngine;
using VelvoVik.Core.Utilities;

namespace VelvoVik.Core.Service.PVP
{
    [CreateAssetMenu(fileName = "PortraitList", menuName = "UC/PVP/PortraitList")]
    public class PortraitList : ScriptableList<Sprite>
    {
        private int nextPortrait;

        public Sprite Next()
        {
            return items[nextPortrait++ % items.Count];
        }
    }
}
