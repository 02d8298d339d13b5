/*
 * Lets a user set the userPassword attribute on one directory entry, or on every entry a search
 * finds. Before showing the form, the caller fills the public fields: destinationDN and
 * serverConnectionInfo always, and for a bulk reset also searchFilter, pageSize and isSingleReset
 * = false. On OK, the handler checks the two password boxes and turns the checked radio button
 * into a hash code. It then encodes the password with HashPassword and writes it through Replace,
 * which sends one LDAP modify per entry over serverConnectionInfo.ldapConnection.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices.Protocols;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace LDAPManager
{
    /// <summary>
    /// Sets userPassword on destinationDN or, when isSingleReset is false, on every entry that
    /// searchFilter matches under destinationDN.
    /// </summary>
    public partial class SetPassword : Form
    {
        public string destinationDN;
        public ServerConnectionInfo serverConnectionInfo;
        public string searchFilter;
        public int pageSize;
        public bool isSingleReset = true;

        /// <summary>
        /// There are exactly 64 characters, so random.Next(64), which gives 0 to 63, can pick each
        /// of them.
        /// </summary>
        private const string saltCharacters = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789./";
        /// <summary>
        /// Shared by every call of the static HashPassword. Random is not thread-safe, hence the
        /// lock around its use.
        /// </summary>
        private static readonly Random random = new Random();

        /// <summary>
        /// Hash code 0 needs this native library. Where it cannot be loaded, the call throws, and
        /// the OK handler reports or counts that as a failed set.
        /// </summary>
        [DllImport("libcrypt.so.1")]
        private static extern IntPtr crypt(string key, string salt);

        public SetPassword()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The userPassword value for a hash code shared with NewPosixUser and the defaults:
        /// 0 = {CRYPT} crypt(3) with a random two-character salt, 1 = {MD5}, 2 = {SHA} (Base64 of
        /// the digest), any other = the plain text.
        /// </summary>
        public static string HashPassword(string password, int hash)
        {
            switch (hash)
            {
                case 0:
                    string salt;
                    lock (random)
                    {
                        salt = "" + saltCharacters[random.Next(64)] + saltCharacters[random.Next(64)];
                    }
                    // crypt returns a pointer to C memory, which is copied here into a managed
                    // string. With a two-character salt, crypt(3) yields the traditional
                    // 13-character DES hash, whose first two characters are the salt.
                    return "{CRYPT}" + Marshal.PtrToStringAnsi(crypt(password, salt));
                case 1:
                    // An MD5 digest is 16 bytes, so the value is {MD5} plus 24 Base64 characters.
                    // The SHA-1 digest below is 20 bytes, which gives 28.
                    return "{MD5}" + Convert.ToBase64String(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(password)));
                case 2:
                    return "{SHA}" + Convert.ToBase64String(SHA1.Create().ComputeHash(Encoding.UTF8.GetBytes(password)));
                default:
                    return password;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Only equality is checked, so two empty boxes pass and an empty password is written.
            if (textBoxPassword.Text != textBoxConfirmPassword.Text)
            {
                MessageBox.Show("The passwords do not match.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // With no radio button checked the code is 3, which HashPassword treats as plain text.
            int hash = radioButtonCRYPT.Checked ? 0 : radioButtonMD5.Checked ? 1 : radioButtonSHA.Checked ? 2 : 3;

            if (isSingleReset)
            {
                try
                {
                    Replace(destinationDN, HashPassword(textBoxPassword.Text, hash));
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Unable to set password on " + destinationDN + ". " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return;
            }

            int set = 0, failed = 0;
            try
            {
                // The search runs to the end before any write, so if it throws, nothing has been
                // changed.
                List<SearchResultEntry> entries = serverConnectionInfo.GetObjectsShowProgress(destinationDN, pageSize, null, searchFilter);
                foreach (SearchResultEntry entry in entries)
                {
                    try
                    {
                        // The password is hashed anew for each entry, so with CRYPT each entry
                        // gets its own random salt.
                        Replace(entry.DistinguishedName, HashPassword(textBoxPassword.Text, hash));
                        set++;
                    }
                    catch
                    {
                        // A failure on one entry is only counted, so the loop goes on to the rest.
                        failed++;
                    }
                }
                // The summary stays on the dialog, which the user closes.
                labelSummary.Text = "Password set on " + set + " objects, " + failed + " failed.";
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to find the objects of the search. " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Replace(string dn, string value)
        {
            ModifyRequest request = new ModifyRequest(dn, DirectoryAttributeOperation.Replace, "userPassword", value);
            // The response is not read. An error result reaches the caller as an exception from
            // SendRequest, which both paths of the OK handler catch.
            ModifyResponse response = (ModifyResponse)serverConnectionInfo.ldapConnection.SendRequest(request);
        }
    }
}
