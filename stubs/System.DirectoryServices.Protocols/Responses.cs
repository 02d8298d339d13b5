// Replacement of the framework's System.DirectoryServices.Protocols for Mono (whose own assembly is
// not implemented): responses and search results, read from Novell.Directory.Ldap messages.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Novell.Directory.Ldap;
using Novell.Directory.Ldap.Asn1;

namespace System.DirectoryServices.Protocols
{
    /// <summary>
    /// Responses carry nothing in this stub, whereas the framework's DirectoryResponse exposes
    /// ResultCode, ErrorMessage, MatchedDN, Controls and Referral.
    /// </summary>
    public abstract class DirectoryResponse
    {
    }

    public class AddResponse : DirectoryResponse
    {
    }

    public class ModifyResponse : DirectoryResponse
    {
    }

    public class DeleteResponse : DirectoryResponse
    {
    }

    public class ModifyDNResponse : DirectoryResponse
    {
    }

    public class SearchResponse : DirectoryResponse
    {
        internal SearchResponse(List<SearchResultEntry> entries, LdapControl[] controls)
        {
            Entries = new SearchResultEntryCollection(entries);
            List<DirectoryControl> list = new List<DirectoryControl>();
            foreach (LdapControl control in controls ?? new LdapControl[0])
            {
                // Only paged-result and VLV response controls are kept here, whereas the framework
                // returns every control the server sends.
                if (control.ID == "1.2.840.113556.1.4.319") list.Add(new PageResultResponseControl(control.getValue()));
                if (control.ID == "2.16.840.1.113730.3.4.10") list.Add(new VlvResponseControl(control.getValue()));
            }
            Controls = list.ToArray();
        }

        public SearchResultEntryCollection Entries { get; private set; }
        public DirectoryControl[] Controls { get; private set; }
    }

    public class SearchResultEntryCollection : ReadOnlyCollection<SearchResultEntry>
    {
        internal SearchResultEntryCollection(IList<SearchResultEntry> entries) : base(entries)
        {
        }
    }

    public class SearchResultEntry
    {
        internal SearchResultEntry(LdapEntry entry)
        {
            DistinguishedName = entry.DN;
            Attributes = new SearchResultAttributeCollection();
            foreach (LdapAttribute attribute in entry.getAttributeSet())
            {
                DirectoryAttribute value = new DirectoryAttribute();
                value.Name = attribute.Name;
                foreach (sbyte[] bytes in attribute.ByteValueArray) value.Add(Bytes.ToUnsigned(bytes));
                Attributes.Add(value);
            }
        }

        public string DistinguishedName { get; private set; }
        public SearchResultAttributeCollection Attributes { get; private set; }
    }

    /// <summary>The attributes of an entry by name, ignoring case; null for a name that is absent.</summary>
    public class SearchResultAttributeCollection
    {
        private readonly Dictionary<string, DirectoryAttribute> attributes = new Dictionary<string, DirectoryAttribute>(StringComparer.OrdinalIgnoreCase);

        internal void Add(DirectoryAttribute attribute)
        {
            attributes[attribute.Name] = attribute;
        }

        public DirectoryAttribute this[string attributeName]
        {
            get
            {
                DirectoryAttribute attribute;
                return attributes.TryGetValue(attributeName, out attribute) ? attribute : null;
            }
        }

        public ICollection Values
        {
            get { return attributes.Values; }
        }

        public int Count
        {
            get { return attributes.Count; }
        }
    }

    public class PageResultResponseControl : DirectoryControl
    {
        internal PageResultResponseControl(sbyte[] value) : base("1.2.840.113556.1.4.319", false)
        {
            // realSearchControlValue ::= SEQUENCE { size INTEGER, cookie OCTET STRING }
            Asn1Sequence sequence = (Asn1Sequence)new LBERDecoder().decode(value);
            // Only the cookie is read, whereas the framework also gives the size field as
            // TotalCount.
            Cookie = Bytes.ToUnsigned(((Asn1OctetString)sequence.get_Renamed(1)).byteValue());
        }

        public byte[] Cookie { get; private set; }

        internal override LdapControl ToLdapControl()
        {
            throw new NotSupportedException();
        }
    }

    public class VlvResponseControl : DirectoryControl
    {
        internal VlvResponseControl(sbyte[] value) : base("2.16.840.1.113730.3.4.10", false)
        {
            // VirtualListViewResponse ::= SEQUENCE { targetPosition INTEGER, contentCount INTEGER, ... }
            Asn1Sequence sequence = (Asn1Sequence)new LBERDecoder().decode(value);
            // Only the content count is read, whereas the framework's VlvResponseControl also
            // exposes TargetPosition, Result and ContextId.
            ContentCount = ((Asn1Integer)sequence.get_Renamed(1)).intValue();
        }

        public int ContentCount { get; private set; }

        internal override LdapControl ToLdapControl()
        {
            throw new NotSupportedException();
        }
    }
}
