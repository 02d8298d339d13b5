/*
 * Holds the settings and live state for one LDAP server, and wraps the directory reads the rest of
 * the program makes against it. Connect builds and binds an LdapConnection from the stored host,
 * port, credentials and SSL flag, and asks the user for new credentials again after each
 * bad-credential failure. GetNamingContexts then reads the root DSE to fill namingContexts and the
 * schema entry's DN, which LoadSchema uses as the base for parsing attributeTypes and
 * objectClasses into AttributeTypesList and ObjectClassList. GetServerFeatures sets the control
 * flags, and supportsPagedSearches decides whether the search methods page their results. The
 * schema lookups only read the parsed lists, so they find nothing until LoadSchema has filled
 * them.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices.Protocols;
using System.Net;
using System.Windows.Forms;
using System.Threading;

namespace LDAPManager
{
    /// <summary>
    /// One instance per connection. The public fields hold the settings that Connect reads and the
    /// results that the load methods write, so settings must be assigned before Connect is called.
    /// </summary>
    public class ServerConnectionInfo
    {
        /// <summary>
        /// Connect replaces this list with an empty one, so it stays null until Connect has run.
        /// GetNamingContexts appends to it and GetMyNC searches it.
        /// </summary>
        public List<String> namingContexts;
        /// <summary>
        /// Filled by LoadOperationalAttributes with every name of each attribute type marked
        /// NO-USER-MODIFICATION. It is appended to and never cleared.
        /// </summary>
        public List<String> listOperationalAttributes;
        /// <summary>
        /// Within this class it is only ever set to false: by the constructor, and again when
        /// GetNamingContexts fails.
        /// </summary>
        public Boolean boolSchemaLoaded;
        public Boolean boolDisableSchemaLoad;
        public String stringServerName;
        public String stringUserName;
        public String stringPassword;
        public String stringConnectionName;
        /// <summary>
        /// Appended to the host through ToString, so the default of 389, the standard LDAP port,
        /// becomes "host:389".
        /// </summary>
        public Decimal port;
        public String stringRootDN;
        /// <summary>
        /// Copied onto the connection in Connect. The constructor default is Anonymous.
        /// </summary>
        public AuthType authType;
        /// <summary>
        /// Created only by Connect. Every search method sends through it, so Connect must succeed
        /// before any of them is called.
        /// </summary>
        public LdapConnection ldapConnection;
        /// <summary>
        /// Mapped to SecureSocketLayer in Connect. The port is not changed when this is set, so the
        /// caller must choose a matching port.
        /// </summary>
        public Boolean ssl;
        /// <summary>
        /// The DN taken from the root DSE's subschemaSubentry by GetNamingContexts. LoadSchema uses
        /// it as its search base.
        /// </summary>
        public String stringSchemaNamingContext;
        public List<SchemaObjectClass> ObjectClassList;
        public List<SchemaAttributeType> AttributeTypesList;
        /// <summary>
        /// Set only by GetServerFeatures. FindChildren, GetObjects and their progress variants read
        /// it to decide whether to attach a paging control.
        /// </summary>
        public Boolean supportsPagedSearches;
        public Boolean supportsTreeDeleteControls;
        public Boolean supportsVLVControl;
        public Boolean boolShowSchemaNode;
        public Boolean boolShowConfigNode;
        public Boolean boolShowMonitorNode;
        public List<String> searches;
        //General Features
        public Boolean supportsPosixAccount;
        /// <summary>
        /// This flag and the other class-support flags after it are set only by
        /// GetPopularSupportedClasses, and only ever to true.
        /// </summary>
        public Boolean supportsPosixGroup;
        public Boolean supportsUserPassword;
        public Boolean supportsGroups;
        public Boolean supportsGroupofNames;

        /// <summary>
        /// Starts as an anonymous, non-SSL connection on port 389 with every flag false. The schema
        /// and search lists start empty, so lookups made before loading return false or null
        /// instead of throwing. namingContexts and ldapConnection are left null until Connect.
        /// </summary>
        public ServerConnectionInfo()
        {
            this.stringServerName = null;
            this.stringUserName = null;
            this.stringPassword = null;
            this.port = 389;
            this.stringRootDN = null;
            this.authType = AuthType.Anonymous;
            this.ssl = false;
            this.boolSchemaLoaded = false;
            this.boolDisableSchemaLoad = false;
            this.boolShowSchemaNode = false;
            this.boolShowConfigNode = false;
            this.boolShowMonitorNode = false;
            this.ObjectClassList = new List<SchemaObjectClass>();
            this.AttributeTypesList = new List<SchemaAttributeType>();
            this.listOperationalAttributes = new List<String>();
            this.searches = new List<String>();
            this.supportsPagedSearches = false;
            this.supportsTreeDeleteControls = false;
            this.supportsVLVControl = false;
            this.supportsPosixAccount = false;
            this.supportsPosixGroup = false;
            this.supportsUserPassword = false;
            this.supportsGroups = false;
            this.supportsGroupofNames = false;
        }

        /// <summary>
        /// Creates a new connection on every call, replacing any earlier one. It returns true once
        /// Bind succeeds. It returns false when the user cancels the login dialog, or when the bind
        /// fails with any code other than bad credentials.
        /// </summary>
        public Boolean Connect()
        {
            // Builds the address as host and port joined by a colon; for example, server "dc1"
            // with port 389 gives "dc1:389".
            this.ldapConnection = new LdapConnection(stringServerName + ":" + this.port.ToString());
            // With no user name, no credential is set, so authType alone governs the bind.
            if (this.stringUserName != null)
            {
                this.ldapConnection.Credential = new NetworkCredential(this.stringUserName, this.stringPassword);
            }
            this.ldapConnection.AuthType = authType;
            // Version 3 is set explicitly because the paging, sort and VLV controls used by the
            // search methods are LDAPv3 controls.
            this.ldapConnection.SessionOptions.ProtocolVersion = 3;
            this.ldapConnection.SessionOptions.AutoReconnect = true;
            this.ldapConnection.AutoBind = true;
            this.ldapConnection.SessionOptions.SecureSocketLayer = ssl;
            // The callback runs only for SSL sessions. It may show a dialog during the bind.
            this.ldapConnection.SessionOptions.VerifyServerCertificate = VerifyServerCertificateCallback;
            // TimeSpan(0, 1, 0) is zero hours, one minute and zero seconds, so each request may
            // wait up to 60 seconds.
            this.ldapConnection.Timeout = new TimeSpan(0, 1, 0);

            // Reset here so that reconnecting does not keep naming contexts from an earlier
            // session, since GetNamingContexts only appends.
            this.namingContexts = new List<String>();
            // Starts false so that the first pass binds with the stored credentials and shows no
            // login dialog.
            Boolean credentialsNotOK = false;
            do
            {
                // Reached only on passes after a bind failed with result code 49.
                if (credentialsNotOK)
                {
                    Login login = new Login();
                    // Prefills the last user name so that usually only the password has to be
                    // retyped.
                    login.textBoxUserName.Text = this.stringUserName;
                    if (login.ShowDialog() == DialogResult.OK)
                    {
                        this.stringUserName = login.textBoxUserName.Text;
                        this.stringPassword = login.textBoxPassword.Text;
                        // The new credential replaces the old one on the existing connection, so
                        // the next Bind in this loop uses it. The fields are updated too, so later
                        // reconnects start from what the user typed.
                        this.ldapConnection.Credential = new NetworkCredential(login.textBoxUserName.Text, login.textBoxPassword.Text);
                    }
                    else
                    {
                        // Cancelling the dialog abandons the connection attempt. ldapConnection
                        // keeps the unbound connection.
                        return false;
                    }
                }

                try
                {
                    // Binds explicitly so that credential errors appear here, where the loop can
                    // ask the user again, and not on the first search.
                    this.ldapConnection.Bind();
                    credentialsNotOK = false;
                }
                catch (LdapException ex)
                {
                    // The error is shown on every failed bind, before the login dialog, so a wrong
                    // password produces an error box and then the prompt.
                    MessageBox.Show("Unable to bind to remote LDAP Server: " + this.stringServerName + ". " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Result code 49 is LDAP's invalidCredentials. It alone repeats the loop with
                    // a login prompt; any other code ends the attempt at once.
                    if (ex.ErrorCode == 49)
                    {
                        credentialsNotOK = true;
                    }
                    else
                    {
                        credentialsNotOK = false;
                        return false;
                    }
                }
            }
            while (credentialsNotOK);
                        
         return true;

        }

        /// <summary>
        /// Returns the value or values that follow the first NAME keyword in a schema definition
        /// split on single spaces, with single quotes removed. For example, "NAME ( 'cn'
        /// 'commonName' )" gives cn and commonName, and "NAME 'cn'" gives cn. A definition with no
        /// NAME gives an empty list. The parentheses must be separate tokens, and a list with no
        /// closing ")" token runs the index past the array and throws.
        /// </summary>
        private List<String> GetNames(String attribute)
        {
            List<String> names = new List<String>();

            String[] tokens = attribute.Split(' ');

                for (int i = 0; i < tokens.Length; i++)
                {
                    if (tokens[i] == "NAME")
                    {
                        i += 1;
                        if (tokens[i] == "(")
                        {
                            i += 1;
                            while (tokens[i] != ")")
                            {
                                names.Add(tokens[i].Trim(new Char[] { '\'' }));
                                i += 1;
                            }
                            break;
                        }
                        else
                        {
                            names.Add(tokens[i].Trim(new Char[] { '\'' }));
                            break;
                        }
                        
                    }
                }

            return names;
        }

        /// <summary>
        /// Collects the names listed after the given keyword, such as "MUST" or "MAY". It stops at
        /// the first token that contains ")", trims parentheses and drops "$" separators and tokens
        /// that become empty. For example, "MUST ( sn $ cn ) MAY" splits into "(", "sn", "$", "cn",
        /// ")"; the "(" trims to nothing and is skipped, so the result is sn and cn.
        /// </summary>
        private List<String> GetMustMay(String attribute, String parameter)
        {
            List<String> mustmay = new List<String>();

            String[] tokens = attribute.Split(' ');

                for (int i = 0; i < tokens.Length; i++)
                {
                    if (tokens[i] == parameter)
                    {
                        i += 1;
                        while (!tokens[i].Contains(")"))
                        {
                            Char[] c = new Char[2] { '(', ')' };
                            String value = tokens[i].Trim(c);
                            if (value != "$" && value.Length > 0) mustmay.Add(tokens[i].Trim(c));
                            i += 1;
                        }
                        
                    break;
                        
                    }
                }
            
            return mustmay;
        }

        /// <summary>
        /// Returns String.Empty whatever definition it is given.
        /// </summary>
        private String GetDesc(String attribute)
        {
            return String.Empty;
        }


        /// <summary>
        /// Returns the token right after the first SUP, such as "name" for "SUP name", or
        /// String.Empty when there is no SUP. A SUP that is the last token indexes past the array
        /// and throws.
        /// </summary>
        private String GetSUP(String attribute)
        {

            String[] tokens = attribute.Split(' ');

            for (int i = 0; i < tokens.Length; i++)
            {
                if (tokens[i] == "SUP")
                {
                    return tokens[i + 1];
                }
            }


            return String.Empty;
        }
    
        /// <summary>
        /// Reads the subschema entry and parses each definition token by token into new
        /// SchemaAttributeType and SchemaObjectClass objects, which are appended to the two schema
        /// lists. The lists are never cleared, so a second call adds every definition again. Any
        /// exception ends the load with a message and false, and the definitions parsed before the
        /// failure stay in the lists.
        /// </summary>
        public Boolean LoadSchema()
        {

            Loading frmLoading = new Loading();
            // The Loading form runs its Begin method on its own thread while this thread blocks on
            // the search and parsing below, updating the form's labels and progress bar as it
            // goes.
            Thread thread = new Thread(frmLoading.Begin);
            thread.Start();

            // Base scope returns only the subschema entry itself, which holds the whole schema as
            // multi-valued attributes.
            SearchScope scope = SearchScope.Base;
            // Only attributeTypes and objectClasses are parsed below.
            String[] attributesToReturn = {"attributeTypes", "extendedAttributeInfo","objectClasses"};
            // Depends on stringSchemaNamingContext, so GetNamingContexts must have succeeded
            // first.
            SearchRequest searchRequest = new SearchRequest(this.stringSchemaNamingContext, "(objectClass=*)", scope, attributesToReturn);

            //Perform the search
            try
            {
                SearchResponse searchResponse = (SearchResponse)this.ldapConnection.SendRequest(searchRequest);

                foreach (SearchResultEntry searchResultEntry in searchResponse.Entries)
                {
                    
                 frmLoading.labelOperation.Text = "Loading Schema Attributes";
                 frmLoading.labelProgress.Text = "";

                 // The progress bar runs from zero to the number of attribute definitions, one
                 // step per definition. If the entry has no attributeTypes value, this line fails
                 // and the outer catch reports it.
                 frmLoading.progressBarLoading.Maximum = searchResultEntry.Attributes["attributeTypes"].Count;
                 frmLoading.progressBarLoading.Step = 1;

                    //Enumerate Schema Attributes
                    for (int i = 0; i < searchResultEntry.Attributes["attributeTypes"].Count; i++)
                    {

                        SchemaAttributeType schemaAttribute = new SchemaAttributeType();

                        String attribute = (String)searchResultEntry.Attributes["attributeTypes"][i];

                        // Splitting on single spaces only works because schema definitions keep
                        // keywords, parentheses and quoted names as separate space-delimited
                        // tokens.
                        String[] tokens = attribute.Split(' ');

                        frmLoading.progressBarLoading.PerformStep();

                        // Each iteration tests every keyword in turn. A branch that consumes
                        // values leaves j on its last token, and the next tests look at that
                        // token. After a NAME list, for example, j sits on ")", which none of the
                        // later keywords match.
                        for (int j = 0; j < tokens.Length; j++)
                        {
                            if (tokens[j] == "NAME")
                            {
                                j += 1;
                                if (tokens[j] == "(")
                                {
                                    j += 1;
                                    // For the form "NAME ( 'a' 'b' )", every name up to the
                                    // closing ")" is added without its quotes.
                                    while (tokens[j] != ")")
                                    {
                                        schemaAttribute.AttributeName.Add(tokens[j].Trim(new Char[] { '\'' }));
                                        j += 1;
                                    }
                                }
                                else
                                {
                                    schemaAttribute.AttributeName.Add(tokens[j].Trim(new Char[] { '\'' }));
                                }
                                
                            }

                            // A quoted description is split across tokens, so tokens are joined
                            // until one ends with a quote. For DESC 'common name', the token
                            // "'common" adds " common", and the closing token "name'" makes "
                            // common name", which is trimmed to "common name". A one-word 'x' ends
                            // with a quote at once and gives "x".
                            if (tokens[j] == "DESC")
                            {
                                j += 1;
                                while (!tokens[j].EndsWith("'"))
                                {
                                    schemaAttribute.AttributeDescription += " " + tokens[j].Trim(new char[] { '\'' });
                                    j += 1;
                                }
                                schemaAttribute.AttributeDescription = (schemaAttribute.AttributeDescription + " " + tokens[j].Trim(new char[] { '\'' })).Trim(new char[]{' '});

                            }

                            if (tokens[j] == "SINGLE-VALUE")
                            {
                                schemaAttribute.isSingleValue = true;
                            }

                            // Read later by LoadOperationalAttributes to build the list of
                            // attributes that users cannot modify.
                            if (tokens[j] == "NO-USER-MODIFICATION")
                            {
                                schemaAttribute.isNoUserModification = true;
                            }

                            // Stores the parent attribute's name as written. isSUPName compares it
                            // with "name".
                            if (tokens[j] == "SUP")
                            {
                                j += 1;
                                schemaAttribute.SUP = tokens[j];
                            }

                        }

                        this.AttributeTypesList.Add(schemaAttribute);

                    }

                    // The same form is reused for the object class pass. Value is reset because
                    // the attribute pass left the bar full.
                    frmLoading.labelOperation.Text = "Loading Schema Objects";
                    frmLoading.labelProgress.Text = "";
                    frmLoading.progressBarLoading.Maximum = searchResultEntry.Attributes["objectClasses"].Count;
                    frmLoading.progressBarLoading.Step = 1;
                    frmLoading.progressBarLoading.Value = 0;
                    //Enumerate Schema Objects
                    for (int i = 0; i < searchResultEntry.Attributes["objectClasses"].Count; i++)
                    {

                        SchemaObjectClass schemaObject = new SchemaObjectClass();

                        frmLoading.progressBarLoading.PerformStep();

                        String attribute = (String)searchResultEntry.Attributes["objectClasses"][i];

                        String[] tokens = attribute.Split(' ');

                        for (int j = 0; j < tokens.Length; j++)
                        {

                            // Stores the single token after SUP, for example "top" for "SUP top".
                            if (tokens[j] == "SUP")
                            {
                                j += 1;
                                schemaObject.SUP = tokens[j];
                            }

                            // STRUCTURAL, ABSTRACT and AUXILIARY each set their own flag and move
                            // j one token further.
                            if (tokens[j] == "STRUCTURAL")
                            {
                                j += 1;
                                schemaObject.STRUCTURAL = true;
                            }

                            if (tokens[j] == "ABSTRACT")
                            {
                                j += 1;
                                schemaObject.ABSTRACT = true;
                            }

                            if (tokens[j] == "AUXILIARY")
                            {
                                j += 1;
                                schemaObject.AUX = true;
                            }

                            if (tokens[j] == "NAME")
                            {
                                j += 1;
                                if (tokens[j] == "(")
                                {
                                    j += 1;
                                    while (tokens[j] != ")")
                                    {
                                        // Inside a parenthesised name list, "$" separators are
                                        // skipped and only quoted names are kept.
                                        if (tokens[j] != "$") schemaObject.ClassName.Add(tokens[j].Trim(new Char[] { '\'' }));
                                        j += 1;
                                    }
                                }
                                else
                                {
                                    schemaObject.ClassName.Add(tokens[j].Trim(new Char[] { '\'' }));
                                }
                                
                            }

                            if (tokens[j] == "DESC")
                            {
                                j += 1;
                                while (!tokens[j].EndsWith("'"))
                                {
                                    schemaObject.ClassDescription += " " + tokens[j].Trim(new char[] { '\'' });
                                    j += 1;
                                }
                                schemaObject.ClassDescription = (schemaObject.ClassDescription + " " + tokens[j].Trim(new char[] { '\'' })).Trim(new char[] { ' ' });

                            }

                            // Handles both the bare form "MUST cn" and the list form "MUST ( sn $
                            // cn )". The list form also accepts "(sn" joined to its parenthesis,
                            // because a leading "(" is trimmed. The list stops only at a token
                            // that is exactly ")", and "$" and "(" are never added.
                            if (tokens[j] == "MUST")
                            {
                                j += 1;
                                if (tokens[j] == "(" || tokens[j].StartsWith("("))
                                {
                                    while (tokens[j] != ")")
                                    {
                                        if (tokens[j] != "$" && tokens[j] != "(") schemaObject.MustContain.Add(tokens[j].TrimStart(new Char[] { '(' }));
                                        j += 1;
                                    }
                                }
                                else
                                {
                                    schemaObject.MustContain.Add(tokens[j]);
                                }
                                
                            }

                            // Parsed the same way as MUST, but into MayContain.
                            if (tokens[j] == "MAY")
                            {
                                j += 1;
                                if (tokens[j] == "(" || tokens[j].StartsWith("("))
                                {
                                    while (tokens[j] != ")")
                                    {
                                        if (tokens[j] != "$" && tokens[j] != "(") schemaObject.MayContain.Add(tokens[j].TrimStart(new Char[] { '(' }));
                                        j += 1;
                                    }
                                }
                                else
                                {
                                    schemaObject.MayContain.Add(tokens[j]);
                                }
                                
                            }
                        }

                        this.ObjectClassList.Add(schemaObject);

                    }



                }


            }
            catch (Exception ex)
            {
                // Every failure lands here: a missing schema attribute, an index running past a
                // short definition, or a search error. The loading thread is stopped before
                // returning false.
                MessageBox.Show("Unable to Load Schema Objects. " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                thread.Abort();
                return false;
            }



            // The loading thread is stopped on success too, since its form is not closed anywhere
            // else in this method.
            thread.Abort();
            return true;
        }

        /// <summary>
        /// Searches the root DSE, using a null base with Base scope, for subschemaSubentry,
        /// namingContexts and all user and operational attributes. It stores the schema DN and
        /// appends every naming context. Connect must have run first, because it creates both
        /// ldapConnection and namingContexts.
        /// </summary>
        public Boolean GetNamingContexts()
        {
            SearchScope scope = SearchScope.Base;
            String[] attributesToReturn = { "subschemaSubentry", "+", "namingContexts", "*" };
            SearchRequest searchRequest = new SearchRequest(null, "(objectClass=*)", scope, attributesToReturn);

            //Perform the search
            SearchResponse response = null;
            try
            {
                response = (SearchResponse)this.ldapConnection.SendRequest(searchRequest);
                // The schema DN is taken from the first entry. If the server does not return
                // subschemaSubentry, the lookup fails and the catch reports that the schema naming
                // context was not found.
                this.stringSchemaNamingContext = (String)response.Entries[0].Attributes["subschemaSubentry"][0];

                // The null check below lets a root entry without namingContexts pass quietly
                // instead of failing the whole method.
                foreach (SearchResultEntry res in response.Entries)
                {

                    //Enumerate Attributes; a root entry may hold no naming contexts at all
                    if (res.Attributes["namingContexts"] != null)
                    for (int i = 0; i < res.Attributes["namingContexts"].Count; i++)
                    {
                        this.namingContexts.Add((String)res.Attributes["namingContexts"][i]);
                    }

                }

                return true;

            }
            catch (Exception ex)
            {
                this.boolSchemaLoaded = false;
                // This overload of MessageBox.Show takes text and then caption, so the fixed
                // sentence is the body and the exception text is the title.
                MessageBox.Show("The Schema Naming Context was not found", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Reads supportedControl from the root DSE and sets a flag for each of the three control
        /// OIDs it recognises. Flags are only ever set to true, never cleared. Any failure,
        /// including a server that omits supportedControl, shows a warning and leaves the flags as
        /// they were.
        /// </summary>
        public void GetServerFeatures()
        {
            SearchScope scope = SearchScope.Base;
            String[] attributesToReturn = { "supportedControl"};
            SearchRequest searchRequest = new SearchRequest(null, "(objectClass=*)", scope, attributesToReturn);

            //Perform the search
            SearchResponse response = null;
            try
            {
                response = (SearchResponse)this.ldapConnection.SendRequest(searchRequest);
                
                for (int i = 0; i < response.Entries[0].Attributes["supportedControl"].Count; i++)
                {
                    // Each value is compared as an exact string, so an OID must match character
                    // for character to set its flag.
                    if ((String)response.Entries[0].Attributes["supportedControl"][i] == "1.2.840.113556.1.4.319")
                    {
                        // This flag is what makes the search methods page their results.
                        this.supportsPagedSearches = true;
                    }

                    if ((String)response.Entries[0].Attributes["supportedControl"][i] == "1.2.840.113556.1.4.805")
                    {
                        this.supportsTreeDeleteControls = true;
                    }

                    if ((String)response.Entries[0].Attributes["supportedControl"][i] == "2.16.840.1.113730.3.4.9")
                    {
                        this.supportsVLVControl = true;
                    }

                }


               }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to determine LDAP v3 features. " + ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            
        }

        /// <summary>
        /// Scans the parsed schema names case-insensitively, so "PosixAccount" also sets
        /// supportsPosixAccount. It can only set flags to true. Called before LoadSchema, it finds
        /// empty lists and leaves every flag false.
        /// </summary>
        public void GetPopularSupportedClasses()
        {
            foreach (SchemaObjectClass schemaObject in ObjectClassList)
            {
                foreach(String objectClassName in schemaObject.ClassName)
                {
                    if (objectClassName.Equals("posixAccount", StringComparison.InvariantCultureIgnoreCase)) this.supportsPosixAccount = true;
                    if (objectClassName.Equals("posixGroup", StringComparison.InvariantCultureIgnoreCase)) this.supportsPosixGroup= true;
                    if (objectClassName.Equals("group", StringComparison.InvariantCultureIgnoreCase)) this.supportsGroups = true;
                    if (objectClassName.Equals("groupOfNames", StringComparison.InvariantCultureIgnoreCase)) this.supportsGroupofNames = true;

                }
            }

            // Only the attribute type list is checked for userPassword; object class names play no
            // part in that flag.
            foreach (SchemaAttributeType schemaAttribute in AttributeTypesList)
            {
                foreach (String attributeName in schemaAttribute.AttributeName)
                {
                    if (attributeName.Equals("userPassword", StringComparison.InvariantCultureIgnoreCase)) this.supportsUserPassword = true;

                }
            }
        }

        /// <summary>
        /// Adds every name of each NO-USER-MODIFICATION attribute type. For a definition with NAME
        /// ( 'a' 'b' ), both a and b are added. Names are appended without a duplicate check, so
        /// calling this twice lists each name twice.
        /// </summary>
        public void LoadOperationalAttributes()
        {
            foreach (SchemaAttributeType schemaAttribute in AttributeTypesList)
            {
                foreach (String attributeName in schemaAttribute.AttributeName)
                {
                    if (schemaAttribute.isNoUserModification)
                    {
                        this.listOperationalAttributes.Add(attributeName);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when some attribute type has the requested name, compared
        /// case-insensitively, and a SUP that is exactly "name", compared case-sensitively. For
        /// example, a definition "NAME 'cn' SUP name" makes isSUPName("CN") return true. Only the
        /// direct parent is checked; longer SUP chains are not followed.
        /// </summary>
        public Boolean isSUPName(String requestedAttributeName)
        {
          foreach (SchemaAttributeType schemaAttribute in AttributeTypesList)
            {
                foreach (String attributeName in schemaAttribute.AttributeName)
                {
                    if (attributeName.Equals(requestedAttributeName, StringComparison.InvariantCultureIgnoreCase) && schemaAttribute.SUP == "name") return true;
                }
            }

            return false;
        }
        /// <summary>
        /// Case-insensitive match against every name of every parsed object class. It returns false
        /// when the schema has not been loaded.
        /// </summary>
        public Boolean allowsobjectClass(String requestedObjectClassName)
        {
            foreach (SchemaObjectClass schemaObject in ObjectClassList)
            {
                foreach (String objectClassName in schemaObject.ClassName)
                {
                    if (objectClassName.Equals(requestedObjectClassName, StringComparison.InvariantCultureIgnoreCase)) return true;
                }
            }
                return false;
            
        }

        /// <summary>
        /// Same check as allowsobjectClass, but against the parsed attribute type names.
        /// </summary>
        public Boolean allowsattributeType(String requestedAttributeTypeName)
        {
            foreach (SchemaAttributeType schemaSttribute in AttributeTypesList)
            {
                foreach (String attributeTypeName in schemaSttribute.AttributeName)
                {
                    if (attributeTypeName.Equals(requestedAttributeTypeName, StringComparison.InvariantCultureIgnoreCase)) return true;
                }
            }
            return false;

        }

        /// <summary>
        /// For the first object class whose name matches case-insensitively, returns a new list
        /// with its MAY attributes first and then its MUST attributes. Attributes inherited through
        /// SUP are not included. It returns null, rather than an empty list, when no class matches.
        /// </summary>
        public List<String> GetAttributesByObjectClass(String requestedObjectClassName)
        {
            foreach (SchemaObjectClass schemaObject in ObjectClassList)
            {
                foreach (String objectClassName in schemaObject.ClassName)
                {
                    if (objectClassName.Equals(requestedObjectClassName, StringComparison.InvariantCultureIgnoreCase))
                    {
                        List<String> tmpList = new List<String>();
                        tmpList.AddRange(schemaObject.MayContain);
                        tmpList.AddRange(schemaObject.MustContain);
                        return tmpList;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Lists the direct children of DN by a one-level search that matches every object. When
        /// the server supports paging, it requests pages of pageSize entries and resends the same
        /// request with each returned cookie until the cookie is empty. Otherwise it returns
        /// whatever the single response holds.
        /// </summary>
        public List<SearchResultEntry> FindChildren(String DN, int pageSize, String[] attributesToReturn)
        {
            List<SearchResultEntry> mySearchResultEntry = new List<SearchResultEntry>();
            PageResultRequestControl pageRequest = new PageResultRequestControl(pageSize);

            Boolean cookieNotEmpty = false;

            try
            {
                SearchRequest searchRequest = new SearchRequest(
            DN,
            "(objectClass=*)",
            SearchScope.OneLevel,
            attributesToReturn);
                
                // Without the control, cookieNotEmpty stays false, so the loop below runs exactly
                // once.
                if (supportsPagedSearches) searchRequest.Controls.Add(pageRequest); 

                SearchResponse searchResponse = (SearchResponse)this.ldapConnection.SendRequest(searchRequest);

                do
                {
                    foreach (SearchResultEntry searchResultEntry in searchResponse.Entries)
                    {
                        mySearchResultEntry.Add(searchResultEntry);
                    }

                    if (supportsPagedSearches)
                    {
                        try
                        {
                            // The first response control is taken to be the paging response. If it
                            // is missing or of another type, the inner catch ends the loop and
                            // keeps the entries gathered so far.
                            PageResultResponseControl pageResponse = (PageResultResponseControl)searchResponse.Controls[0];
                            // The cookie is copied into the control already attached to
                            // searchRequest, so resending the same request object asks for the
                            // next page.
                            pageRequest.Cookie = pageResponse.Cookie;


                            // An empty cookie means the server has no more pages.
                            if (pageResponse.Cookie.Length > 0)
                            {
                                cookieNotEmpty = true;
                                searchResponse = (SearchResponse)this.ldapConnection.SendRequest(searchRequest);
                            }
                            else
                            {
                                cookieNotEmpty = false;
                            }
                        }
                        catch
                        {
                            cookieNotEmpty = false;
                        }

                    }
                }
                while (cookieNotEmpty);
            }
            catch(Exception ex)
            {
                throw ex;
            }
            return mySearchResultEntry;

        }

        /// <summary>
        /// Works like the three-argument FindChildren, but shows an AdvancedLoading window once a
        /// second page is needed. The window lets the user stop early, and the method then returns
        /// the pages it already has.
        /// </summary>
        public List<SearchResultEntry> FindChildren(String DN, int pageSize, String[] attributesToReturn, Boolean showProgress)
        {
            List<SearchResultEntry> mySearchResultEntry = new List<SearchResultEntry>();
            PageResultRequestControl pageRequest = new PageResultRequestControl(pageSize);

            AdvancedLoading frmAdvancedLoading = new AdvancedLoading();
            Thread advancedLoadingThread = new Thread(frmAdvancedLoading.Begin);
            // Running total shown in the window. With pages of 500, the window reads "500 Objects
            // Loaded" before the second request and "1000 Objects Loaded" before the third.
            int numberObjects = 0;
            Boolean cookieNotEmpty = false;
            Boolean threadStarted = false;

            try
            {
                SearchRequest searchRequest = new SearchRequest(
            DN,
            "(objectClass=*)",
            SearchScope.OneLevel,
            attributesToReturn);

                if (supportsPagedSearches) searchRequest.Controls.Add(pageRequest); 

                SearchResponse searchResponse = (SearchResponse)this.ldapConnection.SendRequest(searchRequest);

                do
                {
                    numberObjects += searchResponse.Entries.Count;
                    foreach (SearchResultEntry searchResultEntry in searchResponse.Entries)
                    {
                        mySearchResultEntry.Add(searchResultEntry);
                    }

                    if (supportsPagedSearches)
                    {
                        try
                        {
                            PageResultResponseControl pageResponse = (PageResultResponseControl)searchResponse.Controls[0];
                            pageRequest.Cookie = pageResponse.Cookie;


                            if (pageResponse.Cookie.Length > 0)
                            {
                                // The window's thread is started once, on the first page that has
                                // a follow-up, so searches that fit in one page never show it.
                                if (!threadStarted)
                                {
                                    advancedLoadingThread.Start();
                                    threadStarted = true;
                                }
                                frmAdvancedLoading.labelProgress.Text = numberObjects.ToString() + " Objects Loaded";
                                // The window's stop flag is checked before each further request.
                                // Once it is set, no more pages are requested.
                                if (!frmAdvancedLoading.stop)
                                {
                                    cookieNotEmpty = true;
                                    searchResponse = (SearchResponse)this.ldapConnection.SendRequest(searchRequest);
                                }
                                else
                                {
                                    cookieNotEmpty = false;
                                }
                            }
                            else
                            {
                                cookieNotEmpty = false;
                            }
                        }
                        catch
                        {
                            cookieNotEmpty = false;
                        }

                    }
                }
                while (cookieNotEmpty);
            }
            catch (Exception ex)
            {
                // The progress thread is stopped before rethrowing, so an error does not leave the
                // window running.
                if (threadStarted) advancedLoadingThread.Abort();
                throw ex;
            }
            if (threadStarted) advancedLoadingThread.Abort();
            return mySearchResultEntry;

        }


        /// <summary>
        /// Reads the children of DN in one request using a virtual list view sorted by displayName.
        /// It uses no paging loop. It shows the server's ContentCount in a dialog and returns the
        /// entries from that one response.
        /// </summary>
        public List<SearchResultEntry> VLVFindChildren(String DN, int pageSize, String[] attributesToReturn)
        {
            List<SearchResultEntry> mySearchResultEntry = new List<SearchResultEntry>();

            try
            {
                SearchRequest searchRequest = new SearchRequest(
            DN,
            "(objectClass=*)",
            SearchScope.OneLevel,
            attributesToReturn);

                // The arguments are the before count, the after count and the target offset. With
                // 0 before and pageSize after offset 1, the server returns at most pageSize + 1
                // entries, starting at the first entry of the sorted list.
                VlvRequestControl vlvRequestControl = new VlvRequestControl(0, pageSize, 1);
                // A server-side sort control is sent with the VLV control because a virtual list
                // view is defined over a sorted result. Passing false sorts displayName in
                // ascending order.
                SortRequestControl sortRequestControl = new SortRequestControl("displayName",false);
                

                searchRequest.Controls.Add(vlvRequestControl);
                searchRequest.Controls.Add(sortRequestControl);

                SearchResponse searchResponse = (SearchResponse)this.ldapConnection.SendRequest(searchRequest);

                foreach (SearchResultEntry searchResultEntry in searchResponse.Entries)
                    {
                        mySearchResultEntry.Add(searchResultEntry);
                    }

                // The first response control is cast to the VLV response. Any other control in
                // that position makes the cast fail and the error is rethrown.
                VlvResponseControl vlvResponseControl = (VlvResponseControl)searchResponse.Controls[0];

                MessageBox.Show(vlvResponseControl.ContentCount.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return mySearchResultEntry;

        }

        /// <summary>
        /// Searches the whole subtree under DN with the given filter, using "(objectClass=*)" when
        /// filter is null. It pages the same way as FindChildren when paging is supported.
        /// </summary>
        public List<SearchResultEntry> GetObjects(String DN, int pageSize, String[] attributesToReturn, String filter)
        {
            if(filter == null) filter = "(objectClass=*)";
            List<SearchResultEntry> mySearchResultEntry = new List<SearchResultEntry>();
            PageResultRequestControl pageRequest = new PageResultRequestControl(pageSize);

            Boolean cookieNotEmpty = false;

            try
            {

                SearchRequest searchRequest = new SearchRequest(
            DN,
            filter,
            SearchScope.Subtree,
            attributesToReturn);

                if (supportsPagedSearches) searchRequest.Controls.Add(pageRequest);

                SearchResponse searchResponse = (SearchResponse)this.ldapConnection.SendRequest(searchRequest);

                do
                {
                    foreach (SearchResultEntry searchResultEntry in searchResponse.Entries)
                    {
                        mySearchResultEntry.Add(searchResultEntry);
                    }

                    if(supportsPagedSearches)
                    {
                        try
                         {
                        PageResultResponseControl pageResponse = (PageResultResponseControl)searchResponse.Controls[0];
                        pageRequest.Cookie = pageResponse.Cookie;


                        if (pageResponse.Cookie.Length > 0)
                        {
                            cookieNotEmpty = true;
                            searchResponse = (SearchResponse)this.ldapConnection.SendRequest(searchRequest);
                        }
                        else
                        {
                            cookieNotEmpty = false;
                        }
                        }
                        catch
                        {
                            cookieNotEmpty = false;
                        }
                        
                    }
                }
                while (cookieNotEmpty);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return mySearchResultEntry;

        }

        /// <summary>
        /// The subtree search of GetObjects with the AdvancedLoading window of the progress
        /// FindChildren. Here cookieNotEmpty is taken from the stop flag before the next request is
        /// sent. After the user stops, one more page is still requested, but the loop ends without
        /// adding its entries.
        /// </summary>
        public List<SearchResultEntry> GetObjectsShowProgress(String DN, int pageSize, String[] attributesToReturn, String filter)
        {
            AdvancedLoading frmAdvancedLoading = new AdvancedLoading();
            Thread advancedLoadingThread = new Thread(frmAdvancedLoading.Begin);
            int numberObjects = 0;
            Boolean threadStarted = false;

            if (filter == null) filter = "(objectClass=*)";
            List<SearchResultEntry> mySearchResultEntry = new List<SearchResultEntry>();
            PageResultRequestControl pageRequest = new PageResultRequestControl(pageSize);

            Boolean cookieNotEmpty = false;

            try
            {

                SearchRequest searchRequest = new SearchRequest(
            DN,
            filter,
            SearchScope.Subtree,
           attributesToReturn
            );

                if (supportsPagedSearches) searchRequest.Controls.Add(pageRequest);

                SearchResponse searchResponse = (SearchResponse)this.ldapConnection.SendRequest(searchRequest);

                do
                {
                    foreach (SearchResultEntry searchResultEntry in searchResponse.Entries)
                    {
                        mySearchResultEntry.Add(searchResultEntry);
                    }

                    // Counted after the entries are added, so the label shows the total gathered
                    // so far, including this page.
                    numberObjects += searchResponse.Entries.Count;
                  

                    if (supportsPagedSearches)
                    {
                        try
                        {
                            PageResultResponseControl pageResponse = (PageResultResponseControl)searchResponse.Controls[0];
                            pageRequest.Cookie = pageResponse.Cookie;


                            if (pageResponse.Cookie.Length > 0)
                            {
                                if (!threadStarted)
                                {
                                    advancedLoadingThread.Start();
                                    threadStarted = true;
                                }
                                // Once stop is set this becomes false, and the do-while ends after
                                // the request sent just below.
                                cookieNotEmpty = !frmAdvancedLoading.stop;
                                frmAdvancedLoading.labelOperation.Text = "Enumerating Objects";
                                frmAdvancedLoading.labelProgress.Text = numberObjects.ToString();
                                searchResponse = (SearchResponse)this.ldapConnection.SendRequest(searchRequest);
                            }
                            else
                            {
                                cookieNotEmpty = false;
                            }
                        }
                        catch
                        {
                            cookieNotEmpty = false;
                        }

                    }
                }
                while (cookieNotEmpty);
            }
            catch (Exception ex)
            {
                // The progress thread is stopped before rethrowing, so an error does not leave the
                // window open.
                if (threadStarted) advancedLoadingThread.Abort();
                throw ex;
            }
            if (threadStarted) advancedLoadingThread.Abort();
            return mySearchResultEntry;

        }

        /// <summary>
        /// Reads one entry with Base scope and returns it with the single requested attribute. It
        /// returns null when the response has no entries, and search errors are rethrown to the
        /// caller.
        /// </summary>
        public SearchResultEntry GetObject(String DN, String attributeToReturn)
        {

            try
            {

                SearchRequest searchRequest = new SearchRequest(
            DN,
            "(objectClass=*)",
            SearchScope.Base,
            attributeToReturn);

                SearchResponse searchResponse = (SearchResponse)this.ldapConnection.SendRequest(searchRequest);

                if (searchResponse.Entries.Count > 0)
                {
                    return searchResponse.Entries[0];
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return null;

        }

        /// <summary>
        /// Same as the single-attribute overload, but requests the given array of attributes.
        /// </summary>
        public SearchResultEntry GetObject(String DN, String[] attributesToReturn)
        {

            try
            {

                SearchRequest searchRequest = new SearchRequest(
            DN,
            "(objectClass=*)",
            SearchScope.Base,
            attributesToReturn);

                SearchResponse searchResponse = (SearchResponse)this.ldapConnection.SendRequest(searchRequest);

                if (searchResponse.Entries.Count > 0)
                {
                    return searchResponse.Entries[0];
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return null;

        }

        /// <summary>
        /// Returns the first naming context that DN ends with, using a case-sensitive comparison,
        /// or String.Empty when none matches. For "cn=a,dc=x,dc=y" with the contexts "dc=x,dc=y",
        /// the result is "dc=x,dc=y". List order decides between nested contexts, since the first
        /// match wins. namingContexts must already exist, which Connect ensures.
        /// </summary>
        public String GetMyNC(String DN)
        {
            foreach (String namingContext in this.namingContexts)
            {
                if (DN.EndsWith(namingContext))
                {
                    return namingContext;
                }
            }

            return String.Empty;
        }

        /// <summary>
        /// Returns true when the server certificate builds a chain. Otherwise it asks the user
        /// whether to connect anyway: Yes accepts the certificate, and No throws an
        /// ArgumentException instead of returning false.
        /// </summary>
        public Boolean VerifyServerCertificateCallback(LdapConnection connection, System.Security.Cryptography.X509Certificates.X509Certificate certificate)
        {
            // Passing false makes the chain use the current user's certificate stores rather than
            // the machine's.
            System.Security.Cryptography.X509Certificates.X509Chain chain = new System.Security.Cryptography.X509Certificates.X509Chain(false);
            // Wraps the certificate as an X509Certificate2 because X509Chain.Build takes that
            // type.
            System.Security.Cryptography.X509Certificates.X509Certificate2 remoteCert = new System.Security.Cryptography.X509Certificates.X509Certificate2(certificate);
            
            if (chain.Build(remoteCert))
            {
                return true;
            }
            else
            {
               if (MessageBox.Show("The SSL Certificate of the remote server issued by " + certificate.Issuer + " is not valid.\r\nDo you still wish to connect to the remote server?", "Error", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
               {
                   return true;
               }
               else
               {
                   throw new ArgumentException("The SSL Certificate is Invalid");
               }
                

            }
        }

    }

}
