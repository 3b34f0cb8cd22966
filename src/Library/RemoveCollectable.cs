/*
 * Serializable message naming a grid position and a client number, carrying bomb, move speed and
 * fire power values alongside.
 */
using Microsoft.Xna.Framework;
using System;

namespace NezBomber.Library
{
    [Serializable]
    public class RemoveCollectable
    {
        /// <summary>
        /// All state is plain ints; the position is kept as separate x and y values.
        /// </summary>
        int _x, _y, _clientNumber, _bombs, _moveSpeed, _firePower;

        public int x { get { return _x; } set { _x = value; } }
        public int y { get { return _y; } set { _y = value; } }

        public int clientNumber { get { return _clientNumber; } set { _clientNumber = value; } }

        public int bombs { get { return _bombs; } set { _bombs = value; } }

        public int moveSpeed { get { return _moveSpeed; } set { _moveSpeed = value; } }

        public int firePower { get { return _firePower; } set { _firePower = value; } }

        /// <summary>
        /// Each argument is copied through its matching property, and the Point is split into x and
        /// y.
        /// </summary>
        public RemoveCollectable(Point _position, int _clientNumber, int _bombs, int _moveSpeed, int _firePower)
        {
            x = _position.X;
            y = _position.Y;
            clientNumber = _clientNumber;
            bombs = _bombs;
            moveSpeed = _moveSpeed;
            firePower = _firePower;
        }
    }
}
