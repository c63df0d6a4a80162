/*
 * Drives the CHT_Wall program end to end. Each test prepares a picture file, registry values or a
 * picture folder, then calls Main by reflection with the phone's arguments. It then reads back the
 * files written under \Windows\ and the values left in Manila. The constructor gives each test
 * instance a new temporary folder as the current directory and clears the Manila values and the
 * Microsoft\Today key, so a test sees only what it sets itself. At paints every pixel with a
 * colour that encodes its coordinates, so Pixel can tell which part of the source a tile or bar
 * was cut from.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using Microsoft.Win32;
using Xunit;

namespace CHT_Wall.Tests
{
    // Starts the program as the phone does, through Program.Main, in an empty folder that stands for \Windows\'s parent,
    // with HKCU\Software\HTC\Manila emptied first. All tests are in this class, so xunit runs them one at a time.
    public class ProgramTests
    {
        /// <summary>
        /// Full key name including the root hive, the form Registry.GetValue and Registry.SetValue
        /// need.
        /// </summary>
        const string Manila = "HKEY_CURRENT_USER\\Software\\HTC\\Manila";
        /// <summary>
        /// Temporary folder of this test instance; Pictures builds its tree under it.
        /// </summary>
        readonly string folder;

        public ProgramTests()
        {
            // The GUID makes the folder new for each test instance, so files left by an earlier
            // test are not seen here.
            folder = Path.Combine(Path.GetTempPath(), "CHT_Wall.Tests", Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            // The current directory is process-wide; relative names such as "wall.png" and
            // "missing.png" in the tests resolve inside this folder.
            Directory.SetCurrentDirectory(folder);
            // CreateSubKey opens the key or creates it, so clearing works on a first run too; only
            // values are deleted, sub keys of Manila stay.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\HTC\\Manila"))
            {
                foreach (string name in key.GetValueNames())
                {
                    key.DeleteValue(name);
                }
            }
            // With false, no error is raised when the key is absent; removing it means the bar
            // theme values checked later come from that run only.
            Registry.CurrentUser.DeleteSubKeyTree("Software\\Microsoft\\Today", false);
        }

        static void Run(params string[] args)
        {
            // Main is looked up as a non-public static method and gets the arguments as one
            // string[] inside the object array; an exception from Main arrives wrapped in
            // TargetInvocationException.
            Assembly.Load("CHT_Wall").GetType("CHT_Wall.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
        }

        static object Value(string name)
        {
            // Gives null when the value or the key is absent; DWORD values come back boxed as int,
            // which is why tests compare them with 1.
            return Registry.GetValue(Manila, name, null);
        }

        // A picture whose colour tells the point: red and green are x and y modulo 256, blue their hundreds of 256.
        static Color At(int x, int y)
        {
            // For At(1030, 530): red 1030 % 256 = 6, green 530 % 256 = 18, blue 4 * 16 + 2 = 66.
            // Points stay distinct while both coordinates are below 4096, which keeps blue within
            // 255.
            return Color.FromArgb(x % 256, y % 256, x / 256 * 16 + y / 256);
        }

        static void Picture(string path, int width, int height)
        {
            using (Bitmap picture = new Bitmap(width, height))
            {
                for (int x = 0; x < width; x++)
                {
                    for (int y = 0; y < height; y++)
                    {
                        picture.SetPixel(x, y, At(x, y));
                    }
                }
                // PNG is lossless, so the encoded colours read back exactly.
                picture.Save(path, ImageFormat.Png);
            }
        }

        static Color Pixel(string path, int x, int y)
        {
            // The Bitmap is disposed before returning, which releases the hold GDI+ keeps on the
            // file while it is open.
            using (Bitmap image = new Bitmap(path))
            {
                return image.GetPixel(x, y);
            }
        }

        static Size SizeOf(string path)
        {
            using (Bitmap image = new Bitmap(path))
            {
                return image.Size;
            }
        }

        [Fact]
        public void NoArgumentsOnlySetTheTrigger()
        {
            Run();

            // With no arguments the trigger DWORD is set to 1 and no tile file is expected.
            Assert.Equal(1, Value("CHTI.Wall.Trigger"));
        }

        [Fact]
        public void CallInProgressMakesNoTiles()
        {
            // The picture itself is usable; only the call count of 1 stops the split.
            Picture("wall.png", 480, 800);
            Registry.SetValue(Manila, "CHTI.State.Phone.CallCount", 1, RegistryValueKind.DWord);

            Run("0", "CHT_Wall", "wall.png");

            Assert.False(File.Exists("\\Windows\\CHT_Wall1.png"));
            // The trigger is still set even though no tiles were made.
            Assert.Equal(1, Value("CHTI.Wall.Trigger"));
        }

        [Theory]
        [InlineData("0", 2)]
        [InlineData("1", 2)]
        [InlineData("2", 4)]
        [InlineData("3", 6)]
        public void SplitMakesTheTilesOfItsType(string type, int tiles)
        {
            Picture("wall.png", 1440, 800);

            Run(type, "CHT_Wall", "wall.png");

            for (int i = 1; i <= tiles; i++)
            {
                // Every tile is 512 × 512 whatever the 1440 × 800 source.
                Assert.Equal(new Size(512, 512), SizeOf("\\Windows\\CHT_Wall" + i + ".png"));
            }
            // The file after the last expected tile must not exist, so a type makes no tile beyond
            // its count.
            Assert.False(File.Exists("\\Windows\\CHT_Wall" + (tiles + 1) + ".png"));
            Assert.Equal(1, Value("CHTI.Wall.Trigger"));
        }

        [Fact]
        public void SplitTilesAreSuccessivePartsOfThePicture()
        {
            Picture("wall.png", 1440, 800);

            Run("3", "CHT_Wall", "wall.png");

            // Tiles step 510 pixels, two rows per column: tile 2 starts at (0, 510), tile 3 at
            // (510, 0), and tile 6 at (1020, 510), so its pixel (10, 20) is At(1030, 530).
            Assert.Equal(At(10, 20), Pixel("\\Windows\\CHT_Wall1.png", 10, 20));
            Assert.Equal(At(10, 530), Pixel("\\Windows\\CHT_Wall2.png", 10, 20));
            Assert.Equal(At(520, 20), Pixel("\\Windows\\CHT_Wall3.png", 10, 20));
            Assert.Equal(At(520, 530), Pixel("\\Windows\\CHT_Wall4.png", 10, 20));
            Assert.Equal(At(1030, 20), Pixel("\\Windows\\CHT_Wall5.png", 10, 20));
            Assert.Equal(At(1030, 530), Pixel("\\Windows\\CHT_Wall6.png", 10, 20));
        }

        [Fact]
        public void SplitOfAMissingSourceOnlySetsTheTrigger()
        {
            Run("0", "CHT_Wall", "missing.png");

            Assert.False(File.Exists("\\Windows\\CHT_Wall1.png"));
            Assert.Equal(1, Value("CHTI.Wall.Trigger"));
        }

        [Fact]
        public void SplitOfABlankSourceUsesTheBlackWallpaper()
        {
            // The black picture comes from the test output folder; \windows\ names the same folder
            // as \Windows\ on a case-insensitive file system.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CHT_black.png"), "\\windows\\CHT_black.png");

            // A single space is passed as the source name, which leads to the black picture.
            Run("0", "CHT_Wall", " ");

            // ARGB values are compared because Color.Black is a known colour and Color equality
            // also compares that state, which a colour read from a bitmap lacks.
            Assert.Equal(Color.Black.ToArgb(), Pixel("\\Windows\\CHT_Wall1.png", 100, 100).ToArgb());
            Assert.Equal(Color.Black.ToArgb(), Pixel("\\Windows\\CHT_Wall2.png", 100, 100).ToArgb());
        }

        [Fact]
        public void BarsBothWritesBothBars()
        {
            Picture("wall.png", 480, 800);

            Run("bars", "Both", "wall.png");

            Assert.Equal(new Size(480, 52), SizeOf("\\Windows\\CHT_WallBar1.png"));
            Assert.Equal(new Size(480, 52), SizeOf("\\Windows\\CHT_WallBar2.png"));
            // Bar 2's pixel (10, 12) equals source (10, 760), so the soft key bar is the bottom 52
            // rows, starting at 800 − 52 = 748.
            Assert.Equal(At(10, 760), Pixel("\\Windows\\CHT_WallBar2.png", 10, 12));
            // The theme image values point at the written files; the constructor deleted these
            // keys, so the values come from this run.
            Assert.Equal("\\Windows\\CHT_WallBar1.png", Registry.GetValue("HKEY_CURRENT_USER\\Software\\Microsoft\\Today\\TaskBar", "TaskBarThemeImage", null));
            Assert.Equal("\\Windows\\CHT_WallBar2.png", Registry.GetValue("HKEY_CURRENT_USER\\Software\\Microsoft\\Today\\SoftKeyBar", "SoftKeyBarThemeImage", null));
            Assert.Equal(1, Value("CHTI.Wall.Bars.Trigger"));
        }

        [Theory]
        [InlineData("Taskbar", true, false)]
        [InlineData("Softkeybar", false, true)]
        public void BarsAloneWritesOnlyItsOwn(string type, bool taskBar, bool softKeyBar)
        {
            Picture("wall.png", 480, 800);

            Run("bars", type, "wall.png");

            // The type names match as written here; each one writes only its own bar file.
            Assert.Equal(taskBar, File.Exists("\\Windows\\CHT_WallBar1.png"));
            Assert.Equal(softKeyBar, File.Exists("\\Windows\\CHT_WallBar2.png"));
        }

        [Fact]
        public void BarsOnWinMo65AreThinAndThick()
        {
            Picture("wall.png", 480, 800);
            Registry.SetValue(Manila, "CHTI.WinMo6.5.x", 1, RegistryValueKind.DWord);

            Run("bars", "Both", "wall.png");

            // With the WinMo6.5 flag at 1, the heights are 36 and 68 instead of 52 for both bars.
            Assert.Equal(new Size(480, 36), SizeOf("\\Windows\\CHT_WallBar1.png"));
            Assert.Equal(new Size(480, 68), SizeOf("\\Windows\\CHT_WallBar2.png"));
        }

        [Fact]
        public void BarsOfASixByFivePictureAreCutAtTheDefaultPage()
        {
            Picture("wall.png", 960, 800);
            Registry.SetValue(Manila, "CHT.WPages.Portrait.NumPages", 3, RegistryValueKind.DWord);
            Registry.SetValue(Manila, "CHT.WPages.Portrait.DefaultPage", 2, RegistryValueKind.DWord);

            Run("bars", "Both", "wall.png");

            // Both bars start 240 pixels in: bar 1's pixel (10, 10) is source (250, 10), and bar
            // 2's is source (250, 758), again 748 rows down.
            Assert.Equal(At(250, 10), Pixel("\\Windows\\CHT_WallBar1.png", 10, 10));
            Assert.Equal(At(250, 758), Pixel("\\Windows\\CHT_WallBar2.png", 10, 10));
        }

        // The pictures folder: a.png and b.jpg, and a sub folder with c.png and d.png.
        string Pictures()
        {
            string pictures = Path.Combine(folder, "pictures");
            Directory.CreateDirectory(Path.Combine(pictures, "sub"));
            foreach (string name in new string[] { "a.png", "b.jpg", "sub/c.png", "sub/d.png" })
            {
                // The files are empty; cycling is checked only through the path it stores.
                File.WriteAllText(Path.Combine(pictures, name), "");
            }
            return pictures;
        }

        /// <summary>
        /// From the top folder the list runs a.png, b.jpg, sub/c.png, sub/d.png, so prev from a.png
        /// wraps to sub/d.png; from sub the list is c.png, d.png, so next from d.png wraps to
        /// c.png.
        /// </summary>
        [Theory]
        [InlineData("a.png", "next", "b.jpg")]
        [InlineData("sub/d.png", "next", "sub/c.png")]
        [InlineData("b.jpg", "prev", "a.png")]
        [InlineData("a.png", "prev", "sub/d.png")]
        public void CycleMovesToTheNeighbourAndWraps(string from, string direction, string to)
        {
            string pictures = Pictures();
            Registry.SetValue(Manila, "CHT.Wall.HomePortrait", Path.Combine(pictures, from));

            Run("cycle", direction);

            Assert.Equal(Path.Combine(pictures, to), Value("CHT.Wall.HomePortrait"));
        }

        [Fact]
        public void CycleRandomPicksAnotherPicture()
        {
            string pictures = Pictures();
            Registry.SetValue(Manila, "CHT.Wall.HomePortrait", Path.Combine(pictures, "sub/c.png"));

            Run("cycle", "random");

            // In sub the only other picture is d.png, so a random pick that leaves out the current
            // one has a single possible result.
            Assert.Equal(Path.Combine(pictures, "sub/d.png"), Value("CHT.Wall.HomePortrait"));
        }

        [Fact]
        public void CycleMovesTheWidePortraitWhenThePortraitIsEmpty()
        {
            string pictures = Pictures();
            Registry.SetValue(Manila, "CHT.Wall.HomeWidePortrait", Path.Combine(pictures, "a.png"));

            Run("cycle", "next");

            Assert.Equal(Path.Combine(pictures, "b.jpg"), Value("CHT.Wall.HomeWidePortrait"));
            // The constructor cleared HomePortrait, and cycling leaves it absent.
            Assert.Null(Value("CHT.Wall.HomePortrait"));
        }

        [Fact]
        public void CycleFromAGoneFolderFallsBackToTheWallpaperFolder()
        {
            string pictures = Pictures();
            Registry.SetValue(Manila, "CHT.Wall.HomePortrait", Path.Combine(folder, "gone/x.png"));
            Registry.SetValue(Manila, "WallpaperFolder", pictures);

            Run("cycle", "next");

            // The folder of x.png does not exist, so the first picture of WallpaperFolder, a.png,
            // is taken.
            Assert.Equal(Path.Combine(pictures, "a.png"), Value("CHT.Wall.HomePortrait"));
        }
    }
}
