/*
 * Animator state behaviour base that runs a subclass action when its state is entered, exited or
 * both, as set in the inspector. On enter the action runs after the base callback; on exit it runs
 * before it.
 */
using System;

using UnityEngine;
using Zenject;

using VelvoVik.Core.Utilities;
using VelvoVik.Core.Utilities.Attributes;
using VelvoVik.Core.Service;

namespace VelvoVik.Core.Controllers
{
	public abstract class AbstractStateAction : StateMachineBehaviour
	{
		/// <summary>
		/// Flag values let Both (3) pass both bit tests below.
		/// </summary>
		[System.Flags]
		public enum Trigger
		{
			Enter = 1 << 0,
			Exit = 1 << 1,
			Both = Enter | Exit
		}


		[SerializeField]
		private Trigger triggerOn = Trigger.Enter;


		public override void OnStateEnter( Animator animator, AnimatorStateInfo stateInfo, Int32 layerIndex )
		{
			base.OnStateEnter( animator, stateInfo, layerIndex );

			// For example Both (3) & Enter (1) is 1, non-zero, so the action runs; Exit (2) &
			// Enter (1) is 0, so it does not.
			if( ( this.triggerOn & Trigger.Enter ) != 0 )
			{
				this.PerformAction( animator );
			}
		}


		public override void OnStateExit( Animator animator, AnimatorStateInfo stateInfo, Int32 layerIndex )
		{
			if( ( this.triggerOn & Trigger.Exit ) != 0 )
			{
				this.PerformAction( animator );
			}

			base.OnStateExit( animator, stateInfo, layerIndex );
		}


		protected abstract void PerformAction( Animator animator );
	}
}
