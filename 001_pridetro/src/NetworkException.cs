/*
 * Exception type whose message is always the network-unavailable text.
 */
namespace pridetro
{
    public class NetworkException : PrideTroException
    {
        /// <summary>
        /// Read from Constants once, when the type is first used.
        /// </summary>
        readonly static string NETWORK_UNAVAILABLE = Constants.networkUnavailable;
        
        public override string GetMessage()
        {
            return NETWORK_UNAVAILABLE;
        }
    }
}
