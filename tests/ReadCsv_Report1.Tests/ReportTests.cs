/*
 * Drives frmReport through its controls on job16.csv and job15.csv: browsing fills a date list,
 * choosing a date fills the weld lists, choosing a range binds the grid, and exporting writes a
 * PDF whose text is checked. Every test builds a fresh form in a using block, but
 * frmReport.finalData is static, so the grid's table is shared between forms and Column reads
 * whatever the latest range choice left in it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ReadCsv_Report1.Tests
{
    /// <summary>
    /// The jobs of the report window, run through its own controls on the job files in Data/.
    /// </summary>
    public class ReportTests
    {
        private static string[] Items(frmReport report, string list)
        {
            return Ui.Get<ComboBox>(report, list).Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        /// <summary>
        /// Reads every row's value in the named column as text, in table order.
        /// </summary>
        private static string[] Column(string name)
        {
            return frmReport.finalData.Rows.Cast<DataRow>().Select(r => r[name].ToString()).ToArray();
        }

        [Fact]
        public void Browse_FillsTheDateListNewestFirstAfterThePlaceholder()
        {
            using (frmReport report = new frmReport())
            {
                string path = Ui.Data("job16.csv");
                Assert.Empty(Ui.Browse(report, path));
                Assert.Equal(path, Ui.Get<TextBox>(report, "txtFileName").Text);
                // The placeholder stays first and the dates follow newest first, so two distinct
                // dates in the file give three items.
                Assert.Equal(new[] { "--Select--", "2026-12-02", "2026-12-01" }, Items(report, "cmbDATE"));
                Assert.True(Ui.Get<ComboBox>(report, "cmbDATE").Enabled);
            }
        }

        [Fact]
        public void Browse_RefusesAFileNotEndingInCsvAndAnEmptyFile()
        {
            using (frmReport report = new frmReport())
            {
                // A copy of a valid file under a .txt name shows that the refusal rests on the
                // extension alone, not on the content.
                string text = Path.Combine(Ui.Dir, "job16.txt");
                string empty = Path.Combine(Ui.Dir, "empty.csv");
                File.Copy(Ui.Data("job16.csv"), text, true);
                File.WriteAllText(empty, "");
                Assert.Equal(new[] { ": File format not supported. Please select '.csv' file." }, Ui.Browse(report, text));
                // The empty file must give exactly one message, whose text is not pinned, and
                // leave the date list at the placeholder and disabled.
                Assert.Single(Ui.Browse(report, empty));
                Assert.Equal(new[] { "--Select--" }, Items(report, "cmbDATE"));
                Assert.False(Ui.Get<ComboBox>(report, "cmbDATE").Enabled);
            }
        }

        [Fact]
        public void Date_FillsFromAndToWithThatDatesWeldNumbers()
        {
            using (frmReport report = new frmReport())
            {
                Ui.Browse(report, Ui.Data("job16.csv"));
                Assert.Empty(Ui.Choose(report, "2026-12-02", null, null));
                // Weld numbers are ordered as numbers, highest first: 10 comes before 3, which
                // plain text ordering would reverse.
                Assert.Equal(new[] { "--Select--", "10", "3" }, Items(report, "cmbFromWeldNo"));
                Assert.Equal(new[] { "--Select--", "10", "3" }, Items(report, "cmbToWeldNo"));
            }
        }

        [Fact]
        public void Date_EitherOfTwoDatesCanBeLoaded()
        {
            using (frmReport report = new frmReport())
            {
                Ui.Browse(report, Ui.Data("job16.csv"));
                Ui.Choose(report, "2026-12-02", null, null);
                // Choosing another date replaces the weld lists rather than appending to them, as
                // returning to the first date restores just 10 and 3.
                Ui.Choose(report, "2026-12-01", null, null);
                Assert.Equal(new[] { "--Select--", "2", "1" }, Items(report, "cmbFromWeldNo"));
                Ui.Choose(report, "2026-12-02", null, null);
                Assert.Equal(new[] { "--Select--", "10", "3" }, Items(report, "cmbFromWeldNo"));
            }
        }

        [Fact]
        public void Range_ShowsEveryRowOfThoseWeldsOnThatDate()
        {
            using (frmReport report = new frmReport())
            {
                Ui.Browse(report, Ui.Data("job16.csv"));
                Assert.Empty(Ui.Choose(report, "2026-12-02", "3", "10"));
                // Same, not Equal: the grid must be bound to the static table itself, so Column
                // sees exactly what is displayed.
                Assert.Same(frmReport.finalData, Ui.Get<DataGridView>(report, "dgvReport").DataSource);
                // A range of 3 to 10 yields four rows, two per weld, highest weld first, all on
                // the chosen date.
                Assert.Equal(new[] { "10", "10", "3", "3" }, Column("WELD NO"));
                Assert.All(Column("DATE"), date => Assert.Equal("2026-12-02", date));
                Assert.True(Ui.Get<Button>(report, "btnExport").Enabled);
            }
        }

        [Fact]
        public void Range_ToBelowFromIsRefused()
        {
            using (frmReport report = new frmReport())
            {
                Ui.Browse(report, Ui.Data("job16.csv"));
                // From 10 to 3 is refused with one warning and leaves the grid unbound and export
                // disabled.
                Assert.Equal(new[] { "Warning: Please enter value greater than 'From ID'" }, Ui.Choose(report, "2026-12-02", "10", "3"));
                Assert.Null(Ui.Get<DataGridView>(report, "dgvReport").DataSource);
                Assert.False(Ui.Get<Button>(report, "btnExport").Enabled);
            }
        }

        [Theory]
        [InlineData("rdBtnProcess1")]
        [InlineData("rdBtnProcess2")]
        public void Export_WritesEachWeldWithTheJobDetailsAndOperator(string controller)
        {
            using (frmReport report = new frmReport())
            {
                Ui.Browse(report, Ui.Data("job16.csv"));
                Ui.Choose(report, "2026-12-01", "1", "2");
                List<string> shown;
                // The chosen controller radio button selects the layout; both layouts must show
                // the same single success message.
                string pdf = Ui.Export(report, Ui.Get<RadioButton>(report, controller), false, out shown);
                Assert.Equal(new[] { "CSV Read: CSV file is successfully exported to PDF." }, shown);
                AssertReport(pdf);
            }
        }

        /// <summary>
        /// PDF content streams hold text as literal strings in parentheses, so matching with the
        /// brackets checks whole text runs, and the padded numbers must appear with their leading
        /// spaces exactly.
        /// </summary>
        private static void AssertReport(string pdf)
        {
            foreach (string text in new[] { "(Customer Name)", "(Welder Name)", "(Orbital Head Type)", "(Power Source)", "(Machine Serial No)",
                "(Operator One)", "(Operator Two)", "(09:05 AM)", "(02:30 PM)", "(12.7)", "(25.4)", "(    41)", "(    42)" })
            {
                Assert.Contains(text, pdf);
            }
        }

        [Fact]
        public void Controller_ChoosesTheExportLayout()
        {
            using (frmReport report = new frmReport())
            {
                Ui.Browse(report, Ui.Data("job16.csv"));
                Ui.Choose(report, "2026-12-01", "1", "1");
                List<string> shown;
                string first = Ui.Export(report, report.rdBtnProcess1, false, out shown);
                // Two exports with the same inputs and controller must be identical, which makes
                // the output repeatable before the layouts are compared.
                Assert.Equal(first, Ui.Export(report, report.rdBtnProcess1, false, out shown));
                Assert.NotEqual(first, Ui.Export(report, report.rdBtnProcess2, false, out shown));
            }
        }

        [Fact]
        public void OpenFileAfterExport_HandsThePdfToXdgOpenAndMinimises()
        {
            string bin = Path.Combine(Ui.Dir, "fakebin");
            string opened = Path.Combine(bin, "opened.txt");
            Directory.CreateDirectory(bin);
            // Writes a shell script named xdg-open that records its arguments in opened.txt;
            // File.Delete first clears any record from an earlier run and does not fail when none
            // exists.
            File.Delete(opened);
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$@\" > \"" + opened + "\"\n");
            Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Prepending the script's directory with a colon separator makes this script the first
            // xdg-open found on a Unix PATH; the finally block restores the old PATH for other
            // tests.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                using (frmReport report = new frmReport())
                {
                    Ui.Browse(report, Ui.Data("job16.csv"));
                    Ui.Choose(report, "2026-12-01", "1", "1");
                    Assert.True(Ui.Get<CheckBox>(report, "cbxOpen").Checked);
                    List<string> shown;
                    // With cbxOpen checked by default, this export is expected to hand the PDF to
                    // xdg-open and minimise the form.
                    Ui.Export(report, report.rdBtnProcess1, true, out shown);
                    Assert.Equal(new[] { "CSV Read: CSV file is successfully exported to PDF." }, shown);
                    // Opening can finish after the call returns, so events are pumped for up to
                    // 100 waits of 100 ms, about ten seconds, until both the record and the
                    // minimised state appear.
                    for (int wait = 0; wait < 100 && (!File.Exists(opened) || report.WindowState != FormWindowState.Minimized); wait++)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(100);
                    }
                    // The script must have received exactly the form's private fileName value as
                    // its argument.
                    Assert.Equal(Ui.Get<string>(report, "fileName"), File.ReadAllText(opened).Trim());
                    Assert.Equal(FormWindowState.Minimized, report.WindowState);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void Clear_EmptiesTheFileNameDateWeldListsAndGrid()
        {
            using (frmReport report = new frmReport())
            {
                Ui.Browse(report, Ui.Data("job16.csv"));
                Ui.Choose(report, "2026-12-02", "3", "10");
                // Clearing must raise no messages and reset all three lists to no selection and
                // empty text.
                Assert.Empty(Ui.Messages(() => Ui.Get<Button>(report, "btnClear").PerformClick()));
                Assert.Equal("", Ui.Get<TextBox>(report, "txtFileName").Text);
                foreach (string list in new[] { "cmbDATE", "cmbFromWeldNo", "cmbToWeldNo" })
                {
                    Assert.Equal(-1, Ui.Get<ComboBox>(report, list).SelectedIndex);
                    Assert.Equal("", Ui.Get<ComboBox>(report, list).Text);
                }
                Assert.Null(Ui.Get<DataGridView>(report, "dgvReport").DataSource);
            }
        }

        [Fact]
        public void FifteenColumnFile_GoesThroughTheGridAndBothExports()
        {
            using (frmReport report = new frmReport())
            {
                Ui.Browse(report, Ui.Data("job15.csv"));
                Assert.Empty(Ui.Choose(report, "2026-12-01", "1", "2"));
                // The fifteen-column file reaches the same grid and both export layouts, with the
                // same fields checked.
                Assert.Equal(new[] { "1", "1", "2", "2" }, Column("WELD NO"));
                List<string> shown;
                AssertReport(Ui.Export(report, report.rdBtnProcess1, false, out shown));
                Assert.Equal(new[] { "CSV Read: CSV file is successfully exported to PDF." }, shown);
                AssertReport(Ui.Export(report, report.rdBtnProcess2, false, out shown));
                Assert.Equal(new[] { "CSV Read: CSV file is successfully exported to PDF." }, shown);
            }
        }

        [Fact]
        public void SixteenColumnFileAfterAFifteenColumnFile_KeepsItsTimeColumn()
        {
            using (frmReport report = new frmReport())
            {
                // Loading the fifteen-column file first leaves its rows in the static table; the
                // later sixteen-column load must still yield that file's own TIME (S) values, 1.05
                // and 1.15.
                Ui.Browse(report, Ui.Data("job15.csv"));
                Ui.Choose(report, "2026-12-01", "1", "1");
                Ui.Browse(report, Ui.Data("job16.csv"));
                Ui.Choose(report, "2026-12-01", "1", "1");
                Assert.Equal(new[] { "1.05", "1.15" }, Column("TIME (S)"));
            }
        }
    }
}
