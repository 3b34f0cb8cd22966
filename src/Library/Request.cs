/*
 * Serializable request holding only a RequestType, whose members match the first seven
 * ResponseStatus names.
 */
using System;

namespace NezBomber.Library
{
    [Serializable]
    public class Request
    {
        private RequestType _type;

        public RequestType type { get { return _type; } set { _type = value; } }

        public Request(RequestType _type)
        {
            type = _type;
        }
    }

    public enum RequestType
    {
        Bomb, PlayerMoving, Initilize, Bricks, ClientNumber, StartLocations, GameStart
    }
}
