/*
 * Copies .ogg files found under a user-chosen folder into the game, either loose into a songs1
 * folder under the install directory or packed into a .bfs archive, and writes a playlist that
 * lists them. Scanning fills TargetFile recursively and shows the names; copying then numbers each
 * song by its position in TargetFile. For the packed choice, songs and playlist are staged in a
 * relative temp folder, an external packer builds fo2cmm.bfs, and the archive is copied to Gamedir
 * and listed in its filesystem file before temp is deleted. Gamedir is read at copy time, so the
 * install directory must be chosen before copying.
 */
using System;
using System.IO;
using System.Collections;
using System.Diagnostics;
using System.Windows.Forms;
using FO2CustomMusicMod.Properties;


namespace FO2CustomMusicMod
	{
	public partial class Form1 : Form
		{
		/// <summary>
		/// Replaced by the folder chosen in button_LocateInstallDir_Click. Paths are built by plain
		/// concatenation, so this has no trailing backslash while UnpackedGameDir begins and ends
		/// with one.
		/// </summary>
		string Gamedir = @"C:\Program Files\Empire Interactive\FlatOut2";
		string UnpackedGameDir = @"\data\";
		string UnpackedSubfolder = "songs1";
		bool filecopyoverwrite = true;
		string FileType = "*.ogg";
		/// <summary>
		/// Holds the FileInfo of every scanned song in discovery order, and that order decides each
		/// song's number.
		/// </summary>
		ArrayList TargetFile = new ArrayList();

		public Form1()
			{
			InitializeComponent();
			loadsettings();
			}
		#region Form control Event Handlers

		private void button_OpenTargetDirectory_Click(object sender, EventArgs e)
			{
			try
				{
				if (FBD_OpenTargetDirectory.ShowDialog() != DialogResult.OK) return;
				TargetDirectory = new DirectoryInfo(FBD_OpenTargetDirectory.SelectedPath);
				TB_TargetDirectory.Text = TargetDirectory.Name;
				// Scan is enabled only here, so TargetDirectory is set before button_Scan_Click
				// can run.
				button_Scan.Enabled = true;
				}
			catch (Exception) { }
			}

		void button_Scan_Click(object sender, EventArgs e)
			{
			// Results are appended to TargetFile. Disabling both buttons afterwards means the scan
			// runs once per session.
			scan_this_folder(TargetDirectory);

			foreach (FileInfo cfile in TargetFile)
				LB_MusicFiles.Items.Add(cfile.Name);
			button_OpenTargetDirectory.Enabled = false;

			button_Scan.Enabled = false;
			button_CopyFilesToGame.Visible = true;
			label2.Visible = true;
			}

		/// <summary>
		/// Depth-first: a folder's own .ogg files come before those of its subfolders.
		/// </summary>
		private void scan_this_folder(DirectoryInfo currentdir)
			{
			TargetFile.AddRange(currentdir.GetFiles(FileType));
			DirectoryInfo[] subfolders = currentdir.GetDirectories();
			foreach (DirectoryInfo currentsubfolder in subfolders)
				scan_this_folder(currentsubfolder);
			}

		void button_CopyFilesToGame_Click(object sender, EventArgs e)
			{
			// Each file is added before it is copied, so Targets.Count is that song's 1-based
			// number.
			ArrayList Targets = new ArrayList();
			if (RB_Unpacked.Checked)
				{
				if (!Directory.Exists(Gamedir + UnpackedGameDir + UnpackedSubfolder + @"\"))
					Directory.CreateDirectory(Gamedir + UnpackedGameDir + UnpackedSubfolder + @"\");
				foreach (FileInfo file in TargetFile)
					{
					Targets.Add(file);
					// Each song is copied straight to its numbered name, so files with the same name
					// from different subfolders stay apart.
					File.Copy(file.FullName, Gamedir + UnpackedGameDir + UnpackedSubfolder + @"\1000" + Targets.Count + ".ogg", filecopyoverwrite);
					}

				generateplaylistunpacked(Targets, "playlist_ingame.bed");
				}
			else if (RB_Packed.Checked)
				{
				// Recreating temp leaves nothing from an earlier run in the archive.
				if (Directory.Exists("temp//")) Directory.Delete("temp//", true);
				Directory.CreateDirectory("temp//data//");
				Directory.CreateDirectory("temp//data//songs1//");
				Directory.CreateDirectory("temp//data//music//");
				foreach (FileInfo file in TargetFile)
					{
					Targets.Add(file);
					// The count is appended as text: the 3rd song becomes 10003.ogg, the 12th
					// becomes 100012.ogg.
					File.Copy(file.FullName, "temp//data//songs1//1000" + Targets.Count + ".ogg", filecopyoverwrite);
					}
								generateplaylistpacked(Targets, "playlist_ingame.bed");
				}
			// Disabled after one run so the songs are not copied and renumbered twice.
			button_CopyFilesToGame.Enabled = false;
			}

		private void button_LocateInstallDir_Click(object sender, EventArgs e)
			{
			try
				{
				FBD_OpenTargetDirectory.SelectedPath = @"C:\Program Files\Empire Interactive\FlatOut2\";
				if (FBD_OpenTargetDirectory.ShowDialog() != DialogResult.OK) return;
				Gamedir = FBD_OpenTargetDirectory.SelectedPath;
				TB_Gamedir.Text = Gamedir;
				}
			catch (Exception) { }
			}
        #endregion

		void loadsettings()
			{ 
				
			
			}

		void savesettings()
			{ 
			
			
			}

		void generateplaylistunpacked(ArrayList Targets, string PlaylistName)
			{
			int songcounter = 1;
			int nextcounter = 1;
			// Songs are copied as 1000N.ogg, so the playlist entry and the file on disk must use
			// the same counter: the third song becomes 10003.ogg, listed as
			// "data/songs1/10003.ogg".
			StreamWriter Playlistfile = new StreamWriter(Gamedir + UnpackedGameDir + @"music\" + PlaylistName);
			Playlistfile.WriteLine("Loop	= {");
			// Count is the number of entries written below, one per copied file.
			Playlistfile.WriteLine("	Count = " + Targets.Count + ",");
			foreach (FileInfo cfile in Targets)
				{
				Playlistfile.WriteLine("	[" + songcounter++ + "] = {");
				Playlistfile.WriteLine("		File		= \"data/" + UnpackedSubfolder + "/1000" + nextcounter + ".ogg\",");
				Playlistfile.WriteLine("		Artist	= \"Custom Music\",");
				Playlistfile.WriteLine("		Song		= \"" + cfile.Name + "\",");
				Playlistfile.WriteLine("		StartPos	= 0,");
				Playlistfile.WriteLine("	},");
				nextcounter++;
				}
			Playlistfile.WriteLine("}	");
			Playlistfile.Close();
			}

		void generateplaylistpacked(ArrayList Targets, string PlaylistName)
			{
			int songcounter = 1;
			int nextcounter = 1;
			StreamWriter Playlistfile = new StreamWriter(@"temp//data//music//" + PlaylistName);
			Playlistfile.WriteLine("Loop	= {");
			Playlistfile.WriteLine("	Count = " + Targets.Count + ",");
			foreach (FileInfo cfile in Targets)
				{
				Playlistfile.WriteLine("	[" + songcounter++ + "] = {");
				// The packed path uses UnpackedSubfolder too, so it must stay "songs1" to match
				// the temp folder the files are copied into.
				Playlistfile.WriteLine("		File		= \"data/" + UnpackedSubfolder + "/1000" + nextcounter + ".ogg\",");
				Playlistfile.WriteLine("		Artist	= \"Custom Music\",");
				Playlistfile.WriteLine("		Song		= \"" + cfile.Name + "\",");
				Playlistfile.WriteLine("		StartPos	= 0,");
				Playlistfile.WriteLine("	},");
				nextcounter++;
				}
			Playlistfile.WriteLine("}	");
			Playlistfile.Close();
			// Packing runs only after the playlist is closed, so the archive includes the finished
			// file.
			packintobfs();
			}

		void packintobfs()
			{
			// The fresh temp folder is the staging folder and the packer's working directory.
			File.Copy("bfs2pack_con.exe", "temp/pack.exe");
			startpackprocess();
			File.Copy(@"temp//fo2cmm.bfs", Gamedir + @"\fo2cmm.bfs",true);
			addtofilesystem("fo2cmm.bfs");
			cleanup();
			}

		void addtofilesystem(string filename)
			{
			bool contained = false;
			// Each line is compared exactly, so the archive name is appended only if no line
			// equals it.
			StreamReader filesystemfile = new StreamReader(Gamedir + @"\filesystem");
			while (!filesystemfile.EndOfStream)
				{
				if (filesystemfile.ReadLine() == filename)
					contained = true;
				}
			filesystemfile.Close();
			if (!contained)
				{
				StreamWriter outfile = new StreamWriter(Gamedir + @"\filesystem", true);
				// The leading newline puts the name on its own line even when the file does not
				// end with one.
				outfile.Write("\n" + filename);
				outfile.Close();
				}

			}

		void removefromfilesystem(string filename)
		{ 
		
		}

		void startpackprocess()
			{

			// Run with temp as its working directory, the packer gets "data" and writes fo2cmm.bfs
			// there. WaitForExit makes sure the archive exists before packintobfs copies it.
			ProcessStartInfo info = new ProcessStartInfo(Path.GetFullPath(@"temp//pack.exe"), @"a data fo2cmm.bfs");
			info.WindowStyle = ProcessWindowStyle.Normal;
			info.WorkingDirectory = @"temp//";
			info.UseShellExecute = false;
			Process packer = Process.Start(info);
			packer.WaitForExit();

			}

		void cleanup()
			{
			// Runs last, after the archive has been copied out of temp.
			if (Directory.Exists(@"temp//")) Directory.Delete(@"temp//", true);
			}

			
			     
		}
	}
