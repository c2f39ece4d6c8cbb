/*
 * Configures and starts a standard token explosion's particle system once its view link is added.
 * Colour over lifetime gets the gradient for the token colour, while start lifetime and simulation
 * speed come from the powerup settings. The gradient map and settings are both fetched once in the
 * constructor.
 */
using Entitas;
using System.Collections.Generic;
using AldeTix;
using UnityEngine;
using AldeTix.Services;

public class PrepareStandardTokenExplosionSystem : ReactiveSystem<GameEntity>
{
    private readonly Dictionary<TokenColorId, Gradient> gradients;
    private readonly SettingsService.PowerupService powerupsSo;
    
    public PrepareStandardTokenExplosionSystem (Contexts context) : base(context.game)
    {
        powerupsSo = SettingsService.PowerupsSettings;
        gradients = ServiceRegistry.Get<TokenSpriteService>().GetTokenColorGradientsMap();
    }
    
    protected override ICollector<GameEntity> GetTrigger (IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.ViewLink.Added());
    }
    
    protected override bool Filter (GameEntity entity)
    {
        return entity.hasStandardTokenExplosion && entity.hasViewLinkParticleSystem;
    }
    
    protected override void Execute (List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            var ps = entity.viewLinkParticleSystem.Component;
            // Particle system modules are structs that write through to the system, so assigning
            // through this local copy still changes it.
            var colorOverLifetimeModule = ps.colorOverLifetime;

            // The colour is stored as an int and cast to TokenColorId; a colour missing from the
            // map makes the lookup throw.
            colorOverLifetimeModule.color = gradients[(TokenColorId)entity.standardTokenExplosion.Color];

            var main = ps.main;
            main.startLifetime = powerupsSo.ExplosionEffectDuration;
            main.simulationSpeed = powerupsSo.ExplosionSimulationSpeed;
            entity.viewLinkParticleSystem.Component.Play();
        }
    }
}
