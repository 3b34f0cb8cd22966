/*
 * Builds a random serializable layout of 260 cells: one list flags bricks, and a parallel list
 * holds a collectable kind per cell or -1.
 */
using System;
using System.Collections.Generic;

namespace NezBomber.Library
{
    [Serializable]
    public class DrawBricks
    {
        /// <summary>
        /// Excluded from serialization, so only the generated lists are carried.
        /// </summary>
        [NonSerialized]
        Random random = new Random();

        private List<int> _bricksToDraw = new List<int>();
        private List<int> _collectables = new List<int>();

        public List<int> bricksToDraw { get { return _bricksToDraw; } set { _bricksToDraw = value; } }

        public List<int> collectables { get { return _collectables; } set { _collectables = value; } }

        public DrawBricks()
        {
            for (int i = 0; i < 260; i++)
            {
                // Next(0, 4) yields 0 to 3, so about one cell in four gets brick flag 1.
                if (random.Next(0, 4) == 1)
                    bricksToDraw.Add(1);
                else
                    bricksToDraw.Add(0);
            }
            for (int i = 0; i < 260; i++)
            {
                // About half the cells get a kind from 0 to 6; the rest get -1.
                if (random.Next(0, 2) == 1)
                {
                    collectables.Add(random.Next(0, 7));
                }
                else
                {
                    collectables.Add(-1);
                }
            }
        }
    }
}
