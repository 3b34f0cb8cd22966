/*
 * Serializable type with no fields; only its type sets it apart.
 */
using System;

namespace NezBomber.Library
{
    [Serializable]
    public class StartGame
    {
        public StartGame()
        {

        }
    }
}
