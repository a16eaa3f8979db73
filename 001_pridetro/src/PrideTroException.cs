namespace pridetro
{
    using System;

    /// <summary>
    /// Subclasses can override GetMessage to change what callers read.
    /// </summary>
    public class PrideTroException : Exception
    {
        public PrideTroException()
        {
        }

        public PrideTroException(string message) : base(message)
        {
        }

        public PrideTroException(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        /// Returns the Message property of the exception.
        /// </summary>
        /// <returns>The exception message.</returns>
        public virtual string GetMessage()
        {
            // Built without a message, this returns the default text Exception supplies, not null.
            return Message;
        }
    }
}
