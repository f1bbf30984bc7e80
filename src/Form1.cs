/*
 * Adds and removes entries in the context menu shown on a folder's background, all stored as
 * subkeys of HKEY_CLASSES_ROOT\Directory\Background\shell. On the add tab the user picks an .exe
 * or .bat file and a display name. The name becomes a subkey with an icon value and a command
 * subkey that holds the quoted program path. The remove tab lists that key's subkeys, deletes the
 * checked ones with their whole subtree, then reloads the list. Both paths keep the subkey named
 * cmd out of reach.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using System.Data.SqlClient;

namespace KontextmenuCreator
{
    public partial class Form1 : Form
    {
        
        public Form1()
        {
            InitializeComponent();
        }

        private void btnProgramm_Click(object sender, EventArgs e)
        {
            OpenFileDialog oFD = new OpenFileDialog();
            oFD.Filter = "Anwendung (*.exe;*.bat)|*.exe;*.bat";
            oFD.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
            if (oFD.ShowDialog() == DialogResult.OK)
            {
                txtProgramm.Text = oFD.FileName;
                // SafeFileName is the bare file name with its extension, so "C:\Tools\app.exe"
                // proposes "app.exe" as the menu label and subkey name; the user can change it
                // before adding.
                txtProgrammName.Text = oFD.SafeFileName;
            }
        }

        private void btnProgHin_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtProgramm.Text == "")
                {
                    MessageBox.Show("Bitte Programm auswählen!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                if (txtProgrammName.Text == "")
                {
                    MessageBox.Show("Bitte Programm-Name eintragen!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // The name cmd is refused so an existing shell\cmd entry is never overwritten; the
                // search and delete handlers hide it for the same reason.
                if (txtProgrammName.Text == "cmd")
                {
                    MessageBox.Show("Bitte anderen Programm-Namen auswählen!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                string pfad = "Directory\\Background\\shell";
                // CreateSubKey also creates the missing parent key named after the program, and
                // opens existing keys, so adding an existing name overwrites its values.
                RegistryKey RegKey1 = Registry.ClassesRoot.CreateSubKey(pfad + "\\" + txtProgrammName.Text + "\\command");
                // The empty value name writes the key's default value, which is the command line
                // that is run. The quotes keep a path with spaces, such as C:\Program Files\x.exe,
                // as a single argument.
                RegKey1.SetValue("", '"' + txtProgramm.Text + '"', RegistryValueKind.String);
                RegKey1.Close();

                RegistryKey RegKey2 = Registry.ClassesRoot.CreateSubKey(pfad + "\\" + txtProgrammName.Text);
                RegKey2.SetValue("icon", '"' + txtProgramm.Text + '"', RegistryValueKind.String);
                RegKey2.Close();

                MessageBox.Show("Programm " + txtProgrammName.Text + " wurde erfolgreich zum Kontextmenu hinzugefügt", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                // Any failure, such as a denied registry write, shows the full exception text
                // instead of ending the program.
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnSuche_Click(object sender, EventArgs e)
        {
            chkProg.Items.Clear();
            RegistryKey RegKey = Registry.ClassesRoot.OpenSubKey("Directory\\Background\\shell");
            string[] SubKeys = RegKey.GetSubKeyNames();
            RegKey.Close();
            for (int i = 0; i < SubKeys.Length; i++)
            {
                string aktKey = SubKeys[i];
                chkProg.Items.Add(aktKey);
                // Each name is added first and then removed again if it equals cmd, so cmd never
                // remains in the list.
                if (aktKey == "cmd")
                {
                    chkProg.Items.Remove("cmd");
                }                             
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {

            if (chkProg.CheckedItems.Count != 0)
            {
                foreach (string aktItem in chkProg.CheckedItems)
                {
                    DialogResult dr = MessageBox.Show(aktItem + " entfernen?", "Programm entfernen ?", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (dr == DialogResult.OK)
                    {
                        // DeleteSubKeyTree removes the entry together with its command subkey.
                        Registry.ClassesRoot.DeleteSubKeyTree("Directory\\Background\\shell\\" + aktItem);
                        MessageBox.Show("Programm " + aktItem + " wurde entfernt!", "Programm entfernt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                // The list is reloaded so deleted entries disappear and all checkmarks are
                // cleared.
                btnSuche_Click(sender, e);
            }
            else
            {
                MessageBox.Show("Bitte Programm auswählen");
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.zalvevio.de/blog");
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }
    }
}
