/*
 * Base controller that loads its Animator's state machine asynchronously and queues animator
 * changes until it arrives. Start waits for app initialization, then starts a coroutine that loads
 * the controller asset named by stateMachine. Once loaded, the coroutine assigns the asset,
 * injects the state behaviours, replays queued actions in order and raises StateMachineLoaded.
 * Perform runs an action at once if a controller is assigned and queues it otherwise.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using Zenject;

using VelvoVik.Core.Component;
using VelvoVik.Core.Service;
using VelvoVik.Core.Utilities;
using VelvoVik.Core.Utilities.Attributes;

namespace VelvoVik.Core.Controllers
{
	public abstract class SceneStateController : UnityCoreBehaviour
	{
		private readonly Queue<Action> pendingActions = new Queue<Action>();

		[SerializeField]
		protected Animator animator;

		[SerializeField, WeakReferenceFilter( typeof( RuntimeAnimatorController ) )]
		private VelvoVik.Core.Utilities.WeakReference stateMachine;

		[Inject]
		protected ISceneService sceneService;

        [Inject]
        protected IAssetService assetService;

		[Inject]
		private DiContainer container;

		protected event Action StateMachineLoaded;

		public void SwitchScene( String name )
		{
			this.sceneService.TransitionToScene( name, true );
		}


		public void SetBoolean( String name )
		{
			this.Perform( () => this.animator.SetBool( name, true ) );
		}


		public void UnsetBoolean( String name )
		{
			this.Perform( () => this.animator.SetBool( name, false ) );
		}


		protected void Perform( Action action )
		{
			// An assigned runtime controller counts as loaded, so an animator that already has one
			// runs actions at once and never queues.
			if( this.animator.runtimeAnimatorController != null )
			{
				action();
			}
			else
			{
				this.pendingActions.Enqueue( action );
			}
		}


		protected virtual void Start()
		{
			base.WhenAppIsInitialized( () => base.StartCoroutine( this.LoadStateMachine() ) );
		}


		private IEnumerator LoadStateMachine()
		{
			yield return null;

			this.assetService.Load<RuntimeAnimatorController>( this.stateMachine.Name ).WithValue( ( controller ) =>
			{
				this.animator.runtimeAnimatorController = controller;
				foreach( var behaviour in this.animator.GetBehaviours<StateMachineBehaviour>() )
				{
					// State behaviours are created with the assigned controller, so they can only
					// be injected here, after assignment.
					container.Inject( behaviour );
				}

				// Drained after assignment and injection so each queued action sees the loaded
				// controller, in the order it was queued.
				while( this.pendingActions.Count > 0 )
				{
					this.pendingActions.Dequeue()();
				}

				if( this.StateMachineLoaded != null )
					this.StateMachineLoaded();
			} );
		}
	}
}
