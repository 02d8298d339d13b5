/*
 * Plain data holder for one schema object class, filled field by field after construction; it has
 * no methods beyond the constructor.
 */
using System;
using System.Collections.Generic;

namespace LDAPManager
{
    /// <summary>
    /// One objectClasses definition of the server's schema, as parsed by ServerConnectionInfo.LoadSchema.
    /// </summary>
    public class SchemaObjectClass
    {
        public List<string> ClassName;
        public string ClassDescription;
        public string SUP;
        public bool STRUCTURAL;
        public bool ABSTRACT;
        public bool AUX;
        public List<string> MustContain;
        public List<string> MayContain;

        /// <summary>
        /// Every list is created here so a parser can Add names straight away, while SUP stays null
        /// and the three flags start false.
        /// </summary>
        public SchemaObjectClass()
        {
            ClassName = new List<string>();
            ClassDescription = String.Empty;
            MustContain = new List<string>();
            MayContain = new List<string>();
        }
    }
}
