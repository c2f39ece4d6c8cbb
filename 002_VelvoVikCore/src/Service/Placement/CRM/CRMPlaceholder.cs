/*
 * Image component that shows a CRM popup's artwork. After Configure, it waits for the event's
 * popup to load, takes the first asset's URL, splits it on '.' into keys, and walks the popup's
 * nested asset dictionaries until it finds a Texture2D. If a texture is found it becomes a centred
 * sprite using the configured pixels per unit; otherwise the image is left unchanged.
 */
using VelvoVik.Core.Component;
using VelvoVik.Core.Model.Config.Roots;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.UI;
using Zenject;
using gs.crm;

namespace VelvoVik.Core.Service.Placement.CRM
{
	[UnityEngine.RequireComponent(typeof(Image))]
	public abstract class CRMPlaceholder : UnityCoreBehaviour
	{
		protected CustomerRelationshipEvent crmEvent;

		[Inject]
		private IConfigService config;

		public virtual void Configure(CustomerRelationshipEvent crmEvent)
		{
			this.crmEvent = crmEvent;
			// Configuring twice subscribes twice, so the load handler would run twice.
			crmEvent.popup.PopupLoaded += OnPopupLoaded;
		}

		private void OnPopupLoaded(object obj, gs.popup.PopupEventArgs args)
		{
			// The popup data must contain a non-empty "assets" list; only the first asset is used.
			var assets = crmEvent.popup.data["assets"] as List<object>;
			var assetJson = assets[0] as Dictionary<string, object>;
			// For "a.b.c", keys become [a, b, c]: a must map to a nested dictionary, and the walk
			// stops at the first key whose value is a Texture2D.
			var keys = assetJson["url"].ToString().Split('.').ToList();

			var texture = GetTexture(keys, crmEvent.popup.assets);

			if(texture != null)
			{
				var rect = new UnityEngine.Rect(0, 0, texture.width, texture.height);
				var image = GetComponent<Image>();
				// The pivot (0.5, 0.5) centres the sprite on the full texture rect.
				image.sprite = UnityEngine.Sprite.Create(texture, rect, new UnityEngine.Vector2(0.5f, 0.5f), config.Get<AssetConfig>().defaultPixelsPerUnit);
				image.preserveAspect = true;
			}
		}

		/// <summary>
		/// Consumes the keys list as it recurses and returns null when a key is missing or maps to
		/// any other type. The keys must not run out before a texture is reached, because keys[0]
		/// is read without a check.
		/// </summary>
		private UnityEngine.Texture2D GetTexture(List<string> keys, IDictionary<string, object> dictionary)
		{
			UnityEngine.Texture2D texture = null;

			var firstKey = keys[0];

			if(dictionary.ContainsKey(firstKey))
			{
				var obj = dictionary[firstKey];
				var type = obj.GetType();
				// The exact runtime type is compared, so subclasses of either type do not match.
				if(type == typeof(UnityEngine.Texture2D))
				{
					texture = obj as UnityEngine.Texture2D;
				}
				else if(type == typeof(Dictionary<string, object>))
				{
					keys.Remove(firstKey);
					texture = GetTexture(keys, obj as IDictionary<string, object>);
				}
			}

			return texture;
		}
	}
}
