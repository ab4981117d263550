/*
 * Tests that drive Form1 through its private fields by reflection. Each test gets its own temp
 * root holding a music folder and a game folder, writes small text files as songs and sets the two
 * folders the dialogs would set. It then clicks scan and clicks copy in either unpacked or packed
 * mode, and checks the files left in the game folder. Packed output is read back as a zip archive,
 * the format the packer program writes. Dispose removes the whole root afterwards.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FO2CustomMusicMod.Tests
{
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a fresh root; the "N"
        /// format gives 32 hex digits with no hyphens.
        /// </summary>
        readonly string root = Path.Combine(Path.GetTempPath(), "cmm-" + Guid.NewGuid().ToString("N"));
        readonly string music;
        readonly string game;

        public Form1Tests()
        {
            music = Directory.CreateDirectory(Path.Combine(root, "music")).FullName;
            game = Directory.CreateDirectory(Path.Combine(root, "game")).FullName;
        }

        public void Dispose()
        {
            // Recursive delete, since tests leave nested song folders and game output behind.
            Directory.Delete(root, true);
        }

        /// <summary>
        /// Creates any missing subfolders and returns the full path, so a test can later check that
        /// the source file still exists.
        /// </summary>
        string Song(string relativePath, string contents)
        {
            string path = Path.Combine(music, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, contents);
            return path;
        }

        /// <summary>
        /// A private instance field is looked up by name; if the field is renamed, GetField returns
        /// null and the call throws.
        /// </summary>
        static T Field<T>(Form1 form, string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        static void SetField(Form1 form, string name, object value)
        {
            typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, value);
        }

        /// <summary>Opens the window, sets the two folders the dialogs would set, and scans.</summary>
        Form1 Scanned()
        {
            var form = new Form1();
            // Showing the form matters: Visible reads false for a control whose form is hidden,
            // and PerformClick only raises Click on a control that can be selected.
            form.Show();
            SetField(form, "Gamedir", game);
            SetField(form, "TargetDirectory", new DirectoryInfo(music));
            // Enabled is forced because PerformClick does nothing on a disabled button.
            Field<Button>(form, "button_Scan").Enabled = true;
            Field<Button>(form, "button_Scan").PerformClick();
            return form;
        }

        void CopyUnpacked()
        {
            // The data\music folder is created before the copy so the playlist has somewhere to
            // go.
            Directory.CreateDirectory(Path.Combine(game, "data", "music"));
            using (var form = Scanned())
            {
                Field<RadioButton>(form, "RB_Unpacked").Checked = true;
                Field<Button>(form, "button_CopyFilesToGame").PerformClick();
            }
        }

        void CopyPacked()
        {
            // No radio button is set, so the click uses whatever mode the form starts in; these
            // tests expect that mode to pack an archive.
            using (var form = Scanned())
                Field<Button>(form, "button_CopyFilesToGame").PerformClick();
        }

        /// <summary>
        /// Builds the expected playlist lines. For ("one.ogg", "two.ogg") the result holds Count =
        /// 2 and entries [1] and [2], which point at data/songs1/10001.ogg and 10002.ogg. The last
        /// line is "}" followed by a tab.
        /// </summary>
        static string[] Playlist(params string[] songs)
        {
            var lines = new[] { "Loop\t= {", "\tCount = " + songs.Length + "," }.ToList();
            for (int i = 0; i < songs.Length; i++)
            {
                lines.Add("\t[" + (i + 1) + "] = {");
                lines.Add("\t\tFile\t\t= \"data/songs1/1000" + (i + 1) + ".ogg\",");
                lines.Add("\t\tArtist\t= \"Custom Music\",");
                lines.Add("\t\tSong\t\t= \"" + songs[i] + "\",");
                lines.Add("\t\tStartPos\t= 0,");
                lines.Add("\t},");
            }
            lines.Add("}\t");
            return lines.ToArray();
        }

        /// <summary>
        /// Reads the whole entry and drops trailing newlines, so "first" gives ["first"] and not a
        /// trailing empty element. A missing entry makes GetEntry return null, and the test fails
        /// there.
        /// </summary>
        static string[] Lines(ZipArchive archive, string entry)
        {
            using (var reader = new StreamReader(archive.GetEntry(entry).Open()))
                return reader.ReadToEnd().TrimEnd('\n').Split('\n');
        }

        [Fact]
        public void Scan_ListsOggFilesRecursively_TopFolderFirst()
        {
            Song(@"sub/subsub/deep.ogg", "3");
            Song(@"sub/mid.ogg", "2");
            Song("top.ogg", "1");
            Song("notes.txt", "x");

            using (var form = Scanned())
            {
                // Expected order is the top folder first, then deeper folders. The .txt file is
                // left out.
                Assert.Equal(new[] { "top.ogg", "mid.ogg", "deep.ogg" },
                    Field<ListBox>(form, "LB_MusicFiles").Items.Cast<string>());
                Assert.False(Field<Button>(form, "button_Scan").Enabled);
                Assert.False(Field<Button>(form, "button_OpenTargetDirectory").Enabled);
                Assert.True(Field<Button>(form, "button_CopyFilesToGame").Visible);
            }
        }

        [Fact]
        public void CopyUnpacked_NumbersSongsAndWritesPlaylist()
        {
            string first = Song("one.ogg", "first");
            string second = Song(@"sub/two.ogg", "second");

            CopyUnpacked();

            string songs = Path.Combine(game, "data", "songs1");
            Assert.Equal("first", File.ReadAllText(Path.Combine(songs, "10001.ogg")));
            Assert.Equal("second", File.ReadAllText(Path.Combine(songs, "10002.ogg")));
            Assert.Equal(Playlist("one.ogg", "two.ogg"),
                File.ReadAllLines(Path.Combine(game, "data", "music", "playlist_ingame.bed")));
            // The song files are copied, not moved, so both sources remain.
            Assert.True(File.Exists(first) && File.Exists(second));
        }

        [Fact]
        public void CopyUnpacked_SameNameInTwoSubfolders_KeepsBothSongs()
        {
            Song(@"rock/a.ogg", "rock");
            Song(@"pop/a.ogg", "pop");

            CopyUnpacked();

            string songs = Path.Combine(game, "data", "songs1");
            // Which a.ogg gets 10001 is not fixed, so the contents are sorted before they are
            // compared.
            Assert.Equal(new[] { "pop", "rock" },
                new[] { "10001.ogg", "10002.ogg" }.Select(n => File.ReadAllText(Path.Combine(songs, n))).OrderBy(c => c));
            Assert.Equal(Playlist("a.ogg", "a.ogg"),
                File.ReadAllLines(Path.Combine(game, "data", "music", "playlist_ingame.bed")));
        }

        [Fact]
        public void CopyPacked_PacksArchiveIntoGameAndRegistersIt()
        {
            string filesystem = Path.Combine(game, "filesystem");
            File.WriteAllText(filesystem, "data.bfs");
            Song("one.ogg", "first");
            Song(@"sub/two.ogg", "second");

            CopyPacked();

            using (var archive = ZipFile.OpenRead(Path.Combine(game, "fo2cmm.bfs")))
            {
                // Ordinal sort gives a fixed order. Entries are rooted at data/ because the packer
                // keeps the packed folder's own name.
                Assert.Equal(new[] { "data/music/playlist_ingame.bed", "data/songs1/10001.ogg", "data/songs1/10002.ogg" },
                    archive.Entries.Select(e => e.FullName).OrderBy(n => n, StringComparer.Ordinal));
                Assert.Equal(new[] { "first" }, Lines(archive, "data/songs1/10001.ogg"));
                Assert.Equal(new[] { "second" }, Lines(archive, "data/songs1/10002.ogg"));
                Assert.Equal(Playlist("one.ogg", "two.ogg"), Lines(archive, "data/music/playlist_ingame.bed"));
            }
            Assert.Equal(new[] { "data.bfs", "fo2cmm.bfs" }, File.ReadAllLines(filesystem));
            // Relative path: no temp folder may be left in the working directory.
            Assert.False(Directory.Exists("temp"));
        }

        [Fact]
        public void CopyPacked_Twice_RegistersArchiveOnce()
        {
            string filesystem = Path.Combine(game, "filesystem");
            File.WriteAllText(filesystem, "data.bfs");
            Song("one.ogg", "first");

            CopyPacked();
            // The second pack must not append fo2cmm.bfs to the filesystem list a second time.
            CopyPacked();

            Assert.Equal(new[] { "data.bfs", "fo2cmm.bfs" }, File.ReadAllLines(filesystem));
        }
    }
}
