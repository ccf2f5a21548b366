using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GarmeNix.Tests
{
    /// <summary>
    /// Runs a test in the program's folder, as the program is started, and puts back the data
    /// files a test changes.
    /// </summary>
    public class TestFiles : IDisposable
    {
        private static readonly string[] s_files = { "Options/Options.xml", "Data/Emissions.xml" };
        private readonly string[] m_saved = new string[s_files.Length];

        public TestFiles()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            for (int i = 0; i < s_files.Length; i++)
            {
                m_saved[i] = File.ReadAllText(s_files[i]);
            }
        }

        /// <summary>
        /// Rewrites one element of Options/Options.xml.
        /// </summary>
        public static void setOption(string sName, string sValue)
        {
            string s = File.ReadAllText("Options/Options.xml");
            int iStart = s.IndexOf("<" + sName + ">") + sName.Length + 2;
            int iEnd = s.IndexOf("</" + sName + ">");
            File.WriteAllText("Options/Options.xml", s.Substring(0, iStart) + sValue + s.Substring(iEnd));
        }

        public static T find<T>(Control parent, string sName) where T : Control
        {
            return (T)parent.Controls.Find(sName, true)[0];
        }

        /// <summary>
        /// Types the values into the boxes of the given names, in pairs of name and value.
        /// </summary>
        public static void type(Control parent, params string[] namesAndValues)
        {
            for (int i = 0; i < namesAndValues.Length; i += 2)
            {
                find<TextBox>(parent, namesAndValues[i]).Text = namesAndValues[i + 1];
            }
        }

        /// <summary>
        /// Ten dwell-time shares of 10 % each over 8000 hours.
        /// </summary>
        public static void typeDwellTimes(Control dwellTimes)
        {
            type(dwellTimes, "hoursInUsePerYearTextBox", "8000");
            for (int i = 1; i <= 10; i++)
            {
                type(dwellTimes, "timePercentage" + i + "TextBox", "10");
            }
        }

        /// <summary>
        /// Finds a menu item of the window's menu bar by name, at any depth.
        /// </summary>
        public static ToolStripMenuItem menuItem(Form window, string sName)
        {
            return menuItem(window.MainMenuStrip.Items, sName);
        }

        private static ToolStripMenuItem menuItem(ToolStripItemCollection items, string sName)
        {
            foreach (ToolStripItem item in items)
            {
                ToolStripMenuItem menu = item as ToolStripMenuItem;
                if (menu == null)
                {
                    continue;
                }
                if (menu.Name == sName)
                {
                    return menu;
                }
                ToolStripMenuItem found = menuItem(menu.DropDownItems, sName);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// Clicks a menu item that opens a modal dialog; once the dialog shows, change runs on it.
        /// </summary>
        public static void withDialog(ToolStripMenuItem item, Action<Form> change)
        {
            withDialog(item.PerformClick, change);
        }

        /// <summary>
        /// Runs open, which shows a modal dialog; once the dialog shows, change runs on it.
        /// </summary>
        public static void withDialog(Action open, Action<Form> change)
        {
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Modal)
                    {
                        timer.Stop();
                        change(form);
                        return;
                    }
                }
            };
            timer.Start();
            open();
            timer.Dispose();
        }

        /// <summary>
        /// Answers a message box with the button named after the result.
        /// </summary>
        public static void answer(Form messageBox, DialogResult result)
        {
            foreach (Control control in messageBox.Controls)
            {
                if (control is Button && control.Text.Replace("&", "") == result.ToString())
                {
                    ((Button)control).PerformClick();
                }
            }
        }

        public void Dispose()
        {
            for (int i = 0; i < s_files.Length; i++)
            {
                File.WriteAllText(s_files[i], m_saved[i]);
            }
            foreach (string sFile in Directory.GetFiles(".", "Language*.xml", SearchOption.AllDirectories))
            {
                if (!sFile.EndsWith("LanguageEnglish.xml"))
                {
                    File.Delete(sFile);
                }
            }
        }
    }
}
