/*
 * Writes five Responses one after another into one MemoryStream with BinaryFormatter, rewinds it,
 * then reads them back in the same order until the stream ends. For each Response it prints the
 * status and, for four of the statuses, a summary of the first payload object. Each cast of
 * objectList[0] depends on the matching payload type having been written with that status.
 */
using Microsoft.Xna.Framework;
using NezBomber.Library;
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace NezBomber.Example
{
    /// <summary>
    /// Plays the server's part and a client's over one stream: the server writes its responses,
    /// the client reads them back in order and reads each payload by index.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            BinaryFormatter formatter = new BinaryFormatter();
            // Messages sit back to back in this stream, and Length marks the end of the last one.
            MemoryStream stream = new MemoryStream();

            // Read back below as "client 1 of 4": the first argument is clientNumber, the second
            // maxClients.
            formatter.Serialize(stream, new Response(ResponseStatus.ClientNumber, new ClientSetup(1, 4)));
            formatter.Serialize(stream, new Response(ResponseStatus.Bricks, new DrawBricks()));
            formatter.Serialize(stream, new Response(ResponseStatus.PlayerMoving, new PlayerPosition(new Point(2, 3), new Point(3, 3), 1)));
            formatter.Serialize(stream, new Response(ResponseStatus.GameStart, new StartGame()));
            // NoUpdate carries no payload, so the reading loop never touches objectList for it.
            formatter.Serialize(stream, new Response(ResponseStatus.NoUpdate));

            // Without this rewind, Position equals Length and the loop reads nothing.
            stream.Position = 0;
            while (stream.Position < stream.Length)
            {
                // Each call consumes one serialized Response and advances Position, so the loop
                // runs five times here.
                Response response = (Response)formatter.Deserialize(stream);
                Console.Write(response.status);
                if (response.status == ResponseStatus.ClientNumber)
                {
                    ClientSetup setup = (ClientSetup)response.objectList[0];
                    Console.Write(": client " + setup.clientNumber + " of " + setup.maxClients);
                }
                else if (response.status == ResponseStatus.Bricks)
                {
                    DrawBricks map = (DrawBricks)response.objectList[0];
                    // Cells equal to 1 count as bricks, and collectables other than -1 count as
                    // power-ups.
                    Console.Write(": " + map.bricksToDraw.FindAll(brick => brick == 1).Count + " bricks, "
                        + map.collectables.FindAll(collectable => collectable != -1).Count + " power-ups");
                }
                else if (response.status == ResponseStatus.PlayerMoving)
                {
                    PlayerPosition move = (PlayerPosition)response.objectList[0];
                    Console.Write(": client " + move.clientNumber + " from " + new Point(move.startX, move.startY)
                        + " to " + new Point(move.endX, move.endY));
                }
                else if (response.status == ResponseStatus.GameStart)
                    Console.Write(": " + response.objectList[0].GetType().Name);
                Console.WriteLine();
            }
        }
    }
}
