namespace pridetro
{
    /// <summary>
    /// Device PIN used by the kiosk while none is configured. PINGenerator pads the decrypted value
    /// to four digits, so FourDigit is "0000", the same default the settings page stores.
    /// </summary>
    public static class KIOSKDevicePIN
    {
        public const int FourDigit = 0;
    }
}
