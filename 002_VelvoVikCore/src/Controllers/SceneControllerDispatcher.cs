/*
 * Animator state action that calls a public instance method, by name, on the SceneStateController
 * beside the animator, passing arguments set in the inspector. The first call resolves the
 * controller, method and parameters through GetMethodInfo and allocates an argument array that is
 * reused afterwards. Each later call only rebuilds the argument values. Each argument comes from
 * the MethodArgument at the same position, with the field chosen by the parameter type.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using UnityEngine;
using Zenject;

using VelvoVik.Core.Utilities;
using VelvoVik.Core.Utilities.Attributes;
using VelvoVik.Core.Service;

namespace VelvoVik.Core.Controllers
{
	public sealed class SceneControllerDispatcher : AbstractStateAction
	{
		[System.Serializable]
		public sealed class MethodArgument
		{
			public String			stringValue;
			public Int32			intValue;
			public Single			floatValue;
			public Boolean			boolValue;
			public UnityEngine.Object	objectValue;
			public String			enumValue;
		}


		[SerializeField]
		private String methodName;

		[SerializeField]
		private MethodArgument[] argumentValues;

		private SceneStateController controller;
		private MethodInfo method;

		private ParameterInfo[] parameters;
		private object[] arguments;

		private readonly Dictionary<Type, Func<MethodArgument, object>> typeConverters =
			new Dictionary<Type, Func<MethodArgument, object>>
			{
				{ typeof( string ), arg => arg.stringValue },
				{ typeof( int ), arg => arg.intValue },
				{ typeof( float ), arg => arg.floatValue },
				{ typeof( bool ), arg => arg.boolValue }
			};


		protected override void PerformAction( Animator animator )
		{
			// Resolved once and cached, so the controller and method are not looked up again even
			// if methodName changes later.
			this.method = this.method ?? this.GetMethodInfo( animator );

			for( var i = 0; i < this.parameters.Length; ++i )
			{
				// argumentValues needs at least as many entries as the method has parameters, or
				// this indexing throws.
				this.arguments[ i ] = this.GetArgumentValue( this.argumentValues[ i ], this.parameters[ i ] );
			}

			this.method.Invoke( this.controller, this.arguments );
		}


		private MethodInfo GetMethodInfo( Animator animator )
		{
			this.controller = animator.GetComponent<SceneStateController>();
			// Lookup is by name alone: reflection returns null when no public instance method has
			// this name and throws when the name is overloaded.
			this.method = this.controller.GetType().GetMethod( this.methodName, BindingFlags.Instance | BindingFlags.Public );
			this.parameters = this.method.GetParameters();
			this.arguments = new object[ this.parameters.Length ];

			return this.method;
		}


		private object GetArgumentValue( MethodArgument values, ParameterInfo parameter )
		{
			// Checked first so any UnityEngine.Object subtype, such as a GameObject or Sprite
			// parameter, takes objectValue.
			if( typeof( UnityEngine.Object ).IsAssignableFrom( parameter.ParameterType ) )
			{
				return values.objectValue;
			}
			else if( parameter.ParameterType.IsEnum )
			{
				// Enum arguments are parsed from the member name, e.g. "Idle" for a member Idle;
				// Enum.Parse throws on a name the enum lacks.
				return Enum.Parse( parameter.ParameterType, values.enumValue );
			}

			// Any other parameter type must be string, int, float or bool, or the lookup throws
			// KeyNotFoundException.
			return this.typeConverters[ parameter.ParameterType ].Invoke( values );
		}
	}
}
