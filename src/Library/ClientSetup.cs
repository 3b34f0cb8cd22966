/*
 * Serializable record of one client's number and the client limit, filled by the constructor.
 */
using System;

namespace NezBomber.Library
{
    [Serializable]
    public class ClientSetup
    {
        private int _clientNumber;
        private int _maxClients;

        public int clientNumber { get { return _clientNumber; } set { _clientNumber = value; } }
        public int maxClients { get { return _maxClients; } set { _maxClients = value; } }
        
        /// <summary>
        /// The parameters share the backing fields' names, so the properties are used to set the
        /// fields.
        /// </summary>
        public ClientSetup(int _clientNumber, int _maxClients)
        {
            clientNumber = _clientNumber;
            maxClients = _maxClients;
        }
    }
}
