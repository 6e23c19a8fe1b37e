/*
 * Starts the real program through reflection and drives it from inside its own message loop,
 * checking the home window, the full-screen report window it opens and the way back. Each test
 * hands RunProgram a step that acts only on its first call, guarded by a null check, because the
 * step is called again and again while Main runs. Results are captured into locals and asserted
 * only after Main has returned.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ReadCsv_Report1.Tests
{
    /// <summary>
    /// The program as it starts: Program.Main, its home window and the report window's way back.
    /// </summary>
    public class ProgramTests
    {
        /// <summary>
        /// Runs Program.Main while step is called ten times a second. Returns whether Main
        /// returned within twenty seconds.
        /// </summary>
        private static bool RunProgram(Action step)
        {
            // timedOut is set at most once; after the deadline it both stops further steps and
            // makes RunProgram report failure.
            bool timedOut = false;
            DateTime end = DateTime.Now.AddSeconds(20);
            // Main is non-public and static, so it is looked up by binding flags and invoked with
            // no target and no arguments.
            Ui.While(() => typeof(frmReport).Assembly.GetType("ReadCsv_Report1.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null), () =>
            {
                if (DateTime.Now > end && !timedOut)
                {
                    timedOut = true;
                    // ExitThread ends the message loop on this thread so Main can return instead
                    // of holding the test run forever.
                    Application.ExitThread();
                }
                else if (!timedOut)
                {
                    step();
                }
            });
            return !timedOut;
        }

        [Fact]
        public void Start_HomeWindowOpensTheReportWindowFillingTheScreen()
        {
            frmMain home = null;
            frmReport report = null;
            bool homeHidden = false;
            Size size = Size.Empty;
            Assert.True(RunProgram(() =>
            {
                if (home == null)
                {
                    home = Ui.Forms().OfType<frmMain>().Single(f => f.Visible);
                    Ui.Get<Button>(home, "btnReport").PerformClick();
                    report = Ui.Forms().OfType<frmReport>().Single();
                    size = report.Size;
                    homeHidden = !home.Visible;
                    report.Dispose();
                    home.Dispose();
                }
            }));
            Assert.Equal(Screen.PrimaryScreen.WorkingArea.Size, size);
            Assert.True(homeHidden);
        }

        [Fact]
        public void Home_ClosesTheReportAndShowsTheHomeWindowWhoseClosingEndsTheProgram()
        {
            frmMain home = null;
            frmMain again = null;
            frmReport report = null;
            Assert.True(RunProgram(() =>
            {
                if (home == null)
                {
                    home = Ui.Forms().OfType<frmMain>().Single(f => f.Visible);
                    Ui.Get<Button>(home, "btnReport").PerformClick();
                    report = Ui.Forms().OfType<frmReport>().Single();
                    Ui.Get<Button>(report, "btnClose").PerformClick();
                    again = Ui.Forms().OfType<frmMain>().Single(f => f.Visible);
                    again.Close();
                }
            }));
            // A different instance shows that closing the report creates a fresh home window
            // rather than reshowing the hidden one.
            Assert.NotSame(home, again);
            Assert.True(report.IsDisposed);
            Assert.Empty(Ui.Forms());
        }
    }
}
