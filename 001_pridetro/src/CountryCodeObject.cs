/*
 * Plain holder for a country's name, dial code and code.
 */
namespace pridetro
{
    public class CountryCodeObject
    {
        public string name { get; set; }
        public string dial_code { get; set; }
        public string code { get; set; }
    }
}
