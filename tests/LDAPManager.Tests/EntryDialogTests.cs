/*
 * Exercises the single-entry dialogs (rename, set password and new attribute) by setting their
 * public fields, invoking handlers and checking the result on the server. Passwords are proved by
 * binding as the changed entry over a separate connection.
 */
using System;
using System.DirectoryServices.Protocols;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace LDAPManager.Tests
{
    public class EntryDialogTests
    {
        /// <summary>
        /// Binds as the given entry over a new connection and throws if the server refuses it,
        /// leaving the test's own connection bound as before.
        /// </summary>
        static void Bind(string dn, string password)
        {
            LdapConnection connection = new LdapConnection(Directory.Host + ":" + Directory.Port);
            connection.AuthType = AuthType.Basic;
            connection.Credential = new NetworkCredential(dn, password);
            connection.Bind();
        }

        [Fact]
        public void RenameObjectRenamesTheEntry()
        {
            ServerConnectionInfo info = Directory.Connect();
            string container = Directory.AddContainer(info, "rename", "cn=old");

            RenameObject rename = new RenameObject();
            // The server node, tagged with the connection, is where the dialog gets its
            // connection.
            rename.rootofSelection = Dialog.ServerNode(info);
            rename.destinationDN = "cn=old," + container;
            rename.parentDN = container;
            Dialog.Run(rename, "RenameObject_Load");
            // Load puts the RDN value of the entry into the name box.
            Assert.Equal("old", Dialog.Get<TextBox>(rename, "textBoxName").Text);
            Dialog.Get<TextBox>(rename, "textBoxName").Text = "new";
            Dialog.Run(rename, "buttonOK_Click");

            Assert.Equal(DialogResult.OK, rename.DialogResult);
            Assert.NotNull(info.GetObject("cn=new," + container, "cn"));
            // The old DN no longer exists, so reading it throws.
            Assert.ThrowsAny<Exception>(() => info.GetObject("cn=old," + container, "cn"));
        }

        /// <summary>
        /// Picks the hash, types the same password twice and presses OK, as a user would.
        /// </summary>
        static void SetPasswordThroughDialog(SetPassword setPassword, RadioButton hash, string password)
        {
            hash.Checked = true;
            Dialog.Get<TextBox>(setPassword, "textBoxPassword").Text = password;
            Dialog.Get<TextBox>(setPassword, "textBoxConfirmPassword").Text = password;
            Dialog.Run(setPassword, "buttonOK_Click");
        }

        [Fact]
        public void SetPasswordStoresHashesThatTheServerAccepts()
        {
            ServerConnectionInfo info = Directory.Connect();
            string container = Directory.AddContainer(info, "passwords", "cn=one", "cn=two", "ou=sub");
            Directory.Add(info, "cn=three,ou=sub," + container, "person");

            SetPassword setPassword = new SetPassword();
            setPassword.serverConnectionInfo = info;
            setPassword.destinationDN = "cn=one," + container;
            SetPasswordThroughDialog(setPassword, setPassword.radioButtonMD5, "md5 secret");
            Assert.Equal(DialogResult.OK, setPassword.DialogResult);
            // The stored value carries the scheme prefix, so the server can verify it.
            Assert.StartsWith("{MD5}", (string)info.GetObject(setPassword.destinationDN, "userPassword").Attributes["userPassword"][0]);
            // Binding with the plain password proves the server accepts the stored hash.
            Bind(setPassword.destinationDN, "md5 secret");

            setPassword = new SetPassword();
            setPassword.serverConnectionInfo = info;
            setPassword.destinationDN = "cn=one," + container;
            SetPasswordThroughDialog(setPassword, setPassword.radioButtonCRYPT, "cryptpw");
            Bind(setPassword.destinationDN, "cryptpw");
            // The CRYPT value replaced the MD5 one, so the earlier password is refused.
            Assert.ThrowsAny<Exception>(() => Bind(setPassword.destinationDN, "md5 secret"));

            // The saved search's variant: every person that the filter matches below the base.
            setPassword = new SetPassword();
            setPassword.serverConnectionInfo = info;
            setPassword.destinationDN = container;
            setPassword.searchFilter = "(objectClass=person)";
            setPassword.pageSize = 1;
            // Not a single reset: every entry the filter matches below the container is set, one
            // per page.
            setPassword.isSingleReset = false;
            SetPasswordThroughDialog(setPassword, setPassword.radioButtonSHA, "everyone");
            // Three persons match (one, two and three); ou=sub is not a person and is not counted.
            Assert.Equal("Password set on 3 objects, 0 failed.", Dialog.Get<Label>(setPassword, "labelSummary").Text);
            foreach (string dn in new[] { "cn=one,", "cn=two,", "cn=three,ou=sub," })
                Bind(dn + container, "everyone");
        }

        [Fact]
        public void NewAttributeAddsAValue()
        {
            ServerConnectionInfo info = Directory.Connect();
            string container = Directory.AddContainer(info, "attributes", "cn=person");

            NewAttribute newAttribute = new NewAttribute();
            newAttribute.serverConnectionInfo = info;
            newAttribute.stringDestinationDN = "cn=person," + container;
            newAttribute.radioButtonLoadFromSchema.Enabled = false;
            // Initalize is called directly, in place of a load event.
            newAttribute.Initalize();
            Dialog.Get<TextBox>(newAttribute, "textBoxAttributeName").Text = "telephoneNumber";
            Dialog.Get<TextBox>(newAttribute, "textBoxAttributeValue").Text = "+1 555 0100";
            Dialog.Run(newAttribute, "buttonOK_Click");

            // OK succeeded, and the value is then read back from the server.
            Assert.Equal(DialogResult.OK, newAttribute.DialogResult);
            Assert.Equal("+1 555 0100", info.GetObject(newAttribute.stringDestinationDN, "telephoneNumber").Attributes["telephoneNumber"][0]);
        }
    }
}
