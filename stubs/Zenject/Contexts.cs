// Stand-in for the Zenject dependency injection library (Zenject): the project and scene contexts.
// The host builds the ProjectContext (a GameObject with its installer assets) and starts it; a scene
// context makes a child container of the project's one and injects the scene's MonoBehaviours.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Zenject
{
    public abstract class Context : MonoBehaviour
    {
        [SerializeField]
        List<ScriptableObjectInstaller> _scriptableObjectInstallers = new List<ScriptableObjectInstaller>();

        public abstract DiContainer Container { get; }

        /// <summary>Injects each installer (its Container) and lets it bind, in list order.</summary>
        protected void InstallInstallers(DiContainer container)
        {
            foreach (var installer in _scriptableObjectInstallers.ToList())
            {
                if (installer == null)
                {
                    continue;
                }
                container.Inject(installer);
                installer.InstallBindings();
            }
        }
    }

    /// <summary>
    /// The application-wide context. Instance finds it in the loaded scenes (or makes it from the
    /// "ProjectContext" prefab in Resources, else an empty one) and installs it on first use; its
    /// IInitializables run in its Start (the first frame), after the scene's objects have woken.
    /// </summary>
    public class ProjectContext : Context
    {
        static ProjectContext _instance;

        DiContainer _container;

        public static bool HasInstance
        {
            get { return _instance != null; }
        }

        public static ProjectContext Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = FindObjectOfType<ProjectContext>();
                    if (_instance == null)
                    {
                        var prefab = Resources.Load<GameObject>("ProjectContext");
                        var gameObject = prefab != null ? (GameObject)Instantiate(prefab) : new GameObject("ProjectContext");
                        _instance = gameObject.GetComponent<ProjectContext>() ?? gameObject.AddComponent<ProjectContext>();
                    }
                }
                _instance.EnsureIsInitialized();
                return _instance;
            }
        }

        /// <summary>The project container (the context is started first if it was not yet).</summary>
        public override DiContainer Container
        {
            get
            {
                EnsureIsInitialized();
                return _container;
            }
        }

        void Awake()
        {
            if (_instance == null)
            {
                _instance = this;
            }
        }

        /// <summary>
        /// Installs the context once: runs the installers in list order, injects the context's own
        /// GameObject hierarchy and creates the NonLazy bindings.
        /// </summary>
        public void EnsureIsInitialized()
        {
            if (_container != null)
            {
                return;
            }
            if (_instance == null)
            {
                _instance = this;
            }
            DontDestroyOnLoad(gameObject);
            _container = new DiContainer();
            InstallInstallers(_container);
            _container.InjectGameObject(gameObject);
            _container.ResolveRoots();
        }

        void Start()
        {
            Initialize();
        }

        /// <summary>Calls every IInitializable of the project container (once; Start does it).</summary>
        public void Initialize()
        {
            Container.Initialize();
        }
    }

    /// <summary>
    /// A scene's context: its container falls back to the project's. Run (called from Awake unless
    /// autoRun is off) installs the scene's installers and injects every MonoBehaviour of the scene;
    /// the scene's IInitializables run in its Start.
    /// </summary>
    public class SceneContext : Context
    {
        [SerializeField]
        public bool autoRun = true;

        DiContainer _container;

        public override DiContainer Container
        {
            get { return _container; }
        }

        void Awake()
        {
            if (autoRun)
            {
                Run();
            }
        }

        public void Run()
        {
            if (_container != null)
            {
                return;
            }
            _container = new DiContainer(ProjectContext.Instance.Container);
            InstallInstallers(_container);
            foreach (var root in gameObject.scene.GetRootGameObjects())
            {
                _container.InjectGameObject(root);
            }
            _container.ResolveRoots();
        }

        void Start()
        {
            if (_container != null)
            {
                _container.Initialize();
            }
        }
    }
}
