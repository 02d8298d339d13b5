using System;
using System.Collections.Generic;

namespace LDAPManager
{
    /// <summary>
    /// One attributeTypes definition of the server's schema, as parsed by ServerConnectionInfo.LoadSchema.
    /// </summary>
    public class SchemaAttributeType
    {
        public List<string> AttributeName;
        public string AttributeDescription;
        public bool isSingleValue;
        public bool isNoUserModification;
        public string SUP;

        public SchemaAttributeType()
        {
            AttributeName = new List<string>();
            AttributeDescription = String.Empty;
        }
    }
}
