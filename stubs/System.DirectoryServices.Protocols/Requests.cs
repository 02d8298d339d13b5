// Replacement of the framework's System.DirectoryServices.Protocols for Mono (whose own assembly is
// not implemented): requests, attributes and controls, turned into Novell.Directory.Ldap messages.
using System.Collections.Generic;
using System.IO;
using System.Text;
using Novell.Directory.Ldap;
using Novell.Directory.Ldap.Asn1;
using Novell.Directory.Ldap.Controls;

namespace System.DirectoryServices.Protocols
{
    public enum SearchScope
    {
        Base = 0,
        OneLevel = 1,
        Subtree = 2
    }

    public enum DirectoryAttributeOperation
    {
        Add = 0,
        Delete = 1,
        Replace = 2
    }

    /// <summary>
    /// A named list of values, kept as raw bytes. The indexer gives a string when the bytes are
    /// valid UTF-8, else the bytes.
    /// </summary>
    public class DirectoryAttribute
    {
        private static readonly Encoding strictUtf8 = new UTF8Encoding(false, true);
        internal readonly List<byte[]> values = new List<byte[]>();

        public DirectoryAttribute()
        {
        }

        public DirectoryAttribute(string name, string value) : this(name, new object[] { value })
        {
        }

        public DirectoryAttribute(string name, params object[] values)
        {
            Name = name;
            AddRange(values);
        }

        public string Name { get; set; }

        public int Count
        {
            get { return values.Count; }
        }

        public object this[int index]
        {
            get
            {
                try
                {
                    return strictUtf8.GetString(values[index]);
                }
                catch (ArgumentException)
                {
                    return values[index];
                }
            }
        }

        public void Add(string value)
        {
            values.Add(Encoding.UTF8.GetBytes(value));
        }

        public void Add(byte[] value)
        {
            values.Add(value);
        }

        public void AddRange(object[] values)
        {
            foreach (object value in values)
            {
                if (value is byte[]) Add((byte[])value);
                else Add(value.ToString());
            }
        }

        internal LdapAttribute ToLdapAttribute()
        {
            LdapAttribute attribute = new LdapAttribute(Name);
            foreach (byte[] value in values) attribute.addValue(Bytes.ToSigned(value));
            return attribute;
        }
    }

    public class DirectoryAttributeModification : DirectoryAttribute
    {
        /// <summary>
        /// Defaults to Add (0) in this stub, whereas the framework's DirectoryAttributeModification
        /// defaults to Replace, so an unset operation means something different.
        /// </summary>
        public DirectoryAttributeOperation Operation { get; set; }
    }

    public abstract class DirectoryControl
    {
        protected DirectoryControl(string type, bool isCritical)
        {
            Type = type;
            IsCritical = isCritical;
        }

        public string Type { get; private set; }
        public bool IsCritical { get; set; }

        /// <summary>The BER value, encoded when the request is sent.</summary>
        internal abstract LdapControl ToLdapControl();

        internal static sbyte[] Encode(Asn1Object value)
        {
            MemoryStream stream = new MemoryStream();
            value.encode(new LBEREncoder(), stream);
            return Bytes.ToSigned(stream.ToArray());
        }
    }

    public class PageResultRequestControl : DirectoryControl
    {
        private readonly int pageSize;

        public PageResultRequestControl(int pageSize) : base("1.2.840.113556.1.4.319", true)
        {
            this.pageSize = pageSize;
            Cookie = new byte[0];
        }

        public byte[] Cookie { get; set; }

        internal override LdapControl ToLdapControl()
        {
            Asn1Sequence value = new Asn1Sequence(2);
            value.add(new Asn1Integer(pageSize));
            value.add(new Asn1OctetString(Bytes.ToSigned(Cookie ?? new byte[0])));
            return new LdapControl(Type, IsCritical, Encode(value));
        }
    }

    public class VlvRequestControl : DirectoryControl
    {
        private readonly LdapVirtualListControl control;

        public VlvRequestControl(int beforeCount, int afterCount, int offset) : base("2.16.840.1.113730.3.4.9", true)
        {
            control = new LdapVirtualListControl(offset, beforeCount, afterCount, 0);
        }

        internal override LdapControl ToLdapControl()
        {
            return control;
        }
    }

    public class SortRequestControl : DirectoryControl
    {
        private readonly LdapSortControl control;

        public SortRequestControl(string attributeName, bool reverseOrder) : base("1.2.840.113556.1.4.473", true)
        {
            control = new LdapSortControl(new LdapSortKey(attributeName, reverseOrder), true);
        }

        internal override LdapControl ToLdapControl()
        {
            return control;
        }
    }

    public abstract class DirectoryRequest
    {
        public readonly List<DirectoryControl> Controls = new List<DirectoryControl>();

        internal abstract LdapMessage ToMessage();

        internal abstract DirectoryResponse NewResponse();

        internal LdapControl[] LdapControls()
        {
            if (Controls.Count == 0) return null;
            return Controls.ConvertAll(control => control.ToLdapControl()).ToArray();
        }
    }

    public class SearchRequest : DirectoryRequest
    {
        private readonly string dn, filter;
        private readonly SearchScope scope;
        private readonly string[] attributes;

        /// <summary>A null dn is the root DSE; null attributes ask for all; a null element ends the list.</summary>
        public SearchRequest(string distinguishedName, string ldapFilter, SearchScope searchScope, params string[] attributeList)
        {
            dn = distinguishedName ?? "";
            // Absolute true and false filters (RFC 4526), which Novell does not parse.
            filter = ldapFilter.Replace("(&)", "(objectClass=*)").Replace("(|)", "(!(objectClass=*))");
            scope = searchScope;
            if (attributeList != null)
            {
                int count = Array.IndexOf(attributeList, null);
                attributes = new string[count < 0 ? attributeList.Length : count];
                Array.Copy(attributeList, attributes, attributes.Length);
            }
        }

        internal override LdapMessage ToMessage()
        {
            // Always sends no size or time limit, never dereferences aliases and asks for values,
            // with no way to change these. The framework takes them from SearchRequest's
            // SizeLimit, TimeLimit, Aliases and TypesOnly properties.
            return new LdapSearchRequest(dn, (int)scope, filter, attributes, LdapSearchConstraints.DEREF_NEVER, 0, 0, false, LdapControls());
        }

        internal override DirectoryResponse NewResponse()
        {
            return null;
        }
    }

    public class AddRequest : DirectoryRequest
    {
        public readonly List<DirectoryAttribute> Attributes = new List<DirectoryAttribute>();

        public string DistinguishedName { get; set; }

        internal override LdapMessage ToMessage()
        {
            LdapAttributeSet set = new LdapAttributeSet();
            foreach (DirectoryAttribute attribute in Attributes) set.Add(attribute.ToLdapAttribute());
            return new LdapAddRequest(new LdapEntry(DistinguishedName, set), LdapControls());
        }

        internal override DirectoryResponse NewResponse()
        {
            return new AddResponse();
        }
    }

    public class ModifyRequest : DirectoryRequest
    {
        public readonly List<DirectoryAttributeModification> Modifications = new List<DirectoryAttributeModification>();

        public ModifyRequest()
        {
        }

        public ModifyRequest(string distinguishedName, params DirectoryAttributeModification[] modifications)
        {
            DistinguishedName = distinguishedName;
            Modifications.AddRange(modifications);
        }

        public ModifyRequest(string distinguishedName, DirectoryAttributeOperation operation, string attributeName, params object[] values)
        {
            DistinguishedName = distinguishedName;
            DirectoryAttributeModification modification = new DirectoryAttributeModification();
            modification.Name = attributeName;
            modification.Operation = operation;
            if (values != null) modification.AddRange(values);
            Modifications.Add(modification);
        }

        public string DistinguishedName { get; set; }

        internal override LdapMessage ToMessage()
        {
            LdapModification[] modifications = Modifications.ConvertAll(
                modification => new LdapModification((int)modification.Operation, modification.ToLdapAttribute())).ToArray();
            return new LdapModifyRequest(DistinguishedName, modifications, LdapControls());
        }

        internal override DirectoryResponse NewResponse()
        {
            return new ModifyResponse();
        }
    }

    public class DeleteRequest : DirectoryRequest
    {
        private readonly string dn;

        public DeleteRequest(string distinguishedName)
        {
            dn = distinguishedName;
        }

        internal override LdapMessage ToMessage()
        {
            return new LdapDeleteRequest(dn, LdapControls());
        }

        internal override DirectoryResponse NewResponse()
        {
            return new DeleteResponse();
        }
    }

    public class ModifyDNRequest : DirectoryRequest
    {
        private readonly string dn, newParent, newName;

        public ModifyDNRequest(string distinguishedName, string newParentDistinguishedName, string newName)
        {
            dn = distinguishedName;
            newParent = newParentDistinguishedName;
            this.newName = newName;
        }

        internal override LdapMessage ToMessage()
        {
            return new LdapModifyDNRequest(dn, newName, newParent, true, LdapControls());
        }

        internal override DirectoryResponse NewResponse()
        {
            return new ModifyDNResponse();
        }
    }

    internal static class Bytes
    {
        internal static sbyte[] ToSigned(byte[] bytes)
        {
            sbyte[] result = new sbyte[bytes.Length];
            Buffer.BlockCopy(bytes, 0, result, 0, bytes.Length);
            return result;
        }

        internal static byte[] ToUnsigned(sbyte[] bytes)
        {
            byte[] result = new byte[bytes.Length];
            Buffer.BlockCopy(bytes, 0, result, 0, bytes.Length);
            return result;
        }
    }
}
