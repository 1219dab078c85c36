/*
 * Drives Form1 through its controls: labels that show the registry values Cache and Saves, Button1
 * clearing the cache folder, detection of a process named mlb2k12, and Button5 opening the save
 * folder. xUnit builds a new instance per test, so each test gets its own temporary directory,
 * which Dispose deletes recursively. The key is removed both before and after each test. WaitFor
 * covers changes that only appear after a timer tick.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace WindowsApplication1.Tests
{
    // Each test shows Form1 as the program does and pumps its messages, so Form1_Load and its timers run.
    // The tests set and remove the game's registry key in HKCU.
    public class Form1Tests : IDisposable
    {
        private const string Key = @"HKEY_CURRENT_USER\Software\2K Sports\Major League Baseball 2K12";
        private const string NoPath = "未偵測到路徑（登錄機碼可能被刪除或尚未執行過遊戲）";

        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public Form1Tests()
        {
            Directory.CreateDirectory(dir);
            RemoveKey();
        }

        public void Dispose()
        {
            RemoveKey();
            Directory.Delete(dir, true);
        }

        private static void RemoveKey()
        {
            // Passing false means a missing key throws nothing, so cleanup also works for tests
            // that never set it.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\2K Sports\Major League Baseball 2K12", false);
        }

        /// <summary>
        /// Returns the condition's final value instead of failing, so a caller can assert either
        /// outcome, as the theory does with written.
        /// </summary>
        private static bool WaitFor(Func<bool> condition, int milliseconds = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return condition();
        }

        [Fact]
        public void ShowsBothFoldersAndTheMessageOnceTheyAreGone()
        {
            // Cache keeps its trailing slash and Saves has none, and each label must show its
            // value exactly as stored.
            Registry.SetValue(Key, "Cache", "/games/cache/");
            Registry.SetValue(Key, "Saves", "/games/saves");
            using (Form1 form = new Form1())
            {
                form.Show();
                Assert.Equal("/games/cache/", form.Label5.Text);
                Assert.Equal("/games/saves", form.Label13.Text);

                RemoveKey();
                // The labels change only after the key is gone, which shows the form rereads the
                // registry repeatedly rather than only in Form1_Load.
                Assert.True(WaitFor(() => form.Label5.Text == NoPath && form.Label13.Text == NoPath));
            }
        }

        [Fact]
        public void DeleteEmptiesTheCacheFolder()
        {
            File.WriteAllText(Path.Combine(dir, "shader.bin"), "x");
            File.WriteAllText(Path.Combine(dir, "index"), "x");
            Registry.SetValue(Key, "Cache", dir + "/");
            using (Form1 form = new Form1())
            {
                form.Show();
                form.Button1.PerformClick();
                // GetFileSystemEntries throws if the directory is missing, so this also requires
                // the folder itself to remain.
                Assert.Empty(Directory.GetFileSystemEntries(dir));
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void FollowsTheGameAndSpeedsUpSavingOnlyWhenChecked(bool speedUp)
        {
            StringBuilder output = new StringBuilder();
            ProcessStartInfo start = new ProcessStartInfo("mlb2k12") { UseShellExecute = false, RedirectStandardOutput = true };
            Process game = Process.Start(start);
            try
            {
                // The handler runs on another thread while WaitFor reads output, hence the lock on
                // both sides.
                game.OutputDataReceived += (sender, e) => { lock (output) output.AppendLine(e.Data); };
                game.BeginOutputReadLine();
                using (Form1 form = new Form1())
                {
                    // Set before Show so the choice is already in place when Form1_Load and the
                    // timers first run.
                    form.CheckBox1.Checked = speedUp;
                    form.Show();
                    Assert.True(WaitFor(() => form.Label3.Text == "遊戲執行中" && !form.Button1.Enabled));
                    // With speedUp false this wait runs out after 2000 ms and returns false, which
                    // is the expected result.
                    bool written = WaitFor(() => { lock (output) return output.ToString().Contains("17968658 = 5"); }, 2000);
                    Assert.Equal(speedUp, written);

                    game.Kill();
                    game.WaitForExit();
                    Assert.True(WaitFor(() => form.Label3.Text == "遊戲未執行" && form.Button1.Enabled));
                }
            }
            finally
            {
                // If an assertion failed before Kill, this still stops the started process.
                if (!game.HasExited)
                {
                    game.Kill();
                }
            }
        }

        [Fact]
        public void OpenHandsTheSaveFolderToExplorer()
        {
            string record = Path.Combine(dir, "record");
            // A shell script named explorer.exe appends its first argument to record; chmod makes
            // it executable, and PATH is prefixed with dir using ':' so the form's call resolves
            // to it.
            File.WriteAllText(Path.Combine(dir, "explorer.exe"), "#!/bin/sh\necho \"$1\" >> " + record + "\n");
            Process.Start("chmod", "+x " + Path.Combine(dir, "explorer.exe")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                using (Form1 form = new Form1())
                {
                    form.Show();
                    form.Button5.PerformClick();
                    // Without a Saves value the click leaves the message and launches nothing,
                    // which the single-line check below confirms.
                    Assert.Equal(NoPath, form.Label13.Text);

                    Registry.SetValue(Key, "Saves", dir + "/my saves");
                    form.Button5.PerformClick();
                    Assert.True(WaitFor(() => File.Exists(record)));
                    // The path contains a space, and one recorded line proves it arrived as a
                    // single argument.
                    Assert.Equal(new[] { dir + "/my saves" }, File.ReadAllLines(record));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }
    }
}
