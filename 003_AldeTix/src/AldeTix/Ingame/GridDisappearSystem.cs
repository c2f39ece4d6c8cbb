/*
 * Fades out the board's view entities in a wave that spreads cell by cell from a random edge cell,
 * once a GridDisappear entity exists and no Falling entity does. Execute is a state machine. Init
 * picks a start cell that holds an element, fades it and collects its neighbours. InProgress fades
 * the current frontier and builds the next one from unvisited neighbours, and Waiting pauses
 * between rings; an empty frontier moves to Finished. Fading tweens sprite and Spine skeleton
 * alpha, and particle systems are stopped and hidden. positionsVisited persists across frames so
 * each cell is expanded once.
 */
using System.Collections.Generic;
using DG.Tweening;
using Entitas;
using UnityEngine;

namespace AldeTix.Ingame
{
    public class GridDisappearSystem : IExecuteSystem
    {
        /// <summary>
        /// Finished is never left and Init is only set in the constructor, so the wave runs at most
        /// once per system instance.
        /// </summary>
        private enum State { Init, InProgress, Waiting, Finished }

        /// <summary>
        /// Each alpha tween lasts this many seconds, far longer than the pause between rings, so
        /// fades of successive rings overlap.
        /// </summary>
        private const float FADING_TIME = 0.3f;
        private const float WAITING_TIME = 0.025f;

        private readonly GameContext gameContext;
        private readonly IGroup<GameEntity> gameBoardsGroup;
        private readonly IGroup<GameEntity> gridDisappearsGroup;
        private readonly IGroup<GameEntity> fallingGroup;
        private readonly IGroup<GameEntity> viewsGroup;
        /// <summary>
        /// Grows for the lifetime of the system and stops the wave from revisiting cells, which is
        /// what lets the frontier shrink to empty.
        /// </summary>
        private readonly List<Vector2> positionsVisited;

        /// <summary>
        /// The current frontier, first set in Init and replaced on each InProgress step.
        /// </summary>
        private List<Vector2> positionsToDisappear;
        private State state;
        private float timePassed;

        public GridDisappearSystem(Contexts contexts)
        {
            gameContext = contexts.game;
            gameBoardsGroup = contexts.game.GetGroup(GameMatcher.GameBoard);
            gridDisappearsGroup = contexts.game.GetGroup(GameMatcher.GridDisappear);
            fallingGroup = contexts.game.GetGroup(GameMatcher.Falling);
            viewsGroup = contexts.game.GetGroup(GameMatcher.ViewLink);

            positionsVisited = new List<Vector2>();

            state = State.Init;
            timePassed = 0;
        }

        public void Execute()
        {
            // Starts only from Init, with at least one GridDisappear entity and no Falling entity
            // present.
            if (state == State.Init && gridDisappearsGroup.GetEntities().Length > 0 && fallingGroup.GetEntities().Length == 0 && viewsGroup != null)
            {
                Vector2 posToBegin = GetWaveInitPos();
                // The start cell is marked visited so that its neighbours do not send the wave
                // back to it.
                positionsVisited.Add(posToBegin);
                positionsToDisappear = MakeElementsInPositionDisappear(posToBegin);
                state = State.InProgress;
                //stop particles on grid disappear system
                gameContext.CreateEntity().isStopParticlesOnGridDisappearSystem = true;
            }
            else if (state == State.InProgress)
            {
                // The whole frontier is marked visited before expansion, so cells in the same ring
                // are not re-added as each other's neighbours.
                foreach(Vector2 v in positionsToDisappear)
                {
                    positionsVisited.Add(v);
                }
                List<Vector2> auxList = new List<Vector2>();

                // Cells fade when they are expanded here: the start cell in Init, and each later
                // cell one step after it was discovered.
                foreach (Vector2 v in positionsToDisappear)
                {
                    List<Vector2> posToDisappear = MakeElementsInPositionDisappear(v);

                    foreach(Vector2 discoveredPos in posToDisappear)
                    {
                        // Deduplicates the next ring: for example, (1,1) reached from both (0,1)
                        // and (1,0) is added once.
                        if(!auxList.Contains(discoveredPos) && !positionsVisited.Contains(discoveredPos))
                        {
                            auxList.Add(discoveredPos);
                        }
                    }
                }

                positionsToDisappear = auxList;

                // No unvisited neighbours remain, so the wave ends.
                if (positionsToDisappear.Count == 0)
                {
                    state = State.Finished;
                }
                else
                {
                    state = State.Waiting;
                }
            }
            else if (state == State.Waiting)
            {
                // At 60 fps each frame adds about 0.0167 s, so two frames pass before the 0.025 s
                // threshold is reached.
                timePassed += Time.deltaTime;
                if(timePassed >= WAITING_TIME)
                {
                    timePassed = 0;
                    state = State.InProgress;
                }
            }
        }

        /// <summary>
        /// Keeps drawing random edge cells until GetElementAtPos finds an entity there and does not
        /// return before one is found.
        /// </summary>
        private Vector2 GetWaveInitPos()
        {
            Vector2 pos;
            do
            {
                pos = GetRandomWaveInitPos();
            } while(GetElementAtPos(new IntVector2(pos)) == null);

            return pos;
        }

        /// <summary>
        /// Returns the first view entity at the cell. viewPosition is truncated to int and checked
        /// before position, so an entity that has both is matched only by viewPosition.
        /// </summary>
        private GameEntity GetElementAtPos(IntVector2 pos)
        {
            GameEntity[] viewEntities = viewsGroup.GetEntities();
            foreach(GameEntity e in viewEntities)
            {
                if (e.hasViewPosition)
                {
                    var pX = (int)e.viewPosition.Position.x;
                    var pY = (int)e.viewPosition.Position.y;
                    if (pX == pos.x && pY == pos.y)
                    {
                        return e;
                    }
                }
                else if(e.hasPosition)
                {
                    if(e.position.Pos.x == pos.x && e.position.Pos.y == pos.y)
                    {
                        return e;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Uses the first GameBoard entity. A uniform float picks one of four edges with a quarter
        /// chance each; for example, 0.6 falls in (0.5, 0.75] and gives row 0 with a random column.
        /// </summary>
        private Vector2 GetRandomWaveInitPos()
        {
            var gameBoard = gameBoardsGroup.GetEntities()[0].gameBoard;
            int xx = gameBoard.Columns;
            int yy = gameBoard.Rows;

            float randomNumber = Random.Range(0, 1f);
            if (randomNumber <= 0.25f)
            {
                return new Vector2(0, Random.Range(0, yy - 1));
            }
            else if (randomNumber <= 0.5f)
            {
                return new Vector2(xx - 1, Random.Range(0, yy - 1));
            }
            else if (randomNumber <= 0.75f)
            {
                return new Vector2(Random.Range(0, xx - 1), 0);
            }
            else
            {
                return new Vector2(Random.Range(0, xx - 1), yy - 1);
            }
        }
        
        /// <summary>
        /// Unlike GetElementAtPos, this collects every entity at the cell and checks position
        /// before viewPosition.
        /// </summary>
        private List<GameEntity> GetFadeableElementsAtPosition(IntVector2 pos)
        {
            List<GameEntity> list = new List<GameEntity>();
            GameEntity[] viewEntities = viewsGroup.GetEntities();
            foreach(GameEntity e in viewEntities)
            {
                if (e.hasPosition && e.position.Pos.x == pos.x && e.position.Pos.y == pos.y)
                {
                    list.Add(e);
                }
                else if (e.hasViewPosition && (int)e.viewPosition.Position.x == pos.x && (int)e.viewPosition.Position.y == pos.y)
                {
                    list.Add(e);
                }
            }
            return list;
        }

        /// <summary>
        /// Fades everything at the cell and returns its neighbours; Execute filters out visited
        /// cells.
        /// </summary>
        private List<Vector2> MakeElementsInPositionDisappear(Vector2 position)
        {
            List<GameEntity> returnValues = GetFadeableElementsAtPosition(new IntVector2(position));

            MakeElementsDisappear(returnValues);

            return GetNotVisitiedPositionsNearby(position);
        }

        /// <summary>
        /// Tweens run on their own over FADING_TIME, and no entity is removed or destroyed here.
        /// </summary>
        private void MakeElementsDisappear(List<GameEntity> fadeableElements)
        {
            foreach (GameEntity e in fadeableElements)
            {
                if (e == null)
                {
                    continue;
                }

                if (e.hasSpriteRenderersArray)
                {
                    foreach (SpriteRenderer t in e.spriteRenderersArray.Component.SpriteRenderers)
                    {
                        t.DOFade(0, FADING_TIME);
                    }
                }
                
                if (e.hasSkeletonAnimation)
                {
                    Spine.Skeleton skeleton = e.skeletonAnimation.Component.skeleton;
                    // Getter and setter lambdas let DOTween drive the skeleton's alpha field a
                    // down to zero.
                    DOTween.To(() => skeleton.a, x => skeleton.a = x, 0, FADING_TIME);
                }

                if (e.hasParticleSystemsArray)
                {
                    foreach (ParticleSystem p in e.particleSystemsArray.Component.ParticleSystems)
                    {
                        // Particles are not faded; they are stopped and their objects deactivated
                        // at once.
                        p.Stop();
                        p.gameObject.SetActive(false);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the neighbours in the order left, right, up, down. Left and down are dropped
        /// below zero, and right and up are compared against Columns and Rows.
        /// </summary>
        private List<Vector2> GetNotVisitiedPositionsNearby(Vector2 pos)
        {
            var gameBoard = gameBoardsGroup.GetEntities()[0].gameBoard;
            int xx = gameBoard.Columns;
            int yy = gameBoard.Rows;

            List<Vector2> returnValue = new List<Vector2>();

            Vector2 left = new Vector2(pos.x - 1, pos.y);
            if(left.x >= 0)
            {
                returnValue.Add(left);
            }
            Vector2 right = new Vector2(pos.x + 1, pos.y);
            if (right.x <= xx)
            {
                returnValue.Add(right);
            }
            Vector2 up = new Vector2(pos.x, pos.y + 1);
            if (up.y <= yy)
            {
                returnValue.Add(up);
            }
            Vector2 down = new Vector2(pos.x, pos.y - 1);
            if (down.y >= 0)
            {
                returnValue.Add(down);
            }

            return returnValue;
        }
    }
}
