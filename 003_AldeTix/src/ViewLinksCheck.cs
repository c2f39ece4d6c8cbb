using System;
using UnityEngine;

namespace ViewLinking
{
    /// <summary>
    /// Links the Unity components of a view to its entity through ViewLinksLookup, and drops those
    /// links again.
    /// </summary>
    public static class ViewLinksCheck
    {
        /// <summary>
        /// Every component of the view and its children, inactive ones included, is linked; the
        /// first component of each type wins.
        /// </summary>
        public static void CheckViewLink(ViewLinks view, GameEntity entity)
        {
            if (view == null)
            {
                return;
            }

            foreach (var component in view.GetComponentsInChildren<Component>(true))
            {
                if (component == null || ViewLinksLookup.CheckHighestPriorityComponents(component, entity))
                {
                    continue;
                }

                Action<Component, GameEntity> link;
                if (ViewLinksLookup.ComponentsLink.TryGetValue(component.GetType().TypeHandle, out link))
                {
                    link(component, entity);
                }
            }
        }

        /// <summary>
        /// Removes every view-link component the entity holds.
        /// </summary>
        public static void UnlinkViewLinks(GameEntity entity)
        {
            foreach (var unlink in ViewLinksLookup.ComponentsUnlink.Values)
            {
                unlink(entity);
            }
        }
    }
}
