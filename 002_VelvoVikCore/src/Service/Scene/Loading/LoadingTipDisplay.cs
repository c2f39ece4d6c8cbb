/*
 * Base class for loading-screen tip displays. It holds the Inspector-set tips, each an optional
 * sprite plus text, and the Image and Text components that show them.
 */
using System;
using VelvoVik.Core.Component;
using UnityEngine;
using UnityEngine.UI;

namespace VelvoVik.Core.Service.Scene.Loading {
	public abstract class LoadingTipDisplay : UnityCoreBehaviour {
		[Serializable]
		public sealed class LoadingScreenTip {
			public Sprite image;
			public string text;
		}

		[SerializeField]
		protected LoadingScreenTip[] tips;

		[SerializeField]
		protected Image tipImage;

		[SerializeField]
		protected Text tipText;
	}
}
