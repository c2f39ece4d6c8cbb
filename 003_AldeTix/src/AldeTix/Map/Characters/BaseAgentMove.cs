/*
 * Drives one NavMesh character: it walks the character to points or teleports it when it is off
 * the NavMesh, turns it to face its velocity, fades its renderer and shadow, and runs a default
 * behaviour built by the factory. Several public methods call Initialize lazily, so they work
 * before Awake. The behaviour comes from the in-memory field once SetDefaultBehaviour has run, and
 * from user state otherwise; it is written back when a sequence finishes. Random walking loops
 * between Update, which notices arrival, and a coroutine that plays a random animation, waits for
 * the animator's state event, then heads to the next goal.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using Selrolor.Helpers;
using AldeTix.Data;
using AldeTix.Scripts.CharacterAction;
using AldeTix.Scripts.Quests;
using AldeTix.Scripts.UnityCore.Service.State;
using AldeTix.Services;
using UnityEngine;
using UnityEngine.AI;

namespace AldeTix.Map.Characters
{
    public class BaseAgentMove : MonoBehaviour, IAnimableCharacter
    {
        /// <summary>
        /// Set by SetAnimationAsFinished and cleared at the start of each WaitForAnimationFinish,
        /// so only an event that arrives after the wait began can end it.
        /// </summary>
        private bool AnimationFinishedTrigger;
        
        private const string COLOR_PROPERTY_BLOCK_KEY = "_Color";
        
        [SerializeField] protected SkinnedMeshRenderer renderer;
        [SerializeField] private SpriteRenderer shadow;
        
        [SerializeField]
        private string agentId;

        [SerializeField] private string[] randomAnimationKeys;
        /// <summary>
        /// Used as the fallback when user state holds None. SetDefaultBehaviour also overwrites it,
        /// and that value is what gets written to user state when a sequence finishes.
        /// </summary>
        [Tooltip("Default behaviour of agent when mas scene gets opened. This parameter is applied when there is no value set for the agent in user state" +
                 "By default this value is set to Disabled, so agent will not be active.")]
        [SerializeField]
        private AgentDefaultBehaviourType defaultAgentsBehaviour = AgentDefaultBehaviourType.Disabled;

        public GenericAction OnSetAsVisible;
        public GenericAction OnSetAsInvisible;
        
        private MaterialsSO materialsSo;
        protected NavMeshAgent Agent;
        private Animator animator;
        /// <summary>
        /// True while the agent walks toward a random goal; Update starts the next random action
        /// when the agent arrives.
        /// </summary>
        private bool randomWalking;
        /// <summary>
        /// Index into randomWalkGoals of the goal that the next GoToNextRandomPoint call walks to.
        /// </summary>
        private int currentGoalId;
        /// <summary>
        /// Starts true, so the first DoVisible does nothing and the first DoNotVisible fades the
        /// character out.
        /// </summary>
        private bool visible = true;
        private bool isInitialized;
        private AgentBehaviour defaultBehaviour;
        private List<Transform> randomWalkGoals;

        /// <summary>
        /// Set by SetDefaultBehaviour. While it is set, reads use defaultAgentsBehaviour instead of
        /// user state, and the next sequence-finished event stores that value and clears the flag.
        /// </summary>
        private bool stateChangedFromSequenceFlag;

        /// <summary>
        /// Speed is read once in Start, and Update scales this value instead of Agent.speed so the
        /// off-link halving does not compound frame after frame.
        /// </summary>
        private float baseAgentSpeed;

        /// <summary>
        /// Kept so StopRandomWalking can stop the random action in progress.
        /// </summary>
        private Coroutine randomActionCoroutine;
        private Coroutine rotationCoroutine;


        public bool AgentEnabled
        {
            get { return Agent.enabled; }
            set { Agent.enabled = value; }
        }

        void Awake()
        {
            // Loads the asset that supplies ModelsFadeSpeed to both fade coroutines.
            materialsSo = Resources.Load<MaterialsSO>("SO/MaterialSO");
            Initialize();
        }

        private void Start()
        {
            // Agent is already set here because Awake ran Initialize.
            baseAgentSpeed = Agent.speed;

            // Subscribed here and removed in OnDestroy, so the handler stays attached while the
            // object is inactive.
            TMP_To_Remove_SequenceFinishedDispatcherService.OnSequenceFinished += StoreUserStateOnSequenceFinished;
        }

        private void OnDestroy()
        {
            TMP_To_Remove_SequenceFinishedDispatcherService.OnSequenceFinished -= StoreUserStateOnSequenceFinished;
        }

        void OnEnable()
        {
            // Awake has run before OnEnable, so animator is set; this subscription is what ends
            // the random walk's wait for an animation.
            var actionStates = animator.GetBehaviour<CharacterActionsStateEvents>();
            actionStates.OnDefaultAnimationStateEntered += SetAnimationAsFinished;
            // Runs on every activation, so Show and any other SetActive(true) call restart the
            // current default behaviour.
            RunDefaultBehaviour();
        }

        private void OnDisable()
        {
            var actionStates = animator.GetBehaviour<CharacterActionsStateEvents>();
            if (actionStates != null && actionStates.OnDefaultAnimationStateEntered != null)
            {
                actionStates.OnDefaultAnimationStateEntered -= SetAnimationAsFinished;
            }
        }

        private void StoreUserStateOnSequenceFinished(string sequenceId)
        {
            // Only a behaviour set through SetDefaultBehaviour since the last sequence end is
            // persisted; otherwise user state is left unchanged.
            if (!stateChangedFromSequenceFlag)
            {
                return;
            }

            stateChangedFromSequenceFlag = false;

            GameData.UserState.AgentsDefaultBehaviours[GetAgentsKey()].BehaviourType = defaultAgentsBehaviour;
        }

        void Update()
        {
            // On an off-mesh link both the speed and the animator's MoveSpeed are halved; for
            // example, a base speed of 3.5 becomes 1.75.
            float coefficient = Agent.isOnOffMeshLink ? 0.5F : 1;
            Agent.speed = baseAgentSpeed * coefficient;
            animator.SetFloat("MoveSpeed", Agent.velocity.magnitude * coefficient);
            if (Agent.enabled)
            {
                // Rotation is applied here because Initialize turns off the agent's own rotation.
                // The character faces its velocity while more than 0.1 units of path remain.
                if (Agent.remainingDistance > 0.1f)
                {
                    Vector3 forward = Agent.velocity.normalized;
                    // Skips a zero velocity, which has no direction to look along.
                    if (forward.sqrMagnitude > float.Epsilon)
                    {
                        Quaternion lookDirection = Quaternion.LookRotation(forward);
                        transform.rotation = lookDirection;
                    }
                }
                else if (randomWalking)
                {
                    // The coroutine clears randomWalking in its first step, and that step runs
                    // inside StartCoroutine, so only one coroutine starts per arrival.
                    randomActionCoroutine = StartCoroutine(DoRandomActionAndGoNextPoint());
                }
            }
        }

        #region Public stuff

        protected virtual void Initialize()
        {
            // Setup runs once, whether it is reached from Awake or from a lazy call made before
            // Awake has run, such as on an object that was never active.
            if (isInitialized)
            {
                return;
            }
            isInitialized = true;
            animator = GetComponent<Animator>();
            Agent = GetComponent<NavMeshAgent>();
            // Rotation is set by Update and SetRotation instead.
            Agent.updateRotation = false;
            SetRandomWalkGoals();
        }

        /// <summary>
        /// This event method is here because animations callbacks are not being called when model is not visible
        /// Because of that, TriggerAnimation stopped sending signal about animation end
        /// </summary>
        private void SetAnimationAsFinished()
        {
            AnimationFinishedTrigger = true;
        }

        public string GetAgentsKey()
        {
            return agentId;
        }

        public string GetCharacterId()
        {
            return GetAgentsKey();
        }

        public void TriggerAnimation(string animationKey)
        {
            if (!isInitialized)
            {
                Initialize();
            }

            // A missing key is only logged, together with the list of existing parameters; the
            // trigger is still set afterwards.
            if (animator.parameters.Count(x => x.name.Equals(animationKey)) == 0)
            {
                var allParameters = new System.Text.StringBuilder();
                foreach (var parameter in animator.parameters)
                {
                    allParameters.Append($"'{parameter.name}',");
                }
                Debug.LogError($"QT: Animation key doesn't exist: '{animationKey}', GameObject: '{gameObject.name}'. Available keys: {allParameters}", animator);
            }
            animator.SetTrigger(animationKey);
        }
        
        public void SetDestinationTo(Vector3 position)
        {
            if (!isInitialized)
            {
                Initialize();
            }

            // Pending triggers are cleared and the end animation is played before moving, so a
            // queued action does not fire on the way.
            StopAnimation();

            // A disabled agent standing within 1 unit of the NavMesh is first moved onto it. The
            // agent stays disabled, so the branch below still teleports the character to the
            // destination.
            if (!Agent.enabled && NavMesh.SamplePosition(transform.position, out var initialHit, 1f, NavMesh.AllAreas))
            {
                Debug.Log($"QT: Character's position ('{gameObject.name}') was off NavMesh, a new position on the mesh has been found and the character has been teleported there");
                transform.position = initialHit.position;
            }

            if (Agent.enabled)
            {
                // Warp syncs the agent with the transform, which may have been moved directly,
                // before the path is requested.
                Agent.Warp(transform.position);
                Agent.destination = position;
            }
            else
            {
                // If the agent is disabled, try to snap the destination to the NavMesh and teleport the character there
                Debug.LogWarning($"QT: NavMesh agent is disabled, so the character '{gameObject.name}' will be teleported to destination: '{position}'");

                var initial = position;
                // SnapToNavMesh writes the snapped point back into position, or leaves it
                // unchanged when it fails.
                if (SnapToNavMesh(position, out position))
                {
                    Debug.LogWarning($"QT: Pos '{initial}' has been changed to '{position}'");
                    transform.position = position;
                    // The agent is enabled again only after the transform sits on the mesh.
                    Agent.enabled = true;
                    Agent.Warp(position);
                }
                else
                {
                    Debug.LogError($"QT: Failed to snap position '{position}' to a NavMesh. The character '{agentId}' will be just teleported");
                    transform.position = position;
                }
            }
        }

        public void SetDestinationToAndRotation(Vector3 position, Vector3 rotation)
        {
            SetDestinationTo(position);
            
            StopCoroutine(SetRotationAfterReachingDestination(rotation.y));
            // The rotation waits for ReachedDestination, which is true at once when the agent is
            // disabled and the character was teleported.
            rotationCoroutine = StartCoroutine(SetRotationAfterReachingDestination(rotation.y));
        }

        private IEnumerator SetRotationAfterReachingDestination(float angle)
        {
            float rotation = angle; //fix for capture by reference
            // Polls every 0.2 seconds instead of every frame.
            while(!ReachedDestination())
            {
                yield return new WaitForSeconds(0.2f);
            }
            SetRotation(rotation);
        }

        public void SetRotation(float angle)
        {
            // Tweens to the Y angle over 0.02 seconds and sets X and Z to zero.
            transform.DORotate(new Vector3(0, angle, 0), 0.02f);
        }

        public static bool SnapToNavMesh(Vector3 pos, out Vector3 outPos)
        {
            if (NavMesh.SamplePosition(pos, out var hit, 0.1f, NavMesh.AllAreas))
            {
                outPos = hit.position;
                return true;
            }

            // Fallback scan from 10 units below to 10 units above, in 0.085 steps, for about 236
            // samples. It returns the first hit, so the lowest floor in range wins even when a
            // higher one is nearer; for pos.y 5 the scan starts at y -5.
            float yStart = pos.y - 10f;
            float yEnd = pos.y + 10f;
            float step = 0.085f;

            for (var y = yStart; y <= yEnd; y += step)
            {
                var tempPos = new Vector3(pos.x, y, pos.z);
                if (NavMesh.SamplePosition(tempPos, out var h, 0.1f, NavMesh.AllAreas))
                {
                    Debug.LogWarning($"QT: new current position ('{h.position}') applied automatically, it's higher or lower than the requested one ('{pos}')");
                    outPos = h.position;
                    return true;
                }
            }
            
            // On failure outPos is the unchanged input, so callers can still teleport there.
            outPos = pos;
            return false;
        }

        public void SetPositionTo(Vector3 position)
        {
            if (!isInitialized)
            {
                Initialize();
            }
            // Random walking is stopped so Update does not send the agent elsewhere after the
            // jump.
            StopRandomWalking();

            // The agent is enabled only when the position could be snapped, since an agent off the
            // mesh cannot take a destination.
            Agent.enabled = SnapToNavMesh(position, out position);
            if (!Agent.enabled)
            {
                Agent.enabled = false;
                Debug.LogError($"QT: new current position '{position}' for character '{agentId}' is off NavMesh -- disabling the NavMeshAgent to avoid errors. It'll cause issues!", gameObject);
            }

            // An inactive object only has its transform moved.
            if (gameObject.activeSelf)
            {
                if (Agent.enabled)
                {
                    Agent.Warp(position);
                    // The destination is set to the new position so the agent does not walk back
                    // toward an earlier target.
                    Agent.destination = position;
                }
                else
                {
                    Debug.LogWarning($"QT: NavMesh agent is disabled, GameObject's pos will be adjusted");

                    gameObject.transform.position = position;
                }
            }

            // for some reason, position could be not adjusted and
            // Play Mode walk around gets broken
            transform.position = position;
        }

        /// <summary>
        /// A disabled agent counts as arrived, since it was teleported. Otherwise the path must be
        /// computed, the remaining distance must be within stoppingDistance, and the agent must
        /// have no path or move slower than about 0.14 units per second (squared speed under 0.02).
        /// </summary>
        public bool ReachedDestination()
        {
            if (!Agent.enabled)
            {
                return true;
            }

            return !Agent.pathPending && 
                   Agent.remainingDistance <= Agent.stoppingDistance && 
                   (!Agent.hasPath || System.Math.Abs(Agent.velocity.sqrMagnitude) < 0.02f);
        }
        
       public void StopRandomWalking()
        {
            if (!isInitialized)
            {
                Initialize();
            }
            // Also stops the rotation coroutine; fade coroutines keep running.
            if (randomActionCoroutine != null)
            {
                StopCoroutine(randomActionCoroutine);
            }
            if (rotationCoroutine != null)
            {
                StopCoroutine(rotationCoroutine);
            }
            // A destination can only be set on an active agent that is on the NavMesh; using the
            // current position halts movement.
            if (gameObject.activeSelf && Agent.isOnNavMesh)
            {
                Agent.destination = transform.position;
            }
            // Cleared last so that Update does not start another random action.
            randomWalking = false;
        }

        public void Disable()
        {
            // Deactivating the object runs OnDisable, which removes the animator event
            // subscription.
            gameObject.SetActive(false);
        }

        #endregion

        #region Visibility

        public void DoVisible()
        {
            if (visible)
            {
                return;
            }
            
            // Starting from the renderer's current block keeps its other per-renderer properties;
            // _Color is then set to white with the fading alpha.
            MaterialPropertyBlock propertyBlock = new MaterialPropertyBlock();
            renderer.GetPropertyBlock(propertyBlock);
            visible = true;
            
            GenericEventHandlerHelper.Fire(OnSetAsVisible);

            Color color = new Color(1, 1, 1, 0);
            StartCoroutine(DoVisibleCoroutine(renderer, propertyBlock, color));
        }

        private IEnumerator DoVisibleCoroutine(SkinnedMeshRenderer usedRenderer, MaterialPropertyBlock block, Color color)
        {
            float colorFactor = color.a;
            Color outputColor = color;
            
            bool isShadowNotNull = shadow != null;
            
            // Alpha grows each frame by deltaTime times ModelsFadeSpeed. At speed 2 and 60 fps the
            // fade takes about 30 frames, and the last value written may slightly exceed 1.
            while (colorFactor < 1)
            {
                colorFactor += Time.deltaTime * materialsSo.ModelsFadeSpeed;
                outputColor.a = colorFactor;
                block.SetColor(COLOR_PROPERTY_BLOCK_KEY, outputColor);
                usedRenderer.SetPropertyBlock(block);
                
                // The shadow keeps its own RGB and only takes the same alpha.
                if (isShadowNotNull) {
                    Color shadowColor = shadow.color;
                    shadowColor.a = colorFactor;
                    shadow.color = shadowColor;
                }

                yield return null;
            }
        }

        public void DoNotVisible()
        {
            if (!visible)
            {
                return;
            }
            
            MaterialPropertyBlock propertyBlock = new MaterialPropertyBlock();
            renderer.GetPropertyBlock(propertyBlock);
            visible = false;
            
            GenericEventHandlerHelper.Fire(OnSetAsInvisible);

            Color color = new Color(1, 1, 1, 1);
            StartCoroutine(DoNotVisibleCoroutine(renderer, propertyBlock, color));
        }

        private IEnumerator DoNotVisibleCoroutine(SkinnedMeshRenderer usedRenderer, MaterialPropertyBlock block, Color color)
        {
            float colorFactor = color.a;
            Color outputColor = color;
            // Mirror of the fade-in: alpha falls until it reaches or passes 0, so the last value
            // written can be slightly negative.
            while (colorFactor > 0)
            {
                colorFactor -= Time.deltaTime * materialsSo.ModelsFadeSpeed;
                outputColor.a = colorFactor;
                block.SetColor(COLOR_PROPERTY_BLOCK_KEY, outputColor);
                usedRenderer.SetPropertyBlock(block);
                
                if (shadow != null) {
                    Color shadowColor = shadow.color;
                    shadowColor.a = colorFactor;
                    shadow.color = shadowColor;
                }

                yield return null;    
            }
        }
        #endregion

        #region Random Walk

        /// <summary>
        /// Virtual so a subclass can supply other goals; the base class uses the kitchen walk
        /// positions from MapKeyPositionsService and starts at index 0.
        /// </summary>
        protected virtual void SetRandomWalkGoals()
        {
            currentGoalId = 0;
            randomWalkGoals = ServiceRegistry.Get<MapKeyPositionsService>().GetKitchenRandomWalkPositions();
        }

        public void GoToNextRandomPoint()
        {
            randomWalking = true;
            // Walks to the current goal first, then picks the goal for the next call.
            SetDestinationTo(randomWalkGoals[currentGoalId].position);
            int tempId = UnityEngine.Random.Range(0, randomWalkGoals.Count);
            // A repeated pick moves to the following index and wraps around. For example, with 4
            // goals and current 3, a roll of 3 becomes 0; with a single goal the index stays 0.
            if (tempId == currentGoalId)
            {
                tempId = (currentGoalId + 1) % randomWalkGoals.Count;
            }
            currentGoalId = tempId;
        }

        private IEnumerator DoRandomActionAndGoNextPoint()
        {
            // Cleared before anything else, because Update sees the arrived agent every frame and
            // would otherwise start this coroutine again.
            randomWalking = false;
            DoRandomAnimation();
            // Resumes only after the animator enters a state that carries
            // CharacterActionsStateEvents, even when no animation was triggered.
            yield return StartCoroutine(WaitForAnimationFinish());
            GoToNextRandomPoint();
        }

        private IEnumerator WaitForAnimationFinish()
        {
            AnimationFinishedTrigger = false;
            while (!AnimationFinishedTrigger)
            {
                yield return null;
            }
        }

        private void DoRandomAnimation()
        {
            int animationsCount = randomAnimationKeys.Length;
            int rand = UnityEngine.Random.Range(0, animationsCount);
            // Only a key that exists as an animator parameter is triggered.
            if (animator.parameters.ToList().Exists(x => x.name.Equals(randomAnimationKeys[rand])))
            {
                TriggerAnimation(randomAnimationKeys[rand]);
            }
        }
        #endregion

        public void SetDefaultBehaviour(AgentDefaultBehaviourType behaviourType)
        {
            if (!isInitialized)
            {
                Initialize();
            }

            // Marks the value as newer than user state, so reads use it until the next sequence
            // end stores it.
            stateChangedFromSequenceFlag = true;

            defaultAgentsBehaviour = behaviourType;

            // The factory throws for None, so callers must pass a concrete behaviour type.
            defaultBehaviour = AgentBehaviourFactory.Create(behaviourType);
            defaultBehaviour.StartDefaultBehaviour(this);
        }

        /// <summary>
        /// Uses the same source rule as RunDefaultBehaviour, but without the None fallback.
        /// </summary>
        private AgentDefaultBehaviourType GetDefaultBehaviour()
        {
            if (stateChangedFromSequenceFlag)
            {
                return defaultAgentsBehaviour;
            }

            return GameData.UserState.AgentsDefaultBehaviours[GetAgentsKey()].BehaviourType;
        }

        private void RunDefaultBehaviour()
        {
            if (!isInitialized)
            {
                Initialize();
            }

            AgentDefaultBehaviourType behaviourType;
            if (stateChangedFromSequenceFlag)
            {
                behaviourType = defaultAgentsBehaviour;
            }
            else
            {
                AgentsDefaultBehaviourData data = GameData.UserState.AgentsDefaultBehaviours[GetAgentsKey()];
                behaviourType = data.BehaviourType;
            }

            // None in user state falls back to the inspector default.
            if (behaviourType == AgentDefaultBehaviourType.None)
            {
                behaviourType = defaultAgentsBehaviour;
            }

            
            defaultBehaviour = AgentBehaviourFactory.Create(behaviourType);
            if (defaultBehaviour == null)
            {
                return;
            }
            
            defaultBehaviour.StartDefaultBehaviour(this);
        }

        public void Show()
        {
            var defaultBehaviourType = GetDefaultBehaviour();
            // A hidden agent is switched to Idle first; otherwise OnEnable would rerun
            // DisabledBehaviour and deactivate the agent again. SetDefaultBehaviour sets the flag,
            // so the OnEnable caused by SetActive picks Idle.
            if (defaultBehaviourType == AgentDefaultBehaviourType.Disabled || defaultBehaviourType == AgentDefaultBehaviourType.None)
            {
                SetDefaultBehaviour(AgentDefaultBehaviourType.Idle);
            }
            
            gameObject.SetActive(true);
        }

        private void StopAnimation()
        {
            // Every parameter except MoveSpeed is reset so no queued trigger survives; the agent's
            // end trigger is then set.
            foreach(var item in animator.parameters)
            {
                if (item.name != "MoveSpeed")
                {
                    animator.ResetTrigger(item.name);   
                }
            }
            TriggerAnimation(ModelsAnimationKeys.EndKey(agentId));
        }
    }
    
}
