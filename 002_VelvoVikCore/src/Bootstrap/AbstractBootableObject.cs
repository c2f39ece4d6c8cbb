/*
 * ScriptableObject base whose OnBoot is called by BootstrapInstaller during initialization.
 */
using UnityEngine;

namespace VelvoVik.Core.Bootstrap
{
    public abstract class AbstractBootableObject : ScriptableObject
    {
        public abstract void OnBoot();
    }
}
