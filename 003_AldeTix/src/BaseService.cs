/*
 * Empty abstract base that service classes derive from, carrying no state or behavior.
 */
using UnityEngine;

public abstract class BaseService
{

    protected BaseService()
    {
    }
}
