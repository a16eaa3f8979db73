namespace pridetro
{
    /// <summary>
    /// Bluetooth LE beacon scanning, fetched through DependencyService; discovery comes through
    /// the IScanConnectivity members.
    /// </summary>
    public interface IBluetoothConnectivity : IScanConnectivity
    {
    }
}
