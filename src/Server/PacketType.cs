/*
 * Lists packet kinds; Login is the only member and, being first, equals 0.
 */
namespace NezBomber.Server
{
    public enum PacketType
    {
        Login,
    }
}
