/*
 * Unit tests of two lookup rules that need no server, with the data built in place. GetMyNC
 * matches a DN's tail against the known naming contexts, and ObjectClassNameContains matches a
 * name against the collected object classes.
 */
using System.Collections.Generic;
using Xunit;

namespace LDAPManager.Tests
{
    public class RulesTests
    {
        [Fact]
        public void GetMyNCFindsTheNamingContextThatTheDNEndsWith()
        {
            ServerConnectionInfo info = new ServerConnectionInfo();
            info.namingContexts = new List<string> { "dc=example,dc=com", "o=other" };

            // The DN ends with ",o=other", so that context is returned; a DN equal to a context
            // matches itself.
            Assert.Equal("o=other", info.GetMyNC("cn=x,ou=y,o=other"));
            Assert.Equal("dc=example,dc=com", info.GetMyNC("dc=example,dc=com"));
            // No listed context ends the DN, so the result is the empty string, not null.
            Assert.Equal(string.Empty, info.GetMyNC("cn=x,dc=elsewhere"));
            // The comparison is case-sensitive.
            Assert.Equal(string.Empty, info.GetMyNC("cn=x,DC=EXAMPLE,DC=COM"));
        }

        [Fact]
        public void ObjectClassNameContainsIgnoresCaseAndIsFalseWhenEmpty()
        {
            ObjectProperties properties = new ObjectProperties("cn=x,dc=example,dc=com");
            // With no object classes collected yet, every lookup is false.
            Assert.False(properties.ObjectClassNameContains("person"));

            properties.objectClassNames.Add("top");
            properties.objectClassNames.Add("inetOrgPerson");
            Assert.True(properties.ObjectClassNameContains("INETORGPERSON"));
            // Whole names are compared, not substrings: "person" is inside "inetOrgPerson" but
            // doesn't match.
            Assert.False(properties.ObjectClassNameContains("person"));
        }
    }
}
