/*
 * Exposes update, late-update and fixed-update ticks as events to subscribe to.
 */
using System;

namespace VelvoVik.Core.Service.Update
{
    public interface IUpdateProxy
    {
        event Action OnUpdate;
        event Action OnLateUpdate;
        event Action OnFixedUpdate;
    }
}
