/*
 * Checks ServerConnectionInfo and LDAPProcesses directly against the local server, with no dialog
 * involved. The tests cover root DSE data, schema parsing, paged searches, recursive delete and
 * anonymous access. Each test opens its own connection through Directory.Connect.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices.Protocols;
using Xunit;

namespace LDAPManager.Tests
{
    public class DataLayerTests
    {
        [Fact]
        public void ConnectReadsNamingContextsFeaturesAndSchema()
        {
            ServerConnectionInfo info = Directory.Connect();
            Assert.Contains(Directory.Base, info.namingContexts);
            // The schema naming context and the paging flag come from the root DSE that Connect
            // read.
            Assert.Equal("cn=Subschema", info.stringSchemaNamingContext);
            Assert.True(info.supportsPagedSearches);

            Assert.True(info.LoadSchema());
            // The class support flags are read after LoadSchema has filled the class lists.
            info.GetPopularSupportedClasses();
            Assert.True(info.supportsPosixAccount);
            Assert.True(info.supportsGroupofNames);

            SchemaObjectClass person = info.ObjectClassList.Find(c => c.ClassName.Contains("person"));
            // MUST attributes are kept in the order the schema lists them.
            Assert.Equal(new List<string> { "sn", "cn" }, person.MustContain);
            Assert.True(person.STRUCTURAL);
            SchemaObjectClass inetOrgPerson = info.ObjectClassList.Find(c => c.ClassName.Contains("inetOrgPerson"));
            Assert.Equal("organizationalPerson", inetOrgPerson.SUP);
            Assert.Contains("mail", inetOrgPerson.MayContain);
            // The object class is found even when written in capitals, so the lookup ignores case.
            Assert.Contains("uid", info.GetAttributesByObjectClass("INETORGPERSON"));

            SchemaAttributeType cn = info.AttributeTypesList.Find(a => a.AttributeName.Contains("cn"));
            Assert.Contains("commonName", cn.AttributeName);
            // commonName is recognised as a name that other attribute types can derive from.
            Assert.True(info.isSUPName("commonName"));
        }

        [Fact]
        public void GetObjectsPagesThroughEveryEntry()
        {
            ServerConnectionInfo info = Directory.Connect();
            List<SearchResultEntry> onePage = info.GetObjects(Directory.Base, 1000, null, null);
            // A page size of 1 forces one request per entry, so the paging loop is exercised
            // fully.
            List<SearchResultEntry> paged = info.GetObjects(Directory.Base, 1, null, null);

            Assert.True(onePage.Count >= 8);
            // Both calls must give the same DNs in the same order.
            Assert.Equal(onePage.ConvertAll(e => e.DistinguishedName), paged.ConvertAll(e => e.DistinguishedName));
            // The filter narrows a paged search to the single matching person.
            Assert.Single(info.GetObjects(Directory.People, 1, null, "(uid=alice)"));
        }

        [Fact]
        public void RecursiveDeleteRemovesTheSubtree()
        {
            ServerConnectionInfo info = Directory.Connect();
            string dn = Directory.AddContainer(info, "doomed", "ou=inner", "cn=a", "cn=b");
            Directory.Add(info, "cn=c,ou=inner," + dn, "person");

            LDAPProcesses processes = Directory.Processes(info);
            // With page size 1, every level of the delete is paged.
            processes.pageSize = 1;
            processes.RecursiveDelete(dn);

            // The flag is checked as well as the server, because RecursiveDelete reports failure
            // through it.
            Assert.False(processes.operationFailed);
            Assert.Empty(info.GetObjects(Directory.Base, 100, null, "(ou=doomed)"));
        }

        [Fact]
        public void AnonymousConnectionReadsButCannotWrite()
        {
            // No user name or password is set, so the connection is anonymous.
            ServerConnectionInfo info = Directory.Connect(true);
            Assert.NotEmpty(info.GetObjects(Directory.People, 100, null, null));

            // The server refuses the anonymous write, and SendRequest throws with a message.
            Exception ex = Assert.ThrowsAny<Exception>(() => info.ldapConnection.SendRequest(
                new ModifyRequest(Directory.People, DirectoryAttributeOperation.Replace, "description", "anonymous")));
            Assert.False(string.IsNullOrEmpty(ex.Message));
            // The refused write left the entry without a description.
            Assert.Null(info.GetObject(Directory.People, "description").Attributes["description"]);
        }
    }
}
