using UnityEngine;

/// <summary>
/// This class wraps the <see cref="AldeTix.Services.DependencyResolver"/> so that it can be accessed
/// throughout the other projects.
/// </summary>
public static class AldeTixBridge
{
  /// <summary>
  /// Executes the dependency resolver.
  /// </summary>
  public static void Execute()
  {
    // A fresh resolver each call; its Execute clears the registries before binding again.
    AldeTix.Services.DependencyResolver dependencyResolver = new AldeTix.Services.DependencyResolver();

    dependencyResolver.Execute();
  }
}
