/*
 * Carries a selected country code string; unlike its siblings, it does not derive from EventArgs.
 */
namespace pridetro
{
    public class CountryCodeEventArgs
    {
        public string countryCode;
    }
}
