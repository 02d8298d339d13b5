/*
 * Exercises the LDAPManager object dialogs against a live directory, with each test opening its
 * own connection and adding its own container so it doesn't clash with the others. A dialog is set
 * up by assigning its public fields and then driven by naming its load, button and menu handlers.
 * The tests type into controls found by name and then read back what the server stored. Most tests
 * run a create pass and then an edit pass on the same entry. A second create of the same entry
 * checks that a refused add leaves the dialog open.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices.Protocols;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace LDAPManager.Tests
{
    public class ObjectDialogTests
    {
        /// <summary>
        /// Sets the text of the named TextBox on the form, as if the user had typed it; the
        /// dialog's handlers see it only when one of them is run afterwards.
        /// </summary>
        static void Type(Form form, string textBox, string text)
        {
            Dialog.Get<TextBox>(form, textBox).Text = text;
        }

        /// <summary>
        /// Fetches the entry and returns the first value of the attribute as a string, or null when
        /// the entry has no such attribute; tests use null to show an attribute was removed or
        /// never written.
        /// </summary>
        static string Value(ServerConnectionInfo info, string dn, string attribute)
        {
            DirectoryAttribute values = info.GetObject(dn, attribute).Attributes[attribute];
            return values == null ? null : (string)values[0];
        }

        [Fact]
        public void OrganizationalUnitIsCreatedThenEditedAndRenamed()
        {
            ServerConnectionInfo info = Directory.Connect();
            // Each test gets a container of its own, so entries such as "sales" or "dave" don't
            // collide between tests.
            string container = Directory.AddContainer(info, "units");

            NewOrganizationalUnit create = new NewOrganizationalUnit();
            create.serverConnectionInfo = info;
            create.stringDestinationContainer = container;
            // The load handler must run before typing, since that is where the dialog sets up its
            // controls.
            Dialog.Run(create, "NewOrganizationalUnit_Load");
            Type(create, "textBoxOUName", "sales");
            Type(create, "textBoxOUDescription", "Sales");
            // Pressing OK on a new dialog adds "ou=sales" under the container, with the typed
            // description.
            Dialog.Run(create, "buttonOK_Click");
            Assert.Equal(DialogResult.OK, create.DialogResult);
            Assert.Equal("Sales", Value(info, "ou=sales," + container, "description"));

            NewOrganizationalUnit edit = new NewOrganizationalUnit();
            edit.serverConnectionInfo = info;
            // With updateObject set, the load handler fills the fields from stringDestinationDN,
            // which the next assert checks.
            edit.updateObject = true;
            edit.stringDestinationDN = "ou=sales," + container;
            edit.stringDestinationContainer = container;
            Dialog.Run(edit, "NewOrganizationalUnit_Load");
            Assert.Equal("Sales", Dialog.Get<TextBox>(edit, "textBoxOUDescription").Text);
            Type(edit, "textBoxOUName", "marketing");
            // Clearing the description must delete the attribute, not store an empty value, as the
            // null check below shows.
            Type(edit, "textBoxOUDescription", "");
            Dialog.Run(edit, "buttonOK_Click");

            // The entry now answers at its new name, and with no description, so the delete and
            // the rename both happened.
            Assert.Null(Value(info, "ou=marketing," + container, "description"));
            // The old DN is gone after the rename, so looking it up throws.
            Assert.ThrowsAny<Exception>(() => info.GetObject("ou=sales," + container, "ou"));
        }

        [Fact]
        public void PosixUserGetsTheNextUidNumberAndCanBind()
        {
            ServerConnectionInfo info = Directory.Connect();
            string container = Directory.AddContainer(info, "posix");
            // Adds a posixAccount with uidNumber 5000 by hand, above startUIDFrom of 1000, so the
            // dialog must pick 5001 rather than 1000.
            AddRequest highest = new AddRequest();
            highest.DistinguishedName = "cn=highest," + container;
            highest.Attributes.Add(new DirectoryAttribute("objectClass", "account", "posixAccount"));
            foreach (string[] pair in new[] { new[] { "uid", "highest" }, new[] { "uidNumber", "5000" }, new[] { "gidNumber", "100" }, new[] { "homeDirectory", "/home/h" } })
                highest.Attributes.Add(new DirectoryAttribute(pair[0], pair[1]));
            info.ldapConnection.SendRequest(highest);

            NewPosixUser user = new NewPosixUser();
            user.serverConnectionInfo = info;
            user.stringDestinationContainer = container;
            user.stringRootNC = Directory.Base;
            // With a page size of one, the expected 5001 only comes out if every page of the
            // search is read.
            user.pageSize = 1;
            user.startUIDFrom = 1000;
            user.createPosixAccountAsinetOrgPerson = true;
            user.createPosixAccountAsShadowAccount = true;
            // As the main window does with the Defaults hash: the focused button is checked as the dialog opens.
            user.radioButtonSha.Select();
            user.Show();
            // 5000 is the highest uidNumber in the directory, so the proposed number is 5000 + 1.
            Assert.Equal("5001", Dialog.Get<TextBox>(user, "textBoxUIDNumber").Text);
            Type(user, "textBoxName", "dave");
            Type(user, "textBoxLastName", "Davis");
            Type(user, "textBoxUid", "dave");
            Type(user, "textBoxGIDNumber", "100");
            Type(user, "textBoxHomeDirectory", "/home/dave");
            Type(user, "textBoxPassword", "davepw");
            Type(user, "textBoxConfirmPassword", "davepw");
            Dialog.Run(user, "buttonOK_Click");

            string dn = "cn=dave," + container;
            Assert.Equal(DialogResult.OK, user.DialogResult);
            Assert.Equal("5001", Value(info, dn, "uidNumber"));
            // The password was hashed because the SHA button was selected, so the stored value
            // carries the {SHA} prefix and not the plain text.
            Assert.StartsWith("{SHA}", Value(info, dn, "userPassword"));
            LdapConnection connection = new LdapConnection(info.stringServerName + ":" + info.port);
            connection.AuthType = AuthType.Basic;
            connection.Credential = new NetworkCredential(dn, "davepw");
            // Bind throws if the server rejects the credentials, so a clean bind shows the stored
            // hash matches "davepw".
            connection.Bind();

            // Edit: the changed shell is sent, the new name renames the entry last.
            NewPosixUser edit = new NewPosixUser();
            edit.serverConnectionInfo = info;
            edit.updateObject = true;
            edit.stringDestinationDN = dn;
            // No hash button is selected on this dialog, and the new password is stored with the
            // {CRYPT} prefix, as the last assert checks.
            Dialog.Run(edit, "NewPosixUser_Load");
            Assert.Equal("/home/dave", Dialog.Get<TextBox>(edit, "textBoxHomeDirectory").Text);
            Type(edit, "textBoxName", "david");
            Type(edit, "textBoxLoginShell", "/bin/sh");
            Type(edit, "textBoxPassword", "davidpw");
            Type(edit, "textBoxConfirmPassword", "davidpw");
            Dialog.Run(edit, "buttonOK_Click");
            // The shell is read back at the new DN cn=david, so the modify and the rename both
            // reached the server.
            Assert.Equal("/bin/sh", Value(info, "cn=david," + container, "loginShell"));
            Assert.StartsWith("{CRYPT}", Value(info, "cn=david," + container, "userPassword"));
        }

        [Fact]
        public void ListObjectsReturnsTheEntriesOfTheClassesAsked()
        {
            ServerConnectionInfo info = Directory.Connect();
            ListObjects list = new ListObjects();
            // Two classes are asked for; entries of either class should be listed, while a person
            // entry should not.
            list.objectClasses.Add("posixGroup");
            list.objectClasses.Add("groupOfNames");
            list.namingContext = Directory.Base;
            list.serverConnectionInfo = info;
            // A page size of one makes the listing span several pages, so both groups show up only
            // if all pages are read.
            list.pageSize = 1;
            Dialog.Run(list, "ListObjects_Load");
            ListView listView = Dialog.Get<ListView>(list, "listViewObjects");
            // Mono's ListView keeps a selection only once its window exists.
            IntPtr handle = list.Handle;
            handle = listView.Handle;
            // Selects every listed item, so OK must return one entry per item, as the count check
            // shows.
            foreach (ListViewItem item in listView.Items)
                item.Selected = true;
            Dialog.Run(list, "buttonOK_Click");
            Assert.Equal(listView.Items.Count, list.selectedEntries.Count);

            List<string> dns = list.selectedEntries.ConvertAll(entry => entry.DistinguishedName);
            Assert.Contains("cn=staff,ou=groups,dc=example,dc=com", dns);
            Assert.Contains("cn=admins,ou=groups,dc=example,dc=com", dns);
            Assert.DoesNotContain("cn=Alice Smith,ou=people,dc=example,dc=com", dns);
            // The returned entries carry their attributes, not just DNs: staff's gidNumber is read
            // straight from the result.
            Assert.Equal("1001", list.selectedEntries.Find(entry => entry.DistinguishedName.StartsWith("cn=staff")).Attributes["gidNumber"][0]);
        }

        [Fact]
        public void NewGroupCreatesAGroupOfNamesThenRenamesAfterItsOtherChanges()
        {
            ServerConnectionInfo info = Directory.Connect();
            // The group dialog relies on the loaded schema; LoadSchema returns false when it
            // cannot load it, which would fail the test here.
            Assert.True(info.LoadSchema());
            info.GetPopularSupportedClasses();
            string container = Directory.AddContainer(info, "teams");
            string alice = "cn=Alice Smith," + Directory.People, bob = "cn=Bob Jones," + Directory.People;

            NewGroup group = new NewGroup();
            group.serverConnectionInfo = info;
            group.stringDestinationContainer = container;
            group.stringRootNC = Directory.Base;
            Dialog.Run(group, "NewGroup_Load");
            Type(group, "textBoxGroupName", "team");
            // The trailing semicolon acts as a separator; the stored member equals alice exactly,
            // so it is stripped.
            Type(group, "textBoxNewMember", alice + ";");
            Dialog.Run(group, "buttonAdd_Click");
            Dialog.Run(group, "buttonOK_Click");
            Assert.Equal(alice, Value(info, "cn=team," + container, "member"));

            // A group that the server refuses (it is there already) keeps the dialog open.
            group = new NewGroup();
            group.serverConnectionInfo = info;
            group.stringDestinationContainer = container;
            Dialog.Run(group, "NewGroup_Load");
            Type(group, "textBoxGroupName", "team");
            Type(group, "textBoxNewMember", alice);
            Dialog.Run(group, "buttonAdd_Click");
            // The server rejects the second "team" add, and the error box is answered OK;
            // DialogResult must then not be OK, so the dialog stays open.
            Dialog.Answering(DialogResult.OK, () => Dialog.Run(group, "buttonOK_Click"));
            Assert.NotEqual(DialogResult.OK, group.DialogResult);

            NewGroup edit = new NewGroup();
            edit.serverConnectionInfo = info;
            edit.updateObject = true;
            edit.stringDestinationDN = "cn=team," + container;
            edit.stringDestinationContainer = container;
            Dialog.Run(edit, "NewGroup_Load");
            Type(edit, "textBoxGroupName", "crew");
            Type(edit, "textBoxGroupDescription", "The crew");
            Type(edit, "textBoxNewMember", bob);
            Dialog.Run(edit, "buttonAdd_Click");
            // The edit sets a description, adds bob and renames to "crew"; the reads below find
            // both changes at the new DN.
            Dialog.Run(edit, "buttonOK_Click");

            string crew = "cn=crew," + container;
            Assert.Equal("The crew", Value(info, crew, "description"));
            // Alice from the first pass plus bob from this one make two member values.
            Assert.Equal(2, info.GetObject(crew, "member").Attributes["member"].Count);
        }

        /// <summary>
        /// Builds and loads a person dialog: a null dn means create, any other dn means edit that
        /// entry.
        /// </summary>
        static NewinetOrgPerson Person(ServerConnectionInfo info, string container, string dn)
        {
            NewinetOrgPerson person = new NewinetOrgPerson();
            person.serverConnectionInfo = info;
            person.stringDestinationContainer = container;
            person.updateObject = dn != null;
            person.stringDestinationDN = dn;
            Dialog.Run(person, "NewinetOrgPerson_Load");
            return person;
        }

        /// <summary>
        /// Loads a photo as the Load menu item does once its file dialog returns OK (Mono's file
        /// dialog cannot be answered from a test), then removes it through the menu and presses OK.
        /// </summary>
        static void LoadRemovePhotoAndOK(NewinetOrgPerson person, string photo)
        {
            // imageStream and imageChanged are private fields, so they are set by reflection with
            // instance and non-public binding flags.
            const System.Reflection.BindingFlags Any = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            typeof(NewinetOrgPerson).GetField("imageStream", Any).SetValue(person, new System.IO.MemoryStream(System.IO.File.ReadAllBytes(photo)));
            Dialog.Call(person, "SetImage");
            typeof(NewinetOrgPerson).GetField("imageChanged", Any).SetValue(person, true);
            // SetImage must have read the photo bytes and found them to be JPEG before the remove
            // is tried.
            Assert.Equal("JPEG", Dialog.Get<Label>(person, "labelFormat").Text);
            Dialog.Run(person, "toolStripMenuItemRemove_Click");
            Dialog.Answering(DialogResult.OK, () => Dialog.Run(person, "buttonOK_Click"));
        }

        [Fact]
        public void NewinetOrgPersonCreatesAUserWithoutTheRemovedPhotoThenEditsIt()
        {
            ServerConnectionInfo info = Directory.Connect();
            string container = Directory.AddContainer(info, "persons");
            string photo = System.IO.Path.GetTempFileName();
            // Copies the first jpegPhoto value of the Alice entry into a temp file, so the test
            // has a real JPEG to load.
            System.IO.File.WriteAllBytes(photo, (byte[])info.GetObject("cn=Alice Smith," + Directory.People, "jpegPhoto").Attributes["jpegPhoto"][0]);

            NewinetOrgPerson person = Person(info, container, null);
            Type(person, "textBoxFirstName", "Ann");
            Type(person, "textBoxLastName", "Lee");
            Type(person, "textBoxStreet", "1 Main Street");
            LoadRemovePhotoAndOK(person, photo);
            string ann = "cn=Ann Lee," + container;
            Assert.Equal("1 Main Street", Value(info, ann, "street"));
            // The state field was left empty, so no st attribute is written.
            Assert.Null(Value(info, ann, "st"));
            // The photo was removed before OK, so the new entry has no jpegPhoto even though
            // imageChanged was set.
            Assert.Null(info.GetObject(ann, "jpegPhoto").Attributes["jpegPhoto"]);

            // The same user once more: the server refuses the add and the dialog stays open.
            person = Person(info, container, null);
            Type(person, "textBoxFirstName", "Ann");
            Type(person, "textBoxLastName", "Lee");
            // Adding "Ann Lee" again is refused by the server; the box is answered OK and the
            // dialog keeps DialogResult other than OK.
            Dialog.Answering(DialogResult.OK, () => Dialog.Run(person, "buttonOK_Click"));
            Assert.NotEqual(DialogResult.OK, person.DialogResult);

            person = Person(info, container, ann);
            Assert.Equal("1 Main Street", Dialog.Get<TextBox>(person, "textBoxStreet").Text);
            // On an edit, loading and then removing the photo must still leave the entry without
            // jpegPhoto.
            LoadRemovePhotoAndOK(person, photo);
            Assert.Null(info.GetObject(ann, "jpegPhoto").Attributes["jpegPhoto"]);
            System.IO.File.Delete(photo);

            // An entry that cannot be loaded says so.
            bool told = false;
            // Loading a DN that does not exist must show a message box; the callback flips told
            // when any box is shown.
            Dialog.Answering(DialogResult.OK, () => Person(info, container, "cn=nobody," + container), box => told = true);
            Assert.True(told);
        }

        [Fact]
        public void NewPosixGroupAddsTheGroupWithTheNextGidAndStaysOpenWhenRefused()
        {
            ServerConnectionInfo info = Directory.Connect();
            string container = Directory.AddContainer(info, "posixgroups");
            // The first pass expects a successful add, the second the same name refused, with
            // DialogResult staying None.
            foreach (DialogResult expected in new[] { DialogResult.OK, DialogResult.None })
            {
                NewPosixGroup group = new NewPosixGroup();
                group.serverConnectionInfo = info;
                group.stringDestinationContainer = container;
                group.stringRootNC = Directory.Base;
                group.pageSize = 1;
                group.startGIDFrom = 1000;
                Dialog.Run(group, "NewPosixGroup_Load");
                Type(group, "textBoxGroupName", "devs");
                Dialog.Answering(DialogResult.OK, () => Dialog.Run(group, "buttonOK_Click"));
                Assert.Equal(expected, group.DialogResult);
            }
            // staff holds gidNumber 1001.
            Assert.Equal("1002", Value(info, "cn=devs," + container, "gidNumber"));
        }

        [Fact]
        public void AdvancedNewObjectAddsAnEntryWithTheInheritedMustAttributes()
        {
            ServerConnectionInfo info = Directory.Connect();
            Assert.True(info.LoadSchema());
            string container = Directory.AddContainer(info, "schema");

            AdvancedNewObject dialog = new AdvancedNewObject();
            dialog.serverConnectionInfo = info;
            dialog.stringDestinationContainer = container;
            Dialog.Run(dialog, "AdvancedNewObject_Load");
            Dialog.Get<ComboBox>(dialog, "comboBoxStructuralClass").SelectedItem = "inetOrgPerson";
            Dialog.Run(dialog, "buttonLoadAttributes_Click");

            DataGridView grid = Dialog.Get<DataGridView>(dialog, "dataGridViewAttributes");
            Dictionary<string, DataGridViewRow> rows = new Dictionary<string, DataGridViewRow>();
            // Keys each grid row by its attribute name in column 0; column 1 holds MUST or MAY and
            // column 2 the value to store.
            foreach (DataGridViewRow row in grid.Rows) rows[(string)row.Cells[0].Value] = row;
            // inetOrgPerson names no MUST itself: sn and cn come from person, two SUPs up.
            Assert.Equal("MUST", rows["sn"].Cells[1].Value);
            Assert.Equal("MUST", rows["cn"].Cells[1].Value);
            Assert.Equal("MAY", rows["mail"].Cells[1].Value);
            rows["cn"].Cells[2].Value = "Erin";
            rows["sn"].Cells[2].Value = "Evans";
            rows["mail"].Cells[2].Value = "erin@example.com";
            // The naming attribute picks the RDN, so the entry is created as cn=Erin under the
            // container.
            Dialog.Get<ComboBox>(dialog, "comboBoxNamingAttribute").SelectedItem = "cn";
            Dialog.Run(dialog, "buttonOK_Click");

            Assert.Equal(DialogResult.OK, dialog.DialogResult);
            Assert.Equal("erin@example.com", Value(info, "cn=Erin," + container, "mail"));
        }
    }
}
