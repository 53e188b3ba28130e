/*
 * Settings form where the user picks Anonymous or Logged mode, a date format, reminder minutes and
 * days, and whether the program starts with Windows. Settings_Load fills both panels from
 * HKCU\Software\CalnoVan and the Run key. btnApply_Click checks the fields of the selected mode,
 * then writes them back, storing the password only as an MD5 hex string. A fixed placeholder in
 * the password box stands for an already stored hash, so Load and Apply must use exactly the same
 * string. Toggling the radio buttons swaps the two panels' horizontal positions so that only one
 * sits inside the window.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Text;
using System.Security.Cryptography;

namespace CalnoVan
{
	public class Settings : System.Windows.Forms.Form
	{
        /// <summary>
        /// Full path of the running executable, written as the CalnoVan value under the Run key
        /// when autostart is checked.
        /// </summary>
        private string strPath = System.Windows.Forms.Application.ExecutablePath;

		private System.ComponentModel.IContainer components;

        private Label lblLogUsername;
        private Label lblLogPassword;
        private TextBox tbxLogUsername;
        private TextBox tbxLogPassword;
        private Button btnApply;
        private Button btnCancel;
        private Label lblAnonDate;
        private Label lblAnonReminder;
        private TextBox tbxAnonReminder;
        private Label lblAnonDays;
        private TextBox tbxAnonDays;
        private ComboBox cbxAnonDateFormat;
        private RadioButton rbtnLogged;
        private RadioButton rbtnAnonymous;
        private Panel pnlAnonymous;
        private Panel pnlLogged;
        private Label lblLogReminder;
        private TextBox tbxLogReminder;
        private TextBox tbxLogDays;
        private ComboBox cbxLogDateFormat;
        private Label lblLogDateFormat;
        private Label lblLogDays;
        private Label lblAnonDesc;
        private CheckBox cbxAnonStart;
        private CheckBox cbxLogStart;
        private Label lblAnonReminderNote;
        private Label lblLogRemindNote;

		/// <summary>
		/// InitializeComponent builds all controls and wires the Load, Click and CheckedChanged
		/// handlers.
		/// </summary>
		public Settings()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Hashes the UTF-8 bytes of the text with MD5 and returns the 16-byte digest as lowercase
        /// hex.
        /// </summary>
        string md5sum(string strToEncrypt)
        {

        // First we need to convert the string into bytes, which
        // means using a text encoder.
        System.Text.UTF8Encoding ue = new System.Text.UTF8Encoding();
        byte[] bytes = ue.GetBytes(strToEncrypt);
               
        // And now we need to hash the bytes.

        MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
        byte[] hashBytes = md5.ComputeHash(bytes);
             
        // Now convert the byte array to a string.
        string strEncrypted = "";

        for( int i = 0 ; i < hashBytes.Length; i++)
            {
                // Convert.ToString with base 16 drops leading zeros, so a byte of 7 gives "7" and
                // PadLeft makes it "07"; each byte thus adds exactly two characters.
                strEncrypted += Convert.ToString(hashBytes[i], 16).PadLeft(2, '0');
            }
        // Sixteen bytes at two characters each already make 32 characters, so this pad leaves the
        // result unchanged.
        return strEncrypted.PadLeft(32, '0');
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void btnApply_Click(object sender, System.EventArgs e)
        {
            // Stays 0 unless every check for the selected mode passes; the Convert.ToInt32 results
            // are discarded and serve only to throw on bad text.
            int test = 0;

            try
            {
                if (rbtnLogged.Checked)
                {
                    // Convert.ToInt32 throws on text such as "", "5.5" or "abc", or on values
                    // beyond the Int32 range, which lands in the catch with test set to 0; "5"
                    // passes.
                    Convert.ToInt32(tbxLogDays.Text);
                    Convert.ToInt32(tbxLogReminder.Text);
                    // Logged mode also needs a non-empty username and password; the placeholder
                    // counts as non-empty.
                    if (tbxLogUsername.Text != "" && tbxLogPassword.Text != "")
                        test = 1;
                }
                else
                {
                    Convert.ToInt32(tbxAnonDays.Text);
                    Convert.ToInt32(tbxAnonReminder.Text);
                    test = 1;
                }
            }

            catch
            {
                test = 0;
            }

            // On failure nothing is written and the form stays open, showing the rules for the
            // current mode.
            if (test == 0)
            {
                if (rbtnLogged.Checked)
                {
                    MessageBox.Show("You must :\n" +
                                    "-Complete the Username and the Password field.\n" +
                                    "-Enter an entire number for Days and Reminder.",
                                    "Bad values", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                MessageBox.Show("You must enter an entire number for Days and Reminder.",
                                "Bad values", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            RegistryKey calnovankey, autorunkey;

            // Opened read-only just to learn whether the key exists; a writable handle is then
            // created or opened below.
            RegistryKey softwarekey = Registry.CurrentUser.OpenSubKey("Software\\CalnoVan");
            // Opened writable so the autostart value can be set or removed.
            autorunkey = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", true);

            if (softwarekey == null)
                calnovankey = Registry.CurrentUser.CreateSubKey("Software\\CalnoVan");
            else
                calnovankey = Registry.CurrentUser.OpenSubKey("Software\\CalnoVan", true);

            if (rbtnLogged.Checked)
            {
                calnovankey.SetValue("User", tbxLogUsername.Text);

                // If the box still holds the placeholder, the stored hash is kept; any other text
                // is hashed and replaces it.
                if (tbxLogPassword.Text != "**********")
                    calnovankey.SetValue("Pass", md5sum(tbxLogPassword.Text));

                if (cbxLogStart.Checked)
                    autorunkey.SetValue("CalnoVan", strPath);
                else
                    try { autorunkey.DeleteValue("CalnoVan"); }
                    catch { }

                // Numbers are stored as the validated text itself, and the date format as the
                // combo box's displayed text.
                calnovankey.SetValue("Reminder", tbxLogReminder.Text);
                calnovankey.SetValue("Days", tbxLogDays.Text);
                calnovankey.SetValue("DateFormat", cbxLogDateFormat.Text);
            }

            else
            {
                // Anonymous mode removes the stored credentials; a missing value throws and is
                // swallowed.
                try
                {
                    calnovankey.DeleteValue("User");
                    calnovankey.DeleteValue("Pass");
                }
                catch { }

                if (cbxAnonStart.Checked)
                    autorunkey.SetValue("CalnoVan", strPath);
                else
                    try { autorunkey.DeleteValue("CalnoVan"); }
                    catch { }

                calnovankey.SetValue("Reminder", tbxAnonReminder.Text);
                calnovankey.SetValue("Days", tbxAnonDays.Text);
                calnovankey.SetValue("DateFormat", cbxAnonDateFormat.Text);
            }
            // softwarekey is null when the key did not exist before Apply, so it is closed only if
            // it was opened.
            if (softwarekey != null)
                softwarekey.Close();
            calnovankey.Close();
            autorunkey.Close();
            Close();        
        }

        private void Settings_Load(object sender, System.EventArgs e)
        {
            // Index 0 gives each combo box a default before any stored format is applied.
            cbxAnonDateFormat.SelectedIndex = 0;
            cbxLogDateFormat.SelectedIndex = 0;

            RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\CalnoVan");
            RegistryKey autokey = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run");

            if (key != null)
            {
                // GetValue returns null for a missing value, and assigning null to a TextBox's
                // Text leaves it empty, replacing the designer defaults "5" and "1".
                tbxLogUsername.Text = (string)key.GetValue("User");
                cbxLogDateFormat.Text = (string)key.GetValue("DateFormat");
                tbxLogDays.Text = (string)key.GetValue("Days");
                tbxLogReminder.Text = (string)key.GetValue("Reminder");

                // Both panels get the same stored DateFormat, Days and Reminder, because one set
                // of values is saved whichever mode was used.
                cbxAnonDateFormat.Text = (string)key.GetValue("DateFormat");
                tbxAnonDays.Text = (string)key.GetValue("Days");
                tbxAnonReminder.Text = (string)key.GetValue("Reminder");

                // The real hash is never shown; when both User and Pass are stored and non-empty,
                // the box gets the placeholder that btnApply_Click reads as "keep the stored
                // hash".
                if (((string)key.GetValue("Pass") != "") &&
                    ((string)key.GetValue("User") != "") &&
                    ((string)key.GetValue("Pass") != null) &&
                    ((string)key.GetValue("User") != null))
                {
                    tbxLogPassword.Text = "**********";
                }
                key.Close();
            }

            // Any CalnoVan value under Run, whatever its path, checks both autostart boxes.
            if (autokey.GetValue("CalnoVan") != null)
            {
                cbxAnonStart.Checked = true;
                cbxLogStart.Checked = true;
            }
            autokey.Close();

            // With a username and the placeholder present, Logged mode is selected; this raises
            // CheckedChanged, which swaps the panels.
            if (tbxLogUsername.Text != "" &&
                tbxLogPassword.Text != "")
            {
                rbtnLogged.Checked = true;
            }
        }

        /// <summary>
        /// Runs when Logged is checked and when it is unchecked, since choosing Anonymous unchecks
        /// it. The designer places pnlAnonymous at x=10 and pnlLogged at x=279, past the 273-pixel
        /// client width. Checking Logged takes left=10, moves pnlAnonymous to 279 and pnlLogged to
        /// 10; unchecking swaps them back.
        /// </summary>
        private void rbtnLogged_CheckedChanged(object sender, System.EventArgs e)
        {
            int left;

            if (rbtnLogged.Checked == true)
            {
                pnlAnonymous.Visible = false;

                left = pnlAnonymous.Left;
                pnlAnonymous.Left = pnlLogged.Left;
                pnlLogged.Left = left;

                pnlLogged.Visible = true;
            }

            else
            {
                pnlAnonymous.Visible = true;

                left = pnlLogged.Left;
                pnlLogged.Left = pnlAnonymous.Left;
                pnlAnonymous.Left = left;

                pnlLogged.Visible = false;
            }
        }
        
		/// <summary>
		/// Disposes the designer container only on an explicit dispose, then lets the Form release
		/// its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Settings));
            this.lblLogUsername = new System.Windows.Forms.Label();
            this.lblLogPassword = new System.Windows.Forms.Label();
            this.tbxLogUsername = new System.Windows.Forms.TextBox();
            this.tbxLogPassword = new System.Windows.Forms.TextBox();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblAnonDate = new System.Windows.Forms.Label();
            this.lblAnonReminder = new System.Windows.Forms.Label();
            this.tbxAnonReminder = new System.Windows.Forms.TextBox();
            this.lblAnonDays = new System.Windows.Forms.Label();
            this.tbxAnonDays = new System.Windows.Forms.TextBox();
            this.cbxAnonDateFormat = new System.Windows.Forms.ComboBox();
            this.rbtnLogged = new System.Windows.Forms.RadioButton();
            this.rbtnAnonymous = new System.Windows.Forms.RadioButton();
            this.pnlAnonymous = new System.Windows.Forms.Panel();
            this.cbxAnonStart = new System.Windows.Forms.CheckBox();
            this.lblAnonDesc = new System.Windows.Forms.Label();
            this.pnlLogged = new System.Windows.Forms.Panel();
            this.cbxLogStart = new System.Windows.Forms.CheckBox();
            this.lblLogReminder = new System.Windows.Forms.Label();
            this.tbxLogReminder = new System.Windows.Forms.TextBox();
            this.tbxLogDays = new System.Windows.Forms.TextBox();
            this.cbxLogDateFormat = new System.Windows.Forms.ComboBox();
            this.lblLogDateFormat = new System.Windows.Forms.Label();
            this.lblLogDays = new System.Windows.Forms.Label();
            this.lblAnonReminderNote = new System.Windows.Forms.Label();
            this.lblLogRemindNote = new System.Windows.Forms.Label();
            this.pnlAnonymous.SuspendLayout();
            this.pnlLogged.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblLogUsername
            // 
            this.lblLogUsername.AutoSize = true;
            this.lblLogUsername.Location = new System.Drawing.Point(6, 15);
            this.lblLogUsername.Name = "lblLogUsername";
            this.lblLogUsername.Size = new System.Drawing.Size(55, 13);
            this.lblLogUsername.TabIndex = 0;
            this.lblLogUsername.Text = "Username";
            // 
            // lblLogPassword
            // 
            this.lblLogPassword.AutoSize = true;
            this.lblLogPassword.Location = new System.Drawing.Point(6, 52);
            this.lblLogPassword.Name = "lblLogPassword";
            this.lblLogPassword.Size = new System.Drawing.Size(53, 13);
            this.lblLogPassword.TabIndex = 1;
            this.lblLogPassword.Text = "Password";
            this.lblLogPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxLogUsername
            // 
            this.tbxLogUsername.Location = new System.Drawing.Point(80, 12);
            this.tbxLogUsername.Name = "tbxLogUsername";
            this.tbxLogUsername.Size = new System.Drawing.Size(171, 20);
            this.tbxLogUsername.TabIndex = 1;
            // 
            // tbxLogPassword
            // 
            this.tbxLogPassword.Location = new System.Drawing.Point(80, 49);
            this.tbxLogPassword.Name = "tbxLogPassword";
            this.tbxLogPassword.PasswordChar = '*';
            this.tbxLogPassword.Size = new System.Drawing.Size(171, 20);
            this.tbxLogPassword.TabIndex = 2;
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(10, 251);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(76, 22);
            this.btnApply.TabIndex = 7;
            this.btnApply.Text = "OK";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(187, 251);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(78, 22);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblAnonDate
            // 
            this.lblAnonDate.AutoSize = true;
            this.lblAnonDate.Location = new System.Drawing.Point(3, 101);
            this.lblAnonDate.Name = "lblAnonDate";
            this.lblAnonDate.Size = new System.Drawing.Size(62, 13);
            this.lblAnonDate.TabIndex = 7;
            this.lblAnonDate.Text = "Date format";
            // 
            // lblAnonReminder
            // 
            this.lblAnonReminder.AutoSize = true;
            this.lblAnonReminder.Location = new System.Drawing.Point(6, 128);
            this.lblAnonReminder.Name = "lblAnonReminder";
            this.lblAnonReminder.Size = new System.Drawing.Size(52, 13);
            this.lblAnonReminder.TabIndex = 8;
            this.lblAnonReminder.Text = "Reminder";
            // 
            // tbxAnonReminder
            // 
            this.tbxAnonReminder.Location = new System.Drawing.Point(80, 125);
            this.tbxAnonReminder.Name = "tbxAnonReminder";
            this.tbxAnonReminder.Size = new System.Drawing.Size(25, 20);
            this.tbxAnonReminder.TabIndex = 3;
            this.tbxAnonReminder.Text = "5";
            // 
            // lblAnonDays
            // 
            this.lblAnonDays.AutoSize = true;
            this.lblAnonDays.Location = new System.Drawing.Point(6, 155);
            this.lblAnonDays.Name = "lblAnonDays";
            this.lblAnonDays.Size = new System.Drawing.Size(31, 13);
            this.lblAnonDays.TabIndex = 10;
            this.lblAnonDays.Text = "Days";
            // 
            // tbxAnonDays
            // 
            this.tbxAnonDays.Location = new System.Drawing.Point(80, 152);
            this.tbxAnonDays.Name = "tbxAnonDays";
            this.tbxAnonDays.Size = new System.Drawing.Size(25, 20);
            this.tbxAnonDays.TabIndex = 4;
            this.tbxAnonDays.Text = "1";
            // 
            // cbxAnonDateFormat
            // 
            this.cbxAnonDateFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAnonDateFormat.FormattingEnabled = true;
            this.cbxAnonDateFormat.Items.AddRange(new object[] {
            "07/08/06 21:00",
            "07.08.06 21:00",
            "08/07/06 21:00",
            "08/07/06 9:00 pm",
            "7th August 2006, 21:00",
            "August 7th, 2006, 21:00"});
            this.cbxAnonDateFormat.Location = new System.Drawing.Point(80, 98);
            this.cbxAnonDateFormat.Name = "cbxAnonDateFormat";
            this.cbxAnonDateFormat.Size = new System.Drawing.Size(170, 21);
            this.cbxAnonDateFormat.TabIndex = 2;
            // 
            // rbtnLogged
            // 
            this.rbtnLogged.AutoSize = true;
            this.rbtnLogged.Location = new System.Drawing.Point(204, 12);
            this.rbtnLogged.Name = "rbtnLogged";
            this.rbtnLogged.Size = new System.Drawing.Size(61, 17);
            this.rbtnLogged.TabIndex = 0;
            this.rbtnLogged.Text = "Logged";
            this.rbtnLogged.UseVisualStyleBackColor = true;
            this.rbtnLogged.CheckedChanged += new System.EventHandler(this.rbtnLogged_CheckedChanged);
            // 
            // rbtnAnonymous
            // 
            this.rbtnAnonymous.AutoSize = true;
            this.rbtnAnonymous.Checked = true;
            this.rbtnAnonymous.Location = new System.Drawing.Point(10, 12);
            this.rbtnAnonymous.Name = "rbtnAnonymous";
            this.rbtnAnonymous.Size = new System.Drawing.Size(80, 17);
            this.rbtnAnonymous.TabIndex = 0;
            this.rbtnAnonymous.TabStop = true;
            this.rbtnAnonymous.Text = "Anonymous";
            this.rbtnAnonymous.UseVisualStyleBackColor = true;
            // 
            // pnlAnonymous
            // 
            this.pnlAnonymous.Controls.Add(this.lblAnonReminderNote);
            this.pnlAnonymous.Controls.Add(this.cbxAnonStart);
            this.pnlAnonymous.Controls.Add(this.lblAnonDesc);
            this.pnlAnonymous.Controls.Add(this.lblAnonReminder);
            this.pnlAnonymous.Controls.Add(this.tbxAnonReminder);
            this.pnlAnonymous.Controls.Add(this.tbxAnonDays);
            this.pnlAnonymous.Controls.Add(this.cbxAnonDateFormat);
            this.pnlAnonymous.Controls.Add(this.lblAnonDate);
            this.pnlAnonymous.Controls.Add(this.lblAnonDays);
            this.pnlAnonymous.Location = new System.Drawing.Point(10, 53);
            this.pnlAnonymous.Name = "pnlAnonymous";
            this.pnlAnonymous.Size = new System.Drawing.Size(254, 182);
            this.pnlAnonymous.TabIndex = 3;
            // 
            // cbxAnonStart
            // 
            this.cbxAnonStart.AutoSize = true;
            this.cbxAnonStart.Location = new System.Drawing.Point(80, 75);
            this.cbxAnonStart.Name = "cbxAnonStart";
            this.cbxAnonStart.Size = new System.Drawing.Size(117, 17);
            this.cbxAnonStart.TabIndex = 1;
            this.cbxAnonStart.Text = "Start with Windows";
            this.cbxAnonStart.UseVisualStyleBackColor = true;
            // 
            // lblAnonDesc
            // 
            this.lblAnonDesc.Location = new System.Drawing.Point(6, 15);
            this.lblAnonDesc.Name = "lblAnonDesc";
            this.lblAnonDesc.Size = new System.Drawing.Size(245, 28);
            this.lblAnonDesc.TabIndex = 11;
            this.lblAnonDesc.Text = "To have Timezones and Serverlinks to work on the War page, please login with your " +
                "CalnoVan.org account.";
            // 
            // pnlLogged
            // 
            this.pnlLogged.Controls.Add(this.lblLogRemindNote);
            this.pnlLogged.Controls.Add(this.cbxLogStart);
            this.pnlLogged.Controls.Add(this.lblLogReminder);
            this.pnlLogged.Controls.Add(this.tbxLogReminder);
            this.pnlLogged.Controls.Add(this.tbxLogDays);
            this.pnlLogged.Controls.Add(this.cbxLogDateFormat);
            this.pnlLogged.Controls.Add(this.lblLogDateFormat);
            this.pnlLogged.Controls.Add(this.lblLogDays);
            this.pnlLogged.Controls.Add(this.lblLogPassword);
            this.pnlLogged.Controls.Add(this.tbxLogPassword);
            this.pnlLogged.Controls.Add(this.lblLogUsername);
            this.pnlLogged.Controls.Add(this.tbxLogUsername);
            this.pnlLogged.Location = new System.Drawing.Point(279, 53);
            this.pnlLogged.Name = "pnlLogged";
            this.pnlLogged.Size = new System.Drawing.Size(254, 182);
            this.pnlLogged.TabIndex = 3;
            this.pnlLogged.Visible = false;
            // 
            // cbxLogStart
            // 
            this.cbxLogStart.AutoSize = true;
            this.cbxLogStart.Location = new System.Drawing.Point(80, 75);
            this.cbxLogStart.Name = "cbxLogStart";
            this.cbxLogStart.Size = new System.Drawing.Size(117, 17);
            this.cbxLogStart.TabIndex = 3;
            this.cbxLogStart.Text = "Start with Windows";
            this.cbxLogStart.UseVisualStyleBackColor = true;
            // 
            // lblLogReminder
            // 
            this.lblLogReminder.AutoSize = true;
            this.lblLogReminder.Location = new System.Drawing.Point(6, 128);
            this.lblLogReminder.Name = "lblLogReminder";
            this.lblLogReminder.Size = new System.Drawing.Size(52, 13);
            this.lblLogReminder.TabIndex = 8;
            this.lblLogReminder.Text = "Reminder";
            // 
            // tbxLogReminder
            // 
            this.tbxLogReminder.Location = new System.Drawing.Point(80, 125);
            this.tbxLogReminder.Name = "tbxLogReminder";
            this.tbxLogReminder.Size = new System.Drawing.Size(25, 20);
            this.tbxLogReminder.TabIndex = 5;
            this.tbxLogReminder.Text = "5";
            // 
            // tbxLogDays
            // 
            this.tbxLogDays.Location = new System.Drawing.Point(80, 152);
            this.tbxLogDays.Name = "tbxLogDays";
            this.tbxLogDays.Size = new System.Drawing.Size(25, 20);
            this.tbxLogDays.TabIndex = 6;
            this.tbxLogDays.Text = "1";
            // 
            // cbxLogDateFormat
            // 
            this.cbxLogDateFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLogDateFormat.FormattingEnabled = true;
            this.cbxLogDateFormat.Items.AddRange(new object[] {
            "07/08/06 21:00",
            "07.08.06 21:00",
            "08/07/06 21:00",
            "08/07/06 9:00 pm",
            "7th August 2006, 21:00",
            "August 7th, 2006, 21:00"});
            this.cbxLogDateFormat.Location = new System.Drawing.Point(80, 98);
            this.cbxLogDateFormat.Name = "cbxLogDateFormat";
            this.cbxLogDateFormat.Size = new System.Drawing.Size(171, 21);
            this.cbxLogDateFormat.TabIndex = 4;
            // 
            // lblLogDateFormat
            // 
            this.lblLogDateFormat.AutoSize = true;
            this.lblLogDateFormat.Location = new System.Drawing.Point(6, 101);
            this.lblLogDateFormat.Name = "lblLogDateFormat";
            this.lblLogDateFormat.Size = new System.Drawing.Size(62, 13);
            this.lblLogDateFormat.TabIndex = 7;
            this.lblLogDateFormat.Text = "Date format";
            // 
            // lblLogDays
            // 
            this.lblLogDays.AutoSize = true;
            this.lblLogDays.Location = new System.Drawing.Point(6, 155);
            this.lblLogDays.Name = "lblLogDays";
            this.lblLogDays.Size = new System.Drawing.Size(31, 13);
            this.lblLogDays.TabIndex = 10;
            this.lblLogDays.Text = "Days";
            // 
            // lblAnonReminderNote
            // 
            this.lblAnonReminderNote.AutoSize = true;
            this.lblAnonReminderNote.Location = new System.Drawing.Point(111, 128);
            this.lblAnonReminderNote.Name = "lblAnonReminderNote";
            this.lblAnonReminderNote.Size = new System.Drawing.Size(43, 13);
            this.lblAnonReminderNote.TabIndex = 12;
            this.lblAnonReminderNote.Text = "minutes";
            // 
            // lblLogRemindNote
            // 
            this.lblLogRemindNote.AutoSize = true;
            this.lblLogRemindNote.Location = new System.Drawing.Point(111, 128);
            this.lblLogRemindNote.Name = "lblLogRemindNote";
            this.lblLogRemindNote.Size = new System.Drawing.Size(43, 13);
            this.lblLogRemindNote.TabIndex = 13;
            this.lblLogRemindNote.Text = "minutes";
            // 
            // Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(273, 285);
            this.Controls.Add(this.pnlLogged);
            this.Controls.Add(this.pnlAnonymous);
            this.Controls.Add(this.rbtnAnonymous);
            this.Controls.Add(this.rbtnLogged);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnApply);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Settings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.Settings_Load);
            this.pnlAnonymous.ResumeLayout(false);
            this.pnlAnonymous.PerformLayout();
            this.pnlLogged.ResumeLayout(false);
            this.pnlLogged.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

    }
}
