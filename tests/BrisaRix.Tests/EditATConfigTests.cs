/*
 * Tests for the AT command editor window, run against a real config file. Each test writes a small
 * atCommand.ini, creates the form's window without showing it, and takes the private commList
 * through Helpers.Field. It invokes the private load and click handlers by name through
 * Helpers.Call. It then checks the list rows and the file written back, and Dispose deletes the
 * config folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Sunny.UI;
using Xunit;
using static BrisaRix.Tests.Helpers;

namespace BrisaRix.Tests
{
    public class EditATConfigTests : IDisposable
    {
        // EditATConfig 读写测试宿主 StartupPath 下的 config\atCommand.ini
        static readonly string IniPath = Path.Combine(Application.StartupPath, "config", "atCommand.ini");

        readonly EditATConfig form = new EditATConfig();
        readonly UIListBox list;

        public EditATConfigTests()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(IniPath));
            // The fixture covers the cases Load must handle: an empty line, a whitespace-only line
            // and a command padded with spaces, under two bracketed section headers.
            File.WriteAllText(IniPath, "[基本]\r\n\r\nAT\r\n   \r\n  AT+GMR  \r\n[定位]\r\nAT+CGNSINF\r\n");
            // Reading Handle forces the form's window to be created although the form is never
            // shown; the value itself is unused.
            IntPtr handle = form.Handle;
            list = Field<UIListBox>(form, "commList");
            Call(form, "EditATConfig_Load", null, EventArgs.Empty);
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(Path.GetDirectoryName(IniPath), true);
        }

        string[] Rows => list.Items.Cast<string>().ToArray();

        void Click(string button)
        {
            Call(form, button + "_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void Load_drops_blank_lines_and_indents_commands()
        {
            Assert.Equal(new[] { "[基本]", "    AT", "    AT+GMR", "[定位]", "    AT+CGNSINF" }, Rows);
        }

        [Fact]
        public void Add_inserts_below_selection_and_saves_row_text_and_needs_a_selection()
        {
            UITextBox text = Field<UITextBox>(form, "addAT");
            Button add = Field<UIButton>(form, "addBut");
            Assert.False(add.Enabled);

            list.SelectedIndex = 0;
            text.Text = "AT+CSQ";
            Assert.True(add.Enabled);
            Click("addBut");
            text.Text = "[网络]";
            Click("addBut");

            // Trace: row 0 is [基本], so AT+CSQ lands at 1 with a four-space indent and becomes
            // selected. [网络] then lands at 2, unindented because it is bracketed, and stays
            // selected. The file holds the rows exactly as listed, indent included.
            string[] expected = { "[基本]", "    AT+CSQ", "[网络]", "    AT", "    AT+GMR", "[定位]", "    AT+CGNSINF" };
            Assert.Equal(expected, Rows);
            Assert.Equal(2, list.SelectedIndex);
            Assert.Equal(expected, File.ReadAllLines(IniPath));

            // The handler is called directly, so Enabled plays no part here: the handler itself
            // must leave the rows unchanged when nothing is selected.
            list.SelectedIndex = -1;
            Click("addBut");
            Assert.Equal(expected, Rows);
        }

        [Fact]
        public void Remove_header_takes_its_commands_and_clear_empties_the_file()
        {
            list.SelectedIndex = 0;
            // Deleting a header removes the rows under it up to the next header, here AT and
            // AT+GMR, and leaves no selection, so delBut is disabled.
            Click("delBut");
            Assert.Equal(new[] { "[定位]", "    AT+CGNSINF" }, Rows);
            Assert.Equal(Rows, File.ReadAllLines(IniPath));
            Assert.False(Field<UIButton>(form, "delBut").Enabled);

            Click("clearBut");
            Assert.Empty(Rows);
            Assert.Equal("", File.ReadAllText(IniPath));
        }
    }
}
