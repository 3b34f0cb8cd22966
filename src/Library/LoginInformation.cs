/*
 * Holds a login's name as one settable string property, without validation.
 */
namespace NezBomber.Library
{
    public class LoginInformation
    {
        public string Name { get; set; }
    }
}
