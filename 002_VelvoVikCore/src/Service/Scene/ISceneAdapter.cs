/*
 * Abstracts scene queries and asynchronous loading; LoadSceneAsync returns an operation that
 * exposes progress, priority, activation control and a completion event passing itself.
 */
using System;

namespace VelvoVik.Core.Service.Scene
{
    public interface ISceneAdapter
    {
        event Action SceneLoaded;

        string GetActiveSceneName();
        ISceneLoadOperation LoadSceneAsync(string name);
    }

    public interface ISceneLoadOperation
    {
        event Action<ISceneLoadOperation> completed;

        bool isDone { get; }
        float progress { get; }
        int priority { get; set; }
        bool allowSceneActivation { get; set; }
    }
}
