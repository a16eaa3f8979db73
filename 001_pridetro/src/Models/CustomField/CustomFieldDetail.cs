/*
 * Holds an m object and reports whether m.p exists and has at least one entry.
 */
namespace pridetro.Models.CustomField
{
    public class CustomFieldDetail
    {
        public M m { get; set; }

        public bool doesContainValidCustomfieldList()
        {
            bool hasValidList = false;
            // Checking m before m.p keeps the Count access from dereferencing null.
            if(m != null && m.p != null && m.p.Count > 0)
            {
                hasValidList = true;
            }

            return hasValidList;
        }
    }
}
