/*
 * Holds one directory object's DN, its list of objectClass names and its TreeObjectType. Both
 * constructors start with an empty name list, so callers can append to it at once. The static
 * GetRDN takes the first component of a DN. ObjectClassNameContains tests whether the object has a
 * given class, ignoring case.
 */
using System;
using System.Collections.Generic;

namespace LDAPManager
{
    class ObjectProperties
    {
        public List<string> objectClassNames;
        public string distinguishedName;
        public TreeObjectType type;


        public ObjectProperties()
        {
            objectClassNames = new List<string>();
            distinguishedName = null;
        }

        public ObjectProperties(String dn)
        {
            objectClassNames = new List<string>();
            distinguishedName = dn;
        }

        /// <summary>
        /// The part of a DN before its first unescaped comma: "cn=Smith\, Ann,ou=people" gives
        /// "cn=Smith\, Ann".
        /// </summary>
        public static string GetRDN(string dn)
        {
            // The lookbehind (?<!\\) skips commas preceded by a backslash. A DN with no unescaped
            // comma comes back whole.
            return System.Text.RegularExpressions.Regex.Split(dn, @"(?<!\\),")[0];
        }

        /// <summary>
        /// "Person" matches "person". An empty list returns false.
        /// </summary>
        public bool ObjectClassNameContains(string requestedObjectClassName)
        {
            foreach (string objectClassName in objectClassNames)
            {
                if (objectClassName.Equals(requestedObjectClassName, StringComparison.InvariantCultureIgnoreCase))
                {
                    return true;
                }
            }
                      
            return false;
        }
    }
}
