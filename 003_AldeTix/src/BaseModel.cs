/*
 * Empty abstract base that model classes derive from; it adds no state or behavior.
 */
using UnityEngine;

public abstract class BaseModel {

	protected BaseModel() 
	{
	}
}
