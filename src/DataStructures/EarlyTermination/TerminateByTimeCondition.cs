/*
 * Decides whether a tiled acquisition job should stop because of a time limit. Without the
 * rectangular option it compares elapsed run time with the maximum. With it, each check splits the
 * job's tile path into straight runs. When the current tile opens a run, it stops if finishing
 * that whole run at the estimated per-tile time would pass the limit.
 */
using Plugin.SEM.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Plugin.SEM.Interfaces.DataStructures.EarlyTermination
{
    public class TerminateByTimeCondition : IEarlyTerminationCondition
    {
        /// <summary>
        /// Rebuilt from the job's tiles on every check; no result depends on its previous content.
        /// </summary>
        private Dictionary<Point, List<Point>> makeRectDict;
        private bool makeRectangularTs;
        private TimeSpan maxRunTime;

        public TerminateByTimeCondition(bool makeRectangularTs, TimeSpan maxRunTime)
        {
            this.makeRectangularTs = makeRectangularTs;
            this.maxRunTime = maxRunTime;
        }

        public bool ConditionMet(ITerminatableJob job)
        {
            if (makeRectangularTs)
            {
                makeRectDict = GenerateMakeRectTilesDictionary(job.Tiles, job.IsInitialRun);
                Point currentElement = new Point(job.CurrentTileCoord.X, job.CurrentTileCoord.Y);
                // Tiles inside a run are not keys, so only a run's first tile can trigger
                // termination; any other tile falls through to false.
                if (makeRectDict != null && makeRectDict.Count > 0 && makeRectDict.ContainsKey(currentElement))
                {
                    var numOfTilesToBeAcquired = makeRectDict[currentElement].Count;
                    // Example: 10 s per tile, a 3-tile run, 35 s elapsed, limit 60 s: 30 + 35 = 65
                    // s exceeds 60 s, so this returns true.
                    if (TimeSpan.FromSeconds(job.EstimatedTimeForSingleTile * numOfTilesToBeAcquired) + job.PassedRunTime > maxRunTime)
                    {
                        return true;
                    }
                }
            }
            else
            {
                if (job.PassedRunTime > maxRunTime)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Splits the tile path into straight runs keyed by each run's first tile; an empty list
        /// gives an empty dictionary.
        /// </summary>
        public Dictionary<Point, List<Point>> GenerateMakeRectTilesDictionary(List<Point> tilesList, bool isInitialRun = false)
        {
            // Example: path (0,0),(1,0),(2,0),(2,1),(1,1),(0,1) gives (0,0)→[(0,0),(1,0)],
            // (2,0)→[(2,0)], (2,1)→[(2,1),(1,1),(0,1)], since each turn tile opens a new run.
            Dictionary<Point, List<Point>> makeRectTilesDict = new Dictionary<Point, List<Point>>();
            int index = 0;
            Point currentElement = tilesList.FirstOrDefault();
            while (index < tilesList.Count)
            {
                var tileElement = tilesList[index];
                if (!makeRectTilesDict.ContainsKey(currentElement))
                {
                    makeRectTilesDict.Add(currentElement, new List<Point>() { currentElement });
                }
                else
                {
                    var previousElement = makeRectTilesDict[currentElement].Last();
                    if (index < tilesList.Count - 1)
                    {
                        var nextElement = tilesList[index + 1];
                        var directionToCurrentElement = GetDirection(previousElement, tileElement);
                        var directionToNextElement = GetDirection(tileElement, nextElement);
                        // Applies once: if the path starts by moving right, the first two tiles
                        // form a run and the third opens the next run whatever its direction.
                        if (isInitialRun)
                        {
                            isInitialRun = false;
                            if (directionToCurrentElement == Direction.Right)
                            {
                                makeRectTilesDict[currentElement].Add(tileElement);
                                currentElement = nextElement;
                                index++;
                                continue;
                            }
                        }
                        // A tile stays in the run if it continues in the same unit direction, or
                        // if it is reached by a unit step while the next step is not one;
                        // otherwise it opens a new run.
                        if (directionToCurrentElement == directionToNextElement && directionToNextElement != Direction.Unknown ||
                            (directionToCurrentElement != Direction.Unknown && directionToNextElement == Direction.Unknown))
                        {
                            makeRectTilesDict[currentElement].Add(tileElement);
                        }
                        else
                        {
                            // A position already used as a run start is reused instead of being
                            // added twice, which would throw.
                            if (!makeRectTilesDict.ContainsKey(tileElement))
                            {
                                makeRectTilesDict.Add(tileElement, new List<Point>() { tileElement });
                            }
                            currentElement = tileElement;
                        }
                    }
                    else
                    {
                        // The last tile has no successor to compare with, so it always joins the
                        // current run.
                        makeRectTilesDict[currentElement].Add(tileElement);
                    }
                }

                index++;
            }
            return makeRectTilesDict;
        }

        private enum Direction
        {
            Left,
            Right,
            Up,
            Down,
            Unknown
        }

        /// <summary>
        /// Only exact single unit steps along one axis get a direction, with growing Y as Down;
        /// diagonal, longer, zero or fractional moves give Unknown.
        /// </summary>
        private Direction GetDirection(Point currentPoint, Point nextPoint)
        {
            var diff = nextPoint - currentPoint;
            Point direction = new Point(diff.X, diff.Y);
            var dir = Direction.Unknown;
            if (direction == new Point(0, 1))
            {
                dir = Direction.Down;
            }
            else if (direction == new Point(1, 0))
            {
                dir = Direction.Right;
            }
            else if (direction == new Point(-1, 0))
            {
                dir = Direction.Left;
            }
            else if (direction == new Point(0, -1))
            {
                dir = Direction.Up;
            }

            return dir;
        }
    }
}
