using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ReadCsv_Report1.Tests
{
    /// <summary>
    /// Drives the real forms under Mono: reaches their private controls, answers the dialogs they
    /// open and reads back the PDF they write.
    /// </summary>
    static class Ui
    {
        public static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// Returns the path of a job file in Data/ and makes the build output, where
        /// JobDetails.ini and Data.xml lie, the working directory, as the start command does.
        /// </summary>
        public static string Data(string name)
        {
            Environment.CurrentDirectory = Dir;
            return Path.Combine(Dir, "Data", name);
        }

        /// <summary>
        /// Shows the report window and opens path through its Browse button, typing the path into
        /// the file dialog. Returns the messages shown.
        /// </summary>
        public static List<string> Browse(frmReport report, string path)
        {
            if (!report.Visible)
            {
                report.Show();
            }
            return Messages(() => While(() => Get<Button>(report, "btnOpen").PerformClick(), () =>
            {
                foreach (Form form in Forms().Where(f => !(f is frmReport)))
                {
                    ComboBox name = All(form).OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                    Button open = All(form).OfType<Button>().FirstOrDefault(b => b.Text == "Open");
                    if (name != null && open != null)
                    {
                        name.Text = path;
                        open.PerformClick();
                    }
                }
            }));
        }

        /// <summary>
        /// Picks the date, then the From and To weld numbers, as a user does in the lists.
        /// </summary>
        public static List<string> Choose(frmReport report, string date, string from, string to)
        {
            return Messages(() =>
            {
                Get<ComboBox>(report, "cmbDATE").SelectedItem = date;
                Get<ComboBox>(report, "cmbFromWeldNo").SelectedItem = from;
                Get<ComboBox>(report, "cmbToWeldNo").SelectedItem = to;
            });
        }

        /// <summary>
        /// Clicks Export with the given controller chosen and returns the messages shown and the
        /// text of the PDF written.
        /// </summary>
        public static string Export(frmReport report, RadioButton controller, bool openAfter, out List<string> shown)
        {
            foreach (string old in Directory.GetFiles(Dir, "Report_*.pdf"))
            {
                File.Delete(old);
            }
            controller.Checked = true;
            Get<CheckBox>(report, "cbxOpen").Checked = openAfter;
            shown = Messages(() => Get<Button>(report, "btnExport").PerformClick());
            PdfReader reader = new PdfReader(Get<string>(report, "fileName"));
            StringBuilder text = new StringBuilder();
            for (int page = 1; page <= reader.NumberOfPages; page++)
            {
                text.Append(Encoding.GetEncoding(1252).GetString(reader.GetPageContent(page)));
            }
            reader.Close();
            return text.ToString();
        }

        public static IEnumerable<Control> All(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                yield return control;
                foreach (Control child in All(control))
                {
                    yield return child;
                }
            }
        }

        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).GetValue(form);
        }

        /// <summary>
        /// Runs action while a timer closes each message box it opens, and returns them as
        /// "caption: text". Mono's message box is the open form named MessageBoxForm.
        /// </summary>
        public static List<string> Messages(Action action)
        {
            List<string> shown = new List<string>();
            While(action, () =>
            {
                foreach (Form form in Forms().Where(f => f.GetType().Name == "MessageBoxForm"))
                {
                    shown.Add(form.Text + ": " + form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                    form.Close();
                }
            });
            return shown;
        }

        /// <summary>
        /// Runs action while a timer calls tick ten times a second.
        /// </summary>
        public static void While(Action action, Action tick)
        {
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) => tick();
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

        public static List<Form> Forms()
        {
            return Application.OpenForms.Cast<Form>().ToList();
        }
    }
}
