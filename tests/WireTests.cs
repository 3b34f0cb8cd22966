/*
 * Each test sends messages through RoundTrip, which uses a fresh formatter and stream, and checks
 * what comes back. One test checks that a Response keeps its status and four payload objects of
 * different types in argument order. Another walks every RequestType and checks that each survives
 * the trip and maps by number onto the ResponseStatus of the same name. The last checks the size
 * and value ranges of a new brick map, that the map crosses unchanged, and that two new maps
 * differ.
 */
using Microsoft.Xna.Framework;
using NezBomber.Library;
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

namespace NezBomber.Tests
{
    /// <summary>
    /// Sends the messages through BinaryFormatter, the wire that their users have.
    /// </summary>
    public class WireTests
    {
        private static T RoundTrip<T>(T message)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, message);
                // The rewind must come before Deserialize, which reads from the current position;
                // the cast throws if the result is not a T.
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }

        [Fact]
        public void ResponseKeepsStatusAndPayloadInArgumentOrder()
        {
            // The status need not match the payload types, because only the order and field values
            // are checked.
            Response received = RoundTrip(new Response(ResponseStatus.PlayerMoving, new ClientSetup(2, 4),
                new PlayerPosition(new Point(1, 2), new Point(3, 4), 2),
                new RemoveCollectable(new Point(5, 6), 3, 7, 8, 9), new StartGame()));

            Assert.Equal(ResponseStatus.PlayerMoving, received.status);
            Assert.Equal(4, received.objectList.Count);
            ClientSetup setup = Assert.IsType<ClientSetup>(received.objectList[0]);
            Assert.Equal((2, 4), (setup.clientNumber, setup.maxClients));
            PlayerPosition move = Assert.IsType<PlayerPosition>(received.objectList[1]);
            Assert.Equal(new Point(1, 2), new Point(move.startX, move.startY));
            Assert.Equal(new Point(3, 4), new Point(move.endX, move.endY));
            Assert.Equal(2, move.clientNumber);
            RemoveCollectable pickup = Assert.IsType<RemoveCollectable>(received.objectList[2]);
            // Point(5, 6) fills x and y, and 3, 7, 8, 9 fill clientNumber, bombs, moveSpeed and
            // firePower in that order.
            Assert.Equal((5, 6, 3, 7, 8, 9), (pickup.x, pickup.y, pickup.clientNumber, pickup.bombs, pickup.moveSpeed, pickup.firePower));
            Assert.IsType<StartGame>(received.objectList[3]);
        }

        [Fact]
        public void RequestCrossesAndEachTypeMirrorsTheResponseStatus()
        {
            foreach (RequestType type in Enum.GetValues<RequestType>())
            {
                Request received = RoundTrip(new Request(type));
                Assert.Equal(type, received.type);
                // The names are compared, not the numbers, so this fails if any RequestType value,
                // cast to ResponseStatus, lands on a member with another name.
                Assert.Equal(type.ToString(), ((ResponseStatus)received.type).ToString());
            }
        }

        [Fact]
        public void BrickMapIsDealtAtRandomAndCrossesWhole()
        {
            DrawBricks map = new DrawBricks();
            // Both lists hold 260 cells, one entry per cell.
            Assert.Equal(260, map.bricksToDraw.Count);
            Assert.All(map.bricksToDraw, brick => Assert.InRange(brick, 0, 1));
            Assert.Equal(260, map.collectables.Count);
            // In collectables, -1 means the cell holds no power-up.
            Assert.All(map.collectables, collectable => Assert.InRange(collectable, -1, 6));

            Response received = RoundTrip(new Response(ResponseStatus.Bricks, map));
            DrawBricks receivedMap = Assert.IsType<DrawBricks>(Assert.Single(received.objectList));
            Assert.Equal(map.bricksToDraw, receivedMap.bricksToDraw);
            Assert.Equal(map.collectables, receivedMap.collectables);

            DrawBricks next = new DrawBricks();
            // This fails if DrawBricks deals the same bricks and collectables every time.
            Assert.False(next.bricksToDraw.SequenceEqual(map.bricksToDraw) && next.collectables.SequenceEqual(map.collectables));
        }
    }
}
