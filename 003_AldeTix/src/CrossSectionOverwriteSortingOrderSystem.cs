/*
 * Sets sorting orders when cross-section data is added. The cross-section entity draws at a fixed
 * order of 25, and affected entities draw at 10 plus their grid row. Both checks run, so an entity
 * with both components ends with the row-based order.
 */
using Entitas;
using System.Collections.Generic;

public class CrossSectionOverwriteSortingOrderSystem : ReactiveSystem<GameEntity>
{
    public CrossSectionOverwriteSortingOrderSystem(Contexts context) : base(context.game)
    {
        
    }
    
    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(
                GameMatcher.CrossSection.Added(),
                GameMatcher.CrossSectionAffected.Added()
        );
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasViewLinkSortingGroup
            && entity.hasPosition
            && (entity.hasCrossSection || entity.hasCrossSectionAffected);
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var e in entities)
        {
            if (e.hasViewLinkSortingGroup && e.hasCrossSection)
            {
                e.viewLinkSortingGroup.Component.sortingOrder = 25;
            }
            if (e.hasViewLinkSortingGroup && e.hasCrossSectionAffected)
            {
                // For example, row 3 gives order 13; rows from 16 upward sort above the
                // cross-section's 25.
                e.viewLinkSortingGroup.Component.sortingOrder = 10 + e.position.Pos.y;
            }

        }
    }
}
