/*
 * Controls a single DiscoveryItem popup and exposes itself through a static IDiscoveryManager
 * instance. It hides the popup when the popup raises OnClose.
 */
using UnityEngine;
using TypeSafe;

namespace AldeTix.Scripts.Discovery
{
    public class DiscoveryManager : MonoBehaviour , IDiscoveryManager
    {
        [SerializeField] private DiscoveryItem discoveryItem;

        /// <summary>
        /// Set in Awake and cleared in OnDestroy, so whichever manager woke last is the one
        /// returned.
        /// </summary>
        public static IDiscoveryManager Instance { get; private set; }

        private void Awake()
        {
            Instance = this;
        }

        /// <summary>
        /// Mirrors OnDisable, so the close handler stays attached only while this manager is
        /// enabled.
        /// </summary>
        private void OnEnable()
        {
            if (discoveryItem != null)
            {
                discoveryItem.OnClose += OnHideDiscoveryItem;
            }
        }

        private void OnHideDiscoveryItem()
        {
            discoveryItem.gameObject.SetActive(false);
        }

        private void OnDisable()
        {
            if (discoveryItem != null)
            {
                discoveryItem.OnClose -= OnHideDiscoveryItem;
            }
        }

        private void OnDestroy()
        {
            Instance = null;
        }

        public bool IsAnyItemShownNow 
        {
            get
            {
                return discoveryItem.gameObject.activeSelf;
            }
        }

        /// <summary>
        /// Fills in the popup's content before activating it.
        /// </summary>
        public void ShowItem(string storyItemId, string title, string desc)
        {
            discoveryItem.Show(storyItemId, title, desc);
            discoveryItem.gameObject.SetActive(true);
        }
    }
}
