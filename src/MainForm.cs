/*
 * Keeps the backup settings in the window's controls: they are loaded from the config file when
 * the form loads and written back when it closes. A timer takes one off secondsLeft per tick. It
 * plays optional warning sounds at 60 and 15, and at zero it runs a backup and restarts from the
 * hours and minutes boxes. Each backup reads the controls directly, builds a ';'-separated pattern
 * list for each checked tool, and hands the patterns one by one to the shared Worker. FormClosing
 * writes into the config object that MainForm_Load creates, so load must come first.
 */
using System;
using System.IO;
using System.Media;
using System.Windows.Forms;
using SaveMyProject.Properties;

namespace SaveMyProject
{
    /// <summary>
    /// Main window: shows the settings, counts down to the next backup and runs the backups
    /// </summary>
    public partial class MainForm : Form
    {
        private ConfigManagement configManagement = new ConfigManagement();
        private ConfigClass config;
        private Worker worker = new Worker();
        private int secondsLeft;

        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Missing or unreadable settings come back as the ConfigClass defaults.
            config = configManagement.LoadConfig(Constants.SmaFolder + Constants.SmaConfig);
            checkBoxSaveVisitor3.Checked = config.SaveVisitor3;
            textBoxVisitor3Folder.Text = config.Visitor3Folder;
            textBoxVisitor3BackupFolder.Text = config.Visitor3BackupFolder;
            textBoxVisitor3Extensions.Text = config.Visitor3Extensions;
            checkBoxSaveOxygen.Checked = config.SaveOxygen;
            textBoxOxygenFolder.Text = config.OxygenFolder;
            textBoxOxygenBackupFolder.Text = config.OxygenBackupFolder;
            textBoxOxygenExtensions.Text = config.OxygenExtensions;
            // Assigning a value outside the NumericUpDown's Minimum..Maximum range throws, so a
            // stored time out of that range stops the load here.
            numericUpDownHours.Value = config.BackupTimeHours;
            numericUpDownMinutes.Value = config.BackupTimeMinutes;
            checkBoxPlay1Minute.Checked = config.Play1Minute;
            checkBoxPlay15Seconds.Checked = config.Play15Seconds;
            checkBoxPlayWorkDone.Checked = config.PlayWorkDone;
            // RestartCountdown reads the hours and minutes boxes, so it must run after they have
            // been filled from the config.
            RestartCountdown();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The values on screen at closing are copied into the loaded config object, so they
            // are what gets saved.
            config.SaveVisitor3 = checkBoxSaveVisitor3.Checked;
            config.Visitor3Folder = textBoxVisitor3Folder.Text;
            config.Visitor3BackupFolder = textBoxVisitor3BackupFolder.Text;
            config.Visitor3Extensions = textBoxVisitor3Extensions.Text;
            config.SaveOxygen = checkBoxSaveOxygen.Checked;
            config.OxygenFolder = textBoxOxygenFolder.Text;
            config.OxygenBackupFolder = textBoxOxygenBackupFolder.Text;
            config.OxygenExtensions = textBoxOxygenExtensions.Text;
            config.BackupTimeHours = (int)numericUpDownHours.Value;
            config.BackupTimeMinutes = (int)numericUpDownMinutes.Value;
            config.Play1Minute = checkBoxPlay1Minute.Checked;
            config.Play15Seconds = checkBoxPlay15Seconds.Checked;
            config.PlayWorkDone = checkBoxPlayWorkDone.Checked;
            // A save failure is only reported; closing goes ahead.
            try
            {
                configManagement.SaveConfig(config, Constants.SmaFolder + Constants.SmaConfig);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text);
            }
        }

        private void buttonQuit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonSaveNow_Click(object sender, EventArgs e)
        {
            // The countdown is left running, so a manual save does not postpone the next timed
            // backup.
            Backup(true);
        }

        private void buttonRestart_Click(object sender, EventArgs e)
        {
            RestartCountdown();
        }

        private void timerBackup_Tick(object sender, EventArgs e)
        {
            // With 0 h 2 min the count starts at 120, and the one-minute sound plays on the 60th
            // tick.
            secondsLeft--;
            if (secondsLeft == 60 && checkBoxPlay1Minute.Checked)
            {
                PlaySound(Resources._1_minute);
            }
            if (secondsLeft == 15 && checkBoxPlay15Seconds.Checked)
            {
                PlaySound(Resources._15_seconds);
            }
            // With hours and minutes both zero, the count restarts at 0, so every tick goes below
            // zero and runs a backup.
            if (secondsLeft <= 0)
            {
                Backup(false);
                RestartCountdown();
            }
            else
            {
                ShowTimeLeft();
            }
        }

        /// <summary>
        /// Starts the countdown afresh from the hours and minutes on the window
        /// </summary>
        private void RestartCountdown()
        {
            // For example, 1 h 30 min gives 3600 + 1800 = 5400 seconds.
            secondsLeft = (int)numericUpDownHours.Value * 3600 + (int)numericUpDownMinutes.Value * 60;
            ShowTimeLeft();
            // Restarting only resets secondsLeft, because the timer keeps ticking if it is already
            // running.
            timerBackup.Start();
        }

        private void ShowTimeLeft()
        {
            // TimeSpan's default format shows 5400 seconds as "01:30:00".
            labelTimeLeft.Text = "Next backup in " + TimeSpan.FromSeconds(secondsLeft).ToString();
        }

        /// <summary>
        /// Backs up every checked tool with the values on the window
        /// </summary>
        /// <param name="manualSave">If the backup is done manually</param>
        private void Backup(bool manualSave)
        {
            // The time is set before the tools run, and any failure in BackupTool overwrites it
            // with the error message.
            labelStatus.Text = "Last backup: " + DateTime.Now.ToString("HH:mm:ss");
            if (checkBoxSaveVisitor3.Checked)
            {
                // Three fixed patterns come first, followed by whatever the user typed, all joined
                // with ';'.
                BackupTool(textBoxVisitor3Folder.Text, textBoxVisitor3BackupFolder.Text, manualSave,
                    Constants.Visitor3Project + ";" + Constants.Visitor3Config + ";" + Constants.Visitor3ConfigIncludes + ";" + textBoxVisitor3Extensions.Text);
            }
            if (checkBoxSaveOxygen.Checked)
            {
                BackupTool(textBoxOxygenFolder.Text, textBoxOxygenBackupFolder.Text, manualSave,
                    Constants.OxygenConfig + ";" + Constants.OxygenP3D + ";" + Constants.OxygenPAA + ";" + textBoxOxygenExtensions.Text);
            }
            if (checkBoxPlayWorkDone.Checked)
            {
                // The done sound plays even when a tool failed, because BackupTool catches its own
                // errors.
                PlaySound(Resources.digital_blip);
            }
        }

        /// <summary>
        /// Backs up one tool's files, pattern by pattern
        /// </summary>
        /// <param name="folderName">The source folder</param>
        /// <param name="backupFolder">The backup folder</param>
        /// <param name="manualSave">If the backup is done manually</param>
        /// <param name="fileTypes">The patterns, separated by ';'</param>
        private void BackupTool(string folderName, string backupFolder, bool manualSave, string fileTypes)
        {
            // A failure shows in the status line; the other tool and the countdown go on.
            try
            {
                // Empty pieces are dropped, so "a;;b;" yields only "a" and "b", and an empty
                // extensions box adds nothing. The first pattern that throws skips the rest of
                // that tool's patterns.
                foreach (string fileType in fileTypes.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    worker.BackupMultiple(folderName, backupFolder, manualSave, fileType);
                }
            }
            catch (Exception ex)
            {
                labelStatus.Text = ex.Message;
            }
        }

        /// <summary>
        /// Plays a sound without waiting for it to end
        /// </summary>
        /// <param name="sound">The WAV stream</param>
        private void PlaySound(Stream sound)
        {
            // Play returns at once and the sound plays in the background, with a new player for
            // each call.
            new SoundPlayer(sound).Play();
        }
    }
}
