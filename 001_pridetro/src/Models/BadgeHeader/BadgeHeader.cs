/*
 * Builds a nested header object: the outer BadgeHeader holds an M, which holds version number 1
 * and a list with a single P entry. That P entry carries the id, object id and object type
 * strings. The static factory is the only code here that fills these values.
 */
using System;
using System.Collections.Generic;

namespace pridetro.Models.BadgeHeader
{
    public class BadgeHeader
    {
        public M m { get; set; }

        /// <summary>
        /// An instance made this way has m left null until it is assigned, as constructBadgeHeader
        /// does.
        /// </summary>
        public BadgeHeader()
        {
        }

        /// <summary>
        /// The three strings are copied into the P entry unchanged, including nulls, and any
        /// exception while building is swallowed, so the returned header can still have m null.
        /// </summary>
        public static BadgeHeader constructBadgeHeader(String id, String object_id, String object_type)
        {
            BadgeHeader badgeHeader = new BadgeHeader();

            try
            {
                M m = new M();
                P p = new P();

                p.id = id;
                p.object_id = object_id;
                p.object_type = object_type;

                // The factory always sets the version to 1 and a list of exactly one entry.
                m.v = 1;
                m.p = new List<P>();
                m.p.Add(p);

                badgeHeader.m = m;
            }
            catch (Exception e)
            {
                //do nothing
            }    

            return badgeHeader;
        }

        public class P
        {
            public String id { get; set; }
            public String object_id { get; set; }
            public String object_type { get; set; }
        }

        public class M
        {
            public int v { get; set; }
            public List<P> p { get; set; }
        }
    }
}
