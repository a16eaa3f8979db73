namespace PrivoTia
{
    /// <summary>
    /// The EPC of a tag; ToString gives it as hex digits.
    /// </summary>
    public class UgiEpc
    {
        internal TalviRio.UgiEpc internalEpc;

        internal UgiEpc(TalviRio.UgiEpc internalEpc)
        {
            this.internalEpc = internalEpc;
        }

        public override string ToString()
        {
            return internalEpc.ToString();
        }
    }
}
