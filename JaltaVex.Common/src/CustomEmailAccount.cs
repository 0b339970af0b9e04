/*
 * Plain data holder pairing a username format string, a number and a password.
 */
namespace JaltaVex.Common
{
    public class CustomEmailAccount
    {
        public string UsernameFormat { get; set; }

        public int Number { get; set; }

        public string Password { get; set; }
    }
}
