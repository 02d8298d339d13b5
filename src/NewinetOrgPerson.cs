/*
 * Builds a Windows Forms dialog that creates or edits a directory entry with the inetOrgPerson,
 * organizationalPerson and person object classes, using an LdapConnection from
 * System.DirectoryServices.Protocols. The updateObject flag picks the mode. When it is false, OK
 * sends one AddRequest for the new entry, then one ModifyRequest per filled field, all aimed at
 * the stringDestinationDN that AddUser builds. When it is true, the Load handler reads the entry
 * at stringDestinationDN into the text boxes and private snapshot fields; OK then renames the
 * entry if needed and sends a Delete or Replace for each field whose text differs from its
 * snapshot. The photo travels separately as raw bytes, with three flags recording whether it was
 * loaded, changed or removed, and the caller must set serverConnectionInfo and
 * stringDestinationContainer, plus stringDestinationDN and updateObject for editing, before the
 * form loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.DirectoryServices.Protocols;

namespace LDAPManager
{
    /// <summary>
    /// Each directory write is sent synchronously on the UI thread. Failures are reported in their
    /// own message boxes rather than returned to the caller, except for the add of the entry
    /// itself.
    /// </summary>
    public class NewinetOrgPerson : Form
    {
        #region "Properties"
            /// <summary>
            /// Supplies the ldapConnection used for every request and the GetObject lookup used
            /// when loading; it is dereferenced without a null check.
            /// </summary>
            public ServerConnectionInfo serverConnectionInfo = null;
            /// <summary>
            /// Parent DN of the entry. AddUser and RenameObject append it after the cn component,
            /// so it must be the container the entry lives in for a rename to keep the entry in
            /// place.
            /// </summary>
            public string stringDestinationContainer = null;
            /// <summary>
            /// Target of every ModifyRequest. In create mode AddUser overwrites it; in edit mode
            /// the caller supplies it, and RenameObject replaces it after a successful rename.
            /// </summary>
            public string stringDestinationDN = null;
            public string stringRootNC = null;
            /// <summary>
            /// The User* fields hold the first value of each attribute as read by LoadAttributes.
            /// They stay empty when the attribute is absent or loading stopped early, so
            /// UpdateAttribute treats empty as not present before.
            /// </summary>
            private string UserGivenName = String.Empty;
            private string UserInitials = String.Empty;
            private string UserSn = String.Empty;
            private string UserMail = String.Empty;
            private string UserDescription = String.Empty;
            private string UserLoginShell = String.Empty;
            private string UserPager = String.Empty;
            private string UserMobile = String.Empty;
            private string UserTelephoneNumber = String.Empty;
            private string UserPostalAddress = String.Empty;
            private string UserStreet = String.Empty;
            private string UserTitle = String.Empty;
            private string UserLocation = String.Empty;
            private string UserPhysicalDeliveryOfficeName = String.Empty;
            private string UserManager = String.Empty;
            private string UserEmployeeNumber = String.Empty;
            private string UserSecretary = String.Empty;
            private string UserDepartment = String.Empty;
            private string UserOrganization = String.Empty;
            private string UserCN = String.Empty;
            private string UserFax = String.Empty;
            /// <summary>
            /// Holds the photo bytes behind the displayed image; it is non-null only once a photo
            /// came from the entry or from a file.
            /// </summary>
            private Stream imageStream = null;
            /// <summary>
            /// The placeholder picture from the form's resources, restored when the photo is
            /// removed.
            /// </summary>
            private Image userImage;
            /// <summary>
            /// Byte copy of imageStream made by SetImage; this is what gets written as jpegPhoto.
            /// </summary>
            private byte[] imageRaw;
            /// <summary>
            /// Set by loading a file or removing the photo; UpdateAttributes sends nothing for
            /// jpegPhoto unless it is true.
            /// </summary>
            private bool imageChanged;
            /// <summary>
            /// True only when the entry already had a jpegPhoto at load time, which decides between
            /// Add, Replace and Delete in UpdateAttributes.
            /// </summary>
            private bool imageLoaded;
            /// <summary>
            /// Set by Remove and cleared by a later load, so the last action wins.
            /// </summary>
            private bool imageRemoved;
            /// <summary>
            /// Selects edit mode for both the Load handler and the OK button. It must be set before
            /// the form is shown, because Load reads it once.
            /// </summary>
            public bool updateObject = false;
        #endregion

        #region " Windows Form Designer generated code "

        public NewinetOrgPerson()
            : base()
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();
            // Captures the designer's default picture before any photo replaces it, so Remove can
            // put it back.
            userImage = this.pictureBoxjpegPhoto.Image;
        }

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Designer components such as the context menu are released only on an explicit
            // Dispose, not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: three tab pages for general, organization and telephone fields, a
        /// photo group with a context menu for Remove and Load, and the OK and Cancel buttons.
        /// Cancel carries DialogResult.Cancel itself, while OK has none, so buttonOK_Click decides
        /// whether the dialog closes on OK; AcceptButton and CancelButton map Enter and Escape to
        /// them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewinetOrgPerson));
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.tabPageTelephones = new System.Windows.Forms.TabPage();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.textBoxPager = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxMobile = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxPhoneNumber = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tabPageOrganization = new System.Windows.Forms.TabPage();
            this.textBoxPostalAddress = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxLocation = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxStreet = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBoxTitle = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxEmployeeNumber = new System.Windows.Forms.TextBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.textBoxOfficeName = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBoxManager = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxSecretary = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxDepartment = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBoxOrganization = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.groupBoxPhoto = new System.Windows.Forms.GroupBox();
            this.label42 = new System.Windows.Forms.Label();
            this.labelDimentions = new System.Windows.Forms.Label();
            this.labelSize = new System.Windows.Forms.Label();
            this.labelFormat = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.pictureBoxjpegPhoto = new System.Windows.Forms.PictureBox();
            this.contextMenuStripjpegPhoto = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToolStripMenuItemLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.textBoxDirectoryName = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.textBoxEmailAddress = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxLastName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxInital = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxFirstName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabUserParameters = new System.Windows.Forms.TabControl();
            this.openFileDialogjpegPhoto = new System.Windows.Forms.OpenFileDialog();
            this.textBoxFax = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tabPageTelephones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.tabPageOrganization.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tabPageGeneral.SuspendLayout();
            this.groupBoxPhoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxjpegPhoto)).BeginInit();
            this.contextMenuStripjpegPhoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabUserParameters.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(298, 364);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(212, 364);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // tabPageTelephones
            // 
            this.tabPageTelephones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageTelephones.Controls.Add(this.textBoxFax);
            this.tabPageTelephones.Controls.Add(this.label19);
            this.tabPageTelephones.Controls.Add(this.pictureBox4);
            this.tabPageTelephones.Controls.Add(this.textBoxPager);
            this.tabPageTelephones.Controls.Add(this.label11);
            this.tabPageTelephones.Controls.Add(this.textBoxMobile);
            this.tabPageTelephones.Controls.Add(this.label10);
            this.tabPageTelephones.Controls.Add(this.textBoxPhoneNumber);
            this.tabPageTelephones.Controls.Add(this.label14);
            this.tabPageTelephones.Location = new System.Drawing.Point(4, 25);
            this.tabPageTelephones.Name = "tabPageTelephones";
            this.tabPageTelephones.Size = new System.Drawing.Size(351, 316);
            this.tabPageTelephones.TabIndex = 4;
            this.tabPageTelephones.Text = "Telephones";
            this.tabPageTelephones.UseVisualStyleBackColor = true;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(281, 6);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(66, 68);
            this.pictureBox4.TabIndex = 40;
            this.pictureBox4.TabStop = false;
            // 
            // textBoxPager
            // 
            this.textBoxPager.Location = new System.Drawing.Point(121, 65);
            this.textBoxPager.Name = "textBoxPager";
            this.textBoxPager.Size = new System.Drawing.Size(149, 20);
            this.textBoxPager.TabIndex = 27;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(14, 68);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 13);
            this.label11.TabIndex = 28;
            this.label11.Text = "Pager";
            // 
            // textBoxMobile
            // 
            this.textBoxMobile.Location = new System.Drawing.Point(121, 39);
            this.textBoxMobile.Name = "textBoxMobile";
            this.textBoxMobile.Size = new System.Drawing.Size(149, 20);
            this.textBoxMobile.TabIndex = 25;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 42);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(38, 13);
            this.label10.TabIndex = 26;
            this.label10.Text = "Mobile";
            // 
            // textBoxPhoneNumber
            // 
            this.textBoxPhoneNumber.Location = new System.Drawing.Point(121, 13);
            this.textBoxPhoneNumber.Name = "textBoxPhoneNumber";
            this.textBoxPhoneNumber.Size = new System.Drawing.Size(149, 20);
            this.textBoxPhoneNumber.TabIndex = 0;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(14, 16);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(78, 13);
            this.label14.TabIndex = 24;
            this.label14.Text = "Phone Number";
            // 
            // tabPageOrganization
            // 
            this.tabPageOrganization.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageOrganization.Controls.Add(this.textBoxPostalAddress);
            this.tabPageOrganization.Controls.Add(this.label8);
            this.tabPageOrganization.Controls.Add(this.textBoxLocation);
            this.tabPageOrganization.Controls.Add(this.label16);
            this.tabPageOrganization.Controls.Add(this.textBoxStreet);
            this.tabPageOrganization.Controls.Add(this.label15);
            this.tabPageOrganization.Controls.Add(this.textBoxTitle);
            this.tabPageOrganization.Controls.Add(this.label12);
            this.tabPageOrganization.Controls.Add(this.textBoxEmployeeNumber);
            this.tabPageOrganization.Controls.Add(this.pictureBox2);
            this.tabPageOrganization.Controls.Add(this.textBoxOfficeName);
            this.tabPageOrganization.Controls.Add(this.label17);
            this.tabPageOrganization.Controls.Add(this.textBoxManager);
            this.tabPageOrganization.Controls.Add(this.label5);
            this.tabPageOrganization.Controls.Add(this.textBoxSecretary);
            this.tabPageOrganization.Controls.Add(this.label6);
            this.tabPageOrganization.Controls.Add(this.label7);
            this.tabPageOrganization.Controls.Add(this.textBoxDepartment);
            this.tabPageOrganization.Controls.Add(this.label20);
            this.tabPageOrganization.Controls.Add(this.textBoxOrganization);
            this.tabPageOrganization.Controls.Add(this.label9);
            this.tabPageOrganization.Location = new System.Drawing.Point(4, 25);
            this.tabPageOrganization.Name = "tabPageOrganization";
            this.tabPageOrganization.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOrganization.Size = new System.Drawing.Size(351, 316);
            this.tabPageOrganization.TabIndex = 5;
            this.tabPageOrganization.Text = "Organization";
            this.tabPageOrganization.UseVisualStyleBackColor = true;
            // 
            // textBoxPostalAddress
            // 
            this.textBoxPostalAddress.Location = new System.Drawing.Point(108, 250);
            this.textBoxPostalAddress.Multiline = true;
            this.textBoxPostalAddress.Name = "textBoxPostalAddress";
            this.textBoxPostalAddress.Size = new System.Drawing.Size(209, 45);
            this.textBoxPostalAddress.TabIndex = 47;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(13, 253);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 13);
            this.label8.TabIndex = 48;
            this.label8.Text = "Postal Address";
            // 
            // textBoxLocation
            // 
            this.textBoxLocation.Location = new System.Drawing.Point(108, 198);
            this.textBoxLocation.Name = "textBoxLocation";
            this.textBoxLocation.Size = new System.Drawing.Size(147, 20);
            this.textBoxLocation.TabIndex = 43;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(13, 202);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(48, 13);
            this.label16.TabIndex = 46;
            this.label16.Text = "Location";
            // 
            // textBoxStreet
            // 
            this.textBoxStreet.Location = new System.Drawing.Point(108, 224);
            this.textBoxStreet.Name = "textBoxStreet";
            this.textBoxStreet.Size = new System.Drawing.Size(147, 20);
            this.textBoxStreet.TabIndex = 42;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(13, 227);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(35, 13);
            this.label15.TabIndex = 45;
            this.label15.Text = "Street";
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.Location = new System.Drawing.Point(108, 172);
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.Size = new System.Drawing.Size(147, 20);
            this.textBoxTitle.TabIndex = 41;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(13, 175);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(27, 13);
            this.label12.TabIndex = 44;
            this.label12.Text = "Title";
            // 
            // textBoxEmployeeNumber
            // 
            this.textBoxEmployeeNumber.Location = new System.Drawing.Point(108, 64);
            this.textBoxEmployeeNumber.Name = "textBoxEmployeeNumber";
            this.textBoxEmployeeNumber.Size = new System.Drawing.Size(147, 20);
            this.textBoxEmployeeNumber.TabIndex = 40;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(282, 6);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(66, 68);
            this.pictureBox2.TabIndex = 39;
            this.pictureBox2.TabStop = false;
            // 
            // textBoxOfficeName
            // 
            this.textBoxOfficeName.Location = new System.Drawing.Point(108, 146);
            this.textBoxOfficeName.Name = "textBoxOfficeName";
            this.textBoxOfficeName.Size = new System.Drawing.Size(209, 20);
            this.textBoxOfficeName.TabIndex = 37;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(13, 150);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(66, 13);
            this.label17.TabIndex = 38;
            this.label17.Text = "Office Name";
            // 
            // textBoxManager
            // 
            this.textBoxManager.Location = new System.Drawing.Point(108, 120);
            this.textBoxManager.Name = "textBoxManager";
            this.textBoxManager.Size = new System.Drawing.Size(209, 20);
            this.textBoxManager.TabIndex = 31;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 124);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 13);
            this.label5.TabIndex = 36;
            this.label5.Text = "Manager DN";
            // 
            // textBoxSecretary
            // 
            this.textBoxSecretary.Location = new System.Drawing.Point(108, 93);
            this.textBoxSecretary.Name = "textBoxSecretary";
            this.textBoxSecretary.Size = new System.Drawing.Size(209, 20);
            this.textBoxSecretary.TabIndex = 30;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 96);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 13);
            this.label6.TabIndex = 35;
            this.label6.Text = "Secretary DN";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 67);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(93, 13);
            this.label7.TabIndex = 34;
            this.label7.Text = "Employee Number";
            // 
            // textBoxDepartment
            // 
            this.textBoxDepartment.Location = new System.Drawing.Point(108, 37);
            this.textBoxDepartment.Name = "textBoxDepartment";
            this.textBoxDepartment.Size = new System.Drawing.Size(147, 20);
            this.textBoxDepartment.TabIndex = 28;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(13, 40);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(62, 13);
            this.label20.TabIndex = 33;
            this.label20.Text = "Department";
            // 
            // textBoxOrganization
            // 
            this.textBoxOrganization.Location = new System.Drawing.Point(108, 10);
            this.textBoxOrganization.Name = "textBoxOrganization";
            this.textBoxOrganization.Size = new System.Drawing.Size(147, 20);
            this.textBoxOrganization.TabIndex = 27;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(13, 14);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(66, 13);
            this.label9.TabIndex = 32;
            this.label9.Text = "Organization";
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageGeneral.Controls.Add(this.groupBoxPhoto);
            this.tabPageGeneral.Controls.Add(this.textBoxDirectoryName);
            this.tabPageGeneral.Controls.Add(this.label18);
            this.tabPageGeneral.Controls.Add(this.pictureBox1);
            this.tabPageGeneral.Controls.Add(this.textBoxEmailAddress);
            this.tabPageGeneral.Controls.Add(this.label13);
            this.tabPageGeneral.Controls.Add(this.textBoxDescription);
            this.tabPageGeneral.Controls.Add(this.label4);
            this.tabPageGeneral.Controls.Add(this.textBoxLastName);
            this.tabPageGeneral.Controls.Add(this.label3);
            this.tabPageGeneral.Controls.Add(this.textBoxInital);
            this.tabPageGeneral.Controls.Add(this.label2);
            this.tabPageGeneral.Controls.Add(this.textBoxFirstName);
            this.tabPageGeneral.Controls.Add(this.label1);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 25);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGeneral.Size = new System.Drawing.Size(351, 316);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "General";
            this.tabPageGeneral.UseVisualStyleBackColor = true;
            // 
            // groupBoxPhoto
            // 
            this.groupBoxPhoto.Controls.Add(this.label42);
            this.groupBoxPhoto.Controls.Add(this.labelDimentions);
            this.groupBoxPhoto.Controls.Add(this.labelSize);
            this.groupBoxPhoto.Controls.Add(this.labelFormat);
            this.groupBoxPhoto.Controls.Add(this.label38);
            this.groupBoxPhoto.Controls.Add(this.label37);
            this.groupBoxPhoto.Controls.Add(this.pictureBoxjpegPhoto);
            this.groupBoxPhoto.Location = new System.Drawing.Point(12, 186);
            this.groupBoxPhoto.Name = "groupBoxPhoto";
            this.groupBoxPhoto.Size = new System.Drawing.Size(317, 108);
            this.groupBoxPhoto.TabIndex = 52;
            this.groupBoxPhoto.TabStop = false;
            this.groupBoxPhoto.Text = "Photo";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(124, 79);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(42, 13);
            this.label42.TabIndex = 6;
            this.label42.Text = "Format:";
            // 
            // labelDimentions
            // 
            this.labelDimentions.AutoSize = true;
            this.labelDimentions.Location = new System.Drawing.Point(207, 30);
            this.labelDimentions.Name = "labelDimentions";
            this.labelDimentions.Size = new System.Drawing.Size(0, 13);
            this.labelDimentions.TabIndex = 5;
            // 
            // labelSize
            // 
            this.labelSize.AutoSize = true;
            this.labelSize.Location = new System.Drawing.Point(207, 56);
            this.labelSize.Name = "labelSize";
            this.labelSize.Size = new System.Drawing.Size(0, 13);
            this.labelSize.TabIndex = 4;
            // 
            // labelFormat
            // 
            this.labelFormat.AutoSize = true;
            this.labelFormat.Location = new System.Drawing.Point(207, 79);
            this.labelFormat.Name = "labelFormat";
            this.labelFormat.Size = new System.Drawing.Size(0, 13);
            this.labelFormat.TabIndex = 3;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(124, 55);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(30, 13);
            this.label38.TabIndex = 2;
            this.label38.Text = "Size:";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(124, 30);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(62, 13);
            this.label37.TabIndex = 1;
            this.label37.Text = "Dimentions:";
            // 
            // pictureBoxjpegPhoto
            // 
            this.pictureBoxjpegPhoto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxjpegPhoto.ContextMenuStrip = this.contextMenuStripjpegPhoto;
            this.pictureBoxjpegPhoto.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxjpegPhoto.Image")));
            this.pictureBoxjpegPhoto.Location = new System.Drawing.Point(6, 19);
            this.pictureBoxjpegPhoto.Name = "pictureBoxjpegPhoto";
            this.pictureBoxjpegPhoto.Size = new System.Drawing.Size(100, 83);
            this.pictureBoxjpegPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxjpegPhoto.TabIndex = 0;
            this.pictureBoxjpegPhoto.TabStop = false;
            this.pictureBoxjpegPhoto.DoubleClick += new System.EventHandler(this.pictureBoxjpegPhoto_DoubleClick);
            // 
            // contextMenuStripjpegPhoto
            // 
            this.contextMenuStripjpegPhoto.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemRemove,
            this.loadToolStripMenuItemLoad});
            this.contextMenuStripjpegPhoto.Name = "contextMenuStripjpegPhoto";
            this.contextMenuStripjpegPhoto.ShowImageMargin = false;
            this.contextMenuStripjpegPhoto.Size = new System.Drawing.Size(100, 48);
            // 
            // toolStripMenuItemRemove
            // 
            this.toolStripMenuItemRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemRemove.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemRemove.Image")));
            this.toolStripMenuItemRemove.Name = "toolStripMenuItemRemove";
            this.toolStripMenuItemRemove.Size = new System.Drawing.Size(99, 22);
            this.toolStripMenuItemRemove.Text = "Remove";
            this.toolStripMenuItemRemove.Click += new System.EventHandler(this.toolStripMenuItemRemove_Click);
            // 
            // loadToolStripMenuItemLoad
            // 
            this.loadToolStripMenuItemLoad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.loadToolStripMenuItemLoad.Image = ((System.Drawing.Image)(resources.GetObject("loadToolStripMenuItemLoad.Image")));
            this.loadToolStripMenuItemLoad.Name = "loadToolStripMenuItemLoad";
            this.loadToolStripMenuItemLoad.Size = new System.Drawing.Size(99, 22);
            this.loadToolStripMenuItemLoad.Text = "Load";
            this.loadToolStripMenuItemLoad.Click += new System.EventHandler(this.loadToolStripMenuItemLoad_Click);
            // 
            // textBoxDirectoryName
            // 
            this.textBoxDirectoryName.Location = new System.Drawing.Point(111, 144);
            this.textBoxDirectoryName.Name = "textBoxDirectoryName";
            this.textBoxDirectoryName.Size = new System.Drawing.Size(218, 20);
            this.textBoxDirectoryName.TabIndex = 18;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(8, 146);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(94, 13);
            this.label18.TabIndex = 19;
            this.label18.Text = "Directory Name";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(279, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(64, 64);
            this.pictureBox1.TabIndex = 17;
            this.pictureBox1.TabStop = false;
            // 
            // textBoxEmailAddress
            // 
            this.textBoxEmailAddress.Location = new System.Drawing.Point(111, 118);
            this.textBoxEmailAddress.Name = "textBoxEmailAddress";
            this.textBoxEmailAddress.Size = new System.Drawing.Size(218, 20);
            this.textBoxEmailAddress.TabIndex = 15;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 120);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(73, 13);
            this.label13.TabIndex = 16;
            this.label13.Text = "Email Address";
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Location = new System.Drawing.Point(111, 92);
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Size = new System.Drawing.Size(218, 20);
            this.textBoxDescription.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Description";
            // 
            // textBoxLastName
            // 
            this.textBoxLastName.Location = new System.Drawing.Point(111, 66);
            this.textBoxLastName.Name = "textBoxLastName";
            this.textBoxLastName.Size = new System.Drawing.Size(146, 20);
            this.textBoxLastName.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(8, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Last Name";
            // 
            // textBoxInital
            // 
            this.textBoxInital.Location = new System.Drawing.Point(111, 40);
            this.textBoxInital.Name = "textBoxInital";
            this.textBoxInital.Size = new System.Drawing.Size(27, 20);
            this.textBoxInital.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Initial";
            // 
            // textBoxFirstName
            // 
            this.textBoxFirstName.Location = new System.Drawing.Point(111, 14);
            this.textBoxFirstName.Name = "textBoxFirstName";
            this.textBoxFirstName.Size = new System.Drawing.Size(146, 20);
            this.textBoxFirstName.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "First Name";
            // 
            // tabUserParameters
            // 
            this.tabUserParameters.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabUserParameters.Controls.Add(this.tabPageGeneral);
            this.tabUserParameters.Controls.Add(this.tabPageOrganization);
            this.tabUserParameters.Controls.Add(this.tabPageTelephones);
            this.tabUserParameters.Location = new System.Drawing.Point(13, 13);
            this.tabUserParameters.Name = "tabUserParameters";
            this.tabUserParameters.SelectedIndex = 0;
            this.tabUserParameters.Size = new System.Drawing.Size(359, 345);
            this.tabUserParameters.TabIndex = 0;
            // 
            // textBoxFax
            // 
            this.textBoxFax.Location = new System.Drawing.Point(120, 91);
            this.textBoxFax.Name = "textBoxFax";
            this.textBoxFax.Size = new System.Drawing.Size(149, 20);
            this.textBoxFax.TabIndex = 41;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(13, 94);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(24, 13);
            this.label19.TabIndex = 42;
            this.label19.Text = "Fax";
            // 
            // NewinetOrgPerson
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(385, 399);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.tabUserParameters);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "NewinetOrgPerson";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New inetOrgPerson";
            this.Load += new System.EventHandler(this.NewinetOrgPerson_Load);
            this.tabPageTelephones.ResumeLayout(false);
            this.tabPageTelephones.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.tabPageOrganization.ResumeLayout(false);
            this.tabPageOrganization.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.groupBoxPhoto.ResumeLayout(false);
            this.groupBoxPhoto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxjpegPhoto)).EndInit();
            this.contextMenuStripjpegPhoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabUserParameters.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The fields below are the controls created in InitializeComponent; components owns the
        /// context menu so that Dispose can release it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.TabPage tabPageTelephones;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.TextBox textBoxPager;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxMobile;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxPhoneNumber;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TabPage tabPageOrganization;
        private System.Windows.Forms.TextBox textBoxPostalAddress;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxLocation;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBoxStreet;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBoxTitle;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBoxEmployeeNumber;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TextBox textBoxOfficeName;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBoxManager;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxSecretary;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxDepartment;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textBoxOrganization;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TabPage tabPageGeneral;
        private System.Windows.Forms.TextBox textBoxDirectoryName;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox textBoxEmailAddress;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBoxDescription;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxLastName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxInital;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxFirstName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl tabUserParameters;
        private System.Windows.Forms.GroupBox groupBoxPhoto;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label labelDimentions;
        private System.Windows.Forms.Label labelSize;
        private System.Windows.Forms.Label labelFormat;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.PictureBox pictureBoxjpegPhoto;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripjpegPhoto;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRemove;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItemLoad;
        private System.Windows.Forms.OpenFileDialog openFileDialogjpegPhoto;
        private System.Windows.Forms.TextBox textBoxFax;
        private System.Windows.Forms.Label label19;

        #endregion

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // In create mode the optional attributes are modify requests against the new DN, so
            // they are sent only after the add succeeded; a user that was not added keeps the
            // dialog open.
            if(updateObject)
                UpdateAttributes();
            else
                if(AddUser())
                    AddOptionalAttributes();
                else
                    return;

            // Reached in edit mode regardless of individual attribute failures, which
            // UpdateAttributes only reports.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Sets the same result the button already carries and closes; no directory request is
        /// sent, so a cancelled edit changes nothing.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Creates the entry with only its object classes, cn and sn, building stringDestinationDN
        /// on the way. It returns false after showing the error if the server refuses, so the
        /// caller knows not to send the optional attributes.
        /// </summary>
        public bool AddUser()
        {
            // One objectClass attribute carrying three values, most specific first.
            String[] strUserClass = new String[3]{"inetOrgPerson","organizationalPerson","person"};

            // The RDN is the first and last name joined by a space. For first name "Ada", last
            // name "Lee" and container "ou=Staff,dc=corp", the DN becomes "cn=Ada
            // Lee,ou=Staff,dc=corp"; an empty first name gives "cn= Lee,...".
            String stringObjectName = textBoxFirstName.Text + " " + textBoxLastName.Text;
            // Assigned before sending, so the field holds the new DN even when the add fails.
            stringDestinationDN = "cn=" + stringObjectName + "," + this.stringDestinationContainer;

            AddRequest addRequest = new AddRequest();

            addRequest.Attributes.Add(new DirectoryAttribute("objectClass", strUserClass));
            addRequest.DistinguishedName = stringDestinationDN;

            // Both cn and sn are added only when a last name was typed; with no last name the
            // request carries only objectClass.
            if (textBoxLastName.Text.Length > 0)
                addRequest.Attributes.Add(new DirectoryAttribute("cn", stringObjectName));

            if (textBoxLastName.Text.Length > 0)
                addRequest.Attributes.Add(new DirectoryAttribute("sn", textBoxLastName.Text));


            // SendRequest throws for a non-success result, so a refused add arrives here as an
            // exception rather than as a response to inspect.
            try
            {
                LdapConnection ldapConnection = this.serverConnectionInfo.ldapConnection;
                AddResponse addResponse = (AddResponse)ldapConnection.SendRequest(addRequest);
            }
            catch (Exception exceptionAdd)
            {
                MessageBox.Show("Unable to add user. " + exceptionAdd.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sends one Add modification per non-empty field against the DN just created, in a fixed
        /// order. A failure for one attribute is shown and the rest are still attempted; fields
        /// left empty are not sent at all.
        /// </summary>
        public void AddOptionalAttributes()
        {
            if(this.textBoxFirstName.Text.Length > 0)
                AddAttribute("givenName", this.textBoxFirstName.Text, DirectoryAttributeOperation.Add);

            if (this.textBoxInital.Text.Length > 0)
                AddAttribute("initials", this.textBoxInital.Text, DirectoryAttributeOperation.Add);

            if (this.textBoxDescription.Text.Length > 0)
                AddAttribute("description", this.textBoxDescription.Text, DirectoryAttributeOperation.Add);

            if (this.textBoxEmailAddress.Text.Length > 0)
                AddAttribute("mail", this.textBoxEmailAddress.Text, DirectoryAttributeOperation.Add);

            // The photo is sent only when a file was opened and not removed, using the bytes
            // SetImage copied out.
            if (this.imageStream != null && !this.imageRemoved)
                AddAttribute("jpegPhoto", this.imageRaw, DirectoryAttributeOperation.Add);

            if (this.textBoxOrganization.Text.Length > 0)
                AddAttribute("o", this.textBoxOrganization.Text, DirectoryAttributeOperation.Add);

            if (this.textBoxDepartment.Text.Length > 0)
                AddAttribute("departmentNumber", this.textBoxDepartment.Text, DirectoryAttributeOperation.Add);

            if (this.textBoxSecretary.Text.Length > 0)
                AddAttribute("secretary", this.textBoxSecretary.Text, DirectoryAttributeOperation.Add);

            if (this.textBoxEmployeeNumber.Text.Length > 0)
                AddAttribute("employeeNumber", this.textBoxEmployeeNumber.Text, DirectoryAttributeOperation.Add);

            if (this.textBoxManager.Text.Length > 0)
                AddAttribute("manager", this.textBoxManager.Text, DirectoryAttributeOperation.Add);

            if (this.textBoxOfficeName.Text.Length > 0)
                AddAttribute("physicalDeliveryOfficeName", this.textBoxOfficeName.Text, DirectoryAttributeOperation.Add);

            if (this.textBoxLocation.Text.Length > 0)
                AddAttribute("l", this.textBoxLocation.Text, DirectoryAttributeOperation.Add);

            if (this.textBoxTitle.Text.Length > 0)
                AddAttribute("title", this.textBoxTitle.Text, DirectoryAttributeOperation.Add);

            if (this.textBoxStreet.Text.Length > 0)
                AddAttribute("street", this.textBoxStreet.Text, DirectoryAttributeOperation.Add);

            if (this.textBoxPostalAddress.Text.Length > 0)
                AddAttribute("homePostalAddress", this.textBoxPostalAddress.Text, DirectoryAttributeOperation.Add);

            if (this.textBoxPhoneNumber.Text.Length > 0)
                AddAttribute("telephoneNumber", this.textBoxPhoneNumber.Text, DirectoryAttributeOperation.Add);

            if (this.textBoxMobile.Text.Length > 0)
                AddAttribute("mobile", this.textBoxMobile.Text, DirectoryAttributeOperation.Add);

            if (this.textBoxPager.Text.Length > 0)
                AddAttribute("pager", this.textBoxPager.Text, DirectoryAttributeOperation.Add);

            if (this.textBoxFax.Text.Length > 0)
                AddAttribute("facsimileTelephoneNumber", this.textBoxFax.Text, DirectoryAttributeOperation.Add);

        }

        /// <summary>
        /// Wraps a single modification of one attribute in its own ModifyRequest on
        /// stringDestinationDN and sends it. Errors are shown, not thrown, so callers go on with
        /// the next attribute; the value may be a string, a byte array or null.
        /// </summary>
        public void AddAttribute(string stringAttributeName, object AttributeValue, DirectoryAttributeOperation operation)
        {
            DirectoryAttributeModification DirectoryAttributeMod = new DirectoryAttributeModification();
            DirectoryAttributeMod.Name = stringAttributeName;
            DirectoryAttributeMod.Operation = operation;

            // A null value leaves the modification without values; with Delete that removes every
            // value of the attribute, which is how the photo is cleared.
            if (AttributeValue != null)
            {
                // An array's ToString returns its type name, so this text picks out byte arrays
                // for the binary overload; any other non-null value is cast to string.
                if (AttributeValue.ToString() == "System.Byte[]")
                {
                    DirectoryAttributeMod.Add((byte[])AttributeValue);
                }
                else
                {
                    DirectoryAttributeMod.Add((string)AttributeValue);
                }
            }

            // Uses the DN as it stands at call time, which is why the add and the rename must
            // update stringDestinationDN before any modification is sent.
            ModifyRequest modifyRequest = new ModifyRequest(stringDestinationDN, DirectoryAttributeMod);

            try
            {
                LdapConnection ldapConnection = this.serverConnectionInfo.ldapConnection;
                ModifyResponse modifyResponse = (ModifyResponse)ldapConnection.SendRequest(modifyRequest);
            }
            catch (Exception exceptionAdd)
            {
                MessageBox.Show("Unable to add Attribute " + stringAttributeName + " to object " + stringDestinationDN + ". " + exceptionAdd.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only edit mode reads the directory; in create mode the fields start empty.
        /// </summary>
        private void NewinetOrgPerson_Load(object sender, EventArgs e)
        {
            if (this.updateObject)
                LoadAttributes();
        }

        /// <summary>
        /// Applies the edits as a series of separate requests, not one atomic modify, so an error
        /// part way through leaves the earlier changes in place.
        /// </summary>
        private void UpdateAttributes()
        {
            // The rename runs first so that every later ModifyRequest targets the entry's new DN;
            // if it fails, the DN is unchanged and the modifications go to the old entry.
            if(this.textBoxDirectoryName.Text != this.UserCN)
                this.RenameObject(this.textBoxDirectoryName.Text);

            UpdateAttribute("givenName", this.textBoxFirstName.Text, this.UserGivenName);
            UpdateAttribute("initials", this.textBoxInital.Text, this.UserInitials);
            UpdateAttribute("sn", this.textBoxLastName.Text, this.UserSn);
            UpdateAttribute("mail", this.textBoxEmailAddress.Text, this.UserMail);
            UpdateAttribute("description", this.textBoxDescription.Text, this.UserDescription);

            if (imageChanged)
            { 

                // imageLoaded means the entry already had a photo when the form opened. That
                // decides between deleting all values, Replace and Add; a photo removed that the
                // entry never had sends nothing.
                if (imageLoaded && imageRemoved)
                {
                    AddAttribute("jpegPhoto", null, DirectoryAttributeOperation.Delete);
                }
                else if (!imageRemoved)
                {
                    if (imageLoaded)
                    {
                        AddAttribute("jpegPhoto", this.imageRaw, DirectoryAttributeOperation.Replace);
                    }
                    else
                    {
                        AddAttribute("jpegPhoto", this.imageRaw, DirectoryAttributeOperation.Add);
                    }
                }
            }
            
            UpdateAttribute("o", this.textBoxOrganization.Text, this.UserOrganization);
            UpdateAttribute("departmentNumber", this.textBoxDepartment.Text, this.UserDepartment);
            UpdateAttribute("secretary", this.textBoxSecretary.Text, this.UserSecretary);
            UpdateAttribute("employeeNumber", this.textBoxEmployeeNumber.Text, this.UserEmployeeNumber);
            UpdateAttribute("manager", this.textBoxManager.Text, this.UserManager);
            UpdateAttribute("physicalDeliveryOfficeName", this.textBoxOfficeName.Text, this.UserPhysicalDeliveryOfficeName);
            UpdateAttribute("l", this.textBoxLocation.Text, this.UserLocation);
            UpdateAttribute("title", this.textBoxTitle.Text, this.UserTitle);
            UpdateAttribute("street", this.textBoxStreet.Text, this.UserStreet);
            UpdateAttribute("homePostalAddress", this.textBoxPostalAddress.Text, this.UserPostalAddress);
            UpdateAttribute("telephoneNumber", this.textBoxPhoneNumber.Text, this.UserTelephoneNumber);
            UpdateAttribute("mobile", this.textBoxMobile.Text, this.UserMobile);
            UpdateAttribute("pager", this.textBoxPager.Text, this.UserPager);
            UpdateAttribute("facsimileTelephoneNumber", this.textBoxFax.Text, this.UserFax);
        }

        /// <summary>
        /// Compares a box's text with its loaded value and sends at most one request. For previous
        /// "Sales" and current "", it sends Delete with value "Sales", removing just that value;
        /// for previous "" and current "HR", it sends Replace with "HR", which also creates the
        /// attribute when absent; equal texts send nothing.
        /// </summary>
        private void UpdateAttribute(string AttributeName, string CurrentVal, string PreviousVal)
        {
            if (CurrentVal != PreviousVal)
            {
                if (CurrentVal.Length == 0)
                {
                    //Attribute Needs to be removed.
                    AddAttribute(AttributeName, PreviousVal, DirectoryAttributeOperation.Delete);
                }
                else
                {
                    //Attribute Needs to be replaced.
                    AddAttribute(AttributeName, CurrentVal, DirectoryAttributeOperation.Replace);
                }
            }
        }

        /// <summary>
        /// Fetches the entry and copies the first value of each attribute into both its text box
        /// and its snapshot field, so later edits can be compared. Values beyond the first of a
        /// multi-valued attribute are neither shown nor kept.
        /// </summary>
        private void LoadAttributes()
        {
            // "*" asks the server for all user attributes; operational attributes are not
            // included.
            String[] attributes = new String[1] { "*" };
            SearchResultEntry sre;

            try
            {
                sre = serverConnectionInfo.GetObject(stringDestinationDN, attributes);
 
                // cn is read without a null check. Any failure in this block stops loading there
                // and is shown; the fields after it keep their empty defaults, which
                // UpdateAttribute then treats as the previous values.
                this.textBoxDirectoryName.Text = UserCN = (string)sre.Attributes["cn"][0];

                // Each optional attribute is checked for null first, since an absent attribute
                // leaves its box and snapshot at the empty default.
                if (sre.Attributes["givenName"] != null)
                    this.textBoxFirstName.Text = UserGivenName = (string)sre.Attributes["givenName"][0];

                if (sre.Attributes["initials"] != null)
                    this.textBoxInital.Text = UserInitials = (string)sre.Attributes["initials"][0];

                if (sre.Attributes["sn"] != null)
                    this.textBoxLastName.Text = UserSn = (string)sre.Attributes["sn"][0];

                if (sre.Attributes["mail"] != null)
                    this.textBoxEmailAddress.Text = UserMail = (string)sre.Attributes["mail"][0];

                if (sre.Attributes["description"] != null)
                    this.textBoxDescription.Text = UserDescription = (string)sre.Attributes["description"][0];

                if (sre.Attributes["jpegPhoto"] != null)
                {
                    // The photo bytes are wrapped in a stream and passed through SetImage, which
                    // both displays them and fills imageRaw. imageChanged stays false, so an
                    // untouched photo is not rewritten.
                    this.imageStream = new MemoryStream((byte[])sre.Attributes["jpegPhoto"][0]);
                    this.imageLoaded = true;
                    SetImage();
                }

                if (sre.Attributes["o"] != null)
                    this.textBoxOrganization.Text = UserOrganization = (string)sre.Attributes["o"][0];

                if (sre.Attributes["departmentNumber"] != null)
                    this.textBoxDepartment.Text = UserDepartment = (string)sre.Attributes["departmentNumber"][0];

                if (sre.Attributes["secretary"] != null)
                    this.textBoxSecretary.Text = UserSecretary = (string)sre.Attributes["secretary"][0];

                if (sre.Attributes["employeeNumber"] != null)
                    this.textBoxEmployeeNumber.Text = UserEmployeeNumber = (string)sre.Attributes["employeeNumber"][0];

                if (sre.Attributes["manager"] != null)
                    this.textBoxManager.Text = UserManager = (string)sre.Attributes["manager"][0];

                if (sre.Attributes["physicalDeliveryOfficeName"] != null)
                    this.textBoxOfficeName.Text = UserPhysicalDeliveryOfficeName = (string)sre.Attributes["physicalDeliveryOfficeName"][0];

                if (sre.Attributes["l"] != null)
                    this.textBoxLocation.Text = UserLocation = (string)sre.Attributes["l"][0];

                if (sre.Attributes["title"] != null)
                    this.textBoxTitle.Text = UserTitle = (string)sre.Attributes["title"][0];

                if (sre.Attributes["street"] != null)
                    this.textBoxStreet.Text = UserStreet = (string)sre.Attributes["street"][0];

                if (sre.Attributes["homePostalAddress"] != null)
                    this.textBoxPostalAddress.Text = UserPostalAddress = (string)sre.Attributes["homePostalAddress"][0];

                if (sre.Attributes["telephoneNumber"] != null)
                    this.textBoxPhoneNumber.Text = UserTelephoneNumber = (string)sre.Attributes["telephoneNumber"][0];

                if (sre.Attributes["mobile"] != null)
                    this.textBoxMobile.Text = UserMobile = (string)sre.Attributes["mobile"][0];

                if (sre.Attributes["pager"] != null)
                    this.textBoxPager.Text = UserPager = (string)sre.Attributes["pager"][0];

                if (sre.Attributes["facsimileTelephoneNumber"] != null)
                    this.textBoxFax.Text = UserFax = (string)sre.Attributes["facsimileTelephoneNumber"][0];
            }
            catch (Exception exceptionLoad)
            {
                MessageBox.Show("Unable to load user. " + exceptionLoad.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Renames the entry to a new cn within the same container through a ModifyDN request and,
        /// on success, points stringDestinationDN at the new name; on failure it shows the error
        /// and leaves the DN as it was.
        /// </summary>
        private void RenameObject(string newName)
        {
            // Arguments are the current DN, the unchanged parent and the new RDN, so the entry is
            // renamed without moving. The RDN comes from the text box, which holds the same text
            // that UpdateAttributes passes as newName.
            ModifyDNRequest modifyDNRequest = new ModifyDNRequest(this.stringDestinationDN,
                this.stringDestinationContainer,
                "cn=" + this.textBoxDirectoryName.Text);

            try
            {
                LdapConnection ldapConnection = this.serverConnectionInfo.ldapConnection;
                ModifyDNResponse modifyDNResponse = (ModifyDNResponse)ldapConnection.SendRequest(modifyDNRequest);
                // Updated only after the server accepted the rename.
                this.stringDestinationDN = "cn=" + newName + "," + this.stringDestinationContainer;
            }
            catch (Exception exceptionRename)
            {
                MessageBox.Show("Unable to rename object. " + exceptionRename.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Decodes imageStream for display, copies its bytes into imageRaw, and fills the
        /// dimension, size and format labels. If decoding fails, the message is shown and the
        /// previous picture, bytes and labels are kept.
        /// </summary>
        private void SetImage()
        {
            try
            {
                this.pictureBoxjpegPhoto.Image = Image.FromStream(imageStream);

                // Decoding moves the stream position, so it is rewound before the bytes are copied
                // out.
                this.imageStream.Seek(0, SeekOrigin.Begin);
                this.imageRaw = new byte[this.imageStream.Length];
                this.imageStream.Read(this.imageRaw, 0, (int)this.imageStream.Length);

                // For a 640 by 480 bitmap this reads "640x480 pixels".
                this.labelDimentions.Text = this.pictureBoxjpegPhoto.Image.PhysicalDimension.Width.ToString() + "x" + this.pictureBoxjpegPhoto.Image.PhysicalDimension.Height.ToString() + " pixels";
                // Integer division truncates: 1500 bytes shows "1 KB", and anything under 1024
                // bytes shows "0 KB".
                this.labelSize.Text = (this.imageStream.Length / 1024).ToString() + " KB";

                // The decoded image's RawFormat is matched by GUID against the known ImageFormat
                // values; anything else shows "unknown".
                if (this.pictureBoxjpegPhoto.Image.RawFormat.Guid == ImageFormat.Jpeg.Guid)
                    this.labelFormat.Text = "JPEG";
                else if (this.pictureBoxjpegPhoto.Image.RawFormat.Guid == ImageFormat.Bmp.Guid)
                    this.labelFormat.Text = "BMP";
                else if (this.pictureBoxjpegPhoto.Image.RawFormat.Guid == ImageFormat.Emf.Guid)
                    this.labelFormat.Text = "EMF";
                else if (this.pictureBoxjpegPhoto.Image.RawFormat.Guid == ImageFormat.Exif.Guid)
                    this.labelFormat.Text = "EXIF";
                else if (this.pictureBoxjpegPhoto.Image.RawFormat.Guid == ImageFormat.Gif.Guid)
                    this.labelFormat.Text = "GIF";
                else if (this.pictureBoxjpegPhoto.Image.RawFormat.Guid == ImageFormat.Icon.Guid)
                    this.labelFormat.Text = "ICON";
                else if (this.pictureBoxjpegPhoto.Image.RawFormat.Guid == ImageFormat.MemoryBmp.Guid)
                    this.labelFormat.Text = "Memory BMP";
                else if (this.pictureBoxjpegPhoto.Image.RawFormat.Guid == ImageFormat.Png.Guid)
                    this.labelFormat.Text = "PNG";
                else if (this.pictureBoxjpegPhoto.Image.RawFormat.Guid == ImageFormat.Tiff.Guid)
                    this.labelFormat.Text = "TIFF";
                else if (this.pictureBoxjpegPhoto.Image.RawFormat.Guid == ImageFormat.Wmf.Guid)
                    this.labelFormat.Text = "WMF";
                else
                    this.labelFormat.Text = "unknown";
            }
            catch (Exception exceptionImage)
            {
                MessageBox.Show("You have not selected a valid Image. " + exceptionImage.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only marks the photo for removal and shows the placeholder. The directory changes on OK,
        /// where a removed photo is deleted in edit mode or simply not sent in create mode.
        /// </summary>
        private void toolStripMenuItemRemove_Click(object sender, EventArgs e)
        {
            this.imageRemoved = true;
            this.imageChanged = true;
            this.pictureBoxjpegPhoto.Image = userImage;
        }

        /// <summary>
        /// Opening a new file replaces any earlier choice, including a pending removal.
        /// </summary>
        private void loadToolStripMenuItemLoad_Click(object sender, EventArgs e)
        {
            if (openFileDialogjpegPhoto.ShowDialog() == DialogResult.OK)
            {
                // The file is read whole, for reading only, and closed at once; its bytes stay in
                // imageStream behind the displayed image.
                this.imageStream = new MemoryStream(File.ReadAllBytes(openFileDialogjpegPhoto.FileName));
                SetImage();
                this.imageChanged = true;
                this.imageRemoved = false;
            }
        }

        /// <summary>
        /// Same steps as the Load menu item, reached by double-clicking the picture.
        /// </summary>
        private void pictureBoxjpegPhoto_DoubleClick(object sender, EventArgs e)
        {
            if (openFileDialogjpegPhoto.ShowDialog() == DialogResult.OK)
            {
                this.imageStream = new MemoryStream(File.ReadAllBytes(openFileDialogjpegPhoto.FileName));
                SetImage();
                this.imageChanged = true;
                this.imageRemoved = false;
            }
        }
    }
}
