/*
 * A modal dialog that, on each OK click, compares the typed text with values read from the ini
 * file and, on a match, unlocks sections of the parent Main form before closing with
 * DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace SpeedGovernorConfiguration
{
    /// <summary>
    /// Asks for the password that unlocks the protected parameters. The expected values are read
    /// from the program's ini file, section "Access": "Password" unlocks the protected sections,
    /// "ServicePassword" also shows the diagnosis check box. A key that is missing or empty
    /// matches nothing, so with no password set every entry is refused.
    /// </summary>
    public class Password : Form
    {
        private const string AccessSection = "Access";
        private Main _parentForm;
        private Label labelPassword;
        private TextBox textBoxPassword;
        private Button buttonOk;
        private Button buttonCancel;

        public Password()
        {
            InitializeComponent();
        }

        /// <summary>
        /// buttonOk_Click dereferences _parentForm, so this must be called before the dialog is
        /// shown.
        /// </summary>
        public void InitSetupForm(Main parentForm)
        {
            _parentForm = parentForm;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            string entered = textBoxPassword.Text;
            // The values are read at click time and trimmed. The typed text is not trimmed, so an
            // entry with a trailing space fails.
            string password = Main.BaseTerm.ini.ReadValue(AccessSection, "Password", "").Trim();
            string servicePassword = Main.BaseTerm.ini.ReadValue(AccessSection, "ServicePassword", "").Trim();

            if (entered.Length == 0)
            {
                MessageBox.Show("Please enter the password.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (password.Length == 0 && servicePassword.Length == 0)
            {
                MessageBox.Show("No access password is set in the settings file.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (SameText(entered, servicePassword))
            {
                _parentForm.SetProtectedSections(true);
                _parentForm.SetProtectedExtra(true);
                // Setting DialogResult on a modal form closes it.
                DialogResult = DialogResult.OK;
                return;
            }
            else if (SameText(entered, password))
            {
                _parentForm.SetProtectedSections(true);
                DialogResult = DialogResult.OK;
                return;
            }
            else
            {
                MessageBox.Show("Wrong password.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            textBoxPassword.Clear();
            textBoxPassword.Focus();
        }

        /// <summary>An empty expected value never matches.</summary>
        private static bool SameText(string entered, string expected)
        {
            // The == operator compares ordinally, so case matters.
            return expected.Length != 0 && entered == expected;
        }

        private void InitializeComponent()
        {
            this.labelPassword = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(12, 15);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(56, 13);
            this.labelPassword.TabIndex = 0;
            this.labelPassword.Text = "Password:";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(80, 12);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.Size = new System.Drawing.Size(180, 20);
            this.textBoxPassword.TabIndex = 1;
            this.textBoxPassword.UseSystemPasswordChar = true;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(104, 44);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 2;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(185, 44);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // Password
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(272, 79);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Password";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Enable Protected Parameters";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
