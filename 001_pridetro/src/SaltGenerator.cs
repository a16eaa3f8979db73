/*
 * Derives a password from an id by interleaving its characters with a repeating salt string.
 */
namespace pridetro
{
    public class SaltGenerator
    {
        public SaltGenerator()
        {
        }

		static readonly string SALT = "SALT_PLACEHOLDER";

		/// <summary>
		/// For id "abc" and salt characters s0 s1 s2 the result is "a s0 b s1 c", length 2n-1. An
		/// empty id makes Substring throw; a null id throws on ToCharArray.
		/// </summary>
		public static string getPasswordForID(string id) {
			int saltIndex = 0;
			char[] idChar = id.ToCharArray();
			char[] saltChar = SALT.ToCharArray();
			char[] satledId = new char[idChar.Length * 2];
            for(int i = 0; i < idChar.Length; i++)
			{
				int j = 2 * i;
				satledId[j] = idChar[i];
				satledId[j+1] = saltChar[saltIndex];
                saltIndex++;
                // Wraps back to the first salt character when the id is longer than the salt.
                if (saltIndex >= SALT.Length)
                {
                    saltIndex = 0;
                }

			}
            return new string(satledId).Substring(0, satledId.Length - 1);
		}
    }
}
