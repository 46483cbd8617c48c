/*
 * Lets the user edit a two-level list of AT commands stored in config\atCommand.ini beside the
 * executable. On load, each non-blank trimmed line goes into the list box: lines starting with '['
 * are added as categories, and all others are indented by four spaces. Every add, remove or clear
 * changes the list box first and then rewrites the whole file from it, so the list box is the
 * working copy.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Sunny.UI;

namespace BrisaRix
{
    public partial class EditATConfig : Form
    {
        public EditATConfig()
        {
            InitializeComponent();
        }

        private void EditATConfig_Load(object sender, EventArgs e)
        {
            string[] commArry = File.ReadAllLines(Application.StartupPath + @"\config\atCommand.ini");
            foreach(var a in commArry)
            {
                string atCommItem = a.Trim();
                if (atCommItem.Length > 0)
                {
                    if (atCommItem[0] == '[')
                    {
                        commList.Items.Add(atCommItem);
                    }
                    else
                    {
                        commList.Items.Add("    " + atCommItem);
                    }
                }
            }
        }

        /// <summary>
        /// With an empty list, the text is inserted at index 0 exactly as typed, without
        /// indentation. Otherwise it goes just below the selected item, and nothing happens if no
        /// item is selected.
        /// </summary>
        private void addBut_Click(object sender, EventArgs e)
        {
            if (commList.Items.Count == 0)
            {
                commList.Items.Insert(0, addAT.Text);
                commList.SelectedIndex = 0;
            }
            else
            {
                if (commList.SelectedIndex < 0)
                {
                    return;
                }
                int curIdx = commList.SelectedIndex;
                // Substring(0, 1) needs at least one character; addAT_TextChanged enables the
                // button only while the text box is non-empty.
                if (addAT.Text.Substring(0, 1) == "[")
                {
                    commList.Items.Insert(commList.SelectedIndex + 1, addAT.Text);
                }
                else
                {
                    commList.Items.Insert(commList.SelectedIndex + 1, "    "+ addAT.Text);
                }
                // Selecting the new item chains later adds: adding twice with index 2 selected
                // puts items at 3, then 4.
                commList.SelectedIndex = curIdx + 1;           
            }
            saveATfile();
        }

        private void saveATfile()
        {
            FileStream fs = new FileStream(Application.StartupPath + @"\config\atCommand.ini", FileMode.OpenOrCreate, FileAccess.ReadWrite);
            StreamWriter sw = new StreamWriter(fs);
            // OpenOrCreate keeps the old bytes, so truncating first stops a shorter list from
            // leaving old lines at the end.
            fs.SetLength(0);
            for(int i=0;i<commList.Items.Count;i++)
            {
                // Commands are written with their four leading spaces; the Trim on load removes
                // them again.
                sw.WriteLine(commList.GetItemText(commList.Items[i]));
                Console.WriteLine(commList.GetItemText(commList.Items[i]));
            }
            sw.Close();
            sw.Dispose();
        }

        private void commList_SelectedIndexChanged(object sender, EventArgs e)
        {
            delBut.Enabled = true;
        }

        private void delBut_Click(object sender, EventArgs e)
        {
            // Removing a category also removes the command lines after it, up to the next
            // category. For example, deleting [A] from [A], cmd1, cmd2, [B] leaves only [B].
            if (commList.GetItemText(commList.SelectedItem).Substring(0, 1) != "[")
            {
                commList.Items.RemoveAt(commList.SelectedIndex);
            }
            else
            {
                int i = commList.SelectedIndex;
                commList.Items.RemoveAt(i);
                // j stays at i because each RemoveAt shifts the next item into position j.
                for(int j= i; j<commList.Items.Count; )
                {
                    if (commList.GetItemText(commList.Items[j]).Substring(0, 1) != "[")
                    {
                        Console.WriteLine(commList.GetItemText(commList.Items[j]));
                        commList.Items.RemoveAt(j);
                    }
                    else
                    { break; }
                }
            }
            saveATfile();
            // Stays disabled until the next selection change re-enables it.
            delBut.Enabled = false;
        }

        private void clearBut_Click(object sender, EventArgs e)
        {
            if (commList.Items.Count > 0)
            {
                commList.Items.Clear();
                saveATfile();
            }
        }

        private void addAT_TextChanged(object sender, EventArgs e)
        {
            if (addAT.Text != "")
            {
                addBut.Enabled = true;
            }
            else
            {
                addBut.Enabled = false;
            }
        }
    }
}
