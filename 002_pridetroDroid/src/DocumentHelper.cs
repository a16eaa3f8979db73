/*
 * Handles device file and image work for the shared app code. It lazily creates image and PDF
 * folders under external storage, then writes, opens and deletes PDFs there. It launches the
 * camera and keeps a callback and document id until savePickedImage and GetDocumentID are called.
 * It also fetches images from URLs, optionally shrinking them to a square PNG sized from an
 * Android integer resource.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Provider;
using Android.Support.V4.Content;
using Android.Widget;
using Java.IO;
using Java.Net;
using Console = System.Console;
using Environment = System.Environment;
using Exception = System.Exception;
using File = System.IO.File;
using Path = System.IO.Path;
using FileProvider = Android.Support.V4.Content.FileProvider;
using URLConnection = Java.Net.URLConnection;
using URL = Java.Net.URL;

using XFSize = Xamarin.Forms.Size;
using XFImageSource = Xamarin.Forms.ImageSource;
using XFFileImageSource = Xamarin.Forms.FileImageSource;


namespace pridetro.Droid
{
    public class DocumentHelper : IDocumentHelper
    {
        /// <summary>
        /// Cached PDF folder path: null until PridetroPdfFolder is first read, and reset to null by
        /// DeletePdfFolder so the next read recreates the folder.
        /// </summary>
        private string pdfDirectory;
        private string directoryName;

        /// <summary>
        /// Set by OpenImagePicker; savePickedImage invokes this action, so OpenImagePicker must run
        /// first or the call fails on a null delegate.
        /// </summary>
        private Action<string> pickerAction;
        private long newDocumentId;

        /// <summary>
        /// Request code passed with the camera intent so the activity's result handler can
        /// recognise the reply.
        /// </summary>
        private static readonly int REQUEST_CAMERA = 0;


        public DocumentHelper()
        {

        }
        public string PridetroImageFolder
        {
            get
            {
                // The folder is created on first access and the path cached for later calls.
                if (string.IsNullOrEmpty(directoryName))
                {
                    directoryName = createDirectory(Constants.imageDirectory);
                }
                return directoryName;
            }
        }

        public string PridetroPdfFolder
        {
            get
            {
                if (string.IsNullOrEmpty(pdfDirectory))
                {
                    pdfDirectory = createDirectory(Constants.pdfDirectory);
                }
                return pdfDirectory;
            }

        }

        /// <summary>
        /// Create a directoty if it doesn't exist already
        /// </summary>
        /// <param name="directory">Name of directory to be created</param>
        /// <returns>The path to the created directory</returns>
        private string createDirectory(string directory)
        {
            // Directory.CreateDirectory does nothing if the folder already exists, so repeated
            // calls are harmless.
            var path = Path.Combine(Android.OS.Environment.ExternalStorageDirectory.Path, directory);
            Directory.CreateDirectory(path);
            return path;
        }

        public void saveAsPdfFile(string fileName, byte[] bytes)
        {
            // WriteAllBytes replaces any existing file with the same name.
            System.IO.File.WriteAllBytes(Path.Combine(PridetroPdfFolder, fileName), bytes);
        }

        /// <summary>
        /// Delete the pdf directory storing reports generated on the device
        /// </summary>
        public void DeletePdfFolder()
        {
            // Checks the cached field rather than the property, so a folder never accessed through
            // this instance is left alone; Directory.Exists returns false for a null path.
            if (Directory.Exists(pdfDirectory))
            {
                Directory.Delete(pdfDirectory, true);
            }

            pdfDirectory = null;
        }

        /// <summary>
        /// Opens a pdf using the installed pdf reader on the device
        /// </summary>
        /// <param name="filename">Name of the file to be opened</param>
        public void OpenPdf(string filename)
        {
            Android.Net.Uri uri = Android.Net.Uri.FromFile(new Java.IO.File(Path.Combine(PridetroPdfFolder, filename)));
            // The MIME type is guessed from the file extension and is null for unknown extensions.
            string intentType = URLConnection.FileNameMap.GetContentTypeFor(uri.Path);

            try
            {
                Intent intent = new Intent(Intent.ActionView);
                intent.SetDataAndType(uri, intentType);
                Intent startIntent = Intent.CreateChooser(intent, "Open file");

                // NewTask lets the activity start from a context that is not itself an activity.
                startIntent.AddFlags(ActivityFlags.NewTask);
                // If no installed app can handle the file, the Java exception is caught and
                // nothing is shown.
                Xamarin.Forms.Forms.Context.StartActivity(startIntent);
            }
            catch (Java.Lang.Exception)
            {
            }
        }

        public bool OpenImagePicker(Action<string> action, long newDocId)
        {
            pickerAction = action;
            newDocumentId = newDocId;
            // Returns true as soon as the camera activity is launched, before any photo exists.
            Intent cameraIntent = new Intent(MediaStore.ActionImageCapture);
            (Xamarin.Forms.Forms.Context as Android.App.Activity).StartActivityForResult(cameraIntent, REQUEST_CAMERA);
            return true;
        }

        public long GetDocumentID()
        {
            return newDocumentId;
        }

        public void savePickedImage(string name)
        {
            pickerAction(name);
        }

        public XFFileImageSource ImageSourceFromFile(string filePath)
        {
            // The cast holds because ImageSource.FromFile builds a FileImageSource.
            return (XFFileImageSource)XFImageSource.FromFile(filePath);
        }

        public byte[] GetImageBytes(string path)
        {
            byte[] imageData = null;
            // Returns null rather than throwing when the file does not exist.
            if (File.Exists(path))
            {
                imageData = File.ReadAllBytes(path);
            }
            return imageData;
        }

        private static byte[] ResizeImage(byte[] imageData, float width, float height)
        {
            // Load the bitmap
            Bitmap originalImage = BitmapFactory.DecodeByteArray(imageData, 0, imageData.Length);
            // Width and height are both set directly, so the aspect ratio is not kept.
            // CreateScaledBitmap can return the same bitmap when the size already matches, so the
            // original is recycled only when a new one was made.
            Bitmap resizedImage = Bitmap.CreateScaledBitmap(originalImage, (int)width, (int)height, false);
            if (!resizedImage.Equals(originalImage))
            {
                originalImage.Recycle();
            }

            using (var ms = new System.IO.MemoryStream())
            {
                // PNG is lossless, so the quality argument has no effect.
                resizedImage.Compress(Bitmap.CompressFormat.Png, 100, ms);
                return ms.ToArray();
            }
        }

        public Stream ImageFromUrl(string uri, bool scale = false)
        {
            var url = new URL(uri);

            Stream input = null;

            try
            {
                if (url != null)
                {
                    input = url.OpenConnection().InputStream;
                }

                if (scale)
                {
                    // When scaling, the whole response is read and replaced by a resized PNG. If
                    // that fails, the catch leaves input as the unscaled connection stream, or
                    // null if connecting failed.
                    input = new System.IO.MemoryStream(ReadFullStream(input));
                }
            }
            catch (Exception)
            {
            }

            return input;
        }

        public async Task<Stream> ImageFromUrlNonSquare(string uri, bool scale = false)
        {
            var url = new URL(uri);
            Stream imageStream = null;

            try
            {
                if (url != null)
                {
                    // Downloads through HttpClient rather than URLConnection; any failure leaves
                    // imageStream null.
                    imageStream = await new HttpClient().GetStreamAsync(uri);
                }

                if (scale)
                {
                    byte[] input = ReadFullStream(imageStream);
                    imageStream = new System.IO.MemoryStream(input);
                }
            }
            catch (Exception)
            {
            }

            return imageStream;
        }

        /// <summary>
        /// Full read a stream
        /// </summary>
        /// <param name="input">The input stream.</param>
        /// <returns></returns>
        private static byte[] ReadFullStream(Stream input)
        {

            using (var ms = new System.IO.MemoryStream())
            {
                input.CopyTo(ms);
                // The target size comes from the mapPinImageSize integer resource and is used for
                // both sides. For example, 48 yields a 48×48 PNG whatever the source shape.
                float size = Xamarin.Forms.Forms.Context.Resources.GetInteger(Resource.Integer.mapPinImageSize);
                return ResizeImage(ms.ToArray(), size, size);
            }
        }
    }
}
