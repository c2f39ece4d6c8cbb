/*
 * Opens either the serialized URL or a given one through Application.OpenURL.
 */
using VelvoVik.Core.Service;
using UnityEngine;
using Zenject;

namespace VelvoVik.Core.Component
{
    public class OpenURL : UnityCoreBehaviour
    {
        [SerializeField]
        private string url;

        public void Open()
        {
            Open(url);
        }

        public void Open(string url)
        {
            Application.OpenURL(url);
        }
    }
}
