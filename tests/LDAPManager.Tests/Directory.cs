using System;
using System.DirectoryServices.Protocols;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LDAPManager.Tests
{
    /// <summary>
    /// The local slapd that ldap/slapd.sh starts (LDAP_HOST and LDAP_PORT override where it runs).
    /// </summary>
    static class Directory
    {
        public const string Base = "dc=example,dc=com";
        public const string People = "ou=people,dc=example,dc=com";
        public static readonly string Host = Environment.GetEnvironmentVariable("LDAP_HOST") ?? "127.0.0.1";
        public static readonly string Port = Environment.GetEnvironmentVariable("LDAP_PORT") ?? "3890";

        /// <summary>
        /// The connection settings of the local server, as the Connection dialog would give them.
        /// Fails at once when no server answers, where Connect would wait on its message box.
        /// </summary>
        public static ServerConnectionInfo Settings(bool anonymous = false)
        {
            ServerConnectionInfo info = new ServerConnectionInfo();
            info.stringServerName = Host;
            info.port = decimal.Parse(Port);
            if (!anonymous)
            {
                info.stringUserName = "cn=admin," + Base;
                info.stringPassword = "secret";
                info.authType = AuthType.Basic;
            }
            new LdapConnection(Host + ":" + Port).Bind();
            return info;
        }

        public static ServerConnectionInfo Connect(bool anonymous = false)
        {
            ServerConnectionInfo info = Settings(anonymous);
            Assert.True(info.Connect());
            Assert.True(info.GetNamingContexts());
            info.GetServerFeatures();
            return info;
        }

        /// <summary>A fresh ou under the base, with the given children (RDNs, made as organizationalUnit or person).</summary>
        public static string AddContainer(ServerConnectionInfo info, string name, params string[] children)
        {
            string dn = "ou=" + name + "," + Base;
            if (info.GetObjects(Base, 100, new[] { "ou" }, "(ou=" + name + ")").Count > 0)
            {
                LDAPProcesses processes = Processes(info);
                processes.RecursiveDelete(dn);
            }
            Add(info, dn, "organizationalUnit");
            foreach (string child in children) Add(info, child + "," + dn, child.StartsWith("ou=") ? "organizationalUnit" : "person");
            return dn;
        }

        public static void Add(ServerConnectionInfo info, string dn, string objectClass)
        {
            AddRequest add = new AddRequest();
            add.DistinguishedName = dn;
            add.Attributes.Add(new DirectoryAttribute("objectClass", objectClass));
            if (objectClass == "person") add.Attributes.Add(new DirectoryAttribute("sn", "Test"));
            info.ldapConnection.SendRequest(add);
        }

        /// <summary>LDAPProcesses joined to a tree whose selected node is the server, as the main window joins it.</summary>
        public static LDAPProcesses Processes(ServerConnectionInfo info)
        {
            TreeView tree = new TreeView();
            TreeNode server = tree.Nodes.Add("server");
            server.Tag = info;
            tree.SelectedNode = server;
            LDAPProcesses processes = new LDAPProcesses();
            processes.treeViewDirectory = tree;
            processes.pageSize = 100;
            return processes;
        }
    }
}

namespace LDAPManager.Tests
{
    /// <summary>Drives a dialog without showing it: its private controls and the code behind its buttons.</summary>
    static class Dialog
    {
        const System.Reflection.BindingFlags Any = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic;

        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, Any).GetValue(form);
        }

        public static void Run(object form, string handler)
        {
            form.GetType().GetMethod(handler, Any).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        public static void Check(object form, string checkBoxOrRadioButton, bool value = true)
        {
            object control = form.GetType().GetField(checkBoxOrRadioButton, Any).GetValue(form);
            if (control is RadioButton) ((RadioButton)control).Checked = value;
            else ((CheckBox)control).Checked = value;
        }

        public static object Call(object form, string method, params object[] arguments)
        {
            return form.GetType().GetMethod(method, Any).Invoke(form, arguments);
        }

        /// <summary>
        /// Runs the action while every modal dialog that it opens (a message box, a file dialog)
        /// is answered at once with the given result.
        /// </summary>
        public static void Answering(DialogResult answer, Action action)
        {
            Answering(answer, action, null);
        }

        /// <summary>
        /// As Answering, with fill run on each dialog before it is answered.
        /// </summary>
        public static void Answering(DialogResult answer, Action action, Action<Form> fill)
        {
            Timer timer = new Timer();
            timer.Interval = 100;
            // A dialog is answered on the tick after it was first seen, once its modal loop runs.
            System.Collections.Generic.List<Form> seen = new System.Collections.Generic.List<Form>();
            timer.Tick += delegate
            {
                foreach (Form open in new System.Collections.ArrayList(Application.OpenForms))
                {
                    if (!open.Modal || !open.Visible) continue;
                    if (!seen.Contains(open))
                    {
                        seen.Add(open);
                        continue;
                    }
                    if (fill != null) fill(open);
                    open.DialogResult = answer;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        /// <summary>The server node of a tree, as the main window's tree holds it.</summary>
        public static TreeNode ServerNode(ServerConnectionInfo info)
        {
            TreeNode server = new TreeNode("server");
            server.Tag = info;
            return server;
        }
    }
}
