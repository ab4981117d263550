using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace FO2CustomMusicMod
	{
	partial class Form1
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.GB_Controls = new System.Windows.Forms.GroupBox();
			this.GB_Files = new System.Windows.Forms.GroupBox();
			this.TB_TargetDirectory = new System.Windows.Forms.TextBox();
			this.button_OpenTargetDirectory = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.LB_MusicFiles = new System.Windows.Forms.ListBox();
			this.FBD_OpenTargetDirectory = new System.Windows.Forms.FolderBrowserDialog();
			this.button_Scan = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.button_CopyFilesToGame = new System.Windows.Forms.Button();
			this.button_LocateInstallDir = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.RB_Unpacked = new System.Windows.Forms.RadioButton();
			this.RB_Packed = new System.Windows.Forms.RadioButton();
			this.label3 = new System.Windows.Forms.Label();
			this.TB_Gamedir = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.GB_Controls.SuspendLayout();
			this.GB_Files.SuspendLayout();
			this.SuspendLayout();
			//
			// GB_Controls
			//
			this.GB_Controls.Controls.Add(this.TB_Gamedir);
			this.GB_Controls.Controls.Add(this.button_LocateInstallDir);
			this.GB_Controls.Controls.Add(this.label4);
			this.GB_Controls.Controls.Add(this.RB_Unpacked);
			this.GB_Controls.Controls.Add(this.RB_Packed);
			this.GB_Controls.Controls.Add(this.label3);
			this.GB_Controls.Controls.Add(this.label2);
			this.GB_Controls.Controls.Add(this.button_CopyFilesToGame);
			this.GB_Controls.Controls.Add(this.button_Scan);
			this.GB_Controls.Controls.Add(this.TB_TargetDirectory);
			this.GB_Controls.Controls.Add(this.button_OpenTargetDirectory);
			this.GB_Controls.Controls.Add(this.label1);
			this.GB_Controls.Location = new System.Drawing.Point(12, 12);
			this.GB_Controls.Name = "GB_Controls";
			this.GB_Controls.Size = new System.Drawing.Size(209, 408);
			this.GB_Controls.TabIndex = 0;
			this.GB_Controls.TabStop = false;
			this.GB_Controls.Text = "Controls";
			//
			// GB_Files
			//
			this.GB_Files.Controls.Add(this.LB_MusicFiles);
			this.GB_Files.Location = new System.Drawing.Point(228, 12);
			this.GB_Files.Name = "GB_Files";
			this.GB_Files.Size = new System.Drawing.Size(390, 408);
			this.GB_Files.TabIndex = 1;
			this.GB_Files.TabStop = false;
			this.GB_Files.Text = "Music Files";
			//
			// TB_TargetDirectory
			//
			this.TB_TargetDirectory.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TB_TargetDirectory.Enabled = false;
			this.TB_TargetDirectory.Location = new System.Drawing.Point(6, 248);
			this.TB_TargetDirectory.Name = "TB_TargetDirectory";
			this.TB_TargetDirectory.ReadOnly = true;
			this.TB_TargetDirectory.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.TB_TargetDirectory.Size = new System.Drawing.Size(197, 13);
			this.TB_TargetDirectory.TabIndex = 2;
			this.TB_TargetDirectory.Text = "No Directory Selected";
			this.TB_TargetDirectory.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			// button_OpenTargetDirectory
			//
			this.button_OpenTargetDirectory.Location = new System.Drawing.Point(67, 219);
			this.button_OpenTargetDirectory.Name = "button_OpenTargetDirectory";
			this.button_OpenTargetDirectory.Size = new System.Drawing.Size(75, 23);
			this.button_OpenTargetDirectory.TabIndex = 1;
			this.button_OpenTargetDirectory.Text = "Locate...";
			this.button_OpenTargetDirectory.UseVisualStyleBackColor = true;
			this.button_OpenTargetDirectory.Click += new System.EventHandler(this.button_OpenTargetDirectory_Click);
			//
			// label1
			//
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(30, 194);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(150, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Step 1: Select Music Directory";
			//
			// LB_MusicFiles
			//
			this.LB_MusicFiles.FormattingEnabled = true;
			this.LB_MusicFiles.Location = new System.Drawing.Point(7, 20);
			this.LB_MusicFiles.Name = "LB_MusicFiles";
			this.LB_MusicFiles.ScrollAlwaysVisible = true;
			this.LB_MusicFiles.Size = new System.Drawing.Size(377, 381);
			this.LB_MusicFiles.TabIndex = 0;
			//
			// button_Scan
			//
			this.button_Scan.Enabled = false;
			this.button_Scan.Location = new System.Drawing.Point(67, 267);
			this.button_Scan.Name = "button_Scan";
			this.button_Scan.Size = new System.Drawing.Size(75, 23);
			this.button_Scan.TabIndex = 3;
			this.button_Scan.Text = "Scan Target";
			this.button_Scan.UseVisualStyleBackColor = true;
			this.button_Scan.Click += new System.EventHandler(this.button_Scan_Click);
			//
			// label2
			//
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(58, 303);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(92, 13);
			this.label2.TabIndex = 6;
			this.label2.Text = "Step 2: Copy Files";
			this.label2.Visible = false;
			//
			// button_CopyFilesToGame
			//
			this.button_CopyFilesToGame.Location = new System.Drawing.Point(56, 319);
			this.button_CopyFilesToGame.Name = "button_CopyFilesToGame";
			this.button_CopyFilesToGame.Size = new System.Drawing.Size(96, 23);
			this.button_CopyFilesToGame.TabIndex = 4;
			this.button_CopyFilesToGame.Text = "Copy Files";
			this.button_CopyFilesToGame.UseVisualStyleBackColor = true;
			this.button_CopyFilesToGame.Visible = false;
			this.button_CopyFilesToGame.Click += new System.EventHandler(this.button_CopyFilesToGame_Click);
			//
			// button_LocateInstallDir
			//
			this.button_LocateInstallDir.Location = new System.Drawing.Point(62, 38);
			this.button_LocateInstallDir.Name = "button_LocateInstallDir";
			this.button_LocateInstallDir.Size = new System.Drawing.Size(75, 23);
			this.button_LocateInstallDir.TabIndex = 11;
			this.button_LocateInstallDir.Text = "Locate...";
			this.button_LocateInstallDir.UseVisualStyleBackColor = true;
			this.button_LocateInstallDir.Click += new System.EventHandler(this.button_LocateInstallDir_Click);
			//
			// label4
			//
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(34, 89);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(141, 13);
			this.label4.TabIndex = 10;
			this.label4.Text = "Choose your installation type";
			//
			// RB_Unpacked
			//
			this.RB_Unpacked.AutoSize = true;
			this.RB_Unpacked.Location = new System.Drawing.Point(102, 105);
			this.RB_Unpacked.Name = "RB_Unpacked";
			this.RB_Unpacked.Size = new System.Drawing.Size(75, 17);
			this.RB_Unpacked.TabIndex = 9;
			this.RB_Unpacked.Text = "Unpacked";
			this.RB_Unpacked.UseVisualStyleBackColor = true;
			//
			// RB_Packed
			//
			this.RB_Packed.AutoSize = true;
			this.RB_Packed.Location = new System.Drawing.Point(32, 105);
			this.RB_Packed.Name = "RB_Packed";
			this.RB_Packed.Size = new System.Drawing.Size(62, 17);
			this.RB_Packed.TabIndex = 8;
			this.RB_Packed.TabStop = true;
			this.RB_Packed.Text = "Packed";
			this.RB_Packed.UseVisualStyleBackColor = true;
			this.RB_Packed.Checked = true;
			//
			// label3
			//
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(25, 18);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(158, 13);
			this.label3.TabIndex = 7;
			this.label3.Text = "Locate your installation directory";
			//
			// TB_Gamedir
			//
			this.TB_Gamedir.Location = new System.Drawing.Point(5, 66);
			this.TB_Gamedir.Name = "TB_Gamedir";
			this.TB_Gamedir.ReadOnly = true;
			this.TB_Gamedir.Size = new System.Drawing.Size(198, 20);
			this.TB_Gamedir.TabIndex = 12;
			this.TB_Gamedir.Text = "default directory";
			//
			// label5
			//
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(9, 423);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(233, 13);
			this.label5.TabIndex = 13;
			this.label5.Text = "Greets to Alex Blair Casey Drew and Ellis";
			//
			// Form1
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(630, 444);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.GB_Files);
			this.Controls.Add(this.GB_Controls);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Tag = "Custom music mod for flat out 2";
			this.Text = "FlatOut2 Custom Music Mod Version 1.0b - by renrator";
			this.GB_Controls.ResumeLayout(false);
			this.GB_Controls.PerformLayout();
			this.GB_Files.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

			}

		#endregion

		private GroupBox GB_Controls;
		private GroupBox GB_Files;
		private Button button_OpenTargetDirectory;
		private Label label1;
		private ListBox LB_MusicFiles;
		private TextBox TB_TargetDirectory;
		private FolderBrowserDialog FBD_OpenTargetDirectory;
		DirectoryInfo TargetDirectory;
		private Button button_Scan;
		private Label label2;
		private Button button_CopyFilesToGame;
		private Button button_LocateInstallDir;
		private Label label4;
		private RadioButton RB_Unpacked;
		private RadioButton RB_Packed;
		private Label label3;
		private TextBox TB_Gamedir;
		private Label label5;
		}
	}
