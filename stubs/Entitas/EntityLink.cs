// Stand-in for Entitas' Unity bridge (Entitas.Unity): links a view GameObject to its entity. The link
// is a component on the GameObject that retains the entity until it is unlinked.
using UnityEngine;

namespace Entitas.Unity
{
    /// <summary>
    /// Unlike the Entitas.Unity EntityLink, this stub has no OnDestroy check, so destroying a
    /// GameObject that is still linked logs no warning.
    /// </summary>
    public class EntityLink : MonoBehaviour
    {
        IEntity _entity;
        IContext _context;

        public IEntity entity { get { return _entity; } }

        public void Link(IEntity entity, IContext context)
        {
            if (_entity != null)
            {
                throw new EntitasException("EntityLink is already linked to " + _entity + "!",
                    "The EntityLink has to be unlinked first.");
            }
            _entity = entity;
            _context = context;
            _entity.Retain(this);
        }

        public void Unlink()
        {
            if (_entity == null)
            {
                throw new EntitasException("EntityLink is already unlinked!",
                    "The EntityLink has to be linked first.");
            }
            _entity.Release(this);
            _entity = null;
            _context = null;
        }

        public override string ToString()
        {
            return "EntityLink(" + gameObject.name + ")";
        }
    }

    public static class GameObjectExtension
    {
        public static EntityLink Link(this GameObject gameObject, IEntity entity, IContext context)
        {
            var link = gameObject.GetEntityLink();
            if (link == null)
            {
                link = gameObject.AddComponent<EntityLink>();
            }
            link.Link(entity, context);
            return link;
        }

        public static void Unlink(this GameObject gameObject)
        {
            gameObject.GetEntityLink().Unlink();
        }

        public static EntityLink GetEntityLink(this GameObject gameObject)
        {
            return gameObject.GetComponent<EntityLink>();
        }
    }
}
