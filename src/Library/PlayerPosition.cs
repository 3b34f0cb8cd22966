/*
 * Serializable message for one client's move, storing the start and end points as separate X and Y
 * ints tagged with the client number.
 */
using Microsoft.Xna.Framework;
using System;

namespace NezBomber.Library
{
    [Serializable]
    public class PlayerPosition
    {
        private int _startX, _startY, _endX, _endY, _clientNumber;

        public int startX { get { return _startX; } set { _startX = value; } }
        public int startY { get { return _startY; } set { _startY = value; } }

        public int endX { get { return _endX; } set { _endX = value; } }
        public int endY { get { return _endY; } set { _endY = value; } }

        public int clientNumber { get { return _clientNumber; } set { _clientNumber = value; } }

        /// <summary>
        /// Each Point is split into plain ints, so the stored fields hold no Point values.
        /// </summary>
        public PlayerPosition(Point _start, Point _end, int _clientNumber)
        {
            startX = _start.X;
            startY = _start.Y;
            endX = _end.X;
            endY = _end.Y;
            clientNumber = _clientNumber;
        }
    }
}
