/*
 * Keeps a single shared Bitmap in static fields and fills it from a file dialog, the clipboard or
 * a dropped file. Each loader disposes the bitmap it held before storing the new one, so a Bitmap
 * obtained from TheBitmap must not be used after another load or ClearEverything. The folder and
 * path are set only by OpenFile. Clipboard and drop loads leave them as they were. Size and pixel
 * queries read the held bitmap, giving a zero size and white when none is loaded.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using System.Drawing;

namespace ColorCab
{
    internal static class ImagePickerTools
    {
        private static string imageFolder = "";
        private static string imageFileWithFullPath = "";
        private static Bitmap bmp = null;

        public static void OpenFile(string lastFolder)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.FileName = "";
            openFileDialog1.Multiselect = false;
            openFileDialog1.Filter = "Pictures|*.jpg;*.jpeg;*.bmp;*.png;*.gif;*.tif;|All Files|*.*";
            openFileDialog1.FilterIndex = 0;
            // The last folder is used only when it still exists; otherwise the dialog opens in its
            // default location.
            if(!string.IsNullOrEmpty(lastFolder) && Directory.Exists(lastFolder))
            {
                openFileDialog1.InitialDirectory = lastFolder;
            }
            DialogResult result = openFileDialog1.ShowDialog();
            if(result == DialogResult.OK)
            {
                // The folder is stored before the load is tried, so it is kept even when the image
                // fails to load, and ClearEverything does not reset it.
                imageFolder = Path.GetDirectoryName(openFileDialog1.FileNames[0]);
                try
                {
                    imageFileWithFullPath = openFileDialog1.FileNames[0];
                    // The old bitmap is disposed before the new one is loaded, so a failed load
                    // leaves no bitmap and an empty path.
                    if (bmp != null)
                    {
                        bmp.Dispose();
                        bmp = null;
                    }
                    bmp = new Bitmap(imageFileWithFullPath);
                }
                catch (Exception ex)
                {
                    imageFileWithFullPath = "";
                    MessageBox.Show("Cannot load image.\n\n" + ex.Message, "Image picker", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        public static void PasteFromClipboard()
        {
            // When the clipboard holds no data object, nothing happens and no message is shown.
            if(Clipboard.GetDataObject() != null)
            { 
                IDataObject data = Clipboard.GetDataObject();

                if (data.GetDataPresent(DataFormats.Bitmap))
                {
                    if (bmp != null)
                    {
                        bmp.Dispose();
                        bmp = null;
                    }
                    
                    // Copies the clipboard image into a new Bitmap so the stored image does not
                    // depend on the clipboard object, which is then let go.
                    using (Image clipboardImage = (Image)data.GetData(DataFormats.Bitmap, true))
                        bmp = new Bitmap(clipboardImage);
                }
                else
                {
                    MessageBox.Show("No image in Clipboard.\nYou can copy your entire screen by pressing the PrtScrn key.", "Image picker", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        public static void LoadImageFromDragAndDrop(DragEventArgs e)
        {
            // Only the first dropped file is used. A missing file or an unlisted extension is
            // ignored silently, and errors from the Bitmap constructor reach the caller.
            var files = (string[])e.Data.GetData(DataFormats.FileDrop);
            List<string> allowedFileExtensions = new List<string>() { ".jpg", ".jpeg", ".gif", ".tif", ".png", ".bmp" };

            if (File.Exists(files[0]))
            {
                // Lowercasing lets a name such as "photo.JPG" match ".jpg" in the list.
                string ext = Path.GetExtension(files[0]).ToLowerInvariant();
                if (allowedFileExtensions.IndexOf(ext) >= 0)
                {
                    if (bmp != null)
                    {
                        bmp.Dispose();
                        bmp = null;
                    }

                    bmp = new Bitmap(files[0]);
                }
            }
        }

        public static string SelectedImageFolder()
        {
            return imageFolder;
        }

        public static string SelectedImageWithFullPath()
        {
            return imageFileWithFullPath;
        }

        public static Bitmap TheBitmap()
        {
            if (bmp != null)
            {
                return bmp;
            }
            return null;
        }

        public static void SetTheBitmap(Bitmap sourceBitmap)
        {
            // The caller's bitmap is stored as is; a later load or ClearEverything disposes it.
            bmp = sourceBitmap;
        }

        public static void ClearEverything()
        {
            if (bmp != null)
            {
                bmp.Dispose();
                bmp = null;
            }
            // Only the path is cleared here, while the folder stays for the next dialog.
            imageFileWithFullPath = "";
        }

        public static Size BitmapSize()
        {
            if (bmp != null)
            {
                return new Size(bmp.Width, bmp.Height);
            }
            return new Size(0, 0);
        }

        public static Color GetColor(int x, int y)
        {
            if (bmp != null)
            {
                // GetPixel needs x in 0..Width-1 and y in 0..Height-1 and throws outside that
                // range.
                return bmp.GetPixel(x, y);
            }
            return Color.White;
        }
    }
}
