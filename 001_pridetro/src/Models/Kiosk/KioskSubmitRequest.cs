/*
 * Defines a nested request: KioskSubmitRequest holds m, which holds an integer ut, a string v and
 * p, whose list e holds the entries. A separate SQLite row type keeps a string payload under a key
 * that SQLite numbers.
 */
using System.Collections.Generic;

namespace pridetro.Models.Kiosk
{
    public class KioskSubmitRequest
    {
        /// <summary>
        /// m is created here, and p and e are created in their own classes, so a new request can
        /// take entries through m.p.e without null checks.
        /// </summary>
        public KioskSubmitRequest_M m { get; set; } = new KioskSubmitRequest_M();
    }
    public class KioskSubmitRequest_M
    {
        public int ut { get; set; }
        public string v { get; set; }
        public KioskSubmitRequest_P p { get; set; } = new KioskSubmitRequest_P();
    }
    public class KioskSubmitRequest_P
    {
        public List<KioskSubmitRequest_E> e { get; set; } = new List<KioskSubmitRequest_E>();
    }
    public class KioskSubmitRequest_E
    {
        public string si { get; set; }
        public string st { get; set; }
        public string t { get; set; }
        public string d { get; set; }
        public string tt { get; set; }
        public string td { get; set; }
        public int a { get; set; }
        public int rc { get; set; }
        public long r { get; set; }
        public int f { get; set; }
        public int ft { get; set; }
        public int lt { get; set; }
    }

    /// <summary>
    /// PK_ID is assigned by SQLite on insert, so identical JsonData strings still get separate
    /// rows.
    /// </summary>
    public class KisokTagSubmitOfflineData
    {
        [SQLite.PrimaryKey, SQLite.AutoIncrement]
        public int PK_ID { get; set; }
        public string JsonData { get; set; }
    }
}
