using System.Drawing;
using System.Windows.Forms;

namespace SaveMyProject
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxVisitor3 = new GroupBox();
            this.checkBoxSaveVisitor3 = new CheckBox();
            this.labelVisitor3Folder = new Label();
            this.textBoxVisitor3Folder = new TextBox();
            this.labelVisitor3BackupFolder = new Label();
            this.textBoxVisitor3BackupFolder = new TextBox();
            this.labelVisitor3Extensions = new Label();
            this.textBoxVisitor3Extensions = new TextBox();
            this.groupBoxOxygen = new GroupBox();
            this.checkBoxSaveOxygen = new CheckBox();
            this.labelOxygenFolder = new Label();
            this.textBoxOxygenFolder = new TextBox();
            this.labelOxygenBackupFolder = new Label();
            this.textBoxOxygenBackupFolder = new TextBox();
            this.labelOxygenExtensions = new Label();
            this.textBoxOxygenExtensions = new TextBox();
            this.groupBoxTime = new GroupBox();
            this.numericUpDownHours = new NumericUpDown();
            this.labelHours = new Label();
            this.numericUpDownMinutes = new NumericUpDown();
            this.labelMinutes = new Label();
            this.groupBoxSounds = new GroupBox();
            this.checkBoxPlay1Minute = new CheckBox();
            this.checkBoxPlay15Seconds = new CheckBox();
            this.checkBoxPlayWorkDone = new CheckBox();
            this.labelTimeLeft = new Label();
            this.buttonSaveNow = new Button();
            this.buttonRestart = new Button();
            this.buttonQuit = new Button();
            this.labelStatus = new Label();
            this.timerBackup = new Timer(this.components);
            this.groupBoxVisitor3.SuspendLayout();
            this.groupBoxOxygen.SuspendLayout();
            this.groupBoxTime.SuspendLayout();
            this.groupBoxSounds.SuspendLayout();
            this.SuspendLayout();

            this.groupBoxVisitor3.Controls.Add(this.checkBoxSaveVisitor3);
            this.groupBoxVisitor3.Controls.Add(this.labelVisitor3Folder);
            this.groupBoxVisitor3.Controls.Add(this.textBoxVisitor3Folder);
            this.groupBoxVisitor3.Controls.Add(this.labelVisitor3BackupFolder);
            this.groupBoxVisitor3.Controls.Add(this.textBoxVisitor3BackupFolder);
            this.groupBoxVisitor3.Controls.Add(this.labelVisitor3Extensions);
            this.groupBoxVisitor3.Controls.Add(this.textBoxVisitor3Extensions);
            this.groupBoxVisitor3.Bounds = new Rectangle(12, 12, 436, 128);
            this.groupBoxVisitor3.Name = "groupBoxVisitor3";
            this.groupBoxVisitor3.Text = "Visitor 3";

            this.checkBoxSaveVisitor3.Bounds = new Rectangle(10, 20, 200, 20);
            this.checkBoxSaveVisitor3.Name = "checkBoxSaveVisitor3";
            this.checkBoxSaveVisitor3.Text = "Back up Visitor 3 files";

            this.labelVisitor3Folder.Bounds = new Rectangle(10, 49, 100, 20);
            this.labelVisitor3Folder.Name = "labelVisitor3Folder";
            this.labelVisitor3Folder.Text = "Project folder:";

            this.textBoxVisitor3Folder.Bounds = new Rectangle(116, 46, 310, 20);
            this.textBoxVisitor3Folder.Name = "textBoxVisitor3Folder";

            this.labelVisitor3BackupFolder.Bounds = new Rectangle(10, 75, 100, 20);
            this.labelVisitor3BackupFolder.Name = "labelVisitor3BackupFolder";
            this.labelVisitor3BackupFolder.Text = "Backup folder:";

            this.textBoxVisitor3BackupFolder.Bounds = new Rectangle(116, 72, 310, 20);
            this.textBoxVisitor3BackupFolder.Name = "textBoxVisitor3BackupFolder";

            this.labelVisitor3Extensions.Bounds = new Rectangle(10, 101, 100, 20);
            this.labelVisitor3Extensions.Name = "labelVisitor3Extensions";
            this.labelVisitor3Extensions.Text = "Extra files (;):";

            this.textBoxVisitor3Extensions.Bounds = new Rectangle(116, 98, 310, 20);
            this.textBoxVisitor3Extensions.Name = "textBoxVisitor3Extensions";

            this.groupBoxOxygen.Controls.Add(this.checkBoxSaveOxygen);
            this.groupBoxOxygen.Controls.Add(this.labelOxygenFolder);
            this.groupBoxOxygen.Controls.Add(this.textBoxOxygenFolder);
            this.groupBoxOxygen.Controls.Add(this.labelOxygenBackupFolder);
            this.groupBoxOxygen.Controls.Add(this.textBoxOxygenBackupFolder);
            this.groupBoxOxygen.Controls.Add(this.labelOxygenExtensions);
            this.groupBoxOxygen.Controls.Add(this.textBoxOxygenExtensions);
            this.groupBoxOxygen.Bounds = new Rectangle(12, 146, 436, 128);
            this.groupBoxOxygen.Name = "groupBoxOxygen";
            this.groupBoxOxygen.Text = "Oxygen";

            this.checkBoxSaveOxygen.Bounds = new Rectangle(10, 20, 200, 20);
            this.checkBoxSaveOxygen.Name = "checkBoxSaveOxygen";
            this.checkBoxSaveOxygen.Text = "Back up Oxygen files";

            this.labelOxygenFolder.Bounds = new Rectangle(10, 49, 100, 20);
            this.labelOxygenFolder.Name = "labelOxygenFolder";
            this.labelOxygenFolder.Text = "Project folder:";

            this.textBoxOxygenFolder.Bounds = new Rectangle(116, 46, 310, 20);
            this.textBoxOxygenFolder.Name = "textBoxOxygenFolder";

            this.labelOxygenBackupFolder.Bounds = new Rectangle(10, 75, 100, 20);
            this.labelOxygenBackupFolder.Name = "labelOxygenBackupFolder";
            this.labelOxygenBackupFolder.Text = "Backup folder:";

            this.textBoxOxygenBackupFolder.Bounds = new Rectangle(116, 72, 310, 20);
            this.textBoxOxygenBackupFolder.Name = "textBoxOxygenBackupFolder";

            this.labelOxygenExtensions.Bounds = new Rectangle(10, 101, 100, 20);
            this.labelOxygenExtensions.Name = "labelOxygenExtensions";
            this.labelOxygenExtensions.Text = "Extra files (;):";

            this.textBoxOxygenExtensions.Bounds = new Rectangle(116, 98, 310, 20);
            this.textBoxOxygenExtensions.Name = "textBoxOxygenExtensions";

            this.groupBoxTime.Controls.Add(this.numericUpDownHours);
            this.groupBoxTime.Controls.Add(this.labelHours);
            this.groupBoxTime.Controls.Add(this.numericUpDownMinutes);
            this.groupBoxTime.Controls.Add(this.labelMinutes);
            this.groupBoxTime.Bounds = new Rectangle(12, 280, 210, 84);
            this.groupBoxTime.Name = "groupBoxTime";
            this.groupBoxTime.Text = "Backup every";

            this.numericUpDownHours.Bounds = new Rectangle(10, 22, 60, 20);
            this.numericUpDownHours.Name = "numericUpDownHours";

            this.labelHours.Bounds = new Rectangle(76, 24, 60, 20);
            this.labelHours.Name = "labelHours";
            this.labelHours.Text = "hours";

            this.numericUpDownMinutes.Bounds = new Rectangle(10, 50, 60, 20);
            this.numericUpDownMinutes.Name = "numericUpDownMinutes";
            this.numericUpDownMinutes.Maximum = new decimal(new int[] { 59, 0, 0, 0 });

            this.labelMinutes.Bounds = new Rectangle(76, 52, 60, 20);
            this.labelMinutes.Name = "labelMinutes";
            this.labelMinutes.Text = "minutes";

            this.groupBoxSounds.Controls.Add(this.checkBoxPlay1Minute);
            this.groupBoxSounds.Controls.Add(this.checkBoxPlay15Seconds);
            this.groupBoxSounds.Controls.Add(this.checkBoxPlayWorkDone);
            this.groupBoxSounds.Bounds = new Rectangle(238, 280, 210, 84);
            this.groupBoxSounds.Name = "groupBoxSounds";
            this.groupBoxSounds.Text = "Sounds";

            this.checkBoxPlay1Minute.Bounds = new Rectangle(10, 18, 190, 20);
            this.checkBoxPlay1Minute.Name = "checkBoxPlay1Minute";
            this.checkBoxPlay1Minute.Text = "1 minute warning";

            this.checkBoxPlay15Seconds.Bounds = new Rectangle(10, 38, 190, 20);
            this.checkBoxPlay15Seconds.Name = "checkBoxPlay15Seconds";
            this.checkBoxPlay15Seconds.Text = "15 seconds warning";

            this.checkBoxPlayWorkDone.Bounds = new Rectangle(10, 58, 190, 20);
            this.checkBoxPlayWorkDone.Name = "checkBoxPlayWorkDone";
            this.checkBoxPlayWorkDone.Text = "Backup done";

            this.labelTimeLeft.Bounds = new Rectangle(12, 374, 436, 20);
            this.labelTimeLeft.Name = "labelTimeLeft";

            this.buttonSaveNow.Bounds = new Rectangle(12, 398, 140, 40);
            this.buttonSaveNow.Name = "buttonSaveNow";
            this.buttonSaveNow.Text = "Save now";
            this.buttonSaveNow.Image = SaveMyProject.Properties.Resources.Gloss_PNGSyncronize__Universal_;
            this.buttonSaveNow.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonSaveNow.Click += new System.EventHandler(this.buttonSaveNow_Click);

            this.buttonRestart.Bounds = new Rectangle(160, 398, 140, 40);
            this.buttonRestart.Name = "buttonRestart";
            this.buttonRestart.Text = "Restart";
            this.buttonRestart.Image = SaveMyProject.Properties.Resources.Gloss_PNGRestart;
            this.buttonRestart.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonRestart.Click += new System.EventHandler(this.buttonRestart_Click);

            this.buttonQuit.Bounds = new Rectangle(308, 398, 140, 40);
            this.buttonQuit.Name = "buttonQuit";
            this.buttonQuit.Text = "Quit";
            this.buttonQuit.Image = SaveMyProject.Properties.Resources.Gloss_PNGShutdown_Quit_Dock;
            this.buttonQuit.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonQuit.Click += new System.EventHandler(this.buttonQuit_Click);

            this.labelStatus.Bounds = new Rectangle(12, 446, 436, 20);
            this.labelStatus.Name = "labelStatus";

            this.timerBackup.Interval = 1000;
            this.timerBackup.Tick += new System.EventHandler(this.timerBackup_Tick);

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(460, 474);
            this.Controls.Add(this.groupBoxVisitor3);
            this.Controls.Add(this.groupBoxOxygen);
            this.Controls.Add(this.groupBoxTime);
            this.Controls.Add(this.groupBoxSounds);
            this.Controls.Add(this.labelTimeLeft);
            this.Controls.Add(this.buttonSaveNow);
            this.Controls.Add(this.buttonRestart);
            this.Controls.Add(this.buttonQuit);
            this.Controls.Add(this.labelStatus);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = SaveMyProject.Properties.Resources.firstlevel;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "SaveMyProject";
            this.FormClosing += new FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.groupBoxVisitor3.ResumeLayout(false);
            this.groupBoxOxygen.ResumeLayout(false);
            this.groupBoxTime.ResumeLayout(false);
            this.groupBoxSounds.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private GroupBox groupBoxVisitor3;
        private CheckBox checkBoxSaveVisitor3;
        private Label labelVisitor3Folder;
        private TextBox textBoxVisitor3Folder;
        private Label labelVisitor3BackupFolder;
        private TextBox textBoxVisitor3BackupFolder;
        private Label labelVisitor3Extensions;
        private TextBox textBoxVisitor3Extensions;
        private GroupBox groupBoxOxygen;
        private CheckBox checkBoxSaveOxygen;
        private Label labelOxygenFolder;
        private TextBox textBoxOxygenFolder;
        private Label labelOxygenBackupFolder;
        private TextBox textBoxOxygenBackupFolder;
        private Label labelOxygenExtensions;
        private TextBox textBoxOxygenExtensions;
        private GroupBox groupBoxTime;
        private NumericUpDown numericUpDownHours;
        private Label labelHours;
        private NumericUpDown numericUpDownMinutes;
        private Label labelMinutes;
        private GroupBox groupBoxSounds;
        private CheckBox checkBoxPlay1Minute;
        private CheckBox checkBoxPlay15Seconds;
        private CheckBox checkBoxPlayWorkDone;
        private Label labelTimeLeft;
        private Button buttonSaveNow;
        private Button buttonRestart;
        private Button buttonQuit;
        private Label labelStatus;
        private Timer timerBackup;
    }
}
