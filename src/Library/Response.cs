/*
 * Serializable reply pairing a ResponseStatus with an ordered list of arbitrary payload objects.
 */
using System;
using System.Collections.Generic;

namespace NezBomber.Library
{
    [Serializable]
    public class Response
    {
        private ResponseStatus _status;
        private List<object> _objectList = new List<object>();

        public ResponseStatus status { get { return _status; } set { _status = value; } }

        public List<object> objectList { get { return _objectList; } set { _objectList = value; } }

        /// <summary>
        /// Because of params, callers can pass any number of payloads; each is appended in argument
        /// order, and passing none leaves the list empty.
        /// </summary>
        public Response(ResponseStatus _status, params Object[] objects)
        {
            status = _status;
            for (int i = 0; i < objects.Length; i++)
                _objectList.Add(objects[i]);
        }
    }

    public enum ResponseStatus
    {
        /// <summary>
        /// NoUpdate is the only status with no RequestType counterpart.
        /// </summary>
        Bomb, PlayerMoving, Initilize, Bricks, ClientNumber, StartLocations, GameStart, NoUpdate
    }
    
}
