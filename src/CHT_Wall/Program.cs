/*
 * Command-line helper that scales a wallpaper image and writes PNG pieces of it under \Windows, or
 * rotates the stored home wallpaper path, and signals through registry trigger values. Main picks
 * the mode from args[0]: "cycle" goes to CycleWall, "bars" to SetBarImages for taskbar and
 * soft-key strips, and a number to SplitWallpaper, which cuts 512x512 tiles. Both image paths
 * scale the source first with Resize, which swaps the caller's Bitmap through its ref parameter,
 * so later crops read the scaled copy. CycleWall gathers its candidates with findFiles. Errors are
 * caught and dropped almost everywhere, and the image paths end by setting a trigger value rather
 * than surfacing a failure.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Drawing;
using Microsoft.Win32;
using System.Windows.Forms;

namespace CHT_Wall
{
    static class Program
    {

        /// <summary>
        /// Entry point: args[0] is the mode, args[1] is an output name, bar selector or cycle
        /// direction, and args[2] is the source image path for the tiling and bar modes.
        /// </summary>
        [MTAThread()]
        static void Main(string[] args)
        {
            // With no arguments, or when the call-count value is nonzero, no image work is done:
            // the trigger is raised and the program exits. A missing value defaults to 0, so only
            // a stored nonzero count blocks the work.
            if (args.Length == 0 || ((int)Registry.GetValue("HKEY_CURRENT_USER\\Software\\HTC\\Manila", "CHTI.State.Phone.CallCount", 0)) != 0)
            {
                Registry.SetValue("HKEY_CURRENT_USER\\Software\\HTC\\Manila", "CHTI.Wall.Trigger", 1, RegistryValueKind.DWord);
                return;
            }
            Cursor.Current = Cursors.Default;
 
            // Cycle mode only changes which file the registry points at. It renders nothing and
            // does not set the wall trigger.
            if (args[0] == "cycle")
            {
                CycleWall(args[1]);
                return;
            }
            string strOutputName = args[1];
            string sourceWallPath = args[2];
            // A blank or single-space path falls back to the black image in \windows.
            if (sourceWallPath == "" || sourceWallPath == " ") { sourceWallPath = "\\windows\\CHT_black.png"; }
            // A missing source file is handled like the no-work case: the trigger is raised and
            // nothing is written.
            if (File.Exists(sourceWallPath) == false)
            {
                Registry.SetValue("HKEY_CURRENT_USER\\Software\\HTC\\Manila", "CHTI.Wall.Trigger", 1, RegistryValueKind.DWord);
                return;
            }
            // Width is forced to be the shorter side, so a screen reported as 800x480 becomes
            // 480x800, and all later layout math assumes portrait.
            Rectangle screenSize = Screen.PrimaryScreen.Bounds;
            if (screenSize.Width > screenSize.Height)
            {
                int w = screenSize.Height;
                screenSize.Height = screenSize.Width;
                screenSize.Width = w;
            }
            try
            {
                Bitmap sourceWall = new Bitmap(sourceWallPath);


                if (args[0] == "bars")
                {
                    // In bars mode, args[1] is passed as the bar selector, not as an output name.
                    SetBarImages(ref sourceWall, screenSize,  args[1]);
                }
                else
                {
                    // A non-numeric mode makes Convert throw, which lands in the catch below. A
                    // fractional value such as 1.7 is truncated to type 1 by the int cast.
                    decimal wallType = Convert.ToDecimal(args[0]);
                    // 0 Portrait
                    // 1 Landscape
                    // 2 WidePortrait
                    SplitWallpaper(ref sourceWall, (int)wallType, strOutputName, screenSize);
                }
                // When Resize succeeded, sourceWall here is the scaled copy, and the loaded bitmap
                // was already disposed inside Resize.
                sourceWall.Dispose();
            }
            catch
            {
                // Failures while loading the source or parsing the mode still raise the trigger
                // value.
                Registry.SetValue("HKEY_CURRENT_USER\\Software\\HTC\\Manila", "CHTI.Wall.Trigger", 1, RegistryValueKind.DWord);
            }

        }



        /// <summary>
        /// Scales the source to the layout chosen by wallType, then cuts it into 512x512 tiles
        /// saved as \Windows\&lt;name&gt;1.png to &lt;name&gt;6.png. Types 0 and 1 write tiles 1
        /// and 2, stacked for 0 and side by side for 1. Types 2 and above add tiles 3 and 4, and
        /// type 3 adds 5 and 6. Neighbouring tiles start 510 pixels apart (512 minus offset), so
        /// each pair overlaps by 2 pixels.
        /// </summary>
        private static void SplitWallpaper(ref Bitmap sourceWall, int wallType, string strOutputName, Rectangle screenSize)
        {
            try
            {
                int offset = 2;

                string cachedFilesPath = "\\Windows\\";
                string file1 = cachedFilesPath + strOutputName + "1" + ".png";
                string file2 = cachedFilesPath + strOutputName + "2" + ".png";
                string file3 = cachedFilesPath + strOutputName + "3" + ".png";
                string file4 = cachedFilesPath + strOutputName + "4" + ".png";
                string file5 = cachedFilesPath + strOutputName + "5" + ".png";
                string file6 = cachedFilesPath + strOutputName + "6" + ".png";

                // One canvas is reused for every tile. Each tile after the first is blanked to
                // black before drawing, so pixels from the previous tile don't remain where the
                // source region is smaller than 512x512.
                Bitmap wallImage = new Bitmap(512, 512);
                Graphics wallGraphic = Graphics.FromImage(wallImage);
                // Target size per type, e.g. for a 480x800 screen: 0 gives 480x800, 1 gives
                // 800x480, 2 gives 960x800 and any other value 1440x800. Resize keeps the aspect
                // ratio, so the actual scaled size can differ from these.
                if (wallType == 0)
                {
                    Resize(ref sourceWall, screenSize.Width, screenSize.Height);
                }
                else if (wallType == 1)
                {
                    Resize(ref sourceWall, screenSize.Height, screenSize.Width);
                }
                else if (wallType == 2)
                {
                    Resize(ref sourceWall, screenSize.Width * 2, screenSize.Height);
                }
                else
                {
                    Resize(ref sourceWall, screenSize.Width * 3, screenSize.Height);
                }

                // top square
                wallGraphic.DrawImage(sourceWall, 0, 0, new Rectangle(0, 0, 512, 512), GraphicsUnit.Pixel);
                // An existing tile is deleted first, and a failed delete is ignored. A Save that
                // then fails is swallowed by the outer catch, after which the trigger is still
                // raised.
                try
                {
                    if (System.IO.File.Exists(file1))
                    {
                        System.IO.File.Delete(file1);
                    }
                }
                catch { }
                wallImage.Save(file1, System.Drawing.Imaging.ImageFormat.Png);

                SolidBrush sb = new SolidBrush(System.Drawing.Color.Black);
                // left
                // middle part of left 
                wallGraphic.FillRectangle(sb, 0, 0, 512, 512);
                if (wallType == 0)
                {
                    // Bottom-left tile: source rows from 510 down to the screen height, e.g. 800 -
                    // 510 = 290 rows for an 800-high screen. The rest of the tile stays black.
                    wallGraphic.DrawImage(sourceWall, 0, 0, new Rectangle(0, 512 - offset, 512, screenSize.Height - (512 - offset)), GraphicsUnit.Pixel);
                }
                else if (wallType == 1)
                {
                    // Landscape instead takes the region to the right of the first tile, from x =
                    // 510 across screenSize.Height columns, because the scaled image is as wide as
                    // the screen is tall.
                    wallGraphic.DrawImage(sourceWall, 0, 0, new Rectangle(512 - offset, 0, screenSize.Height - (512 - offset), 512), GraphicsUnit.Pixel);
                }
                else
                {
                    wallGraphic.DrawImage(sourceWall, 0, 0, new Rectangle(0, 512 - offset, 512, screenSize.Height - (512 - offset)), GraphicsUnit.Pixel);
                }
                try
                {
                    if (System.IO.File.Exists(file2))
                    {
                        System.IO.File.Delete(file2);
                    }
                }
                catch { }
                wallImage.Save(file2, System.Drawing.Imaging.ImageFormat.Png);

                if (wallType >= 2)
                {
                    // top bar of right
                    wallGraphic.FillRectangle(sb, 0, 0, 512, 512);
                    if (wallType == 2)
                    {
                        // Wide layout: tile 3 takes everything right of x = 510 in the top 512
                        // rows, e.g. 960 - 510 = 450 columns for a 480-wide screen.
                        wallGraphic.DrawImage(sourceWall, 0, 0, new Rectangle(512 - offset, 0, (screenSize.Width * 2) - (512 - offset), 512), GraphicsUnit.Pixel);
                    }
                    else
                    {
                        // For types above 2 the second column is capped at 512 wide; type 3 puts
                        // the remainder in tiles 5 and 6.
                        wallGraphic.DrawImage(sourceWall, 0, 0, new Rectangle(512 - offset, 0, 512, 512), GraphicsUnit.Pixel);
                    }
                    try
                    {
                        if (System.IO.File.Exists(file3))
                        {
                            System.IO.File.Delete(file3);
                        }
                    }
                    catch { }
                    wallImage.Save(file3, System.Drawing.Imaging.ImageFormat.Png);

                    // bottombar of right
                    wallGraphic.FillRectangle(sb, 0, 0, 512, 512);
                    if (wallType == 2)
                    {
                        // Tile 4 is the bottom-right counterpart of tile 3 and starts 510 pixels
                        // both across and down.
                        wallGraphic.DrawImage(sourceWall, 0, 0, new Rectangle(512 - offset, 512 - offset, (screenSize.Width * 2) - (512 - offset), screenSize.Height - (512 - offset)), GraphicsUnit.Pixel);
                    }
                    else
                    {
                        wallGraphic.DrawImage(sourceWall, 0, 0, new Rectangle(512 - offset, 512 - offset, 512, screenSize.Height - (512 - offset)), GraphicsUnit.Pixel);
                    }
                    try
                    {
                        if (System.IO.File.Exists(file4))
                        {
                            System.IO.File.Delete(file4);
                        }
                    }
                    catch { }
                    wallImage.Save(file4, System.Drawing.Imaging.ImageFormat.Png);
                }

                if (wallType == 3)
                {
                    // top bar of right
                    wallGraphic.FillRectangle(sb, 0, 0, 512, 512);
                    // The third column starts two tile steps in, at x = 2 * 510 = 1020. For a
                    // 480-wide screen that leaves 1440 - 1020 = 420 columns.
                    wallGraphic.DrawImage(sourceWall, 0, 0, new Rectangle(2 * (512 - offset), 0, (screenSize.Width * 3) - 2 * (512 - offset), 512), GraphicsUnit.Pixel);
        
                    try
                    {
                        if (System.IO.File.Exists(file5))
                        {
                            System.IO.File.Delete(file5);
                        }
                    }
                    catch { }
                    wallImage.Save(file5, System.Drawing.Imaging.ImageFormat.Png);

                    // bottom bar of right
                    wallGraphic.FillRectangle(sb, 0, 0, 512, 512);
                    wallGraphic.DrawImage(sourceWall, 0, 0, new Rectangle(2 * (512 - offset), 512 - offset, (screenSize.Width * 3) - 2 * (512 - offset), screenSize.Height - (512 - offset)), GraphicsUnit.Pixel);
                    try
                    {
                        if (System.IO.File.Exists(file6))
                        {
                            System.IO.File.Delete(file6);
                        }
                    }
                    catch { }
                    wallImage.Save(file6, System.Drawing.Imaging.ImageFormat.Png);
                }

                wallImage.Dispose();
            }
            catch
            {
            }
            // This sits outside the try, so the trigger is raised after tiling even if tiling
            // failed part way.
            Registry.SetValue("HKEY_CURRENT_USER\\Software\\HTC\\Manila", "CHTI.Wall.Trigger", 1, RegistryValueKind.DWord);
        }


        /// <summary>
        /// Scales the bitmap through the ref parameter. On success the original is disposed and
        /// replaced by a new black-backed bitmap; on failure the caller keeps the original
        /// unchanged.
        /// </summary>
        public static void Resize(ref Bitmap bitmap, int lnWidth, int lnHeight)
        {
            // resizes a bitmap keeping aspect ratio
            // lnWidth is the desired x size. Height is adjusted to keep aspect ratio
            Bitmap bitmapOut;
            int lnNewWidth = 0;
            int lnNewHeight = 0;
            try
            {
                decimal lnPercent;
                // Width is fitted when the image is taller than wide or exactly 6:5 (e.g. 960x800,
                // since 960*5 == 800*6); any other image is fitted to the target height. E.g.
                // 600x1000 fitted to width 480 gives scale 0.8 and 480x800, while 1600x1000 fitted
                // to height 800 gives 0.8 and 1280x800.
                if (bitmap.Width < bitmap.Height || bitmap.Width * 5 == bitmap.Height * 6)
                {
                    //*** Use direct ratios
                    lnPercent = (decimal)lnWidth / bitmap.Width;
                    lnNewWidth = lnWidth;
                    // The cast truncates, so fractional pixels are dropped rather than rounded.
                    lnNewHeight = (int)(bitmap.Height * lnPercent);
                }
                else
                {
                    lnPercent = (decimal)lnHeight / bitmap.Height;
                    lnNewHeight = lnHeight; // Always!!
                    lnNewWidth = (int)(bitmap.Width * lnPercent);
                }

                bitmapOut = new Bitmap(lnNewWidth, lnNewHeight);
                Graphics g = Graphics.FromImage(bitmapOut);
                SolidBrush sb = new SolidBrush(System.Drawing.Color.Black);
                // Filling black first makes any transparent areas of the source come out black.
                g.FillRectangle(sb, 0, 0, lnNewWidth, lnNewHeight);
                g.DrawImage(bitmap, new Rectangle(0, 0, lnNewWidth, lnNewHeight), new Rectangle(0, 0, bitmap.Width, bitmap.Height), GraphicsUnit.Pixel);

                bitmap.Dispose();
                bitmap = bitmapOut;
                g.Dispose();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Cuts a top strip and a bottom strip, each as wide as the screen, from the scaled
        /// wallpaper. It saves them as CHT_WallBar1.png and CHT_WallBar2.png and points the taskbar
        /// and soft-key bar theme images at them. type chooses what is written ("Both", "Taskbar"
        /// or "Softkeybar"); any other value writes neither file but still raises the bars trigger.
        /// </summary>
        private static void SetBarImages(ref Bitmap sourceWall, Rectangle screenSize, string type)
        {
            try
            {
                int topBarHeight = 52;
                int bottomBarHeight = 52;
                // A positive value of this flag changes the strip heights from 52 and 52 to 36 at
                // the top and 68 at the bottom.
                int w65xVersion = (int)Registry.GetValue("HKEY_CURRENT_USER\\Software\\HTC\\Manila", "CHTI.WinMo6.5.x", 0);
                if (w65xVersion > 0)
                {
                    topBarHeight = 36;
                    bottomBarHeight = 68;
                }
                string cachedFilesPath = "\\Windows\\";
                string file1 = cachedFilesPath + "CHT_WallBar1.png";
                string file2 = cachedFilesPath + "CHT_WallBar2.png";
                Bitmap wallBar1Image = new Bitmap(screenSize.Width, topBarHeight);
                Bitmap wallBar2Image = new Bitmap(screenSize.Width, bottomBarHeight);
                Graphics wallBar1Graphic = Graphics.FromImage(wallBar1Image);
                Graphics wallBar2Graphic = Graphics.FromImage(wallBar2Image);
                // Any image that is not exactly 6:5 is scaled to the screen and cut at x = 0. On a
                // 480x800 screen, for example, the bottom strip starts at row 800 - 52 = 748.
                if (sourceWall.Width * 5 != sourceWall.Height * 6)
                {
                    Resize(ref sourceWall, screenSize.Width, screenSize.Height);
                    wallBar1Graphic.DrawImage(sourceWall, 0, 0, new Rectangle(0, 0, screenSize.Width, topBarHeight), GraphicsUnit.Pixel);
                    wallBar2Graphic.DrawImage(sourceWall, 0, 0, new Rectangle(0, screenSize.Height - bottomBarHeight, screenSize.Width, bottomBarHeight), GraphicsUnit.Pixel);
                }
                else
                {
                    // A 6:5 image always takes the width-fit branch of Resize, so it becomes 960
                    // wide and 960 * 5 / 6 = 800 rows high, whatever its original size.
                    Resize(ref sourceWall, 960, screenSize.Height); // this keeps the scale of the view as it would show up on the page
                    int numPages = (int)Registry.GetValue("HKEY_CURRENT_USER\\Software\\HTC\\Manila", "CHT.WPages.Portrait.NumPages", 1);
                    int defaultPage = (int)Registry.GetValue("HKEY_CURRENT_USER\\Software\\HTC\\Manila", "CHT.WPages.Portrait.DefaultPage", 1);
                    int leftOffset = 0;
                    // get left offset for image
                    if (numPages > 1)
                    {
                        // The visible window slides across the extra width according to the
                        // default page. With a 480-wide screen and 3 pages, page 1 gives 0, page 2
                        // gives 240 and page 3 gives 480, whose window ends at the 960-pixel edge.
                        // A single page keeps 0 and avoids dividing by zero.
                        leftOffset = (screenSize.Width * (defaultPage - 1)) / (numPages - 1);
                    }
                    wallBar1Graphic.DrawImage(sourceWall, 0, 0, new Rectangle(leftOffset, 0, screenSize.Width, topBarHeight), GraphicsUnit.Pixel);
                    wallBar2Graphic.DrawImage(sourceWall, 0, 0, new Rectangle(leftOffset, screenSize.Height - bottomBarHeight, screenSize.Width, bottomBarHeight), GraphicsUnit.Pixel);
                }

                if (type == "Both" || type == "Taskbar")
                {
                    try
                    {
                        if (System.IO.File.Exists(file1))
                        {
                            System.IO.File.Delete(file1);
                        }
                    }
                    catch { }
                    wallBar1Image.Save(file1, System.Drawing.Imaging.ImageFormat.Png);
                    Registry.SetValue("HKEY_CURRENT_USER\\Software\\Microsoft\\Today\\TaskBar", "TaskBarThemeImage", file1);
                }
                if (type == "Both" || type == "Softkeybar")
                {
                    try
                    {
                        if (System.IO.File.Exists(file2))
                        {
                            System.IO.File.Delete(file2);
                        }
                    }
                    catch { }
                    wallBar2Image.Save(file2, System.Drawing.Imaging.ImageFormat.Png);
                    Registry.SetValue("HKEY_CURRENT_USER\\Software\\Microsoft\\Today\\SoftKeyBar", "SoftKeyBarThemeImage", file2);
                }
            }
            catch
            {
            }
            // This sits outside the try, so the bars trigger is raised even when cutting or saving
            // failed.
            Registry.SetValue("HKEY_CURRENT_USER\\Software\\HTC\\Manila", "CHTI.Wall.Bars.Trigger", 1, RegistryValueKind.DWord);
        }


        /// <summary>
        /// Moves the stored home wallpaper path to the next, previous or a random image in the same
        /// folder tree. The first non-empty of the three home path values decides both the folder
        /// searched and which value is rewritten. Any direction other than "random" or "next" steps
        /// backwards.
        /// </summary>
        private static void CycleWall(string direction)
        {
            try
            {
                // Figure out which folder to cycle in
                string homePortraitPath = Registry.GetValue("HKEY_CURRENT_USER\\Software\\HTC\\Manila", "CHT.Wall.HomePortrait", "").ToString();
                string homeWidePortraitPath = Registry.GetValue("HKEY_CURRENT_USER\\Software\\HTC\\Manila", "CHT.Wall.HomeWidePortrait", "").ToString();
                string homeVeryWidePortraitPath = Registry.GetValue("HKEY_CURRENT_USER\\Software\\HTC\\Manila", "CHT.Wall.HomeVeryWidePortrait", "").ToString();
                string wallName;
                if (homePortraitPath != "")
                {
                    wallName = homePortraitPath;
                }
                else if(homeWidePortraitPath != "")
                {
                    wallName = homeWidePortraitPath;
                }
                else
                {
                    wallName = homeVeryWidePortraitPath;
                }
                // Doubled separators are collapsed so the stored path can compare equal to the
                // listed names. Every match below is an exact, case-sensitive string comparison.
                wallName = wallName.Replace("\\\\", "\\");
                FileInfo fileInfo = new FileInfo(wallName);
                string wallFolder = fileInfo.DirectoryName;
                DirectoryInfo directoryInfo = new DirectoryInfo(wallFolder);
                // When the current wallpaper's folder is gone, the configured wallpaper folder (or
                // its default path) is searched instead. If that is missing too, nothing changes.
                if (directoryInfo.Exists == false)
                {
                    directoryInfo = new DirectoryInfo(Registry.GetValue("HKEY_CURRENT_USER\\Software\\HTC\\Manila", "WallpaperFolder", "\\My Documents\\My Wallpapers").ToString());
                    if (directoryInfo.Exists == false)
                    {
                        return;
                    }
                    wallFolder = directoryInfo.FullName;
                }
                ArrayList fileNamesList = new ArrayList();
                fileNamesList.AddRange(findFiles(wallFolder, "*.png"));
                fileNamesList.AddRange(findFiles(wallFolder, "*.jpg"));
                fileNamesList.AddRange(findFiles(wallFolder, "*.jpeg"));
                // All three extensions, including files in subfolders, are merged and sorted
                // together, so next and previous follow one path order regardless of file type.
                fileNamesList.Sort();
                string[] fileNames = (string[])fileNamesList.ToArray(typeof(string));

                string newWall = "";
                // Random draws until it lands on a file other than the current one. With a single
                // file, that file is taken on the first draw.
                if (direction == "random")
                {
                    Random rand = new Random();
                    if (fileNames.Length > 0)
                    {
                        do
                        {
                            newWall = fileNames[rand.Next(0, fileNames.Length)];
                            if (newWall != wallName)
                            {
                                break;
                            }
                        } while (fileNames.Length > 1);
                    }
                }
                else
                {
                    // The loop scans the whole list, and next and previous wrap around the ends,
                    // e.g. "next" from the last file gives the first.
                    for (int i = 0; i < fileNames.Length; i++)
                    {
                        if (fileNames[i] == wallName)
                        {
                            if (direction == "next")
                            {
                                if (i + 1 < fileNames.Length)
                                {
                                    newWall = fileNames[i + 1];
                                }
                                else
                                {
                                    newWall = fileNames.First();
                                }
                            }
                            else
                            {
                                if (i > 0)
                                {
                                    newWall = fileNames[i - 1];
                                }
                                else
                                {
                                    newWall = fileNames.Last();
                                }
                            }
                        }
                    }
                }
                // If the current wallpaper was not in the list, for example after falling back to
                // another folder, the first file is chosen. An empty list leaves the registry
                // untouched.
                if (newWall == "")
                {
                    if (fileNames.Length > 0)
                    {
                        newWall = fileNames.First();
                    }
                    else
                    {
                        return;
                    }
                }
                if (homePortraitPath != "")
                {
                    Registry.SetValue("HKEY_CURRENT_USER\\Software\\HTC\\Manila", "CHT.Wall.HomePortrait", newWall);
                }
                else if (homeWidePortraitPath != "")
                {
                    Registry.SetValue("HKEY_CURRENT_USER\\Software\\HTC\\Manila", "CHT.Wall.HomeWidePortrait", newWall);
                }
                else
                {
                    Registry.SetValue("HKEY_CURRENT_USER\\Software\\HTC\\Manila", "CHT.Wall.HomeVeryWidePortrait", newWall);
                }
            }
            catch
            {
            }

        }


        /// <summary>
        /// Lists files matching searchPattern in rootFolder and all its subfolders, using an
        /// explicit stack instead of recursion. A missing root gives an empty array, and a folder
        /// that can't be read is skipped while the rest are still searched. Results come out in
        /// traversal order, unsorted.
        /// </summary>
        static string[] findFiles(string rootFolder, string searchPattern)
        {
            try
            {
                ArrayList fileNames = new ArrayList();

                Stack<string> pending = new Stack<string>();

                if (!Directory.Exists(rootFolder))
                {
                    return (string[])fileNames.ToArray(typeof(string));
                }

                pending.Push(rootFolder);

                while (pending.Count > 0)
                {
                    string currPath = pending.Pop();
                    try
                    {
                        foreach (string tmp in Directory.GetDirectories(currPath))
                        {
                            pending.Push(tmp);
                        }

                        foreach (string tmp in Directory.GetFiles(currPath, searchPattern))
                        {
                            fileNames.Add(tmp);
                        }
                    }
                    catch (System.Exception)
                    {
                        // Skip folder/file that don't allow access
                    }
                }

                return (string[])fileNames.ToArray(typeof(string));
            }
            catch
            {
                return null;
            }
        }
    }

}
