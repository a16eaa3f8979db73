namespace pridetro
{
    /// <summary>
    /// Marks heartbeat failures; adds nothing to PrideTroException beyond its type.
    /// </summary>
    public class HeartBeatException : PrideTroException
    {
    }
}
