/*
 * Exercises MainForm end to end. Each test gets its own temporary root and points
 * Constants.SmaFolder into it, may save a ConfigClass through ConfigManagement, and only then
 * opens the form so that it loads that config. Controls are found by their designer names, driven
 * with PerformClick, and the private timer handler is invoked directly to advance the countdown.
 * Backups are checked by listing today's date folder under each backup folder. Sounds are checked
 * by whether SoundFile gets written after being deleted.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SaveMyProject.Tests
{
    /// <summary>
    /// Runs the real main window on settings, project folders and backups in a temporary folder
    /// </summary>
    public class MainFormTests : IDisposable
    {
        private const string SoundFile = "/tmp/savemyproject-sound.raw";
        /// <summary>
        /// The "N" format gives 32 hex digits with no dashes, so each instance has a fresh tree
        /// that Dispose removes.
        /// </summary>
        private string root = Path.Combine(Path.GetTempPath(), "sma-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Backups are looked up under a folder named with this eight-digit yyyyMMdd string, taken
        /// once when the instance is created.
        /// </summary>
        private string today = DateTime.Now.ToString("yyyyMMdd");
        private ConfigManagement configManagement = new ConfigManagement();

        /// <summary>
        /// Runs once before any instance, so the variable is already in the environment when a
        /// test's form first plays a sound.
        /// </summary>
        static MainFormTests()
        {
            // Sounds go to the stand-in device, which writes them to SoundFile.
            string stub = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/asound.conf"));
            // The system configuration is listed first and the file from the stubs folder second,
            // separated by a colon. The stubs folder is found by going four levels up from the
            // test output directory.
            Environment.SetEnvironmentVariable("ALSA_CONFIG_PATH", "/usr/share/alsa/alsa.conf:" + stub);
        }

        public MainFormTests()
        {
            Directory.CreateDirectory(root);
            // Set before any form opens, so the form and ConfigFile use the per-test folder.
            // ConfigFile concatenates this value with Constants.SmaConfig without adding a
            // separator, so the trailing backslash is part of the resulting path.
            Constants.SmaFolder = Path.Combine(root, "settings") + "\\";
        }

        public void Dispose()
        {
            // The recursive delete removes settings, project folders and backups together.
            Directory.Delete(root, true);
        }

        private string ConfigFile
        {
            get { return Constants.SmaFolder + Constants.SmaConfig; }
        }

        private MainForm Open()
        {
            MainForm form = new MainForm();
            // Show returns at once, unlike ShowDialog, and raises Load, which fills the controls
            // from the saved config.
            form.Show();
            return form;
        }

        private static T Get<T>(Form form, string name) where T : Control
        {
            // Passing true searches inside the group boxes too. An unknown name leaves the array
            // empty, so indexing [0] throws and the test fails here.
            return (T)form.Controls.Find(name, true)[0];
        }

        private static void Tick(MainForm form, int count)
        {
            // Each call stands for one tick of the timer's 1000 ms interval, so a 60-second
            // countdown needs 60 calls and no real waiting.
            MethodInfo tick = typeof(MainForm).GetMethod("timerBackup_Tick", BindingFlags.NonPublic | BindingFlags.Instance);
            for (int i = 0; i < count; i++)
            {
                tick.Invoke(form, new object[] { null, EventArgs.Empty });
            }
        }

        private string Write(string relativePath)
        {
            string path = Path.Combine(root, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // Appending the current ticks makes each write's content differ from earlier writes.
            File.WriteAllText(path, relativePath + DateTime.Now.Ticks);
            return path;
        }

        /// <summary>
        /// The time folders that today's backups made under a backup folder
        /// </summary>
        private string[] TimeFolders(string backupFolder)
        {
            // Throws DirectoryNotFoundException if nothing was backed up today under that folder.
            return Directory.GetDirectories(Path.Combine(root, backupFolder, today));
        }

        /// <summary>
        /// Sets both tools up on folders of the test: Visitor 3 in v3, Oxygen in oxygen
        /// </summary>
        private MainForm OpenWithBothTools()
        {
            ConfigClass config = new ConfigClass();
            config.SaveVisitor3 = true;
            config.Visitor3Folder = Path.Combine(root, "v3");
            config.Visitor3BackupFolder = Path.Combine(root, "v3backup");
            // The space after the semicolon is kept as the user might type it.
            // SaveNowCopiesBothToolsIntoManualFolders shows notes.txt copied and skipped.log not
            // copied.
            config.Visitor3Extensions = "*.txt; *.bak";
            config.SaveOxygen = true;
            config.OxygenFolder = Path.Combine(root, "oxygen");
            config.OxygenBackupFolder = Path.Combine(root, "oxygenbackup");
            // Saved before Open, because the form reads the config while loading.
            configManagement.SaveConfig(config, ConfigFile);
            return Open();
        }

        [Fact]
        public void SavedConfigShowsInTheWindow()
        {
            ConfigClass config = new ConfigClass();
            config.SaveOxygen = true;
            config.Visitor3Folder = "/projects/v3";
            config.OxygenExtensions = "*.rvmat";
            config.BackupTimeHours = 2;
            config.BackupTimeMinutes = 30;
            config.Play15Seconds = false;
            // Fields left unset keep their defaults: SaveVisitor3 false and Play1Minute true, as
            // asserted below.
            configManagement.SaveConfig(config, ConfigFile);

            using (MainForm form = Open())
            {
                Assert.False(Get<CheckBox>(form, "checkBoxSaveVisitor3").Checked);
                Assert.True(Get<CheckBox>(form, "checkBoxSaveOxygen").Checked);
                Assert.Equal("/projects/v3", Get<TextBox>(form, "textBoxVisitor3Folder").Text);
                Assert.Equal("*.rvmat", Get<TextBox>(form, "textBoxOxygenExtensions").Text);
                Assert.Equal(2, Get<NumericUpDown>(form, "numericUpDownHours").Value);
                Assert.Equal(30, Get<NumericUpDown>(form, "numericUpDownMinutes").Value);
                Assert.True(Get<CheckBox>(form, "checkBoxPlay1Minute").Checked);
                Assert.False(Get<CheckBox>(form, "checkBoxPlay15Seconds").Checked);
                // Two hours and 30 minutes show as 02:30:00.
                Assert.Equal("Next backup in 02:30:00", Get<Label>(form, "labelTimeLeft").Text);
            }
        }

        [Fact]
        public void FirstStartShowsDefaultsAndQuitSavesTheChangedValues()
        {
            // No config file exists in the fresh root, so these are the defaults.
            using (MainForm form = Open())
            {
                Assert.Equal(0, Get<NumericUpDown>(form, "numericUpDownHours").Value);
                Assert.Equal(10, Get<NumericUpDown>(form, "numericUpDownMinutes").Value);
                Assert.True(Get<CheckBox>(form, "checkBoxPlayWorkDone").Checked);

                Get<CheckBox>(form, "checkBoxSaveVisitor3").Checked = true;
                Get<TextBox>(form, "textBoxOxygenBackupFolder").Text = "/backups/oxygen";
                Get<NumericUpDown>(form, "numericUpDownMinutes").Value = 45;
                Get<CheckBox>(form, "checkBoxPlayWorkDone").Checked = false;
                // Quit writes the changed values. The form is disposed when the using block ends,
                // before the file is read back.
                Get<Button>(form, "buttonQuit").PerformClick();
            }

            ConfigClass config = configManagement.LoadConfig(ConfigFile);
            Assert.True(config.SaveVisitor3);
            Assert.Equal("/backups/oxygen", config.OxygenBackupFolder);
            Assert.Equal(45, config.BackupTimeMinutes);
            Assert.False(config.PlayWorkDone);
        }

        [Fact]
        public void UnreadableConfigGivesTheDefaults()
        {
            Directory.CreateDirectory(Constants.SmaFolder);
            File.WriteAllText(ConfigFile, "<ConfigClass><BackupTimeMinutes>x");

            // The truncated XML does not throw here. It yields the same defaults as a first start.
            ConfigClass config = configManagement.LoadConfig(ConfigFile);

            Assert.Equal(10, config.BackupTimeMinutes);
            Assert.True(config.Play1Minute);
        }

        [Fact]
        public void SaveNowCopiesBothToolsIntoManualFolders()
        {
            // mission.pew and CfgVehicles.hpp are copied without being in the extra list. The
            // subfolder layout is kept, as config/CfgVehicles.hpp shows.
            Write("v3/mission.pew");
            Write("v3/config/CfgVehicles.hpp");
            Write("v3/notes.txt");
            Write("v3/skipped.log");
            Write("oxygen/models/car.p3d");
            Write("oxygen/car.paa");

            using (MainForm form = OpenWithBothTools())
            {
                // A trailing separator on the project folder keeps top-level files at the top.
                Get<TextBox>(form, "textBoxOxygenFolder").Text += "\\";
                Get<Button>(form, "buttonSaveNow").PerformClick();
            }

            // Exactly one time folder today, named with the _manual suffix that Save now uses.
            string v3 = Assert.Single(TimeFolders("v3backup"));
            Assert.EndsWith("_manual", v3);
            Assert.True(File.Exists(Path.Combine(v3, "mission.pew")));
            Assert.True(File.Exists(Path.Combine(v3, "config/CfgVehicles.hpp")));
            Assert.True(File.Exists(Path.Combine(v3, "notes.txt")));
            Assert.False(File.Exists(Path.Combine(v3, "skipped.log")));
            string oxygen = Assert.Single(TimeFolders("oxygenbackup"));
            Assert.EndsWith("_manual", oxygen);
            Assert.True(File.Exists(Path.Combine(oxygen, "models/car.p3d")));
            Assert.True(File.Exists(Path.Combine(oxygen, "car.paa")));
        }

        [Fact]
        public void CountdownBacksUpAtZeroAndThenOnlyChangedFiles()
        {
            Write("v3/mission.pew");
            string changed = Write("v3/config.cpp");

            using (MainForm form = OpenWithBothTools())
            {
                // Turning Oxygen off means only v3backup can receive a backup.
                Get<CheckBox>(form, "checkBoxSaveOxygen").Checked = false;
                Get<NumericUpDown>(form, "numericUpDownMinutes").Value = 1;
                Get<Button>(form, "buttonRestart").PerformClick();
                // Restart sets the countdown to 60 s. After 59 ticks one second remains and
                // nothing has been written.
                Tick(form, 59);
                Assert.False(Directory.Exists(Path.Combine(root, "v3backup")));
                // The 60th tick backs up and restarts the countdown at a full minute.
                Tick(form, 1);
                Assert.Equal("Next backup in 00:01:00", Get<Label>(form, "labelTimeLeft").Text);

                string first = Assert.Single(TimeFolders("v3backup"));
                Assert.False(first.EndsWith("_manual"));
                Assert.Equal(2, Directory.GetFiles(first).Length);

                // The wait puts the second backup at least a second after the first. The later
                // write time makes config.cpp newer than that backup.
                Thread.Sleep(1100);
                File.AppendAllText(changed, "changed");
                File.SetLastWriteTime(changed, DateTime.Now.AddMinutes(1));
                Tick(form, 60);
            }

            string[] folders = TimeFolders("v3backup");
            Assert.Equal(2, folders.Length);
            // Sorting by name, the test takes the second folder as the later backup, holding only
            // the changed file.
            Array.Sort(folders);
            Assert.Equal(new string[] { "config.cpp" }, Array.ConvertAll(Directory.GetFiles(folders[1]), Path.GetFileName));
        }

        [Fact]
        public void FailedToolShowsItsMessageAndTheOtherIsBackedUp()
        {
            Write("oxygen/car.p3d");
            // Calling Worker.BackupMultiple directly with an empty source folder gives the
            // expected text without hard-coding it.
            Exception expected = Record.Exception(() => new Worker().BackupMultiple("", root, true, "*.pew"));

            using (MainForm form = OpenWithBothTools())
            {
                Get<TextBox>(form, "textBoxVisitor3Folder").Text = "";
                Get<Button>(form, "buttonSaveNow").PerformClick();
                Assert.Equal(expected.Message, Get<Label>(form, "labelStatus").Text);
            }

            // Oxygen is still backed up although Visitor 3 failed.
            Assert.True(File.Exists(Path.Combine(Assert.Single(TimeFolders("oxygenbackup")), "car.p3d")));
        }

        [Fact]
        public void OneMinuteWarningPlaysOnlyWhenChecked()
        {
            using (MainForm form = Open())
            {
                // A two-minute interval gives 120 s. After 59 ticks 61 s remain, so no warning
                // should play yet.
                Get<NumericUpDown>(form, "numericUpDownMinutes").Value = 2;
                Get<Button>(form, "buttonRestart").PerformClick();
                File.Delete(SoundFile);
                Tick(form, 59);
                Thread.Sleep(500);
                Assert.False(File.Exists(SoundFile));
                Tick(form, 1);
                // Polls up to 50 times at 100 ms, about five seconds, until the file exists and
                // holds data.
                for (int i = 0; i < 50 && !(File.Exists(SoundFile) && new FileInfo(SoundFile).Length > 0); i++)
                {
                    Thread.Sleep(100);
                }
                Assert.True(new FileInfo(SoundFile).Length > 0);

                Get<CheckBox>(form, "checkBoxPlay1Minute").Checked = false;
                Get<Button>(form, "buttonRestart").PerformClick();
                File.Delete(SoundFile);
                // With the box cleared, reaching 60 s left writes nothing.
                Tick(form, 60);
                Thread.Sleep(500);
                Assert.False(File.Exists(SoundFile));
            }
        }
    }
}
